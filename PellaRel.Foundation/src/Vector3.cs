/*
 * Wraps a native three-component float vector whose x, y and z live on the native side, so each
 * property read or write is a native call. Around the forwarded methods sit factories that narrow
 * double geometry types to float, colour helpers that scale bytes into 0..1, and clone-first
 * operators that never change their operands. Equality is tolerance-based. Ownership follows the
 * matrix wrappers: an owning wrapper deletes its native vector once, then zeroes the handle.
 */
namespace PellaRel.Foundation {
    using System;
    using System.Runtime.InteropServices;
    public class Vector3 : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Makes three separate native writes, reading each value through val's getter first, so
    /// passing this itself gives back the same values.
    /// </summary>
    public void Copy(Vector3 val)
    {
      this.x = val.x;
      this.y = val.y;
      this.z= val.z;
    }

    /// <summary>
    /// Shared instances: add, normalize or the x setter on them change them for every reader, so
    /// clone before mutating.
    /// </summary>
    public static readonly Vector3 Zero = new Vector3( 0.0f );
    [System.Obsolete("Property Red is Obsoleted, please use ColorTable instead.")]
    public static readonly Vector3 Red = new Vector3( 1.0f ,0,0);
    [System.Obsolete("Property Green is Obsoleted, please use ColorTable instead.")]
    public static readonly Vector3 Green = new Vector3( 0.0f ,1.0f,0);
    [System.Obsolete("Property Blue is Obsoleted, please use ColorTable instead.")]
    public static readonly Vector3 Blue = new Vector3( 0.0f ,0,1.0f);

    [System.Obsolete("Property LightGray is Obsoleted, please use ColorTable instead.")]
    public static readonly Vector3 LightGray = new Vector3( 0.85f );
    public static readonly Vector3 UNIT_X = new Vector3( 1,0,0 );
    public static readonly Vector3 UNIT_Y = new Vector3( 0,1,0 );
    public static readonly Vector3 UNIT_Z = new Vector3( 0,0,1 );

    /// <summary>
    /// Each double is narrowed to float, so 0.1 becomes the nearest float and 16777217.0 becomes
    /// 16777216.
    /// </summary>
    public static  Vector3 From( double x, double y, double z )
    {
      return new Vector3( (float)x ,(float)y ,(float)z );
    }

    /// <summary>
    /// Divides each byte by 255, so r = 128 gives about 0.502 and r = 255 gives exactly 1.
    /// </summary>
    public static Vector3 ColorFromRGB( byte r ,byte g ,byte b )
    {
      return new Vector3((float)r /255.0f,(float)g/255.0f,(float)b/255.0f);
    }

    /// <summary>
    /// Eg :0x969696
    /// </summary>
    public static Vector3 ColorFromHex( uint hex  )
    {
      // Bits 16–23 give x, bits 8–15 give y and bits 0–7 give z, each divided by 255, and higher
      // bits are dropped. For 0xFF8000, x = 1, y = 128/255 ≈ 0.502 and z = 0. The initializer sets
      // each component through a native setter after the default constructor runs.
      return new Vector3(){x = (((uint) (hex) >> 16 & 0xFF) / 255.0f) ,
         y =(((uint) (hex) >> 8 & 0xFF) / 255.0f) ,z = (((uint) (hex) & 0xFF) / 255.0f)
      };
    }
    public static  Vector3 From( GPnt pt )
    {
      return new Vector3( (float)pt.X() ,(float)pt.Y() ,(float)pt.Z());
    }

    /// <summary>
    /// Reads get(3,0), get(3,1) and get(3,2), which are the last values on the first three lines of
    /// Matrix4.ToString.
    /// </summary>
    public static Vector3 GetPosition( Matrix4 m ) {
      return new Vector3(m.get(3, 0), m.get(3, 1), m.get(3, 2));
    }
    /// <summary>
    /// Reads the same elements as the float overload, narrowing each from double.
    /// </summary>
    public static Vector3 GetPosition( Matrix4d m ) {
      return new Vector3((float)m.get(3, 0), (float)m.get(3, 1), (float)m.get(3, 2));
    }

