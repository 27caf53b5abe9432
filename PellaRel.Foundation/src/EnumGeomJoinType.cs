/*
 * Three join types: Arc 0, Tangent 1, Intersection 2.
 */
namespace PellaRel.Foundation {
public enum EnumGeomJoinType {
  Arc = 0,
  Tangent,
  Intersection,
}
}
