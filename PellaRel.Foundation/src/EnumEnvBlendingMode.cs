/*
 * Four environment blend operations, explicitly numbered 0 to 3.
 */
namespace PellaRel.Foundation {
public enum EnumEnvBlendingMode {
  NoBlend = 0,
  MultiplyOperation = 1,
  MixOperation = 2,
  AddOperation = 3,
}
}
