/*
 * Wraps a native transform-mask kit that has no segment argument, so a mask can be built up on its
 * own, compared with another kit, passed to Set or read back. As with the control, each member
 * forwards to HPS_pinvoke on cptr and rethrows any pending native exception right after the call.
 * Setters and unsetters chain by returning this. GetDefault, the constructors and Show each
 * produce a wrapper that owns its own native pointer. Equality is decided by the native Equals,
 * while the hash code mixes ObjectType(). Dispose or the finalizer frees native memory only when
 * this wrapper owns it.
 */
namespace HPS
{
  /// <summary>
  /// Like the control, declares no fields: the mask lives entirely in the native object behind
  /// cptr.
  /// </summary>
  public class TransformMaskKit : Kit
  {
    /// <summary>
    /// GetDefault calls this directly with ownership true, while the public constructors pass zero
    /// and false and attach the real pointer afterwards through rebind.
    /// </summary>
    internal TransformMaskKit(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) 
    {
    }

    /// <summary>
    /// Reached only through Dispose once cMemOwn has been cleared, so a given native kit is deleted
    /// at most once by this wrapper.
    /// </summary>
    protected internal override void deleteCptr()
    {
      HPS_pinvoke.HPS_TransformMaskKit_delete(cptr);
    }

    /// <summary>
    /// Finalization funnels into Dispose, which handles an already-zero handle without calling the
    /// native delete.
    /// </summary>
    ~TransformMaskKit()
    {
      Dispose();
    }

