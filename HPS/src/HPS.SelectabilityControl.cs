/*
 * Lets a caller read and change, for each kind of scene content, how selection treats one scene
 * segment, through a managed handle to a native control object. An instance is built from a
 * SegmentKey or by copying another control. Each later call forwards the handle and its argument
 * to a matching native function in HPS_pinvoke. After every native call the code checks
 * HPSPendingException.Pending and rethrows the stored exception, so native failures surface as
 * managed exceptions on the calling thread. Setters and unsetters return the same instance so
 * calls can be chained, and Dispose frees the native object only when this wrapper owns it.
 */
using System;

namespace HPS
{
  /// <summary>
  /// Relies on its base classes for the cptr handle, the cMemOwn ownership flag and rebind, which
  /// every member here reads or changes.
  /// </summary>
  public class SelectabilityControl : Control
  {
    /// <summary>
    /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose will delete it. The
    /// public constructors chain here with IntPtr.Zero and false, so the wrapper starts unbound and
    /// unowned until the native object exists.
    /// </summary>
    internal SelectabilityControl(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

    /// <summary>
    /// Frees the native control. Dispose calls it only while cMemOwn is true and clears that flag
    /// first, so this wrapper deletes a given native object at most once.
    /// </summary>
    protected internal override void deleteCptr()
    {
      HPS_pinvoke.HPS_SelectabilityControl_delete(cptr);
    }

    /// <summary>
    /// Runs Dispose when the collector finalizes a wrapper that was never disposed, so an owned
    /// native object is still freed.
    /// </summary>
    ~SelectabilityControl()
    {
      Dispose();
    }

    /// <summary>
    /// Can be called more than once. After the first call the handle is zero, so later calls skip
    /// deletion and only repeat the finalizer suppression and the base Dispose.
    /// </summary>
    public override void Dispose()
    {
      // Locking on the instance stops two concurrent Dispose calls from both passing the handle
      // test and reaching deleteCptr.
      lock (this)
      {
        if (cptr.Handle != System.IntPtr.Zero)
        {
          if (cMemOwn)
          {
            // The flag is cleared before the delete, so any call that re-enters sees the object as
            // no longer owned.
            cMemOwn = false;
            deleteCptr();
          }
          // The handle is zeroed even when the wrapper does not own the object, so a borrowed
          // pointer is dropped without being freed.
          cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        // Once the handle is released no finalizer work remains, so finalization is suppressed.
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Binds a new control to the given segment. For a null key the constructor returns early and
    /// leaves an unbound wrapper, and every later native call on it receives a zero handle.
    /// </summary>
    public SelectabilityControl(SegmentKey in_seg)
      : this(System.IntPtr.Zero, false)
    {
      if ((Key)in_seg == null) return;
      System.IntPtr raw = HPS_pinvoke.HPS_SelectabilityControl_SelectabilityControl_0(Object.getCPtr(in_seg, false));
      // Binds the returned pointer with ownership set before the pending-exception check. If the
      // check then throws, the pointer already returned is still released by Dispose or the
      // finalizer.
      this.rebind(raw, true);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /// <summary>
    /// Builds a second native control from another control's native object. A null argument leaves
    /// this wrapper unbound, as the segment constructor does.
    /// </summary>
    public SelectabilityControl(SelectabilityControl in_that)
      : this(System.IntPtr.Zero, false)
    {
      if (in_that == null) return;
      System.IntPtr raw = HPS_pinvoke.HPS_SelectabilityControl_SelectabilityControl_1(Object.getCPtr(in_that, false));
      this.rebind(raw, true);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /// <summary>
    /// Reads the value from the native object on every call, and nothing is cached on the managed
    /// side.
    /// </summary>
    public override HPS.Type Type()
    {
      Type rv = HPS_pinvoke.HPS_SelectabilityControl_Type(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return (rv);
    }

    public override HPS.Type ObjectType()
    {
      Type rv = HPS_pinvoke.HPS_SelectabilityControl_ObjectType(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return (rv);
    }

    /// <summary>
    /// Each content kind has two setter overloads: one takes a Selectability.Value and the other a
    /// bool, and each goes to its own native entry point (_0 and _1). How the bool maps onto a
    /// Value is decided natively.
    /// </summary>
    public SelectabilityControl SetWindows(HPS.Selectability.Value in_val)
    {
      HPS_pinvoke.HPS_SelectabilityControl_SetWindows_0(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl SetWindows(bool in_val)
    {
      HPS_pinvoke.HPS_SelectabilityControl_SetWindows_1(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl SetEdges(HPS.Selectability.Value in_val)
    {
      HPS_pinvoke.HPS_SelectabilityControl_SetEdges_0(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl SetEdges(bool in_val)
    {
      HPS_pinvoke.HPS_SelectabilityControl_SetEdges_1(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl SetFaces(HPS.Selectability.Value in_val)
    {
      HPS_pinvoke.HPS_SelectabilityControl_SetFaces_0(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl SetFaces(bool in_val)
    {
      HPS_pinvoke.HPS_SelectabilityControl_SetFaces_1(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl SetLights(HPS.Selectability.Value in_val)
    {
      HPS_pinvoke.HPS_SelectabilityControl_SetLights_0(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl SetLights(bool in_val)
    {
      HPS_pinvoke.HPS_SelectabilityControl_SetLights_1(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl SetLines(HPS.Selectability.Value in_val)
    {
      HPS_pinvoke.HPS_SelectabilityControl_SetLines_0(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl SetLines(bool in_val)
    {
      HPS_pinvoke.HPS_SelectabilityControl_SetLines_1(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl SetMarkers(HPS.Selectability.Value in_val)
    {
      HPS_pinvoke.HPS_SelectabilityControl_SetMarkers_0(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl SetMarkers(bool in_val)
    {
      HPS_pinvoke.HPS_SelectabilityControl_SetMarkers_1(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl SetVertices(HPS.Selectability.Value in_val)
    {
      HPS_pinvoke.HPS_SelectabilityControl_SetVertices_0(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl SetVertices(bool in_val)
    {
      HPS_pinvoke.HPS_SelectabilityControl_SetVertices_1(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl SetText(HPS.Selectability.Value in_val)
    {
      HPS_pinvoke.HPS_SelectabilityControl_SetText_0(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl SetText(bool in_val)
    {
      HPS_pinvoke.HPS_SelectabilityControl_SetText_1(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl SetGeometry(HPS.Selectability.Value in_val)
    {
      HPS_pinvoke.HPS_SelectabilityControl_SetGeometry_0(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl SetGeometry(bool in_val)
    {
      HPS_pinvoke.HPS_SelectabilityControl_SetGeometry_1(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Applies one value to every content kind in a single native call, rather than calling the
    /// individual setters.
    /// </summary>
    public SelectabilityControl SetEverything(HPS.Selectability.Value in_val)
    {
      HPS_pinvoke.HPS_SelectabilityControl_SetEverything_0(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl SetEverything(bool in_val)
    {
      HPS_pinvoke.HPS_SelectabilityControl_SetEverything_1(cptr, in_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Removes the setting for one content kind instead of writing a value, and returns this so it
    /// chains with the setters.
    /// </summary>
    public SelectabilityControl UnsetWindows()
    {
      HPS_pinvoke.HPS_SelectabilityControl_UnsetWindows(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl UnsetEdges()
    {
      HPS_pinvoke.HPS_SelectabilityControl_UnsetEdges(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl UnsetFaces()
    {
      HPS_pinvoke.HPS_SelectabilityControl_UnsetFaces(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl UnsetLights()
    {
      HPS_pinvoke.HPS_SelectabilityControl_UnsetLights(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl UnsetLines()
    {
      HPS_pinvoke.HPS_SelectabilityControl_UnsetLines(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl UnsetMarkers()
    {
      HPS_pinvoke.HPS_SelectabilityControl_UnsetMarkers(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl UnsetVertices()
    {
      HPS_pinvoke.HPS_SelectabilityControl_UnsetVertices(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl UnsetText()
    {
      HPS_pinvoke.HPS_SelectabilityControl_UnsetText(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public SelectabilityControl UnsetGeometry()
    {
      HPS_pinvoke.HPS_SelectabilityControl_UnsetGeometry(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Clears every selectability setting on the segment in one native call.
    /// </summary>
    public SelectabilityControl UnsetEverything()
    {
      HPS_pinvoke.HPS_SelectabilityControl_UnsetEverything(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Reads one setting: the native call writes out_val and its bool result is returned unchanged.
    /// The exception check runs after out_val is written, so when it throws the caller never
    /// receives the value.
    /// </summary>
    public bool ShowWindows(out HPS.Selectability.Value out_val)
    {
      var rv = HPS_pinvoke.HPS_SelectabilityControl_ShowWindows(cptr, out out_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return (rv);
    }

    public bool ShowEdges(out HPS.Selectability.Value out_val)
    {
      var rv = HPS_pinvoke.HPS_SelectabilityControl_ShowEdges(cptr, out out_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return (rv);
    }

    public bool ShowFaces(out HPS.Selectability.Value out_val)
    {
      var rv = HPS_pinvoke.HPS_SelectabilityControl_ShowFaces(cptr, out out_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return (rv);
    }

    public bool ShowLights(out HPS.Selectability.Value out_val)
    {
      var rv = HPS_pinvoke.HPS_SelectabilityControl_ShowLights(cptr, out out_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return (rv);
    }

    public bool ShowLines(out HPS.Selectability.Value out_val)
    {
      var rv = HPS_pinvoke.HPS_SelectabilityControl_ShowLines(cptr, out out_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return (rv);
    }

    public bool ShowMarkers(out HPS.Selectability.Value out_val)
    {
      var rv = HPS_pinvoke.HPS_SelectabilityControl_ShowMarkers(cptr, out out_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return (rv);
    }

    public bool ShowVertices(out HPS.Selectability.Value out_val)
    {
      var rv = HPS_pinvoke.HPS_SelectabilityControl_ShowVertices(cptr, out out_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return (rv);
    }

    public bool ShowText(out HPS.Selectability.Value out_val)
    {
      // Because a pending native error throws before the return, a false result here comes from
      // the native query itself and never signals a failure.
      var rv = HPS_pinvoke.HPS_SelectabilityControl_ShowText(cptr, out out_val);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return (rv);
    }
  }
}
