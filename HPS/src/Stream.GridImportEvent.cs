namespace HPS {
  public partial class Stream : System.IDisposable {
/// <summary>A stream import event for a Grid.</summary>
    public class GridImportEvent : Stream.ImportEvent
    {
/// <summary>The segment key object associated with the event.</summary>
      public SegmentKey segment_key {
      set {
        HPS_pinvoke.HPS_Stream_GridImportEvent_segment_key_set(cptr, Object.getCPtr(value, false));
        }
        get {
          SegmentKey ret_value = new SegmentKey(HPS_pinvoke.HPS_Stream_GridImportEvent_segment_key_get(cptr), false);
          return ret_value;
        } 
      }
/// <summary>The kit object associated with the event.</summary>
      public GridKit grid_kit {
      set {
        HPS_pinvoke.HPS_Stream_GridImportEvent_grid_kit_set(cptr, Object.getCPtr(value, false));
        }
        get {
          GridKit ret_value = new GridKit(HPS_pinvoke.HPS_Stream_GridImportEvent_grid_kit_get(cptr), false);
          return ret_value;
        } 
      }
    
      internal GridImportEvent(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
      protected internal override void deleteCptr() {
      HPS_pinvoke.HPS_Stream_GridImportEvent_delete(cptr);
    }
    /// <summary>Finalizes an instance of the GridImportEvent class.</summary>
     ~GridImportEvent() {
        Dispose();
    }
    
    /// <summary>Releases all resources used by the GridImportEvent.</summary>
     public override void Dispose() {
    lock (this) {
      if (cptr.Handle != System.IntPtr.Zero) {
      if (cMemOwn) {
        cMemOwn = false;
        deleteCptr();
      }
      cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
    System.GC.SuppressFinalize(this);
    base.Dispose();
    }
  }
/// <summary>Default constructor.  Creates a new class-object instance with a unique identifier.</summary>
    public GridImportEvent() : this(System.IntPtr.Zero, false)
    {
      nint cPtr = HPS_pinvoke.HPS_Stream_GridImportEvent_GridImportEvent_0();
      rebind(cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

/// <summary>Constructor.  Creates a new class-object instance with a unique identifier and initializes it with the given parameters.</summary>
/// <param name="in_segment_key">- The segment key associated with the event.</param>
/// <param name="in_grid_kit">- The kit object associated with the event.</param>
    public GridImportEvent(SegmentKey in_segment_key, GridKit in_grid_kit) : this(System.IntPtr.Zero, false)
    {
      nint cPtr = HPS_pinvoke.HPS_Stream_GridImportEvent_GridImportEvent_1(Object.getCPtr(in_segment_key, false), Object.getCPtr(in_grid_kit, false));
      rebind(cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }


/// <summary>Returns the unique class-id object.</summary>
    public new nint GetClassID() {
      return HPS_pinvoke.HPS_Stream_GridImportEvent_GetClassID();
    }
  }
}
}
