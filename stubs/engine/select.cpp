/*
 * STAND-IN, not the engine (see standin.h): selection by point, area and line as hit tests against
 * the geometry projected through the window's camera, selection results, and highlights kept on
 * the window.
 */
#include "standin.h"
#include <algorithm>

using namespace sd;

#define DELETE(Class) \
  EXPORT void CSharp_HPS_##Class##_delete(void *p) { delete static_cast<Obj *>(p); }
#define OBJECT_TYPE(Class) \
  EXPORT uint32_t CSharp_HPS_##Class##_ObjectType(void *) { return T_##Class; }

enum Level { SegmentLevel, EntityLevel, SubentityLevel };

DELETE(SelectionOptionsKit)
EXPORT void *CSharp_HPS_SelectionOptionsKit_SelectionOptionsKit_0() { return new SelectionOptionsKit; }
EXPORT void CSharp_HPS_SelectionOptionsKit_SetLevel(void *kit, uint32_t level) {
  if (SelectionOptionsKit *k = as<SelectionOptionsKit>(kit, "selection options kit")) k->level = level, k->level_set = true;
}
EXPORT void CSharp_HPS_SelectionOptionsKit_SetProximity(void *kit, float proximity) {
  if (SelectionOptionsKit *k = as<SelectionOptionsKit>(kit, "selection options kit")) k->proximity = proximity, k->proximity_set = true;
}

DELETE(SelectionResults) OBJECT_TYPE(SelectionResults)
EXPORT void *CSharp_HPS_SelectionResults_SelectionResults_0() { return new SelectionResults; }
EXPORT uint64_t CSharp_HPS_SelectionResults_GetCount(void *r) {
  SelectionResults *x = as<SelectionResults>(r, "selection results");
  return x ? x->hits.size() : 0;
}
static bool same(const Hit &a, const Hit &b) { return a.selected == b.selected && a.path == b.path; }
// Keeps what the other results do not hold; true while something is left.
EXPORT int CSharp_HPS_SelectionResults_Difference(void *r, void *other) {
  SelectionResults *a = as<SelectionResults>(r, "selection results"), *b = as<SelectionResults>(other, "selection results");
  if (!a || !b) return 0;
  auto &h = a->hits;
  h.erase(std::remove_if(h.begin(), h.end(), [&](const Hit &x) {
            return std::any_of(b->hits.begin(), b->hits.end(), [&](const Hit &y) { return same(x, y); });
          }), h.end());
  return !h.empty();
}

struct SelectionResultsIterator : Obj {
  std::vector<Hit> hits;
  size_t at = 0;
  SelectionResultsIterator() : Obj(T_SelectionResultsIterator) {}
};
DELETE(SelectionResultsIterator)
EXPORT void *CSharp_HPS_SelectionResults_GetIterator(void *r) {
  SelectionResults *a = as<SelectionResults>(r, "selection results");
  SelectionResultsIterator *i = new SelectionResultsIterator;
  if (a) i->hits = a->hits;
  return i;
}
EXPORT int CSharp_HPS_SelectionResultsIterator_IsValid(void *i) {
  SelectionResultsIterator *it = as<SelectionResultsIterator>(i, "selection results iterator");
  return it && it->at < it->hits.size();
}
EXPORT void CSharp_HPS_SelectionResultsIterator_Next(void *i) {
  SelectionResultsIterator *it = as<SelectionResultsIterator>(i, "selection results iterator");
  if (it && it->at < it->hits.size()) ++it->at;
  else if (it) raise(InvalidOperation, "The iterator is past the last result.");
}
struct SelectionItem : Obj {
  Hit hit;
  SelectionItem() : Obj(T_SelectionItem) {}
};
DELETE(SelectionItem)
EXPORT void *CSharp_HPS_SelectionResultsIterator_GetItem(void *i) {
  SelectionResultsIterator *it = as<SelectionResultsIterator>(i, "selection results iterator");
  if (!it) return nullptr;
  if (it->at >= it->hits.size()) {
    raise(InvalidOperation, "The iterator is past the last result.");
    return nullptr;
  }
  SelectionItem *item = new SelectionItem;
  item->hit = it->hits[it->at];
  return item;
}
EXPORT int CSharp_HPS_SelectionItem_ShowSelectedItem(void *i, void *key) {
  SelectionItem *item = as<SelectionItem>(i, "selection item");
  Key *k = as<Key>(key, "key");
  if (!item || !k) return 0;
  k->item = item->hit.selected, k->type = k->item->type;
  return 1;
}
EXPORT int CSharp_HPS_SelectionItem_ShowPath(void *i, void *path) {
  SelectionItem *item = as<SelectionItem>(i, "selection item");
  KeyPath *p = as<KeyPath>(path, "key path");
  if (!item || !p) return 0;
  p->keys = item->hit.path;
  return 1;
}

