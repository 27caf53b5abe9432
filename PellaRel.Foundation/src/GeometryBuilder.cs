/*
 * Exposes static calls that ask the native layer, through AnyCADPINVOKE, to build or change
 * geometry, and wraps each non-zero returned pointer in a managed object marked as owning it. A
 * zero pointer becomes null. Wrapper arguments are turned into raw handles with their getCPtr
 * methods before each call. Only the calls that take wrapper arguments then check
 * SWIGPendingException and rethrow any error recorded during the native call. An instance of the
 * class itself only holds a native handle, which Dispose or the finalizer releases.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class GeometryBuilder : IDisposable {
  /// <summary>
  /// Native handle paired with this object, so the wrapper stays reachable for the whole of any
  /// P/Invoke call that passes it. It is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. When false, the native side keeps ownership and
  /// disposing only drops the handle.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. Pass cMemoryOwn true only if nothing else will delete it,
  /// because Dispose then calls delete_GeometryBuilder on it.
  /// </summary>
  public GeometryBuilder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryBuilder obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches the native call as a null
    // pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeometryBuilder() {
    // Finalizer path: releases the native object if Dispose was never called.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already released, so finalization is skipped.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not consulted, so explicit disposal and finalization take the same
  /// steps. The lock keeps two threads from deleting the same pointer. Zeroing the handle afterward
  /// makes any repeat call a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deleting, so a later call never issues a second delete even if this one
          // throws.
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_GeometryBuilder(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so later uses of getCPtr hand out a
        // zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passes the enum as its integer value and the four arrays as raw handles. A null array becomes
  /// a zero pointer via getCPtr. The BufferGeometry wrapper is built before the pending-exception
  /// check, so if the native call recorded an error, the new wrapper is never returned and the
  /// exception is thrown instead.
  /// </summary>
  public static BufferGeometry CreateGeometry(EnumPrimitiveType type, Float32Array vb, Float32Array nb, Float32Array uv, Uint32Array ib) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateGeometry__SWIG_0((int)type, Float32Array.getCPtr(vb), Float32Array.getCPtr(nb), Float32Array.getCPtr(uv), Uint32Array.getCPtr(ib));
    BufferGeometry ret = (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same steps as the array overload, but takes buffer wrappers and calls a separate native entry
  /// point.
  /// </summary>
  public static BufferGeometry CreateGeometry(EnumPrimitiveType type, Float32Buffer vb, Float32Buffer nb, Float32Buffer uv, Uint32Buffer ib) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateGeometry__SWIG_1((int)type, Float32Buffer.getCPtr(vb), Float32Buffer.getCPtr(nb), Float32Buffer.getCPtr(uv), Uint32Buffer.getCPtr(ib));
    BufferGeometry ret = (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only value arguments and no pending-exception check follows. A zero result yields null.
  /// Any other pointer is owned by the returned BufferGeometry, which the caller is then
  /// responsible for disposing.
  /// </summary>
  public static BufferGeometry CreateBox(float widthX, float widthY, float heightZ, uint widthSegments, uint heightSegments, uint depthSegments) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateBox__SWIG_0(widthX, widthY, heightZ, widthSegments, heightSegments, depthSegments);
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  /// <summary>
  /// Each shorter overload calls its own native entry point instead of forwarding to the longer
  /// one, so the values used for omitted trailing arguments are chosen on the native side.
  /// </summary>
  public static BufferGeometry CreateBox(float widthX, float widthY, float heightZ, uint widthSegments, uint heightSegments) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateBox__SWIG_1(widthX, widthY, heightZ, widthSegments, heightSegments);
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry CreateBox(float widthX, float widthY, float heightZ, uint widthSegments) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateBox__SWIG_2(widthX, widthY, heightZ, widthSegments);
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry CreateBox(float widthX, float widthY, float heightZ) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateBox__SWIG_3(widthX, widthY, heightZ);
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  /// <summary>
  /// Seven overloads follow this pattern, each dropping one more trailing parameter and calling a
  /// distinct native entry. The shortest takes only radius.
  /// </summary>
  public static BufferGeometry CreateSphere(float radius, uint widthSegments, uint heightSegments, float phiStart, float phiLength, float thetaStart, float thetaLength) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateSphere__SWIG_0(radius, widthSegments, heightSegments, phiStart, phiLength, thetaStart, thetaLength);
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry CreateSphere(float radius, uint widthSegments, uint heightSegments, float phiStart, float phiLength, float thetaStart) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateSphere__SWIG_1(radius, widthSegments, heightSegments, phiStart, phiLength, thetaStart);
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry CreateSphere(float radius, uint widthSegments, uint heightSegments, float phiStart, float phiLength) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateSphere__SWIG_2(radius, widthSegments, heightSegments, phiStart, phiLength);
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry CreateSphere(float radius, uint widthSegments, uint heightSegments, float phiStart) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateSphere__SWIG_3(radius, widthSegments, heightSegments, phiStart);
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry CreateSphere(float radius, uint widthSegments, uint heightSegments) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateSphere__SWIG_4(radius, widthSegments, heightSegments);
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry CreateSphere(float radius, uint widthSegments) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateSphere__SWIG_5(radius, widthSegments);
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry CreateSphere(float radius) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateSphere__SWIG_6(radius);
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  /// <summary>
  /// Six overloads map to six native entries. The shortest takes only the two radii and the height.
  /// </summary>
  public static BufferGeometry CreateCylinder(float radiusTop, float radiusBottom, float height, uint radialSegments, uint heightSegments, bool openEnded, float thetaStart, float thetaLength) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateCylinder__SWIG_0(radiusTop, radiusBottom, height, radialSegments, heightSegments, openEnded, thetaStart, thetaLength);
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry CreateCylinder(float radiusTop, float radiusBottom, float height, uint radialSegments, uint heightSegments, bool openEnded, float thetaStart) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateCylinder__SWIG_1(radiusTop, radiusBottom, height, radialSegments, heightSegments, openEnded, thetaStart);
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry CreateCylinder(float radiusTop, float radiusBottom, float height, uint radialSegments, uint heightSegments, bool openEnded) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateCylinder__SWIG_2(radiusTop, radiusBottom, height, radialSegments, heightSegments, openEnded);
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry CreateCylinder(float radiusTop, float radiusBottom, float height, uint radialSegments, uint heightSegments) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateCylinder__SWIG_3(radiusTop, radiusBottom, height, radialSegments, heightSegments);
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry CreateCylinder(float radiusTop, float radiusBottom, float height, uint radialSegments) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateCylinder__SWIG_4(radiusTop, radiusBottom, height, radialSegments);
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry CreateCylinder(float radiusTop, float radiusBottom, float height) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateCylinder__SWIG_5(radiusTop, radiusBottom, height);
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  /// <summary>
  /// Three overloads, ranging from width, height and both segment counts down to width and height
  /// alone.
  /// </summary>
  public static BufferGeometry CreatePlane(float width, float height, uint widthSegments, uint heightSegments) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreatePlane__SWIG_0(width, height, widthSegments, heightSegments);
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry CreatePlane(float width, float height, uint widthSegments) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreatePlane__SWIG_1(width, height, widthSegments);
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry CreatePlane(float width, float height) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreatePlane__SWIG_2(width, height);
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  /// <summary>
  /// Positions, colors and normals are passed as raw handles. Any of them given as null arrives as
  /// a zero pointer.
  /// </summary>
  public static BufferGeometry CreatePoints(Float32Array positions, Float32Array color3, Float32Array normals) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreatePoints(Float32Array.getCPtr(positions), Float32Array.getCPtr(color3), Float32Array.getCPtr(normals));
    BufferGeometry ret = (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index array sits between positions and colors in the argument order. Mixing up the two
  /// Float32Array arguments compiles without error.
  /// </summary>
  public static BufferGeometry CreateLines(Float32Array positions, Uint32Array ib, Float32Array color3) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateLines(Float32Array.getCPtr(positions), Uint32Array.getCPtr(ib), Float32Array.getCPtr(color3));
    BufferGeometry ret = (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BufferGeometry CreatePoint(Vector3 position) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreatePoint(Vector3.getCPtr(position));
    BufferGeometry ret = (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes an existing geometry in place and returns the native bool unchanged. Check it rather
  /// than assuming the update applied.
  /// </summary>
  public static bool UpdatePoint(BufferGeometry geometry, Vector3 pt) {
    bool ret = AnyCADPINVOKE.GeometryBuilder_UpdatePoint(BufferGeometry.getCPtr(geometry), Vector3.getCPtr(pt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector3 ParsePoint(BufferGeometry geometry) {
    // Unlike the creators, there is no zero-pointer test. A Vector3 wrapper marked as owning the
    // returned pointer is always constructed.
    Vector3 ret = new Vector3(AnyCADPINVOKE.GeometryBuilder_ParsePoint(BufferGeometry.getCPtr(geometry)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BufferGeometry CreateLine(Vector3 start, Vector3 end) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateLine(Vector3.getCPtr(start), Vector3.getCPtr(end));
    BufferGeometry ret = (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on an existing line geometry in place and reports the native bool result.
  /// </summary>
  public static bool ComputeLineDistances(BufferGeometry line) {
    bool ret = AnyCADPINVOKE.GeometryBuilder_ComputeLineDistances(BufferGeometry.getCPtr(line));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// In-place counterpart of CreateLine: rewrites the end points of an existing geometry instead of
  /// allocating a new one.
  /// </summary>
  public static bool UpdateLine(BufferGeometry line, Vector3 start, Vector3 end) {
    bool ret = AnyCADPINVOKE.GeometryBuilder_UpdateLine(BufferGeometry.getCPtr(line), Vector3.getCPtr(start), Vector3.getCPtr(end));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Argument-free builders like this one, and the Atom methods below, skip the pending-exception
  /// check and return a new wrapper marked as owning on each call.
  /// </summary>
  public static BufferGeometry CreateRectangle() {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateRectangle();
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry CreateUnitCircle() {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateUnitCircle();
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  /// <summary>
  /// offset is passed through as a float with no checks here.
  /// </summary>
  public static BufferGeometry CreateArc(Vector3 center, Vector3 start, Vector3 end, float offset) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateArc(Vector3.getCPtr(center), Vector3.getCPtr(start), Vector3.getCPtr(end), offset);
    BufferGeometry ret = (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two CreateBoxOutline overloads call different native entries. This one takes an AABox
  /// handle and checks for pending errors; the float overload below does not.
  /// </summary>
  public static BufferGeometry CreateBoxOutline(AABox box) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateBoxOutline__SWIG_0(AABox.getCPtr(box));
    BufferGeometry ret = (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// points goes over as a raw Vec3List handle, and its length is not checked here.
  /// </summary>
  public static BufferGeometry CreateFrustumOutline(Vec3List points) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateFrustumOutline(Vec3List.getCPtr(points));
    BufferGeometry ret = (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BufferGeometry CreateBoxOutline(float length) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateBoxOutline__SWIG_1(length);
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  /// <summary>
  /// Returns nothing, so the pending-exception check is the only failure signal on this side.
  /// </summary>
  public static void UpdateBoxOutline(BufferGeometry shape, Vec3List points) {
    AnyCADPINVOKE.GeometryBuilder_UpdateBoxOutline(BufferGeometry.getCPtr(shape), Vec3List.getCPtr(points));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Applies the matrix to the geometry in place and returns the native success flag.
  /// </summary>
  public static bool Transform(BufferGeometry pGeometry, Matrix4 trf) {
    bool ret = AnyCADPINVOKE.GeometryBuilder_Transform(BufferGeometry.getCPtr(pGeometry), Matrix4.getCPtr(trf));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BufferGeometry CreateLineArrow(float height, float headHeight, float radius) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateLineArrow(height, headHeight, radius);
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  /// <summary>
  /// Returns a CompoundShape rather than a BufferGeometry. The material is passed as a handle
  /// alongside the three float sizes.
  /// </summary>
  public static CompoundShape CreateArrow(float heightHand, float heightHead, float radius, MaterialInstance material) {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_CreateArrow(heightHand, heightHead, radius, MaterialInstance.getCPtr(material));
    CompoundShape ret = (cPtr == IntPtr.Zero) ? null : new CompoundShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each Atom call wraps whatever pointer the native side returns in a new wrapper marked as
  /// owning it.
  /// </summary>
  public static BufferGeometry AtomCone() {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_AtomCone();
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry AtomBox() {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_AtomBox();
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry AtomBoxOutline() {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_AtomBoxOutline();
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry AtomCylinder() {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_AtomCylinder();
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry AtomSphere() {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_AtomSphere();
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry AtomQuadShape() {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_AtomQuadShape();
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry AtomPoint() {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_AtomPoint();
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry AtomLine() {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_AtomLine();
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry AtomMLine() {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_AtomMLine();
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry AtomCircle() {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_AtomCircle();
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry AtomArc90() {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_AtomArc90();
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry AtomMCircle() {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_AtomMCircle();
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry AtomArrow() {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_AtomArrow();
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  public static BufferGeometry AtomRectangle() {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_AtomRectangle();
    return (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
  }

  /// <summary>
  /// Returns a CompoundShape marked as owning, with no pending-exception check.
  /// </summary>
  public static CompoundShape UnitArrowTemplate() {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_UnitArrowTemplate();
    return (cPtr == IntPtr.Zero) ? null : new CompoundShape(cPtr, true);
  }

  /// <summary>
  /// Returns a PrimitiveShape, unlike the Atom methods above, which return BufferGeometry.
  /// </summary>
  public static PrimitiveShape AtomPointShape() {
    IntPtr cPtr = AnyCADPINVOKE.GeometryBuilder_AtomPointShape();
    return (cPtr == IntPtr.Zero) ? null : new PrimitiveShape(cPtr, true);
  }

  /// <summary>
  /// Allocates a new native object and owns it, so Dispose deletes it.
  /// </summary>
  public GeometryBuilder() : this(AnyCADPINVOKE.new_GeometryBuilder(), true) {
  }

}

}
