/*
 * STAND-IN, not the engine (see standin.h): the core entry points that the viewer control
 * reaches beyond the bindings' own jobs: the database's event dispatcher, error and warning events
 * (and the other event types the bindings' event caster builds once), notifiers, key paths and their
 * coordinate spaces, the window's selection options, result sets, touch events routed to a view's
 * operators, portfolios with glyph and line pattern definitions, line and drawing attributes, and
 * listing and flushing a segment's contents.
 */
#include "standin.h"
#include <algorithm>

using namespace sd;

#define DELETE(Class) \
  EXPORT void CSharp_HPS_##Class##_delete(void *p) { delete static_cast<Obj *>(p); }

// ---- arrays handed to the bindings: each element is a new handle that the bindings then own ----
struct HandleArray : Obj {
  std::vector<void *> items;
  HandleArray() : Obj(T_None) {}
};
static void *key_array(const std::vector<Item *> &items) {
  HandleArray *a = new HandleArray;
  for (Item *i : items) a->items.push_back(new_key(i));
  return a;
}
#define HANDLE_ARRAY(Class)                                                                             \
  EXPORT int CSharp_HPS_##Class##_Count(void *a) { HandleArray *x = as<HandleArray>(a, "array"); return x ? int(x->items.size()) : 0; } \
  EXPORT void CSharp_HPS_##Class##_ShowArray(void *a, void **out) {                                    \
    if (HandleArray *x = as<HandleArray>(a, "array")) for (void *i : x->items) *out++ = i;              \
  }                                                                                                     \
  EXPORT void CSharp_HPS_##Class##_Delete(void *a) { delete static_cast<Obj *>(a); }
DELETE(Key)  // the keys of an event path
HANDLE_ARRAY(KeyArray)
HANDLE_ARRAY(SegmentKeyArray)

EXPORT uint64_t CSharp_HPS_SegmentKey_ShowSubsegments_1(void *key, void **out) {
  Segment *s = segment_of(key);
  std::vector<Item *> children;
  if (s) children.assign(s->subsegments.begin(), s->subsegments.end());
  *out = key_array(children);
  return children.size();
}
// Removes everything the segment holds.
EXPORT void CSharp_HPS_SegmentKey_Flush_0_2(void *key) {
  Segment *s = segment_of(key);
  if (!s) return;
  std::vector<Item *> contents(s->geometry.begin(), s->geometry.end());
  contents.insert(contents.end(), s->subsegments.begin(), s->subsegments.end());
  for (Item *i : contents) delete_item(i);
}
EXPORT void *CSharp_HPS_SegmentKey_InsertLine_1(void *key, uint64_t n, Pt *points) {
  Segment *s = segment_of(key);
  if (!s) return nullptr;
  if (n < 2) {
    raise(InvalidSpecification, "A line needs two points or more.");
    return nullptr;
  }
  Geometry *g = new Geometry(T_LineKey);
  g->owner = s, g->points.assign(points, points + n);
  s->geometry.push_back(g);
  return new_key(g);
}

// ---- attribute controls on a segment: the settings are kept as the segment's attributes ----
struct AttributeControl : Obj {
  Segment *segment;
  AttributeControl(uint32_t t, Segment *s) : Obj(t), segment(s) {}
};
static void set_attribute(void *control, const char *name, const std::string &value) {
  AttributeControl *c = as<AttributeControl>(control, "attribute control");
  if (c && c->segment->alive) c->segment->attributes[name] = value;
  else if (c) raise(InvalidObject, "The control's segment was deleted.");
}
EXPORT void *CSharp_HPS_SegmentKey_GetLineAttributeControl(void *key) {
  Segment *s = segment_of(key);
  return s ? new AttributeControl(T_LineAttributeControl, s) : nullptr;
}
EXPORT void CSharp_HPS_LineAttributeControl_SetPattern_0(void *c, const char *pattern) {
  if (!pattern) return raise(InvalidSpecification, "The line pattern's name is missing.");
  set_attribute(c, "line pattern", pattern);
}
EXPORT void *CSharp_HPS_SegmentKey_GetDrawingAttributeControl(void *key) {
  Segment *s = segment_of(key);
  return s ? new AttributeControl(T_DrawingAttributeControl, s) : nullptr;
}
EXPORT void CSharp_HPS_DrawingAttributeControl_SetOverlay(void *c, uint32_t overlay) { set_attribute(c, "overlay", std::to_string(overlay)); }
EXPORT void *CSharp_HPS_SegmentKey_GetPortfolioControl(void *key) {
  Segment *s = segment_of(key);
  return s ? new AttributeControl(T_PortfolioControl, s) : nullptr;
}
DELETE(LineAttributeControl) DELETE(DrawingAttributeControl) DELETE(PortfolioControl)

