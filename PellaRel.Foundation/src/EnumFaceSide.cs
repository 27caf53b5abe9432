/*
 * Three face side choices: FrontSide 0, BackSide 1, DoubleSide 2.
 */
namespace PellaRel.Foundation {
public enum EnumFaceSide {
  FrontSide = 0,
  BackSide,
  DoubleSide,
}
}
