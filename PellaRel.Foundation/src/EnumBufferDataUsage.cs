/*
 * Nine buffer usage values in three consecutive runs: STREAM 35040 to 35042, STATIC 35044 to
 * 35046, DYNAMIC 35048 to 35050.
 */
namespace PellaRel.Foundation {
public enum EnumBufferDataUsage {
  STATIC_DRAW = 35044,
  STATIC_READ = 35045,
  STATIC_COPY = 35046,
  DYNAMIC_DRAW = 35048,
  DYNAMIC_READ = 35049,
  DYNAMIC_COPY = 35050,
  STREAM_DRAW = 35040,
  STREAM_READ = 35041,
  STREAM_COPY = 35042,
}
}
