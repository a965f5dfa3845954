/*
 * STAND-IN, not the engine (see standin.h): the scene database. Segments (tree, names,
 * attributes), geometry points, keys, key paths, cameras, modelling matrices, bounding, windows
 * and their coordinate spaces.
 */
#include "standin.h"

using namespace sd;

// ---- items and keys ----
Segment *sd::new_segment(Segment *owner, const std::string &name, uint32_t type) {
  Segment *s = new Segment(type);
  s->owner = owner, s->name = name;
  if (owner) owner->subsegments.push_back(s);
  return s;
}
// A deleted item stays in memory, marked dead, so a key still holding it can tell.
void sd::delete_item(Item *i) {
  if (!i->alive) return;
  i->alive = false;
  if (Segment *s = dynamic_cast<Segment *>(i)) {
    for (Segment *c : s->subsegments) delete_item(c);
    for (Geometry *g : s->geometry) delete_item(g);
  }
  if (Segment *o = i->owner) {
    auto &subs = o->subsegments;
    for (auto it = subs.begin(); it != subs.end(); ++it)
      if (*it == i) { subs.erase(it); break; }
    auto &geo = o->geometry;
    for (auto it = geo.begin(); it != geo.end(); ++it)
      if (*it == i) { geo.erase(it); break; }
  }
}
Key *sd::new_key(Item *i) { return new Key(i, i->type); }
Item *sd::item_of(void *key) {
  Key *k = as<Key>(key, "key");
  if (!k) return nullptr;
  if (!k->item) raise(InvalidObject, "The key is empty.");
  else if (!k->item->alive) raise(InvalidObject, "The key refers to a deleted item.");
  else return k->item;
  return nullptr;
}
Segment *sd::segment_of(void *key) {
  Item *i = item_of(key);
  Segment *s = dynamic_cast<Segment *>(i);
  if (i && !s) raise(InvalidObject, "The key is not a segment key.");
  return s;
}
std::string sd::segment_path(Segment *s) {
  if (!s) return "";
  if (s->window) return "window";
  return segment_path(s->owner) + "/" + (s->name.empty() ? "(unnamed)" : s->name);
}
std::string sd::path_text(const std::vector<Item *> &keys) {
  std::string r;
  for (Item *i : keys) {
    Segment *s = dynamic_cast<Segment *>(i);
    r += (r.empty() ? "" : " < ") + (s ? segment_path(s) : "geometry in " + segment_path(i->owner));
  }
  return r;
}

static Pt *pt(void *p) {
  if (!p) raise(InvalidSpecification, "A point is missing.");
  return static_cast<Pt *>(p);
}
#define DELETE(Class) \
  EXPORT void CSharp_HPS_##Class##_delete(void *p) { delete static_cast<Obj *>(p); }
#define OBJECT_TYPE(Class) \
  EXPORT uint32_t CSharp_HPS_##Class##_ObjectType(void *) { return T_##Class; }

OBJECT_TYPE(Key)
DELETE(SegmentKey) DELETE(ShellKey) DELETE(LineKey)
EXPORT void *CSharp_HPS_Key_Key_0() { return new Key(nullptr, T_Key); }
EXPORT void CSharp_HPS_Key_Delete(void *key) {
  Key *k = as<Key>(key, "key");  // deleting a deleted item again does nothing
  if (!k || (k->item && !k->item->alive)) return;
  if (Item *i = item_of(key)) delete_item(i);
}

