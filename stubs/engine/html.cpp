/*
 * STAND-IN, not the engine (see standin.h): the export library hps_sprk_html. It writes no file: an
 * export of a key path is checked and recorded. It keeps its own error callbacks, as its bindings
 * register them; strings arrive as UTF-16.
 */
#include "standin.h"

using namespace sd;

REGISTER_CALLBACKS(Html)
#define ENTRY Scope entry(Html)

EXPORT void CSharp_HPS_HTML_File_Export(void *path, const char16_t *file, const char16_t *template_name) {
  ENTRY;
  KeyPath *p = as<KeyPath>(path, "key path");
  if (!p) return;
  if (p->keys.empty()) {
    raise(InvalidSpecification, "The key path to export is empty.");
    return;
  }
  for (Item *i : p->keys)
    if (!i->alive) {
      raise(InvalidObject, "The key path to export holds a deleted key.");
      return;
    }
  record("HTML export of " + path_text(p->keys) + " to \"" + utf8(file) + "\" with template \"" + utf8(template_name) + "\"");
}
