/*
 * Holds a bundle of selectability settings in a native kit object that is not tied to a segment.
 * It offers the same per-content Set, Unset and Show calls as the segment control, plus whole-kit
 * copy, query, emptiness test and equality. A kit comes from the parameterless constructor, from a
 * copy of another kit, or from GetDefault. Set passes another kit's native object into this one,
 * and Show fills a freshly allocated kit from this one. Every native call is followed by the same
 * pending-exception check, equality is decided by a native comparison, and hashing mixes the
 * kit's type.
 */
using System;

namespace HPS
{
  /// <summary>
  /// Relies on its base classes for cptr, cMemOwn, rebind and Type, which the
  /// members below use.
  /// </summary>
  public class SelectabilityKit : Kit
  {
    /// <summary>
    /// GetDefault calls this constructor directly with ownership true, so the pointer it receives
    /// is freed when the returned wrapper is disposed.
    /// </summary>
    internal SelectabilityKit(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

    /// <summary>
    /// Frees the native kit. Dispose reaches it only while this wrapper owns the pointer.
    /// </summary>
    protected internal override void deleteCptr()
    {
      HPS_pinvoke.HPS_SelectabilityKit_delete(cptr);
    }

    /// <summary>
    /// Frees an owned native kit even when the caller never disposed the wrapper.
    /// </summary>
    ~SelectabilityKit()
    {
      Dispose();
    }

    /// <summary>
    /// Follows the same single-release rule as the control: ownership is dropped before deleteCptr
    /// and the handle is zeroed, so repeated calls skip deletion.
    /// </summary>
    public override void Dispose()
    {
      lock (this)
      {
        if (cptr.Handle != System.IntPtr.Zero)
        {
          if (cMemOwn)
          {
            cMemOwn = false;
            deleteCptr();
          }
          cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// This constructor has no null case: it always asks the native side for a new kit and takes
    /// ownership of the returned pointer.
    /// </summary>
    public SelectabilityKit()
      : this(System.IntPtr.Zero, false)
    {
      System.IntPtr raw = HPS_pinvoke.HPS_SelectabilityKit_SelectabilityKit_0();
      this.rebind(raw, true);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /// <summary>
    /// Copies another kit into a new native kit owned by this wrapper. A null argument returns
    /// early and leaves the wrapper unbound with a zero handle.
    /// </summary>
    public SelectabilityKit(SelectabilityKit in_kit)
      : this(System.IntPtr.Zero, false)
    {
      if (in_kit == null) return;
      System.IntPtr raw = HPS_pinvoke.HPS_SelectabilityKit_SelectabilityKit_1(Object.getCPtr(in_kit, false));
      this.rebind(raw, true);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /// <summary>
    /// Reports the native object type. Show compares it against Type to decide whether a recast is
    /// needed.
    /// </summary>
    public override HPS.Type ObjectType()
    {
      Type rv = HPS_pinvoke.HPS_SelectabilityKit_ObjectType(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return (rv);
    }

    /// <summary>
    /// Wraps the pointer returned by the native default query with ownership true, so disposing the
    /// result frees it. The wrapper exists before the exception check, so if that check throws, the
    /// finalizer still releases the pointer.
    /// </summary>
    public static HPS.SelectabilityKit GetDefault()
    {
      HPS.SelectabilityKit rv = new HPS.SelectabilityKit(HPS_pinvoke.HPS_SelectabilityKit_GetDefault(), true);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return (rv);
    }

    /// <summary>
    /// Passes in_kit's native object to this kit's native Set. The managed in_kit is not kept by
    /// this wrapper afterwards.
    /// </summary>
    public void Set(HPS.SelectabilityKit in_kit)
    {
      HPS_pinvoke.HPS_SelectabilityKit_Set(cptr, Object.getCPtr(in_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /// <summary>
    /// Allocates a target kit first because the native Show writes into an existing object instead
    /// of returning a new one. Any kit the caller held in out_kit before the call is not used.
    /// </summary>
    public void Show(out HPS.SelectabilityKit out_kit)
    {
      out_kit = new HPS.SelectabilityKit();
      HPS_pinvoke.HPS_SelectabilityKit_Show(cptr, Object.getCPtr(out_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      // When the reported Type differs from ObjectType, out_kit is replaced with the result of
      // HPSInternalTypeCast.castObject, cast back through object to SelectabilityKit. When the two
      // match, the freshly filled kit is kept as is.
      if (out_kit.Type() != out_kit.ObjectType()) out_kit = (HPS.SelectabilityKit)(object)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
    }

    /// <summary>
    /// Answers from the native kit on each call and keeps no managed state.
    /// </summary>
    public override bool Empty()
    {
      bool rv = HPS_pinvoke.HPS_SelectabilityKit_Empty(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return (rv);
    }

    /// <summary>
    /// Null and objects of any other type compare unequal. A SelectabilityKit goes to the typed
    /// Equals, which asks the native side.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      HPS.SelectabilityKit item = obj as HPS.SelectabilityKit;
      // The object cast keeps this a plain reference test instead of going through the overloaded
      // == operator.
      if ((object)item == null) return false;
      return Equals(item);
    }

    /// <summary>
    /// The same instance, or two nulls, compare equal without a native call. Exactly one null gives
    /// false. Otherwise the native comparison decides.
    /// </summary>
    public static bool operator ==(HPS.SelectabilityKit a, HPS.SelectabilityKit b)
    {
      if (ReferenceEquals(a, b)) return true;
      // Without the object casts, these null tests would call this operator again and recurse
      // without end.
      if ((object)a == null || (object)b == null) return false;
      return a.Equals(b);
    }

    /// <summary>
    /// Defined as the negation of ==, so the two operators always agree.
    /// </summary>
    public static bool operator !=(HPS.SelectabilityKit a, HPS.SelectabilityKit b)
    {
      return !(a == b);
    }

    /// <summary>
    /// Hashes the value of ObjectType() with a fixed shift, xor and multiply mix over int, and the
    /// arithmetic wraps in the default unchecked context. For example, a value hashing to 0 gives
    /// 0^61 = 61, then 61 + (61&lt;&lt;3) = 549, then 549 ^ (549&gt;&gt;4) = 549 ^ 34 = 519. That
    /// is multiplied by 0x27d4eb2d with wraparound and finally xored with itself shifted right by
    /// 15.
    /// </summary>
    public override int GetHashCode()
    {
      int iid = ObjectType().GetHashCode();
      // On int, >> is an arithmetic shift, so a negative value copies its sign bit into the top 16
      // bits before the xor.
      iid = (iid ^ 61) ^ (iid >> 16);
      // Adding the value shifted left by 3 is the same as multiplying by 9.
      iid += (iid << 3);
      iid = iid ^ (iid >> 04);
      iid *= 0x27d4eb2d;
      iid = iid ^ (iid >> 15);
      return iid;
    }

    /// <summary>
    /// Passes in_kit's native object to the native comparison. Unlike operator==, this overload
    /// does no managed null or reference check of its own.
    /// </summary>
    public bool Equals(HPS.SelectabilityKit in_kit)
    {
      bool rv = HPS_pinvoke.HPS_SelectabilityKit_Equals(cptr, Object.getCPtr(in_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return (rv);
    }

    /// <summary>
    /// Kit setters mirror the control's: each content kind has a Value overload and a bool
    /// overload, and each returns this, so a kit can be built in one chained expression.
    /// </summary>
    public HPS.SelectabilityKit SetWindows(HPS.Selectability.Value in_val)
    {
      HPS_pinvoke.HPS_SelectabilityKit_SetWindows_0(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit SetWindows(bool in_val)
    {
      HPS_pinvoke.HPS_SelectabilityKit_SetWindows_1(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit SetEdges(HPS.Selectability.Value in_val)
    {
      HPS_pinvoke.HPS_SelectabilityKit_SetEdges_0(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit SetEdges(bool in_val)
    {
      HPS_pinvoke.HPS_SelectabilityKit_SetEdges_1(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit SetFaces(HPS.Selectability.Value in_val)
    {
      HPS_pinvoke.HPS_SelectabilityKit_SetFaces_0(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit SetFaces(bool in_val)
    {
      HPS_pinvoke.HPS_SelectabilityKit_SetFaces_1(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit SetLights(HPS.Selectability.Value in_val)
    {
      HPS_pinvoke.HPS_SelectabilityKit_SetLights_0(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit SetLights(bool in_val)
    {
      HPS_pinvoke.HPS_SelectabilityKit_SetLights_1(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit SetLines(HPS.Selectability.Value in_val)
    {
      HPS_pinvoke.HPS_SelectabilityKit_SetLines_0(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit SetLines(bool in_val)
    {
      HPS_pinvoke.HPS_SelectabilityKit_SetLines_1(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit SetMarkers(HPS.Selectability.Value in_val)
    {
      HPS_pinvoke.HPS_SelectabilityKit_SetMarkers_0(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit SetMarkers(bool in_val)
    {
      HPS_pinvoke.HPS_SelectabilityKit_SetMarkers_1(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit SetVertices(HPS.Selectability.Value in_val)
    {
      HPS_pinvoke.HPS_SelectabilityKit_SetVertices_0(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit SetVertices(bool in_val)
    {
      HPS_pinvoke.HPS_SelectabilityKit_SetVertices_1(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit SetText(HPS.Selectability.Value in_val)
    {
      HPS_pinvoke.HPS_SelectabilityKit_SetText_0(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit SetText(bool in_val)
    {
      HPS_pinvoke.HPS_SelectabilityKit_SetText_1(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit SetGeometry(HPS.Selectability.Value in_val)
    {
      HPS_pinvoke.HPS_SelectabilityKit_SetGeometry_0(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit SetGeometry(bool in_val)
    {
      HPS_pinvoke.HPS_SelectabilityKit_SetGeometry_1(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Writes one value for every content kind through a single native call.
    /// </summary>
    public HPS.SelectabilityKit SetEverything(HPS.Selectability.Value in_val)
    {
      HPS_pinvoke.HPS_SelectabilityKit_SetEverything_0(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit SetEverything(bool in_val)
    {
      HPS_pinvoke.HPS_SelectabilityKit_SetEverything_1(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Removes the Windows entry from the kit instead of writing a value. Other entries are
    /// untouched.
    /// </summary>
    public HPS.SelectabilityKit UnsetWindows()
    {
      HPS_pinvoke.HPS_SelectabilityKit_UnsetWindows(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit UnsetEdges()
    {
      HPS_pinvoke.HPS_SelectabilityKit_UnsetEdges(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit UnsetFaces()
    {
      HPS_pinvoke.HPS_SelectabilityKit_UnsetFaces(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit UnsetLights()
    {
      HPS_pinvoke.HPS_SelectabilityKit_UnsetLights(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit UnsetLines()
    {
      HPS_pinvoke.HPS_SelectabilityKit_UnsetLines(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit UnsetMarkers()
    {
      HPS_pinvoke.HPS_SelectabilityKit_UnsetMarkers(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit UnsetVertices()
    {
      HPS_pinvoke.HPS_SelectabilityKit_UnsetVertices(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit UnsetText()
    {
      HPS_pinvoke.HPS_SelectabilityKit_UnsetText(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public HPS.SelectabilityKit UnsetGeometry()
    {
      HPS_pinvoke.HPS_SelectabilityKit_UnsetGeometry(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Clears every entry in the kit with one native call.
    /// </summary>
    public HPS.SelectabilityKit UnsetEverything()
    {
      HPS_pinvoke.HPS_SelectabilityKit_UnsetEverything(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Reads one kit entry into out_val and returns the native bool result unchanged. A pending
    /// native error throws instead of returning.
    /// </summary>
    public bool ShowWindows(out HPS.Selectability.Value out_val)
    {
      var rv = HPS_pinvoke.HPS_SelectabilityKit_ShowWindows(cptr, out out_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return (rv);
    }

    public bool ShowEdges(out HPS.Selectability.Value out_val)
    {
      var rv = HPS_pinvoke.HPS_SelectabilityKit_ShowEdges(cptr, out out_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return (rv);
    }

    public bool ShowFaces(out HPS.Selectability.Value out_val)
    {
      var rv = HPS_pinvoke.HPS_SelectabilityKit_ShowFaces(cptr, out out_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return (rv);
    }

    public bool ShowLights(out HPS.Selectability.Value out_val)
    {
      var rv = HPS_pinvoke.HPS_SelectabilityKit_ShowLights(cptr, out out_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return (rv);
    }

    public bool ShowLines(out HPS.Selectability.Value out_val)
    {
      var rv = HPS_pinvoke.HPS_SelectabilityKit_ShowLines(cptr, out out_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return (rv);
    }

    public bool ShowMarkers(out HPS.Selectability.Value out_val)
    {
      var rv = HPS_pinvoke.HPS_SelectabilityKit_ShowMarkers(cptr, out out_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return (rv);
    }

    public bool ShowVertices(out HPS.Selectability.Value out_val)
    {
      var rv = HPS_pinvoke.HPS_SelectabilityKit_ShowVertices(cptr, out out_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return (rv);
    }

    /// <summary>
    /// Follows the same read pattern for text. A false result comes from the native query and never
    /// from an error, since errors throw first.
    /// </summary>
    public bool ShowText(out HPS.Selectability.Value out_val)
    {
      var rv = HPS_pinvoke.HPS_SelectabilityKit_ShowText(cptr, out out_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return (rv);
    }
  }
}