// ---- segments ----
EXPORT void CSharp_HPS_SegmentKey_Name(void *key, void **out) {
  Segment *s = segment_of(key);
  *out = new Str(s ? s->name : "");
}
EXPORT void *CSharp_HPS_SegmentKey_Subsegment_1(void *key, const char *name) {
  Segment *s = segment_of(key);
  if (!s) return nullptr;
  if (!name) return raise(InvalidSpecification, "The subsegment's name is missing."), nullptr;
  for (Segment *c : s->subsegments)
    if (c->name == name) return new_key(c);
  return new_key(new_segment(s, name));
}
static void *insert(void *key, uint32_t type, std::vector<Pt> points, std::vector<int> faces = {}) {
  Segment *s = segment_of(key);
  if (!s) return nullptr;
  Geometry *g = new Geometry(type);
  g->owner = s, g->points = std::move(points), g->faces = std::move(faces);
  s->geometry.push_back(g);
  return new_key(g);
}
EXPORT void *CSharp_HPS_SegmentKey_InsertLine_2(void *key, Pt *a, Pt *b) { return insert(key, T_LineKey, {*pt(a), *pt(b)}); }
EXPORT void *CSharp_HPS_SegmentKey_InsertShell_1(void *key, uint64_t n, Pt *points, uint64_t nf, int *faces) {
  for (uint64_t i = 0; i < nf;) {  // face list: vertex count, then that many indices
    int count = faces[i];
    for (int j = 1; j <= count; ++j)
      if (i + j >= nf || faces[i + j] < 0 || uint64_t(faces[i + j]) >= n) {
        raise(InvalidSpecification, "The shell's face list names a point it does not have.");
        return nullptr;
      }
    i += count + 1;
  }
  return insert(key, T_ShellKey, std::vector<Pt>(points, points + n), std::vector<int>(faces, faces + nf));
}

// Attributes the jobs set, kept by name.
EXPORT void CSharp_HPS_SegmentKey_SetPriority(void *key, int priority) {
  if (Segment *s = segment_of(key)) s->attributes["priority"] = std::to_string(priority);
}
EXPORT int CSharp_HPS_SegmentKey_ShowPriority(void *key, int *priority) {
  Segment *s = segment_of(key);
  if (!s || !s->attributes.count("priority")) return 0;
  *priority = std::stoi(s->attributes["priority"]);
  return 1;
}

// ---- cameras ----
struct CameraKit : Obj {
  Cam c;
  unsigned set = 0;  // bits: position, target, up, field, projection
  CameraKit() : Obj(T_CameraKit) {}
};
DELETE(CameraKit) OBJECT_TYPE(CameraKit)
EXPORT void *CSharp_HPS_CameraKit_CameraKit_0() { return new CameraKit; }
#define CAMERA_SET(Name, bit, ...)                                       \
  EXPORT void CSharp_HPS_CameraKit_Set##Name(void *kit, __VA_ARGS__) { \
    CameraKit *k = as<CameraKit>(kit, "camera kit");                   \
    if (!k) return;                                                    \
    k->set |= bit;
CAMERA_SET(Position, 1, Pt *p) k->c.position = *pt(p); }
CAMERA_SET(Target, 2, Pt *p) k->c.target = *pt(p); }
CAMERA_SET(UpVector, 4, Pt *p) k->c.up = *pt(p); }
CAMERA_SET(Field, 8, float w, float h) k->c.width = w, k->c.height = h; }
CAMERA_SET(Projection_2, 16, uint32_t projection) k->c.projection = projection; }
#define CAMERA_SHOW(Name, bit, ...)                                     \
  EXPORT int CSharp_HPS_CameraKit_Show##Name(void *kit, __VA_ARGS__) { \
    CameraKit *k = as<CameraKit>(kit, "camera kit");                  \
    if (!k || !(k->set & bit)) return 0;
CAMERA_SHOW(Position, 1, Pt *p) *p = k->c.position; return 1; }
CAMERA_SHOW(Target, 2, Pt *p) *p = k->c.target; return 1; }
CAMERA_SHOW(UpVector, 4, Pt *p) *p = k->c.up; return 1; }  // viewer: the orbit operator
CAMERA_SHOW(Field, 8, float *w, float *h) *w = k->c.width, *h = k->c.height; return 1; }

EXPORT void CSharp_HPS_SegmentKey_SetCamera(void *key, void *kit) {
  Segment *s = segment_of(key);
  CameraKit *k = as<CameraKit>(kit, "camera kit");
  if (s && k) s->has_camera = true, s->camera = k->c;
}
EXPORT int CSharp_HPS_SegmentKey_ShowCamera(void *key, void *kit) {
  Segment *s = segment_of(key);
  CameraKit *k = as<CameraKit>(kit, "camera kit");
  if (!s || !k || !s->has_camera) return 0;
  k->c = s->camera, k->set = 31;
  return 1;
}

