/*
 * Wraps a native transform-mask control attached to a segment, and forwards each member to
 * HPS_pinvoke using the handle held in cptr. After every native call the code checks
 * HPSPendingException.Pending, so a native failure becomes a managed exception on the same call
 * that caused it. Setters and unsetters return this so calls can be chained. The Show methods
 * return the native bool result and pass the value read through an out parameter. Native memory is
 * released only by Dispose or the finalizer, and only when this wrapper owns it.
 */
namespace HPS
{
  /// <summary>
  /// Declares no fields, so every read and write goes to the native object behind cptr and the
  /// wrapper has no cached mask values that could go stale.
  /// </summary>
  public class TransformMaskControl : Control
  {
    /// <summary>
    /// The public constructors chain to this with a zero pointer and no ownership, then create the
    /// native object and attach it afterwards through rebind.
    /// </summary>
    internal TransformMaskControl(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) 
    {
    }

    /// <summary>
    /// Called only from Dispose here, after cMemOwn has been cleared, so the native delete runs at
    /// most once for a wrapper that owned its pointer.
    /// </summary>
    protected internal override void deleteCptr()
    {
      HPS_pinvoke.HPS_TransformMaskControl_delete(cptr);
    }

    /// <summary>
    /// Covers wrappers that were never disposed explicitly, and reuses Dispose so the release steps
    /// live in one place.
    /// </summary>
    ~TransformMaskControl()
    {
      Dispose();
    }

