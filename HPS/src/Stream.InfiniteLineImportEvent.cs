namespace HPS {
  public partial class Stream : System.IDisposable {
/// <summary>A stream import event for an InfiniteLine.</summary>
    public partial class InfiniteLineImportEvent : Stream.ImportEvent
    {
/// <summary>The segment key object associated with the event.</summary>
      public SegmentKey segment_key {
      set {
        HPS_pinvoke.HPS_Stream_InfiniteLineImportEvent_segment_key_set(cptr, Object.getCPtr(value, false));
        }
        get {
          SegmentKey ret_value = new SegmentKey(HPS_pinvoke.HPS_Stream_InfiniteLineImportEvent_segment_key_get(cptr), false);
          return ret_value;
        } 
      }
    }
  }
}