    public override void Dispose()
    {
      // Serialises concurrent Dispose calls on this wrapper, so two of them cannot both pass the
      // handle check and delete the kit twice.
      lock(this)
      {
        if(cptr.Handle != System.IntPtr.Zero)
        {
          if(cMemOwn)
          {
            // Ownership is dropped before deleting, so a repeated Dispose sees cMemOwn false and,
            // after the handle is zeroed, skips the whole block.
            cMemOwn = false;
            deleteCptr();
          }
          // Zeroing the handle even for non-owning wrappers means later calls pass a zero handle
          // instead of a pointer to a deleted kit.
          cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    #region Constructors

    /// <summary>
    /// Has no input to check: it always asks the native side for a fresh kit and attaches it with
    /// ownership true.
    /// </summary>
    public TransformMaskKit() : this(System.IntPtr.Zero, false)
    {
      System.IntPtr cPtr = HPS_pinvoke.HPS_TransformMaskKit_TransformMaskKit_0();
      rebind(cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    public TransformMaskKit(TransformMaskKit in_kit) : this(System.IntPtr.Zero, false)
    {
      // This comparison binds to this class's operator==, whose reference check returns true for a
      // null in_kit. No native call is made, and the handle stays zero.
      if(in_kit == (TransformMaskKit)null) return;
      System.IntPtr cPtr = HPS_pinvoke.HPS_TransformMaskKit_TransformMaskKit_1(Object.getCPtr(in_kit, false));
      rebind(cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    #endregion

    #region HPSObject Virtuals

    /// <summary>
    /// Only ObjectType is overridden here, while Type comes from the base class. Show compares the
    /// two on its result.
    /// </summary>
    public override HPS.Type ObjectType()
    {
      HPS.Type retValue = HPS_pinvoke.HPS_TransformMaskKit_ObjectType(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Built through the internal constructor with ownership true, so the returned kit frees its
    /// native object on Dispose. The pending check runs after the wrapper already exists.
    /// </summary>
    public static TransformMaskKit GetDefault()
    {
      TransformMaskKit retValue = new TransformMaskKit(HPS_pinvoke.HPS_TransformMaskKit_GetDefault(), true);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    /// <summary>
    /// Passes both handles to the native Set. Because it returns void, it cannot sit inside a chain
    /// of the setters below.
    /// </summary>
    public void Set(TransformMaskKit in_kit)
    {
      HPS_pinvoke.HPS_TransformMaskKit_Set(cptr, Object.getCPtr(in_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    public void Show(out TransformMaskKit out_kit)
    {
      // A new owned kit is created first so the native Show has a live object to write into.
      // Whatever the caller's variable held before is not reused.
      out_kit = new TransformMaskKit();
      HPS_pinvoke.HPS_TransformMaskKit_Show(cptr, Object.getCPtr(out_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      // When Type and ObjectType differ, the result is replaced by what
      // HPSInternalTypeCast.castObject returns, cast back to TransformMaskKit. When they match,
      // the plain wrapper from the line above is kept.
      if (!(out_kit.Type() == out_kit.ObjectType())) out_kit = (TransformMaskKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
    }

    /// <summary>
    /// The emptiness test is made natively; the wrapper only forwards it and rethrows.
    /// </summary>
    public override bool Empty()
    {
      bool retValue = HPS_pinvoke.HPS_TransformMaskKit_Empty(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    #endregion

    #region Equals

    /// <summary>
    /// A null or non-kit argument returns false without a native call. Any other value goes on to
    /// the typed Equals below.
    /// </summary>
    public override bool Equals(object obj)
    {
      if(obj == null)
        return false;
      // as yields null for other types, and the object cast keeps the null test away from the
      // overloaded operator==.
      TransformMaskKit ptr = obj as TransformMaskKit;
      if((object)ptr == null)
        return false;
      return Equals((TransformMaskKit)ptr);
    }

    /// <summary>
    /// Reference identity comes first, so a == a and null == null are true without native code. One
    /// null side gives false; otherwise the native Equals decides.
    /// </summary>
    public static bool operator==(TransformMaskKit a, TransformMaskKit b)
    {
      if((object)a == (object)b) return true;
      if((object)a == null || (object)b == null) return false;
      return a.Equals(b);
    }

    /// <summary>
    /// Defined as the exact negation of operator==, so the two can never disagree.
    /// </summary>
    public static bool operator!=(TransformMaskKit a, TransformMaskKit b)
    {
      return !(a == b);
    }

    public override int GetHashCode()
    {
      // Starts from ObjectType() rather than from any value read through the Show methods.
      int hash = ObjectType().GetHashCode();
      // The mixing below uses C#'s default unchecked int arithmetic, so shifts and the multiply
      // wrap modulo 2^32. Traced from a starting hash of 1: 1^61^0 = 60, 60+480 = 540, 540^33
      // = 573, 573*668265261 wraps to 663905209, and 663905209^20260 = 663891101.
      hash  = hash ^ 61 ^ (hash >> 16);
      hash += hash << 3;
      hash ^= hash >> 4;
      hash *= 668265261;
      hash ^= hash >> 15;
      return hash;
    }

    /// <summary>
    /// Both handles go to the native comparison. The result is returned only after the
    /// pending-exception check.
    /// </summary>
    public bool Equals(TransformMaskKit in_kit)
    {
      bool retValue = HPS_pinvoke.HPS_TransformMaskKit_Equals(cptr, Object.getCPtr(in_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Kit setters follow the control's pattern: native call, pending check, return this. For
    /// example, kit.SetCameraEverything(true).UnsetCameraNearLimit() makes two native calls in
    /// order.
    /// </summary>
    public TransformMaskKit SetCameraRotation(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskKit_SetCameraRotation(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskKit SetCameraScale(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskKit_SetCameraScale(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskKit SetCameraTranslation(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskKit_SetCameraTranslation(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskKit SetCameraPerspectiveScale(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskKit_SetCameraPerspectiveScale(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskKit SetCameraProjection(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskKit_SetCameraProjection(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskKit SetCameraOffset(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskKit_SetCameraOffset(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Forwards in_state unchanged and does no managed range or consistency check against other
    /// parts.
    /// </summary>
    public TransformMaskKit SetCameraNearLimit(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskKit_SetCameraNearLimit(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskKit SetModellingMatrixRotation(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskKit_SetModellingMatrixRotation(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskKit SetModellingMatrixScale(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskKit_SetModellingMatrixScale(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskKit SetModellingMatrixTranslation(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskKit_SetModellingMatrixTranslation(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Last per-part setter. The group setters that follow each make a single native call of their
    /// own.
    /// </summary>
    public TransformMaskKit SetModellingMatrixOffset(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskKit_SetModellingMatrixOffset(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskKit SetCameraEverything(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskKit_SetCameraEverything(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskKit SetModellingMatrixEverything(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskKit_SetModellingMatrixEverything(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Makes one native call with one state, independent of the group and per-part setters above.
    /// </summary>
    public TransformMaskKit SetEverything(bool in_state)
    {
      HPS_pinvoke.HPS_TransformMaskKit_SetEverything(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Kit unsetters take no argument and return this, so they can be mixed into the same chain as
    /// the setters.
    /// </summary>
    public TransformMaskKit UnsetCameraRotation()
    {
      HPS_pinvoke.HPS_TransformMaskKit_UnsetCameraRotation(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskKit UnsetCameraScale()
    {
      HPS_pinvoke.HPS_TransformMaskKit_UnsetCameraScale(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskKit UnsetCameraTranslation()
    {
      HPS_pinvoke.HPS_TransformMaskKit_UnsetCameraTranslation(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskKit UnsetCameraPerspectiveScale()
    {
      HPS_pinvoke.HPS_TransformMaskKit_UnsetCameraPerspectiveScale(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskKit UnsetCameraProjection()
    {
      HPS_pinvoke.HPS_TransformMaskKit_UnsetCameraProjection(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskKit UnsetCameraOffset()
    {
      HPS_pinvoke.HPS_TransformMaskKit_UnsetCameraOffset(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskKit UnsetCameraNearLimit()
    {
      HPS_pinvoke.HPS_TransformMaskKit_UnsetCameraNearLimit(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// A single native call for the camera group, not a loop over the camera unsetters above.
    /// </summary>
    public TransformMaskKit UnsetCameraEverything()
    {
      HPS_pinvoke.HPS_TransformMaskKit_UnsetCameraEverything(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskKit UnsetModellingMatrixRotation()
    {
      HPS_pinvoke.HPS_TransformMaskKit_UnsetModellingMatrixRotation(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskKit UnsetModellingMatrixScale()
    {
      HPS_pinvoke.HPS_TransformMaskKit_UnsetModellingMatrixScale(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskKit UnsetModellingMatrixTranslation()
    {
      HPS_pinvoke.HPS_TransformMaskKit_UnsetModellingMatrixTranslation(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskKit UnsetModellingMatrixOffset()
    {
      HPS_pinvoke.HPS_TransformMaskKit_UnsetModellingMatrixOffset(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public TransformMaskKit UnsetModellingMatrixEverything()
    {
      HPS_pinvoke.HPS_TransformMaskKit_UnsetModellingMatrixEverything(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Like SetEverything, this is its own native entry point and returns this for further
    /// chaining.
    /// </summary>
    public TransformMaskKit UnsetEverything()
    {
      HPS_pinvoke.HPS_TransformMaskKit_UnsetEverything(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Returns the native bool and passes out_state to the same native call to be filled. A pending
    /// native error throws before retValue is returned.
    /// </summary>
    public bool ShowCameraRotation(out bool out_state)
    {
      bool retValue = HPS_pinvoke.HPS_TransformMaskKit_ShowCameraRotation(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    public bool ShowCameraScale(out bool out_state)
    {
      bool retValue = HPS_pinvoke.HPS_TransformMaskKit_ShowCameraScale(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    public bool ShowCameraTranslation(out bool out_state)
    {
      bool retValue = HPS_pinvoke.HPS_TransformMaskKit_ShowCameraTranslation(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    public bool ShowCameraPerspectiveScale(out bool out_state)
    {
      bool retValue = HPS_pinvoke.HPS_TransformMaskKit_ShowCameraPerspectiveScale(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    /// <summary>
    /// Same getter shape as the other Show methods, reading from this kit's native object rather
    /// than from any segment.
    /// </summary>
    public bool ShowCameraProjection(out bool out_state)
    {
      bool retValue = HPS_pinvoke.HPS_TransformMaskKit_ShowCameraProjection(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    public bool ShowCameraOffset(out bool out_state)
    {
      bool retValue = HPS_pinvoke.HPS_TransformMaskKit_ShowCameraOffset(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    public bool ShowCameraNearLimit(out bool out_state)
    {
      bool retValue = HPS_pinvoke.HPS_TransformMaskKit_ShowCameraNearLimit(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    /// <summary>
    /// The modelling-matrix getters repeat the camera getter pattern, with no perspective-scale,
    /// projection or near-limit parts in this group.
    /// </summary>
    public bool ShowModellingMatrixRotation(out bool out_state)
    {
      bool retValue = HPS_pinvoke.HPS_TransformMaskKit_ShowModellingMatrixRotation(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    public bool ShowModellingMatrixScale(out bool out_state)
    {
      bool retValue = HPS_pinvoke.HPS_TransformMaskKit_ShowModellingMatrixScale(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    public bool ShowModellingMatrixTranslation(out bool out_state)
    {
      bool retValue = HPS_pinvoke.HPS_TransformMaskKit_ShowModellingMatrixTranslation(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    /// <summary>
    /// Reading a whole kit part by part takes one native call per Show method. Show(out
    /// TransformMaskKit) above copies the whole kit out in one call instead.
    /// </summary>
    public bool ShowModellingMatrixOffset(out bool out_state)
    {
      bool retValue = HPS_pinvoke.HPS_TransformMaskKit_ShowModellingMatrixOffset(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) 
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retValue;
    }

    #endregion
  }
}
