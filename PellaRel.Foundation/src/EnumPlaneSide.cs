/*
 * Four plane side results, numbered from NO_SIDE 0 to BOTH_SIDE 3.
 */
namespace PellaRel.Foundation {
public enum EnumPlaneSide {
  NO_SIDE = 0,
  POSITIVE_SIDE,
  NEGATIVE_SIDE,
  BOTH_SIDE,
}
}
