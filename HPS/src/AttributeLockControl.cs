/*
 * Exposes the lock settings of one segment as a managed control, forwarding every call to a native
 * control object bound to that segment. Setters for locks and for subsegment lock overrides come
 * in single-type, stateless and array forms, and each returns this control so calls can chain; the
 * unset and show methods mirror them. Every method makes one native call and then checks the
 * pending-exception flag, throwing whatever the native side recorded. Array arguments are pinned
 * for the length of the native call. Array results arrive as native arrays, which are wrapped,
 * read into managed out arrays and released before the method returns.
 */
using System;
using System.Runtime.InteropServices;

using HPS;
using HPS.hps;


namespace HPS {
/// <summary>
/// The <see cref="HPS.AttributeLockControl"/> provides control over
/// <see cref="HPS.AttributeLock"/>s.
///
/// See also <see cref="HPS.AttributeLock"/>.
/// </summary>
public class AttributeLockControl : Control {
  /// <summary>
  /// Used when a native pointer already exists. It passes the pointer and the ownership flag to the
  /// base wrapper unchanged, and the public constructors call it with a zero, non-owning handle
  /// before binding their own.
  /// </summary>
  internal AttributeLockControl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  /// <summary>
  /// Used for internal C interoperability.
  /// **It is not recommended to use these methods directly.**
  /// </summary>
  protected internal override void deleteCptr() {
    // Overrides the base delete, so disposal, which calls deleteCptr virtually, runs the native
    // delete for an attribute lock control rather than the base control's.
    HPS_pinvoke.HPS_AttributeLockControl_delete(cptr);
  }
  //Destructor only useful if this is not derived
  ~AttributeLockControl() {
    Dispose();
  }
  /// <summary>
  /// **Do not explicitly call Finalize, use dispose.**
  /// The destructor will deallocate the peer memory for the control.  This will also
  /// call Dispose in the control's superclass.  If the flushes flag was set to true when
  /// the control was created,  the destructor will also call Flush.  The Flush
  /// must be performed before the destructor's call to dispose the peer so care must be
  /// taken to create a control that doesn't flush during auto deletion in languages like C#
  /// that call the finalizer non deterministically.
  /// </summary>
  public override void Dispose() {
    // Releases this control's native object, then clears the handle it shares with the base class.
    // By the time base.Dispose runs, the handle is already zero and no longer marked as owned.
    lock(this) {
      if(cptr.Handle != IntPtr.Zero) {
        if(cMemOwn) {
          cMemOwn = false;
          // Ownership is dropped before the delete, so a second Dispose call never repeats it.
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // This runs inside the lock and after the handle is cleared, so the base class always sees
      // the control as already released.
      base.Dispose();
    }
  }
  /// <summary>
  /// The <see cref="HPS.AttributeLockControl"/> constructor.
  /// </summary>
  /// <param name="in_seg">The <see cref="HPS.Control"/>'s segment key.</param>
  public AttributeLockControl(SegmentKey in_seg) : this(IntPtr.Zero, false) {
    // Both sides are compared as Key, so the equality that Key defines decides whether the segment
    // counts as null. A null segment leaves an empty, non-owning control whose later calls pass a
    // null pointer to native code.
    if((Key)in_seg == (Key)null)
      return;
    // The native constructor builds a control bound to the segment, and rebind then makes this
    // wrapper its owner.
    IntPtr ret = HPS_pinvoke.HPS_AttributeLockControl_AttributeLockControl_0(Object.getCPtr(in_seg));
    rebind(ret, true);
    // The check runs only after rebind, so a returned control is already owned and is released by
    // finalization if this throws.
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

  }

  /// <summary>
  /// The <see cref="HPS.AttributeLockControl"/> constructor.
  /// </summary>
  /// <param name="in_that">The <see cref="HPS.AttributeLockControl"/> object to copy.</param>
  public AttributeLockControl(AttributeLockControl in_that) : this(IntPtr.Zero, false) {
    if(in_that == null)
      return;
    // Copies the other control's native object through getCPtr without taking ownership. This
    // wrapper owns the returned pointer, and the source keeps owning its own.
    IntPtr ret = HPS_pinvoke.HPS_AttributeLockControl_AttributeLockControl_1(Object.getCPtr(in_that));
    rebind(ret, true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

  }

  /// <summary>
  /// The <see cref="HPS.AttributeLockControl.Type"/> method returns the concrete type of
  /// the <see cref="HPS.AttributeLockControl"/> object.
  /// </summary>
  /// <returns>The <see cref="HPS.AttributeLockControl.Type"/>.</returns>
  public override Type Type() {
    // Asks the native object for its concrete type. The pending check runs before the value is
    // returned, so a failed query throws instead of returning a meaningless type.
    Type ret = HPS_pinvoke.HPS_AttributeLockControl_Type(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    return ret;
  }

  /// <summary>
  /// The <see cref="HPS.AttributeLockControl.ObjectType"/> method returns the type of the
  /// <see cref="HPS.AttributeLockControl"/> object.
  /// </summary>
  /// <returns>The <see cref="HPS.AttributeLockControl.ObjectType"/>.</returns>
  public override Type ObjectType() {
    // Reports this class's kind of object from the native side. Code such as the kit's Show
    // compares it with Type() to decide whether a wrapper must be replaced by one of the concrete
    // type.
    Type ret = HPS_pinvoke.HPS_AttributeLockControl_ObjectType(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    return ret;
  }

  /// <summary>
  /// Sets the activation state of an attribute lock.
  /// </summary>
  /// <param name="in_type">Lock type. (see <see cref="HPS.AttributeLock.Type"/>)</param>
  /// <param name="in_state">State to set.</param>
  /// <remarks>
  /// It is possible to lock all attributes of a certain type by locking
  /// <see cref='HPS.AttributeLock.Type.Everything' />. In this case, unlocking one of these
  /// types is not permitted.
  ///
  /// Attribute locks are resolved as they are encountered in an Optimization::Execute.
  /// The analysis of this system automatically walks up the model tree to locate
  /// locks. This means that setting a lock on a parent will be found by one of its
  /// subsegments. Conversley, this also means that setting a lock on a child segment will
  /// *not* be found by its parent during an optimization. This is done to allow for
  /// attribute snapshot capability.
  ///
  /// There are times when setting an attribute while it is organically "locked" is the
  /// desired behavior. For these times, see
  /// <see cref="HPS.Conditions.SegmentReplacement"/>.
  /// </remarks>
  public AttributeLockControl SetLock(AttributeLock.Type in_type, bool in_state) {
    // Sends the type and state as given to the native control. The stateless overload below leaves
    // the state to the native call.
    HPS_pinvoke.HPS_AttributeLockControl_SetLock_0_0(cptr, in_type, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    // Returning this lets calls chain, as in control.SetLock(a).SetSubsegmentLockOverride(b). If
    // the native call failed, the throw above means nothing is returned.
    return this;
  }

  /// <summary>
  /// Sets an attribute lock.
  /// </summary>
  /// <param name="in_type">Lock type. (see <see cref="HPS.AttributeLock.Type"/>)</param>
  /// <remarks>
  /// It is possible to lock all attributes of a certain type by locking
  /// <see cref='HPS.AttributeLock.Type.Everything' />. In this case, unlocking one of these
  /// types is not permitted.
  ///
  /// Attribute locks are resolved as they are encountered in an Optimization::Execute.
  /// The analysis of this system automatically walks up the model tree to locate
  /// locks. This means that setting a lock on a parent will be found by one of its
  /// subsegments. Conversley, this also means that setting a lock on a child segment will
  /// *not* be found by its parent during an optimization. This is done to allow for
  /// attribute snapshot capability.
  ///
  /// There are times when setting an attribute while it is organically "locked" is the
  /// desired behavior. For these times, see
  /// <see cref="HPS.Conditions.SegmentReplacement"/>.
  /// </remarks>
  public AttributeLockControl SetLock(AttributeLock.Type in_type) {
    HPS_pinvoke.HPS_AttributeLockControl_SetLock_0_1(cptr, in_type);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    return this;
  }

  /// <summary>
  /// Sets the activation state for a list of attribute locks.
  /// </summary>
  /// <param name="in_types">The list of types to set for <code>in_states</code>.</param>
  /// <param name="in_states">The state to set for each type.</param>
  /// <remarks>
  /// The arrays are index matched.  Additionally, <code>in_types</code> and
  /// <code>in_states</code> must be the same size.
  ///
  /// It is possible to lock all attributes of a certain type by locking
  /// <see cref='HPS.AttributeLock.Type.Everything' />. In this case, unlocking one of these
  /// types is not permitted.
  ///
  /// Attribute locks are resolved as they are encountered in an Optimization::Execute.
  /// The analysis of this system automatically walks up the model tree to locate
  /// locks. This means that setting a lock on a parent will be found by one of its
  /// subsegments. Conversley, this also means that setting a lock on a child segment will
  /// *not* be found by its parent during an optimization. This is done to allow for
  /// attribute snapshot capability.
  ///
  /// There are times when setting an attribute while it is organically "locked" is the
  /// desired behavior. For these times, see
  /// <see cref="HPS.Conditions.SegmentReplacement"/>.
  /// </remarks>
  public AttributeLockControl SetLock(AttributeLock.Type[] in_types, bool[] in_states) {
    // unsafe and fixed pin both managed arrays, so the garbage collector cannot move them while
    // native code reads through the raw pointers. The pins end when the block exits, including
    // when the pending exception is thrown inside it.
    unsafe {
      // For an empty array, fixed yields a null pointer and a length of 0 is sent. A null array
      // also yields a null pointer, but in_types.Length then throws NullReferenceException before
      // the native call.
      fixed (AttributeLock.Type* in_typesPtr = in_types)
      fixed (bool* in_statesPtr = in_states)
      {
        // Both lengths are sent and no mismatch check is made here, so the native side is what
        // sees arrays of different sizes. The pairing is by index: with types {Camera,
        // Selectability} and states {true, false}, Camera gets true and Selectability gets false.
        HPS_pinvoke.HPS_AttributeLockControl_SetLock_1(cptr, (IntPtr)in_typesPtr, in_types.Length, (IntPtr)in_statesPtr, in_states.Length);
        if(HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }

      }
    }
    return this;
  }

  /// <summary>
  /// Sets the override activation state of an attribute lock.
  /// </summary>
  /// <param name="in_type">The lock type. (see <see cref="HPS.AttributeLock.Type"/>)</param>
  /// <param name="in_state">The override state to set.</param>
  /// <remarks>
  /// Useful for when an entire sub segment needs to have the same lock behavior, but one
  /// of its subsegments needs to have an opposite behavior.
  /// </remarks>
  public AttributeLockControl SetSubsegmentLockOverride(AttributeLock.Type in_type, bool in_state) {
    // Records an override for subsegments rather than a lock on this segment. It uses the same
    // lock types and states as SetLock but its own native call, and ShowSubsegmentLockOverride
    // reads the result back.
    HPS_pinvoke.HPS_AttributeLockControl_SetSubsegmentLockOverride_0_0(cptr, in_type, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    return this;
  }

  /// <summary>
  /// Sets the override lock for an attribute.
  /// </summary>
  /// <param name="in_type">The lock type. (see <see cref="HPS.AttributeLock.Type"/>)</param>
  /// <remarks>
  /// Useful for when an entire sub segment needs to have the same lock behavior, but one
  /// of its subsegments needs to have an opposite behavior.
  /// </remarks>
  public AttributeLockControl SetSubsegmentLockOverride(AttributeLock.Type in_type) {
    HPS_pinvoke.HPS_AttributeLockControl_SetSubsegmentLockOverride_0_1(cptr, in_type);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    return this;
  }

  /// <summary>
  /// Sets the override activation state for a list of attribute locks.
  /// </summary>
  /// <param name="in_types">The list of types to set for <code>in_states</code>.</param>
  /// <param name="in_states">The override state to set for each type.</param>
  /// <remarks>
  /// The arrays are index matched.  Additionally, <code>in_types</code> and
  /// <code>in_states</code> must be the same size.
  /// </remarks>
  public AttributeLockControl SetSubsegmentLockOverride(AttributeLock.Type[] in_types, bool[] in_states) {
    unsafe {
      fixed (AttributeLock.Type* in_typesPtr = in_types)
      fixed (bool* in_statesPtr = in_states)
      {
        // Uses the same pinning and index-matched pairing as the array form of SetLock, sent to
        // the override call instead.
        HPS_pinvoke.HPS_AttributeLockControl_SetSubsegmentLockOverride_1(cptr, (IntPtr)in_typesPtr, in_types.Length, (IntPtr)in_statesPtr, in_states.Length);
        if(HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }

      }
    }
    return this;
  }

  /// <summary>
  /// Clears the specified locks.
  /// </summary>
  /// <param name="in_type">Lock type. (see <see cref="HPS.AttributeLock.Type"/>)</param>
  /// <remarks>
  /// If one of these locks is already assigned, then the existing lock state is
  /// cleared.  If the lock was not assigned, no harm is done by issuing an unassign.
  ///
  /// It is possible to lock all attributes of a certain type by locking
  /// <see cref='HPS.AttributeLock.Type.Everything' />. In this case, unlocking one of these
  /// types is not permitted.
  ///
  /// Attribute locks are resolved as they are encountered in an Optimization::Execute.
  /// The analysis of this system automatically walks up the model tree to locate
  /// locks. This means that setting a lock on a parent will be found by one of its
  /// subsegments. Conversley, this also means that setting a lock on a child segment will
  /// *not* be found by its parent during an optimization. This is done to allow for
  /// attribute snapshot capability.
  ///
  /// There are times when setting an attribute while it is organically "locked" is the
  /// desired behavior. For these times, see
  /// <see cref="HPS.Conditions.SegmentReplacement"/>.
  /// </remarks>
  public AttributeLockControl UnsetLock(AttributeLock.Type in_type) {
    // Clears through the lock-specific native call. Overrides have their own unset methods, and
    // UnsetEverything covers both kinds of setting.
    HPS_pinvoke.HPS_AttributeLockControl_UnsetLock_0_0(cptr, in_type);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    return this;
  }

  /// <summary>
  /// Unsets queued attribute locks.
  /// </summary>
  /// <remarks>
  /// If any of these locks have already been assigned, then the assignment will be
  /// cleared.  If the lock is not assigned, no harm is done by issuing an unassign.
  ///
  /// It is possible to lock all attributes of a certain type by locking
  /// <see cref='HPS.AttributeLock.Type.Everything' />. In this case, unlocking any of these
  /// types is not permitted.
  ///
  /// Attribute locks are resolved as they are encountered in an Optimization::Execute.
  /// The analysis of this system automatically walks up the model tree to locate
  /// locks. This means that setting a lock on a parent will be found by one of its
  /// subsegments. Conversley, this also means that setting a lock on a child segment will
  /// *not* be found by its parent during an optimization. This is done to allow for
  /// attribute snapshot capability.
  ///
  /// There are times when setting an attribute while it is organically "locked" is the
  /// desired behavior. For these times, see
  /// <see cref="HPS.Conditions.SegmentReplacement"/>.
  /// </remarks>
  public AttributeLockControl UnsetLock() {
    // With no argument, the native call clears every queued lock at once, the bulk form of the
    // single-type overload.
    HPS_pinvoke.HPS_AttributeLockControl_UnsetLock_0_1(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    return this;
  }

  /// <summary>
  /// Clears a list of locks.
  /// </summary>
  /// <param name="in_types">The list of types to unset.</param>
  /// <remarks>
  /// It is possible to lock all attributes of a certain type by locking
  /// <see cref='HPS.AttributeLock.Type.Everything' />. In this case, unlocking one of these
  /// types is not permitted.
  ///
  /// Attribute locks are resolved as they are encountered in an Optimization::Execute.
  /// The analysis of this system automatically walks up the model tree to locate
  /// locks. This means that setting a lock on a parent will be found by one of its
  /// subsegments. Conversley, this also means that setting a lock on a child segment will
  /// *not* be found by its parent during an optimization. This is done to allow for
  /// attribute snapshot capability.
  ///
  /// There are times when setting an attribute while it is organically "locked" is the
  /// desired behavior. For these times, see
  /// <see cref="HPS.Conditions.SegmentReplacement"/>.
  /// </remarks>
  public AttributeLockControl UnsetLock(AttributeLock.Type[] in_types) {
    unsafe {
      fixed (AttributeLock.Type* in_typesPtr = in_types)
      {
        // Only the types are pinned and sent, with their count. An empty array sends a null
        // pointer and 0, and a null array throws at in_types.Length.
        HPS_pinvoke.HPS_AttributeLockControl_UnsetLock_1(cptr, (IntPtr)in_typesPtr, in_types.Length);
        if(HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }

      }
    }
    return this;
  }

  /// <summary>
  /// Unsets specified subsegment lock overrides from the queue. 
  /// </summary>
  /// <param name="in_type">The specific lock type to unset; by default, this is set to Everything.</param>
  /// <remarks>
  /// If any specified locks have previously assigned override values, the assignment is
  /// cleared. If a lock is not assigned, attempting to unassign it will have no effect.
  /// 
  /// Use of the Everything lock type is contextual; it is recognized exclusively with other lock types 
  /// that share the same object classification within the segment.
  /// </remarks>
  public AttributeLockControl UnsetSubsegmentLockOverride(AttributeLock.Type in_type) {
    // Mirrors the single-type UnsetLock, but for the override setting.
    HPS_pinvoke.HPS_AttributeLockControl_UnsetSubsegmentLockOverride_0_0(cptr, in_type);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    return this;
  }

  /// <summary>
  /// Unsets queued attribute lock overrides.
  /// </summary>
  /// <remarks>
  /// If any of these locks have already been assigned, then the assignment will be
  /// cleared. If the lock is not assigned, no harm is done by issuing an unassign.
  /// </remarks>
  public AttributeLockControl UnsetSubsegmentLockOverride() {
    HPS_pinvoke.HPS_AttributeLockControl_UnsetSubsegmentLockOverride_0_1(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    return this;
  }

  /// <summary>
  /// Clears a list of lock overrides.
  /// </summary>
  /// <param name="in_types">The list of types to unset.</param>
  public AttributeLockControl UnsetSubsegmentLockOverride(AttributeLock.Type[] in_types) {
    unsafe {
      fixed (AttributeLock.Type* in_typesPtr = in_types)
      {
        HPS_pinvoke.HPS_AttributeLockControl_UnsetSubsegmentLockOverride_1(cptr, (IntPtr)in_typesPtr, in_types.Length);
        if(HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }

      }
    }
    return this;
  }

  /// <summary>
  /// Clears all locks and overrides.
  /// </summary>
  public AttributeLockControl UnsetEverything() {
    // One native call clears both locks and overrides, so no separate UnsetLock or
    // UnsetSubsegmentLockOverride call is needed first.
    HPS_pinvoke.HPS_AttributeLockControl_UnsetEverything(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    return this;
  }

  /// <summary>
  /// Retrieves the lock state of a specified type from the queue.
  /// </summary>
  /// <param name="in_type">Lock type. </param>
  /// <param name="out_state">Queued lock state.</param>
  /// <remarks>
  /// If multiple instances of the specified lock type are queued, the last instance will display its lock state.
  /// </remarks>
  /// <returns>True if the lock is queued, otherwise false.</returns>
  public bool ShowLock(AttributeLock.Type in_type, out bool out_state) {
    // The result says whether a lock of that type is queued, and the native call writes out_state
    // directly through the out parameter. Check the result before relying on out_state.
    bool ret = HPS_pinvoke.HPS_AttributeLockControl_ShowLock_0(cptr, in_type, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    return ret;
  }

  /// <summary>
  /// Returns the types and states of all queued attribute locks.
  /// </summary>
  /// <param name="out_types">Array of attribute lock types.</param>
  /// <param name="out_states">Array of lock states, index-matched by a lock type found in the index matched array of <code>out_types</code>.</param>
  /// <remarks>
  /// Ensure that locks that have been queued above are flushed prior to using this method in order to reflect their values.
  /// </remarks>
  /// <returns>True if the queue of locks is not empty, otherwise false.</returns>
  public bool ShowLock(out AttributeLock.Type[] out_types, out bool[] out_states) {
    bool ret;
    IntPtr out_typesPtr;
    IntPtr out_statesPtr;
    // The native call hands back two native arrays as raw pointers, and this method must release
    // them. The pending exception is checked before they are wrapped.
    ret = HPS_pinvoke.HPS_AttributeLockControl_ShowLock_1(cptr, out out_typesPtr, out out_statesPtr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    // Wrapping with ownership true makes the array wrapper responsible for the native buffer.
    // ShowArray fills out_types from it, and Dispose then releases the buffer immediately instead
    // of waiting for finalization.
    HPS.AttributeLockTypeArray out_typesArr = new HPS.AttributeLockTypeArray(out_typesPtr, true);
    out_typesArr.ShowArray(out out_types);
    out_typesArr.Dispose();
    // States are handled the same way, so out_states[i] is the state of out_types[i].
    HPS.BoolArray out_statesArr = new HPS.BoolArray(out_statesPtr, true);
    out_statesArr.ShowArray(out out_states);
    out_statesArr.Dispose();
    // ret reports whether anything was queued. Once the native call succeeds, the out arrays are
    // assigned either way.
    return ret;
  }

  /// <summary>
  /// Retrieves the override state of a specified type from the queue.
  /// </summary>
  /// <param name="in_type">Lock type. </param>
  /// <param name="out_state">Queued override state.</param>
  /// <remarks>
  /// If multiple instances of the specified lock type are queued, the last instance will display its lock state.
  /// </remarks>
  /// <returns>True if the lock is queued, otherwise false.</returns>
  public bool ShowSubsegmentLockOverride(AttributeLock.Type in_type, out bool out_state) {
    // Works like the single-type ShowLock, but reads the subsegment override setting.
    bool ret = HPS_pinvoke.HPS_AttributeLockControl_ShowSubsegmentLockOverride_0(cptr, in_type, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    return ret;
  }

  /// <summary>
  /// Returns the types and states of all queued attribute lock overrides.
  /// </summary>
  /// <param name="out_types">Array of attribute lock types.</param>
  /// <param name="out_states">Array of lock override states, index-matched by a lock type found in the index matched array of <code>out_types</code>.</param>
  /// <remarks>
  /// Ensure that locks that have been queued above are flushed prior to using this method in order to reflect their values.
  /// </remarks>
  /// <returns>True if the queue of attribute lock overrides is not empty, otherwise false.</returns>
  public bool ShowSubsegmentLockOverride(out AttributeLock.Type[] out_types, out bool[] out_states) {
    bool ret;
    IntPtr out_typesPtr;
    IntPtr out_statesPtr;
    // Follows the same wrap, read and dispose sequence as the array form of ShowLock, applied to
    // the override setting.
    ret = HPS_pinvoke.HPS_AttributeLockControl_ShowSubsegmentLockOverride_1(cptr, out out_typesPtr, out out_statesPtr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    HPS.AttributeLockTypeArray out_typesArr = new HPS.AttributeLockTypeArray(out_typesPtr, true);
    out_typesArr.ShowArray(out out_types);
    out_typesArr.Dispose();
    HPS.BoolArray out_statesArr = new HPS.BoolArray(out_statesPtr, true);
    out_statesArr.ShowArray(out out_states);
    out_statesArr.Dispose();
    return ret;
  }
}
}
