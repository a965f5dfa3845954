/*
 * Reads and writes marker settings (symbol glyph name, size with optional units, drawing
 * preference and glyph rotation) through a native control built from a SegmentKey, with one native
 * entry point per setter, unsetter and show method. It keeps the handle and ownership flag
 * inherited from Control, and its constructors create the native control before rebinding to it
 * with ownership. Setters and unsetters return this for chaining, while show methods return the
 * native bool and write results to out parameters. The symbol name is copied from a native string
 * that is freed afterwards, and every native call is followed by a check that throws any pending
 * native error.
 */
namespace HPS {
  /// <summary>
    /// Generates METElements arming markers
    /// </summary>
  public class MarkerAttributeControl : Control {
    internal MarkerAttributeControl (global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

    /// <summary>
    /// Frees the native control; Dispose calls it only while this wrapper owns cptr.
    /// </summary>
    protected internal override void deleteCptr () {
      HPS_pinvoke.HPS_MarkerAttributeControl_delete(cptr);
    }

    ~MarkerAttributeControl() => Dispose();

    public override void Dispose() {
      // Same guarded release as the other wrappers, and Control's Dispose then runs while the lock
      // is still held.
      lock(this) {
       if(cptr.Handle != global::System.IntPtr.Zero) {
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
       }
       global::System.GC.SuppressFinalize(this);
       base.Dispose();
      }
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public MarkerAttributeControl (SegmentKey in_seg) : this (global::System.IntPtr.Zero, false) {
      // A null segment leaves a zero, non-owning handle rather than throwing, so later calls pass
      // a null handle to the native side.
      if (in_seg == null) return;
      // The native control is created from the segment's handle and adopted with ownership before
      // the error check, so it is freed even if the check throws.
      global::System.IntPtr _cPtr = HPS_pinvoke.HPS_MarkerAttributeControl_MarkerAttributeControl_0 (SegmentKey.getCPtr(in_seg));
      rebind(_cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Copy constructor
    /// </summary>
    public MarkerAttributeControl (MarkerAttributeControl in_that) : this (global::System.IntPtr.Zero, false) {
      if (in_that == null) return;
      // Creates a separate native control from the source's handle, and this wrapper owns the
      // result.
      global::System.IntPtr _cPtr = HPS_pinvoke.HPS_MarkerAttributeControl_MarkerAttributeControl_1 (MarkerAttributeControl.getCPtr(in_that));
      rebind(_cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Returns HPS::ControlType::MarkerAttributeControl
    /// </summary>
    public override Type Type () {
      // Type and ObjectType call different native entry points, and each result is cast to the
      // managed Type enum.
      Type _retval = (Type)HPS_pinvoke.HPS_MarkerAttributeControl_Type (cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return _retval;
    }

    /// <summary>
    /// Returns HPS::Type::MarkerAttributeControl
    /// </summary>
    public override Type ObjectType () {
      Type _retval = (Type)HPS_pinvoke.HPS_MarkerAttributeControl_ObjectType (cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return _retval;
    }

    /// <summary>
    /// Sets the glyph name of the marker symbol.
    /// </summary>
    public MarkerAttributeControl SetSymbol(string in_glyph_name) {
      HPS_pinvoke.HPS_MarkerAttributeControl_SetSymbol (cptr, in_glyph_name);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Sets the size of the marker.
    /// </summary>
    public MarkerAttributeControl SetSize(float in_size, Marker.SizeUnits in_units) {
      // The one-argument overload below uses a separate native entry point that takes no units,
      // while ShowSize always reports units.
      HPS_pinvoke.HPS_MarkerAttributeControl_SetSize_0 (cptr, in_size, in_units);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }
    /// <summary>
    /// Sets the size of the marker.
    /// </summary>
    public MarkerAttributeControl SetSize(float in_size) {
      HPS_pinvoke.HPS_MarkerAttributeControl_SetSize_1 (cptr, in_size);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Sets the internal geometry of the marker to either improve the rendering speed or 
    /// quality.
    /// </summary>
    public MarkerAttributeControl SetDrawingPreference(Marker.DrawingPreference in_preference) {
      // The enum crosses as its uint value, Nicest 0 or Fastest 1.
      HPS_pinvoke.HPS_MarkerAttributeControl_SetDrawingPreference (cptr, in_preference);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Sets the roation from the reference point, measured counter clock wise, and up is 0.
    /// </summary>
    public MarkerAttributeControl SetGlyphRotation(float in_rotation) {
      // The rotation is forwarded as given, with no range check on this side, so negative or very
      // large values reach the native call unchanged.
      HPS_pinvoke.HPS_MarkerAttributeControl_SetGlyphRotation (cptr, in_rotation);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Clears the set state of symbol
    /// </summary>
    public MarkerAttributeControl UnsetSymbol() {
      // Each Unset method clears one marker setting and leaves the rest; UnsetEverything clears
      // all of them in one native call.
      HPS_pinvoke.HPS_MarkerAttributeControl_UnsetSymbol (cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Clears the set state of size
    /// </summary>
    public MarkerAttributeControl UnsetSize() {
      HPS_pinvoke.HPS_MarkerAttributeControl_UnsetSize (cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Clears the set state of drawing preference
    /// </summary>
    public MarkerAttributeControl UnsetDrawingPreference() {
      HPS_pinvoke.HPS_MarkerAttributeControl_UnsetDrawingPreference (cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Clears the set state of roation
    /// </summary>
    public MarkerAttributeControl UnsetGlyphRotation() {
      HPS_pinvoke.HPS_MarkerAttributeControl_UnsetGlyphRotation (cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Clears the set state of everything.
    /// </summary>
    public MarkerAttributeControl UnsetEverything() {
      HPS_pinvoke.HPS_MarkerAttributeControl_UnsetEverything (cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Exports the glyph name of the marker symbol.
    /// </summary>
    public bool ShowSymbol(out string out_glyph_name) {
      bool _retval;
      global::System.IntPtr _out_glyph_name;
      // The native side returns a pointer to a string rather than a managed string.
      _retval = HPS_pinvoke.HPS_MarkerAttributeControl_ShowSymbol (cptr, out _out_glyph_name);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      // InternalString takes ownership of that pointer: ToString copies it into out_glyph_name and
      // Dispose then frees the native string, so the managed result stays valid afterwards.
      InternalString _out_glyph_name_str = new InternalString (_out_glyph_name, true);
      out_glyph_name = _out_glyph_name_str.ToString ();
      _out_glyph_name_str.Dispose ();
      return _retval;
    }

    /// <summary>
    /// Exports the size of the marker.
    /// </summary>
    public bool ShowSize(out float out_size, out Marker.SizeUnits out_units) {
      // The size and its units come from one native call, so they always describe the same stored
      // setting.
      bool _retval = HPS_pinvoke.HPS_MarkerAttributeControl_ShowSize (cptr, out out_size, out out_units);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return _retval;
    }

    /// <summary>
    /// Exports the internal geometry preference of the marker.
    /// </summary>
    public bool ShowDrawingPreference(out Marker.DrawingPreference out_preference) {
      bool _retval = HPS_pinvoke.HPS_MarkerAttributeControl_ShowDrawingPreference (cptr, out out_preference);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return _retval;
    }

    /// <summary>
    /// Exports the roation from the reference point, measured counter clock wise, and up is 0.
    /// </summary>
    public bool ShowGlyphRotation(out float out_rotation) {
      // The rotation is read back in the same form SetGlyphRotation accepts, and the native bool
      // is returned unchanged.
      bool _retval = HPS_pinvoke.HPS_MarkerAttributeControl_ShowGlyphRotation (cptr, out out_rotation);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return _retval;
    }
  }
}
