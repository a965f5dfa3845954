/*
 * Holds a set of lock and subsegment-override settings in a native kit object, which can be
 * created, copied, compared and queried without any segment being given. It offers the same set,
 * unset and show calls as the attribute lock control; each is forwarded to the native kit and
 * followed by the pending-exception check, and the setters return this kit so they chain.
 * Construction, GetDefault, Set and Show move whole kits across the native boundary, while
 * equality asks the native side to compare settings. Ownership of the native kit follows the same
 * cptr and cMemOwn rules as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

using HPS;
using HPS.hps;


namespace HPS {
/// <summary>
/// The <see cref="HPS.AttributeLockKit"/> provides a way of preventing modifications to segments
/// by locking their attributes.
/// </summary>
/// <remarks>
/// An attribute lock is useful in multiuser applications where there is a desire to
/// prevent changes to segments by multiple users.
/// </remarks>
public class AttributeLockKit : Kit {
  /// <summary>
  /// Wraps a pointer that already exists, as GetDefault does with the kit the native call returns.
  /// </summary>
  internal AttributeLockKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  /// <summary>
  /// Used for internal C interoperability.
  /// **It is not recommended to use these methods directly.**
  /// </summary>
  protected internal override void deleteCptr() {
    // Supplies this kit's native delete for the virtual call made in Dispose.
    HPS_pinvoke.HPS_AttributeLockKit_delete(cptr);
  }
  //Destructor only useful if this is not derived
  ~AttributeLockKit() {
    Dispose();
  }
  /// <summary>
  /// **Do not explicitly call Finalize, use dispose.**
  /// The AttributeLockKit destructor will deallocate the native peer of the object.
  /// This will also call Dispose in this Kit's superclass.
  ///
  /// See also <see cref="HPS.AttributeLockKit.Dispose" />, <see cref="HPS.Kit.Dispose" >.
  /// </summary>
  public override void Dispose() {
    // Frees this kit's native object under the lock and clears the shared handle before
    // base.Dispose, so the base finds the handle already zero and not owned.
    lock(this) {
      if(cptr.Handle != IntPtr.Zero) {
        if(cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// The <see cref="HPS.AttributeLockKit"/> constructor.
  /// </summary>
  public AttributeLockKit() : this(IntPtr.Zero, false) {
    // Creates a new native kit and takes ownership of it. Show also uses this constructor for its
    // output kit before the native side writes into it.
    IntPtr ret = HPS_pinvoke.HPS_AttributeLockKit_AttributeLockKit_0();
    rebind(ret, true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

  }

  /// <summary>
  /// The <see cref="HPS.AttributeLockKit"/> copy constructor.
  /// </summary>
  /// <param name="in_kit">The <see cref="HPS.AttributeLockKit"/> from which to default construct
  /// a new <see cref="HPS.AttributeLockKit"/>.</param>
  public AttributeLockKit(AttributeLockKit in_kit) : this(IntPtr.Zero, false) {
    // The casts route the comparison through this class's operator==. For a null in_kit, that
    // operator returns true from its reference checks without calling native code, so a null
    // source gives an empty, non-owning kit.
    if((AttributeLockKit)in_kit == (AttributeLockKit)null) 
      return;
    // Copies the source's settings into a new native kit owned by this wrapper, while the source
    // keeps its own.
    IntPtr ret = HPS_pinvoke.HPS_AttributeLockKit_AttributeLockKit_1(Object.getCPtr(in_kit));
    rebind(ret, true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  /// <summary>
  /// The <see cref="HPS.AttributeLockKit.ObjectType"/> method returns the type of
  /// the <see cref="HPS.AttributeLockKit"/> object.
  /// </summary>
  /// <returns>The <see cref="HPS.AttributeLockKit.ObjectType"/>.</returns>
  public override Type ObjectType() {
    // Reports this wrapper class's kind of object. Show compares it with the concrete Type() of a
    // returned kit.
    Type ret = HPS_pinvoke.HPS_AttributeLockKit_ObjectType(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    return ret;
  }

  /// <summary>
  /// Returns a version of the kit with all of its members at their default values.
  /// </summary>
  /// <returns>This kit with all of its members at their default values.</returns>
  public static AttributeLockKit GetDefault() {
    // The native call returns a new kit pointer, which is wrapped directly with ownership, so the
    // caller is responsible for disposing the returned kit. The wrapper exists before the pending
    // check, so on failure the pointer is still owned and is freed by finalization.
    AttributeLockKit ret = new AttributeLockKit(HPS_pinvoke.HPS_AttributeLockKit_GetDefault(), true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    return ret;
  }

  /// <summary>
  /// Assigns the given values to this kit.
  /// </summary>
  /// <param name="in_kit">The <see cref="HPS.AttributeLockKit"/> to copy values from.</param>
  public void Set(AttributeLockKit in_kit) {
    // Overwrites this kit's settings with those of in_kit. cptr and cMemOwn are not changed, so
    // this wrapper keeps the same native object and ownership.
    HPS_pinvoke.HPS_AttributeLockKit_Set(cptr, Object.getCPtr(in_kit));
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  /// <summary>
  /// Retrieves the current values for this kit.
  /// </summary>
  /// <param name="out_kit">The kit that is filled in with this kit's current values.</param>
  public void Show(out AttributeLockKit out_kit) {
    // A fresh owned kit is created first, because the native Show writes into an existing object
    // rather than returning one. The out parameter carries nothing in.
    out_kit = new AttributeLockKit();
    HPS_pinvoke.HPS_AttributeLockKit_Show(cptr, Object.getCPtr(out_kit));
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    // When the concrete type recorded in the native kit differs from this class's object type, the
    // wrapper is replaced by one that HPSInternalTypeCast builds, so the returned object matches
    // the kit's concrete type.
    if(out_kit.Type() != out_kit.ObjectType())
      out_kit = (HPS.AttributeLockKit)HPSInternalTypeCast.castObject(out_kit);
  }

  /// <summary>
  /// Indicates if this kit is empty.
  /// </summary>
  /// <returns>True if the kit is empty.</returns>
  /// <remarks>
  /// This is not affected by any settings of any top level object in the owning database.
  /// </remarks>
  public override bool Empty() {
    // Answered entirely by the native kit from its own settings.
    bool ret = HPS_pinvoke.HPS_AttributeLockKit_Empty(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    return ret;
  }

  /// <summary>
  /// Indicates if this <see cref="HPS.AttributeLockKit"/> is the same as the other
  /// <see cref="HPS.AttributeLockKit"/>.
  /// </summary>
  /// <returns>True if the kits hold the same settings.</returns>
  public override bool Equals(object obj) {
    // Null, and any object that is not an AttributeLockKit, compare unequal without a native call.
    // Otherwise the typed Equals below compares the settings natively.
    if(obj == null)
      return false;
    AttributeLockKit attributeLockKit = obj as AttributeLockKit;
    // The cast to object avoids this class's operator==, which itself calls Equals.
    if((object)attributeLockKit == null) return false;
    return Equals(attributeLockKit);
  }

  /// <summary>
  /// The same reference, including both null, gives true, and exactly one null gives false.
  /// Otherwise the kits' settings are compared natively. The object casts keep these checks from
  /// calling this operator recursively.
  /// </summary>
  public static bool operator==(AttributeLockKit a, AttributeLockKit b) {
    if((object)a == (object)b) return true;
    if ((object)a==null || (object)b==null) return false;
    return a.Equals(b);
  }

  /// <summary>
  /// Defined as the negation of ==, so the two operators can never disagree.
  /// </summary>
  public static bool operator !=(AttributeLockKit a, AttributeLockKit b) {
    return !(a == b);
  }

  /// <summary>
  /// Starts from the hash of ObjectType(), which kits that compare equal share, and scrambles its
  /// bits with shifts, xors and a multiply.
  /// </summary>
  public override int GetHashCode() {
    int x = ObjectType().GetHashCode();
    // Mixes the high half into the low half after an xor with 61. A starting value of 0 becomes
    // 61.
    x = (x ^ 61) ^ (x >> 16);
    // Adding x shifted left by 3 multiplies it by 9, so 61 becomes 549.
    x += x << 3;
    // Folds higher bits downward: 549 >> 4 is 34, and 549 ^ 34 is 519.
    x ^= x >> 4;
    // The product usually exceeds the int range, and with unchecked arithmetic only its low 32
    // bits are kept. Right shifts of the resulting negative values copy the sign bit.
    x *= 0x27d4eb2d;
    // A final shift and xor bring the multiplied high bits back into the low ones.
    x ^= x >> 15;
    return x;
  }

  /// <summary>
  /// Indicates if this <see cref="HPS.AttributeLockKit"/> is the same as the other
  /// <see cref="HPS.AttributeLockKit"/>.
  /// </summary>
  /// <returns>True if the kits hold the same settings.</returns>
  public bool Equals(AttributeLockKit in_kit) {
    // Compares the two kits' settings in native code. getCPtr supplies the other kit's handle
    // without taking its ownership.
    bool ret = HPS_pinvoke.HPS_AttributeLockKit_Equals(cptr, Object.getCPtr(in_kit));
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    return ret;
  }

  /// <summary>
  /// Sets the activation state of an attribute lock.
  /// </summary>
  /// <param name="in_type">The lock type. <see cref="HPS.AttributeLock.Type"/></param>
  /// <param name="in_state">The state to set.</param>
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
  public AttributeLockKit SetLock(AttributeLock.Type in_type, bool in_state) {
    // Writes into this kit's native settings only. Returning this allows chains such as new
    // AttributeLockKit().SetLock(t1).SetSubsegmentLockOverride(t2).
    HPS_pinvoke.HPS_AttributeLockKit_SetLock_0_0(cptr, in_type, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    return this;
  }

  /// <summary>
  /// Sets an attribute lock.
  /// </summary>
  /// <param name="in_type">The lock type. <see cref="HPS.AttributeLock.Type"/></param>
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
  public AttributeLockKit SetLock(AttributeLock.Type in_type) {
    // The stateless form leaves the state to the native call.
    HPS_pinvoke.HPS_AttributeLockKit_SetLock_0_1(cptr, in_type);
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
  public AttributeLockKit SetLock(AttributeLock.Type[] in_types, bool[] in_states) {
    // Pins both arrays for the native call, as the control's array setters do. Empty arrays pass a
    // null pointer with length 0, a null array throws at .Length, and element i of in_states is
    // the state for element i of in_types.
    unsafe {
      fixed (AttributeLock.Type* in_typesPtr = in_types)
      fixed (bool* in_statesPtr = in_states)
      {
        HPS_pinvoke.HPS_AttributeLockKit_SetLock_1(cptr, (IntPtr)in_typesPtr, in_types.Length, (IntPtr)in_statesPtr, in_states.Length);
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
  /// <param name="in_type">The lock type. <see cref="HPS.AttributeLock.Type"/></param>
  /// <param name="in_state">The state to set.</param>
  /// <remarks>
  /// Useful for when an entire sub segment needs to have the same lock behavior, but one
  /// of its subsegments needs to have an opposite behavior.
  /// </remarks>
  public AttributeLockKit SetSubsegmentLockOverride(AttributeLock.Type in_type, bool in_state) {
    // Stores an override setting in the kit, kept apart from the locks set above and read back by
    // ShowSubsegmentLockOverride.
    HPS_pinvoke.HPS_AttributeLockKit_SetSubsegmentLockOverride_0_0(cptr, in_type, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    return this;
  }

  /// <summary>
  /// Sets the override lock for an attribute.
  /// </summary>
  /// <param name="in_type">The lock type. <see cref="HPS.AttributeLock.Type"/></param>
  /// <remarks>
  /// Useful for when an entire sub segment needs to have the same lock behavior, but one
  /// of its subsegments needs to have an opposite behavior.
  /// </remarks>
  public AttributeLockKit SetSubsegmentLockOverride(AttributeLock.Type in_type) {
    HPS_pinvoke.HPS_AttributeLockKit_SetSubsegmentLockOverride_0_1(cptr, in_type);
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
  public AttributeLockKit SetSubsegmentLockOverride(AttributeLock.Type[] in_types, bool[] in_states) {
    unsafe {
      fixed (AttributeLock.Type* in_typesPtr = in_types)
      fixed (bool* in_statesPtr = in_states)
      {
        // Sends index-matched pairs to the override setting, with the same pinning rules as the
        // array form of SetLock.
        HPS_pinvoke.HPS_AttributeLockKit_SetSubsegmentLockOverride_1(cptr, (IntPtr)in_typesPtr, in_types.Length, (IntPtr)in_statesPtr, in_states.Length);
        if(HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }

      }
    }
    return this;
  }

  /// <summary>
  /// Clears the specified lock.
  /// </summary>
  /// <param name="in_type">The lock type. <see cref="HPS.AttributeLock.Type"/></param>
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
  public AttributeLockKit UnsetLock(AttributeLock.Type in_type) {
    // Calls the lock-only native unset. Overrides have their own unset methods.
    HPS_pinvoke.HPS_AttributeLockKit_UnsetLock_0_0(cptr, in_type);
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
  public AttributeLockKit UnsetLock() {
    // Clears every queued lock in the kit in one native call.
    HPS_pinvoke.HPS_AttributeLockKit_UnsetLock_0_1(cptr);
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
  public AttributeLockKit UnsetLock(AttributeLock.Type[] in_types) {
    unsafe {
      fixed (AttributeLock.Type* in_typesPtr = in_types)
      {
        // Sends only the types and their count, with the same null and empty array behaviour as
        // the setters.
        HPS_pinvoke.HPS_AttributeLockKit_UnsetLock_1(cptr, (IntPtr)in_typesPtr, in_types.Length);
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
  public AttributeLockKit UnsetSubsegmentLockOverride(AttributeLock.Type in_type) {
    // Mirrors the single-type UnsetLock, but for the override setting.
    HPS_pinvoke.HPS_AttributeLockKit_UnsetSubsegmentLockOverride_0_0(cptr, in_type);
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
  /// cleared.  If the lock is not assigned, no harm is done by issuing an unassign.
  /// </remarks>
  public AttributeLockKit UnsetSubsegmentLockOverride() {
    HPS_pinvoke.HPS_AttributeLockKit_UnsetSubsegmentLockOverride_0_1(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    return this;
  }

  /// <summary>
  /// Clears a list of lock overrides.
  /// </summary>
  /// <param name="in_types">The list of types to unset.</param>
  public AttributeLockKit UnsetSubsegmentLockOverride(AttributeLock.Type[] in_types) {
    unsafe {
      fixed (AttributeLock.Type* in_typesPtr = in_types)
      {
        HPS_pinvoke.HPS_AttributeLockKit_UnsetSubsegmentLockOverride_1(cptr, (IntPtr)in_typesPtr, in_types.Length);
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
  public AttributeLockKit UnsetEverything() {
    // Resets both the locks and the overrides in one native call.
    HPS_pinvoke.HPS_AttributeLockKit_UnsetEverything(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    return this;
  }

  /// <summary>
  /// Retrieves the lock state of a specified type from the queue if available.
  /// </summary>
  /// <param name="in_type">The lock type. (see <see cref="HPS.AttributeLock.Type"/>)</param>
  /// <param name="out_state">Queued lock state.</param>
  /// <remarks>
  /// If multiple instances of the specified lock type are queued, the last instance will display its lock state.
  /// </remarks>
  /// <returns>True if the lock is queued and available, otherwise false.</returns>
  public bool ShowLock(AttributeLock.Type in_type, out bool out_state) {
    // Returns whether that type is present in the kit. The native call writes out_state, so check
    // the result before relying on it.
    bool ret = HPS_pinvoke.HPS_AttributeLockKit_ShowLock_0(cptr, in_type, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    return ret;
  }

  /// <summary>
  /// Returns the types and states of all queued attribute locks if available.
  /// </summary>
  /// <param name="out_types">Array of attribute lock types.</param>
  /// <param name="out_states">Array of lock states, index-matched by a lock type found in the index matched array of <code>out_types</code>.</param>
  /// <returns>True if the queue of locks is not empty and locks are available, otherwise false.</returns>
  public bool ShowLock(out AttributeLock.Type[] out_types, out bool[] out_states) {
    bool ret;
    IntPtr out_typesPtr;
    IntPtr out_statesPtr;
    // Receives two native arrays by pointer. They are wrapped and released below only after the
    // pending-exception check passes.
    ret = HPS_pinvoke.HPS_AttributeLockKit_ShowLock_1(cptr, out out_typesPtr, out out_statesPtr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    // Each array wrapper owns its native buffer, fills the managed out array, and is disposed at
    // once so the buffer is freed deterministically.
    HPS.AttributeLockTypeArray out_typesArr = new HPS.AttributeLockTypeArray(out_typesPtr, true);
    out_typesArr.ShowArray(out out_types);
    out_typesArr.Dispose();
    // out_states[i] pairs with out_types[i].
    HPS.BoolArray out_statesArr = new HPS.BoolArray(out_statesPtr, true);
    out_statesArr.ShowArray(out out_states);
    out_statesArr.Dispose();
    return ret;
  }

  /// <summary>
  /// Retrieves the override state of a specified type from the queue, if available.
  /// </summary>
  /// <param name="in_type">The lock type. <see cref="HPS.AttributeLock.Type"/></param>
  /// <param name="out_state">Current available lock state.</param>
  /// <remarks>
  /// If multiple instances of the specified lock type are queued, the last instance will display its lock state.
  /// </remarks>
  /// <returns>True if the lock is queued and available, otherwise false.</returns>
  public bool ShowSubsegmentLockOverride(AttributeLock.Type in_type, out bool out_state) {
    // Reads the override setting for one type in the same way ShowLock reads a lock.
    bool ret = HPS_pinvoke.HPS_AttributeLockKit_ShowSubsegmentLockOverride_0(cptr, in_type, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }

    return ret;
  }

  /// <summary>
  /// Returns the types and states of all queued attribute lock overrides, if available.
  /// </summary>
  /// <param name="out_types">List of all types in kit that match entries of the passed boolean array</param>
  /// <param name="out_states">Current available lock states</param>
  /// <remarks>
  /// Ensure that locks that have been queued above are flushed prior to using this method in order to reflect their values.
  /// </remarks>
  /// <returns>True if the queue of attribute lock overrides is not empty and is available, otherwise false.</returns>
  public bool ShowSubsegmentLockOverride(out AttributeLock.Type[] out_types, out bool[] out_states) {
    bool ret;
    IntPtr out_typesPtr;
    IntPtr out_statesPtr;
    // Follows the same wrap, read and dispose sequence as the array form of ShowLock, applied to
    // the override setting.
    ret = HPS_pinvoke.HPS_AttributeLockKit_ShowSubsegmentLockOverride_1(cptr, out out_typesPtr, out out_statesPtr);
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
