/*
 * The Sketchup library's type cast, which its kits call on the keys, model, view and cameras they
 * fill. Those are all classes of this assembly, so the core's cast, which finds the wrapper class
 * by the object's Type(), does the work.
 */
namespace HPS.sprk_sketchup {

internal class HPSInternalTypeCast {
  public static HPS.Object castObject(HPS.Object obj) {
    return HPS.hps.HPSInternalTypeCast.castObject(obj);
  }
}
}
