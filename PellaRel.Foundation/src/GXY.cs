/*
 * Wraps a native pair of doubles as the managed GXY, with coordinate access, modulus, dot and
 * cross products, and arithmetic in both mutating and result-returning forms. It manages native
 * memory the same way GAx1 and GAx2 do: a pointer with an ownership flag, deleted on Dispose or
 * finalization only when owned. Methods that take only scalars forward straight to native code.
 * Those that pass another GXY or a GMat2d check for a pending native exception afterward and
 * rethrow it, and every -ed method returns a new owning GXY.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

	public class GXY : IDisposable {
		/// <summary>
		/// Holds the native pointer with this wrapper as its owner, so the wrapper stays alive
		/// through each native call; it is zeroed on disposal.
		/// </summary>
		private HandleRef swigCPtr;
		/// <summary>
		/// When true, disposal deletes the native pair; the public constructors and every -ed
		/// method set it.
		/// </summary>
		protected bool swigCMemOwn;

		/// <summary>
		/// Each read or write crosses into native code, so p.x += 2 makes two calls: X() to read,
		/// then SetX with the sum.
		/// </summary>
		public double x {
			get => X();
			set => SetX(value);
		}
		public double y {
			get => Y();
			set => SetY(value);
		}

		public GXY(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// A null GXY becomes a zero handle, so Add(null) or Dot(null) reach native code with a
		/// null pointer; any error raised there comes back through the pending-exception check.
		/// </summary>
		public static HandleRef getCPtr(GXY obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		~GXY() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Under the lock, a live owning wrapper clears its flag, deletes the native pair and
		/// zeroes its handle; repeated calls and calls on non-owning wrappers delete nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			lock(this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						AnyCADPINVOKE.delete_GXY(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
			}
		}

		public GXY() : this(AnyCADPINVOKE.new_GXY__SWIG_0(), true) {
		}

		/// <summary>
		/// Takes only scalars, so like every scalar-only call in this class it performs no
		/// pending-exception check.
		/// </summary>
		public GXY(double theX, double theY) : this(AnyCADPINVOKE.new_GXY__SWIG_1(theX, theY), true) {
		}

		/// <summary>
		/// theIndex is passed to native code without any managed range check.
		/// </summary>
		public void SetCoord(int theIndex, double theXi) {
			AnyCADPINVOKE.GXY_SetCoord__SWIG_0(swigCPtr, theIndex, theXi);
		}

		public void SetCoord(double theX, double theY) {
			AnyCADPINVOKE.GXY_SetCoord__SWIG_1(swigCPtr, theX, theY);
		}

		public void SetX(double theX) {
			AnyCADPINVOKE.GXY_SetX(swigCPtr, theX);
		}

		public void SetY(double theY) {
			AnyCADPINVOKE.GXY_SetY(swigCPtr, theY);
		}

		public double Coord(int theIndex) {
			return AnyCADPINVOKE.GXY_Coord__SWIG_0(swigCPtr, theIndex);
		}

		/// <summary>
		/// Fills both outputs in one native call through ref parameters, and C# requires callers to
		/// initialize the variables first.
		/// </summary>
		public void Coord(ref double theX, ref double theY) {
			AnyCADPINVOKE.GXY_Coord__SWIG_1(swigCPtr, ref theX, ref theY);
		}

		public double X() {
			return AnyCADPINVOKE.GXY_X(swigCPtr);
		}

		public double Y() {
			return AnyCADPINVOKE.GXY_Y(swigCPtr);
		}

		public double Modulus() {
			return AnyCADPINVOKE.GXY_Modulus(swigCPtr);
		}

		public double SquareModulus() {
			return AnyCADPINVOKE.GXY_SquareModulus(swigCPtr);
		}

		public bool IsEqual(GXY theOther, double theTolerance) {
			bool ret = AnyCADPINVOKE.GXY_IsEqual(swigCPtr, GXY.getCPtr(theOther), theTolerance);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Add(GXY theOther) {
			AnyCADPINVOKE.GXY_Add(swigCPtr, GXY.getCPtr(theOther));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public GXY Added(GXY theOther) {
			GXY ret = new GXY(AnyCADPINVOKE.GXY_Added(swigCPtr, GXY.getCPtr(theOther)), true);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public double Crossed(GXY theOther) {
			double ret = AnyCADPINVOKE.GXY_Crossed(swigCPtr, GXY.getCPtr(theOther));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public double CrossMagnitude(GXY theRight) {
			double ret = AnyCADPINVOKE.GXY_CrossMagnitude(swigCPtr, GXY.getCPtr(theRight));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public double CrossSquareMagnitude(GXY theRight) {
			double ret = AnyCADPINVOKE.GXY_CrossSquareMagnitude(swigCPtr, GXY.getCPtr(theRight));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Divide and Divided pass the scalar through unchecked, so a zero divisor goes straight to
		/// native code.
		/// </summary>
		public void Divide(double theScalar) {
			AnyCADPINVOKE.GXY_Divide(swigCPtr, theScalar);
		}

		public GXY Divided(double theScalar) {
			return new GXY(AnyCADPINVOKE.GXY_Divided(swigCPtr, theScalar), true);
		}

		public double Dot(GXY theOther) {
			double ret = AnyCADPINVOKE.GXY_Dot(swigCPtr, GXY.getCPtr(theOther));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// C# picks one of three Multiply overloads by argument type: a scalar, another GXY, or a
		/// GMat2d. Only the last two pass a handle, so only they check for a pending exception.
		/// </summary>
		public void Multiply(double theScalar) {
			AnyCADPINVOKE.GXY_Multiply__SWIG_0(swigCPtr, theScalar);
		}

		public void Multiply(GXY theOther) {
			AnyCADPINVOKE.GXY_Multiply__SWIG_1(swigCPtr, GXY.getCPtr(theOther));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Multiply(GMat2d theMatrix) {
			AnyCADPINVOKE.GXY_Multiply__SWIG_2(swigCPtr, GMat2d.getCPtr(theMatrix));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public GXY Multiplied(double theScalar) {
			return new GXY(AnyCADPINVOKE.GXY_Multiplied__SWIG_0(swigCPtr, theScalar), true);
		}

		public GXY Multiplied(GXY theOther) {
			GXY ret = new GXY(AnyCADPINVOKE.GXY_Multiplied__SWIG_1(swigCPtr, GXY.getCPtr(theOther)), true);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public GXY Multiplied(GMat2d theMatrix) {
			GXY ret = new GXY(AnyCADPINVOKE.GXY_Multiplied__SWIG_2(swigCPtr, GMat2d.getCPtr(theMatrix)), true);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Normalize() {
			AnyCADPINVOKE.GXY_Normalize(swigCPtr);
		}

		public GXY Normalized() {
			return new GXY(AnyCADPINVOKE.GXY_Normalized(swigCPtr), true);
		}

		public void Reverse() {
			AnyCADPINVOKE.GXY_Reverse(swigCPtr);
		}

		public GXY Reversed() {
			return new GXY(AnyCADPINVOKE.GXY_Reversed(swigCPtr), true);
		}

		/// <summary>
		/// The four SetLinearForm overloads differ in which coefficients and GXY terms they pass;
		/// each forwards to its own native entry point with this pair's handle first.
		/// </summary>
		public void SetLinearForm(double theA1, GXY theXY1, double theA2, GXY theXY2) {
			AnyCADPINVOKE.GXY_SetLinearForm__SWIG_0(swigCPtr, theA1, GXY.getCPtr(theXY1), theA2, GXY.getCPtr(theXY2));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetLinearForm(double theA1, GXY theXY1, double theA2, GXY theXY2, GXY theXY3) {
			AnyCADPINVOKE.GXY_SetLinearForm__SWIG_1(swigCPtr, theA1, GXY.getCPtr(theXY1), theA2, GXY.getCPtr(theXY2), GXY.getCPtr(theXY3));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetLinearForm(double theA1, GXY theXY1, GXY theXY2) {
			AnyCADPINVOKE.GXY_SetLinearForm__SWIG_2(swigCPtr, theA1, GXY.getCPtr(theXY1), GXY.getCPtr(theXY2));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetLinearForm(GXY theXY1, GXY theXY2) {
			AnyCADPINVOKE.GXY_SetLinearForm__SWIG_3(swigCPtr, GXY.getCPtr(theXY1), GXY.getCPtr(theXY2));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Subtract(GXY theOther) {
			AnyCADPINVOKE.GXY_Subtract(swigCPtr, GXY.getCPtr(theOther));
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns a new owning GXY, leaving disposal to the caller or the finalizer.
		/// </summary>
		public GXY Subtracted(GXY theOther) {
			GXY ret = new GXY(AnyCADPINVOKE.GXY_Subtracted(swigCPtr, GXY.getCPtr(theOther)), true);
			if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
	}
}
