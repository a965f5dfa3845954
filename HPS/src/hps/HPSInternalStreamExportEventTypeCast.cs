/*
 * Turns a generic Stream.ExportEvent wrapper into a geometry or segment export wrapper when its
 * class ID matches the ID read at class initialization from a default instance of that type.
 * Otherwise obj is returned as is, and cPtr and cMemOwn are ignored.
 */
using HPS;
using System;


namespace HPS.hps {

internal class HPSInternalStreamExportEventTypeCast {
  public static Stream.ExportEvent castEvent(Stream.ExportEvent obj, global::System.IntPtr cPtr, bool cMemOwn) {
    global::System.IntPtr classID = obj.GetClassID();
    if (classID == idHPS_Stream_GeometryExportEvent)
      return new Stream.GeometryExportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_SegmentExportEvent)
      return new Stream.SegmentExportEvent(cPtr, cMemOwn);
    else
      return obj;
  }

  private static global::System.IntPtr idHPS_Stream_GeometryExportEvent = new Stream.GeometryExportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_SegmentExportEvent = new Stream.SegmentExportEvent().GetClassID();
}
}
