/*
 * STAND-IN, not the engine (see standin.h): the sprockets entry points that the viewer control
 * reaches beyond the bindings' own jobs: fitting a view's camera to its scene, a view's
 * portfolio, and the event that tells of a changed camera.
 */
#include "standin.h"

using namespace sd;

// The scene's box in the view segment's space: geometry points through the modelling matrices.
static void grow(Segment *s, const Mat &to_view, Pt &lo, Pt &hi) {
  for (Geometry *g : s->geometry)
    for (Pt p : g->points) {
      Pt q = apply(to_view, p);
      lo = {std::fmin(lo.x, q.x), std::fmin(lo.y, q.y), std::fmin(lo.z, q.z)};
      hi = {std::fmax(hi.x, q.x), std::fmax(hi.y, q.y), std::fmax(hi.z, q.z)};
    }
  for (Segment *c : s->subsegments) grow(c, c->has_matrix ? mul(c->matrix, to_view) : to_view, lo, hi);
  for (Segment *c : s->includes)
    if (c->alive) grow(c, c->has_matrix ? mul(c->matrix, to_view) : to_view, lo, hi);
}

// Keeps the direction the camera looks and its up vector; aims it at the scene's centre from as far
// off as the default camera is for a field of the scene's size, with the field widened so that
// what lies nearer the camera than the target still shows.
EXPORT void CSharp_HPS_View_FitWorld(void *p) {
  Scope entry(Sprk);
  Handle *h = as<Handle>(p, "view");
  if (!h || h->type != T_View || !h->p) return raise(InvalidObject, "The view is empty.");
  View *v = static_cast<View *>(h->p);
  Pt lo{INFINITY, INFINITY, INFINITY}, hi{-INFINITY, -INFINITY, -INFINITY};
  grow(v->segment, Mat::identity(), lo, hi);
  if (lo.x > hi.x) return;  // nothing to fit
  Cam &c = v->segment->camera;
  Pt centre = lo + (hi - lo) * 0.5f, forward = unit(c.target - c.position);
  float radius = std::fmax(std::sqrt(dot(hi - lo, hi - lo)) / 2, 1e-3f);
  c.target = centre, c.position = centre - forward * (2.5f * radius);
  c.width = c.height = 2 * radius * 2.5f / 1.5f;
  v->segment->has_camera = true;
}

// A view's portfolio: made in the core's database the first time it is asked for.
extern "C" void *CSharp_HPS_Database_CreatePortfolio();
EXPORT void *CSharp_HPS_View_GetPortfolioKey(void *p) {
  Scope entry(Sprk);
  static std::map<View *, Key *> portfolios;
  Handle *h = as<Handle>(p, "view");
  if (!h || h->type != T_View || !h->p) return raise(InvalidObject, "The view is empty."), nullptr;
  Key *&k = portfolios[static_cast<View *>(h->p)];
  if (!k) k = static_cast<Key *>(CSharp_HPS_Database_CreatePortfolio());
  return k->copy();
}

// Tells listeners a view's camera changed; the core's dispatchers carry it like any event.
static const char CameraChangedEventClass = 0;
struct CameraChangedEvent : Event {
  View *view;
  explicit CameraChangedEvent(View *v) : Event(intptr_t(&CameraChangedEventClass), intptr_t(&CameraChangedEventClass)), view(v) {}
};
EXPORT void *CSharp_HPS_CameraChangedEvent_CameraChangedEvent_1(void *p) {
  Scope entry(Sprk);
  Handle *h = as<Handle>(p, "view");
  return h ? new CameraChangedEvent(static_cast<View *>(h->p)) : nullptr;
}
EXPORT void CSharp_HPS_CameraChangedEvent_delete(void *e) { delete static_cast<Obj *>(e); }

// An operator's own response to being attached to a view: nothing to do.
EXPORT void CSharp_HPS_Operator_ExplicitOnViewAttached(void *p, void *) {
  Scope entry(Sprk);
  as<Operator>(p, "operator");
}
