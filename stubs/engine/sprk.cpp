/*
 * STAND-IN, not the engine (see standin.h): the sprockets library hps_sprk (canvas, view, model,
 * operators and their control). It keeps its own error callbacks, as its bindings register them.
 */
#include "standin.h"
#include <algorithm>

using namespace sd;

REGISTER_CALLBACKS(Sprk)
#define ENTRY Scope entry(Sprk)

template <class T> static T *handle(void *p, uint32_t type, const char *what) {
  Handle *h = as<Handle>(p, what);
  if (h && (h->type != type || !h->p)) raise(InvalidObject, std::string("The ") + what + " is empty.");
  return h && h->type == type ? static_cast<T *>(h->p) : nullptr;
}

// ---- operators ----
static Callback remove_cache_item;  // prunes the bindings' cache of operators when one is dropped
EXPORT void CSharp_HPS_Operator_RegisterCacheCallback(Callback c) { remove_cache_item = c; }
static Operator *op(void *p) { return as<Operator>(p, "operator"); }
EXPORT void *CSharp_HPS_Operator_Operator(uint32_t *buttons, uint32_t *modifiers, int) {
  ENTRY;
  return new OperatorHolder(new Operator(*buttons, *modifiers));
}
EXPORT void *CSharp_HPS_Operator_rentalPtrGet(void *holder) {
  ENTRY;
  OperatorHolder *h = as<OperatorHolder>(holder, "operator");
  return h ? h->op : nullptr;
}
EXPORT void CSharp_HPS_Operator_delete(void *holder) {
  ENTRY;
  OperatorHolder *h = static_cast<OperatorHolder *>(holder);
  if (remove_cache_item) {
    Scope managed(Core);
    reinterpret_cast<void (*)(void *)>(remove_cache_item)(h->op);
  }
  if (View *v = h->op->view) v->operators.erase(std::remove(v->operators.begin(), v->operators.end(), h->op), v->operators.end());
  delete h;
}
EXPORT void CSharp_HPS_Operator_RegisterCallbacks(void *p, Callback c0, Callback c1, Callback c2, Callback c3, Callback c4, Callback c5,
                                                 Callback c6, Callback c7, Callback c8, Callback c9, Callback c10, Callback c11,
                                                 Callback c12, Callback c13, Callback c14, Callback c15, Callback c16, Callback c17,
                                                 Callback c18, Callback c19, Callback c20, Callback c21, Callback c22, Callback c23,
                                                 Callback c24) {
  ENTRY;
  Operator *o = op(p);
  const Callback given[] = {c0, c1, c2, c3, c4, c5, c6, c7, c8, c9, c10, c11, c12, c13, c14, c15, c16, c17, c18, c19, c20, c21, c22, c23, c24};
  if (o) std::copy(given, given + Operator::MethodCount, o->cb);
}
EXPORT int CSharp_HPS_Operator_ExplicitIsMouseTriggered(void *p, void *s) {
  ENTRY;
  Operator *o = op(p);
  MouseState *m = as<MouseState>(s, "mouse state");
  return o && m && o->own(Operator::IsMouseTriggered, m);
}
EXPORT void *CSharp_HPS_Operator_GetAttachedView(void *p) {
  ENTRY;
  Operator *o = op(p);
  return view_handle(o ? o->view : nullptr);
}

// ---- views, models, canvases ----
EXPORT void CSharp_HPS_View_delete(void *p) { delete static_cast<Obj *>(p); }
EXPORT void CSharp_HPS_Model_delete(void *p) { delete static_cast<Obj *>(p); }
EXPORT void CSharp_HPS_Canvas_delete(void *p) { delete static_cast<Obj *>(p); }
EXPORT void CSharp_HPS_OperatorControl_delete(void *p) { delete static_cast<Obj *>(p); }

EXPORT void *CSharp_HPS_Factory_CreateView() {
  ENTRY;
  View *v = new View;
  v->segment = new_segment(nullptr, "view");
  v->segment->has_camera = true;  // a view starts with the default camera
  return view_handle(v);
}
EXPORT void *CSharp_HPS_Factory_CreateModel() {
  ENTRY;
  return new Handle(T_Model, new Model{new_segment(nullptr, "model")});
}
// The canvas's window draws nothing, whatever window handle it is given.
EXPORT void *CSharp_HPS_Factory_CreateCanvas(void *) {
  ENTRY;
  Canvas *c = new Canvas;
  c->window = new_window();
  c->window->canvas = c;
  return new Handle(CanvasTag, c);
}
EXPORT void *CSharp_HPS_View_GetSegmentKey(void *p) {
  ENTRY;
  View *v = handle<View>(p, T_View, "view");
  return v ? new_key(v->segment) : nullptr;
}
EXPORT void *CSharp_HPS_Model_GetSegmentKey(void *p) {
  ENTRY;
  Model *m = handle<Model>(p, T_Model, "model");
  return m ? new_key(m->segment) : nullptr;
}
// The view's segment includes the model's; the canvas's window includes the view's.
EXPORT void CSharp_HPS_View_AttachModel(void *p, void *model) {
  ENTRY;
  View *v = handle<View>(p, T_View, "view");
  Model *m = handle<Model>(model, T_Model, "model");
  if (!v || !m) return;
  v->model = m->segment;
  v->segment->includes = {m->segment};
}
EXPORT void CSharp_HPS_Canvas_AttachViewAsLayout(void *p, void *view) {
  ENTRY;
  Canvas *c = handle<Canvas>(p, CanvasTag, "canvas");
  View *v = handle<View>(view, T_View, "view");
  if (!c || !v) return;
  c->view = v, v->canvas = c;
  c->window->segment->includes = {v->segment};
}
EXPORT void *CSharp_HPS_Canvas_GetWindowKey(void *p) {
  ENTRY;
  Canvas *c = handle<Canvas>(p, CanvasTag, "canvas");
  return c ? new_key(c->window->segment) : nullptr;
}
EXPORT void CSharp_HPS_Canvas_Update(void *p) {
  ENTRY;
  if (Canvas *c = handle<Canvas>(p, CanvasTag, "canvas")) trace(c->window, "canvas");
}
EXPORT void CSharp_HPS_View_Update(void *p) {
  ENTRY;
  View *v = handle<View>(p, T_View, "view");
  if (v && v->canvas) trace(v->canvas->window, "view");
}

// ---- the operator stack: pushed on top of those of its priority, told of its view ----
EXPORT void *CSharp_HPS_View_GetOperatorControl(void *p) {
  ENTRY;
  View *v = handle<View>(p, T_View, "view");
  return v ? new Handle(OperatorControlTag, v) : nullptr;
}
EXPORT void CSharp_HPS_OperatorControl_Push(void *control, void *holder, int priority) {
  ENTRY;
  View *v = handle<View>(control, OperatorControlTag, "operator control");
  OperatorHolder *h = as<OperatorHolder>(holder, "operator");
  if (!v || !h) return;
  Operator *o = h->op;
  if (o->view) {
    raise(InvalidOperation, "The operator is on a view already.");
    return;
  }
  o->view = v, o->priority = priority;
  auto at = std::find_if(v->operators.begin(), v->operators.end(), [&](Operator *x) { return x->priority > priority; });
  v->operators.insert(at, o);
  if (Callback cb = o->cb[Operator::ViewAttached]) {
    Handle *view = view_handle(v);
    {
      Scope managed(Core);
      reinterpret_cast<VoidCallback>(cb)(o, view);
    }
    delete view;
  }
}