// ---- hit tests in window space (x, y; z is depth) ----
struct Shape {
  std::vector<Pt> pts;          // projected points
  std::vector<std::vector<int>> faces;  // shells: polygons by index
  bool polyline = false;        // lines: consecutive points joined
};
static float dist2(Pt a, Pt b) { return (a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y); }
static float seg_dist2(Pt p, Pt a, Pt b) {
  float dx = b.x - a.x, dy = b.y - a.y, l = dx * dx + dy * dy;
  float t = l > 0 ? std::fmax(0.f, std::fmin(1.f, ((p.x - a.x) * dx + (p.y - a.y) * dy) / l)) : 0;
  return dist2(p, {a.x + t * dx, a.y + t * dy, 0});
}
static float side(Pt a, Pt b, Pt c) { return (b.x - a.x) * (c.y - a.y) - (b.y - a.y) * (c.x - a.x); }
static bool crosses(Pt a, Pt b, Pt c, Pt d) {
  float s1 = side(a, b, c), s2 = side(a, b, d), s3 = side(c, d, a), s4 = side(c, d, b);
  return ((s1 > 0) != (s2 > 0)) && ((s3 > 0) != (s4 > 0));
}
static bool inside(Pt p, const std::vector<Pt> &poly) {
  bool in = false;
  for (size_t i = 0, j = poly.size() - 1; i < poly.size(); j = i++)
    if ((poly[i].y > p.y) != (poly[j].y > p.y) &&
        p.x < (poly[j].x - poly[i].x) * (p.y - poly[i].y) / (poly[j].y - poly[i].y) + poly[i].x)
      in = !in;
  return in;
}
// The shape's edges, and its filled polygons, in window space.
static void edges(const Shape &s, std::vector<std::pair<Pt, Pt>> &out, std::vector<std::vector<Pt>> &polys) {
  if (s.polyline)
    for (size_t i = 1; i < s.pts.size(); ++i) out.push_back({s.pts[i - 1], s.pts[i]});
  for (const auto &f : s.faces) {
    std::vector<Pt> poly;
    for (int i : f) poly.push_back(s.pts[i]);
    for (size_t i = 0; i < poly.size(); ++i) out.push_back({poly[i], poly[(i + 1) % poly.size()]});
    polys.push_back(poly);
  }
}
enum Test { ByPoint, ByArea, ByLine };
struct Query {
  Test test;
  std::vector<Pt> pts;  // the point; the area's corners; the line's points
  float proximity;
};
static bool hit(const Shape &s, const Query &q) {
  std::vector<std::pair<Pt, Pt>> es;
  std::vector<std::vector<Pt>> polys;
  edges(s, es, polys);
  float r2 = q.proximity * q.proximity;
  if (q.test == ByPoint) {
    Pt p = q.pts[0];
    for (Pt v : s.pts) if (dist2(v, p) <= r2) return true;
    for (auto &e : es) if (seg_dist2(p, e.first, e.second) <= r2) return true;
    for (auto &poly : polys) if (inside(p, poly)) return true;
    return false;
  }
  std::vector<std::pair<Pt, Pt>> qs;  // the query's own edges
  for (size_t i = 1; i < q.pts.size(); ++i) qs.push_back({q.pts[i - 1], q.pts[i]});
  if (q.test == ByArea) {
    qs.push_back({q.pts.back(), q.pts[0]});
    for (Pt v : s.pts) if (inside(v, q.pts)) return true;
  } else {
    for (Pt v : s.pts) for (auto &l : qs) if (seg_dist2(v, l.first, l.second) <= r2) return true;
  }
  for (auto &e : es) for (auto &l : qs) if (crosses(e.first, e.second, l.first, l.second)) return true;
  for (auto &poly : polys) for (Pt p : q.pts) if (inside(p, poly)) return true;
  return false;
}
// Walks the window's tree (subsegments and includes) with the modelling matrices applied.
static void collect(Segment *s, const Mat &to_world, const Cam &cam, std::vector<Item *> &path, const Query &q,
                    uint32_t level, std::vector<Hit> &hits) {
  path.push_back(s);
  for (Geometry *g : s->geometry) {
    Shape shape;
    for (Pt p : g->points) shape.pts.push_back(world_to_window(cam, apply(to_world, p)));
    shape.polyline = g->type == T_LineKey;
    for (size_t i = 0; i < g->faces.size(); i += g->faces[i] + 1)
      shape.faces.push_back(std::vector<int>(g->faces.begin() + i + 1, g->faces.begin() + i + 1 + g->faces[i]));
    if (shape.pts.empty() || !hit(shape, q)) continue;
    Hit h;
    h.selected = level == SegmentLevel ? static_cast<Item *>(s) : g;
    h.path.assign(path.rbegin(), path.rend());
    if (level != SegmentLevel) h.path.insert(h.path.begin(), g);
    h.depth = shape.pts[0].z, h.window_point = q.pts[0];
    for (Pt p : shape.pts) h.depth = std::fmin(h.depth, p.z);
    hits.push_back(h);
  }
  for (Segment *c : s->subsegments) collect(c, c->has_matrix ? mul(c->matrix, to_world) : to_world, cam, path, q, level, hits);
  for (Segment *c : s->includes)
    if (c->alive) collect(c, c->has_matrix ? mul(c->matrix, to_world) : to_world, cam, path, q, level, hits);
  path.pop_back();
}