// ---- portfolios: named glyph and line pattern definitions ----
struct Portfolio : Item {
  std::map<std::string, int> glyphs, line_patterns;  // name -> the default glyph or pattern it copies
  Portfolio() : Item(T_PortfolioKey) {}
};
struct Kit : Obj {  // a glyph or line pattern kit, or a definition made from one
  int which;
  Kit(uint32_t t, int w) : Obj(t), which(w) {}
};
static Portfolio *portfolio_of(void *key) {
  Item *i = item_of(key);
  Portfolio *p = dynamic_cast<Portfolio *>(i);
  if (i && !p) raise(InvalidObject, "The key is not a portfolio key.");
  return p;
}
EXPORT void *CSharp_HPS_Database_CreatePortfolio() { return new_key(new Portfolio); }
EXPORT void CSharp_HPS_PortfolioControl_Push(void *control, void *portfolio) {
  if (Portfolio *p = portfolio_of(portfolio)) set_attribute(control, "portfolio", std::to_string(intptr_t(p)));
}
EXPORT void *CSharp_HPS_GlyphKit_GetDefault(int glyph) { return new Kit(T_GlyphKit, glyph); }
EXPORT void *CSharp_HPS_LinePatternKit_GetDefault(int pattern) { return new Kit(T_LinePatternKit, pattern); }
EXPORT void *CSharp_HPS_PortfolioKey_DefineGlyph(void *key, const char *name, void *kit) {
  Portfolio *p = portfolio_of(key);
  Kit *k = as<Kit>(kit, "glyph kit");
  if (!p || !k) return nullptr;
  if (!name) return raise(InvalidSpecification, "The glyph's name is missing."), nullptr;
  p->glyphs[name] = k->which;
  return new Kit(T_GlyphDefinition, k->which);
}
EXPORT int CSharp_HPS_PortfolioKey_ShowGlyphDefinition_1(void *key, const char *name, void *) {
  Portfolio *p = portfolio_of(key);
  if (p && !name) return raise(InvalidSpecification, "The glyph's name is missing."), 0;
  return p && p->glyphs.count(name);
}
EXPORT void *CSharp_HPS_PortfolioKey_DefineLinePattern(void *key, const char *name, void *kit) {
  Portfolio *p = portfolio_of(key);
  Kit *k = as<Kit>(kit, "line pattern kit");
  if (!p || !k) return nullptr;
  if (!name) return raise(InvalidSpecification, "The line pattern's name is missing."), nullptr;
  p->line_patterns[name] = k->which;
  return new Kit(T_LinePatternDefinition, k->which);
}
EXPORT void *CSharp_HPS_GlyphDefinition_GlyphDefinition_0() { return new Kit(T_GlyphDefinition, -1); }
EXPORT uint32_t CSharp_HPS_GlyphDefinition_ObjectType(void *) { return T_GlyphDefinition; }
DELETE(PortfolioKey) DELETE(GlyphKit) DELETE(GlyphDefinition) DELETE(LinePatternKit) DELETE(LinePatternDefinition)

