/*
 * STAND-IN, not the engine (see standin.h): events, event handlers and dispatchers, mouse states,
 * and the routing of a window's mouse events to its view's operators, top to bottom, until one
 * takes the event. Dispatch happens at once, inside InjectEvent.
 */
#include "standin.h"
#include <algorithm>

using namespace sd;

#define DELETE(Class) \
  EXPORT void CSharp_HPS_##Class##_delete(void *p) { delete static_cast<Obj *>(p); }
#define OBJECT_TYPE(Class) \
  EXPORT uint32_t CSharp_HPS_##Class##_ObjectType(void *) { return T_##Class; }

// ---- events; a class id is the address of a marker ----
static const char EventClass = 0;
const char sd::MouseEventClass = 0;
Event::~Event() {
  Scope managed(Core);
  if (dtor) reinterpret_cast<void (*)(void *)>(dtor)(this);
}
DELETE(Event) DELETE(MouseEvent)
EXPORT void *CSharp_HPS_Event_Event_0_0(intptr_t channel) { return new Event(intptr_t(&EventClass), channel); }
EXPORT void CSharp_HPS_Event_RegisterCallbacks(void *e, Callback dtor, Callback, Callback, Callback, Callback) {
  if (Event *x = as<Event>(e, "event")) x->dtor = dtor;
}
EXPORT void *CSharp_HPS_MouseEvent_MouseEvent_1_1(uint32_t action, Pt *location, uint32_t *button, uint32_t *modifiers) {
  Event *e = new Event(intptr_t(&MouseEventClass), intptr_t(&MouseEventClass));
  e->action = action, e->location = *location, e->button = *button, e->modifiers = *modifiers;
  return e;
}
EXPORT void CSharp_HPS_MouseEvent_RegisterCallbacks(void *e, Callback dtor, Callback, Callback, Callback, Callback, Callback, Callback) {
  if (Event *x = as<Event>(e, "mouse event")) x->dtor = dtor;
}

// ---- handlers and dispatchers ----
static std::vector<Dispatcher *> dispatchers;
Handler::~Handler() {
  for (Dispatcher *d : dispatchers) {
    auto &s = d->subscriptions;
    s.erase(std::remove_if(s.begin(), s.end(), [&](const std::pair<intptr_t, Handler *> &x) { return x.second == this; }), s.end());
  }
}
DELETE(EventHandler)
EXPORT void *CSharp_HPS_EventHandler_EventHandler_0() { return new Handler; }
EXPORT void CSharp_HPS_EventHandler_RegisterCallbacks(void *h, Callback a, Callback b, Callback c, Callback d, Callback e) {
  Handler *x = as<Handler>(h, "event handler");
  if (!x) return;
  Callback all[5] = {a, b, c, d, e};
  std::copy(all, all + 5, x->cb);
}

struct DispatcherRef : Obj {  // each wrapper gets its own reference to the dispatcher
  Dispatcher *d;
  explicit DispatcherRef(Dispatcher *x) : Obj(T_EventDispatcher), d(x) {}
};
DELETE(EventDispatcher)
static Dispatcher *dispatcher(void *p) {
  DispatcherRef *r = as<DispatcherRef>(p, "event dispatcher");
  return r ? r->d : nullptr;
}
EXPORT void *CSharp_HPS_WindowKey_GetEventDispatcher(void *key) {
  Window *w = window_of(key);
  if (!w) return nullptr;
  if (std::find(dispatchers.begin(), dispatchers.end(), w->dispatcher) == dispatchers.end()) dispatchers.push_back(w->dispatcher);
  return new DispatcherRef(w->dispatcher);
}
EXPORT int CSharp_HPS_EventDispatcher_Subscribe(void *p, void *handler, intptr_t type) {
  Dispatcher *d = dispatcher(p);
  Handler *h = as<Handler>(handler, "event handler");
  if (!d || !h) return 0;
  for (auto &s : d->subscriptions)
    if (s.first == type && s.second == h) return 0;
  d->subscriptions.push_back({type, h});
  return 1;
}

