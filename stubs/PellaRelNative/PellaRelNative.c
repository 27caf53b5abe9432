/*
 * Stand-in for the native CAD/rendering kernel behind PellaRel.Foundation
 * (libPellaRel_Simulate_NETHost.so). The kernel itself can't be had here, so this plain C
 * library exports only the entry points that RenderControl's load, resize, paint, idle, input
 * and close path, the SWIG helper registrations, ShowShape/ZoomAll and ColorTable's colours
 * reach. It draws nothing: every object is an Obj that keeps what its setters were given and
 * hands it back to its getters. Up-casts return their argument, so one handle can reach
 * several delete_* calls; handles therefore live until the process ends and delete_* frees
 * nothing.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define API(name) CSharp_AnyCADfFoundation_##name##___

typedef struct Obj {
    double num[4];       /* numbers stored by setters and constructors */
    struct Obj *ref[4];  /* owned parts, made on first get */
    char *text;
    uint64_t count;      /* a scene: nodes added so far; a node: its id in the scene */
    struct Obj *first;   /* a scene's nodes, linked through next */
    struct Obj *next;
} Obj;

typedef void (*Callback)(const char *);
typedef void (*ArgumentCallback)(const char *, const char *);
typedef char *(*StringCallback)(const char *);

static Callback exceptionCallbacks[11];
static ArgumentCallback argumentCallbacks[3];
static StringCallback stringCallback;
static double startMs;
static Obj *materialManager;

static Obj *make(void) { return calloc(1, sizeof(Obj)); }

static Obj *part(Obj *o, int i)
{
    if (!o->ref[i])
        o->ref[i] = make();
    return o->ref[i];
}

static char *copy(const char *s) { return strdup(s ? s : ""); }

static double nowMs(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return t.tv_sec * 1000.0 + t.tv_nsec / 1e6;
}

/* SWIG runtime: the managed helpers register their callbacks once. */
void SWIGRegisterExceptionCallbacks_AnyCADfFoundation(Callback a, Callback b, Callback c, Callback d,
    Callback e, Callback f, Callback g, Callback h, Callback i, Callback j, Callback k)
{
    Callback all[11] = { a, b, c, d, e, f, g, h, i, j, k };
    memcpy(exceptionCallbacks, all, sizeof all);
}

void SWIGRegisterExceptionArgumentCallbacks_AnyCADfFoundation(ArgumentCallback a, ArgumentCallback b,
    ArgumentCallback c)
{
    argumentCallbacks[0] = a; argumentCallbacks[1] = b; argumentCallbacks[2] = c;
}

void SWIGRegisterStringCallback_AnyCADfFoundation(StringCallback f) { stringCallback = f; }

/* Engines and views */
int API(ModelingEngine_Initialize)(void) { startMs = nowMs(); return 1; }
Obj *API(new_Path__SWIG_1)(const char *path) { Obj *o = make(); o->text = copy(path); return o; }
int API(RenderingEngine_Initialize__SWIG_1)(Obj *path, const char *app) { (void)app; return path != NULL; }

Obj *API(RenderingEngine_CreateView)(int window, unsigned width, unsigned height)
{
    Obj *o = make();
    o->num[0] = width; o->num[1] = height; o->num[2] = window;
    return o;
}

Obj *API(Viewer_GetContext)(Obj *viewer) { return part(viewer, 0); }
Obj *API(Viewer_GetCoordinateGrid)(Obj *viewer) { return part(viewer, 1); }
void API(Viewer_OnResized)(Obj *viewer, unsigned width, unsigned height) { viewer->num[0] = width; viewer->num[1] = height; }
float API(Viewer_GetTimeTicks)(Obj *viewer) { (void)viewer; return (float)(nowMs() - startMs); }
void API(Viewer_OnTime)(Obj *viewer, float time) { viewer->num[3] = time; }

/* Draws the updates requested since the last frame; returns their flags (0: nothing to draw). */
int API(Viewer_Redraw__SWIG_1)(Obj *viewer, float time)
{
    Obj *context = part(viewer, 0);
    int flags = (int)context->num[0];
    viewer->num[3] = time;
    context->num[0] = 0;
    return flags;
}

