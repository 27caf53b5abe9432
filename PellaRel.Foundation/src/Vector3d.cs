/*
 * Adds managed helpers to the vector wrapper: construction from a point or from matrix entries,
 * and operators built from clone plus the native in-place calls, so that no operand is modified.
 */
namespace PellaRel.Foundation {
	public partial class Vector3d {
		public static Vector3d From(GPnt pt)
		{
			// Three separate native reads. The new vector is owned and does not depend on pt
			// afterwards.
			return new Vector3d(pt.X(), pt.Y(), pt.Z());
		}
		public static Vector3d GetPosition(Matrix4 m)
		{
			// Reads entries (3,0), (3,1) and (3,2), which takes three native reads per call.
			return new Vector3d(m.get(3, 0), m.get(3,1), m.get(3,2));
		}
		public static Vector3d GetPosition(Matrix4d m)
		{
			return new Vector3d(m.get(3, 0), m.get(3, 1), m.get(3, 2));
		}
		/// <summary>
		/// Every binary operator clones a and mutates the clone, leaving a and b unchanged. The
		/// result is owned, so the intermediates in a chain like a + b - c are freed only by the
		/// finalizer unless disposed.
		/// </summary>
		public static Vector3d operator *(Vector3d a, Matrix4 b) {
			Vector3d result = a.clone();
			result.applyMatrix4(b);
			return result;
		}
		
		public static Vector3d operator*(Vector3d a, Matrix4d b) {
			Vector3d result = a.clone();
			result.applyMatrix4d(b);
			return result;
		}

		public static Vector3d operator*(Vector3d a, double scalar) {
			Vector3d result = a.clone();
			result.multiplyScalar(scalar);
			return result;
		}

		public static Vector3d operator+(Vector3d a, Vector3d b) {
			Vector3d result = a.clone();
			result.add(b);
			return result;
		}

		public static Vector3d operator -(Vector3d a, Vector3d b) {
			Vector3d result = a.clone();
			result.sub(b);
			return result;
		}

		/// <summary>
		/// Negation reads the three properties and allocates directly instead of cloning: (1, 2, 3)
		/// gives (-1, -2, -3).
		/// </summary>
		public static Vector3d operator -(Vector3d a) {
			return new Vector3d(-a.x, -a.y, -a.z);
		}
	}
}