// ---- matrices ----
struct MatrixKit : Obj {
  Mat m = Mat::identity();
  MatrixKit() : Obj(T_None) {}  // HPS.Type has no MatrixKit
};
static Mat &matrix(void *kit) {
  static Mat none = Mat::identity();
  MatrixKit *k = as<MatrixKit>(kit, "matrix kit");
  return k ? k->m : none;
}
DELETE(MatrixKit)
EXPORT void *CSharp_HPS_MatrixKit_MatrixKit_0() { return new MatrixKit; }
EXPORT void CSharp_HPS_MatrixKit_Translate_0(void *kit, float x, float y, float z) { matrix(kit) = mul(matrix(kit), translation({x, y, z})); }
EXPORT void CSharp_HPS_MatrixKit_RotateOffAxis(void *kit, Pt *axis, float degrees) { matrix(kit) = mul(matrix(kit), rotation(*pt(axis), degrees)); }
EXPORT void CSharp_HPS_MatrixKit_Transform_0(void *kit, Pt *out, Pt *in) { *out = apply(matrix(kit), *pt(in)); }
EXPORT void *CSharp_HPS_MatrixKit_GetDefault() { return new MatrixKit; }  // viewer: these four
EXPORT void *CSharp_HPS_MatrixKit_MatrixKit_1(void *kit) { MatrixKit *k = new MatrixKit; k->m = matrix(kit); return k; }
EXPORT void CSharp_HPS_MatrixKit_Transform_2(void *kit, Pt *out, Pt *in) { *out = apply(matrix(kit), *pt(in)) - apply(matrix(kit), {0, 0, 0}); }
EXPORT void CSharp_HPS_MatrixKit_Translate_1(void *kit, Pt *d) { matrix(kit) = mul(matrix(kit), translation(*pt(d))); }

EXPORT void CSharp_HPS_SegmentKey_SetModellingMatrix(void *key, void *kit) {
  Segment *s = segment_of(key);
  MatrixKit *k = as<MatrixKit>(kit, "matrix kit");
  if (s && k) s->has_matrix = true, s->matrix = k->m;
}
EXPORT int CSharp_HPS_SegmentKey_ShowModellingMatrix(void *key, void *kit) {
  Segment *s = segment_of(key);
  if (!s || !s->has_matrix) return 0;
  matrix(kit) = s->matrix;
  return 1;
}

// ---- bounding: everything in and below a segment, in its own space ----
struct BoundingKit : Obj {
  Pt min{1, 1, 1}, max{-1, -1, -1};  // empty while min > max
  BoundingKit() : Obj(T_BoundingKit) {}
};
DELETE(BoundingKit) OBJECT_TYPE(BoundingKit)
EXPORT void *CSharp_HPS_BoundingKit_BoundingKit_0() { return new BoundingKit; }
static void grow(BoundingKit &b, Pt p) {
  if (b.min.x > b.max.x) b.min = b.max = p;
  b.min = {std::fmin(b.min.x, p.x), std::fmin(b.min.y, p.y), std::fmin(b.min.z, p.z)};
  b.max = {std::fmax(b.max.x, p.x), std::fmax(b.max.y, p.y), std::fmax(b.max.z, p.z)};
}
static void bound(Segment *s, const Mat &to_space, BoundingKit &b) {
  for (Geometry *g : s->geometry)
    for (Pt p : g->points) grow(b, apply(to_space, p));
  for (Segment *c : s->subsegments) bound(c, c->has_matrix ? mul(c->matrix, to_space) : to_space, b);
  for (Segment *c : s->includes)
    if (c->alive) bound(c, c->has_matrix ? mul(c->matrix, to_space) : to_space, b);
}
EXPORT int CSharp_HPS_SegmentKey_ShowBounding(void *key, void *kit) {
  Segment *s = segment_of(key);
  BoundingKit *b = as<BoundingKit>(kit, "bounding kit");
  if (!s || !b) return 0;
  *b = BoundingKit();
  bound(s, Mat::identity(), *b);
  return b->min.x <= b->max.x;
}
struct Sphere { Pt center; float radius; };
EXPORT int CSharp_HPS_BoundingKit_ShowVolume(void *kit, Sphere *sphere, Pt *cuboid) {
  BoundingKit *b = as<BoundingKit>(kit, "bounding kit");
  if (!b || b->min.x > b->max.x) return 0;
  cuboid[0] = b->min, cuboid[1] = b->max;
  Pt half = (b->max - b->min) * 0.5f;
  *sphere = {b->min + half, std::sqrt(dot(half, half))};
  return 1;
}

