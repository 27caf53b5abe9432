/*
 * Two projection types: Orthographic 0 and Perspective 1.
 */
namespace PellaRel.Foundation {
public enum EnumProjectionType {
  Orthographic = 0,
  Perspective,
}
}
