/*
 * Ten trihedron modes numbered 0 to 9, with DiscreteTrihedron last at 9.
 */
namespace PellaRel.Foundation {
public enum EnumGeomFillTrihedron {
  CorrectedFrenet = 0,
  Fixed,
  Frenet,
  ConstantNormal,
  Darboux,
  GuideAC,
  GuidePlan,
  GuideACWithContact,
  GuidePlanWithContact,
  DiscreteTrihedron,
}
}
