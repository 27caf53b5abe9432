/*
 * Three background theme choices, numbered 0 to 2 in declaration order.
 */
namespace PellaRel.Foundation {
public enum EnumBackgroundTheme {
  DarkBlue = 0,
  LightBlue,
  LightGray,
}
}