    /// <summary>
    /// The components are read natively and passed as floats to the geometry constructor; ToVec and
    /// ToDir work the same way.
    /// </summary>
    public GPnt ToPnt(){
      return  new GPnt(x,y,z);
    }
    public GVec ToVec(){
      return  new GVec(x,y,z);
    }
    public GDir ToDir(){
      return  new GDir(x,y,z);
    }
    public static  Vector3 From( GXYZ pt )
    {
      return new Vector3( (float)pt.X() ,(float)pt.Y() ,(float)pt.Z());
    }

    public static  Vector3 From(  GDir dir  )
    {
      return new Vector3( (float)dir.X() , (float)dir.Y() , (float)dir.Z() );
    }
    public static  Vector3 From( GVec vec  )
    {
      return new Vector3( (float)vec.X() ,(float)vec.Y() ,(float)vec.Z() );
    }

    /// <summary>
    /// Clones a and applies b to the copy, the same path as Matrix4 * Vector3, so v * m equals m *
    /// v.
    /// </summary>
    public static  Vector3 operator *( Vector3 a ,  Matrix4 b  )
    {
      var v = a.clone();
      v.applyMatrix4( b );
      return v;
    }
    public static  Vector3 operator *( Vector3 a ,  Matrix4d b  )
    {
      var v = a.clone();
      v.applyMatrix4d( b );
      return v;
    }
    public static  Vector3 operator *( Vector3 a , float scalar )
    {
      var v = a.clone();
      v.multiplyScalar( scalar );
      return v;
    }

    /// <summary>
    /// The scalar is narrowed to float before scaling, so 1e-50 becomes 0.
    /// </summary>
    public static  Vector3 operator *( Vector3 a ,  double scalar  )
    {
      var v = a.clone();
      v.multiplyScalar( (float)scalar );
      return v;
    }

    /// <summary>
    /// Both + and - clone a first, so neither operand is modified and the result is a new owning
    /// vector.
    /// </summary>
    public static  Vector3 operator +( Vector3 a , Vector3 b )
    {
      var v = a.clone();
      v.add(b);
      return v;
    }
    public static  Vector3 operator -( Vector3 a , Vector3 b )
    {
      var v = a.clone();
      v.sub(b);
      return v;
    }

    /// <summary>
    /// Builds a new vector from three native reads instead of cloning.
    /// </summary>
    public static Vector3 operator -( Vector3 a )
    {
      return new Vector3(- a.x , -a.y ,-a.z);
    }

    /// <summary>
    /// Hashes a text form of the components plus a, formatted with the current culture.
    /// </summary>
    public static int GetHashCode( Vector3 v ,float a )
    {
      return string.Format("{0}-{1}-{2}-{3}",v.x , v.y , v.z , a).GetHashCode();
    }
    /// <summary>
    /// Uses an absolute tolerance of 1e-5 per component: (1, 2, 3) and (1.000005, 2, 3) compare
    /// equal, but a gap of 0.0001 does not. Being static, it leaves instance Equals untouched.
    /// </summary>
    public static bool Equals(Vector3 a , Vector3 b )
    {
      return Math.Abs(a.x - b.x) < 1e-05f && Math.Abs(a.y - b.y) < 1e-05f && Math.Abs(a.z - b.z) < 1e-05f;
    }
    /// <summary>
    /// Joins the components with hyphens, so negative values produce doubled separators such as
    /// 1--2-3.
    /// </summary>
    public static string FormatString( Vector3 v )
    {
      return string.Format( "{0}-{1}-{2}" , v.x , v.y ,v.z ) ;
    }
    public override string ToString()
    {
      return string.Format( "{0} {1} {2}" , x , y , z );
    }



