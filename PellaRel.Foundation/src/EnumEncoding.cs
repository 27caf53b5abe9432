/*
 * Encodings span 3000 to 3007; the hex members 0xBB9 to 0xBBD equal 3001 to 3005.
 */
namespace PellaRel.Foundation {
public enum EnumEncoding {
  LinearEncoding = 3000,
  sRGBEncoding = 0xBB9,
  GammaEncoding = 3007,
  RGBEEncoding = 0xBBA,
  LogLuvEncoding = 0xBBB,
  RGBM7Encoding = 0xBBC,
  RGBM16Encoding = 0xBBD,
  RGBDEncoding = 3006,
}
}
