/*
 * Bit flags whose combined members are ORs of the single flags, for example Object 23 = LeafNode
 * 16 | VertexEdgeFace 7.
 */
namespace PellaRel.Foundation {
public enum EnumShapeFilter {
  Zero = 0,
  Vertex = 1,
  Edge = 2,
  Face = 4,
  EdgeVertex = 3,
  EdgeFace = 6,
  VertexEdgeFace = 7,
  LeafNode = 16,
  RootNode = 32,
  Object = 23,
  Group = 39,
  Node = 48,
}
}
