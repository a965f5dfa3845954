/*
 * STAND-IN, not the engine. The bindings (namespace HPS) call a native renderer and scene database
 * that cannot be had here; this small library stands in for it so the project's code can run. It
 * keeps what the calls set and gives it back, does the math they ask for (matrices, cameras,
 * bounding, coordinate spaces, hit tests), routes events to handlers and operators, raises errors
 * through the callbacks the bindings registered, and draws nothing. It exports only the entry
 * points that the jobs reach. This header holds what its sources share.
 */
#pragma once
#include <cmath>
#include <cstdint>
#include <cstdio>
#include <cstdlib>
#include <cstring>
#include <map>
#include <string>
#include <vector>

#define EXPORT extern "C" __attribute__((visibility("default")))
#define SHARED __attribute__((visibility("default")))

// T_<Name>: the bindings' HPS.Type values, read from HPS/src/Type.cs by build.sh.
#include "out/types.inc"

#pragma GCC visibility push(default)  // types and helpers that the libraries share
namespace sd {

// ---- errors: one per callback the bindings register, in their order ----
enum Error { AbstractMethod, General, InvalidObject, IndexOutOfRange, InvalidSpecification, InvalidLicense, InvalidOperation, IO };
typedef void (*ErrorCallback)(const char *message, int result);
// Each library the bindings load registers its own callbacks (hps_sprk_ops shares the core's), and
// an error goes to the library whose entry point is running: the core, unless a Scope says else.
enum Lib { Core, Sprk, Sketchup, Html, LibCount };
SHARED void register_callbacks(Lib lib, ErrorCallback a, ErrorCallback b, ErrorCallback c, ErrorCallback d, ErrorCallback e,
                               ErrorCallback f, ErrorCallback g, ErrorCallback h);
SHARED void raise(Error kind, const std::string &message, int result = 0);
struct SHARED Scope {  // in each entry point of another library, and (as Core) around calls into managed code
  Lib saved;
  explicit Scope(Lib lib);
  ~Scope();
};
#define REGISTER_CALLBACKS(lib)                                                                                         \
  EXPORT void CSharp_HPSRegisterExceptionCallbacks(sd::ErrorCallback a, sd::ErrorCallback b, sd::ErrorCallback c,      \
                                                   sd::ErrorCallback d, sd::ErrorCallback e, sd::ErrorCallback f,      \
                                                   sd::ErrorCallback g, sd::ErrorCallback h) {                         \
    sd::register_callbacks(sd::lib, a, b, c, d, e, f, g, h);                                                           \
  }

// ---- math ----
struct Pt { float x, y, z; };  // HPS.Point, Vector, WindowPoint: three floats
inline Pt operator+(Pt a, Pt b) { return {a.x + b.x, a.y + b.y, a.z + b.z}; }
inline Pt operator-(Pt a, Pt b) { return {a.x - b.x, a.y - b.y, a.z - b.z}; }
inline Pt operator*(Pt a, float s) { return {a.x * s, a.y * s, a.z * s}; }
inline float dot(Pt a, Pt b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
inline Pt cross(Pt a, Pt b) { return {a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x}; }
inline Pt unit(Pt a) { float l = std::sqrt(dot(a, a)); return l > 0 ? a * (1 / l) : a; }

// 4x4, row vectors: p' = p * M, translation in elements 12..14.
struct Mat {
  float m[16];
  static Mat identity() { Mat r{}; r.m[0] = r.m[5] = r.m[10] = r.m[15] = 1; return r; }
  bool is_identity() const { Mat i = identity(); return std::memcmp(m, i.m, sizeof m) == 0; }
};
SHARED Mat mul(const Mat &a, const Mat &b);  // a, then b
SHARED Pt apply(const Mat &a, Pt p);
SHARED Mat rotation(Pt axis, float degrees);
SHARED Mat translation(Pt d);

struct Cam {
  Pt position{0, 0, -5}, target{0, 0, 0}, up{0, 1, 0};
  float width = 2, height = 2;
  uint32_t projection = 2;  // HPS.Camera.Projection: Default 1, Perspective 2, Orthographic 3, Stretched 4
};
// A view of a camera in a window of nominal size: world <-> window (x, y in -1..1, y up, z 0 on
// the target plane) and window <-> pixel (origin top left, y down).
const int WindowWidth = 800, WindowHeight = 600;
SHARED Pt world_to_window(const Cam &c, Pt p);
SHARED Pt window_to_world(const Cam &c, Pt p);
inline Pt window_to_pixel(Pt p) { return {(p.x + 1) / 2 * WindowWidth, (1 - p.y) / 2 * WindowHeight, p.z}; }
inline Pt pixel_to_window(Pt p) { return {p.x / WindowWidth * 2 - 1, 1 - p.y / WindowHeight * 2, p.z}; }

// ---- the objects the bindings hold: every native pointer they get is an Obj ----
struct Obj {
  uint32_t type;
  explicit Obj(uint32_t t) : type(t) {}
  virtual ~Obj() {}
  virtual Obj *copy() const { return nullptr; }
};
// The object behind a pointer, as the class the entry point needs; a null, foreign or stale
// handle raises InvalidObject.
template <class T> T *as(void *p, const char *what) {
  T *o = p ? dynamic_cast<T *>(static_cast<Obj *>(p)) : nullptr;
  if (!o) raise(InvalidObject, std::string("not a valid ") + what);
  return o;
}
SHARED std::string utf8(const char16_t *s);

// Returned strings: the bindings' InternalString takes the pointer, reads it and deletes it.
struct Str : Obj {
  std::string s;
  explicit Str(std::string v) : Obj(T_None), s(std::move(v)) {}
};

// ---- the scene database ----
struct Segment;
struct Item {  // anything a key refers to
  uint32_t type;
  bool alive = true;
  Segment *owner = nullptr;
  explicit Item(uint32_t t) : type(t) {}
  virtual ~Item() {}
};
struct Geometry : Item {
  std::vector<Pt> points;
  std::vector<int> faces;  // shell face list: count, indices, count, indices...
  using Item::Item;
};
struct Window;
struct Segment : Item {
  std::string name;
  std::vector<Segment *> subsegments;
  std::vector<Geometry *> geometry;
  std::vector<Segment *> includes;
  bool has_camera = false, has_matrix = false;
  Cam camera;
  Mat matrix = Mat::identity();
  std::map<std::string, std::string> attributes;
  Window *window = nullptr;  // set on a window's own segment
  explicit Segment(uint32_t t = T_SegmentKey) : Item(t) {}
};
SHARED Segment *new_segment(Segment *owner, const std::string &name, uint32_t type = T_SegmentKey);
SHARED void delete_item(Item *i);

struct Key : Obj {  // a key: a reference to an item
  Item *item;
  Key(Item *i, uint32_t t) : Obj(t), item(i) {}
  Obj *copy() const override { return new Key(item, type); }
};
SHARED Key *new_key(Item *i);
SHARED Item *item_of(void *key);  // raises InvalidObject for a deleted item
SHARED Segment *segment_of(void *key);

struct KeyPath : Obj {  // leaf first, window last
  std::vector<Item *> keys;
  KeyPath() : Obj(T_KeyPath) {}
  Obj *copy() const override { return new KeyPath(*this); }
};
SHARED std::string path_text(const std::vector<Item *> &keys);
SHARED std::string segment_path(Segment *s);

// ---- selection and highlight ----
struct Hit {
  std::vector<Item *> path;  // leaf first, window last
  Item *selected;
  float depth;
  Pt window_point;  // where it was asked for (viewer: the selection position)
};
struct Highlight {
  std::vector<Item *> path;
  std::string style;
};
struct Window {
  Segment *segment;
  struct Dispatcher *dispatcher;
  std::vector<Highlight> highlights;
  struct Canvas *canvas = nullptr;
};
SHARED Window *new_window();
SHARED Window *window_of(void *key);
SHARED Cam window_camera(Window *w);
SHARED void trace(Window *w, const char *what);

// Selection objects that the operators use too.
struct SelectionOptionsKit : Obj {
  uint32_t level = 1;       // HPS.Selection.Level: Segment 0, Entity 1, Subentity 2
  float proximity = 0.02f;  // in window units
  bool level_set = false, proximity_set = false;  // a kit holds only what was set on it
  SelectionOptionsKit() : Obj(T_SelectionOptionsKit) {}
};
struct SelectionResults : Obj {
  std::vector<Hit> hits;
  SelectionResults() : Obj(T_SelectionResults) {}
};
SHARED uint64_t select_point(Window *w, Pt window_point, const SelectionOptionsKit &o, SelectionResults &r);
SHARED SelectionOptionsKit &window_options(Window *w);  // viewer.cpp: what a selection without a kit uses

// ---- events ----
typedef void *Callback;  // a director callback, cast to its delegate's signature when called
typedef int (*BoolCallback)(void *self, void *argument);  // a managed bool arrives as a 4-byte int
typedef void (*VoidCallback)(void *self, void *argument);
struct Event : Obj {
  intptr_t class_id, channel;  // channel: what handlers subscribe to
  Callback dtor = nullptr;
  // a mouse event's fields
  uint32_t action = 0, button = 0, modifiers = 0;
  Pt location{};
  bool handled = false;  // a handler returned Handled (viewer.cpp's notifiers read it)
  Event(intptr_t id, intptr_t ch) : Obj(T_None), class_id(id), channel(ch) {}
  ~Event() override;
};
SHARED extern const char MouseEventClass;
struct Handler : Obj {
  Callback cb[5] = {};  // ObjectType, Reset, Handle, Type, Empty
  Handler() : Obj(T_EventHandler) {}
  ~Handler() override;
};
struct Dispatcher {
  std::vector<std::pair<intptr_t, Handler *>> subscriptions;
  Window *window = nullptr;
};
struct MouseState : Obj {
  Window *source = nullptr;
  Pt location{};
  uint32_t buttons = 0, modifiers = 0;
  MouseState() : Obj(T_MouseState) {}
};
SHARED bool has_all(uint32_t buttons, uint32_t modifiers, uint32_t button_trigger, uint32_t modifier_trigger);

// ---- sprockets: canvas, view, model, operators ----
struct View;
struct Operator : Obj {
  // Director callbacks, in the order of Operator.RegisterCallbacks.
  enum Method { GetName, ObjectType, Assign, Equals, MouseDown, MouseUp, MouseMove, MouseWheel, MouseEnter, MouseLeave,
                TouchDown, TouchUp, TouchMove, KeyDown, KeyUp, TextInput, TimerTick, ViewAttached, ViewDetached,
                ModelAttached, ModelDetached, IsMouseTriggered, TypeMethod, Empty, Reset, MethodCount };
  Callback cb[MethodCount] = {};
  uint32_t button_trigger, modifier_trigger;
  int priority = 1;  // HPS.Operator.Priority: Low 0, Default 1, High 2
  View *view = nullptr;
  Operator(uint32_t b, uint32_t m) : Obj(T_None), button_trigger(b), modifier_trigger(m) {}
  // Its own behaviour: the Explicit entry points, and what runs where no override is registered.
  virtual bool own(Method m, MouseState *s);
  bool call(Method m, MouseState *s);  // the override registered for m, or its own behaviour
};
struct OperatorHolder : Obj {  // the owning pointer the bindings keep as sptr
  Operator *op;
  explicit OperatorHolder(Operator *o) : Obj(T_None), op(o) {}
  ~OperatorHolder() override;
};
struct View {
  Segment *segment;
  Segment *model = nullptr;
  std::vector<Operator *> operators;  // bottom to top: by priority, then in the order pushed
  struct Canvas *canvas = nullptr;
};
struct Canvas {
  Window *window;
  View *view = nullptr;
};
struct Model {
  Segment *segment;
};
const uint32_t CanvasTag = 0x10001, OperatorControlTag = 0x10002;  // kinds HPS.Type does not name
struct Handle : Obj {  // a View, Model, Canvas or OperatorControl wrapper's pointer
  void *p;
  Handle(uint32_t t, void *x) : Obj(t), p(x) {}
};
SHARED Handle *view_handle(View *v);
SHARED void route_touch(Window *w, Event *e);  // viewer.cpp: a touch event to the window's view's operators

// ---- file import and export: recorded and answered, no file format is implemented ----
struct Notifier : Obj {
  uint32_t status = 0;  // HPS.IOResult.Success
  Notifier() : Obj(T_IONotifier) {}
};
SHARED void record(const std::string &call);
}  // namespace sd
#pragma GCC visibility pop
