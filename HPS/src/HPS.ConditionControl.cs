/*
 * Binds to a segment key and edits, through native calls, the named conditions that decide
 * visibility for that segment's tree. Each public constructor obtains a native control that this
 * wrapper owns, and Dispose deletes it once and zeroes the handle. AddCondition adds a condition,
 * SetCondition and SetConditions set them, UnsetCondition and UnsetEverything remove them, and
 * GetCount, ShowCondition and ShowConditions read them back. Every call checks for a pending
 * native exception and throws it at once, and the mutators return this for chaining.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
  public class ConditionControl : Control
  {
    /// <summary>
    /// Adopts a native pointer as given. The public constructors start from IntPtr.Zero and false
    /// and then rebind.
    /// </summary>
    internal ConditionControl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    override protected internal void deleteCptr()
    {
        HPS_pinvoke.HPS_ConditionControl_delete(cptr);
    }

    ~ConditionControl()
    {
        Dispose();
    }

    /// <summary>
    /// The lock serialises disposal on this instance, so the ownership check and the delete run at
    /// most once per handle.
    /// </summary>
    override public void Dispose()
    {
      lock(this)
      {
        if(cptr.Handle != IntPtr.Zero)
        {
          if(cMemOwn)
          {
            // Ownership is cleared before deleting, so even a throwing deleteCptr is never retried
            // by a later Dispose or the finalizer.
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
    /// Constructor that takes a segment. 
    /// </summary>
    /// <param name="in_seg">The segment to address</param>
    public ConditionControl(SegmentKey in_seg) : this(IntPtr.Zero, false)
    {
      // A null segment leaves the control unbound with a zero handle instead of throwing; later
      // calls then pass that zero handle to native code.
      if(in_seg == null)
        return;

      // The segment is passed only by handle, and the new native control is adopted with ownership
      // by rebind.
      IntPtr ret = HPS_pinvoke.HPS_ConditionControl_ConditionControl_0(Object.getCPtr(in_seg, false));
      rebind(ret, true);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Copy Constructor
    /// Copies another ConditionControl
    /// </summary>
    /// <param name="in_that">Control to copy</param>
    public ConditionControl(ConditionControl in_that) : this(IntPtr.Zero, false)
    {
      // A null source leaves this control unbound and non-owning.
      if(in_that == null)
        return;

      IntPtr ret = HPS_pinvoke.HPS_ConditionControl_ConditionControl_1(Object.getCPtr(in_that, false));
      rebind(ret, true);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Returns the type of this object.
    /// </summary>
    /// <returns>Type enumerator</returns>
    override public Type Type()
    {
      // Type reports the declared type of this wrapper, while ObjectType below asks for the
      // concrete type of the native object.
      Type ret = HPS_pinvoke.HPS_ConditionControl_Type(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

    /// <summary>
    /// Objecttype query method
    /// Used for discovering the real object's type
    /// </summary>
    /// <returns>The type of the actual class of the object</returns>
    override public Type ObjectType()
    {
      Type ret = HPS_pinvoke.HPS_ConditionControl_ObjectType(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

    /// <summary>
    /// Returns the number of conditions.
    /// </summary>
    /// <returns>The count of conditions</returns>
    public ulong GetCount()
    {
      
      // The count is reported by native code as an unsigned 64-bit value.
      var ret = HPS_pinvoke.HPS_ConditionControl_GetCount(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();

      return ret;
    }

    /// <summary>
    /// Adds a condition to those that will be used to control visibility for the control’s segment tree. 
    /// </summary>
    /// <param name="in_condition">Condition to add</param>
    /// <returns>The control in use for the call</returns>
    public ConditionControl AddCondition(string in_condition)
    {
      // Adds one condition on top of those already present.
      HPS_pinvoke.HPS_ConditionControl_AddCondition(cptr, in_condition);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Sets a condition to control visibility for the control’s segment tree. 
    /// </summary>
    /// <param name="in_condition">Condition to set</param>
    /// <returns>The control in use for the call</returns>
    public ConditionControl SetCondition(string in_condition)
    {
      HPS_pinvoke.HPS_ConditionControl_SetCondition(cptr, in_condition);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Sets a list of conditions to control visibility for the control’s segment tree. 
    /// </summary>
    /// <param name="in_conditions">List of conditions to set</param>
    /// <returns>The control in use for the call</returns>
    public ConditionControl SetConditions(string[] in_conditions)
    {
      // in_conditions must not be null, because its Length is read here to tell native code how
      // many strings to take; an empty array passes a count of 0.
      HPS_pinvoke.HPS_ConditionControl_SetConditions(cptr, in_conditions, in_conditions.Length);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Unsets a condition from controlling visibility for the control’s segment tree. 
    /// </summary>
    /// <param name="in_condition">Condition to remove</param>
    /// <returns>The control in use for the call</returns>
    public ConditionControl UnsetCondition(string in_condition)
    {
      // Removes the named condition only; any other conditions stay in place.
      HPS_pinvoke.HPS_ConditionControl_UnsetCondition(cptr, in_condition);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Unsets all conditions controlling visibility for the control’s segment tree. 
    /// </summary>
    /// <returns>The control in use for the call</returns>
    public ConditionControl UnsetEverything()
    {
      // Removes every condition with one native call.
      HPS_pinvoke.HPS_ConditionControl_UnsetEverything(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Returns whether the condition is present for controlling visibility for the control’s segment tree. 
    /// </summary>
    /// <param name="in_condition">The condition to query</param>
    /// <returns>If the condition is present or not</returns>
    public bool ShowCondition(string in_condition)
    {
      // Queries a single condition by name and returns only its presence, with no out value.
      var ret = HPS_pinvoke.HPS_ConditionControl_ShowCondition(cptr, in_condition);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();

      return ret;
    }

    /// <summary>
    /// Returns the conditions being used to control visibility for the control’s segment tree. 
    /// </summary>
    /// <param name="out_conditions">Conditions to control visibility</param>
    /// <returns>If any conditions are present</returns>
    public bool ShowConditions(out string[] out_conditions)
    {
      
      IntPtr tmp0;
      // Native code hands the strings back as a pointer, received in tmp0. If an exception is
      // pending, it is thrown before that pointer is wrapped.
      var ret = HPS_pinvoke.HPS_ConditionControl_ShowConditions(cptr, out tmp0);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      // ShowArray fills out_conditions from the wrapped array, and the wrapper is disposed only
      // after that.
      UTF8Array arr0 = new UTF8Array(tmp0, true);
      arr0.ShowArray(out out_conditions);
      arr0.Dispose();

      // Reports whether any conditions are present; out_conditions is filled whatever this
      // returns.
      return ret;
    }
  }
}