// ---- key paths: leaf first, window last; coordinates go through the path's camera and matrices ----
EXPORT void *CSharp_HPS_KeyPath_KeyPath_1(void **keys, int n) {
  KeyPath *p = new KeyPath;
  for (int i = 0; i < n; ++i)
    if (Item *item = item_of(keys[i])) p->keys.push_back(item);
  return p;
}
enum Space { ObjectSpace, WorldSpace, CameraSpace, WindowSpace, PixelSpace, InnerWindowSpace, InnerPixelSpace };
// Between world, window and pixel spaces through the path's nearest camera; the window has no
// frame, so inner window and pixel spaces are the window's own.
EXPORT int CSharp_HPS_KeyPath_ConvertCoordinate(void *path, uint32_t in_space, Pt *in, uint32_t out_space, Pt *out) {
  KeyPath *p = as<KeyPath>(path, "key path");
  if (!p) return 0;
  Window *w = nullptr;
  const Cam *cam = nullptr;
  for (Item *i : p->keys)
    if (Segment *s = dynamic_cast<Segment *>(i)) {
      if (s->window) w = s->window;
      if (s->has_camera && !cam) cam = &s->camera;
    }
  auto known = [](uint32_t s) { return s == WorldSpace || s == WindowSpace || s == PixelSpace || s == InnerWindowSpace || s == InnerPixelSpace; };
  if (!w || !known(in_space) || !known(out_space)) {
    raise(InvalidSpecification, "The stand-in converts along a path to a window, between world, window and pixel spaces only.");
    return 0;
  }
  Cam c = cam ? *cam : window_camera(w);
  Pt x = *in;
  if (in_space == PixelSpace || in_space == InnerPixelSpace) x = pixel_to_window(x);
  if (in_space == WorldSpace) x = world_to_window(c, x);
  if (out_space == PixelSpace || out_space == InnerPixelSpace) x = window_to_pixel(x);
  if (out_space == WorldSpace) x = window_to_world(c, x);
  *out = x;
  return 1;
}

// ---- the window's own selection options, used where a selection is asked for without a kit ----
static std::map<Window *, SelectionOptionsKit> window_selection_options;
SelectionOptionsKit &sd::window_options(Window *w) { return window_selection_options[w]; }
struct SelectionOptionsControl : Obj {
  Window *window;
  explicit SelectionOptionsControl(Window *w) : Obj(T_SelectionOptionsControl), window(w) {}
};
DELETE(SelectionOptionsControl)
EXPORT void *CSharp_HPS_WindowKey_GetSelectionOptionsControl(void *key) {
  Window *w = window_of(key);
  return w ? new SelectionOptionsControl(w) : nullptr;
}
EXPORT void CSharp_HPS_SelectionOptionsControl_SetLevel(void *c, uint32_t level) {
  if (SelectionOptionsControl *o = as<SelectionOptionsControl>(c, "selection options control")) window_options(o->window).level = level;
}
// The stand-in's hit test is one for every algorithm, and it returns every hit, nearest first:
// algorithm, limits and sorting are taken and change nothing.
EXPORT void CSharp_HPS_SelectionOptionsControl_SetAlgorithm(void *c, uint32_t) { as<SelectionOptionsControl>(c, "selection options control"); }
EXPORT void CSharp_HPS_SelectionOptionsKit_SetAlgorithm(void *k, uint32_t) { as<SelectionOptionsKit>(k, "selection options kit"); }
EXPORT void CSharp_HPS_SelectionOptionsKit_SetRelatedLimit(void *k, uint64_t) { as<SelectionOptionsKit>(k, "selection options kit"); }
EXPORT void CSharp_HPS_SelectionOptionsKit_SetInternalLimit(void *k, uint64_t) { as<SelectionOptionsKit>(k, "selection options kit"); }
EXPORT void CSharp_HPS_SelectionOptionsKit_SetSorting_0(void *k, int) { as<SelectionOptionsKit>(k, "selection options kit"); }

