/*
 * Wraps a native highlight controller that is bound to a window: it marks scene items as
 * highlighted, clears those marks, and reports the highlight state of keys and key paths. Every
 * method passes its arguments' native pointers to a matching HPS_pinvoke entry. It then checks
 * HPSPendingException.Pending and throws the stored exception, so native errors surface as managed
 * exceptions. Mutating calls return this so they can be chained. The native object's lifetime
 * follows the cptr/cMemOwn pair: the constructors bind a pointer through rebind, and Dispose or
 * the finalizer release it.
 */
using System;
using System.Runtime.InteropServices;
using HPS.hps;

namespace HPS {
/// <summary>
/// The owned native object is reached only through the inherited cptr handle, and the cMemOwn flag
/// decides whether disposing this wrapper deletes it.
/// </summary>
public class HighlightControl : Control {
  internal HighlightControl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Called only from Dispose, and only while cMemOwn is true; it hands the current handle to the
  /// native delete entry.
  /// </summary>
  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_HighlightControl_delete(cptr);
  }

  /// <summary>
  /// The finalizer runs the same release path as an explicit Dispose, so an undisposed owning
  /// wrapper still frees its native object.
  /// </summary>
  ~HighlightControl() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises a Dispose racing with the finalizer. cMemOwn is cleared before deleteCptr
  /// runs, and cptr is reset to a zero handle afterwards. A second call therefore finds a zero
  /// handle and deletes nothing, and a wrapper that never owned its pointer only drops the handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (cptr.Handle != IntPtr.Zero) {if (cMemOwn) { cMemOwn = false; deleteCptr(); } cptr = new HandleRef(null, IntPtr.Zero); }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Starts as an empty, non-owning wrapper. If the window is null it returns early and stays
  /// unbound with a zero handle.
  /// </summary>
  public HighlightControl(WindowKey in_window) : this(IntPtr.Zero, false) {
    if ((Key)in_window == null) return;
    IntPtr o = HPS_pinvoke.HPS_HighlightControl_HighlightControl_0(Object.getCPtr(in_window));
    // The new native pointer is bound with ownership before the pending-exception check, so the
    // wrapper already holds it if that check throws.
    rebind(o, true);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
  }

  /// <summary>
  /// Copy constructor: a null argument leaves an unbound wrapper; otherwise the native side builds
  /// a new object from in_that, and this wrapper owns that object.
  /// </summary>
  public HighlightControl(HighlightControl in_that) : this(IntPtr.Zero, false) {
    if (in_that == null) return;
    IntPtr o = HPS_pinvoke.HPS_HighlightControl_HighlightControl_1(Object.getCPtr(in_that));
    rebind(o, true);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
  }

