/*
 * Blend equations with explicit numbers from 32774 to 32779, skipping 32777.
 */
namespace PellaRel.Foundation {
public enum EnumBlendEquation {
  FUNC_ADD = 32774,
  FUNC_SUBTRACT = 32778,
  FUNC_REVERSE_SUBTRACT = 32779,
  MIN = 32775,
  MAX = 32776,
}
}
