namespace HPS {
  public partial class Stream : System.IDisposable {
/// <summary>A stream import event for a ShapeDefinition.</summary>
    public class ShapeDefinitionImportEvent : Stream.ImportEvent
    {
/// <summary>The portfolio key for the stored ShapeDefinition.</summary>
      public PortfolioKey portfolio_key {
      set {
        HPS_pinvoke.HPS_Stream_ShapeDefinitionImportEvent_portfolio_key_set(cptr, Object.getCPtr(value, false));
        }
        get {
          PortfolioKey ret_value = new PortfolioKey(HPS_pinvoke.HPS_Stream_ShapeDefinitionImportEvent_portfolio_key_get(cptr), false);
          return ret_value;
        } 
      }
/// <summary>The name for the stored ShapeDefinition.</summary>
        public string name {
          set {
            HPS_pinvoke.HPS_Stream_ShapeDefinitionImportEvent_name_set(cptr, value);
          } 
          get {
HPS_pinvoke.HPS_Stream_ShapeDefinitionImportEvent_name_get(cptr, out var ret_value);
            using (InternalString retSt = new InternalString(ret_value, true))
            {
              string ret = retSt.ToString();
              if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
              return ret;
            }
          }
        }
/// <summary>The kit object associated with the event.</summary>
      public ShapeKit shape_kit {
      set {
        HPS_pinvoke.HPS_Stream_ShapeDefinitionImportEvent_shape_kit_set(cptr, Object.getCPtr(value, false));
        }
        get {
          ShapeKit ret_value = new ShapeKit(HPS_pinvoke.HPS_Stream_ShapeDefinitionImportEvent_shape_kit_get(cptr), false);
          return ret_value;
        } 
      }
    
      internal ShapeDefinitionImportEvent(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
      protected internal override void deleteCptr() {
      HPS_pinvoke.HPS_Stream_ShapeDefinitionImportEvent_delete(cptr);
    }
    /// <summary>Finalizes an instance of the ShapeDefinitionImportEvent class.</summary>
     ~ShapeDefinitionImportEvent() {
        Dispose();
    }
    
    /// <summary>Releases all resources used by the ShapeDefinitionImportEvent.</summary>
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
    public ShapeDefinitionImportEvent() : this(System.IntPtr.Zero, false)
    {
      nint cPtr = HPS_pinvoke.HPS_Stream_ShapeDefinitionImportEvent_ShapeDefinitionImportEvent_0();
      rebind(cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

/// <summary>Constructor.  Creates a new class-object instance with a unique identifier and initializes it with the given parameters.</summary>
/// <param name="in_portfolio_key">- The portfolio key for the stored ShapeDefinition.</param>
/// <param name="in_name">- The name for the stored ShapeDefinition.</param>
/// <param name="in_shape_kit">- The kit object associated with the event.</param>
    public ShapeDefinitionImportEvent(PortfolioKey in_portfolio_key, string in_name, ShapeKit in_shape_kit) : this(System.IntPtr.Zero, false)
    {
      nint cPtr = HPS_pinvoke.HPS_Stream_ShapeDefinitionImportEvent_ShapeDefinitionImportEvent_1(Object.getCPtr(in_portfolio_key, false), in_name, Object.getCPtr(in_shape_kit, false));
      rebind(cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }


/// <summary>Returns the unique class-id object.</summary>
    public new nint GetClassID() {
      return HPS_pinvoke.HPS_Stream_ShapeDefinitionImportEvent_GetClassID();
    }
  }
}
}
