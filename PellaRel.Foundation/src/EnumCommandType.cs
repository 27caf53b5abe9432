/*
 * Three command phases numbered 0 to 2: start, end and input.
 */
namespace PellaRel.Foundation {
public enum EnumCommandType {
  CommandStart = 0,
  CommandEnd,
  CommandInput,
}
}
