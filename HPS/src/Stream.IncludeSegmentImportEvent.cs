namespace HPS {
  public partial class Stream : System.IDisposable {
/// <summary>A stream import event for an IncludeSegment.</summary>
    public class IncludeSegmentImportEvent : Stream.ImportEvent
    {
/// <summary>The segment key object associated with the event.</summary>
      public SegmentKey segment_key {
      set {
        HPS_pinvoke.HPS_Stream_IncludeSegmentImportEvent_segment_key_set(cptr, Object.getCPtr(value, false));
        }
        get {
          SegmentKey ret_value = new SegmentKey(HPS_pinvoke.HPS_Stream_IncludeSegmentImportEvent_segment_key_get(cptr), false);
          return ret_value;
        } 
      }
/// <summary>The segment key of the referenced segment.</summary>
      public SegmentKey reference_segment_key {
      set {
        HPS_pinvoke.HPS_Stream_IncludeSegmentImportEvent_reference_segment_key_set(cptr, Object.getCPtr(value, false));
        }
        get {
          SegmentKey ret_value = new SegmentKey(HPS_pinvoke.HPS_Stream_IncludeSegmentImportEvent_reference_segment_key_get(cptr), false);
          return ret_value;
        } 
      }
/// <summary>The expression string indicating the conditional inclusion of the referenced segment.</summary>
      public ConditionalExpression condition {
      set {
        HPS_pinvoke.HPS_Stream_IncludeSegmentImportEvent_condition_set(cptr, Object.getCPtr(value, false));
        }
        get {
          ConditionalExpression ret_value = new ConditionalExpression(HPS_pinvoke.HPS_Stream_IncludeSegmentImportEvent_condition_get(cptr), false);
          return ret_value;
        } 
      }
/// <summary>Selectively applied attribute types used to filter the effect of the parent's attribute locks on the child segment.</summary>
      public unsafe AttributeLock.Type[] filter_types {
      set {
        fixed (AttributeLock.Type* ptr_value = value) {
        HPS_pinvoke.HPS_Stream_IncludeSegmentImportEvent_filter_types_set(cptr, (ulong)value.Length,(System.IntPtr)ptr_value);
        }        } 
      get {
 HPS_pinvoke.HPS_Stream_IncludeSegmentImportEvent_filter_types_get(cptr, out var ret_value);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          HPS.AttributeLock.Type [] retSt;
          using (AttributeLockTypeArray retArray = new AttributeLockTypeArray(ret_value, true))
            retArray.ShowArray(out retSt);
          return retSt;
        }
      }
    
      internal IncludeSegmentImportEvent(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
      protected internal override void deleteCptr() {
      HPS_pinvoke.HPS_Stream_IncludeSegmentImportEvent_delete(cptr);
    }
    /// <summary>Finalizes an instance of the IncludeSegmentImportEvent class.</summary>
     ~IncludeSegmentImportEvent() {
        Dispose();
    }
    
    /// <summary>Releases all resources used by the IncludeSegmentImportEvent.</summary>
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
    public IncludeSegmentImportEvent() : this(System.IntPtr.Zero, false)
    {
      nint cPtr = HPS_pinvoke.HPS_Stream_IncludeSegmentImportEvent_IncludeSegmentImportEvent();
      rebind(cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }


/// <summary>Returns the unique class-id object.</summary>
    public new nint GetClassID() {
      return HPS_pinvoke.HPS_Stream_IncludeSegmentImportEvent_GetClassID();
    }
  }
}
}
