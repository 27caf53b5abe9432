/*
 * Wraps a native coordinate system made of a location, a main direction and X and Y directions,
 * and exposes it as the managed GAx2. It manages ownership the same way GAx1 does: a pointer plus
 * an ownership flag, deleted on the first Dispose or finalization only when owned, with zero
 * handles standing in for null arguments. Getters return non-owning wrappers, while Mirrored,
 * Rotated, Scaled, Transformed and Translated return new owning ones. Calls that pass GPnt, GDir,
 * GAx1, GAx2, GVec or GTrsf handles check for a pending native exception afterward and rethrow it.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

	public class GAx2 : IDisposable {
		/// <summary>
		/// Keeps this wrapper reachable during each native call and becomes a zero handle once
		/// disposed, so later Dispose calls do nothing.
		/// </summary>
		private HandleRef swigCPtr;
		/// <summary>
		/// Decides whether Dispose deletes the native object; it is cleared before the delete so
		/// each native object is deleted at most once.
		/// </summary>
		protected bool swigCMemOwn;

		/// <summary>
		/// The result comes from MathUtil.Copy; its sharing and ownership rules belong to that
		/// helper.
		/// </summary>
		public GAx2 Clone() {
     return MathUtil.Copy(this);
    }

		/// <summary>
		/// Wraps a pointer without copying it. With cMemoryOwn true the wrapper deletes the pointer
		/// later, so never give two owning wrappers the same pointer.
		/// </summary>
		public GAx2(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// Maps null to a zero handle instead of throwing, which leaves null handling to native
		/// code.
		/// </summary>
		public static HandleRef getCPtr(GAx2 obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		~GAx2() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Locking on this serializes an explicit Dispose with the finalizer; a wrapper that does
		/// not own its pointer only forgets it.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			lock(this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						AnyCADPINVOKE.delete_GAx2(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
			}
		}

		public GAx2() : this(AnyCADPINVOKE.new_GAx2__SWIG_0(), true) {
		}

		/// <summary>
		/// The three-argument form passes an explicit X direction, and the two-argument form below
		/// passes none. If the pending check throws, the owning wrapper already exists, so its
		/// finalizer frees the native object.
		/// </summary>
		public GAx2(GPnt P, GDir N, GDir Vx) : this(AnyCADPINVOKE.new_GAx2__SWIG_1(GPnt.getCPtr(P), GDir.getCPtr(N), GDir.getCPtr(Vx)), true) {
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public GAx2(GPnt P, GDir V) : this(AnyCADPINVOKE.new_GAx2__SWIG_2(GPnt.getCPtr(P), GDir.getCPtr(V)), true) {
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetAxis(GAx1 A1) {
			AnyCADPINVOKE.GAx2_SetAxis(swigCPtr, GAx1.getCPtr(A1));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetDirection(GDir V) {
			AnyCADPINVOKE.GAx2_SetDirection(swigCPtr, GDir.getCPtr(V));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetLocation(GPnt theP) {
			AnyCADPINVOKE.GAx2_SetLocation(swigCPtr, GPnt.getCPtr(theP));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetXDirection(GDir theVx) {
			AnyCADPINVOKE.GAx2_SetXDirection(swigCPtr, GDir.getCPtr(theVx));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetYDirection(GDir theVy) {
			AnyCADPINVOKE.GAx2_SetYDirection(swigCPtr, GDir.getCPtr(theVy));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public double Angle(GAx2 theOther) {
			double ret = AnyCADPINVOKE.GAx2_Angle(swigCPtr, GAx2.getCPtr(theOther));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Returns a GAx1 that does not own its pointer, so disposing it deletes nothing.
		/// </summary>
		public GAx1 Axis() {
			return new GAx1(AnyCADPINVOKE.GAx2_Axis(swigCPtr), false);
		}

		public GDir Direction() {
			return new GDir(AnyCADPINVOKE.GAx2_Direction(swigCPtr), false);
		}

		public GPnt Location() {
			return new GPnt(AnyCADPINVOKE.GAx2_Location(swigCPtr), false);
		}

		/// <summary>
		/// Like Direction and Location, returns a GDir that does not own its pointer.
		/// </summary>
		public GDir XDirection() {
			return new GDir(AnyCADPINVOKE.GAx2_XDirection(swigCPtr), false);
		}

		public GDir YDirection() {
			return new GDir(AnyCADPINVOKE.GAx2_YDirection(swigCPtr), false);
		}

		/// <summary>
		/// Takes the linear tolerance before the angular one, the reverse of GAx1.IsCoaxial; both
		/// are doubles, so swapping them compiles without error.
		/// </summary>
		public bool IsCoplanar(GAx2 Other, double LinearTolerance, double AngularTolerance) {
			bool ret = AnyCADPINVOKE.GAx2_IsCoplanar__SWIG_0(swigCPtr, GAx2.getCPtr(Other), LinearTolerance, AngularTolerance);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Uses the same tolerance order as the GAx2 overload; the GAx1 argument selects a
		/// different native entry point.
		/// </summary>
		public bool IsCoplanar(GAx1 A1, double LinearTolerance, double AngularTolerance) {
			bool ret = AnyCADPINVOKE.GAx2_IsCoplanar__SWIG_1(swigCPtr, GAx1.getCPtr(A1), LinearTolerance, AngularTolerance);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The Mirror overloads act through this object's handle and return nothing. Each Mirrored
		/// overload wraps the native result in a new owning GAx2 that the caller should dispose.
		/// </summary>
		public void Mirror(GPnt P) {
			AnyCADPINVOKE.GAx2_Mirror__SWIG_0(swigCPtr, GPnt.getCPtr(P));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public GAx2 Mirrored(GPnt P) {
			GAx2 ret = new GAx2(AnyCADPINVOKE.GAx2_Mirrored__SWIG_0(swigCPtr, GPnt.getCPtr(P)), true);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Mirror(GAx1 A1) {
			AnyCADPINVOKE.GAx2_Mirror__SWIG_1(swigCPtr, GAx1.getCPtr(A1));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public GAx2 Mirrored(GAx1 A1) {
			GAx2 ret = new GAx2(AnyCADPINVOKE.GAx2_Mirrored__SWIG_1(swigCPtr, GAx1.getCPtr(A1)), true);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Mirror(GAx2 A2) {
			AnyCADPINVOKE.GAx2_Mirror__SWIG_2(swigCPtr, GAx2.getCPtr(A2));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public GAx2 Mirrored(GAx2 A2) {
			GAx2 ret = new GAx2(AnyCADPINVOKE.GAx2_Mirrored__SWIG_2(swigCPtr, GAx2.getCPtr(A2)), true);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Rotate(GAx1 theA1, double theAng) {
			AnyCADPINVOKE.GAx2_Rotate(swigCPtr, GAx1.getCPtr(theA1), theAng);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public GAx2 Rotated(GAx1 theA1, double theAng) {
			GAx2 ret = new GAx2(AnyCADPINVOKE.GAx2_Rotated(swigCPtr, GAx1.getCPtr(theA1), theAng), true);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Scale(GPnt theP, double theS) {
			AnyCADPINVOKE.GAx2_Scale(swigCPtr, GPnt.getCPtr(theP), theS);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public GAx2 Scaled(GPnt theP, double theS) {
			GAx2 ret = new GAx2(AnyCADPINVOKE.GAx2_Scaled(swigCPtr, GPnt.getCPtr(theP), theS), true);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// A null transform reaches native code as a zero pointer, and any error raised there comes
		/// back through the pending-exception check.
		/// </summary>
		public void Transform(GTrsf theT) {
			AnyCADPINVOKE.GAx2_Transform(swigCPtr, GTrsf.getCPtr(theT));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public GAx2 Transformed(GTrsf theT) {
			GAx2 ret = new GAx2(AnyCADPINVOKE.GAx2_Transformed(swigCPtr, GTrsf.getCPtr(theT)), true);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Translate(GVec theV) {
			AnyCADPINVOKE.GAx2_Translate__SWIG_0(swigCPtr, GVec.getCPtr(theV));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public GAx2 Translated(GVec theV) {
			GAx2 ret = new GAx2(AnyCADPINVOKE.GAx2_Translated__SWIG_0(swigCPtr, GVec.getCPtr(theV)), true);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The two-point overload uses a different native entry point from the GVec one, and C#
		/// overload resolution selects between them at compile time.
		/// </summary>
		public void Translate(GPnt theP1, GPnt theP2) {
			AnyCADPINVOKE.GAx2_Translate__SWIG_1(swigCPtr, GPnt.getCPtr(theP1), GPnt.getCPtr(theP2));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public GAx2 Translated(GPnt theP1, GPnt theP2) {
			GAx2 ret = new GAx2(AnyCADPINVOKE.GAx2_Translated__SWIG_1(swigCPtr, GPnt.getCPtr(theP1), GPnt.getCPtr(theP2)), true);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
	}
}