// ---- result sets ----
static bool same(const Hit &a, const Hit &b) { return a.selected == b.selected && a.path == b.path; }
EXPORT void *CSharp_HPS_SelectionResults_SelectionResults_1(void *other) {
  SelectionResults *r = new SelectionResults;
  if (SelectionResults *o = as<SelectionResults>(other, "selection results")) r->hits = o->hits;
  return r;
}
// Adds what the other results hold and these do not; true while something is held.
EXPORT int CSharp_HPS_SelectionResults_Union(void *r, void *other) {
  SelectionResults *a = as<SelectionResults>(r, "selection results"), *b = as<SelectionResults>(other, "selection results");
  if (!a || !b) return 0;
  for (const Hit &h : b->hits)
    if (std::none_of(a->hits.begin(), a->hits.end(), [&](const Hit &x) { return same(x, h); })) a->hits.push_back(h);
  return !a->hits.empty();
}

// ---- events: a class id is the address of a marker; errors and warnings carry a message ----
struct MessageEvent : Event {
  std::string message;
  MessageEvent(intptr_t id, std::string m) : Event(id, id), message(std::move(m)) {}
};
EXPORT intptr_t CSharp_HPS_Event_GetClassID(void *e) { Event *x = as<Event>(e, "event"); return x ? x->class_id : 0; }
// Each type: a default constructor, its class id, its callbacks (the destructor one is kept) and
// its delete.
#define EVENT_TYPE(Name, Id)                                                                                  \
  static const char Name##Class = 0;                                                                          \
  EXPORT intptr_t CSharp_HPS_##Name##_nondirector_classid() { return intptr_t(&Id); }                         \
  EXPORT void CSharp_HPS_##Name##_RegisterCallbacks(void *e, Callback dtor) { if (Event *x = as<Event>(e, "event")) x->dtor = dtor; } \
  DELETE(Name)