void API(Viewer_Destroy)(Obj *viewer) { (void)viewer; }
void API(Viewer_OnMouseDown)(Obj *viewer, Obj *event) { (void)viewer; (void)event; }
void API(Viewer_OnMouseUp)(Obj *viewer, Obj *event) { (void)viewer; (void)event; }
void API(Viewer_OnMouseMove)(Obj *viewer, Obj *event) { (void)viewer; (void)event; }
void API(Viewer_OnMouseWheel)(Obj *viewer, Obj *event, int delta) { (void)viewer; event->num[3] = delta; }
void API(Viewer_OnKeyDown)(Obj *viewer, Obj *event) { (void)viewer; (void)event; }
void API(Viewer_OnKeyUp)(Obj *viewer, Obj *event) { (void)viewer; (void)event; }

Obj *API(ViewContext_GetSelectionManager)(Obj *context) { return part(context, 1); }
Obj *API(ViewContext_GetScene)(Obj *context) { return part(context, 2); }
void API(ViewContext_RequestUpdate)(Obj *context, int flags) { context->num[0] = (int)context->num[0] | flags; }
void API(ViewContext_ZoomToExtend)(Obj *context, float ratio) { context->num[1] = ratio; }

void API(SelectionManager_AddListener)(Obj *selection, Obj *listener) { selection->ref[0] = listener; }
Obj *API(new_PickListener)(void) { return make(); }
void API(PickListener_director_connect)(Obj *listener, void *a, void *b, void *c, void *d, void *e)
{
    (void)listener; (void)a; (void)b; (void)c; (void)d; (void)e;
}

/* Scene */
Obj *API(SceneNode_SWIGSmartPtrUpcast)(Obj *o) { return o; }
Obj *API(ShapeSceneNode_SWIGSmartPtrUpcast)(Obj *o) { return o; }
Obj *API(CoordinateGridWidget_SWIGSmartPtrUpcast)(Obj *o) { return o; }
Obj *API(BrepSceneNode_SWIGSmartPtrUpcast)(Obj *o) { return o; }
Obj *API(GeneralSceneNode_SWIGSmartPtrUpcast)(Obj *o) { return o; }
Obj *API(Scene_SWIGSmartPtrUpcast)(Obj *o) { return o; }
void API(SceneNode_SetVisible)(Obj *node, int visible) { node->num[0] = visible; }

Obj *API(BrepSceneNode_Create__SWIG_2)(Obj *shape, Obj *faceMaterial, Obj *edgeMaterial)
{
    Obj *o = make();
    o->ref[0] = shape; o->ref[1] = faceMaterial; o->ref[2] = edgeMaterial;
    return o;
}

/* Returns the node's id in the scene, counting from 1. */
uint64_t API(Scene_AddNode)(Obj *scene, Obj *node)
{
    node->count = ++scene->count;
    node->next = scene->first;
    scene->first = node;
    return node->count;
}

Obj *API(Scene_FindNode)(Obj *scene, uint64_t id)
{
    Obj *node = scene->first;
    while (node && node->count != id)
        node = node->next;
    return node;
}

unsigned API(GfxObject_GetUuid)(Obj *o) { return (unsigned)o->count; }

/* Materials */
Obj *API(MaterialManager_Instance)(void)
{
    if (!materialManager)
        materialManager = make();
    return materialManager;
}

Obj *API(MaterialManager_CreateTemplateByName)(Obj *manager, const char *name, const char *shader)
{
    Obj *o = make();
    (void)manager; (void)shader;
    o->text = copy(name);
    return o;
}

Obj *API(MaterialManager_Create__SWIG_1)(Obj *manager, const char *name, Obj *materialTemplate)
{
    Obj *o = make();
    (void)manager;
    o->text = copy(name);
    o->ref[0] = materialTemplate;
    return o;
}

