/*
 * Three shadow map types, numbered 0 to 2 in declaration order.
 */
namespace PellaRel.Foundation {
public enum EnumShadowMapType {
  BasicShadowMap = 0,
  PCFShadowMap,
  PCFSoftShadowMap,
}
}
