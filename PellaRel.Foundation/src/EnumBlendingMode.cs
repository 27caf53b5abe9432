/*
 * Six blending modes, explicitly numbered 0 to 5 in declaration order.
 */
namespace PellaRel.Foundation {
public enum EnumBlendingMode {
  NoBlending = 0,
  CustomBlending = 1,
  NormalBlending = 2,
  AdditiveBlending = 3,
  SubtractiveBlending = 4,
  MultiplyBlending = 5,
}
}
