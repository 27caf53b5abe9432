/*
 * Four curvature kinds numbered 0 to 3: maximum, minimum, mean, Gaussian.
 */
namespace PellaRel.Foundation {
public enum EnumCurvatureType {
  MaxCurvature = 0,
  MinCurvature,
  MeanCurvature,
  GaussianCurvature,
}
}
