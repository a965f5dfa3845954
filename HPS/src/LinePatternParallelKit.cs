/*
 * Wraps a native parallel line-pattern settings object behind a HandleRef. Every setter, unsetter
 * and show method forwards to one HPS_pinvoke entry point and then throws any error the native
 * side left pending. A kit begins as an empty, non-owning wrapper through the internal
 * constructor. The public constructors then create the native object and rebind to it with
 * ownership, so Dispose or the finalizer deletes it once. Setters return the same instance so
 * calls can be chained, and each Show method fills a fresh managed object or array from native
 * data; equality compares native contents, while hashing starts from ObjectType().
 */
namespace HPS {
  /// <summary>
  /// Rendering settings for representing LinePattern::Glyph::Type::Parallel.
  /// </summary>
  public class LinePatternParallelKit : Kit {
    /// <summary>
    /// Both public constructors chain here with a zero handle and no ownership, so the wrapper
    /// exists in a valid, empty state before any native object is created and rebound.
    /// </summary>
    internal LinePatternParallelKit (global::System.IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn) {}

    /// <summary>
    /// Releases the native kit behind cptr; Dispose calls it only while cMemOwn is true, so a
    /// non-owning wrapper never frees memory it did not create.
    /// </summary>
    protected internal override void deleteCptr () {
      HPS_pinvoke.HPS_LinePatternParallelKit_delete (cptr);
    }

    /// <summary>
    /// The finalizer reuses Dispose, so a kit that is never disposed still frees its owned native
    /// object when it is collected.
    /// </summary>
    ~LinePatternParallelKit () => Dispose ();

