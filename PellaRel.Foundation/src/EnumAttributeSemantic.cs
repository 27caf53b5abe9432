/*
 * Attribute slots numbered from 0; MorphNormal0 to MorphNormal3 share 9 to 12 with MorphTarget4 to
 * MorphTarget7, and LineDistance shares 1 with Normal.
 */
namespace PellaRel.Foundation {
public enum EnumAttributeSemantic {
  Position = 0,
  Normal,
  TextureCoord,
  Color,
  TextureCoord2,
  MorphTarget0,
  MorphTarget1,
  MorphTarget2,
  MorphTarget3,
  MorphTarget4,
  MorphTarget5,
  MorphTarget6,
  MorphTarget7,
  MorphNormal0 = 9,
  MorphNormal1,
  MorphNormal2,
  MorphNormal3,
  SkinIndex,
  SkinWeight,
  InstanceMatrix,
  Tangent,
  Customized1 = 30,
  Customized2,
  Customized3,
  LineDistance = 1,
}
}
