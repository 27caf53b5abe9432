/*
 * Compares two native point clouds within a tolerance. The setters pass each PointCloud's derived
 * handle to native code, and Perform runs the comparison and reports the outcome as a bool.
 * Results are read back as one set of hit indices per cloud and a count. Only the two point-cloud
 * setters check for a pending native exception.
 */
namespace PellaRel.Foundation
{
    using System;
    using System.Runtime.InteropServices;

    public class PointCloudComparer : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        public PointCloudComparer(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(PointCloudComparer obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~PointCloudComparer() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        AnyCADPINVOKE.delete_PointCloudComparer(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public PointCloudComparer() : this(AnyCADPINVOKE.new_PointCloudComparer(), true) {
        }

        public float GetTolerance() {
            return AnyCADPINVOKE.PointCloudComparer_GetTolerance(swigCPtr);
        }

        public void SetTolerance(float val) {
            AnyCADPINVOKE.PointCloudComparer_SetTolerance(swigCPtr, val);
        }

        public Uint32Set GetHitOn1() {
            // Ownership is false, so disposing this wrapper never deletes the native set, which
            // stays owned by the comparer.
            return new Uint32Set(AnyCADPINVOKE.PointCloudComparer_GetHitOn1(swigCPtr), false);
        }

        public Uint32Set GetHitOn2() {
            return new Uint32Set(AnyCADPINVOKE.PointCloudComparer_GetHitOn2(swigCPtr), false);
        }

        public void SetPointCloud1(PointCloud pc1) {
            // Uses PointCloud.getCPtr, which gives the derived pointer rather than the base scene
            // node handle.
            AnyCADPINVOKE.PointCloudComparer_SetPointCloud1(swigCPtr, PointCloud.getCPtr(pc1));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetPointCloud2(PointCloud pc2) {
            AnyCADPINVOKE.PointCloudComparer_SetPointCloud2(swigCPtr, PointCloud.getCPtr(pc2));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// There is no pending-exception check here, so this method does not rethrow a native
        /// error.
        /// </summary>
        public bool Perform() {
            return AnyCADPINVOKE.PointCloudComparer_Perform(swigCPtr);
        }

        public uint GetCount() {
            return AnyCADPINVOKE.PointCloudComparer_GetCount(swigCPtr);
        }
    }
}
