namespace HPS {
  /// <summary>
  ///<para>The <c>TextMetrics</c> class makes available different metrics for individual characters and size of a string when rendered with a given <c>TextAlignmentAttribute</c>.</para></summary>
  public class TextMetrics : System.IDisposable {
    /// <summary>
    ///<para>Options specifying how much metric data to provide.</para></summary>
    public enum Options {
      /// <summary>Provide no metric data.</summary>
      Default = 0,

      /// <summary>Provide normal metrics, including height and width of bounding box.</summary>
      Extended = (1 << 0),

      /// <summary>Provide normal and per-glyph-x-coordinate metrics.</summary>
      PerGlyph = (1 << 1),

      /// <summary>Provide normal and full metrics for each glyph.</summary>
      ExtendedPerGlyph = (Extended | PerGlyph)
    }

    public enum Units {
      /// <summary>A float value will be between 0.0 and 1.0 times the text size in the units of the containing space.</summary>
      Fractional = 0  };

    /// <summary>Constructs a <c>TextMetrics</c> object as a copy of another one. A null source leaves the object unbound.</summary>
    public TextMetrics(TextMetrics in_that) : this(System.IntPtr.Zero, false) {
      if (in_that == null)
        return;
      System.IntPtr copy = HPS_pinvoke.HPS_TextMetrics_TextMetrics(getCPtr(in_that, false));
      rebind(copy, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
     }

    internal TextMetrics(System.IntPtr cPtr, bool cMemoryOwn) {
      cMemOwn = cMemoryOwn;
      cptr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// <para>Rebind object to new in_cptr pointer.</para>
    /// </summary>
    /// <param name="in_cptr">Pointer to C++ object.</param>
    /// <param name="cMemoryOwn">If set to <c>false</c> the native object will not be destroyed when this instance is destroyed.</param>
    internal void rebind(System.IntPtr in_cptr, bool cMemoryOwn){
      if(cptr.Handle != System.IntPtr.Zero && cMemOwn)
        deleteCptr();
      cMemOwn = cMemoryOwn;
      cptr = new System.Runtime.InteropServices.HandleRef(this, in_cptr);

    }

    internal static System.Runtime.InteropServices.HandleRef getCPtr(TextMetrics obj, bool takeCMemoryOwn = false) {
      if (obj != null) {
        if (takeCMemoryOwn)
          obj.cMemOwn = false;
        return obj.cptr;
      } 
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }

    /// <summary>For internal use only.</summary>
    protected internal virtual void deleteCptr() {
      HPS_pinvoke.HPS_TextMetrics_delete(cptr);
    }

    /// <summary>For internal use only.</summary>
    protected System.Runtime.InteropServices.HandleRef cptr; // For internal use only.
    protected bool cMemOwn; // For internal use only.

    ~TextMetrics() {
      Dispose();
    }

    /// <summary>For internal use only.</summary>
    public virtual void Dispose() {
      lock(this) {
        if (cptr.Handle != System.IntPtr.Zero) {
          if (cMemOwn) {
            cMemOwn = false;
            deleteCptr();
          }
          cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
      }
    }
  }

}
