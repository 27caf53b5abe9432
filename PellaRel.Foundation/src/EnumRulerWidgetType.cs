/*
 * Two ruler widget types: Empty 0 and Default 1.
 */
namespace PellaRel.Foundation {
public enum EnumRulerWidgetType {
  Empty = 0,
  Default,
}
}
