using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

/**
* Describes a plane, both in 3D space and in the parametric space (u, v) of a surface. A plane can be used as the location of a surface. 
 Location of the plane is defined by the following elements:
 <ul>
 <li> O, the origin of the plane. It is the central point for the parameterization of the geometric plane. 
 <li> "XAxis", the XAxis of the plane. 
 <li> "YAxis", the YAxis of the plane defining the local Cartesian coordinate 
 system of the plane. 
 </ul>
 For example, if we consider the PellaRel.Foundation.Geom.GPlane plane that satisfies the equation 
     Ax + By + Cz + D = 0, 
 we obtain the following data:
 The normal direction (xn,yn,zn) where
    (xn,yn,zn) is the normalized direction of the vector(A,B,C)
    D = -P.(A,B,C) where P is any point belonging to the plane
 <ul>
 <li> O is the projection of the origin of the absolute Cartesian coordinate system on the plane, 
 <li> "XAxis" is given by the normalized projection of the "X axis" of the absolute cartesian  coordinate system on this plane. 
 <li> "YAxis" is perpendicular to XAxis and is the direction given by vector product of the direction of the normal to the plane by the normalized projection.
 <li> Direction is given by the vector product of "XAxis" by "YAxis".
 </ul>
 Note: When an algorithm is required to work on all Plane 
 variants, the Geom.GPlane class can be used in the description of its argument types (even for Plane instances which are not Geom.GPlane).
<p>
 See Also
    Geom.GPlane which provides conversions from objects of this type.
*/
public class GPln : System.IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until each P/Invoke call returns, so the finalizer
  /// cannot free the native plane in the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object; a wrapper built with cMemoryOwn
  /// false never deletes it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides who frees cPtr: pass true only when nothing else will delete that native
  /// object.
  /// </summary>
  public GPln(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GPln obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer rather than
    // the call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GPln() {
    // The finalizer only reaches native memory, since the owned resource is the native plane
    // itself.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already released, so the finalizer must not run Dispose again.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes an explicit Dispose against a concurrent one, so the ownership test and the
    // delete run as a single step.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a second Dispose, or the finalizer
          // after an explicit Dispose, can never delete the same native object twice.
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_GPln(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned it, so every later Dispose is a
        // no-op and a non-owning wrapper only forgets the pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/**
 * Constructs a default plane.
*/
  public GPln() : this(AnyCADPINVOKE.new_GPln__SWIG_0(), true) {
  }

/**
 * Creates a plane from its local coordinate system.
 *
 * @param theA3 - Local coordinate system. The XAxis of "theA3" defines the XAxis of the plane. The vector product of the direction of "theA3" with the XAxis of "theA3" defines the YAxis of the plane. The origin defines the location of the plane.
*/
  public GPln(GAx3 theA3) : this(AnyCADPINVOKE.new_GPln__SWIG_1(GAx3.getCPtr(theA3)), true) {
    // This check runs after this(...) has stored the returned pointer as owned, so if it throws,
    // the half-built wrapper's finalizer still releases a non-zero native plane.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

/**
 * Creates a plane from its origin "theP" and its normal direction "theV".
 *
 * @param theP - The location of the plane.
 * @param theV - The local Z direction of the plane. Warning Raises ConstructionError if "theV" is a null vector.
*/
  public GPln(GPnt theP, GDir theV) : this(AnyCADPINVOKE.new_GPln__SWIG_2(GPnt.getCPtr(theP), GDir.getCPtr(theV)), true) {
    // A null theV makes the native constructor raise ConstructionError, rethrown here as a managed
    // exception.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

/**
 * Constructs a plane from its cartesian equation : theA * X + theB * Y + theC * Z + theD = 0.0
 *
 * @param theA - A is the X coefficient of the plane's cartesian equation.
 * @param theB - B is the Y coefficient of the plane's cartesian equation.
 * @param theC - C is the Z coefficient of the plane's cartesian equation.
 * @param theD - D is the constant coefficient of the plane's cartesian equation.  Note: The normal direction of the plane is set to the normalized(A,B,C)
*/
  public GPln(double theA, double theB, double theC, double theD) : this(AnyCADPINVOKE.new_GPln__SWIG_3(theA, theB, theC, theD), true) {
  }

/**
 * Returns the coefficients of the plane's cartesian equation : theA * X + theB * Y + theC * Z + theD = 0.0.
*/
  public void Coefficients(ref double theA, ref double theB, ref double theC, ref double theD) {
    // Each ref argument receives one coefficient, and C# requires the caller to initialize all
    // four first. For a plane through (0, 0, 5) with normal +Z, D = -P.(A,B,C) gives A = 0, B = 0,
    // C = 1, D = -5.
    AnyCADPINVOKE.GPln_Coefficients(swigCPtr, ref theA, ref theB, ref theC, ref theD);
  }

/**
 * Changes the normal direction of this plane. Then the XAxis and the YAxis are recomputed. XAxis is normal to "theA1". In the same way, the Location of "theA1" is set to the location of the plane and the YAxis is recomputed with the cross product between the new direction and the XAxis.
*/
  public void SetAxis(GAx1 theA1) {
    AnyCADPINVOKE.GPln_SetAxis(swigCPtr, GAx1.getCPtr(theA1));
    // The new normal comes from theA1, and the X and Y axes are recomputed from it.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

/**
 * Modifies this plane by assigning "theLoc" to its origin.
*/
  public void SetLocation(GPnt theLoc) {
    AnyCADPINVOKE.GPln_SetLocation(swigCPtr, GPnt.getCPtr(theLoc));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

/**
 * Set the local coordinates system of a plane.
 *
 * @param theA3 - Local coordinate system. The XAxis of "theA3" defines the XAxis of the plane. The vector product of the direction of "theA3" with the XAxis of "theA3" defines the YAxis of the plane. The origin defines the location of the plane.  Raises ConstructionError if the "theA3" XDirection is not normal to "theA3" Direction.
*/
  public void SetPosition(GAx3 theA3) {
    // A theA3 whose X direction is not normal to its main direction raises ConstructionError,
    // surfaced by this check.
    AnyCADPINVOKE.GPln_SetPosition(swigCPtr, GAx3.getCPtr(theA3));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

/**
 * Reverses the U parametrization of the plane reversing the XAxis
*/
  public void UReverse() {
    AnyCADPINVOKE.GPln_UReverse(swigCPtr);
  }

/**
 * Reverses the V parametrization of the plane reversing the YAxis
*/
  public void VReverse() {
    AnyCADPINVOKE.GPln_VReverse(swigCPtr);
  }

/**
 * Returns true if the local coordinate system of the plane is right handed.
*/
  public bool Direct() {
    return AnyCADPINVOKE.GPln_Direct(swigCPtr);
  }

/**
 * Returns the local normal axis of the plane.
*/
  public GAx1 Axis() {
    // Wrapped with ownership false, so disposing or finalizing the returned axis never deletes the
    // native object it points to.
    return new GAx1(AnyCADPINVOKE.GPln_Axis(swigCPtr), false);
  }

/**
 * Returns the origin of the plane.
*/
  public GPnt Location() {
    return new GPnt(AnyCADPINVOKE.GPln_Location(swigCPtr), false);
  }

/**
 * Computes the coordinate system of the plane.  XAxis and YAxis are parallel to the plane. The YAxis is normal to the XAxis.
*/
  public GAx3 Position() {
    return new GAx3(AnyCADPINVOKE.GPln_Position(swigCPtr), false);
  }

/**
 * Returns the distance between a plane and a point.
*/
  public double Distance(GPnt theP) {
    // The native result is read first and discarded if a native exception is pending, so a thrown
    // call never returns a distance.
    double ret = AnyCADPINVOKE.GPln_Distance__SWIG_0(swigCPtr, GPnt.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 * Returns the distance between a plane and a line.
*/
  public double Distance(GLin theL) {
    double ret = AnyCADPINVOKE.GPln_Distance__SWIG_1(swigCPtr, GLin.getCPtr(theL));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 * Returns the distance between a plane and a plane.
*/
  public double Distance(GPln theOther) {
    double ret = AnyCADPINVOKE.GPln_Distance__SWIG_2(swigCPtr, GPln.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 * Returns the square distance between a plane and a point.
*/
  public double SquareDistance(GPnt theP) {
    // The square of Distance, avoiding a square root: a point 3 units from the plane gives 9.
    double ret = AnyCADPINVOKE.GPln_SquareDistance__SWIG_0(swigCPtr, GPnt.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 * Returns the square distance between a plane and a line.
*/
  public double SquareDistance(GLin theL) {
    double ret = AnyCADPINVOKE.GPln_SquareDistance__SWIG_1(swigCPtr, GLin.getCPtr(theL));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 * Returns the square distance between a plane and a plane.
*/
  public double SquareDistance(GPln theOther) {
    double ret = AnyCADPINVOKE.GPln_SquareDistance__SWIG_2(swigCPtr, GPln.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 * Returns the local X direction of the coordinate system of the plane.
*/
  public GAx1 XAxis() {
    // Unlike Axis, Location and Position, this result is owned, so disposing or finalizing the
    // returned GAx1 deletes its native object.
    return new GAx1(AnyCADPINVOKE.GPln_XAxis(swigCPtr), true);
  }

/**
 * Returns the local Y direction of the coordinate system of the plane.
*/
  public GAx1 YAxis() {
    return new GAx1(AnyCADPINVOKE.GPln_YAxis(swigCPtr), true);
  }

/**
 * Indicates if the point "theP" is within the linear tolerance "theLinearTolerance" from the plane.
*/
  public bool Contains(GPnt theP, double theLinearTolerance) {
    // theLinearTolerance is in the plane's length units; a point 0.001 off the plane is contained
    // with tolerance 0.01 but not with 0.0001.
    bool ret = AnyCADPINVOKE.GPln_Contains__SWIG_0(swigCPtr, GPnt.getCPtr(theP), theLinearTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 * Indicates if the line "theL" is within the following tolerances:  "theLinearTolerance" and "theAngularTolerance" from the plane.  Two tolerance criteria are used to test the distance between this plane and "theL".  The distance from the location "theL" to the plane has to be lower than "theLinearTolerance" and the normal direction to the plane has to be normal to the directrix of "theL" within the tolerance "theAngularTolerance".
*/
  public bool Contains(GLin theL, double theLinearTolerance, double theAngularTolerance) {
    // Both criteria must hold: the line's location within theLinearTolerance, and its direction
    // normal to the plane's normal within theAngularTolerance.
    bool ret = AnyCADPINVOKE.GPln_Contains__SWIG_1(swigCPtr, GLin.getCPtr(theL), theLinearTolerance, theAngularTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 * Performs the symmetrical transformation of a point with respect to the point "theP" which is the center of the symmetry.
*/
  public void Mirror(GPnt theP) {
    AnyCADPINVOKE.GPln_Mirror__SWIG_0(swigCPtr, GPnt.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

/**
 * Performs the symmetrical transformation of a point with respect to the point "theP" which is the center of the symmetry and returns the created plane.
*/
  public GPln Mirrored(GPnt theP) {
    // The result wrapper takes ownership before the pending-exception check, so a throw here
    // leaves the new native plane to be freed by that wrapper's finalizer.
    GPln ret = new GPln(AnyCADPINVOKE.GPln_Mirrored__SWIG_0(swigCPtr, GPnt.getCPtr(theP)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 * Performs the symmetrical transformation of a point with respect to an axis placement which is the axis of the symmetry.  The transformation is performed on the "XAxis", "YAxis" , and "Location" of the coordinate system of the plane. However, the "Direction" of the coordinate system is not changed since the symmetry is performed with a direct axis.
*/
  public void Mirror(GAx1 theA1) {
    // The plane's Direction is kept unchanged; only XAxis, YAxis and Location are mirrored.
    AnyCADPINVOKE.GPln_Mirror__SWIG_1(swigCPtr, GAx1.getCPtr(theA1));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

/**
 * Performs the symmetrical transformation of a point with respect to an axis placement which is the axis of the symmetry.  The transformation is performed on the "XAxis", "YAxis" , and "Location" of the coordinate system of the plane. However, the "Direction" of the coordinate system is not changed since the symmetry is performed with a direct axis.  Returns the created plane.
*/
  public GPln Mirrored(GAx1 theA1) {
    GPln ret = new GPln(AnyCADPINVOKE.GPln_Mirrored__SWIG_1(swigCPtr, GAx1.getCPtr(theA1)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 * Performs the symmetrical transformation of a point with respect to an axis placement which is the axis of the symmetry.  The transformation is performed on the "XAxis", "YAxis" , and "Location" of the coordinate system of the plane.  However, the "Direction" of the coordinate system is not changed since the symmetry is performed with a direct axis.
*/
  public void Mirror(GAx2 theA2) {
    // As with the GAx1 overload, the plane's Direction is kept and only XAxis, YAxis and Location
    // are mirrored.
    AnyCADPINVOKE.GPln_Mirror__SWIG_2(swigCPtr, GAx2.getCPtr(theA2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

/**
 * Performs the symmetrical transformation of a point with respect to an axis placement which is the axis of the symmetry. The transformation is performed on the "XAxis", "YAxis" , and "Location" of the coordinate system. However, the "Direction" of the coordinate system is not changed since the symmetry is performed with a direct axis  Returns the created plane.
*/
  public GPln Mirrored(GAx2 theA2) {
    GPln ret = new GPln(AnyCADPINVOKE.GPln_Mirrored__SWIG_2(swigCPtr, GAx2.getCPtr(theA2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 * Rotates a plane. "theA1" is the axis of the rotation. "theAng" is the angular value of the rotation in radians.
*/
  public void Rotate(GAx1 theA1, double theAng) {
    // theAng is in radians, so a quarter turn is Math.PI / 2, not 90.
    AnyCADPINVOKE.GPln_Rotate(swigCPtr, GAx1.getCPtr(theA1), theAng);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

/**
 * Rotates a plane. "theA1" is the axis of the rotation. "theAng" is the angular value of the rotation in radians. Returns the created plane.
*/
  public GPln Rotated(GAx1 theA1, double theAng) {
    GPln ret = new GPln(AnyCADPINVOKE.GPln_Rotated(swigCPtr, GAx1.getCPtr(theA1), theAng), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 * Scales a plane. "theS" is the scaling value applied to the plane if "theS" < 0. the direction of the normal is changed.
*/
  public void Scale(GPnt theP, double theS) {
    // A negative theS reverses the normal direction, as the comment above states.
    AnyCADPINVOKE.GPln_Scale(swigCPtr, GPnt.getCPtr(theP), theS);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

/**
 * Scales a plane. "theS" is the scaling value applied to the plane.
*/
  public GPln Scaled(GPnt theP, double theS) {
    GPln ret = new GPln(AnyCADPINVOKE.GPln_Scaled(swigCPtr, GPnt.getCPtr(theP), theS), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 * Transformation of an axis placement with a 3D transformation "theT". "theT" can have a negative scale value. In this case the direction of the "Z" of the plane is reversed. This is not done for the "XAxis" "YAxis".  if "theT" is a gp_Trsf which inverts the local coordinate system  ( for example a mirror) the gp::Y direction of the coordinate system is reversed in order to respect the right hand coordinate system convention. As a consequence of these operations the "XAxis" and the "YAxis" defining the coordinate system of the plane may not be modified by this transformation.
*/
  public void Transform(GTrsf theT) {
    // With a transformation that inverts the local system, the Y direction is reversed to keep the
    // system right-handed, so XAxis and YAxis may come out unchanged.
    AnyCADPINVOKE.GPln_Transform(swigCPtr, GTrsf.getCPtr(theT));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

/**
 * Transformation of an axis placement with a 3D transformation "theT". "theT" can have a negative scale value. In this case the direction of the "Z" of the plane is reversed. This is not done for the "XAxis" "YAxis". Returns the created plane.  if "theT" is a gp_Trsf which inverts the local coordinate system ( for example a mirror) the gp::Y direction of the coordinate system is reversed in order to respect the right hand coordinate system convention. As a consequence of these operations the "XAxis" and the "YAxis" defining the coordinate system of the plane may not be modified by this transformation.
*/
  public GPln Transformed(GTrsf theT) {
    GPln ret = new GPln(AnyCADPINVOKE.GPln_Transformed(swigCPtr, GTrsf.getCPtr(theT)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 * Translates a plane in the direction of the vector "theV". The magnitude of the translation is the vector's magnitude.
*/
  public void Translate(GVec theV) {
    // The whole plane moves by theV: a plane through (0, 0, 5) moved by (0, 0, 2) passes through
    // (0, 0, 7).
    AnyCADPINVOKE.GPln_Translate__SWIG_0(swigCPtr, GVec.getCPtr(theV));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

/**
 * Translates a plane in the direction of the vector "theV". The magnitude of the translation is the vector's magnitude. Returns the created plane.
*/
  public GPln Translated(GVec theV) {
    GPln ret = new GPln(AnyCADPINVOKE.GPln_Translated__SWIG_0(swigCPtr, GVec.getCPtr(theV)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
 * Translates a plane from the point "theP1" to the point "theP2"
*/
  public void Translate(GPnt theP1, GPnt theP2) {
    // The translation vector is theP2 minus theP1: from (1, 0, 0) to (1, 0, 3) moves the plane by
    // (0, 0, 3).
    AnyCADPINVOKE.GPln_Translate__SWIG_1(swigCPtr, GPnt.getCPtr(theP1), GPnt.getCPtr(theP2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

/**
 * Translates a plane from the point "theP1" to the point "theP2". Returns the created plane.
*/
  public GPln Translated(GPnt theP1, GPnt theP2) {
    GPln ret = new GPln(AnyCADPINVOKE.GPln_Translated__SWIG_1(swigCPtr, GPnt.getCPtr(theP1), GPnt.getCPtr(theP2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