    public override void Dispose () {
      // The lock keeps two concurrent Dispose calls on the same kit from both reaching deleteCptr.
      lock (this) {
        if (cptr.Handle != global::System.IntPtr.Zero) {
          if (cMemOwn) {
            // Ownership is cleared before the delete, so even if Dispose runs again the native
            // object is released at most once.
            cMemOwn = false;
            deleteCptr ();
          }
          // A zero handle makes every later Dispose skip this block, and any native call made
          // after disposal receives a null handle.
          cptr = new global::System.Runtime.InteropServices.HandleRef (null, global::System.IntPtr.Zero);
        }
        // The finalizer is suppressed on every path, including a wrapper that never owned
        // anything, and the base class then runs its own cleanup while the lock is still held.
        global::System.GC.SuppressFinalize (this);
        base.Dispose ();
      }
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public LinePatternParallelKit () : this (global::System.IntPtr.Zero, false) {
      global::System.IntPtr _cPtr = HPS_pinvoke.HPS_LinePatternParallelKit_LinePatternParallelKit_0 ();
      // The pointer is adopted with ownership before the pending-exception check, so even when the
      // native side reports an error, whatever pointer it returned is still owned and freed later.
      rebind (_cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
    }

    /// <summary>
    /// Copy constructor
    /// </summary>
    public LinePatternParallelKit (LinePatternParallelKit in_kit) : this (global::System.IntPtr.Zero, false) {
      // A null source leaves this kit with a zero handle and no ownership instead of throwing, so
      // every later call on it passes a null handle to the native side.
      if (in_kit == null) return;
      // The native copy constructor receives the source's handle and returns a separate native
      // kit, which this wrapper then owns.
      global::System.IntPtr _cPtr = HPS_pinvoke.HPS_LinePatternParallelKit_LinePatternParallelKit_1 (Kit.getCPtr (in_kit));
      rebind (_cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
    }

    /// <summary>
    /// Returns HPS::Type::LinePatternParallelKit
    /// </summary>
    public override Type ObjectType () {
      // The native result is cast to the managed Type enum; Show compares it with Type() to decide
      // whether a more specific wrapper is needed.
      Type _retval = (Type)HPS_pinvoke.HPS_LinePatternParallelKit_ObjectType (cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return _retval;
    }

    /// <summary>
    /// Assigns the contents of in_kit into the object.
    /// </summary>
    public void Set (LinePatternParallelKit in_kit) {
      // Copies the contents of in_kit into this kit's existing native object, so the handle held
      // by this wrapper does not change.
      HPS_pinvoke.HPS_LinePatternParallelKit_Set (cptr, Kit.getCPtr (in_kit));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
    }

    /// <summary>
    /// Copies the contents of the object into out_kit.
    /// </summary>
    public void Show (out LinePatternParallelKit out_kit) {
      // A new owning kit is created first so the native side has a destination to copy into; the
      // out parameter is therefore assigned before the call can throw.
      out_kit = new LinePatternParallelKit ();
      HPS_pinvoke.HPS_LinePatternParallelKit_Show (cptr, Kit.getCPtr (out_kit));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      // When the instance reports a Type() different from its ObjectType(), it is replaced by the
      // result of HPSInternalTypeCast.castObject, so the caller gets the wrapper class matching
      // the native type.
      if (out_kit.Type () != out_kit.ObjectType ()) out_kit = (LinePatternParallelKit)hps.HPSInternalTypeCast.castObject (out_kit);
    }

    /// <summary>
    /// Returns true when the Kit has NOT been defined by calling the set methods()
    /// </summary>
    public override bool Empty () {
      // The native result is returned only after the pending-error check, so a failed query throws
      // instead of returning a value.
      bool _retval = HPS_pinvoke.HPS_LinePatternParallelKit_Empty (cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return _retval;
    }

    /// <summary>
    /// Tests two objects for equality. Returns true if the argument is a LinePatternParallelKit object, and the in_kit is equal to
    /// this object.
    /// </summary>
    public override bool Equals (object obj) {
      // Null, and any object that is not a LinePatternParallelKit, is unequal; everything else
      // goes to the typed Equals, which compares native contents.
      if (obj == null) return false;
      LinePatternParallelKit lhs = obj as LinePatternParallelKit;
      if (lhs == null) return false;
      return Equals (lhs);
    }

    /// <summary>
    /// Tests two objects for equality.
    /// </summary>
    public static bool operator == (LinePatternParallelKit a, LinePatternParallelKit b) {
      // ReferenceEquals also covers both operands being null, which counts as equal; the object
      // casts on the next line keep the null tests from recursing into this operator.
      if (ReferenceEquals (a, b)) return true;
      if (((object)a == null) || ((object)b == null)) return false;
      return a.Equals (b);
    }

    /// <summary>
    /// Defined as the negation of ==, so the null rules of both operators always agree.
    /// </summary>
    public static bool operator != (LinePatternParallelKit a, LinePatternParallelKit b) => !(a == b);

    /// <summary>
    /// Starts from the hash of ObjectType() and mixes it with xors, shifts, an add and a
    /// multiply, all wrapping in C#'s default unchecked int arithmetic.
    /// </summary>
    public override int GetHashCode () {
      int _hash = ObjectType().GetHashCode ();
      // Worked example for a starting hash of 0: 0 xor 61 xor 0 gives 61, adding 61 shifted left
      // by 3 (488) gives 549, and 549 xor 34 (549 shifted right by 4) gives 519 before the
      // multiply.
      _hash = (_hash ^ 61) ^ (_hash >> 16); // shuffle Bits
      _hash = _hash + (_hash << 3);
      _hash = _hash ^ (_hash >> 4);
      // For most inputs this multiply overflows and wraps to a possibly negative int; right shifts
      // on a negative int are arithmetic, so the next step copies the sign bit in.
      _hash = _hash * 668265261;
      _hash = _hash ^ (_hash >> 15);
      return _hash;
    }

    /// <summary>
    /// Returns true when the callee LinePatternParallelKit is equal to in_kit.
    /// </summary>
    public bool Equals (LinePatternParallelKit in_kit) {
      // The native side compares the settings the two kits hold, so two distinct wrappers with
      // equal settings compare equal.
      bool _retval = HPS_pinvoke.HPS_LinePatternParallelKit_Equals (cptr, Kit.getCPtr (in_kit));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return _retval;
    }

    /// <summary>
    /// Sets the start cap glyph-element supplied.
    /// </summary>
    public LinePatternParallelKit SetStartCap (GlyphLinePatternElement in_start) {
      // Like every setter here, this changes the native kit in place and returns this, so settings
      // can be chained, for example kit.SetStartCap(a).SetEndCap(b).SetJoin(c).
      HPS_pinvoke.HPS_LinePatternParallelKit_SetStartCap (cptr, GlyphLinePatternElement.getCPtr (in_start));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Sets the end cap glyph-element supplied, unless the repeating units are lit in and the line is continuous.
    /// </summary>
    public LinePatternParallelKit SetEndCap (GlyphLinePatternElement in_end) {
      // Only the handle of in_end crosses to the native side; its type must be a
      // GlyphLinePatternElement, the same type ShowEndCap returns.
      HPS_pinvoke.HPS_LinePatternParallelKit_SetEndCap (cptr, GlyphLinePatternElement.getCPtr (in_end));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Sets the join glyph-element supplied, when the repeating units are lit in and the line is continuous.
    /// </summary>
    public LinePatternParallelKit SetJoin (GlyphLinePatternElement in_join) {
      // The join uses the same element type as the caps and is read back through ShowJoin.
      HPS_pinvoke.HPS_LinePatternParallelKit_SetJoin (cptr, GlyphLinePatternElement.getCPtr (in_join));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Sets the list of body geometry-elements supplied.
    /// The line weight is NOT automatically applied to the bodies
    /// </summary>
    public LinePatternParallelKit SetBody (LinePatternElement[] in_elements) {
      global::System.IntPtr[] arg0;
      // The managed elements become an array of native handles; in_elements must not be null,
      // because its Length supplies the count sent with that array.
      LinePatternElementArray.ToCptrArray (in_elements, out arg0);
      HPS_pinvoke.HPS_LinePatternParallelKit_SetBody_0 (cptr, arg0, in_elements.Length);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Sets repeating unit to supplied element.
    /// The repeating unit is mapped evenly along and repeated as necessary for the length of the entire line.
    /// </summary>
    public LinePatternParallelKit SetBody (LinePatternElement in_element) {
      // A single element goes through its own native entry point rather than being wrapped in a
      // one-item array.
      HPS_pinvoke.HPS_LinePatternParallelKit_SetBody_1 (cptr, LinePatternElement.getCPtr (in_element));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// When set to values of 'true' the segments re-export length values are 'absolute' and are not subject to segment 
    /// scaling factors.  When false, the determined length values can be affected by segment scaling factors.
    /// </summary>
    public LinePatternParallelKit SetAbsoluteLength (bool in_state) {
      // The flag is passed through unchanged and is read back with ShowAbsoluteLength.
      HPS_pinvoke.HPS_LinePatternParallelKit_SetAbsoluteLength (cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// When set to values of 'true' the segments re-export weight values are 'absolute' and are not subject to 
    /// segment scaling factors.
    /// When false, the determined weight values can be affected by segment scaling factors.
    /// </summary>
    public LinePatternParallelKit SetAbsoluteWeight (bool in_state) {
      // The flag is passed through unchanged and is read back with ShowAbsoluteWeight.
      HPS_pinvoke.HPS_LinePatternParallelKit_SetAbsoluteWeight (cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Sets the alignment of the repeating units in Nonprinciple direction to the parent line.  'Start' is the beginning 
    /// of the parent line, 'End' end, and 'Center', the exact middle. Cap and join are not effected.
    /// </summary>
    public LinePatternParallelKit SetJustification (LinePattern.Justification in_type) {
      // The LinePattern.Justification value crosses to the native side unchanged.
      HPS_pinvoke.HPS_LinePatternParallelKit_SetJustification (cptr, in_type);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Semi-redundant offset value.  See offset setter in PenLinePatternKit for more details. For parallel lines in stacks and independents,
    /// this variable's purpose is to drive offsets, depracated by this (legacy support).
    /// </summary>
    public LinePatternParallelKit SetOffset(float in_offset, LinePattern.SizeUnits in_units, bool in_fixed) {
      // The three-argument form also passes in_fixed; the two-argument overload below calls a
      // separate native entry point without it, and ShowOffset reports all three values either
      // way.
      HPS_pinvoke.HPS_LinePatternParallelKit_SetOffset_0 (cptr, in_offset, in_units, in_fixed);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }
    /// <summary>
    /// Semi-redundant offset value.  See offset setter in PenLinePatternKit for more details. For parallel lines in stacks and independents,
    /// this variable's purpose is to drive offsets, depracated by this (legacy support).
    /// </summary>
    public LinePatternParallelKit SetOffset(float in_offset, LinePattern.SizeUnits in_units) {
      // Overload without the fixed flag; it forwards only the offset and its units.
      HPS_pinvoke.HPS_LinePatternParallelKit_SetOffset_1 (cptr, in_offset, in_units);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Semi-redundant weight value.  See weight setter in PenLinePatternKit for more details. For Parallel lines in stacks and independents,
    /// this variable's purpose is to drive widths, depracated by this (legacy support).
    /// </summary>
    public LinePatternParallelKit SetWeight(float in_weight, LinePattern.SizeUnits in_units, bool in_fixed) {
      // Same split as SetOffset: this form passes in_fixed, and the two-argument overload uses a
      // separate native entry point without it.
      HPS_pinvoke.HPS_LinePatternParallelKit_SetWeight_0 (cptr, in_weight, in_units, in_fixed);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }
    /// <summary>
    /// Semi-redundant weight value.  See weight setter in PenLinePatternKit for more details. For Parallel lines in stacks and independents,
    /// this variable's purpose is to drive widths, depracated by this (legacy support).
    /// </summary>
    public LinePatternParallelKit SetWeight(float in_weight, LinePattern.SizeUnits in_units) {
      // Overload without the fixed flag; ShowWeight still reports a fixed value alongside the
      // weight and units.
      HPS_pinvoke.HPS_LinePatternParallelKit_SetWeight_1 (cptr, in_weight, in_units);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Controls the full use of all of 'body' (actual scaled length by False, and just repeating units by True) or just the portion repeated lit in the 
    /// scale 1.0 space (False).  This applies to both, lit-in and continuous settings.
    /// </summary>
    public LinePatternParallelKit SetContinuous (bool in_state) {
      // The flag is forwarded unchanged and is read back with ShowContinuous.
      HPS_pinvoke.HPS_LinePatternParallelKit_SetContinuous (cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Clears the set state of start cap
    /// </summary>
    public LinePatternParallelKit UnsetStartCap () {
      // Each Unset method clears one setting on the native kit and leaves the others as they are;
      // UnsetEverything clears them all in one call.
      HPS_pinvoke.HPS_LinePatternParallelKit_UnsetStartCap (cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Clears the set state of end cap
    /// </summary>
    public LinePatternParallelKit UnsetEndCap () {
      HPS_pinvoke.HPS_LinePatternParallelKit_UnsetEndCap (cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Clears the set state of join
    /// </summary>
    public LinePatternParallelKit UnsetJoin () {
      HPS_pinvoke.HPS_LinePatternParallelKit_UnsetJoin (cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Clears the geometry
    /// </summary>
    public LinePatternParallelKit UnsetBody () {
      // Clears the body whether it was set from an element array or from a single repeating
      // element.
      HPS_pinvoke.HPS_LinePatternParallelKit_UnsetBody (cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Clears the set state of absolute length
    /// </summary>
    public LinePatternParallelKit UnsetAbsoluteLength () {
      HPS_pinvoke.HPS_LinePatternParallelKit_UnsetAbsoluteLength (cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Clears the set state of absolute weight
    /// </summary>
    public LinePatternParallelKit UnsetAbsoluteWeight () {
      HPS_pinvoke.HPS_LinePatternParallelKit_UnsetAbsoluteWeight (cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Clears the set state of justification
    /// </summary>
    public LinePatternParallelKit UnsetJustification () {
      HPS_pinvoke.HPS_LinePatternParallelKit_UnsetJustification (cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Clears the set state of offset
    /// </summary>
    public LinePatternParallelKit UnsetOffset () {
      HPS_pinvoke.HPS_LinePatternParallelKit_UnsetOffset (cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Clears the set state of weight
    /// </summary>
    public LinePatternParallelKit UnsetWeight () {
      HPS_pinvoke.HPS_LinePatternParallelKit_UnsetWeight (cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Clears the set state of continuous
    /// </summary>
    public LinePatternParallelKit UnsetContinuous () {
      HPS_pinvoke.HPS_LinePatternParallelKit_UnsetContinuous (cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Clears the set state of everything
    /// </summary>
    public LinePatternParallelKit UnsetEverything () {
      // A single native call clears every setting, so it is not built from the individual Unset
      // methods.
      HPS_pinvoke.HPS_LinePatternParallelKit_UnsetEverything (cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Eports the start cap glyph-element.
    /// </summary>
    public bool ShowStartCap (out GlyphLinePatternElement out_start) {
      // The out element is created first as a destination that the native call fills; the bool is
      // the native return value, passed back unchanged.
      out_start = new GlyphLinePatternElement ();
      bool _retval = HPS_pinvoke.HPS_LinePatternParallelKit_ShowStartCap (cptr, GlyphLinePatternElement.getCPtr (out_start));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      // The same downcast as in Show replaces the element with the wrapper class matching its
      // native type.
      if (out_start.Type () != out_start.ObjectType ()) out_start = (GlyphLinePatternElement)hps.HPSInternalTypeCast.castObject (out_start);
      return _retval;
    }

    /// <summary>
    /// Exports the end cap glyph-element.
    /// </summary>
    public bool ShowEndCap (out GlyphLinePatternElement out_end) {
      // Follows the same steps as ShowStartCap: create a destination, let the native call fill it,
      // then downcast if needed.
      out_end = new GlyphLinePatternElement ();
      bool _retval = HPS_pinvoke.HPS_LinePatternParallelKit_ShowEndCap (cptr, GlyphLinePatternElement.getCPtr (out_end));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      if (out_end.Type () != out_end.ObjectType ()) out_end = (GlyphLinePatternElement)hps.HPSInternalTypeCast.castObject (out_end);
      return _retval;
    }

    /// <summary>
    /// Exports the join glyph-element.
    /// </summary>
    public bool ShowJoin (out GlyphLinePatternElement out_join) {
      // Follows the same steps as ShowStartCap, for the join element.
      out_join = new GlyphLinePatternElement ();
      bool _retval = HPS_pinvoke.HPS_LinePatternParallelKit_ShowJoin (cptr, GlyphLinePatternElement.getCPtr (out_join));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      if (out_join.Type () != out_join.ObjectType ()) out_join = (GlyphLinePatternElement)hps.HPSInternalTypeCast.castObject (out_join);
      return _retval;
    }

    /// <summary>
    /// Exports the list of body geometry-elements.
    /// </summary>
    public bool ShowBody (out LinePatternElement[] out_elements) {
      // out_elements starts as an empty array, so the out parameter is assigned even if the
      // pending-exception check throws.
      out_elements = new LinePatternElement[0];
      bool _retval;
      global::System.IntPtr _out_elements;
      // The native side returns a pointer to an element array instead of filling a managed one.
      _retval = HPS_pinvoke.HPS_LinePatternParallelKit_ShowBody (cptr, out _out_elements);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      // The wrapper owns that native array: ShowArray copies its elements into out_elements, and
      // Dispose then frees the native array.
      LinePatternElementArray _out_elements_arr = new LinePatternElementArray (_out_elements, true);
      _out_elements_arr.ShowArray (out out_elements);
      _out_elements_arr.Dispose ();
      // Each element is replaced with the wrapper class matching its native type through
      // HPSInternalTypeCast.castObject.
      for (int i = 0; i < out_elements.Length; i++)
        out_elements[i] = (LinePatternElement)hps.HPSInternalTypeCast.castObject (out_elements[i]);
      return _retval;
    }

    /// <summary>
    /// Exports the 'absolute' state.
    /// </summary>
    public bool ShowAbsoluteLength (out bool out_state) {
      // The out bool is written by the native call; the method's own bool is the separate native
      // return value.
      bool _retval = HPS_pinvoke.HPS_LinePatternParallelKit_ShowAbsoluteLength (cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return _retval;
    }

    /// <summary>
    /// Exports the 'absolute' state.
    /// </summary>
    public bool ShowAbsoluteWeight (out bool out_state) {
      bool _retval = HPS_pinvoke.HPS_LinePatternParallelKit_ShowAbsoluteWeight (cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return _retval;
    }

    /// <summary>
    /// Exports the justification type.
    /// </summary>
    public bool ShowJustification (out LinePattern.Justification out_type) {
      bool _retval = HPS_pinvoke.HPS_LinePatternParallelKit_ShowJustification (cptr, out out_type);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return _retval;
    }

    /// <summary>
    /// Exports the offset value and its meaning.
    /// </summary>
    public bool ShowOffset(out float out_offset, out LinePattern.SizeUnits out_units, out bool out_fixed) {
      // The offset, its units and the fixed flag come from one native call, so all three always
      // describe the same stored setting.
      bool _retval = HPS_pinvoke.HPS_LinePatternParallelKit_ShowOffset (cptr, out out_offset, out out_units, out out_fixed);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return _retval;
    }

    /// <summary>
    /// Exports the weight value and its meaning.
    /// </summary>
    public bool ShowWeight(out float out_weight, out LinePattern.SizeUnits out_units, out bool out_fixed) {
      // Like ShowOffset, all three weight values come from a single native call.
      bool _retval = HPS_pinvoke.HPS_LinePatternParallelKit_ShowWeight (cptr, out out_weight, out out_units, out out_fixed);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return _retval;
    }

    /// <summary>
    /// Exports the continuous state of the line pattern.
    /// </summary>
    public bool ShowContinuous (out bool out_state) {
      // The state comes back through the out parameter, and the native return value is passed back
      // unchanged.
      bool _retval = HPS_pinvoke.HPS_LinePatternParallelKit_ShowContinuous (cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return _retval;
    }
  }
}
