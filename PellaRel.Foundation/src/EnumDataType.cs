/*
 * Data type names with explicit, non-consecutive numeric values.
 */
namespace PellaRel.Foundation {
public enum EnumDataType {
  FLOAT = 5126,
  UNSIGNED_INT = 5125,
  UNSIGNED_SHORT = 5123,
  UNSIGNED_BYTE = 5121,
  UNSIGNED_INT_24_8 = 34042,
  FLOAT_32_UNSIGNED_INT_24_8_REV = 36269,
}
}
