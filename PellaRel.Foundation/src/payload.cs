/*
 * Wraps a native viewer, a 2D window node and a wire explorer in managed classes that hold a
 * native handle and forward each call through the P/Invoke binding class. Each class keeps a
 * HandleRef and an ownership flag. When the flag is set, Dispose or the finalizer deletes the
 * native object once and then zeroes the handle, so any later disposal does nothing. Most
 * forwarding methods make the native call, then check for a pending native exception and rethrow
 * it before returning. Native pointers that come back are wrapped in new managed objects, and the
 * ownership argument decides which wrapper frees them.
 */
namespace PellaRel.Foundation {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed handle to a native viewer. The cMemoryOwn argument decides whether disposing this
    /// object deletes the native viewer or only forgets it.
    /// </summary>
    public class Viewer : global::System.IDisposable {
        /// <summary>
        /// The HandleRef names this instance as its wrapper, so the garbage collector keeps the
        /// instance alive until any native call using it returns. After disposal it holds a zero
        /// pointer, and later calls pass that zero to native code.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True only while this wrapper is responsible for deleting the native viewer. It is
        /// cleared before the delete so that a repeated Dispose cannot delete twice.
        /// </summary>
        private bool swigCMemOwnBase;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Viewer(global::System.IntPtr cPtr, bool cMemoryOwn) {
            // The pointer is not validated. A zero cPtr gives a wrapper whose every call forwards
            // a zero pointer.
            swigCMemOwnBase = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(Viewer obj) {
            // A null wrapper becomes a zero-pointer HandleRef, so methods that take a Viewer
            // argument pass a native null instead of throwing in managed code.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~Viewer() {
            // Runs only if Dispose was never called, because Dispose suppresses finalization.
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // After explicit disposal the handle is already zero, so finalizing would do nothing
            // and is skipped.
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing argument is not consulted here, so explicit disposal and finalization
        /// follow the same path. Overrides must call this to release the viewer's own pointer.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            // Locking the instance makes the check-and-delete sequence atomic, so two threads
            // calling Dispose cannot both see a nonzero handle and delete twice.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwnBase) {
                        // The flag is cleared before the native delete, so even if the delete
                        // throws, a later Dispose will not try again.
                        swigCMemOwnBase = false;
                        AnyCADPINVOKE.delete_Viewer(swigCPtr);
                    }
                    // The handle is zeroed whether or not this wrapper owned the object, so a
                    // non-owning wrapper also stops referring to it.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }
        }

