/*
 * The base of the sprockets kits (such as Sketchup's import kits); each kit frees its own native
 * object through its deleteCptr.
 */
using System;

namespace HPS {
public class SprocketKit : Object {
  internal SprocketKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
}
}