  /// <summary>
  /// Type and ObjectType only forward the native values. ShowHighlightState compares the two on a
  /// HighlightState to decide whether to re-cast the result.
  /// </summary>
  public override Type Type() {
    Type ret = HPS_pinvoke.HPS_HighlightControl_Type(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return ret;
  }

  public override Type ObjectType() {
    Type ret = HPS_pinvoke.HPS_HighlightControl_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return ret;
  }

  #region Highlight

  /// <summary>
  /// Marks the selection results with the given options. in_remove_existing is passed straight
  /// through as the native flag.
  /// </summary>
  public HighlightControl Highlight(SelectionResults in_items, HighlightOptionsKit in_options, bool in_remove_existing) {
    HPS_pinvoke.HPS_HighlightControl_Highlight_0_0(cptr, Object.getCPtr(in_items), Object.getCPtr(in_options), in_remove_existing);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }

  /// <summary>
  /// Same as the overload above but calls a separate native entry that takes no in_remove_existing
  /// flag, so the native side's own behaviour applies.
  /// </summary>
  public HighlightControl Highlight(SelectionResults in_items, HighlightOptionsKit in_options) {
    HPS_pinvoke.HPS_HighlightControl_Highlight_0_1(cptr, Object.getCPtr(in_items), Object.getCPtr(in_options));
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }

  public HighlightControl Highlight(SelectionItem in_item, HighlightOptionsKit in_options, bool in_remove_existing) {
    HPS_pinvoke.HPS_HighlightControl_Highlight_1_0(cptr, Object.getCPtr(in_item), Object.getCPtr(in_options), in_remove_existing);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }

  public HighlightControl Highlight(SelectionItem in_item, HighlightOptionsKit in_options) {
    HPS_pinvoke.HPS_HighlightControl_Highlight_1_1(cptr, Object.getCPtr(in_item), Object.getCPtr(in_options));
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }

  public HighlightControl Highlight(SearchResults in_items, HighlightOptionsKit in_options, bool in_remove_existing) {
    HPS_pinvoke.HPS_HighlightControl_Highlight_2_0(cptr, Object.getCPtr(in_items), Object.getCPtr(in_options), in_remove_existing);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }

  public HighlightControl Highlight(SearchResults in_items, HighlightOptionsKit in_options) {
    HPS_pinvoke.HPS_HighlightControl_Highlight_2_1(cptr, Object.getCPtr(in_items), Object.getCPtr(in_options));
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }

  /// <summary>
  /// Each item kind (SelectionItem, SearchResults, KeyPath, Key) has its own pair of native
  /// entries; the _0 entry takes the remove-existing flag and the _1 entry does not.
  /// </summary>
  public HighlightControl Highlight(KeyPath in_item, HighlightOptionsKit in_options, bool in_remove_existing) {
    HPS_pinvoke.HPS_HighlightControl_Highlight_3_0(cptr, Object.getCPtr(in_item), Object.getCPtr(in_options), in_remove_existing);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }

  public HighlightControl Highlight(KeyPath in_item, HighlightOptionsKit in_options) {
    HPS_pinvoke.HPS_HighlightControl_Highlight_3_1(cptr, Object.getCPtr(in_item), Object.getCPtr(in_options));
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }

  public HighlightControl Highlight(Key in_item, HighlightOptionsKit in_options, bool in_remove_existing) {
    HPS_pinvoke.HPS_HighlightControl_Highlight_4_0(cptr, Object.getCPtr(in_item), Object.getCPtr(in_options), in_remove_existing);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }

  public HighlightControl Highlight(Key in_item, HighlightOptionsKit in_options) {
    HPS_pinvoke.HPS_HighlightControl_Highlight_4_1(cptr, Object.getCPtr(in_item), Object.getCPtr(in_options));
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }

  /// <summary>
  /// Narrows the highlight to listed vertices, edges and faces of the item. All four arrays are
  /// pinned with fixed so the garbage collector cannot move them while the native call reads
  /// through the raw pointers.
  /// </summary>
  public HighlightControl Highlight(KeyPath in_item, HighlightOptionsKit in_options, UInt64[] in_vertices, UInt64[] in_edges1, UInt64[] in_edges2, UInt64[] in_faces, bool in_remove_existing) {
    unsafe {
      // For an empty array fixed yields a null pointer, and the count sent is 0. For a null array
      // the later .Length read throws NullReferenceException before the native call.
      fixed(UInt64* p_in_vertices = in_vertices) {
        fixed(UInt64* p_in_edges1 = in_edges1) {
          fixed(UInt64* p_in_edges2 = in_edges2) {
            fixed(UInt64* p_in_faces = in_faces) {
              // in_edges2 goes over as a bare pointer with no length of its own; the only edge
              // count sent is in_edges1.Length. For example, with in_edges1 = {1,2,3} the count is
              // 3, so in_edges2 should also hold at least 3 entries.
              HPS_pinvoke.HPS_HighlightControl_Highlight_5_0(cptr, Object.getCPtr(in_item), Object.getCPtr(in_options), (UInt64)in_vertices.Length, (IntPtr)p_in_vertices, (UInt64)in_edges1.Length, (IntPtr)p_in_edges1, (IntPtr)p_in_edges2, (UInt64)in_faces.Length, (IntPtr)p_in_faces, in_remove_existing);
              // The check runs inside the fixed blocks, so the arrays are still pinned if the
              // native call reports an error.
              if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            }
          }
        }
      }
    }
    return this;
  }

  /// <summary>
  /// Same pinned-array path as the overload above, through the entry that takes no remove-existing
  /// flag.
  /// </summary>
  public HighlightControl Highlight(KeyPath in_item, HighlightOptionsKit in_options, UInt64[] in_vertices, UInt64[] in_edges1, UInt64[] in_edges2, UInt64[] in_faces) {
    unsafe {
      fixed(UInt64* p_in_vertices = in_vertices) {
        fixed(UInt64* p_in_edges1 = in_edges1) {
          fixed(UInt64* p_in_edges2 = in_edges2) {
            fixed(UInt64* p_in_faces = in_faces) {
              HPS_pinvoke.HPS_HighlightControl_Highlight_5_1(cptr, Object.getCPtr(in_item), Object.getCPtr(in_options), (UInt64)in_vertices.Length, (IntPtr)p_in_vertices, (UInt64)in_edges1.Length, (IntPtr)p_in_edges1, (IntPtr)p_in_edges2, (UInt64)in_faces.Length, (IntPtr)p_in_faces);
              if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            }
          }
        }
      }
    }
    return this;
  }

  /// <summary>
  /// Key counterpart of the pinned-array overloads; it keeps the same length rules, with
  /// in_edges1.Length as the only edge count.
  /// </summary>
  public HighlightControl Highlight(Key in_item, HighlightOptionsKit in_options, UInt64[] in_vertices, UInt64[] in_edges1, UInt64[] in_edges2, UInt64[] in_faces, bool in_remove_existing) {
    unsafe {
      fixed(UInt64* p_in_vertices = in_vertices) {
        fixed(UInt64* p_in_edges1 = in_edges1) {
          fixed(UInt64* p_in_edges2 = in_edges2) {
            fixed(UInt64* p_in_faces = in_faces) {
              HPS_pinvoke.HPS_HighlightControl_Highlight_6_0(cptr, Object.getCPtr(in_item), Object.getCPtr(in_options), (UInt64)in_vertices.Length, (IntPtr)p_in_vertices, (UInt64)in_edges1.Length, (IntPtr)p_in_edges1, (IntPtr)p_in_edges2, (UInt64)in_faces.Length, (IntPtr)p_in_faces, in_remove_existing);
              if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            }
          }
        }
      }
    }
    return this;
  }

  public HighlightControl Highlight(Key in_item, HighlightOptionsKit in_options, UInt64[] in_vertices, UInt64[] in_edges1, UInt64[] in_edges2, UInt64[] in_faces) {
    unsafe {
      fixed(UInt64* p_in_vertices = in_vertices) {
        fixed(UInt64* p_in_edges1 = in_edges1) {
          fixed(UInt64* p_in_edges2 = in_edges2) {
            fixed(UInt64* p_in_faces = in_faces) {
              HPS_pinvoke.HPS_HighlightControl_Highlight_6_1(cptr, Object.getCPtr(in_item), Object.getCPtr(in_options), (UInt64)in_vertices.Length, (IntPtr)p_in_vertices, (UInt64)in_edges1.Length, (IntPtr)p_in_edges1, (IntPtr)p_in_edges2, (UInt64)in_faces.Length, (IntPtr)p_in_faces);
              if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            }
          }
        }
      }
    }
    return this;
  }

  #endregion

  /// <summary>
  /// Clears highlights on the selection results that match the given options.
  /// </summary>
  public HighlightControl Unhighlight(SelectionResults in_items, HighlightOptionsKit in_options) {
    HPS_pinvoke.HPS_HighlightControl_Unhighlight_0_0(cptr, Object.getCPtr(in_items), Object.getCPtr(in_options));
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }

  /// <summary>
  /// Without options it calls a separate native entry that receives only the items.
  /// </summary>
  public HighlightControl Unhighlight(SelectionResults in_items) {
    HPS_pinvoke.HPS_HighlightControl_Unhighlight_0_1(cptr, Object.getCPtr(in_items));
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }

  public HighlightControl Unhighlight(SelectionItem in_item, HighlightOptionsKit in_options) {
    HPS_pinvoke.HPS_HighlightControl_Unhighlight_1_0(cptr, Object.getCPtr(in_item), Object.getCPtr(in_options));
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }

  public HighlightControl Unhighlight(SelectionItem in_item) {
    HPS_pinvoke.HPS_HighlightControl_Unhighlight_1_1(cptr, Object.getCPtr(in_item));
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }

  public HighlightControl Unhighlight(SearchResults in_items, HighlightOptionsKit in_options) {
    HPS_pinvoke.HPS_HighlightControl_Unhighlight_2_0(cptr, Object.getCPtr(in_items), Object.getCPtr(in_options));
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }

  public HighlightControl Unhighlight(SearchResults in_items) {
    HPS_pinvoke.HPS_HighlightControl_Unhighlight_2_1(cptr, Object.getCPtr(in_items));
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }

  public HighlightControl Unhighlight(KeyPath in_item, HighlightOptionsKit in_options) {
    HPS_pinvoke.HPS_HighlightControl_Unhighlight_3_0(cptr, Object.getCPtr(in_item), Object.getCPtr(in_options));
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }

  public HighlightControl Unhighlight(KeyPath in_item) {
    HPS_pinvoke.HPS_HighlightControl_Unhighlight_3_1(cptr, Object.getCPtr(in_item));
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }

  public HighlightControl Unhighlight(Key in_item, HighlightOptionsKit in_options) {
    HPS_pinvoke.HPS_HighlightControl_Unhighlight_4_0(cptr, Object.getCPtr(in_item), Object.getCPtr(in_options));
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }

  public HighlightControl Unhighlight(Key in_item) {
    HPS_pinvoke.HPS_HighlightControl_Unhighlight_4_1(cptr, Object.getCPtr(in_item));
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }

  /// <summary>
  /// Removes highlighting from the listed vertices, edges and faces of a key path. It pins the
  /// arrays and sends lengths just as the array Highlight overloads do, and has no remove-existing
  /// variant.
  /// </summary>
  public HighlightControl Unhighlight(KeyPath in_item, HighlightOptionsKit in_options, UInt64[] in_vertices, UInt64[] in_edges1, UInt64[] in_edges2, UInt64[] in_faces) {
    unsafe {
      fixed(UInt64* p_in_vertices = in_vertices) {
        fixed(UInt64* p_in_edges1 = in_edges1) {
          fixed(UInt64* p_in_edges2 = in_edges2) {
            fixed(UInt64* p_in_faces = in_faces) {
              HPS_pinvoke.HPS_HighlightControl_Unhighlight_5(cptr, Object.getCPtr(in_item), Object.getCPtr(in_options), (UInt64)in_vertices.Length, (IntPtr)p_in_vertices, (UInt64)in_edges1.Length, (IntPtr)p_in_edges1, (IntPtr)p_in_edges2, (UInt64)in_faces.Length, (IntPtr)p_in_faces);
              if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            }
          }
        }
      }
    }
    return this;
  }

  /// <summary>
  /// Key counterpart of the sub-entity Unhighlight above, with the same pinning and the same single
  /// edge count.
  /// </summary>
  public HighlightControl Unhighlight(Key in_item, HighlightOptionsKit in_options, UInt64[] in_vertices, UInt64[] in_edges1, UInt64[] in_edges2, UInt64[] in_faces) {
    unsafe {
      fixed(UInt64* p_in_vertices = in_vertices) {
        fixed(UInt64* p_in_edges1 = in_edges1) {
          fixed(UInt64* p_in_edges2 = in_edges2) {
            fixed(UInt64* p_in_faces = in_faces) {
              HPS_pinvoke.HPS_HighlightControl_Unhighlight_6(cptr, Object.getCPtr(in_item), Object.getCPtr(in_options), (UInt64)in_vertices.Length, (IntPtr)p_in_vertices, (UInt64)in_edges1.Length, (IntPtr)p_in_edges1, (IntPtr)p_in_edges2, (UInt64)in_faces.Length, (IntPtr)p_in_faces);
              if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            }
          }
        }
      }
    }
    return this;
  }

  /// <summary>
  /// Takes options but no item, so the native call receives only the options to remove.
  /// </summary>
  public HighlightControl Unhighlight(HighlightOptionsKit in_options) {
    HPS_pinvoke.HPS_HighlightControl_Unhighlight_7(cptr, Object.getCPtr(in_options));
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }

  /// <summary>
  /// Takes no arguments at all; only the controller's handle is sent.
  /// </summary>
  public HighlightControl UnhighlightEverything() {
    HPS_pinvoke.HPS_HighlightControl_UnhighlightEverything(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }

  #region ShowHighlightState

  /// <summary>
  /// A fresh HighlightState is built first so the native call has an object to write into through
  /// its pointer.
  /// </summary>
  public void ShowHighlightState(Key in_key, HighlightSearchOptionsKit in_search_options, out HighlightState out_state) {
    out_state = new HighlightState();
    HPS_pinvoke.HPS_HighlightControl_ShowHighlightState_0(cptr, Object.getCPtr(in_key), Object.getCPtr(in_search_options), Object.getCPtr(out_state));
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    // If the state's reported Type differs from its ObjectType, the generic wrapper is replaced by
    // the result of HPSInternalTypeCast.castObject, and the caller gets that instead of the base
    // object.
    if (!(out_state.Type() == out_state.ObjectType()))
      out_state = (HighlightState)HPSInternalTypeCast.castObject(out_state);
  }

  /// <summary>
  /// KeyPath counterpart of the query above, with the same fill-then-recast steps.
  /// </summary>
  public void ShowHighlightState(KeyPath in_key_path, HighlightSearchOptionsKit in_search_options, out HighlightState out_state) {
    out_state = new HighlightState();
    HPS_pinvoke.HPS_HighlightControl_ShowHighlightState_1(cptr, Object.getCPtr(in_key_path), Object.getCPtr(in_search_options), Object.getCPtr(out_state));
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    if (!(out_state.Type() == out_state.ObjectType()))
      out_state = (HighlightState)HPSInternalTypeCast.castObject(out_state);
  }

  #endregion

  #region ShowHighlightStates

  /// <summary>
  /// Queries many keys in one native call: keys become a pointer array, and results come back as
  /// one native array that is unpacked into managed HighlightState objects.
  /// </summary>
  public void ShowHighlightStates(Key[] in_keys, HighlightSearchOptionsKit in_search_options, out HighlightState[] out_states) {
    IntPtr[] tmp_in_keys;
    // Converts the managed keys into the native pointers the bulk call expects; in_keys.Length is
    // sent alongside as the count.
    KeyArray.ToCptrArray(in_keys, out tmp_in_keys);

    // marshal the output arrays
    out_states = new HighlightState[0];
    IntPtr tmp_out_states;

    // The native side returns its result array through tmp_out_states as a single pointer.
    HPS_pinvoke.HPS_HighlightControl_ShowHighlightStates_0(cptr, tmp_in_keys, in_keys.Length, Object.getCPtr(in_search_options), out tmp_out_states);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }

    // The returned array is wrapped with ownership, copied out by ShowArray, and disposed right
    // away, so the native array is freed before the method returns.
    HighlightStateArray tmp_out_states_obj = new HighlightStateArray(tmp_out_states, true);
    tmp_out_states_obj.ShowArray(out out_states);
    tmp_out_states_obj.Dispose();
    // Unlike the single-key query, every element is passed through castObject with no
    // Type/ObjectType test.
    for (int i = 0; i < out_states.Length; ++i)
    {
      out_states[i] = (HighlightState)HPSInternalTypeCast.castObject(out_states[i]);
    }

  }

  /// <summary>
  /// KeyPath counterpart of the bulk query, using KeyPathArray for the input conversion and the
  /// same copy, dispose and cast steps.
  /// </summary>
  public void ShowHighlightStates(KeyPath[] in_key_paths, HighlightSearchOptionsKit in_search_options, out HighlightState[] out_states) {
    IntPtr[] tmp_in_key_paths;
    KeyPathArray.ToCptrArray(in_key_paths, out tmp_in_key_paths);

    // marshal the output arrays
    out_states = new HighlightState[0];
    IntPtr tmp_out_states;

    HPS_pinvoke.HPS_HighlightControl_ShowHighlightStates_1(cptr, tmp_in_key_paths, in_key_paths.Length, Object.getCPtr(in_search_options), out tmp_out_states);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }

    HighlightStateArray tmp_out_states_obj = new HighlightStateArray(tmp_out_states, true);
    tmp_out_states_obj.ShowArray(out out_states);
    tmp_out_states_obj.Dispose();
    for (int i = 0; i < out_states.Length; ++i)
    {
      out_states[i] = (HighlightState)HPSInternalTypeCast.castObject(out_states[i]);
    }

  }

  #endregion

}

}
