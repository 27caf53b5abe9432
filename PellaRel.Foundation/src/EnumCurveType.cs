/*
 * Eight curve kinds numbered 0 to 7, with CurveType_OtherCurve last at 7.
 */
namespace PellaRel.Foundation {
public enum EnumCurveType {
  CurveType_Line = 0,
  CurveType_Circle,
  CurveType_Ellipse,
  CurveType_Hyperbola,
  CurveType_Parabola,
  CurveType_BezierCurve,
  CurveType_BSplineCurve,
  CurveType_OtherCurve,
}
}
