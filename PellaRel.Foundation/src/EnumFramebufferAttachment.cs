/*
 * Attachment points with explicit numbers; COLOR_ATTACHMENT0 to COLOR_ATTACHMENT3 run
 * consecutively from 36064, and NONE is 0.
 */
namespace PellaRel.Foundation {
public enum EnumFramebufferAttachment {
  COLOR_ATTACHMENT0 = 36064,
  COLOR_ATTACHMENT1 = 36065,
  COLOR_ATTACHMENT2 = 36066,
  COLOR_ATTACHMENT3 = 36067,
  DEPTH_ATTACHMENT = 36096,
  STENCIL_ATTACHMENT = 36128,
  DEPTH_STENCIL_ATTACHMENT = 33306,
  NONE = 0,
  BACK = 1029,
}
}
