/*
 * Wraps a native axis, a location point plus a direction, in a managed class that holds the native
 * pointer and an ownership flag. Each operation forwards that pointer to a native entry point,
 * along with the handles of any GPnt, GDir, GAx1, GAx2, GVec or GTrsf arguments. Calls that pass
 * such handles then check for a pending native exception and rethrow it. Most operations come in
 * pairs: a void form that acts through this object's handle, and an -ed form that wraps a newly
 * returned native pointer in a new owning GAx1. Native memory is released by Dispose or the
 * finalizer, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

	public class GAx1 : IDisposable {
		/// <summary>
		/// Pairs the native pointer with this wrapper, so the garbage collector keeps the wrapper
		/// alive until each native call that receives it returns; it becomes a zero handle after
		/// disposal.
		/// </summary>
		private HandleRef swigCPtr;
		/// <summary>
		/// True when disposal must delete the native object; false for wrappers that only view a
		/// pointer, such as the one GAx2.Axis returns.
		/// </summary>
		protected bool swigCMemOwn;

		/// <summary>
		/// The result comes from MathUtil.Copy, so its copy and ownership rules are those of that
		/// helper.
		/// </summary>
		public GAx1 Clone() {
     return MathUtil.Copy(this);
    }

		/// <summary>
		/// Adopts an existing native pointer. Pass cMemoryOwn true only if nothing else will delete
		/// the pointer, because an owning wrapper deletes it on Dispose or finalization.
		/// </summary>
		public GAx1(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// A null wrapper yields a zero handle, so a null argument reaches native code as a null
		/// pointer instead of throwing here.
		/// </summary>
		public static HandleRef getCPtr(GAx1 obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Runs only if Dispose was never called, because Dispose suppresses finalization; it frees
		/// the native object of an owning wrapper that was never disposed.
		/// </summary>
		~GAx1() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The lock keeps Dispose and the finalizer from both deleting. Clearing the flag before
		/// the delete and zeroing the handle after it make a second call do nothing, and a
		/// non-owning wrapper just drops its pointer.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			lock(this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						AnyCADPINVOKE.delete_GAx1(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
			}
		}

		/// <summary>
		/// Creates and owns a new native axis with whatever default location and direction the
		/// native side gives it.
		/// </summary>
		public GAx1() : this(AnyCADPINVOKE.new_GAx1__SWIG_0(), true) {
		}

		/// <summary>
		/// The check runs after the chained constructor has taken ownership, so if it throws, the
		/// unreachable wrapper's finalizer still deletes the native object.
		/// </summary>
		public GAx1(GPnt theP, GDir theV) : this(AnyCADPINVOKE.new_GAx1__SWIG_1(GPnt.getCPtr(theP), GDir.getCPtr(theV)), true) {
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetDirection(GDir theV) {
			AnyCADPINVOKE.GAx1_SetDirection(swigCPtr, GDir.getCPtr(theV));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetLocation(GPnt theP) {
			AnyCADPINVOKE.GAx1_SetLocation(swigCPtr, GPnt.getCPtr(theP));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The returned GDir does not own its pointer, so disposing it deletes nothing.
		/// </summary>
		public GDir Direction() {
			return new GDir(AnyCADPINVOKE.GAx1_Direction(swigCPtr), false);
		}

		public GPnt Location() {
			return new GPnt(AnyCADPINVOKE.GAx1_Location(swigCPtr), false);
		}

		/// <summary>
		/// Takes the angular tolerance before the linear one, the reverse of GAx2.IsCoplanar; both
		/// are doubles, so swapping them still compiles.
		/// </summary>
		public bool IsCoaxial(GAx1 Other, double AngularTolerance, double LinearTolerance) {
			bool ret = AnyCADPINVOKE.GAx1_IsCoaxial(swigCPtr, GAx1.getCPtr(Other), AngularTolerance, LinearTolerance);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public bool IsNormal(GAx1 theOther, double theAngularTolerance) {
			bool ret = AnyCADPINVOKE.GAx1_IsNormal(swigCPtr, GAx1.getCPtr(theOther), theAngularTolerance);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public bool IsOpposite(GAx1 theOther, double theAngularTolerance) {
			bool ret = AnyCADPINVOKE.GAx1_IsOpposite(swigCPtr, GAx1.getCPtr(theOther), theAngularTolerance);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public bool IsParallel(GAx1 theOther, double theAngularTolerance) {
			bool ret = AnyCADPINVOKE.GAx1_IsParallel(swigCPtr, GAx1.getCPtr(theOther), theAngularTolerance);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public double Angle(GAx1 theOther) {
			double ret = AnyCADPINVOKE.GAx1_Angle(swigCPtr, GAx1.getCPtr(theOther));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// No pending-exception check follows. Throughout these types, only calls that pass a
		/// wrapper argument perform that check.
		/// </summary>
		public void Reverse() {
			AnyCADPINVOKE.GAx1_Reverse(swigCPtr);
		}

		/// <summary>
		/// Wraps the pointer returned by native code as owning, so the caller is responsible for
		/// disposing the result.
		/// </summary>
		public GAx1 Reversed() {
			return new GAx1(AnyCADPINVOKE.GAx1_Reversed(swigCPtr), true);
		}

		public void Mirror(GPnt P) {
			AnyCADPINVOKE.GAx1_Mirror__SWIG_0(swigCPtr, GPnt.getCPtr(P));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Each Mirrored overload pairs with the Mirror overload of the same argument type; only
		/// the -ed forms allocate, and their results own native memory.
		/// </summary>
		public GAx1 Mirrored(GPnt P) {
			GAx1 ret = new GAx1(AnyCADPINVOKE.GAx1_Mirrored__SWIG_0(swigCPtr, GPnt.getCPtr(P)), true);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Mirror(GAx1 A1) {
			AnyCADPINVOKE.GAx1_Mirror__SWIG_1(swigCPtr, GAx1.getCPtr(A1));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public GAx1 Mirrored(GAx1 A1) {
			GAx1 ret = new GAx1(AnyCADPINVOKE.GAx1_Mirrored__SWIG_1(swigCPtr, GAx1.getCPtr(A1)), true);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Mirror(GAx2 A2) {
			AnyCADPINVOKE.GAx1_Mirror__SWIG_2(swigCPtr, GAx2.getCPtr(A2));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public GAx1 Mirrored(GAx2 A2) {
			GAx1 ret = new GAx1(AnyCADPINVOKE.GAx1_Mirrored__SWIG_2(swigCPtr, GAx2.getCPtr(A2)), true);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Rotate(GAx1 theA1, double theAngRad) {
			AnyCADPINVOKE.GAx1_Rotate(swigCPtr, GAx1.getCPtr(theA1), theAngRad);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public GAx1 Rotated(GAx1 theA1, double theAngRad) {
			GAx1 ret = new GAx1(AnyCADPINVOKE.GAx1_Rotated(swigCPtr, GAx1.getCPtr(theA1), theAngRad), true);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Scale(GPnt theP, double theS) {
			AnyCADPINVOKE.GAx1_Scale(swigCPtr, GPnt.getCPtr(theP), theS);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public GAx1 Scaled(GPnt theP, double theS) {
			GAx1 ret = new GAx1(AnyCADPINVOKE.GAx1_Scaled(swigCPtr, GPnt.getCPtr(theP), theS), true);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Transform(GTrsf theT) {
			AnyCADPINVOKE.GAx1_Transform(swigCPtr, GTrsf.getCPtr(theT));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public GAx1 Transformed(GTrsf theT) {
			GAx1 ret = new GAx1(AnyCADPINVOKE.GAx1_Transformed(swigCPtr, GTrsf.getCPtr(theT)), true);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Translate(GVec theV) {
			AnyCADPINVOKE.GAx1_Translate__SWIG_0(swigCPtr, GVec.getCPtr(theV));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public GAx1 Translated(GVec theV) {
			GAx1 ret = new GAx1(AnyCADPINVOKE.GAx1_Translated__SWIG_0(swigCPtr, GVec.getCPtr(theV)), true);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The two-point overload uses a different native entry point from the GVec one, and C#
		/// overload resolution picks between them at compile time.
		/// </summary>
		public void Translate(GPnt theP1, GPnt theP2) {
			AnyCADPINVOKE.GAx1_Translate__SWIG_1(swigCPtr, GPnt.getCPtr(theP1), GPnt.getCPtr(theP2));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public GAx1 Translated(GPnt theP1, GPnt theP2) {
			GAx1 ret = new GAx1(AnyCADPINVOKE.GAx1_Translated__SWIG_1(swigCPtr, GPnt.getCPtr(theP1), GPnt.getCPtr(theP2)), true);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
	}
}
