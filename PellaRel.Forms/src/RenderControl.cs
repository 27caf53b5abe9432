/*
 * Hosts a PellaRel Viewer inside a Windows Forms user control and passes the control's events on
 * to it. On Load, outside the designer, it creates the viewer on the control's window handle,
 * builds face and line material templates, registers a ViewerListener and draws frames from
 * Application.Idle. Once EnableAnimation(true) is called, frames come from a 33 ms timer instead.
 * Most public members reach into the viewer's context and then mark parts of the scene for update,
 * while OnRenderingFrame does the actual redraw. Shape colors come from a material cache keyed by
 * color and alpha, and InputHandler turns mouse and key events into InputEvents for the viewer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

using PellaRel.Foundation;

using System.Windows.Forms.VisualStyles;
using System.Threading;



namespace PellaRel.Forms
{
    /// <summary>
    /// The simplest way is using Form.Handle to create viewer:
    ///  viewer = RenderingEngine.CreateView(this.Handle.ToInt32(), (uint)this.Width, (uint)this.Height);
    ///  
    /// But if you need to Show/Hide  and not to create/destroy OpenGL/DirectX context, 
    /// you can add a RenderControl to Form, and create Viewer in RenderControl, sample like below:
    /// 
    ///               RenderControl mView;
    ///   
    ///  OnFormLoaded ->   mView = new RenderControl(this);
    ///   
    ///                    mView.AutoGarbageCollection = true;
    /// 
    /// </summary>
    public partial class RenderControl : UserControl, IRenderView
    {
        /// <summary>
        /// Null until InitializeRenderer succeeds and again after DestroyRenderer; most members
        /// below dereference it without a check, so they need a live viewer.
        /// </summary>
        Viewer _Viewer;

        /// <summary>
        /// Created in RenderControl_Load, so SetToolTip can only be used after the control has
        /// loaded.
        /// </summary>
        System.Windows.Forms.ToolTip mTooltip = null;

        /// <summary>
        /// Created already owned by the thread that constructs the control; OnRenderingFrame waits
        /// on it and releases it around each frame.
        /// </summary>
        public Mutex RenderMutex = new Mutex(true);

        /// <summary>
        /// Parameterless form for the designer; the caller must add the control to a parent and set
        /// its layout.
        /// </summary>
        public RenderControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Joins the parent's Controls and fills it, so the control takes the parent's full client
        /// area.
        /// </summary>
        public RenderControl(Control parent)
        {
            InitializeComponent();

            // A null parent leaves the control unattached, as with the parameterless constructor.
            if (parent == null)
                return;

            parent.Controls.Add(this);
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Load runs after the window handle exists, which InitializeRenderer needs for CreateView.
        /// </summary>
        private void RenderControl_Load(object sender, EventArgs e)
        {
            mTooltip = new System.Windows.Forms.ToolTip();

            // Call it within Form_Load
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                // Skipped at design time so the forms designer never creates a rendering context.
                InitializeRenderer();
            }
        }

        public void SetToolTip(string text)
        {
            mTooltip.SetToolTip(this, text);
        }

        /// <summary>
        /// Null until InitializeRenderer has run.
        /// </summary>
        public System.Windows.Forms.Timer AnimationTimer { get { return _Timer; } }

        /// <summary>
        /// Order matters here: the global instance first, then the viewer on this window with the
        /// current pixel size, then the frame driver, then the materials and listener that later
        /// calls rely on.
        /// </summary>
        void InitializeRenderer()
        {
            // Initialize PellaRel
            GlobalInstance.Initialize();


            // Create PellaRel Viewer
            _Viewer = RenderingEngine.CreateView(Handle.ToInt32(), (uint)Size.Width, (uint)Size.Height);
            // On failure the control shows a message and stays uninitialized, so OnRenderingFrame
            // returns at once and no materials or listener exist.
            if (_Viewer  == null)
            {
                System.Windows.Forms.MessageBox.Show("Failed to intialize PellaRel Renderer!");
                return;
            }

            // Registered only once a viewer exists, so disposing the control releases it through
            // DestroyRenderer.
            Disposed += OnDispose;

            // The timer is only created here; it does not run until EnableAnimation(true).
            _Timer = new System.Windows.Forms.Timer();
            _Timer.Interval = 33;
         
            // By default a frame is drawn whenever the message loop goes idle.
            Application.Idle += OnRenderingFrame;

            // Set before the material templates are built; OnRenderingFrame checks this flag.
            mInitilalized = true;


            // create a simple material to display valid faces
            // sys.double.face  is a system material template built in the PellaRel Rendering Engine
            mFaceMaterialT = MaterialManager.Instance().CreateTemplateByName("sys.double.face", "phong");
            // Double-sided so faces stay visible from both sides, whatever their orientation.
            mFaceMaterialT.SetFaceSide(EnumFaceSide.DoubleSide);

	        // Used by GetMaterial for any negative alpha, which CreateSceneNode gives to edges and
	        // wires.
	        mLineMaterialT = MaterialManager.Instance().CreateTemplateByName("sys.line.dashed", "dashed");
		
            mMaterialTable = new Dictionary<int, MaterialInstance>();

            // The listener holds the selection and rendering callbacks set through the
            // Set...Callback methods.
            mViewerListener = new ViewerListener();
            ViewContext.GetSelectionManager().AddListener(mViewerListener);

            // show the coordinate grid
            _Viewer.GetCoordinateGrid().SetVisible(true);
        }

        /// <summary>
        /// Needs _Timer, so it only works after InitializeRenderer; it moves the OnRenderingFrame
        /// handler between the timer and Application.Idle so that only one of them drives frames.
        /// </summary>
        public void EnableAnimation(bool bEnabled)
        {
            _Timer.Enabled = bEnabled;

            // Set a 33ms timer to call OnRenderingFrame() - 30fps
            if (bEnabled)
            {
                // The handler is taken off Idle before it is added to Tick; 33 ms gives about 30
                // frames per second.
                Application.Idle -= OnRenderingFrame;
                _Timer.Tick += OnRenderingFrame;
                _Timer.Start();
            }
            else
            {
                // Put the OnRenderingFrame() into the Idle time which will be called when no messages in the message loop.
                _Timer.Stop();
                // The reverse switch: timer stopped and unhooked, then Idle drives frames again.
                _Timer.Tick -= OnRenderingFrame;
                Application.Idle += OnRenderingFrame;
            }
        }


        /// <summary>
        /// Returns early when there is no viewer, so a second call or a call after a failed init
        /// does nothing.
        /// </summary>
        public void DestroyRenderer()
        {
            if (_Viewer == null)
                return;
            // Cleared first so OnRenderingFrame stops touching the viewer before it is destroyed.
            mInitilalized = false;
            mViewerListener = null;
            // Cached materials are dropped together with the viewer they belong to.
            mMaterialTable.Clear();

            _Viewer.Destroy();
            _Viewer = null;
        }

        /// <summary>
        /// Hooked to Disposed in InitializeRenderer.
        /// </summary>
        void OnDispose(object sender, EventArgs e)
        {
            DestroyRenderer();
        }

        public Viewer Viewer { get { return _Viewer; } }
        /// <summary>
        /// These properties go through the viewer's context on every read and are not cached.
        /// </summary>
        public SceneManager SceneManager { get { return _Viewer.GetContext().GetSceneManager(); } }
        public SelectionManager SelectionManager { get { return _Viewer.GetContext().GetSelectionManager(); } }

        [Obsolete("Method GetViewer() is Obsoleted, please use property Viewer instead.")]
        public Viewer GetViewer()
        {
            return _Viewer;
        }

        // You can display a ViewCube in the right-top, then you can switch standard view by clicking the face.
        public void SetViewCube(EnumViewCoordinateType type)
        {
            _Viewer.SetCoordinateWidget(type);
        }

        public ViewContext ViewContext { get { return _Viewer.GetContext(); } }

        [Obsolete("Method GetContext() is Obsoleted, please use property ViewContext instead.")]
        public ViewContext GetContext()
        {
            return _Viewer.GetContext();
        }

        /// <summary>
        /// Executes a named command with no parameters against this control's viewer and returns
        /// the command manager's result.
        /// </summary>
        public System.Boolean ExecuteCommand(System.String name)
        {
            return CommandManager.Instance().Execute(name, null, _Viewer, null);
        }

        public System.Boolean ExecuteCommand(System.String name, ParameterDict parameters)
        {
            return CommandManager.Instance().Execute(name, parameters, _Viewer, null);
        }

        // An editor can define mouse and keyboard interations
        // there are four editors: pan, rotate, zoomin&out, zoom-window editors.
        public void SetEditor(Editor editor)
        {
            // The editor is also kept in mEditor so the control holds a reference to it.
            mEditor = editor;
            _Viewer.PushEditor(editor, true);
        }

        public void ClearEditor()
        {
            _Viewer.ClearEditor();
            mEditor = null;
        }


        // a CameraDriver can be used to control the camera movement,
        public  void SetCameraDriver(CameraDriver driver)
        {
            // Kept in a field as well as given to the viewer.
            mCameraDriver = driver;
            _Viewer.SetCameraDriver(mCameraDriver);
        }

        // show a coordinate grid
        public void ShowCoordinateGrid(System.Boolean bShow)
        {
            // Visibility changes need a redraw request to show up.
            _Viewer.GetCoordinateGrid().SetVisible(bShow);
            RequestDraw();
        }

        public void ClearPickFilters()
        {
            _Viewer.GetContext().ClearPickFilters();
        }

        // only interesting in specified shapes while selecting
        // the default filter is AllTopos, which can select any shape and sub-shape in the scene.
        public void AddPickFilter(EnumShapeFilter filter)
        {
            // Filters add up; ClearPickFilters removes them all.
            _Viewer.GetContext().AddPickFilter(filter);
        }

        // show specified shapes and hide others
        // the default filter is AllTopos, which will shows all and can NOT be cleared.
        public void ResetDisplayFilters()
        {
             _Viewer.GetContext().ResetDisplayFilters();
        }

        public void AddDisplayFilter(EnumShapeFilter filter)
        {
            _Viewer.GetContext().AddDisplayFilter(filter);
        }

        public void ClearDisplayFilter(EnumShapeFilter filter)
        {
            _Viewer.GetContext().ClearDisplayFilter(filter);
        }

        // SetBackgroundColor
        public void SetBackgroundColor(float r, float g, float  b, float a)
        {
            // Components are passed straight into a Vector4 in r, g, b, a order.
            _Viewer.SetBackgroundColor(new Vector4(r, g, b, a));
        }

        // change view camera to a standard view
        public void SetStandardView(EnumStandardView view, bool annimation = true)
        {
            // Animates the camera change by default.
            _Viewer.SetStandardView(view, annimation);
        }

        [Obsolete("Method GetScene() is Obsoleted, please use property Scene instead.")]
        public Scene GetScene() { return _Viewer.GetContext().GetScene(); }
        public Scene Scene { get {  return _Viewer.GetContext().GetScene(); } }


        [Obsolete("Method GetScene2D() is Obsoleted, please use property Scene2D instead.")]
        public Scene GetScene2D() { return _Viewer.GetContext().GetScene2D(); }
        public Scene Scene2D { get {  return _Viewer.GetContext().GetScene2D(); } }

        public Camera GetCamera() { return _Viewer.GetContext().GetCamera(); }
        public Camera Camera { get { return GetCamera(); } }

        // set callbacks
        public void SetBeforeSelectCallback(ViewerListener.BeforeSelectHandler callback) { mViewerListener.BeforeSelection = callback; }
        /// <summary>
        /// These setters write into mViewerListener, which exists only after InitializeRenderer and
        /// is null after DestroyRenderer.
        /// </summary>
        public void SetSelectCallback(ViewerListener.AfterSelectHandler callback) { mViewerListener.AfterSelection = callback; }
        public void SetHilightingCallback(ViewerListener.BeforeSelectHandler callback) { mViewerListener.BeforeHilighting = callback; }
        public void SetAfterRenderingCallback(ViewerListener.RenderingHandler callback) { mViewerListener.AfterRendering = callback; }
        public void SetHilightFilterCallback(ViewerListener.HilightFilterHandler callback) { mViewerListener.HilightFilterEvent = callback; }
        /// <summary>
        /// Stored on the control rather than the listener; OnRenderingFrame calls it with the
        /// viewer's time only while the animation timer is enabled.
        /// </summary>
        public void SetAnimationCallback(ViewerListener.AnimationHandler callback) { mAnimation = callback; }


        /// <summary>
        /// The parameterless overload passes a ratio of 1.1 to ZoomToExtend.
        /// </summary>
        public void ZoomAll() { _Viewer.GetContext().ZoomToExtend(1.1f); }
        public void ZoomAll(float ratio) { _Viewer.GetContext().ZoomToExtend(ratio); }

        // Clear all display and reset the camera to initial
        public void ClearAll()
        {
            // Clearing goes through the context; RequestDraw then queues the redraw.
            _Viewer.GetContext().ClearAll();
            RequestDraw();
        }

        public void ClearScene()
        {
            // The selection is cleared before the scene, so the selection manager is emptied
            // before the scene's nodes are removed.
            _Viewer.GetContext().GetSelectionManager().Clear();
            _Viewer.GetContext().GetScene().Clear();
            RequestDraw();
        }

        public void ClearScene2D()
        {
            _Viewer.GetContext().GetScene2D().Clear();
            RequestDraw();
        }

        public ScreenShot CreateScreenShot()
        {
            return Viewer.CreateScreenShot();
        }

        public void ShowSceneNode(SceneNode node)
        {
            // A cast result of null means the node is not 2D, so it goes to the 3D scene;
            // otherwise it goes to Scene2D.
            var node2d =  SceneNode2D.Cast(node);
            if (node2d == null)
                Scene.AddNode(node);
            else
                Scene2D.AddNode(node);
           RequestDraw();
        }

        public void RemoveSceneNode(uint id)
        {
            // The id is looked up in the 3D scene first, and the 2D scene is tried only when that
            // removal reports false.
            bool ok = _Viewer.GetContext().GetScene().RemoveNode(id);
            if(!ok)
                _Viewer.GetContext().GetScene2D().RemoveNode(id);

            RequestDraw();
        }

        /// <summary>
        /// Returns null for a null shape, so ShowShape adds nothing in that case.
        /// </summary>
        BrepSceneNode CreateSceneNode(TopoShape shape, Vector3 color)
        {
            if (shape == null)
                return null;

            // Alpha here only chooses the template in GetMaterial: 0 for faces, negative for
            // lines.
            var alpha = 0.0f;
            var type = shape.GetShapeType();
            // a compound without faces is shown as edges
            if (type == EnumTopoShapeType.Topo_COMPOUND && shape.GetChildren(EnumTopoShapeType.Topo_FACE).Count == 0)
                type = EnumTopoShapeType.Topo_EDGE;


            // edges and wires use the line material
            if (type == EnumTopoShapeType.Topo_EDGE || type == EnumTopoShapeType.Topo_WIRE)
            {
                // For example, a compound holding only edges is treated as Topo_EDGE above, gets
                // alpha -1 and the dashed line material, and is created with a null face material.
                alpha = -1.0f;
                return BrepSceneNode.Create(shape, null,  GetMaterial(color, alpha));
            }

            // Faces, solids and compounds with faces get the double-sided face material in the
            // first slot and no line material.
            return BrepSceneNode.Create(shape, GetMaterial(color, alpha), null);
        }


        public BrepSceneNode ShowShape(TopoShape shape, Vector3 color)
        {
            BrepSceneNode node = CreateSceneNode(shape, color);

            if (node == null) return null;

            _Viewer.GetContext().GetScene().AddNode(node);
            RequestDraw();
            return node;
        }

        /// <summary>
        /// Any projection other than orthographic switches to orthographic; only orthographic
        /// switches to perspective.
        /// </summary>
        public void SwitchProjectionType()
        {
            Camera cam = GetCamera();
            if (cam.GetProjectionType() == EnumProjectionType.Orthographic)
                cam.SetProjectionType(EnumProjectionType.Perspective);
            else
                cam.SetProjectionType(EnumProjectionType.Orthographic);

            // The view is zoomed to the extent again after the projection changes, then the scene
            // is marked for update.
            _Viewer.ZoomToExtend();
            _Viewer.GetContext().RequestUpdate(EnumUpdateFlags.Scene);
        }

        public void UpdateWorld()
        {
            // UpdateWorld, ForceUpdate and the parameterless RequestDraw all request the same five
            // update flags.
            RequestDraw(EnumUpdateFlags.Scene | EnumUpdateFlags.Material | EnumUpdateFlags.Viewport | EnumUpdateFlags.Selection | EnumUpdateFlags.Scene2D);
        }

        public  void ForceUpdate()
        {
            RequestDraw(EnumUpdateFlags.Scene | EnumUpdateFlags.Material | EnumUpdateFlags.Viewport | EnumUpdateFlags.Selection | EnumUpdateFlags.Scene2D);
        }

		// force to redraw during the time loop OnRenderingFrame()/OnTime()/Redraw().
        public void RequestDraw()
        {
            // This only marks parts for update; the drawing happens in the next OnRenderingFrame.
            _Viewer.GetContext().RequestUpdate(EnumUpdateFlags.Scene | EnumUpdateFlags.Material | EnumUpdateFlags.Viewport | EnumUpdateFlags.Selection | EnumUpdateFlags.Scene2D);
        }

        public void RequestDraw(EnumUpdateFlags flag)
        {
            _Viewer.GetContext().RequestUpdate(flag);
        }

        public MaterialInstance GetMaterial(Vector3 color, float a)
        {
            // One cache entry per key; any color and alpha pair that yields the same key gets the
            // same material instance.
            int key = Vector3.GetHashCode(color, a);

            MaterialInstance m;
            if (mMaterialTable.TryGetValue(key, out m))
                return m;

            // The material's name is the key's text, and the sign of alpha chooses the template:
            // negative for the dashed line, otherwise the face template.
            if (a < 0.0f)
            {
                m = MaterialManager.Instance().Create(key.ToString(), mLineMaterialT);
                m.SetUniform("diffuse", color);
            }
            else
            {
                m = MaterialManager.Instance().Create(key.ToString(), mFaceMaterialT);
                // Double-sided is set on the instance as well as on the template.
                m.SetFaceSide(EnumFaceSide.DoubleSide);
                m.SetUniform("diffuse", color); 
            }

            // Only newly created materials reach this line, so each key is created once per viewer
            // lifetime.
            mMaterialTable[key] = m;
            return m;
        }



        // map Form events to PellaRel input events
        // Note: this is a simple sample,  you can customize your own EventHandler 
        public void MapMouseEvent(InputEvent evt, MouseEventArgs e, Keys keys)
        {
            // Fills a caller-supplied InputEvent from form mouse data.
            InputHandler.MapMouseEvent(evt, e, keys);
        }

       

        void RenderControl_SizeChanged(object sender, EventArgs e)
        {
            // Resize events can arrive before the viewer exists or after it is destroyed.
            if (_Viewer == null) return;
            _Viewer.OnResized((uint)Size.Width, (uint)Size.Height);
        }

        /// <summary>
        /// Left empty so the base class does not paint a background over the control's area.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        void RenderControl_Paint(object sender, PaintEventArgs e)
        {
            if (_Viewer != null)
            {
                // Paint only marks the scene for update; OnRenderingFrame draws it.
                _Viewer.GetContext().RequestUpdate(EnumUpdateFlags.Scene);
            }
        }

        public void OnRenderingFrame(object sender, EventArgs e)
        {
            // Returns without drawing before init, after DestroyRenderer, and after a failed
            // CreateView.
            if (!mInitilalized) return;

            // The mutex is held for the whole frame, from the time query to the after-render
            // notification.
            RenderMutex.WaitOne();
            float time = _Viewer.GetTimeTicks();

            // The animation callback runs only while the timer drives frames, not during idle
            // rendering.
            if(_Timer.Enabled)
                if( mAnimation != null)
                    mAnimation(time);

            if (_Viewer != null)
            {
                _Viewer.OnTime(time);
                // When Redraw returns 0 and AutoGarbageCollection is true, a full garbage
                // collection is forced after the frame.
                if(_Viewer.Redraw(time) == 0 && AutoGarbageCollection) 
                    System.GC.Collect();
               
                // Update processes any pending paint of this control at once.
                this.Update();
                // The listener's AfterRendering callback, if set, runs after each frame.
                mViewerListener.NotifyAfterRendering();
            }

            RenderMutex.ReleaseMutex();
        }

        /// <summary>
        /// Off by default; when set, OnRenderingFrame may force a collection after a frame.
        /// </summary>
        public bool AutoGarbageCollection = false;

        // map Form mouse events to PellaRel input events
        void RenderControl_MouseDown(object sender, MouseEventArgs e)
        {
            // ModifierKeys is read when the event is handled and supplies the Ctrl, Alt and Shift
            // state.
            InputHandler.MouseDown(_Viewer, e, ModifierKeys);
        }

        void RenderControl_MouseUp(object sender, MouseEventArgs e)
        {
            InputHandler.MouseUp(_Viewer, e, ModifierKeys);
        }

        void RenderControl_MouseMove(object sender, MouseEventArgs e)
        {
            InputHandler.MouseMove(_Viewer, e, ModifierKeys);
        }

        void RenderControl_MouseWheel(object sender, MouseEventArgs e)
        {
            InputHandler.MouseWheel(_Viewer, e, ModifierKeys);
        }

        void RenderControl_KeyUp(object sender, KeyEventArgs e)
        {
            InputHandler.KeyUp(_Viewer, e);
        }

        void RenderControl_KeyDown(object sender, KeyEventArgs e)
        {
            InputHandler.KeyDown(_Viewer, e);
        }

        // handle win32 messages WM_GESTURE and WM_GESTURENOTIFY
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // Only the two gesture messages are offered to the viewer; every other message goes to
            // the base class.
            switch ((int)m.Msg)
            {

                case 0x0119: // WM_GESTURE
                case 0x011A: // WM_GESTURENOTIFY
                    {
                        // The viewer receives the raw handle, message, wParam and lParam; a true
                        // result means it handled the gesture.
                        if (_Viewer.WndProc(m.HWnd.ToInt32(), m.Msg, (ulong)m.WParam.ToInt64(), m.LParam.ToInt64()))
                        {
                            // handled by PellaRel
                            m.Result = (IntPtr)1;
                            return;
                        }
                        // When the viewer does not handle a gesture message, control leaves the
                        // switch here and does not reach base.WndProc.
                        break;
                    }

                default:
                    base.WndProc(ref m);
                    return;

            }
        }

		    /// <summary>
		    /// Keyed by the value GetMaterial computes from color and alpha; created in
		    /// InitializeRenderer and cleared by DestroyRenderer.
		    /// </summary>
		    private Dictionary<int, MaterialInstance> mMaterialTable;
        private MaterialTemplate mFaceMaterialT;
        private MaterialTemplate mLineMaterialT;

        private ViewerListener mViewerListener;
        /// <summary>
        /// True only between a successful InitializeRenderer and DestroyRenderer.
        /// </summary>
        private bool mInitilalized = false;
        private System.Windows.Forms.Timer _Timer;
        Editor mEditor;
        CameraDriver mCameraDriver;
        ViewerListener.AnimationHandler mAnimation;
    }

    /// <summary>
    /// Turns Windows Forms mouse and key events into PellaRel InputEvents. A new InputEvent is built
    /// for each event.
    /// </summary>
    class InputHandler
    {

        /// <summary>
        /// Only sets flags and never clears them, so a fresh InputEvent is expected.
        /// </summary>
        public static void ModifyKeys(InputEvent ce, System.Windows.Forms.Keys  keys)
        {
            System.Windows.Forms.Keys tkeys = keys;

            // For example, Ctrl+Shift+A sets the Ctrl and Shift flags and leaves Alt unset.
            if ((keys & System.Windows.Forms.Keys.Control) != 0) ce.SetCtrlKey(true);
            if ((tkeys & System.Windows.Forms.Keys.Alt) != 0) ce.SetAltKey(true);
            if ((tkeys & System.Windows.Forms.Keys.Shift) != 0) ce.SetShiftKey(true);
        }
        /// <summary>
        /// Checks for equality, so when more than one button is reported at once, no button flag is
        /// set.
        /// </summary>
        public static void ModifyButtons(InputEvent ce, System.Windows.Forms.MouseButtons buttons)
        {
            if (buttons == System.Windows.Forms.MouseButtons.Left) ce.SetLeftButtonDown();
            if (buttons == System.Windows.Forms.MouseButtons.Middle) ce.SetMiddleButtonDown();
            if (buttons == System.Windows.Forms.MouseButtons.Right) ce.SetRightButtonDown();
        }

        /// <summary>
        /// Shared by all mouse paths: modifiers, button, position in control pixels and click
        /// count.
        /// </summary>
        public static void MapMouseEvent(InputEvent input, MouseEventArgs e, System.Windows.Forms.Keys keys)
        {
            ModifyKeys(input, keys);
            ModifyButtons(input, e.Button);

            input.SetX(e.X);
            input.SetY(e.Y);
            // The click count is narrowed to a byte.
            input.SetClicks((byte)e.Clicks);
        }

        public static void MouseDown(Viewer viewer, MouseEventArgs e, System.Windows.Forms.Keys keys)
        {
            if (viewer == null) return;
            // A new InputEvent is built for each call, so no flags carry over from one event to
            // the next.
            InputEvent input = new InputEvent();
            MapMouseEvent(input, e, keys);

            viewer.OnMouseDown(input);
        }

        public static void MouseUp(Viewer viewer, MouseEventArgs e, System.Windows.Forms.Keys keys)
        {
            if (viewer == null) return;
            InputEvent input = new InputEvent();
            MapMouseEvent(input, e, keys);

            viewer.OnMouseUp(input);
        }

        public static void MouseMove(Viewer viewer, MouseEventArgs e, System.Windows.Forms.Keys keys)
        {
            if (viewer == null) return;
            InputEvent input = new InputEvent();
            MapMouseEvent(input, e, keys);
            viewer.OnMouseMove(input);
        }

        public static void MouseWheel(Viewer viewer, MouseEventArgs e, System.Windows.Forms.Keys keys)
        {
            InputEvent input = new InputEvent();
            MapMouseEvent(input, e, keys);

            // The wheel delta from the form event goes to the viewer next to the mapped event.
            viewer.OnMouseWheel(input, e.Delta);
        }

        public static void KeyDown(Viewer viewer, KeyEventArgs e)
        {
            InputEvent input = new InputEvent();
            // KeyData carries the modifier bits, while KeyValue gives only the key code, so a
            // Ctrl+A press sets the Ctrl flag and key 65.
            ModifyKeys(input, e.KeyData);
            input.SetKey((uint)e.KeyValue);
            viewer.OnKeyDown(input);
        }

        public static void KeyUp(Viewer viewer, KeyEventArgs e)
        {
            InputEvent input = new InputEvent();
            ModifyKeys(input, e.KeyData);
            input.SetKey((uint)e.KeyValue);
            viewer.OnKeyUp(input);
        }
    }
}
