/*
 * STAND-IN, not the engine (see standin.h): error callbacks, the licence check, the math, and the
 * entry points every wrapped object shares.
 */
#include "standin.h"
#include <sys/stat.h>

using namespace sd;

// ---- errors ----
static ErrorCallback callbacks[LibCount][8];
static thread_local Lib current = Core;

void sd::register_callbacks(Lib lib, ErrorCallback a, ErrorCallback b, ErrorCallback c, ErrorCallback d, ErrorCallback e,
                            ErrorCallback f, ErrorCallback g, ErrorCallback h) {
  ErrorCallback all[8] = {a, b, c, d, e, f, g, h};
  std::memcpy(callbacks[lib], all, sizeof all);
}
REGISTER_CALLBACKS(Core)
Scope::Scope(Lib lib) : saved(current) { current = lib; }
Scope::~Scope() { current = saved; }

// The error waits in the bindings' pending slot; the wrapper that made the call throws it, with
// errors raised before it in the same call chained inside.
void sd::raise(Error kind, const std::string &message, int result) {
  if (ErrorCallback cb = callbacks[current][kind]) cb(message.c_str(), result);
  else std::fprintf(stderr, "engine stand-in: error with no callback registered: %s\n", message.c_str());
}

std::string sd::utf8(const char16_t *s) {
  std::string r;
  for (; s && *s; ++s) {
    uint32_t c = *s;
    if (c >= 0xD800 && c < 0xDC00 && s[1] >= 0xDC00 && s[1] < 0xE000) c = 0x10000 + ((c - 0xD800) << 10) + (*++s - 0xDC00);
    if (c < 0x80) r += char(c);
    else if (c < 0x800) r += {char(0xC0 | c >> 6), char(0x80 | (c & 63))};
    else if (c < 0x10000) r += {char(0xE0 | c >> 12), char(0x80 | (c >> 6 & 63)), char(0x80 | (c & 63))};
    else r += {char(0xF0 | c >> 18), char(0x80 | (c >> 12 & 63)), char(0x80 | (c >> 6 & 63)), char(0x80 | (c & 63))};
  }
  return r;
}

// ---- the World: the licence check stays in force, so every key is refused ----
static void *refuse(const char *key) {
  raise(InvalidLicense, std::string("The engine stand-in accepts no licence key; \"") + (key ? key : "") + "\" was refused.");
  return nullptr;
}
EXPORT void *CSharp_HPS_World_World_0_1(const char *license) { return refuse(license); }
EXPORT void *CSharp_HPS_World_World_0_0(const char *license, const char *code_directory) {
  struct stat st;
  if (!code_directory || stat(code_directory, &st) != 0 || !S_ISDIR(st.st_mode))
    raise(InvalidSpecification, std::string("Code generation directory \"") + (code_directory ? code_directory : "") + "\" is not a folder.");
  return refuse(license);
}

// ---- what every wrapped object shares ----
EXPORT uint32_t CSharp_HPS_Object_Type(void *p) {
  Obj *o = as<Obj>(p, "object");
  if (!o) return T_None;
  if (Key *k = dynamic_cast<Key *>(o)) return k->item && k->item->alive ? k->item->type : T_None;
  return o->type;
}
EXPORT uint32_t CSharp_HPS_Kit_Type(void *p) { return CSharp_HPS_Object_Type(p); }
// For wrapper classes with no kind of their own: the kind the native object was made as.
EXPORT uint32_t CSharp_HPS_Object_ObjectType(void *p) {
  Obj *o = as<Obj>(p, "object");
  return o ? o->type : T_None;
}

// ---- math ----
Mat sd::mul(const Mat &a, const Mat &b) {
  Mat r{};
  for (int i = 0; i < 4; ++i)
    for (int j = 0; j < 4; ++j)
      for (int k = 0; k < 4; ++k) r.m[i * 4 + j] += a.m[i * 4 + k] * b.m[k * 4 + j];
  return r;
}
Pt sd::apply(const Mat &a, Pt p) {
  const float *m = a.m;
  float w = p.x * m[3] + p.y * m[7] + p.z * m[11] + m[15];
  Pt r = {p.x * m[0] + p.y * m[4] + p.z * m[8] + m[12], p.x * m[1] + p.y * m[5] + p.z * m[9] + m[13],
          p.x * m[2] + p.y * m[6] + p.z * m[10] + m[14]};
  return w != 0 && w != 1 ? r * (1 / w) : r;
}
Mat sd::rotation(Pt axis, float degrees) {  // right-handed turn about the axis, row vectors
  Pt u = unit(axis);
  float a = degrees * float(M_PI) / 180, c = std::cos(a), s = std::sin(a), k = 1 - c;
  Mat r = Mat::identity();
  float rows[3][3] = {{c + u.x * u.x * k, u.x * u.y * k + u.z * s, u.x * u.z * k - u.y * s},
                      {u.y * u.x * k - u.z * s, c + u.y * u.y * k, u.y * u.z * k + u.x * s},
                      {u.z * u.x * k + u.y * s, u.z * u.y * k - u.x * s, c + u.z * u.z * k}};
  for (int i = 0; i < 3; ++i)
    for (int j = 0; j < 3; ++j) r.m[i * 4 + j] = rows[i][j];
  return r;
}
Mat sd::translation(Pt d) {
  Mat r = Mat::identity();
  r.m[12] = d.x, r.m[13] = d.y, r.m[14] = d.z;
  return r;
}

// Camera frame: forward to the target, right = up x forward, true up = forward x right.
static void frame(const Cam &c, Pt &f, Pt &r, Pt &u) {
  f = unit(c.target - c.position);
  r = unit(cross(c.up, f));
  u = cross(f, r);
}
static bool parallel(const Cam &c) { return c.projection == 3 || c.projection == 4; }
Pt sd::world_to_window(const Cam &c, Pt p) {
  Pt f, r, u;
  frame(c, f, r, u);
  float d = std::sqrt(dot(c.target - c.position, c.target - c.position));
  Pt v = p - c.target;
  float depth = dot(p - c.position, f), s = parallel(c) || depth <= 0 ? 1 : d / depth;
  return {dot(v, r) * s / (c.width / 2), dot(v, u) * s / (c.height / 2), dot(v, f) / (d > 0 ? d : 1)};
}
Pt sd::window_to_world(const Cam &c, Pt w) {
  Pt f, r, u;
  frame(c, f, r, u);
  float d = std::sqrt(dot(c.target - c.position, c.target - c.position));
  float z = w.z * (d > 0 ? d : 1), s = parallel(c) ? 1 : (d + z) / (d > 0 ? d : 1);
  return c.target + r * (w.x * c.width / 2 * s) + u * (w.y * c.height / 2 * s) + f * z;
}

// ---- strings handed out ----
EXPORT const char *CSharp_HPS_InternalString_GetChars(void *s) { Str *x = as<Str>(s, "string"); return x ? x->s.c_str() : nullptr; }
EXPORT void CSharp_HPS_InternalString_Delete(void *s) { delete static_cast<Obj *>(s); }

// ---- file calls: recorded, and shown when HPS_STANDIN_TRACE is set ----
void sd::record(const std::string &call) {
  if (std::getenv("HPS_STANDIN_TRACE")) std::fprintf(stderr, "[stand-in] recorded %s (no file format is implemented)\n", call.c_str());
}
EXPORT void CSharp_HPS_IONotifier_Wait(void *n) { as<Notifier>(n, "notifier"); }
EXPORT uint32_t CSharp_HPS_IONotifier_Status_0(void *n) {
  Notifier *x = as<Notifier>(n, "notifier");
  return x ? x->status : 0;
}
