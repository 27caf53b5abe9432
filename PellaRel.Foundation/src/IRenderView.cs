/*
 * Declares the view contract: accessors for the viewer, context, scene and selection managers, the
 * 3D and 2D scenes and the camera, plus methods to register callbacks, set view and display
 * options, manage pick and display filters, add or remove scene content and run named commands.
 */
namespace PellaRel.Foundation
{
    public interface IRenderView
    {
        Viewer Viewer { get; }
        ViewContext ViewContext { get; }
        SceneManager SceneManager { get; }
        SelectionManager SelectionManager { get; }
        Scene Scene { get; }
        Scene Scene2D { get; }
        Camera Camera { get; }
        void EnableAnimation(bool bEnabled);
        void SetBeforeSelectCallback(ViewerListener.BeforeSelectHandler callback);
        void SetSelectCallback(ViewerListener.AfterSelectHandler callback);
        void SetHilightFilterCallback(ViewerListener.HilightFilterHandler callback);
        /// <summary>
        /// This takes the same delegate type as SetBeforeSelectCallback, so one handler method fits
        /// both.
        /// </summary>
        void SetHilightingCallback(ViewerListener.BeforeSelectHandler callback);
        void SetAnimationCallback(ViewerListener.AnimationHandler callback);
        void SetBackgroundColor(float r, float g, float b, float a);
        void ShowCoordinateGrid(bool bShow);
        void SetViewCube(EnumViewCoordinateType type);
        /// <summary>
        /// Default arguments here and on ZoomAll and RequestDraw apply to calls made through an
        /// IRenderView reference. An implementing class's own defaults apply only when called
        /// through the class type.
        /// </summary>
        void SetStandardView(EnumStandardView view, bool animation = true);
        void ZoomAll(float ratio = 1.1f);
        void SwitchProjectionType();
        void ClearPickFilters();
        void AddPickFilter(EnumShapeFilter filter);
        void ResetDisplayFilters();
        void AddDisplayFilter(EnumShapeFilter filter);
        void ClearDisplayFilter(EnumShapeFilter filter);
        void ForceUpdate();
        void RequestDraw(EnumUpdateFlags flag = EnumUpdateFlags.Scene);
        void ShowSceneNode(SceneNode node);
        BrepSceneNode ShowShape(TopoShape shape, Vector3 color);
        void RemoveSceneNode(uint id);
        void ClearAll();
        void ClearScene();
        void ClearScene2D();
        void SetEditor(Editor editor);
        void ClearEditor();
        bool ExecuteCommand(string name, ParameterDict parameters);
        ScreenShot CreateScreenShot();
        void SetToolTip(string text);
        void SetCameraDriver(CameraDriver driver);
    }
}