// ---- windows: a segment with a dispatcher and highlights, seen through the nearest camera ----
Window *sd::new_window() {
  Window *w = new Window;
  w->segment = new_segment(nullptr, "", T_ApplicationWindowKey);
  w->segment->window = w;
  w->dispatcher = new Dispatcher;
  w->dispatcher->window = w;
  return w;
}
Window *sd::window_of(void *key) {
  Segment *s = segment_of(key);
  if (s && !s->window) raise(InvalidObject, "The key is not a window key.");
  return s ? s->window : nullptr;
}
// The camera of the first segment below the window that has one, the default camera else.
static const Cam *find_camera(Segment *s) {
  if (s->has_camera) return &s->camera;
  for (Segment *c : s->includes)
    if (const Cam *k = c->alive ? find_camera(c) : nullptr) return k;
  for (Segment *c : s->subsegments)
    if (const Cam *k = find_camera(c)) return k;
  return nullptr;
}
Cam sd::window_camera(Window *w) {
  const Cam *c = find_camera(w->segment);
  return c ? *c : Cam();
}
DELETE(WindowKey)
enum Space { Object, World, Camera, WindowSpace, Pixel };
EXPORT int CSharp_HPS_WindowKey_ConvertCoordinate(void *key, uint32_t in_space, Pt *in, uint32_t out_space, Pt *out) {
  Window *w = window_of(key);
  if (!w) return 0;
  if ((in_space != World && in_space != WindowSpace && in_space != Pixel) ||
      (out_space != World && out_space != WindowSpace && out_space != Pixel)) {
    raise(InvalidSpecification, "The stand-in converts between world, window and pixel space only.");
    return 0;
  }
  Cam c = window_camera(w);
  Pt p = *pt(in);
  if (in_space == Pixel) p = pixel_to_window(p);
  if (in_space == World) p = world_to_window(c, p);
  if (out_space == Pixel) p = window_to_pixel(p);
  if (out_space == World) p = window_to_world(c, p);
  *out = p;
  return 1;
}

// HPS_STANDIN_TRACE: one line per update, to read what the jobs did.
void sd::trace(Window *w, const char *what) {
  if (!std::getenv("HPS_STANDIN_TRACE") || !w) return;
  Cam c = window_camera(w);
  std::string line;
  char buf[200];
  std::snprintf(buf, sizeof buf, "[stand-in] %s update: camera position (%g %g %g) target (%g %g %g) up (%g %g %g)", what,
                c.position.x, c.position.y, c.position.z, c.target.x, c.target.y, c.target.z, c.up.x, c.up.y, c.up.z);
  line = buf;
  for (const Highlight &h : w->highlights) line += "; highlighted " + path_text(h.path) + " (" + h.style + ")";
  std::vector<Segment *> todo{w->segment};
  while (!todo.empty()) {
    Segment *s = todo.back();
    todo.pop_back();
    if (s->has_matrix && !s->matrix.is_identity()) {
      const float *m = s->matrix.m;
      std::snprintf(buf, sizeof buf, "; matrix %s [%g %g %g; %g %g %g; %g %g %g; %g %g %g]", segment_path(s).c_str(), m[0], m[1], m[2],
                    m[4], m[5], m[6], m[8], m[9], m[10], m[12], m[13], m[14]);
      line += buf;
    }
    for (Segment *c : s->subsegments) todo.push_back(c);
    for (Segment *c : s->includes)
      if (c->alive) todo.push_back(c);
  }
  std::fprintf(stderr, "%s\n", line.c_str());
}

EXPORT void *CSharp_HPS_KeyPath_KeyPath_0() { return new KeyPath; }
DELETE(KeyPath)