        public uint GetUuid() {
            uint ret = AnyCADPINVOKE.Viewer_GetUuid(swigCPtr);
            // Any exception the native side recorded during the call is rethrown here as a managed
            // exception, and the value read above is discarded. Every instance method below that
            // checks Pending follows this order: call first, then check.
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// 视图宽度
        /// </summary>
        public uint GetWidth() {
            uint ret = AnyCADPINVOKE.Viewer_GetWidth(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// 视图高度
        /// </summary>
        public uint GetHeight() {
            uint ret = AnyCADPINVOKE.Viewer_GetHeight(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// 获取相机缩放系数
        /// </summary>
        public float GetZoomFactor() {
            float ret = AnyCADPINVOKE.Viewer_GetZoomFactor(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// 设置相机缩放系数
        /// </summary>
        public void SetZoomFactor(float val) {
            // The managed side checks no range. Zero, negative or NaN values reach native code
            // unchanged.
            AnyCADPINVOKE.Viewer_SetZoomFactor(swigCPtr, val);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 获取刷新速率 约60fps
        /// </summary>
        public float GetFPS() {
            float ret = AnyCADPINVOKE.Viewer_GetFPS(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// 设置刷新速率
        /// </summary>
        public void SetFPS(float val) {
            // Like the zoom factor, the rate goes to native code unchecked.
            AnyCADPINVOKE.Viewer_SetFPS(swigCPtr, val);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetViewMode2D() {
            bool ret = AnyCADPINVOKE.Viewer_GetViewMode2D(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// 设置视图页面，在2D视图页面下，3D节点变换无效
        /// </summary>
        public void SetViewMode2D(bool val) {
            // Only the flag is forwarded. Any handling of 3D node transforms in 2D mode happens on
            // the native side.
            AnyCADPINVOKE.Viewer_SetViewMode2D(swigCPtr, val);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 获取相机控制器
        /// </summary>
        public CameraDriver GetCameraDriver() {
            global::System.IntPtr cPtr = AnyCADPINVOKE.Viewer_GetCameraDriver(swigCPtr);
            // A zero pointer yields null. Otherwise the wrapper is created with ownership set, so
            // disposing the returned driver releases it through that wrapper, not through this
            // viewer.
            CameraDriver ret = (cPtr == global::System.IntPtr.Zero) ? null : new CameraDriver(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// 设置相机控制器
        /// </summary>
        public void SetCameraDriver(global::PellaRel.Foundation.CameraDriver val) {
            // A null driver is passed as a zero pointer through getCPtr.
            AnyCADPINVOKE.Viewer_SetCameraDriver(swigCPtr, global::PellaRel.Foundation.CameraDriver.getCPtr(val));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void Destroy() {
            // Native teardown runs without touching swigCPtr or the ownership flag, so Dispose
            // still performs its own delete afterwards.
            AnyCADPINVOKE.Viewer_Destroy(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 清除所有场景节点
        /// </summary>
        public void Clear() {
            AnyCADPINVOKE.Viewer_Clear(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 设置文档模型
        /// </summary>
        public void SetDocument(global::PellaRel.Foundation.Document doc) {
            // A null document is forwarded as a zero pointer.
            AnyCADPINVOKE.Viewer_SetDocument(swigCPtr, global::PellaRel.Foundation.Document.getCPtr(doc));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 获取文档模型
        /// </summary>
        public Document GetDocument() {
            global::System.IntPtr cPtr = AnyCADPINVOKE.Viewer_GetDocument(swigCPtr);
            // Each call builds a new owning wrapper, so two results are never the same managed
            // object and cannot be compared by reference.
            Document ret = (cPtr == global::System.IntPtr.Zero) ? null : new Document(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// 设置文档视图ID，相机控制器会根据视图ID获取视图的信息包括视图方向，位置等
        /// </summary>
        public void SetViewId(ObjectId viewId) {
            AnyCADPINVOKE.Viewer_SetViewId(swigCPtr, ObjectId.getCPtr(viewId));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 获取文档视图ID
        /// </summary>
        public ObjectId GetViewId() {
            // There is no zero check, so this always returns a non-null ObjectId that owns
            // whatever pointer native code returned.
            global::PellaRel.Foundation.ObjectId ret = new global::PellaRel.Foundation.ObjectId(AnyCADPINVOKE.Viewer_GetViewId(swigCPtr), true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void PushEditMode(string name, global::PellaRel.Foundation.Editor editor) {
            // The mode name is marshalled as a string, and a null editor is passed as a zero
            // pointer.
            AnyCADPINVOKE.Viewer_PushEditMode(swigCPtr, name, Editor.getCPtr(editor));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool PopEditMode() {
            // Returns the native result unchanged. The meaning of false is decided on the native
            // side.
            bool ret = AnyCADPINVOKE.Viewer_PopEditMode(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void PushEditor(global::PellaRel.Foundation.Editor editor, bool bClearOld) {
            // bClearOld is forwarded as given, together with the editor pointer, which is zero
            // when editor is null.
            AnyCADPINVOKE.Viewer_PushEditor(swigCPtr, Editor.getCPtr(editor), bClearOld);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 获取当前的激活编辑器
        /// </summary>
        public Editor GetEditor() {
            global::System.IntPtr cPtr = AnyCADPINVOKE.Viewer_GetEditor(swigCPtr);
            // Returns null when the native side reports no editor. Otherwise it returns a new
            // owning wrapper on every call.
            Editor ret = (cPtr == global::System.IntPtr.Zero) ? null : new Editor(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void ClearEditor() {
            AnyCADPINVOKE.Viewer_ClearEditor(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// UpdateThread 更新线程的方法
        /// 刷新的时间，相机的图形动画时间等全部以GetTimeTicks返回的时间为准
        /// </summary>
        public virtual float GetTimeTicks() {
            // Virtual, so a subclass can change what managed callers see. The base version simply
            // reads the native tick value.
            float ret = AnyCADPINVOKE.Viewer_GetTimeTicks(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// 视图的刷新线程回调，在此回调中进行刷新，并更新GetTimeTicks返回的时间
        /// </summary>
        public virtual void OnTime(float timeTick) {
            // Forwards the tick to native code. The doc comment describes this as the refresh
            // callback that advances the time GetTimeTicks reports.
            AnyCADPINVOKE.Viewer_OnTime(swigCPtr, timeTick);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 视图初始化，只调用一次
        /// </summary>
        public virtual void Run(GuiRenderer gui) {
            // Passes the GUI renderer pointer, or zero for null, to native initialization.
            AnyCADPINVOKE.Viewer_Run(swigCPtr, GuiRenderer.getCPtr(gui));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 处理交互事件
        /// </summary>
        public virtual bool ProcessEvent(GuiRenderer gui) {
            // Returns whether native code handled the event. The renderer is forwarded the same
            // way as in Run.
            bool ret = AnyCADPINVOKE.Viewer_ProcessEvent(swigCPtr, GuiRenderer.getCPtr(gui));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// 视图刷新，当2D页面的视图激活后，这个方法总是返回1，3D视图只要执行一次，变化了才会返回
        /// </summary>
        public int Redraw(float timeTick, bool force) {
            // The two Redraw overloads call separate native entry points. The returned int comes
            // straight from native code.
            int ret = AnyCADPINVOKE.Viewer_Redraw__SWIG_0(swigCPtr, timeTick, force);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Redraw(float timeTick) {
            // Omits force entirely, so the native entry point decides how this case behaves.
            int ret = AnyCADPINVOKE.Viewer_Redraw__SWIG_1(swigCPtr, timeTick);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// 绘制时机不确定，调用刷新来设置场景已经改变
        /// </summary>
        public void RequestUpdate(EnumUpdateFlags flag) {
            // The enum is passed as its underlying integer value.
            AnyCADPINVOKE.Viewer_RequestUpdate(swigCPtr, (int)flag);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 获取视图内容
        /// </summary>
        public global::PellaRel.Foundation.ViewContext GetContext() {
            global::System.IntPtr cPtr = AnyCADPINVOKE.Viewer_GetContext(swigCPtr);
            // Created with ownership false, so disposing the returned context never deletes the
            // native context. Its lifetime stays with the native side.
            global::PellaRel.Foundation.ViewContext ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::PellaRel.Foundation.ViewContext(cPtr, false);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// 缩放场景
        /// </summary>
        public void ZoomToExtend(float ratio) {
            // Passes the ratio unchecked. The overload below uses a different native entry point
            // with no ratio.
            AnyCADPINVOKE.Viewer_ZoomToExtend__SWIG_0(swigCPtr, ratio);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 缩放场景
        /// </summary>
        public void ZoomToExtend() {
            // Delegates to the ratio-less native overload rather than calling the method above
            // with a chosen value.
            AnyCADPINVOKE.Viewer_ZoomToExtend__SWIG_1(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 缩放包围盒
        /// </summary>
        public void ZoomToBox(global::PellaRel.Foundation.AABox bbox, float ratio) {
            // A null box is forwarded as a zero pointer along with the ratio.
            AnyCADPINVOKE.Viewer_ZoomToBox(swigCPtr, global::PellaRel.Foundation.AABox.getCPtr(bbox), ratio);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 截图，失败返回NULL
        /// </summary>
        public virtual ScreenShot CreateScreenShot() {
            global::System.IntPtr cPtr = AnyCADPINVOKE.Viewer_CreateScreenShot(swigCPtr);
            // A failed capture gives a zero pointer and therefore null. A successful one gives an
            // owning wrapper that the caller should dispose.
            global::PellaRel.Foundation.ScreenShot ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::PellaRel.Foundation.ScreenShot(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// 设置背景色
        /// </summary>
        public void SetBackgroundColor(global::PellaRel.Foundation.Vector4 clr) {
            // The color is passed as a Vector4 pointer. A null value becomes zero.
            AnyCADPINVOKE.Viewer_SetBackgroundColor(swigCPtr, global::PellaRel.Foundation.Vector4.getCPtr(clr));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 设置背景
        /// </summary>
        public void SetBackground(Background background) {
            // A null background is forwarded as a zero pointer.
            AnyCADPINVOKE.Viewer_SetBackground(swigCPtr, Background.getCPtr(background));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 获取背景
        /// </summary>
        public Background GetBackground() {
            global::System.IntPtr cPtr = AnyCADPINVOKE.Viewer_GetBackground(swigCPtr);
            // Each call wraps the returned pointer in a new owning Background, or returns null
            // when it is zero.
            Background ret = (cPtr == global::System.IntPtr.Zero) ? null : new Background(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// 将坐标网格应用到3D视图中，不能应用到2D视图中
        /// </summary>
        public void SetCoordinateGrid(CoordinateGridWidget grid) {
            // A null grid is forwarded as a zero pointer.
            AnyCADPINVOKE.Viewer_SetCoordinateGrid(swigCPtr, CoordinateGridWidget.getCPtr(grid));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 获取坐标网格，不能应用到2D视图中
        /// </summary>
        public CoordinateGridWidget GetCoordinateGrid() {
            global::System.IntPtr cPtr = AnyCADPINVOKE.Viewer_GetCoordinateGrid(swigCPtr);
            // Returns null when no grid is set on the native side. Otherwise it returns a new
            // owning wrapper.
            CoordinateGridWidget ret = (cPtr == global::System.IntPtr.Zero) ? null : new CoordinateGridWidget(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// 显示/隐藏坐标网格
        /// </summary>
        public void ShowCoordinateGrid(bool bShow) {
            // Only the visibility flag is forwarded. The grid object itself is not touched from
            // managed code.
            AnyCADPINVOKE.Viewer_ShowCoordinateGrid(swigCPtr, bShow);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 设置坐标构件，不能应用到2D视图中
        /// </summary>
        public void SetCoordinateWidget(EnumViewCoordinateType type) {
            // The enum is passed as its integer value.
            AnyCADPINVOKE.Viewer_SetCoordinateWidget(swigCPtr, (int)type);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 获取坐标构件，不能应用到2D视图中
        /// </summary>
        public EnumViewCoordinateType GetCoordinateWidget() {
            // Casting the native integer back to the enum never fails in C#, so a value the enum
            // does not define comes back as an unnamed enum value.
            EnumViewCoordinateType ret = (EnumViewCoordinateType)AnyCADPINVOKE.Viewer_GetCoordinateWidget(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// 设置坐标构件的位置，不能应用到2D视图中
        /// </summary>
        public void SetCoordinateWidgetPosition(byte position) {
            // The raw byte is forwarded without mapping, so its meaning is whatever native code
            // assigns to it.
            AnyCADPINVOKE.Viewer_SetCoordinateWidgetPosition(swigCPtr, position);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 设置坐标文字，不能应用到2D视图中
        /// </summary>
        public void SetCoordinateWidgetText(string textX, string textY, string textZ) {
            // The three axis labels are marshalled as strings in X, Y, Z order.
            AnyCADPINVOKE.Viewer_SetCoordinateWidgetText(swigCPtr, textX, textY, textZ);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 设置数字标尺
        /// </summary>
        public void SetRulerWidget(global::PellaRel.Foundation.EnumRulerWidgetType type) {
            // The enum is passed as its integer value.
            AnyCADPINVOKE.Viewer_SetRulerWidget(swigCPtr, (int)type);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 屏幕坐标转世界坐标
        /// </summary>
        public global::PellaRel.Foundation.Vector3 ScreenPointToWorldPoint(uint x, uint y, float z) {
            // There is no zero check. The result is always a new owning Vector3 built from the
            // native return.
            global::PellaRel.Foundation.Vector3 ret = new global::PellaRel.Foundation.Vector3(AnyCADPINVOKE.Viewer_ScreenPointToWorldPoint(swigCPtr, x, y, z), true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// 世界坐标转屏幕坐标
        /// </summary>
        public global::PellaRel.Foundation.Vector3 WorldPointToSceenPoint(global::PellaRel.Foundation.Vector3 pt) {
            // The input point is passed by pointer, and a null point becomes zero. The result is a
            // new owning Vector3.
            global::PellaRel.Foundation.Vector3 ret = new global::PellaRel.Foundation.Vector3(AnyCADPINVOKE.Viewer_WorldPointToSceenPoint(swigCPtr, global::PellaRel.Foundation.Vector3.getCPtr(pt)), true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// 窗口位置转射线
        /// </summary>
        public global::PellaRel.Foundation.Ray WindowPointToRay(uint x, uint y) {
            // Window coordinates are unsigned, so negative positions cannot be expressed. The ray
            // returned is always a new owning wrapper.
            global::PellaRel.Foundation.Ray ret = new global::PellaRel.Foundation.Ray(AnyCADPINVOKE.Viewer_WindowPointToRay(swigCPtr, x, y), true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetStandardView(global::PellaRel.Foundation.EnumStandardView view, bool bAnimation) {
            // The view enum is sent as an integer together with the animation flag.
            AnyCADPINVOKE.Viewer_SetStandardView__SWIG_0(swigCPtr, (int)view, bAnimation);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetStandardView(global::PellaRel.Foundation.EnumStandardView view) {
            // Uses the separate native overload that takes no animation flag.
            AnyCADPINVOKE.Viewer_SetStandardView__SWIG_1(swigCPtr, (int)view);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 视图对准目标点
        /// </summary>
        public void LookAt(Vector3 target, Vector3 dir, Vector3 up, bool bAnimation) {
            // Target, direction and up vectors are passed in that order. A null vector is
            // forwarded as a zero pointer.
            AnyCADPINVOKE.Viewer_LookAt(swigCPtr, Vector3.getCPtr(target), Vector3.getCPtr(dir), Vector3.getCPtr(up), bAnimation);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 重新载入配置
        /// </summary>
        public void ReloadSettings() {
            // Takes no arguments and forwards straight to native code.
            AnyCADPINVOKE.Viewer_ReloadSettings(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void OnResized(uint width, uint height) {
            // Virtual so that a subclass can intercept resize notifications before or instead of
            // forwarding them.
            AnyCADPINVOKE.Viewer_OnResized(swigCPtr, width, height);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void OnDocumentChanged(global::PellaRel.Foundation.DocumentEventArgs args) {
            // Passes the event arguments pointer, which is zero for null.
            AnyCADPINVOKE.Viewer_OnDocumentChanged(swigCPtr, DocumentEventArgs.getCPtr(args));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void OnMouseDown(global::PellaRel.Foundation.InputEvent evt) {
            // Each mouse, touch and key handler below forwards its event object by pointer and
            // rethrows any pending native exception.
            AnyCADPINVOKE.Viewer_OnMouseDown(swigCPtr, InputEvent.getCPtr(evt));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void OnMouseUp(global::PellaRel.Foundation.InputEvent evt) {
            AnyCADPINVOKE.Viewer_OnMouseUp(swigCPtr, InputEvent.getCPtr(evt));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void OnMouseMove(global::PellaRel.Foundation.InputEvent evt) {
            AnyCADPINVOKE.Viewer_OnMouseMove(swigCPtr, InputEvent.getCPtr(evt));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void OnMultiTouch(global::PellaRel.Foundation.MultiTouchEvent evt) {
            // Multi-touch events use MultiTouchEvent rather than InputEvent, unlike the mouse and
            // key handlers.
            AnyCADPINVOKE.Viewer_OnMultiTouch(swigCPtr, MultiTouchEvent.getCPtr(evt));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void OnBeginMultiTouch(global::PellaRel.Foundation.MultiTouchEvent evt) {
            AnyCADPINVOKE.Viewer_OnBeginMultiTouch(swigCPtr, MultiTouchEvent.getCPtr(evt));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void OnEndMultiTouch(global::PellaRel.Foundation.MultiTouchEvent evt) {
            AnyCADPINVOKE.Viewer_OnEndMultiTouch(swigCPtr, MultiTouchEvent.getCPtr(evt));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 滚轮
        /// </summary>
        public void OnMouseWheel(global::PellaRel.Foundation.InputEvent evt, int delta) {
            // The wheel delta travels as a separate int beside the event object.
            AnyCADPINVOKE.Viewer_OnMouseWheel(swigCPtr, InputEvent.getCPtr(evt), delta);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void OnKeyDown(global::PellaRel.Foundation.InputEvent evt) {
            AnyCADPINVOKE.Viewer_OnKeyDown(swigCPtr, InputEvent.getCPtr(evt));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void OnKeyUp(global::PellaRel.Foundation.InputEvent evt) {
            AnyCADPINVOKE.Viewer_OnKeyUp(swigCPtr, InputEvent.getCPtr(evt));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 传送参数字典
        /// </summary>
        public void OnInput(ParameterDict parameters) {
            // Passes the parameter dictionary pointer, which is zero for null.
            AnyCADPINVOKE.Viewer_OnInput(swigCPtr, ParameterDict.getCPtr(parameters));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 设置缩放系数，1.2为每次滚轮的缩放大小，以1.2乘方和的形式决定缩放倍数
        /// </summary>
        public
          static void SetZoomFacotr(float zoomOut, float zoomIn) {
            // Static, so no viewer handle is involved. This call is also not followed by a
            // pending-exception check, so a native error raised here is not rethrown by this
            // method.
            AnyCADPINVOKE.Viewer_SetZoomFacotr(zoomOut, zoomIn);
        }


        public
          virtual void ResizeWindow(uint width, uint height) {
            // Virtual and distinct from OnResized. Both forward width and height to different
            // native entry points.
            AnyCADPINVOKE.Viewer_ResizeWindow(swigCPtr, width, height);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 读取深度信息
        /// </summary>
        public
          virtual FloatList ReadDepthBuffer(uint posX, uint posY, uint width, uint height) {
            // The rectangle is given by origin and size in unsigned pixels. The result is always a
            // new owning FloatList whose contents come from native code.
            FloatList ret = new FloatList(AnyCADPINVOKE.Viewer_ReadDepthBuffer(swigCPtr, posX, posY, width, height), true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public
          virtual bool WndProc(int hWnd, int msg, ulong wparam, long lparam) {
            // The window handle, message and parameters are forwarded exactly as given, with no
            // conversion of their widths.
            bool ret = AnyCADPINVOKE.Viewer_WndProc(swigCPtr, hWnd, msg, wparam, lparam);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public
          virtual void OnDeviceLost(int hParent) {
            // The parent handle is passed as an int and forwarded unchanged.
            AnyCADPINVOKE.Viewer_OnDeviceLost(swigCPtr, hParent);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}

namespace PellaRel.Foundation {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 二维Widget基类
    /// 相对于配置的父节点进行布局和变换，主要用于2D界面元素
    /// </summary>
    public class WindowNode2D : SceneNode2D {
        /// <summary>
        /// Holds the derived-class pointer, separate from the upcast pointer that the base class
        /// keeps.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Controls only whether this class deletes its own pointer. The base class tracks
        /// ownership of the upcast pointer on its own.
        /// </summary>
        private bool swigCMemOwnDerived;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public WindowNode2D(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.WindowNode2D_SWIGSmartPtrUpcast(cPtr), true) {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(WindowNode2D obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Releases the derived pointer first, then calls the base Dispose inside the same lock, so
        /// both levels are cleared in one step.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwnDerived) {
                        swigCMemOwnDerived = false;
                        AnyCADPINVOKE.delete_WindowNode2D(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Runs even when this level did not own its pointer, so the base still releases
                // what it holds.
                base.Dispose(disposing);
            }
        }

        public static global::PellaRel.Foundation.WindowNode2D Cast(global::PellaRel.Foundation.GfxObject obj) {
            // A null obj is forwarded as a zero pointer.
            global::System.IntPtr cPtr = AnyCADPINVOKE.WindowNode2D_Cast(GfxObject.getCPtr(obj));
            // A zero result from the native cast becomes null. Otherwise the caller receives a new
            // owning wrapper.
            global::PellaRel.Foundation.WindowNode2D ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::PellaRel.Foundation.WindowNode2D(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates the native node from a scene node and a position. The pending-exception check
        /// runs only after the whole constructor chain has finished.
        /// </summary>
        public WindowNode2D(global::PellaRel.Foundation.SceneNode node, float cx, float cy) : this(AnyCADPINVOKE.new_WindowNode2D(SceneNode.getCPtr(node), cx, cy), true) {
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 坐标位置
        /// </summary>
        public global::PellaRel.Foundation.ViewPosition GetPosition() {
            // Built with ownership false, so disposing the returned position does not delete the
            // native position data.
            global::PellaRel.Foundation.ViewPosition ret = new global::PellaRel.Foundation.ViewPosition(AnyCADPINVOKE.WindowNode2D_GetPosition(swigCPtr), false);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// 坐标位置
        /// </summary>
        public void SetPosition(global::PellaRel.Foundation.ViewPosition val) {
            // Sets the position from a ViewPosition object. A null value is forwarded as a zero
            // pointer.
            AnyCADPINVOKE.WindowNode2D_SetPosition__SWIG_0(swigCPtr, ViewPosition.getCPtr(val));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// 设置坐标位置
        /// </summary>
        public void SetPosition(float cx, float cy) {
            // Sets the position from two plain floats through a separate native overload.
            AnyCADPINVOKE.WindowNode2D_SetPosition__SWIG_1(swigCPtr, cx, cy);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}

namespace PellaRel.Foundation {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Wraps a native wire explorer, using the same handle-and-ownership disposal scheme as the
    /// viewer.
    /// </summary>
    public class WireExplor : global::System.IDisposable {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Protected rather than private, so subclasses can read or change whether disposal deletes
        /// the native object.
        /// </summary>
        protected bool swigCMemOwn;

        public WireExplor(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static global::System.Runtime.InteropServices.HandleRef getCPtr(WireExplor obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~WireExplor() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The same idempotent disposal as the viewer. The flag is cleared before the delete, and
        /// the handle is always zeroed.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        AnyCADPINVOKE.delete_WireExplor(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Creates an empty native explorer with no pending-exception check. A face can be supplied
        /// later through Initialize.
        /// </summary>
        public WireExplor() : this(AnyCADPINVOKE.new_WireExplor__SWIG_0(), true) {
        }

        /// <summary>
        /// Creates the explorer from a face in one step, so Initialize is not needed afterwards.
        /// </summary>
        public WireExplor(global::PellaRel.Foundation.TopoShape face) : this(AnyCADPINVOKE.new_WireExplor__SWIG_1(TopoShape.getCPtr(face)), true) {
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool Initialize(global::PellaRel.Foundation.TopoShape face) {
            // Returns the native success flag. A null face is forwarded as a zero pointer.
            bool ret = AnyCADPINVOKE.WireExplor_Initialize(swigCPtr, TopoShape.getCPtr(face));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public global::PellaRel.Foundation.TopoShapeList GetInnerWires() {
            // Returns a non-owning list and does no pending-exception check. Disposing the list
            // does not free the native wires.
            return new global::PellaRel.Foundation.TopoShapeList(AnyCADPINVOKE.WireExplor_GetInnerWires(swigCPtr), false);
        }

        public global::PellaRel.Foundation.TopoShape GetOuterWire() {
            // Returns null when the native pointer is zero. Otherwise it returns a new owning
            // TopoShape, and no pending exception is checked.
            global::System.IntPtr cPtr = AnyCADPINVOKE.WireExplor_GetOuterWire(swigCPtr);
            return (cPtr == global::System.IntPtr.Zero) ? null : new global::PellaRel.Foundation.TopoShape(cPtr, true);
        }

    }

}