// ---- mouse states and operators ----
static MouseState *state(void *p) {
  static MouseState none;
  MouseState *m = as<MouseState>(p, "mouse state");
  return m ? m : &none;
}
EXPORT void CSharp_HPS_MouseState_GetLocation(void *s, Pt *out) { *out = state(s)->location; }
EXPORT void CSharp_HPS_MouseState_GetButtons(void *s, uint32_t *out) { *out = state(s)->buttons; }
EXPORT void CSharp_HPS_MouseState_GetModifierKeys(void *s, uint32_t *out) { *out = state(s)->modifiers; }
EXPORT void *CSharp_HPS_MouseState_GetEventSource(void *s) {
  Window *w = state(s)->source;
  return w ? new_key(w->segment) : new Key(nullptr, T_WindowKey);
}
// Modifier keys count alike on either side: a Shift trigger is met by either Shift key.
static uint32_t sides(uint32_t m) {
  const uint32_t pairs[4] = {0x18, 0x60, 0x180, 0x600};
  for (uint32_t p : pairs)
    if (m & p) m |= p;
  return m;
}
bool sd::has_all(uint32_t buttons, uint32_t modifiers, uint32_t button_trigger, uint32_t modifier_trigger) {
  return (buttons & button_trigger) == button_trigger && (sides(modifiers) & sides(modifier_trigger)) == sides(modifier_trigger);
}

bool Operator::own(Method m, MouseState *s) {
  return m == IsMouseTriggered && has_all(s->buttons, s->modifiers, button_trigger, modifier_trigger);
}
bool Operator::call(Method m, MouseState *s) {
  if (!cb[m]) return own(m, s);
  Scope managed(Core);
  return reinterpret_cast<BoolCallback>(cb[m])(this, s) != 0;
}
OperatorHolder::~OperatorHolder() { delete op; }
Handle *sd::view_handle(View *v) { return new Handle(T_View, v); }

// A window's mouse event goes to its view's operators, top to bottom, until one returns true.
static void route(Window *w, Event *e) {
  enum { ButtonUp, ButtonDown, Move, Scroll, Enter, Leave };
  static std::map<Window *, uint32_t> pressed;
  uint32_t &down = pressed[w];
  if (e->action == ButtonDown) down |= e->button;
  if (e->action == ButtonUp) down &= ~e->button;
  View *v = w->canvas ? w->canvas->view : nullptr;
  if (!v) return;
  MouseState s;
  s.source = w, s.location = e->location, s.buttons = down, s.modifiers = e->modifiers;
  const Operator::Method methods[] = {Operator::MouseUp, Operator::MouseDown, Operator::MouseMove,
                                      Operator::MouseWheel, Operator::MouseEnter, Operator::MouseLeave};
  if (e->action > Leave) return;
  std::vector<Operator *> ops = v->operators;
  for (auto it = ops.rbegin(); it != ops.rend(); ++it)
    if ((*it)->call(methods[e->action], &s)) break;
}
EXPORT int CSharp_HPS_EventDispatcher_InjectEvent(void *p, void *event) {
  Dispatcher *d = dispatcher(p);
  Event *e = as<Event>(event, "event");
  if (!d || !e) return 0;
  std::vector<std::pair<intptr_t, Handler *>> subs = d->subscriptions;
  for (auto &s : subs)
    if (s.first == e->channel && s.second->cb[2]) {
      Scope managed(Core);
      if (reinterpret_cast<uint32_t (*)(void *, void *)>(s.second->cb[2])(s.second, e) == 0) e->handled = true;
    }
  if (d->window && e->class_id == intptr_t(&MouseEventClass)) route(d->window, e);
  else if (d->window) route_touch(d->window, e);
  return 1;
}