Obj *API(MaterialTemplate_SWIGSmartPtrUpcast)(Obj *o) { return o; }
Obj *API(MaterialInstance_SWIGSmartPtrUpcast)(Obj *o) { return o; }
void API(MaterialTemplate_SetFaceSide)(Obj *material, int side) { material->num[0] = side; }
void API(MaterialInstance_SetFaceSide)(Obj *material, int side) { material->num[0] = side; }
void API(MaterialInstance_SetUniform__SWIG_5)(Obj *material, const char *name, Obj *value)
{
    free(material->text);
    material->text = copy(name);
    material->ref[1] = value;
}

/* Geometry */
Obj *API(new_GPnt__SWIG_2)(double x, double y, double z)
{
    Obj *o = make();
    o->num[0] = x; o->num[1] = y; o->num[2] = z;
    return o;
}

Obj *API(new_Vector3__SWIG_2)(float x, float y, float z)
{
    Obj *o = make();
    o->num[0] = x; o->num[1] = y; o->num[2] = z;
    return o;
}

Obj *API(new_Vector3__SWIG_1)(float scalar) { return API(new_Vector3__SWIG_2)(scalar, scalar, scalar); }
Obj *API(new_Vector3__SWIG_0)(void) { return make(); }

void API(Vector3_x_set)(Obj *v, float x) { v->num[0] = x; }
void API(Vector3_y_set)(Obj *v, float y) { v->num[1] = y; }
void API(Vector3_z_set)(Obj *v, float z) { v->num[2] = z; }

float API(Vector3_x_get)(Obj *v) { return (float)v->num[0]; }
float API(Vector3_y_get)(Obj *v) { return (float)v->num[1]; }
float API(Vector3_z_get)(Obj *v) { return (float)v->num[2]; }

/* A sphere is a solid (EnumTopoShapeType.Topo_SOLID = 2) around its centre. */
Obj *API(ShapeBuilder_MakeSphere__SWIG_0)(Obj *center, double radius)
{
    Obj *o = make();
    o->num[0] = 2; o->num[1] = radius;
    o->ref[0] = center;
    return o;
}

int API(TopoShape_GetShapeType)(Obj *shape) { return (int)shape->num[0]; }

/* Input events */
Obj *API(new_InputEvent)(void) { return make(); }
void API(InputEvent_SetCtrlKey)(Obj *e, int on) { e->count |= on ? 1 : 0; }
void API(InputEvent_SetAltKey)(Obj *e, int on) { e->count |= on ? 2 : 0; }
void API(InputEvent_SetShiftKey)(Obj *e, int on) { e->count |= on ? 4 : 0; }
void API(InputEvent_SetLeftButtonDown)(Obj *e) { e->count |= 8; }
void API(InputEvent_SetMiddleButtonDown)(Obj *e) { e->count |= 16; }
void API(InputEvent_SetRightButtonDown)(Obj *e) { e->count |= 32; }
void API(InputEvent_SetX)(Obj *e, int x) { e->num[0] = x; }
void API(InputEvent_SetY)(Obj *e, int y) { e->num[1] = y; }
void API(InputEvent_SetClicks)(Obj *e, unsigned char clicks) { e->num[2] = clicks; }
void API(InputEvent_SetKey)(Obj *e, unsigned key) { e->num[2] = key; }

/* Handles live until the process ends (see the top): a delete frees nothing, so none frees twice. */
#define KEEP(type) void API(delete_##type)(Obj *o) { (void)o; }
KEEP(Path) KEEP(Viewer) KEEP(ViewContext) KEEP(SelectionManager) KEEP(PickListener) KEEP(MaterialManager)
KEEP(MaterialTemplate) KEEP(MaterialInstance) KEEP(GfxObject) KEEP(SceneNode) KEEP(ShapeSceneNode)
KEEP(CoordinateGridWidget) KEEP(BrepSceneNode) KEEP(Scene) KEEP(InputEvent) KEEP(GPnt) KEEP(Vector3)
KEEP(TopoShape) KEEP(GeneralSceneNode)
