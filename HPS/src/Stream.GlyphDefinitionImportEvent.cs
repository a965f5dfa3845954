namespace HPS {
  public partial class Stream : System.IDisposable {
/// <summary>A stream import event for a GlyphDefinition.</summary>
    public class GlyphDefinitionImportEvent : Stream.ImportEvent
    {
/// <summary>The portfolio key for the stored GlyphDefinition.</summary>
      public PortfolioKey portfolio_key {
      set {
        HPS_pinvoke.HPS_Stream_GlyphDefinitionImportEvent_portfolio_key_set(cptr, Object.getCPtr(value, false));
        }
        get {
          PortfolioKey ret_value = new PortfolioKey(HPS_pinvoke.HPS_Stream_GlyphDefinitionImportEvent_portfolio_key_get(cptr), false);
          return ret_value;
        } 
      }
/// <summary>The name for the stored GlyphDefinition.</summary>
        public string name {
          set {
            HPS_pinvoke.HPS_Stream_GlyphDefinitionImportEvent_name_set(cptr, value);
          } 
          get {
HPS_pinvoke.HPS_Stream_GlyphDefinitionImportEvent_name_get(cptr, out var ret_value);
            using (InternalString retSt = new InternalString(ret_value, true))
            {
              string ret = retSt.ToString();
              if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
              return ret;
            }
          }
        }
/// <summary>The kit object associated with the event.</summary>
      public GlyphKit glyph_kit {
      set {
        HPS_pinvoke.HPS_Stream_GlyphDefinitionImportEvent_glyph_kit_set(cptr, Object.getCPtr(value, false));
        }
        get {
          GlyphKit ret_value = new GlyphKit(HPS_pinvoke.HPS_Stream_GlyphDefinitionImportEvent_glyph_kit_get(cptr), false);
          return ret_value;
        } 
      }
    
      internal GlyphDefinitionImportEvent(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
      protected internal override void deleteCptr() {
      HPS_pinvoke.HPS_Stream_GlyphDefinitionImportEvent_delete(cptr);
    }
    /// <summary>Finalizes an instance of the GlyphDefinitionImportEvent class.</summary>
     ~GlyphDefinitionImportEvent() {
        Dispose();
    }
    
    /// <summary>Releases all resources used by the GlyphDefinitionImportEvent.</summary>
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
    public GlyphDefinitionImportEvent() : this(System.IntPtr.Zero, false)
    {
      nint cPtr = HPS_pinvoke.HPS_Stream_GlyphDefinitionImportEvent_GlyphDefinitionImportEvent_0();
      rebind(cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

/// <summary>Constructor.  Creates a new class-object instance with a unique identifier and initializes it with the given parameters.</summary>
/// <param name="in_portfolio_key">- The portfolio key for the stored GlyphDefinition.</param>
/// <param name="in_name">- The name for the stored GlyphDefinition.</param>
/// <param name="in_glyph_kit">- The kit object associated with the event.</param>
    public GlyphDefinitionImportEvent(PortfolioKey in_portfolio_key, string in_name, GlyphKit in_glyph_kit) : this(System.IntPtr.Zero, false)
    {
      nint cPtr = HPS_pinvoke.HPS_Stream_GlyphDefinitionImportEvent_GlyphDefinitionImportEvent_1(Object.getCPtr(in_portfolio_key, false), in_name, Object.getCPtr(in_glyph_kit, false));
      rebind(cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }


/// <summary>Returns the unique class-id object.</summary>
    public new nint GetClassID() {
      return HPS_pinvoke.HPS_Stream_GlyphDefinitionImportEvent_GetClassID();
    }
  }
}
}