    /// <summary>
    /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. Every
    /// other constructor comes through here with true.
    /// </summary>
    public Vector3(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null vector becomes a zero handle for the native call rather than a managed exception.
    /// </summary>
    public static HandleRef getCPtr(Vector3 obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Vector3() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Ownership is cleared before delete_Vector3 and the handle is zeroed after, so a second
    /// Dispose or a later finalizer does nothing; the lock serialises concurrent calls.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            AnyCADPINVOKE.delete_Vector3(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
  public Vector3() : this(AnyCADPINVOKE.new_Vector3__SWIG_0(), true) {
  }

  public Vector3(float scalar) : this(AnyCADPINVOKE.new_Vector3__SWIG_1(scalar), true) {
  }

  public Vector3(float a, float b, float c) : this(AnyCADPINVOKE.new_Vector3__SWIG_2(a, b, c), true) {
  }

    /// <summary>
    /// No managed field backs x, y or z; each get or set is one native call on the handle.
    /// </summary>
    public float x {
      set {
        AnyCADPINVOKE.Vector3_x_set(swigCPtr, value);
      } 
      get {
        return AnyCADPINVOKE.Vector3_x_get(swigCPtr);
      } 
    }
    
    public float y {
      set {
        AnyCADPINVOKE.Vector3_y_set(swigCPtr, value);
      } 
      get {
        return AnyCADPINVOKE.Vector3_y_get(swigCPtr);
      } 
    }
    
    public float z {
      set {
        AnyCADPINVOKE.Vector3_z_set(swigCPtr, value);
      } 
      get {
        return AnyCADPINVOKE.Vector3_z_get(swigCPtr);
      } 
    }

    /// <summary>
    /// Returns an independent owning copy, which every operator above relies on to leave its inputs
    /// unchanged.
    /// </summary>
    public Vector3 clone() {
      return new Vector3(AnyCADPINVOKE.Vector3_clone(swigCPtr), true);
    }

    /// <summary>
    /// add and sub change this vector in place and rethrow any exception the native call left
    /// pending.
    /// </summary>
    public void add(Vector3 v) {
      AnyCADPINVOKE.Vector3_add(swigCPtr, Vector3.getCPtr(v));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }

    public void sub(Vector3 v) {
      AnyCADPINVOKE.Vector3_sub(swigCPtr, Vector3.getCPtr(v));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }

    public void applyMatrix4(Matrix4 trf) {
      AnyCADPINVOKE.Vector3_applyMatrix4(swigCPtr, Matrix4.getCPtr(trf));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }

    public void applyMatrix4d( Matrix4d trf) {
      AnyCADPINVOKE.Vector3_applyMatrix4d(swigCPtr, Matrix4d.getCPtr(trf));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }

    public void multiplyScalar(float scalar) {
      AnyCADPINVOKE.Vector3_multiplyScalar(swigCPtr, scalar);
    }

    /// <summary>
    /// normalize changes this vector, while normalized returns a new owning one; the native layer
    /// decides the result for a zero-length vector.
    /// </summary>
    public void normalize() {
      AnyCADPINVOKE.Vector3_normalize(swigCPtr);
    }

    public Vector3 normalized() {
      return new Vector3(AnyCADPINVOKE.Vector3_normalized(swigCPtr), true);
    }

    public float length() {
      return AnyCADPINVOKE.Vector3_length(swigCPtr);
    }

    public float distanceTo(Vector3 v) {
      float ret = AnyCADPINVOKE.Vector3_distanceTo(swigCPtr, Vector3.getCPtr(v));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public float angleTo(Vector3 v) {
      float ret = AnyCADPINVOKE.Vector3_angleTo(swigCPtr, Vector3.getCPtr(v));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// ref_ has a trailing underscore because ref is a C# keyword; it goes to the native routine as
    /// the third handle.
    /// </summary>
    public float orientedAngle(Vector3 v, Vector3 ref_) {
      float ret = AnyCADPINVOKE.Vector3_orientedAngle(swigCPtr, Vector3.getCPtr(v), Vector3.getCPtr(ref_));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public float dot(Vector3 v) {
      float ret = AnyCADPINVOKE.Vector3_dot(swigCPtr, Vector3.getCPtr(v));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The result is wrapped as owning before the pending-exception check, so a throw leaves it to
    /// the finalizer.
    /// </summary>
    public Vector3 cross(Vector3 v) {
      Vector3 ret = new Vector3(AnyCADPINVOKE.Vector3_cross(swigCPtr, Vector3.getCPtr(v)), true);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
