/*
 * Replaces a generic DriverEvent wrapper with the matching derived wrapper for draw-window,
 * finish-picture or init-picture events. It does this by comparing the wrapper's class ID with IDs
 * read once from throwaway instances of each type. Any other ID returns obj unchanged, leaving
 * cPtr and cMemOwn unused.
 */
using HPS;
using System;


namespace HPS.hps {

internal class HPSInternalDriverEventTypeCast {
  public static DriverEvent castEvent(DriverEvent obj, global::System.IntPtr cPtr, bool cMemOwn) {
    global::System.IntPtr classID = obj.GetClassID();
    if (classID == idHPS_DrawWindowEvent)
      return new DrawWindowEvent(cPtr, cMemOwn);
    if (classID == idHPS_FinishPictureEvent)
      return new FinishPictureEvent(cPtr, cMemOwn);
    if (classID == idHPS_InitPictureEvent)
      return new InitPictureEvent(cPtr, cMemOwn);
    else
      return obj;
  }

  private static global::System.IntPtr idHPS_DrawWindowEvent = new DrawWindowEvent().GetClassID();
  private static global::System.IntPtr idHPS_FinishPictureEvent = new FinishPictureEvent().GetClassID();
  private static global::System.IntPtr idHPS_InitPictureEvent = new InitPictureEvent().GetClassID();
}
}
