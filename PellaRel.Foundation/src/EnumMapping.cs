/*
 * Mapping modes numbered from 300 to 307, with no member at 305.
 */
namespace PellaRel.Foundation {
public enum EnumMapping {
  UVMapping = 300,
  CubeReflectionMapping = 301,
  CubeRefractionMapping = 302,
  EquirectangularReflectionMapping = 303,
  EquirectangularRefractionMapping = 304,
  CubeUVReflectionMapping = 306,
  CubeUVRefractionMapping = 307,
}
}
