/*
 * Three extrema choices: Min 0, Max 1, MinMax 2.
 */
namespace PellaRel.Foundation {
public enum EnumExtremaType {
  Min = 0,
  Max,
  MinMax,
}
}