struct SelectionControl : Obj {
  Window *window;
  explicit SelectionControl(Window *w) : Obj(T_SelectionControl), window(w) {}
};
DELETE(SelectionControl)
EXPORT void *CSharp_HPS_WindowKey_GetSelectionControl(void *key) {
  Window *w = window_of(key);
  return w ? new SelectionControl(w) : nullptr;
}
// Nearest first; at segment level one item per segment.
static uint64_t select(Window *w, Query q, const SelectionOptionsKit &o, SelectionResults &r) {
  q.proximity = o.proximity;
  std::vector<Item *> path;
  std::vector<Hit> hits;
  collect(w->segment, Mat::identity(), window_camera(w), path, q, o.level, hits);
  std::stable_sort(hits.begin(), hits.end(), [](const Hit &a, const Hit &b) { return a.depth < b.depth; });
  r.hits.clear();
  for (const Hit &h : hits)
    if (std::none_of(r.hits.begin(), r.hits.end(), [&](const Hit &x) { return same(x, h); })) r.hits.push_back(h);
  return r.hits.size();
}
uint64_t sd::select_point(Window *w, Pt p, const SelectionOptionsKit &o, SelectionResults &r) { return select(w, {ByPoint, {p}, 0}, o, r); }
static uint64_t select(void *control, Query q, void *options, void *results) {
  SelectionControl *c = as<SelectionControl>(control, "selection control");
  SelectionOptionsKit *o = as<SelectionOptionsKit>(options, "selection options kit");
  SelectionResults *r = as<SelectionResults>(results, "selection results");
  if (!c || !o || !r) return 0;
  SelectionOptionsKit merged = window_options(c->window);  // what the kit leaves unset comes from the window
  if (o->level_set) merged.level = o->level;
  if (o->proximity_set) merged.proximity = o->proximity;
  return select(c->window, q, merged, *r);
}
EXPORT uint64_t CSharp_HPS_SelectionControl_SelectByPoint_0(void *c, Pt *p, void *options, void *results) {
  return select(c, {ByPoint, {*p}, 0}, options, results);
}
EXPORT uint64_t CSharp_HPS_SelectionControl_SelectByPoint_1(void *c, Pt *p, void *results) {  // viewer: the window's options
  SelectionControl *s = as<SelectionControl>(c, "selection control");
  return s ? select(c, {ByPoint, {*p}, 0}, &window_options(s->window), results) : 0;
}
// viewer: the hit's point on the nearest depth of what was hit, in world space
EXPORT int CSharp_HPS_SelectionItem_ShowSelectionPosition_1(void *i, Pt *out) {
  SelectionItem *item = as<SelectionItem>(i, "selection item");
  Segment *w = item && !item->hit.path.empty() ? dynamic_cast<Segment *>(item->hit.path.back()) : nullptr;
  if (!w || !w->window) return 0;
  *out = window_to_world(window_camera(w->window), {item->hit.window_point.x, item->hit.window_point.y, item->hit.depth});
  return 1;
}
struct Rect { float left, right, bottom, top; };
EXPORT uint64_t CSharp_HPS_SelectionControl_SelectByArea_0(void *c, Rect *a, void *options, void *results) {
  if (a->left > a->right || a->bottom > a->top) {
    raise(InvalidSpecification, "The area's left is right of its right, or its bottom above its top.");
    return 0;
  }
  return select(c, {ByArea, {{a->left, a->bottom, 0}, {a->right, a->bottom, 0}, {a->right, a->top, 0}, {a->left, a->top, 0}}, 0}, options, results);
}
EXPORT uint64_t CSharp_HPS_SelectionControl_SelectByLine_0(void *c, uint64_t n, Pt *pts, void *options, void *results) {
  if (n < 2) {
    raise(InvalidSpecification, "A selection line needs two points or more.");
    return 0;
  }
  return select(c, {ByLine, std::vector<Pt>(pts, pts + n), 0}, options, results);
}

