/*
 * Four collision results, In, Out, On and Unknown, numbered 0 to 3.
 */
namespace PellaRel.Foundation {
public enum EnumCollisionState {
  In = 0,
  Out,
  On,
  Unknown,
}
}
