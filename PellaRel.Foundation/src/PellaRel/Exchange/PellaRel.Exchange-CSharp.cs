/*
 * Opens a file through XdeDocument and walks every top-level shape node depth-first, passing
 * shapes to a caller's callback along with their composed transform and color. Open stores the
 * document and callback in fields that the recursive VisitChildNode then reads.
 */
namespace PellaRel.Exchange {
	public class CADReader {
		/// <summary>
		/// The starting inherited color, read each time Open runs.
		/// </summary>
		public Foundation.Vector3 DefalutColor = new Foundation.Vector3(0.8f);

		private Foundation.XdeDocument mDocument;
		private OnLoadShapeHandler mCallback;

		public delegate void OnLoadShapeHandler(Foundation.XdeNode node, Foundation.TopoShape shape, Foundation.GTrsf trf, Foundation.Vector3 color);

		public bool Open(string fileName, OnLoadShapeHandler callback) {
			mDocument = new Foundation.XdeDocument();
			if (!mDocument.Open(fileName)) 
				return false;
			mCallback = callback;
			Foundation.GTrsf trf = new Foundation.GTrsf();
			int count = mDocument.GetShapeCount();
			for (int i = 0; i < count; i++) {
				var node = mDocument.GetShapeNode(i);
				VisitChildNode(node, trf, DefalutColor);
			}
			return true;
		}

		/// <summary>
		/// References compose their local transform and look up their own color; assemblies pass
		/// both on unchanged; nodes of any other kind emit nothing.
		/// </summary>
		void VisitChildNode(Foundation.XdeNode node, Foundation.GTrsf trf, Foundation.Vector3 parentColor) {
			if (mDocument.IsReference(node)) {
				var subShape = mDocument.GetShape(node);
				var localTrf = subShape.GetLocalTransform();
				var color = mDocument.GetColor(node, parentColor);
				VisitChildNode(mDocument.GetReferencedShape(node), trf.Multiplied(localTrf), color);
			}
			else if (mDocument.IsAssembly(node)) {
				var it = new Foundation.XdeNodeIterator(node);
				while (it.More()) {
					VisitChildNode(it.Value(), trf, parentColor);
					it.Next();
				}
			}
			else if (mDocument.IsSimpleShape(node)) {
				var shape = mDocument.GetShape(node);
				var localTrf = shape.GetLocalTransform();
				var finalTrf = trf.Multiplied(localTrf);
				var color = mDocument.GetColor(node, parentColor);
				// Compares by EnumTopoShapeType number: a face, or any type numbered above
				// Topo_FACE, is emitted whole, and a lower type is split into its faces.
				if (shape.GetShapeType() == Foundation.EnumTopoShapeType.Topo_FACE)
					mCallback(node, shape, finalTrf, color);
				else if (shape.GetShapeType() > Foundation.EnumTopoShapeType.Topo_FACE) {
					mCallback(node, shape, finalTrf, color);
				}
				else {
					foreach (Foundation.TopoShape face in shape.GetChildren(Foundation.EnumTopoShapeType.Topo_FACE)) {
						mCallback(node, face, finalTrf, mDocument.GetFaceColor(face, color));
					}
				}
			}
		}
	}
}
