/*
 * Two normal map spaces: ObjectSpace 0 and TangentSpace 1.
 */
namespace PellaRel.Foundation {
public enum EnumNormalMapType {
  ObjectSpace = 0,
  TangentSpace,
}
}
