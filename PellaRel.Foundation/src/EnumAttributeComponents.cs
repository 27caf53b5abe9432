/*
 * Component counts One to Four, each member's value equal to its count.
 */
namespace PellaRel.Foundation {
public enum EnumAttributeComponents {
  One = 1,
  Two,
  Three,
  Four,
}
}
