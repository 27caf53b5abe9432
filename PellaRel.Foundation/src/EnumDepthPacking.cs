/*
 * NoPacking is 0, and the two packing modes are 3200 and 3201.
 */
namespace PellaRel.Foundation {
public enum EnumDepthPacking {
  NoPacking = 0,
  BasicDepthPacking = 3200,
  RGBADepthPacking = 3201,
}
}