// ---- highlights: kept on the window as (path, style) ----
struct HighlightOptionsKit : Obj {
  std::string style = "highlight";
  HighlightOptionsKit() : Obj(T_HighlightOptionsKit) {}
};
DELETE(HighlightOptionsKit)
EXPORT void *CSharp_HPS_HighlightOptionsKit_HighlightOptionsKit_1(const char *style) {
  HighlightOptionsKit *k = new HighlightOptionsKit;
  k->style = style ? style : "";
  return k;
}
struct HighlightControl : Obj {
  Window *window;
  explicit HighlightControl(Window *w) : Obj(T_HighlightControl), window(w) {}
};
DELETE(HighlightControl)
EXPORT void *CSharp_HPS_WindowKey_GetHighlightControl(void *key) {
  Window *w = window_of(key);
  return w ? new HighlightControl(w) : nullptr;
}
EXPORT void CSharp_HPS_HighlightControl_Highlight_0_1(void *control, void *results, void *options) {
  HighlightControl *c = as<HighlightControl>(control, "highlight control");
  SelectionResults *r = as<SelectionResults>(results, "selection results");
  HighlightOptionsKit *o = as<HighlightOptionsKit>(options, "highlight options kit");
  if (!c || !r || !o) return;
  for (const Hit &h : r->hits)
    if (std::none_of(c->window->highlights.begin(), c->window->highlights.end(),
                     [&](const Highlight &x) { return x.path == h.path && x.style == o->style; }))
      c->window->highlights.push_back({h.path, o->style});
}
EXPORT void CSharp_HPS_HighlightControl_Unhighlight_0_0(void *control, void *results, void *options) {
  HighlightControl *c = as<HighlightControl>(control, "highlight control");
  SelectionResults *r = as<SelectionResults>(results, "selection results");
  HighlightOptionsKit *o = as<HighlightOptionsKit>(options, "highlight options kit");
  if (!c || !r || !o) return;
  auto &hs = c->window->highlights;
  hs.erase(std::remove_if(hs.begin(), hs.end(), [&](const Highlight &x) {
             return x.style == o->style && std::any_of(r->hits.begin(), r->hits.end(), [&](const Hit &h) { return h.path == x.path; });
           }), hs.end());
}

struct HighlightSearchOptionsKit : Obj {
  HighlightSearchOptionsKit() : Obj(T_HighlightSearchOptionsKit) {}
};
DELETE(HighlightSearchOptionsKit)
EXPORT void *CSharp_HPS_HighlightSearchOptionsKit_HighlightSearchOptionsKit_0() { return new HighlightSearchOptionsKit; }
struct HighlightState : Obj {
  bool direct = false;
  HighlightState() : Obj(T_HighlightState) {}
};
DELETE(HighlightState) OBJECT_TYPE(HighlightState)
EXPORT void *CSharp_HPS_HighlightState_HighlightState_0() { return new HighlightState; }
EXPORT int CSharp_HPS_HighlightState_GetDirectlyHighlighted(void *s) {
  HighlightState *x = as<HighlightState>(s, "highlight state");
  return x && x->direct;
}
// A key is directly highlighted when a highlight's path starts at its item.
EXPORT void CSharp_HPS_HighlightControl_ShowHighlightState_0(void *control, void *key, void *, void *state) {
  HighlightControl *c = as<HighlightControl>(control, "highlight control");
  Item *i = item_of(key);
  HighlightState *s = as<HighlightState>(state, "highlight state");
  if (!c || !i || !s) return;
  s->direct = std::any_of(c->window->highlights.begin(), c->window->highlights.end(),
                          [&](const Highlight &h) { return !h.path.empty() && h.path[0] == i; });
}