    public override void Dispose()
    {
      // The lock serialises concurrent Dispose calls on the same wrapper, so two of them cannot
      // both see a non-zero handle and delete it twice.
      lock(this)
      {
        // A zero handle means the wrapper was already disposed or was built from a null argument,
        // so the native delete is skipped.
        if(cptr.Handle != System.IntPtr.Zero)
        {
          if(cMemOwn)
          {
            // The flag is cleared before the delete, so any later Dispose finds nothing of its own
            // to free.
            cMemOwn = false;
            deleteCptr();
          }
          // The handle is zeroed whether or not this wrapper owned the memory, so a non-owning
          // wrapper also stops pointing at the native object.
          cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        // Suppressed on every path, including when the handle was already zero, before the base
        // class runs its own Dispose inside the same lock.
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    #region Constructors

    /// <summary>
    /// A null segment returns early, which leaves the zero handle and false ownership from the
    /// chained constructor, so later calls pass a zero handle to the native side instead of
    /// throwing here.
    /// </summary>
    public TransformMaskControl(SegmentKey in_seg) : this(System.IntPtr.Zero, false)
    {
      if(in_seg == null) return;
      // getCPtr supplies the segment's native handle. The pointer the native constructor returns
      // is attached by rebind with true, matching the cMemoryOwn argument of the internal
      // constructor that Dispose later checks.
      System.IntPtr cPtr = HPS_pinvoke.HPS_TransformMaskControl_TransformMaskControl_0(Object.getCPtr(in_seg, false));
      rebind(cPtr, true);
      // Checked after rebind, so the pointer returned by the native constructor is already
      // attached before any pending native error is rethrown.
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /// <summary>
    /// The native side builds a new control from in_that's handle, and this wrapper holds the
    /// pointer it returns rather than sharing in_that's handle.
    /// </summary>
    public TransformMaskControl(TransformMaskControl in_that) : this(System.IntPtr.Zero, false)
    {
      // A null in_that behaves like a null segment: no native call is made and the handle stays
      // zero.
      if(in_that == null) return;
      System.IntPtr cPtr = HPS_pinvoke.HPS_TransformMaskControl_TransformMaskControl_1(Object.getCPtr(in_that, false));
      rebind(cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    #endregion

    #region HPSObject Virtuals

    /// <summary>
    /// Type and ObjectType are separate native queries. The kit's Show compares the two to decide
    /// whether its result needs a cast.
    /// </summary>
    public override HPS.Type Type()
    {
      HPS.Type retValue = HPS_pinvoke.HPS_TransformMaskControl_Type(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    public override HPS.Type ObjectType()
    {
      HPS.Type retValue = HPS_pinvoke.HPS_TransformMaskControl_ObjectType(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Every setter does the same three steps: call the native setter on cptr, rethrow any pending
    /// native exception, then return this. For example,
    /// control.SetCameraRotation(true).SetCameraScale(false) makes two native calls in that order.
    /// </summary>
    public TransformMaskControl SetCameraRotation(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskControl_SetCameraRotation(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskControl SetCameraScale(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskControl_SetCameraScale(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskControl SetCameraTranslation(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskControl_SetCameraTranslation(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskControl SetCameraPerspectiveScale(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskControl_SetCameraPerspectiveScale(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskControl SetCameraProjection(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskControl_SetCameraProjection(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskControl SetCameraOffset(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskControl_SetCameraOffset(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Like the other setters, this passes in_state unchanged to the native side and does no
    /// managed validation.
    /// </summary>
    public TransformMaskControl SetCameraNearLimit(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskControl_SetCameraNearLimit(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskControl SetModellingMatrixRotation(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskControl_SetModellingMatrixRotation(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskControl SetModellingMatrixScale(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskControl_SetModellingMatrixScale(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskControl SetModellingMatrixTranslation(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskControl_SetModellingMatrixTranslation(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskControl SetModellingMatrixOffset(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskControl_SetModellingMatrixOffset(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// One native call for the camera group, with the same chaining and exception handling as the
    /// per-part setters.
    /// </summary>
    public TransformMaskControl SetCameraEverything(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskControl_SetCameraEverything(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskControl SetModellingMatrixEverything(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskControl_SetModellingMatrixEverything(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Passes one state to its own native entry point rather than calling the camera and
    /// modelling-matrix setters above, so changing those managed methods does not change this one.
    /// </summary>
    public TransformMaskControl SetEverything(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskControl_SetEverything(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Unsetters take no state but otherwise follow the setter pattern and return this for
    /// chaining. If a native error is pending, the exception is thrown in place of the return
    /// value.
    /// </summary>
    public TransformMaskControl UnsetCameraRotation()
    {
      HPS_pinvoke.HPS_TransformMaskControl_UnsetCameraRotation(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskControl UnsetCameraScale()
    {
      HPS_pinvoke.HPS_TransformMaskControl_UnsetCameraScale(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskControl UnsetCameraTranslation()
    {
      HPS_pinvoke.HPS_TransformMaskControl_UnsetCameraTranslation(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskControl UnsetCameraPerspectiveScale()
    {
      HPS_pinvoke.HPS_TransformMaskControl_UnsetCameraPerspectiveScale(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskControl UnsetCameraProjection()
    {
      HPS_pinvoke.HPS_TransformMaskControl_UnsetCameraProjection(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskControl UnsetCameraOffset()
    {
      HPS_pinvoke.HPS_TransformMaskControl_UnsetCameraOffset(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskControl UnsetCameraNearLimit()
    {
      HPS_pinvoke.HPS_TransformMaskControl_UnsetCameraNearLimit(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Like UnsetEverything below, this is its own native call rather than a loop over the
    /// individual camera unsetters.
    /// </summary>
    public TransformMaskControl UnsetCameraEverything()
    {
      HPS_pinvoke.HPS_TransformMaskControl_UnsetCameraEverything(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskControl UnsetModellingMatrixRotation()
    {
      HPS_pinvoke.HPS_TransformMaskControl_UnsetModellingMatrixRotation(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskControl UnsetModellingMatrixScale()
    {
      HPS_pinvoke.HPS_TransformMaskControl_UnsetModellingMatrixScale(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskControl UnsetModellingMatrixTranslation()
    {
      HPS_pinvoke.HPS_TransformMaskControl_UnsetModellingMatrixTranslation(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskControl UnsetModellingMatrixOffset()
    {
      HPS_pinvoke.HPS_TransformMaskControl_UnsetModellingMatrixOffset(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskControl UnsetModellingMatrixEverything()
    {
      HPS_pinvoke.HPS_TransformMaskControl_UnsetModellingMatrixEverything(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskControl UnsetEverything()
    {
      HPS_pinvoke.HPS_TransformMaskControl_UnsetEverything(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Returns the bool that the native call produces and passes out_state straight to the same
    /// call to be filled. The wrapper adds only the pending-exception check between the two.
    /// </summary>
    public bool ShowCameraRotation(out bool out_state)
    {
      bool retValue = HPS_pinvoke.HPS_TransformMaskControl_ShowCameraRotation(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    public bool ShowCameraScale(out bool out_state)
    {
      bool retValue = HPS_pinvoke.HPS_TransformMaskControl_ShowCameraScale(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    public bool ShowCameraTranslation(out bool out_state)
    {
      bool retValue = HPS_pinvoke.HPS_TransformMaskControl_ShowCameraTranslation(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    public bool ShowCameraPerspectiveScale(out bool out_state)
    {
      bool retValue = HPS_pinvoke.HPS_TransformMaskControl_ShowCameraPerspectiveScale(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    /// <summary>
    /// Same getter pattern as the other Show methods. A pending native error is thrown before
    /// retValue can be returned.
    /// </summary>
    public bool ShowCameraProjection(out bool out_state)
    {
      bool retValue = HPS_pinvoke.HPS_TransformMaskControl_ShowCameraProjection(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    public bool ShowCameraOffset(out bool out_state)
    {
      bool retValue = HPS_pinvoke.HPS_TransformMaskControl_ShowCameraOffset(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    public bool ShowCameraNearLimit(out bool out_state)
    {
      bool retValue = HPS_pinvoke.HPS_TransformMaskControl_ShowCameraNearLimit(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    /// <summary>
    /// The modelling-matrix getters mirror the camera getters. The camera group has
    /// perspective-scale, projection and near-limit parts that have no modelling-matrix counterpart
    /// here.
    /// </summary>
    public bool ShowModellingMatrixRotation(out bool out_state)
    {
      bool retValue = HPS_pinvoke.HPS_TransformMaskControl_ShowModellingMatrixRotation(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    public bool ShowModellingMatrixScale(out bool out_state)
    {
      bool retValue = HPS_pinvoke.HPS_TransformMaskControl_ShowModellingMatrixScale(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    public bool ShowModellingMatrixTranslation(out bool out_state)
    {
      bool retValue = HPS_pinvoke.HPS_TransformMaskControl_ShowModellingMatrixTranslation(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    /// <summary>
    /// Reading the whole mask from a control means calling each Show method in turn, with one
    /// native call per part.
    /// </summary>
    public bool ShowModellingMatrixOffset(out bool out_state)
    {
      bool retValue = HPS_pinvoke.HPS_TransformMaskControl_ShowModellingMatrixOffset(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    #endregion
  }
}
