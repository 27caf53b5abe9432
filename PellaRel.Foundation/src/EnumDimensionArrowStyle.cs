/*
 * Six dimension arrow styles, numbered 0 to 5 in declaration order.
 */
namespace PellaRel.Foundation {
public enum EnumDimensionArrowStyle {
  DOT_SMALL = 0,
  DOT,
  ARCHTICK,
  ARROW,
  ARROW_BLANK,
  ARROW_FILLED,
}
}
