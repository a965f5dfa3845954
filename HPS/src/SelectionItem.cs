/*
 * Wraps one native selection hit and reads its details out through native calls. It gives the
 * level, selected key, key path, face, vertex, edge and character indices, and the window, world
 * and normalised positions. Index lists come back as native arrays. Each is wrapped in an owning
 * SizeTArray, copied into a managed ulong[] and then freed at once. Equality is decided natively,
 * and the == operator handles nulls and identical references before calling it.
 */
namespace HPS
{
  using global::System;
  using global::System.Runtime.InteropServices;

  public class SelectionItem : Object {
    internal SelectionItem(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    protected internal override void deleteCptr() {
        HPS_pinvoke.HPS_SelectionItem_delete(this.cptr);
    }
    ~SelectionItem() {
      this.Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if (this.cptr.Handle != IntPtr.Zero) {
          if (this.cMemOwn) {
            this.cMemOwn = false;
            deleteCptr();
          }
          this.cptr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    /// <summary>
    /// Makes and owns an empty native item. It is still checked for a pending exception after
    /// rebinding.
    /// </summary>
    public SelectionItem() : this(IntPtr.Zero, false) {
      IntPtr __ptr = HPS_pinvoke.HPS_SelectionItem_SelectionItem_0();
      this.rebind(__ptr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }

    }
    /// <summary>
    /// A null source returns early and leaves a zero handle instead of a native copy.
    /// </summary>
    public SelectionItem(SelectionItem in_that) : this(IntPtr.Zero, false) {
      if ((object)in_that == (SelectionItem)null) return;
      IntPtr __ptr = HPS_pinvoke.HPS_SelectionItem_SelectionItem_1(Object.getCPtr(in_that));
      this.rebind(__ptr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }

    }
    public override Type ObjectType() {
      Type __ret = HPS_pinvoke.HPS_SelectionItem_ObjectType(this.cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return __ret;
    }
    /// <summary>
    /// Copies in_that's native state into this item's native object. Neither wrapper's handle or
    /// ownership changes.
    /// </summary>
    public void Set(SelectionItem in_that) {
      HPS_pinvoke.HPS_SelectionItem_Set(this.cptr, Object.getCPtr(in_that));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    /// <summary>
    /// Non-SelectionItem objects and null give false. The cast variable o is typed SelectionItem,
    /// so the call resolves to the native-backed overload below.
    /// </summary>
    public override bool Equals(object obj) {
      if (obj == null) return false;
      SelectionItem o = obj as SelectionItem;
      if ((object)o == null) return false;
      return Equals(o);
    }

    /// <summary>
    /// Identical references, including two nulls, are equal without a native call. Exactly one null
    /// gives false.
    /// </summary>
    public static bool operator==(SelectionItem a, SelectionItem b) {
      if (object.ReferenceEquals(a, b)) return true;
      if ((object)a == null || (object)b == null) return false;
      return a.Equals(b);
    }
    public static bool operator!=(SelectionItem a, SelectionItem b) {
      return !(a == b);
    }
    /// <summary>
    /// Mixes ObjectType()'s hash with shifts, xors and a multiply. For a hash of 0, the steps
    /// give 61, then 549, then 519 before the multiply. The int multiply wraps on overflow in the
    /// default unchecked context.
    /// </summary>
    public override int GetHashCode() {
        int hash = ObjectType().GetHashCode();
        hash = hash ^ 0x3D ^ (hash >> 16);
        hash += (hash << 3);
        hash ^= (hash >> 4);
        hash *= (Int32) 0x27d4eb2d;
        hash ^= (hash >> 15);
        return hash;
    }
    /// <summary>
    /// Equality is whatever the native comparison returns, not identity of the wrappers. A null
    /// in_that is passed as a zero handle.
    /// </summary>
    public bool Equals(SelectionItem in_that) {
      bool __ret = HPS_pinvoke.HPS_SelectionItem_Equals(this.cptr, Object.getCPtr(in_that));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return __ret;
    }
    /// <summary>
    /// The level is written by the native call straight into the caller's variable. The bool result
    /// comes from the native side unchanged.
    /// </summary>
    public bool ShowSelectionLevel(out Selection.Level out_level) {
      bool __ret = HPS_pinvoke.HPS_SelectionItem_ShowSelectionLevel(this.cptr, out out_level);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return __ret;
    }
    /// <summary>
    /// A new Key is filled through its handle. It is recast when its runtime Type() differs from
    /// ObjectType(), as the selection results are.
    /// </summary>
    public bool ShowSelectedItem(out Key out_selection) {
      out_selection = new Key();
      bool __ret = HPS_pinvoke.HPS_SelectionItem_ShowSelectedItem(this.cptr, Object.getCPtr(out_selection));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      if (out_selection.Type() != out_selection.ObjectType()) out_selection = (Key)(object)hps.HPSInternalTypeCast.castObject(out_selection);

      return __ret;
    }
    /// <summary>
    /// Fills a new KeyPath through its handle and recasts it the same way as the selected key.
    /// </summary>
    public bool ShowPath(out KeyPath out_path) {
      out_path = new KeyPath();
      bool __ret = HPS_pinvoke.HPS_SelectionItem_ShowPath(this.cptr, Object.getCPtr(out_path));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      if (out_path.Type() != out_path.ObjectType()) out_path = (KeyPath)(object)hps.HPSInternalTypeCast.castObject(out_path);

      return __ret;
    }
    /// <summary>
    /// The native side hands back a pointer to its own array. The wrapper takes ownership of it
    /// through SizeTArray.
    /// </summary>
    public bool ShowFaces(out ulong[] out_faces) {
      bool __ret;
      IntPtr out_faces_by_ref;
      __ret = HPS_pinvoke.HPS_SelectionItem_ShowFaces(this.cptr, out out_faces_by_ref);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      // The SizeTArray is created with ownership true. Disposing it after ShowArray copies the
      // values frees the native array while the managed copy stays.
      SizeTArray out_faces_proxy = new SizeTArray(out_faces_by_ref, true);
      out_faces_proxy.ShowArray(out out_faces);
      out_faces_proxy.Dispose();
      return __ret;
    }
    /// <summary>
    /// Vertex indices come back by the same path as the faces: pointer, owning SizeTArray, copy,
    /// then dispose.
    /// </summary>
    public bool ShowVertices(out ulong[] out_vertices) {
      bool __ret;
      IntPtr out_vertices_by_ref;
      __ret = HPS_pinvoke.HPS_SelectionItem_ShowVertices(this.cptr, out out_vertices_by_ref);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      SizeTArray out_vertices_proxy = new SizeTArray(out_vertices_by_ref, true);
      out_vertices_proxy.ShowArray(out out_vertices);
      out_vertices_proxy.Dispose();
      return __ret;
    }
    /// <summary>
    /// The native call returns two separate arrays. Each is copied into its own ulong[] and freed
    /// before the next is handled.
    /// </summary>
    public bool ShowEdges(out ulong[] out_vertices1, out ulong[] out_vertices2) {
      bool __ret;
      IntPtr out_vertices1_by_ref;
      IntPtr out_vertices2_by_ref;
      __ret = HPS_pinvoke.HPS_SelectionItem_ShowEdges(this.cptr, out out_vertices1_by_ref, out out_vertices2_by_ref);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      SizeTArray out_vertices1_proxy = new SizeTArray(out_vertices1_by_ref, true);
      out_vertices1_proxy.ShowArray(out out_vertices1);
      out_vertices1_proxy.Dispose();
      SizeTArray out_vertices2_proxy = new SizeTArray(out_vertices2_by_ref, true);
      out_vertices2_proxy.ShowArray(out out_vertices2);
      out_vertices2_proxy.Dispose();
      return __ret;
    }
    /// <summary>
    /// Character indices follow the same copy-then-free path as the face and vertex lists.
    /// </summary>
    public bool ShowCharacters(out ulong[] out_characters) {
      bool __ret;
      IntPtr out_characters_by_ref;
      __ret = HPS_pinvoke.HPS_SelectionItem_ShowCharacters(this.cptr, out out_characters_by_ref);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      SizeTArray out_characters_proxy = new SizeTArray(out_characters_by_ref, true);
      out_characters_proxy.ShowArray(out out_characters);
      out_characters_proxy.Dispose();
      return __ret;
    }
    /// <summary>
    /// The WindowPoint and WorldPoint overloads call different native entry points. The out type
    /// picks which position is returned.
    /// </summary>
    public bool ShowSelectionPosition(out WindowPoint out_location) {
      bool __ret = HPS_pinvoke.HPS_SelectionItem_ShowSelectionPosition_0(this.cptr, out out_location);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return __ret;
    }
    public bool ShowSelectionPosition(out WorldPoint out_location) {
      bool __ret = HPS_pinvoke.HPS_SelectionItem_ShowSelectionPosition_1(this.cptr, out out_location);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return __ret;
    }
    /// <summary>
    /// Gives the position as a WindowPoint from its own native entry point, separate from the
    /// un-normalised window overload.
    /// </summary>
    public bool ShowNormalizedSelectionPosition(out WindowPoint out_location) {
      bool __ret = HPS_pinvoke.HPS_SelectionItem_ShowNormalizedSelectionPosition(this.cptr, out out_location);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return __ret;
    }
  }
}
