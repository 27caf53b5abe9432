/*
 * Four editor result codes: Ignored 0, Processed 1, Failed 2, Exit 3.
 */
namespace PellaRel.Foundation {
public enum EnumEditorCode {
  Ignored = 0,
  Processed,
  Failed,
  Exit,
}
}
