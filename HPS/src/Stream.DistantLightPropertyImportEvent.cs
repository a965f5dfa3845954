namespace HPS {
  public partial class Stream : System.IDisposable {
/// <summary>A stream import event affecting a distant light's properties.</summary>
    public partial class DistantLightPropertyImportEvent : Stream.ImportEvent
    {
/// <summary>Returns the unique class-id object.</summary>
    public new nint GetClassID() {
      return HPS_pinvoke.HPS_Stream_DistantLightPropertyImportEvent_GetClassID();
    }
  }
}
}
