/*
 * STAND-IN, not the engine (see standin.h): the import library hps_sprk_sketchup. It reads no file:
 * an import is recorded and finishes at once, leaving its target as it was. It keeps its own error
 * callbacks, as its bindings register them; strings arrive as UTF-16.
 */
#include "standin.h"

using namespace sd;

REGISTER_CALLBACKS(Sketchup)
#define ENTRY Scope entry(Sketchup)

struct ImportOptionsKit : Obj {
  Model *target = nullptr;
  ImportOptionsKit() : Obj(T_None) {}
};
EXPORT void *CSharp_HPS_Sketchup_ImportOptionsKit_ImportOptionsKit_0() { return new ImportOptionsKit; }
EXPORT void CSharp_HPS_Sketchup_ImportOptionsKit_delete(void *p) { delete static_cast<Obj *>(p); }
EXPORT void CSharp_HPS_Sketchup_ImportOptionsKit_SetTarget_1(void *kit, void *model) {
  ENTRY;
  ImportOptionsKit *k = as<ImportOptionsKit>(kit, "Sketchup import options kit");
  Handle *m = as<Handle>(model, "model");
  if (!k || !m) return;
  if (m->type != T_Model || !m->p) raise(InvalidObject, "The import target is not a model.");
  else k->target = static_cast<Model *>(m->p);
}
EXPORT void *CSharp_HPS_Sketchup_File_Import(const char16_t *file, void *options) {
  ENTRY;
  std::string name = utf8(file);
  ImportOptionsKit *k = as<ImportOptionsKit>(options, "Sketchup import options kit");
  if (!k) return nullptr;
  if (name.empty()) {
    raise(InvalidSpecification, "No file name was given to import.");
    return nullptr;
  }
  record("Sketchup import of \"" + name + "\" into " + (k->target ? segment_path(k->target->segment) : "a new model"));
  return new Notifier;
}
EXPORT void CSharp_HPS_Sketchup_ImportNotifier_delete(void *p) { delete static_cast<Obj *>(p); }