#define PLAIN_EVENT(Name) \
  EVENT_TYPE(Name, Name##Class) EXPORT void *CSharp_HPS_##Name##_##Name##_0() { return new Event(intptr_t(&Name##Class), intptr_t(&Name##Class)); }
PLAIN_EVENT(FocusLostEvent) PLAIN_EVENT(HideKeyboardEvent) PLAIN_EVENT(HighlightEvent) PLAIN_EVENT(ImportStatusEvent)
PLAIN_EVENT(InformationEvent) PLAIN_EVENT(InputEvent) PLAIN_EVENT(KeyboardEvent) PLAIN_EVENT(ShowKeyboardEvent)
PLAIN_EVENT(StandAloneWindowEvent) PLAIN_EVENT(TextInputEvent) PLAIN_EVENT(TimerTickEvent) PLAIN_EVENT(UpdateCompletedEvent)
EVENT_TYPE(Stream_ExportStartedEvent, Stream_ExportStartedEventClass) EVENT_TYPE(Stream_ImportCompletedEvent, Stream_ImportCompletedEventClass)
EXPORT void *CSharp_HPS_Stream_ExportStartedEvent_ExportStartedEvent_0() {
  return new Event(intptr_t(&Stream_ExportStartedEventClass), intptr_t(&Stream_ExportStartedEventClass));
}
EXPORT void *CSharp_HPS_Stream_ImportCompletedEvent_ImportCompletedEvent_0() {
  return new Event(intptr_t(&Stream_ImportCompletedEventClass), intptr_t(&Stream_ImportCompletedEventClass));
}
EVENT_TYPE(ErrorEvent, ErrorEventClass) EVENT_TYPE(WarningEvent, WarningEventClass) EVENT_TYPE(TouchEvent, TouchEventClass)
EXPORT void *CSharp_HPS_ErrorEvent_ErrorEvent_0() { return new MessageEvent(intptr_t(&ErrorEventClass), ""); }
EXPORT void *CSharp_HPS_ErrorEvent_ErrorEvent_1(const char *m) { return new MessageEvent(intptr_t(&ErrorEventClass), m ? m : ""); }
EXPORT void *CSharp_HPS_WarningEvent_WarningEvent_0() { return new MessageEvent(intptr_t(&WarningEventClass), ""); }
EXPORT void *CSharp_HPS_WarningEvent_WarningEvent_1(const char *m) { return new MessageEvent(intptr_t(&WarningEventClass), m ? m : ""); }
// An error or warning made from an event that the handler got: its message is copied.
static void *message_event(intptr_t id, void *from) {
  MessageEvent *m = dynamic_cast<MessageEvent *>(as<Event>(from, "event"));
  return new MessageEvent(id, m ? m->message : "");
}
EXPORT void *CSharp_HPS_ErrorEvent_ErrorEvent_3(void *e) { return message_event(intptr_t(&ErrorEventClass), e); }
EXPORT void *CSharp_HPS_WarningEvent_WarningEvent_3(void *e) { return message_event(intptr_t(&WarningEventClass), e); }
EXPORT intptr_t CSharp_HPS_MouseEvent_nondirector_classid() { return intptr_t(&MouseEventClass); }
EXPORT void *CSharp_HPS_MouseEvent_MouseEvent_0() { return new Event(intptr_t(&MouseEventClass), intptr_t(&MouseEventClass)); }
EXPORT void *CSharp_HPS_MouseEvent_MouseEvent_1_0(uint32_t action, Pt *location, uint32_t *button, uint32_t *modifiers, uint64_t) {
  Event *e = new Event(intptr_t(&MouseEventClass), intptr_t(&MouseEventClass));
  e->action = action, e->location = *location, e->button = *button, e->modifiers = *modifiers;
  return e;
}

// ---- the database's dispatcher: one with no window of its own ----
extern "C" void *CSharp_HPS_WindowKey_GetEventDispatcher(void *key);
extern "C" int CSharp_HPS_EventDispatcher_InjectEvent(void *dispatcher, void *event);
EXPORT void *CSharp_HPS_Database_GetEventDispatcher() {
  static Window *database = [] {
    Window *w = new_window();
    w->segment->name = "database";
    return w;
  }();
  Key key(database->segment, T_WindowKey);
  return CSharp_HPS_WindowKey_GetEventDispatcher(&key);
}
// Done at once: completed when a handler handled the event, failed when none did.
struct EventNotifier : Obj {
  uint32_t status;  // HPS.Event.Status: InProgress 0, Completed 1, Failed 2
  explicit EventNotifier(uint32_t s) : Obj(T_EventNotifier), status(s) {}
};
DELETE(EventNotifier)
EXPORT void *CSharp_HPS_EventDispatcher_InjectEventWithNotifier(void *d, void *event) {
  Event *e = as<Event>(event, "event");
  if (!e) return nullptr;
  e->handled = false;
  CSharp_HPS_EventDispatcher_InjectEvent(d, event);
  return new EventNotifier(e->handled ? 1 : 2);
}
EXPORT void CSharp_HPS_EventNotifier_Wait(void *n) { as<EventNotifier>(n, "event notifier"); }
EXPORT uint32_t CSharp_HPS_EventNotifier_Status(void *n) {
  EventNotifier *x = as<EventNotifier>(n, "event notifier");
  return x ? x->status : 2;
}
// A handler that is shut down takes no more events.
EXPORT void CSharp_HPS_EventHandler_Shutdown(void *h) {
  if (Handler *x = as<Handler>(h, "event handler")) x->cb[2] = nullptr;
}

// ---- touch events: the touches of one action, routed like mouse events to a view's operators ----
struct Touch {
  int64_t id;
  Pt location;
  uint64_t taps;
};
struct TouchEvent : Event {
  std::vector<Touch> touches;
  TouchEvent(uint32_t a, uint64_t n, Touch *t, uint32_t m) : Event(intptr_t(&TouchEventClass), intptr_t(&TouchEventClass)) {
    action = a, modifiers = m;
    if (t) touches.assign(t, t + n);
  }
};
EXPORT void *CSharp_HPS_TouchEvent_TouchEvent_0() { return new TouchEvent(0, 0, nullptr, 0); }
EXPORT void *CSharp_HPS_TouchEvent_TouchEvent_2_1(uint32_t action, uint64_t n, Touch *t) { return new TouchEvent(action, n, t, 0); }
struct TouchArray : Obj {
  std::vector<Touch> touches;
  explicit TouchArray(std::vector<Touch> t) : Obj(T_None), touches(std::move(t)) {}
};
EXPORT int CSharp_HPS_TouchArray_Count(void *a) { TouchArray *x = as<TouchArray>(a, "touch array"); return x ? int(x->touches.size()) : 0; }
EXPORT void CSharp_HPS_TouchArray_ShowArray(void *a, Touch *out) {
  if (TouchArray *x = as<TouchArray>(a, "touch array")) for (const Touch &t : x->touches) *out++ = t;
}
EXPORT void CSharp_HPS_TouchArray_Delete(void *a) { delete static_cast<Obj *>(a); }
EXPORT void CSharp_HPS_TouchEvent_Touches_get(void *e, void **out) {
  TouchEvent *t = dynamic_cast<TouchEvent *>(as<Event>(e, "touch event"));
  *out = new TouchArray(t ? t->touches : std::vector<Touch>());
}

struct TouchState : Obj {
  Window *source;
  TouchEvent *event;
  TouchState(Window *w, TouchEvent *e) : Obj(T_TouchState), source(w), event(e) {}
};
DELETE(TouchState)
static TouchState *touch_state(void *p) { return as<TouchState>(p, "touch state"); }
// The window, and the view's segment beneath it where it shows one.
static std::vector<Item *> event_path(Window *w) {
  std::vector<Item *> path;
  if (w && w->canvas && w->canvas->view) path.push_back(w->canvas->view->segment);
  if (w) path.push_back(w->segment);
  return path;
}
EXPORT void CSharp_HPS_MouseState_GetEventPath(void *s, void **out) {
  if (MouseState *m = as<MouseState>(s, "mouse state")) *out = key_array(event_path(m->source));
}
EXPORT void CSharp_HPS_TouchState_GetEventPath(void *s, void **out) {
  if (TouchState *t = touch_state(s)) *out = key_array(event_path(t->source));
}
// The touches on the screen are those of the event being routed.
EXPORT void CSharp_HPS_TouchState_GetTouches(void *s, void **out) {
  TouchState *t = touch_state(s);
  *out = new TouchArray(t ? t->event->touches : std::vector<Touch>());
}
EXPORT void *CSharp_HPS_TouchState_GetActiveEvent(void *s) {
  TouchState *t = touch_state(s);
  if (!t) return nullptr;
  TouchEvent *e = t->event;
  return new TouchEvent(e->action, e->touches.size(), e->touches.data(), e->modifiers);
}
// Top to bottom until an operator returns true; one without an override for the action lets it by.
void sd::route_touch(Window *w, Event *e) {
  TouchEvent *t = dynamic_cast<TouchEvent *>(e);
  View *v = w->canvas ? w->canvas->view : nullptr;
  const Operator::Method methods[] = {Operator::TouchDown, Operator::TouchUp, Operator::TouchMove};
  if (!t || !v || t->action > 2) return;
  TouchState s(w, t);
  std::vector<Operator *> ops = v->operators;
  for (auto it = ops.rbegin(); it != ops.rend(); ++it)
    if (Callback cb = (*it)->cb[methods[t->action]]) {
      Scope managed(Core);
      if (reinterpret_cast<BoolCallback>(cb)(*it, &s)) break;
    }
}

// The bindings' cache of select operators, for when one is dropped: the stand-in drops none.
static Callback remove_cached_select_operator;
EXPORT void CSHARP_HPS_SelectOperator_RegisterCacheCallback(Callback c) { remove_cached_select_operator = c; }
