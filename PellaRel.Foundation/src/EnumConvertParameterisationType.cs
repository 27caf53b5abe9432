/*
 * Eight parameterisation choices, numbered 0 to 7 in declaration order.
 */
namespace PellaRel.Foundation {
public enum EnumConvertParameterisationType {
  TgtThetaOver2 = 0,
  TgtThetaOver2_1,
  TgtThetaOver2_2,
  TgtThetaOver2_3,
  TgtThetaOver2_4,
  QuasiAngular,
  RationalC1,
  Polynomial,
}
}
