/*
 * Picks the specific managed wrapper for an object raised while importing a stream, covering
 * geometry, attributes, definitions, segments, styles and user data. castEvent reads the class ID
 * of a generic Stream.ImportEvent and walks an alphabetical chain of equality tests against IDs.
 * The static fields capture these IDs once, each from a default-constructed instance of one
 * derived type. The first match builds that derived wrapper around the native pointer with the
 * given ownership flag, and no match hands the caller's object back untouched. Adding a type takes
 * two edits that must agree: a field below and a branch in the chain.
 */
using HPS;
using System;


namespace HPS.hps {

internal class HPSInternalStreamImportEventTypeCast {
  /// <summary>
  /// obj contributes only its class ID and is never modified; a null obj fails with
  /// NullReferenceException on the first line. On a match, the new wrapper is given cPtr and
  /// cMemOwn, and obj is not returned to the caller.
  /// </summary>
  public static Stream.ImportEvent castEvent(Stream.ImportEvent obj, global::System.IntPtr cPtr, bool cMemOwn) {
    // The class ID is read once and compared by value against the fields below. The scheme depends
    // on GetClassID yielding one fixed pointer per type, not per instance.
    global::System.IntPtr classID = obj.GetClassID();
    // Tests run top to bottom and stop at the first equal ID, so cost grows with position. An ID
    // equal to idHPS_Stream_AttributeLockImportEvent returns after one comparison, while one equal
    // to idHPS_Stream_VisualEffectsImportEvent matches only after every comparison in the chain.
    if (classID == idHPS_Stream_AttributeLockImportEvent)
      return new Stream.AttributeLockImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_BoundingImportEvent)
      return new Stream.BoundingImportEvent(cPtr, cMemOwn);
    // A camera import resolves on the third comparison, after the attribute-lock and bounding
    // tests have failed.
    if (classID == idHPS_Stream_CameraImportEvent)
      return new Stream.CameraImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_CellularVolumeImportEvent)
      return new Stream.CellularVolumeImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_CircleImportEvent)
      return new Stream.CircleImportEvent(cPtr, cMemOwn);
    // CircularArc and CircularWedge follow Circle as separate types. Since each test compares
    // exact IDs, a circle ID never produces an arc or wedge wrapper, whatever the order.
    if (classID == idHPS_Stream_CircularArcImportEvent)
      return new Stream.CircularArcImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_CircularWedgeImportEvent)
      return new Stream.CircularWedgeImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_ColorInterpolationImportEvent)
      return new Stream.ColorInterpolationImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_CommentImportEvent)
      return new Stream.CommentImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_ConditionImportEvent)
      return new Stream.ConditionImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_ContourLineImportEvent)
      return new Stream.ContourLineImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_CubeMapDefinitionImportEvent)
      return new Stream.CubeMapDefinitionImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_CullingImportEvent)
      return new Stream.CullingImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_CurveAttributeImportEvent)
      return new Stream.CurveAttributeImportEvent(cPtr, cMemOwn);
    // Attribute events and their geometry counterparts, such as CuttingSectionAttributeImportEvent
    // and CuttingSectionImportEvent here, have distinct IDs and wrappers, so matching one never
    // returns the other.
    if (classID == idHPS_Stream_CuttingSectionAttributeImportEvent)
      return new Stream.CuttingSectionAttributeImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_CuttingSectionImportEvent)
      return new Stream.CuttingSectionImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_CylinderAttributeImportEvent)
      return new Stream.CylinderAttributeImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_CylinderImportEvent)
      return new Stream.CylinderImportEvent(cPtr, cMemOwn);
    // DistantLightImportEvent and DistantLightPropertyImportEvent are separate entries, each
    // chosen only by its own ID.
    if (classID == idHPS_Stream_DistantLightImportEvent)
      return new Stream.DistantLightImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_DistantLightPropertyImportEvent)
      return new Stream.DistantLightPropertyImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_DrawingAttributeImportEvent)
      return new Stream.DrawingAttributeImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_EdgeAttributeImportEvent)
      return new Stream.EdgeAttributeImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_EllipseImportEvent)
      return new Stream.EllipseImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_EllipticalArcImportEvent)
      return new Stream.EllipticalArcImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_GlyphDefinitionImportEvent)
      return new Stream.GlyphDefinitionImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_GridImportEvent)
      return new Stream.GridImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_HiddenLineAttributeImportEvent)
      return new Stream.HiddenLineAttributeImportEvent(cPtr, cMemOwn);
    // Definition events each have their own ID and branch, separate from the attribute and
    // geometry events listed alongside them.
    if (classID == idHPS_Stream_ImageDefinitionImportEvent)
      return new Stream.ImageDefinitionImportEvent(cPtr, cMemOwn);
    // IncludeSegmentImportEvent, SegmentImportEvent and StyleSegmentImportEvent are three distinct
    // types, spread through the chain by alphabetical order. A segment ID selects only
    // SegmentImportEvent.
    if (classID == idHPS_Stream_IncludeSegmentImportEvent)
      return new Stream.IncludeSegmentImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_InfiniteLineImportEvent)
      return new Stream.InfiniteLineImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_LegacyShaderDefinitionImportEvent)
      return new Stream.LegacyShaderDefinitionImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_LightingAttributeImportEvent)
      return new Stream.LightingAttributeImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_LineAttributeImportEvent)
      return new Stream.LineAttributeImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_LineImportEvent)
      return new Stream.LineImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_LinePatternDefinitionImportEvent)
      return new Stream.LinePatternDefinitionImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_MarkerAttributeImportEvent)
      return new Stream.MarkerAttributeImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_MarkerImportEvent)
      return new Stream.MarkerImportEvent(cPtr, cMemOwn);
    // Material, MaterialPaletteDefinition and MaterialPalette events each get their own wrapper.
    // The alphabetical order places related names together but has no effect on which one matches.
    if (classID == idHPS_Stream_MaterialImportEvent)
      return new Stream.MaterialImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_MaterialPaletteDefinitionImportEvent)
      return new Stream.MaterialPaletteDefinitionImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_MaterialPaletteImportEvent)
      return new Stream.MaterialPaletteImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_MatrixImportEvent)
      return new Stream.MatrixImportEvent(cPtr, cMemOwn);
    // MeshImportEvent and MeshInstanceImportEvent, like ShellImportEvent and
    // ShellInstanceImportEvent further down, are separate types with separate IDs.
    if (classID == idHPS_Stream_MeshImportEvent)
      return new Stream.MeshImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_MeshInstanceImportEvent)
      return new Stream.MeshInstanceImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_NamedStyleDefinitionImportEvent)
      return new Stream.NamedStyleDefinitionImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_NamedStyleImportEvent)
      return new Stream.NamedStyleImportEvent(cPtr, cMemOwn);
    // NonDBUserDataImportEvent and UserDataImportEvent are distinct, and each needs its own field
    // and branch.
    if (classID == idHPS_Stream_NonDBUserDataImportEvent)
      return new Stream.NonDBUserDataImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_NURBSCurveImportEvent)
      return new Stream.NURBSCurveImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_NURBSSurfaceAttributeImportEvent)
      return new Stream.NURBSSurfaceAttributeImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_NURBSSurfaceImportEvent)
      return new Stream.NURBSSurfaceImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_PerformanceImportEvent)
      return new Stream.PerformanceImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_PolygonImportEvent)
      return new Stream.PolygonImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_PriorityImportEvent)
      return new Stream.PriorityImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_ReferenceGeometryImportEvent)
      return new Stream.ReferenceGeometryImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_SegmentImportEvent)
      return new Stream.SegmentImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_SelectabilityImportEvent)
      return new Stream.SelectabilityImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_ShapeDefinitionImportEvent)
      return new Stream.ShapeDefinitionImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_ShellImportEvent)
      return new Stream.ShellImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_ShellInstanceImportEvent)
      return new Stream.ShellInstanceImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_SphereAttributeImportEvent)
      return new Stream.SphereAttributeImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_SphereImportEvent)
      return new Stream.SphereImportEvent(cPtr, cMemOwn);
    // SpotlightImportEvent is told apart from the distant light entries above only by its ID; no
    // test in this chain checks a shared base type.
    if (classID == idHPS_Stream_SpotlightImportEvent)
      return new Stream.SpotlightImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_StyleSegmentImportEvent)
      return new Stream.StyleSegmentImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_SubwindowImportEvent)
      return new Stream.SubwindowImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_TextAttributeImportEvent)
      return new Stream.TextAttributeImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_TextImportEvent)
      return new Stream.TextImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_TextureDefinitionImportEvent)
      return new Stream.TextureDefinitionImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_TransformMaskImportEvent)
      return new Stream.TransformMaskImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_TransparencyImportEvent)
      return new Stream.TransparencyImportEvent(cPtr, cMemOwn);
    // UserDataImportEvent sits near the end, so user data imports pass through nearly every
    // comparison before matching.
    if (classID == idHPS_Stream_UserDataImportEvent)
      return new Stream.UserDataImportEvent(cPtr, cMemOwn);
    if (classID == idHPS_Stream_VisibilityImportEvent)
      return new Stream.VisibilityImportEvent(cPtr, cMemOwn);
    // This is the last test in the chain. Its else belongs only to this if, but every earlier
    // branch returns, so obj comes back only when all tests have failed, for example for an ID
    // that has no field below. cPtr and cMemOwn are then unused.
    if (classID == idHPS_Stream_VisualEffectsImportEvent)
      return new Stream.VisualEffectsImportEvent(cPtr, cMemOwn);
    else
      return obj;
  }

  /// <summary>
  /// The static initializers run in this order before castEvent first reads any of them, and each
  /// builds a throwaway wrapper just to read its class ID. If any of these constructors throws,
  /// type initialization fails, and every later call to castEvent throws
  /// TypeInitializationException.
  /// </summary>
  private static global::System.IntPtr idHPS_Stream_AttributeLockImportEvent = new Stream.AttributeLockImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_BoundingImportEvent = new Stream.BoundingImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_CameraImportEvent = new Stream.CameraImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_CellularVolumeImportEvent = new Stream.CellularVolumeImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_CircleImportEvent = new Stream.CircleImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_CircularArcImportEvent = new Stream.CircularArcImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_CircularWedgeImportEvent = new Stream.CircularWedgeImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_ColorInterpolationImportEvent = new Stream.ColorInterpolationImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_CommentImportEvent = new Stream.CommentImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_ConditionImportEvent = new Stream.ConditionImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_ContourLineImportEvent = new Stream.ContourLineImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_CubeMapDefinitionImportEvent = new Stream.CubeMapDefinitionImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_CullingImportEvent = new Stream.CullingImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_CurveAttributeImportEvent = new Stream.CurveAttributeImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_CuttingSectionAttributeImportEvent = new Stream.CuttingSectionAttributeImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_CuttingSectionImportEvent = new Stream.CuttingSectionImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_CylinderAttributeImportEvent = new Stream.CylinderAttributeImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_CylinderImportEvent = new Stream.CylinderImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_DistantLightImportEvent = new Stream.DistantLightImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_DistantLightPropertyImportEvent = new Stream.DistantLightPropertyImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_DrawingAttributeImportEvent = new Stream.DrawingAttributeImportEvent().GetClassID();
  /// <summary>
  /// Each field holds a pointer value that is only compared for equality; nothing here dereferences
  /// it. The instance that produced it becomes unreferenced right after the call.
  /// </summary>
  private static global::System.IntPtr idHPS_Stream_EdgeAttributeImportEvent = new Stream.EdgeAttributeImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_EllipseImportEvent = new Stream.EllipseImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_EllipticalArcImportEvent = new Stream.EllipticalArcImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_GlyphDefinitionImportEvent = new Stream.GlyphDefinitionImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_GridImportEvent = new Stream.GridImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_HiddenLineAttributeImportEvent = new Stream.HiddenLineAttributeImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_ImageDefinitionImportEvent = new Stream.ImageDefinitionImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_IncludeSegmentImportEvent = new Stream.IncludeSegmentImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_InfiniteLineImportEvent = new Stream.InfiniteLineImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_LegacyShaderDefinitionImportEvent = new Stream.LegacyShaderDefinitionImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_LightingAttributeImportEvent = new Stream.LightingAttributeImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_LineAttributeImportEvent = new Stream.LineAttributeImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_LineImportEvent = new Stream.LineImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_LinePatternDefinitionImportEvent = new Stream.LinePatternDefinitionImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_MarkerAttributeImportEvent = new Stream.MarkerAttributeImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_MarkerImportEvent = new Stream.MarkerImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_MaterialImportEvent = new Stream.MaterialImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_MaterialPaletteDefinitionImportEvent = new Stream.MaterialPaletteDefinitionImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_MaterialPaletteImportEvent = new Stream.MaterialPaletteImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_MatrixImportEvent = new Stream.MatrixImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_MeshImportEvent = new Stream.MeshImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_MeshInstanceImportEvent = new Stream.MeshInstanceImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_NamedStyleDefinitionImportEvent = new Stream.NamedStyleDefinitionImportEvent().GetClassID();
  /// <summary>
  /// Adding a field without a branch in castEvent compiles but leaves that type returned as obj;
  /// adding a branch without its field does not compile.
  /// </summary>
  private static global::System.IntPtr idHPS_Stream_NamedStyleImportEvent = new Stream.NamedStyleImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_NonDBUserDataImportEvent = new Stream.NonDBUserDataImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_NURBSCurveImportEvent = new Stream.NURBSCurveImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_NURBSSurfaceAttributeImportEvent = new Stream.NURBSSurfaceAttributeImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_NURBSSurfaceImportEvent = new Stream.NURBSSurfaceImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_PerformanceImportEvent = new Stream.PerformanceImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_PolygonImportEvent = new Stream.PolygonImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_PriorityImportEvent = new Stream.PriorityImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_ReferenceGeometryImportEvent = new Stream.ReferenceGeometryImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_SegmentImportEvent = new Stream.SegmentImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_SelectabilityImportEvent = new Stream.SelectabilityImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_ShapeDefinitionImportEvent = new Stream.ShapeDefinitionImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_ShellImportEvent = new Stream.ShellImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_ShellInstanceImportEvent = new Stream.ShellInstanceImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_SphereAttributeImportEvent = new Stream.SphereAttributeImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_SphereImportEvent = new Stream.SphereImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_SpotlightImportEvent = new Stream.SpotlightImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_StyleSegmentImportEvent = new Stream.StyleSegmentImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_SubwindowImportEvent = new Stream.SubwindowImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_TextAttributeImportEvent = new Stream.TextAttributeImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_TextImportEvent = new Stream.TextImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_TextureDefinitionImportEvent = new Stream.TextureDefinitionImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_TransformMaskImportEvent = new Stream.TransformMaskImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_TransparencyImportEvent = new Stream.TransparencyImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_UserDataImportEvent = new Stream.UserDataImportEvent().GetClassID();
  private static global::System.IntPtr idHPS_Stream_VisibilityImportEvent = new Stream.VisibilityImportEvent().GetClassID();
  /// <summary>
  /// This last field pairs with the final test in castEvent. Keeping both lists in the same
  /// alphabetical order makes unpaired entries easy to spot but is not needed for correctness.
  /// </summary>
  private static global::System.IntPtr idHPS_Stream_VisualEffectsImportEvent = new Stream.VisualEffectsImportEvent().GetClassID();
}
}
