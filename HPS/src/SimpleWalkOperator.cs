/*
 * Wraps a native input operator so managed code can create it, forward keyboard, mouse, touch and
 * timer events to it, and subclass it. Each public constructor creates the native object, keeps
 * the pointer from the rental lookup in cptr for all later calls, and then runs DirectorConnect.
 * DirectorConnect uses reflection to find which of 25 virtual methods a subclass declares and
 * gives the native side one delegate per override, and null for the rest. When native code fires
 * one of those callbacks, the matching static Director method finds the managed instance from its
 * pointer and calls the override. Every native call is followed by a check that rethrows any error
 * the native side left pending.
 */
namespace HPS {
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using HPSPendingException = HPS.HPS_pinvoke_hps_sprk_ops.HPSPendingException;
public class SimpleWalkOperator : WalkOperator {
  /// <summary>
  /// Adopts an existing native pointer as given. The public constructors chain here with
  /// IntPtr.Zero and false and then set cptr, sptr and cMemOwn themselves once the native object
  /// exists.
  /// </summary>
  internal SimpleWalkOperator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
  {
  }

  /// <summary>
  /// Releasing native resources is left to Dispose, which the finalizer calls when the object is
  /// collected without an earlier Dispose.
  /// </summary>
  ~SimpleWalkOperator()
  {
    Dispose();
  }

  public SimpleWalkOperator(MouseButtons in_mouse_trigger, ModifierKeys in_modifier_trigger) : this(IntPtr.Zero, false) {
    // The trailing true is passed on every creation call here; the result is a handle to the new
    // native object, not yet the pointer used for method calls.
    IntPtr hsp = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_SimpleWalkOperator_0_0(ref in_mouse_trigger, ref in_modifier_trigger, true);
    // Native errors are not raised directly: they are recorded as pending and rethrown here,
    // before the handle is used.
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
    // The method calls below all go through the pointer derived from hsp, so cptr must be set from
    // it before DirectorConnect, which registers callbacks against cptr.
    IntPtr tptr = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_rentalPtrGet(hsp);
    cptr = new HandleRef(this, tptr);
    // sptr keeps the creation handle alongside cptr, and cMemOwn marks this wrapper as the owner
    // of the native object.
    sptr = new HandleRef(this, hsp);
    cMemOwn = true;
    // Runs for plain instances too, in which case all 25 callbacks are registered as null.
    DirectorConnect();
    // Checked again because registering callbacks is itself a native call that can leave an error
    // pending.
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
  }

  /// <summary>
  /// Same sequence as the two-trigger constructor, but only the mouse trigger is passed to the
  /// native side.
  /// </summary>
  public SimpleWalkOperator(MouseButtons in_mouse_trigger) : this(IntPtr.Zero, false) {
    IntPtr hsp = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_SimpleWalkOperator_0_1(ref in_mouse_trigger, true);
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
    IntPtr tptr = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_rentalPtrGet(hsp);
    cptr = new HandleRef(this, tptr);
    sptr = new HandleRef(this, hsp);
    cMemOwn = true;
    DirectorConnect();
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
  }

  /// <summary>
  /// Same sequence with no trigger arguments, so the native object uses whatever triggers it
  /// chooses by default.
  /// </summary>
  public SimpleWalkOperator() : this(IntPtr.Zero, false) {
    IntPtr hsp = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_SimpleWalkOperator_0_2(true);
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
    IntPtr tptr = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_rentalPtrGet(hsp);
    cptr = new HandleRef(this, tptr);
    sptr = new HandleRef(this, hsp);
    cMemOwn = true;
    DirectorConnect();
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
  }

  public SimpleWalkOperator(SimpleWalkOperator in_that) : this(IntPtr.Zero, false) {
    // A null source returns right after the chained constructor, so no native object is created
    // and DirectorConnect never runs; cptr keeps whatever the chained constructor left.
    if (in_that == null) {
      return;
    }
    // The source is passed by its native pointer without taking ownership (false), so the copy
    // does not affect who frees the source.
    IntPtr hsp = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_SimpleWalkOperator_1(Object.getCPtr(in_that, false), true);
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
    IntPtr tptr = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_rentalPtrGet(hsp);
    cptr = new HandleRef(this, tptr);
    sptr = new HandleRef(this, hsp); cMemOwn = true;
    DirectorConnect();
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
  }

  /// <summary>
  /// Returns the name as a managed string; the native side hands back a string object that this
  /// method wraps, reads and frees.
  /// </summary>
  override public String GetName() {
    String ret_val;
    IntPtr temp_retval;
    // The choice depends on the runtime type: an exact SimpleWalkOperator uses the plain native
    // entry, while any subclass, including one calling base.GetName from its override, uses the
    // Explicit entry.
    if (GetType() == typeof(SimpleWalkOperator)) {
      HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_GetName(cptr, out temp_retval);
    } else {
      HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_ExplicitGetName(cptr, out temp_retval);
    }
    // The wrapper is created owning the native string (true), and it is disposed before the
    // pending check, so the string is released even when an exception is then thrown.
    InternalString temp_String = new InternalString(temp_retval, true);
    ret_val = temp_String.ToString();
    temp_String.Dispose();
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
    return ret_val;
  }

  /// <summary>
  /// Follows the same split as GetName: plain native entry for an exact SimpleWalkOperator,
  /// Explicit entry for any subclass.
  /// </summary>
  override public void OnModelAttached() {
    if (GetType() == typeof(SimpleWalkOperator)) {
      HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_OnModelAttached(cptr);
    } else {
      HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_ExplicitOnModelAttached(cptr);
    }
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
  }

  /// <summary>
  /// The view is passed by its native pointer; the managed View object is not kept by this method.
  /// </summary>
  override public void OnViewAttached(View in_attached_view) {
    if (GetType() == typeof(SimpleWalkOperator)) {
      HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_OnViewAttached(cptr, View.getCPtr(in_attached_view));
    } else {
      HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_ExplicitOnViewAttached(cptr, View.getCPtr(in_attached_view));
    }
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
  }

  /// <summary>
  /// The native handler's bool result is returned unchanged after the pending check; the same
  /// pattern holds for the other key, mouse, touch and timer handlers below.
  /// </summary>
  override public Boolean OnKeyDown(KeyboardState in_state) {
    bool ret_val;
    if (GetType() == typeof(SimpleWalkOperator)) {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_OnKeyDown(cptr, KeyboardState.getCPtr(in_state));
    } else {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_ExplicitOnKeyDown(cptr, KeyboardState.getCPtr(in_state));
    }
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
    return ret_val;
  }

  override public Boolean OnKeyUp(KeyboardState in_state) {
    bool ret_val;
    if (GetType() == typeof(SimpleWalkOperator)) {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_OnKeyUp(cptr, KeyboardState.getCPtr(in_state));
    } else {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_ExplicitOnKeyUp(cptr, KeyboardState.getCPtr(in_state));
    }
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
    return ret_val;
  }

  override public Boolean OnMouseWheel(MouseState in_state) {
    bool ret_val;
    if (GetType() == typeof(SimpleWalkOperator)) {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_OnMouseWheel(cptr, MouseState.getCPtr(in_state));
    } else {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_ExplicitOnMouseWheel(cptr, MouseState.getCPtr(in_state));
    }
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
    return ret_val;
  }

  override public Boolean OnMouseDown(MouseState in_state) {
    bool ret_val;
    if (GetType() == typeof(SimpleWalkOperator)) {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_OnMouseDown(cptr, MouseState.getCPtr(in_state));
    } else {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_ExplicitOnMouseDown(cptr, MouseState.getCPtr(in_state));
    }
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
    return ret_val;
  }

  override public Boolean OnMouseMove(MouseState in_state) {
    bool ret_val;
    if (GetType() == typeof(SimpleWalkOperator)) {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_OnMouseMove(cptr, MouseState.getCPtr(in_state));
    } else {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_ExplicitOnMouseMove(cptr, MouseState.getCPtr(in_state));
    }
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
    return ret_val;
  }

  override public Boolean OnMouseUp(MouseState in_state) {
    bool ret_val;
    if (GetType() == typeof(SimpleWalkOperator)) {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_OnMouseUp(cptr, MouseState.getCPtr(in_state));
    } else {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_ExplicitOnMouseUp(cptr, MouseState.getCPtr(in_state));
    }
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
    return ret_val;
  }

  override public Boolean OnMouseEnter(MouseState in_state) {
    bool ret_val;
    if (GetType() == typeof(SimpleWalkOperator)) {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_OnMouseEnter(cptr, MouseState.getCPtr(in_state));
    } else {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_ExplicitOnMouseEnter(cptr, MouseState.getCPtr(in_state));
    }
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
    return ret_val;
  }

  override public Boolean OnMouseLeave(MouseState in_state) {
    bool ret_val;
    if (GetType() == typeof(SimpleWalkOperator)) {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_OnMouseLeave(cptr, MouseState.getCPtr(in_state));
    } else {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_ExplicitOnMouseLeave(cptr, MouseState.getCPtr(in_state));
    }
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
    return ret_val;
  }

  override public Boolean OnTouchDown(TouchState in_state) {
    bool ret_val;
    if (GetType() == typeof(SimpleWalkOperator)) {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_OnTouchDown(cptr, TouchState.getCPtr(in_state));
    } else {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_ExplicitOnTouchDown(cptr, TouchState.getCPtr(in_state));
    }
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
    return ret_val;
  }

  override public Boolean OnTouchMove(TouchState in_state) {
    bool ret_val;
    if (GetType() == typeof(SimpleWalkOperator)) {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_OnTouchMove(cptr, TouchState.getCPtr(in_state));
    } else {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_ExplicitOnTouchMove(cptr, TouchState.getCPtr(in_state));
    }
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
    return ret_val;
  }

  override public Boolean OnTouchUp(TouchState in_state) {
    bool ret_val;
    if (GetType() == typeof(SimpleWalkOperator)) {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_OnTouchUp(cptr, TouchState.getCPtr(in_state));
    } else {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_ExplicitOnTouchUp(cptr, TouchState.getCPtr(in_state));
    }
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
    return ret_val;
  }

  /// <summary>
  /// Timer events take the same route as input events, with the tick event passed by its native
  /// pointer.
  /// </summary>
  override public Boolean OnTimerTick(TimerTickEvent in_event) {
    bool ret_val;
    if (GetType() == typeof(SimpleWalkOperator)) {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_OnTimerTick(cptr, TimerTickEvent.getCPtr(in_event));
    } else {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_ExplicitOnTimerTick(cptr, TimerTickEvent.getCPtr(in_event));
    }
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
    return ret_val;
  }

  /// <summary>
  /// Not virtual, so there is no Explicit split: the state goes straight to the native object; the
  /// control-key setter below works the same way.
  /// </summary>
  public void SetKeyboardShiftKey(Boolean in_state) {
    HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_SetKeyboardShiftKey(cptr, in_state);
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
  }

  public void SetKeyboardControlKey(Boolean in_state) {
    HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_SetKeyboardControlKey(cptr, in_state);
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
  }

  /// <summary>
  /// The setter and getter below both act on the native object directly; nothing is cached on the
  /// managed side.
  /// </summary>
  public void SetEnableMiddleMouseButtonDolly(Boolean in_enable) {
    HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_SetEnableMiddleMouseButtonDolly(cptr, in_enable);
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
  }

  public Boolean GetEnableMiddleMouseButtonDolly() {
    bool ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_GetEnableMiddleMouseButtonDolly(cptr);
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
    return ret_val;
  }

  /// <summary>
  /// Same dispatch split as the event handlers; a subclass that overrides this is reached from
  /// native code through the callback Director15.
  /// </summary>
  override public Boolean IsMouseTriggered(MouseState in_state) {
    bool ret_val;
    if (GetType() == typeof(SimpleWalkOperator)) {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_IsMouseTriggered(cptr, MouseState.getCPtr(in_state));
    } else {
      ret_val = HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_ExplicitIsMouseTriggered(cptr, MouseState.getCPtr(in_state));
    }
    if (HPSPendingException.Pending) throw HPSPendingException.Get();
    return ret_val;
  }

  /// <summary>
  /// Static so the delegate handed to RegisterCacheCallback stays reachable for the life of the
  /// process; new hides a field of the same name in a base class.
  /// </summary>
  private new static Operator.RemoveCacheItemDelegate removeCacheItemDelegate = new Operator.RemoveCacheItemDelegate(Operator.RemoveCachedObject);
  /// <summary>
  /// One field per virtual method, index-matched to DirectorN and methodTypesN. They hold the
  /// delegates passed to the native side so they stay alive as long as this instance; each stays
  /// null unless a subclass overrides the matching method.
  /// </summary>
  private SimpleWalkOperatorDelegate_0 hpsDelegate0 = null;
  private SimpleWalkOperatorDelegate_1 hpsDelegate1 = null;
  private SimpleWalkOperatorDelegate_2 hpsDelegate2 = null;
  private SimpleWalkOperatorDelegate_3 hpsDelegate3 = null;
  private SimpleWalkOperatorDelegate_4 hpsDelegate4 = null;
  private SimpleWalkOperatorDelegate_5 hpsDelegate5 = null;
  private SimpleWalkOperatorDelegate_6 hpsDelegate6 = null;
  private SimpleWalkOperatorDelegate_7 hpsDelegate7 = null;
  private SimpleWalkOperatorDelegate_8 hpsDelegate8 = null;
  private SimpleWalkOperatorDelegate_9 hpsDelegate9 = null;
  private SimpleWalkOperatorDelegate_10 hpsDelegate10 = null;
  private SimpleWalkOperatorDelegate_11 hpsDelegate11 = null;
  private SimpleWalkOperatorDelegate_12 hpsDelegate12 = null;
  private SimpleWalkOperatorDelegate_13 hpsDelegate13 = null;
  private SimpleWalkOperatorDelegate_14 hpsDelegate14 = null;
  private SimpleWalkOperatorDelegate_15 hpsDelegate15 = null;
  private SimpleWalkOperatorDelegate_16 hpsDelegate16 = null;
  private SimpleWalkOperatorDelegate_17 hpsDelegate17 = null;
  private SimpleWalkOperatorDelegate_18 hpsDelegate18 = null;
  private SimpleWalkOperatorDelegate_19 hpsDelegate19 = null;
  private SimpleWalkOperatorDelegate_20 hpsDelegate20 = null;
  private SimpleWalkOperatorDelegate_21 hpsDelegate21 = null;
  private SimpleWalkOperatorDelegate_22 hpsDelegate22 = null;
  private SimpleWalkOperatorDelegate_23 hpsDelegate23 = null;
  private SimpleWalkOperatorDelegate_24 hpsDelegate24 = null;

  /// <summary>
  /// Builds delegates only for methods a subclass actually declares, so the native side calls back
  /// into managed code just for those and handles the rest itself.
  /// </summary>
  private void DirectorConnect() {
    // An exact SimpleWalkOperator skips all reflection and cache registration and goes straight to
    // RegisterCallbacks with every delegate null.
    if (IsUserDerived()) {
      // Each check pairs a method name with the parameter list in the methodTypes array of the
      // same index, so overloads with other signatures are not matched.
      if (DerivedClassHasMethod("GetName", methodTypes0))
        hpsDelegate0 = new SimpleWalkOperatorDelegate_0(Director0);
      if (DerivedClassHasMethod("OnModelAttached", methodTypes1))
        hpsDelegate1 = new SimpleWalkOperatorDelegate_1(Director1);
      if (DerivedClassHasMethod("OnViewAttached", methodTypes2))
        hpsDelegate2 = new SimpleWalkOperatorDelegate_2(Director2);
      if (DerivedClassHasMethod("OnKeyDown", methodTypes3))
        hpsDelegate3 = new SimpleWalkOperatorDelegate_3(Director3);
      if (DerivedClassHasMethod("OnKeyUp", methodTypes4))
        hpsDelegate4 = new SimpleWalkOperatorDelegate_4(Director4);
      if (DerivedClassHasMethod("OnMouseWheel", methodTypes5))
        hpsDelegate5 = new SimpleWalkOperatorDelegate_5(Director5);
      if (DerivedClassHasMethod("OnMouseDown", methodTypes6))
        hpsDelegate6 = new SimpleWalkOperatorDelegate_6(Director6);
      if (DerivedClassHasMethod("OnMouseMove", methodTypes7))
        hpsDelegate7 = new SimpleWalkOperatorDelegate_7(Director7);
      if (DerivedClassHasMethod("OnMouseUp", methodTypes8))
        hpsDelegate8 = new SimpleWalkOperatorDelegate_8(Director8);
      if (DerivedClassHasMethod("OnMouseEnter", methodTypes9))
        hpsDelegate9 = new SimpleWalkOperatorDelegate_9(Director9);
      if (DerivedClassHasMethod("OnMouseLeave", methodTypes10))
        hpsDelegate10 = new SimpleWalkOperatorDelegate_10(Director10);
      if (DerivedClassHasMethod("OnTouchDown", methodTypes11))
        hpsDelegate11 = new SimpleWalkOperatorDelegate_11(Director11);
      if (DerivedClassHasMethod("OnTouchMove", methodTypes12))
        hpsDelegate12 = new SimpleWalkOperatorDelegate_12(Director12);
      if (DerivedClassHasMethod("OnTouchUp", methodTypes13))
        hpsDelegate13 = new SimpleWalkOperatorDelegate_13(Director13);
      if (DerivedClassHasMethod("OnTimerTick", methodTypes14))
        hpsDelegate14 = new SimpleWalkOperatorDelegate_14(Director14);
      if (DerivedClassHasMethod("IsMouseTriggered", methodTypes15))
        hpsDelegate15 = new SimpleWalkOperatorDelegate_15(Director15);
      if (DerivedClassHasMethod("OnViewDetached", methodTypes16))
        hpsDelegate16 = new SimpleWalkOperatorDelegate_16(Director16);
      if (DerivedClassHasMethod("ObjectType", methodTypes17))
        hpsDelegate17 = new SimpleWalkOperatorDelegate_17(Director17);
      if (DerivedClassHasMethod("Assign", methodTypes18))
        hpsDelegate18 = new SimpleWalkOperatorDelegate_18(Director18);
      if (DerivedClassHasMethod("Equals", methodTypes19))
        hpsDelegate19 = new SimpleWalkOperatorDelegate_19(Director19);
      if (DerivedClassHasMethod("OnTextInput", methodTypes20))
        hpsDelegate20 = new SimpleWalkOperatorDelegate_20(Director20);
      if (DerivedClassHasMethod("OnModelDetached", methodTypes21))
        hpsDelegate21 = new SimpleWalkOperatorDelegate_21(Director21);
      if (DerivedClassHasMethod("Type", methodTypes22))
        hpsDelegate22 = new SimpleWalkOperatorDelegate_22(Director22);
      if (DerivedClassHasMethod("Empty", methodTypes23))
        hpsDelegate23 = new SimpleWalkOperatorDelegate_23(Director23);
      if (DerivedClassHasMethod("Reset", methodTypes24))
        hpsDelegate24 = new SimpleWalkOperatorDelegate_24(Director24);
      // Registered on every subclass instance's connect, not once per type; it supplies the static
      // delegate that removes objects from the pointer cache.
      HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_RegisterCacheCallback(removeCacheItemDelegate);
    }
    // The argument order must match the DirectorN numbering, because the native side identifies
    // each callback by its position.
    HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_RegisterCallbacks(cptr,
      hpsDelegate0,
      hpsDelegate1,
      hpsDelegate2,
      hpsDelegate3,
      hpsDelegate4,
      hpsDelegate5,
      hpsDelegate6,
      hpsDelegate7,
      hpsDelegate8,
      hpsDelegate9,
      hpsDelegate10,
      hpsDelegate11,
      hpsDelegate12,
      hpsDelegate13,
      hpsDelegate14,
      hpsDelegate15,
      hpsDelegate16,
      hpsDelegate17,
      hpsDelegate18,
      hpsDelegate19,
      hpsDelegate20,
      hpsDelegate21,
      hpsDelegate22,
      hpsDelegate23,
      hpsDelegate24);
  }

  /// <summary>
  /// True only for a strict subclass, since IsSubclassOf returns false for SimpleWalkOperator
  /// itself.
  /// </summary>
  protected override Boolean IsUserDerived() {
    return (this.GetType().IsSubclassOf(typeof(SimpleWalkOperator)));
  }

  /// <summary>
  /// Finds the most derived public or non-public instance method with that exact signature and
  /// reports whether it was declared below SimpleWalkOperator. Example: for class MyWalk :
  /// SimpleWalkOperator overriding only OnKeyDown, OnKeyDown resolves to MyWalk and gives true,
  /// while GetName resolves to SimpleWalkOperator and gives false, so hpsDelegate0 stays null.
  /// </summary>
  protected override Boolean DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    return (this.GetType().GetMethod(methodName,
      BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null,
      methodTypes, null).DeclaringType.IsSubclassOf(typeof(SimpleWalkOperator)));
  }

  /// <summary>
  /// Parameter signatures used by DerivedClassHasMethod; an empty array selects the parameterless
  /// overload, and each index matches the method name checked in DirectorConnect.
  /// </summary>
  static private System.Type[] methodTypes0 = new System.Type[] {};
  static private System.Type[] methodTypes1 = new System.Type[] {};
  static private System.Type[] methodTypes2 = new System.Type[] {typeof(View)  };
  static private System.Type[] methodTypes3 = new System.Type[] {typeof(KeyboardState)  };
  static private System.Type[] methodTypes4 = new System.Type[] {typeof(KeyboardState)  };
  static private System.Type[] methodTypes5 = new System.Type[] {typeof(MouseState)  };
  static private System.Type[] methodTypes6 = new System.Type[] {typeof(MouseState)  };
  static private System.Type[] methodTypes7 = new System.Type[] {typeof(MouseState)  };
  static private System.Type[] methodTypes8 = new System.Type[] {typeof(MouseState)  };
  static private System.Type[] methodTypes9 = new System.Type[] {typeof(MouseState)  };
  static private System.Type[] methodTypes10 = new System.Type[] {typeof(MouseState)  };
  static private System.Type[] methodTypes11 = new System.Type[] {typeof(TouchState)  };
  static private System.Type[] methodTypes12 = new System.Type[] {typeof(TouchState)  };
  static private System.Type[] methodTypes13 = new System.Type[] {typeof(TouchState)  };
  static private System.Type[] methodTypes14 = new System.Type[] {typeof(TimerTickEvent)  };
  static private System.Type[] methodTypes15 = new System.Type[] {typeof(MouseState)  };
  static private System.Type[] methodTypes16 = new System.Type[] {typeof(View)  };
  static private System.Type[] methodTypes17 = new System.Type[] {};
  static private System.Type[] methodTypes18 = new System.Type[] {typeof(Operator)  };
  static private System.Type[] methodTypes19 = new System.Type[] {typeof(Operator)  };
  static private System.Type[] methodTypes20 = new System.Type[] {typeof(string)  };
  static private System.Type[] methodTypes21 = new System.Type[] {};
  static private System.Type[] methodTypes22 = new System.Type[] {};
  static private System.Type[] methodTypes23 = new System.Type[] {};
  static private System.Type[] methodTypes24 = new System.Type[] {};
  /// <summary>
  /// The native side supplies a byte buffer and its capacity and expects back the number of bytes
  /// written.
  /// </summary>
  public delegate int SimpleWalkOperatorDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
  /// <summary>
  /// Callbacks are static and marked with MonoPInvokeCallback as Mono ahead-of-time runtimes
  /// require; each finds the managed instance through Operator.FindCachedObject using the native
  /// pointer.
  /// </summary>
  [MonoPInvokeCallback(typeof(SimpleWalkOperatorDelegate_0))]
  static private int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str) 
  {
    string return_string = ((SimpleWalkOperator)(Operator.FindCachedObject(cPtr))).GetName();
    // Encodes the name as UTF-8 and copies at most ret_maxsize bytes, with no terminator added.
    // Example: "Walk" with a 64-byte buffer copies 4 bytes and returns 4; a 100-byte name with the
    // same buffer copies and returns 64, cut by bytes, so a multibyte character may be split.
    byte[] work_array = System.Text.Encoding.UTF8.GetBytes(return_string);
    int size = Math.Min(work_array.Length, ret_maxsize);
    Marshal.Copy(work_array, 0, ret_str, size);
    return size;
  }

  /// <summary>
  /// Void callbacks like this one just forward to the managed override; nothing is returned to the
  /// native side.
  /// </summary>
  public delegate void SimpleWalkOperatorDelegate_1(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(SimpleWalkOperatorDelegate_1))]
  static private void Director1(IntPtr cPtr) 
  {
    ((SimpleWalkOperator)(Operator.FindCachedObject(cPtr))).OnModelAttached();
  }

  /// <summary>
  /// The native view pointer is wrapped with the ownership flag false, as in this class's internal
  /// constructor, so the temporary wrapper does not take over the native view.
  /// </summary>
  public delegate void SimpleWalkOperatorDelegate_2(IntPtr cPtr, IntPtr in_attached_view);
  [MonoPInvokeCallback(typeof(SimpleWalkOperatorDelegate_2))]
  static private void Director2(IntPtr cPtr, IntPtr in_attached_view) 
  {
    ((SimpleWalkOperator)(Operator.FindCachedObject(cPtr))).OnViewAttached(new View(in_attached_view, false));
  }

  /// <summary>
  /// Keyboard, mouse, touch and timer callbacks all wrap the native state the same way and pass the
  /// override's bool result straight back to the native caller.
  /// </summary>
  public delegate bool SimpleWalkOperatorDelegate_3(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(SimpleWalkOperatorDelegate_3))]
  static private bool Director3(IntPtr cPtr, IntPtr in_state) 
  {
    bool return_object = ((SimpleWalkOperator)(Operator.FindCachedObject(cPtr))).OnKeyDown(new KeyboardState(in_state, false));
    return return_object;
  }

  public delegate bool SimpleWalkOperatorDelegate_4(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(SimpleWalkOperatorDelegate_4))]
  static private bool Director4(IntPtr cPtr, IntPtr in_state) 
  {
    bool return_object = ((SimpleWalkOperator)(Operator.FindCachedObject(cPtr))).OnKeyUp(new KeyboardState(in_state, false));
    return return_object;
  }

  public delegate bool SimpleWalkOperatorDelegate_5(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(SimpleWalkOperatorDelegate_5))]
  static private bool Director5(IntPtr cPtr, IntPtr in_state) 
  {
    bool return_object = ((SimpleWalkOperator)(Operator.FindCachedObject(cPtr))).OnMouseWheel(new MouseState(in_state, false));
    return return_object;
  }

  public delegate bool SimpleWalkOperatorDelegate_6(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(SimpleWalkOperatorDelegate_6))]
  static private bool Director6(IntPtr cPtr, IntPtr in_state) 
  {
    bool return_object = ((SimpleWalkOperator)(Operator.FindCachedObject(cPtr))).OnMouseDown(new MouseState(in_state, false));
    return return_object;
  }

  public delegate bool SimpleWalkOperatorDelegate_7(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(SimpleWalkOperatorDelegate_7))]
  static private bool Director7(IntPtr cPtr, IntPtr in_state) 
  {
    bool return_object = ((SimpleWalkOperator)(Operator.FindCachedObject(cPtr))).OnMouseMove(new MouseState(in_state, false));
    return return_object;
  }

  public delegate bool SimpleWalkOperatorDelegate_8(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(SimpleWalkOperatorDelegate_8))]
  static private bool Director8(IntPtr cPtr, IntPtr in_state) 
  {
    bool return_object = ((SimpleWalkOperator)(Operator.FindCachedObject(cPtr))).OnMouseUp(new MouseState(in_state, false));
    return return_object;
  }

  public delegate bool SimpleWalkOperatorDelegate_9(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(SimpleWalkOperatorDelegate_9))]
  static private bool Director9(IntPtr cPtr, IntPtr in_state) 
  {
    bool return_object = ((SimpleWalkOperator)(Operator.FindCachedObject(cPtr))).OnMouseEnter(new MouseState(in_state, false));
    return return_object;
  }

  public delegate bool SimpleWalkOperatorDelegate_10(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(SimpleWalkOperatorDelegate_10))]
  static private bool Director10(IntPtr cPtr, IntPtr in_state) 
  {
    bool return_object = ((SimpleWalkOperator)(Operator.FindCachedObject(cPtr))).OnMouseLeave(new MouseState(in_state, false));
    return return_object;
  }

  public delegate bool SimpleWalkOperatorDelegate_11(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(SimpleWalkOperatorDelegate_11))]
  static private bool Director11(IntPtr cPtr, IntPtr in_state) 
  {
    bool return_object = ((SimpleWalkOperator)(Operator.FindCachedObject(cPtr))).OnTouchDown(new TouchState(in_state, false));
    return return_object;
  }

  public delegate bool SimpleWalkOperatorDelegate_12(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(SimpleWalkOperatorDelegate_12))]
  static private bool Director12(IntPtr cPtr, IntPtr in_state) 
  {
    bool return_object = ((SimpleWalkOperator)(Operator.FindCachedObject(cPtr))).OnTouchMove(new TouchState(in_state, false));
    return return_object;
  }

  public delegate bool SimpleWalkOperatorDelegate_13(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(SimpleWalkOperatorDelegate_13))]
  static private bool Director13(IntPtr cPtr, IntPtr in_state) 
  {
    bool return_object = ((SimpleWalkOperator)(Operator.FindCachedObject(cPtr))).OnTouchUp(new TouchState(in_state, false));
    return return_object;
  }

  public delegate bool SimpleWalkOperatorDelegate_14(IntPtr cPtr, IntPtr in_event);
  [MonoPInvokeCallback(typeof(SimpleWalkOperatorDelegate_14))]
  static private bool Director14(IntPtr cPtr, IntPtr in_event) 
  {
    bool return_object = ((SimpleWalkOperator)(Operator.FindCachedObject(cPtr))).OnTimerTick(new TimerTickEvent(in_event, false));
    return return_object;
  }

  public delegate bool SimpleWalkOperatorDelegate_15(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(SimpleWalkOperatorDelegate_15))]
  static private bool Director15(IntPtr cPtr, IntPtr in_state) 
  {
    bool return_object = ((SimpleWalkOperator)(Operator.FindCachedObject(cPtr))).IsMouseTriggered(new MouseState(in_state, false));
    return return_object;
  }

  /// <summary>
  /// Reached only when a subclass declares OnViewDetached; the detached view is wrapped without
  /// ownership, like the attached view in Director2.
  /// </summary>
  public delegate void SimpleWalkOperatorDelegate_16(IntPtr cPtr, IntPtr in_detached_view);
  [MonoPInvokeCallback(typeof(SimpleWalkOperatorDelegate_16))]
  static private void Director16(IntPtr cPtr, IntPtr in_detached_view) 
  {
    ((SimpleWalkOperator)(Operator.FindCachedObject(cPtr))).OnViewDetached(new View(in_detached_view, false));
  }

  /// <summary>
  /// Returns the Type value from the subclass's ObjectType override directly to the native caller.
  /// </summary>
  public delegate Type SimpleWalkOperatorDelegate_17(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(SimpleWalkOperatorDelegate_17))]
  static private Type Director17(IntPtr cPtr) 
  {
    Type return_object = ((SimpleWalkOperator)(Operator.FindCachedObject(cPtr))).ObjectType();
    return return_object;
  }

  /// <summary>
  /// The other operator is wrapped as a plain Operator rather than a SimpleWalkOperator, so an
  /// override receives the base wrapper type whatever the native object is.
  /// </summary>
  public delegate void SimpleWalkOperatorDelegate_18(IntPtr cPtr, IntPtr in_that);
  [MonoPInvokeCallback(typeof(SimpleWalkOperatorDelegate_18))]
  static private void Director18(IntPtr cPtr, IntPtr in_that) 
  {
    ((SimpleWalkOperator)(Operator.FindCachedObject(cPtr))).Assign(new Operator(in_that, false));
  }

  /// <summary>
  /// Calls the Equals overload taking an Operator, matching methodTypes19, not the object overload.
  /// </summary>
  public delegate bool SimpleWalkOperatorDelegate_19(IntPtr cPtr, IntPtr in_that);
  [MonoPInvokeCallback(typeof(SimpleWalkOperatorDelegate_19))]
  static private bool Director19(IntPtr cPtr, IntPtr in_that) 
  {
    bool return_object = ((SimpleWalkOperator)(Operator.FindCachedObject(cPtr))).Equals(new Operator(in_that, false));
    return return_object;
  }

  /// <summary>
  /// Text arrives as a managed string already marshalled by the delegate signature, so no pointer
  /// wrapping is needed here.
  /// </summary>
  public delegate bool SimpleWalkOperatorDelegate_20(IntPtr cPtr, string in_text);
  [MonoPInvokeCallback(typeof(SimpleWalkOperatorDelegate_20))]
  static private bool Director20(IntPtr cPtr, string in_text) 
  {
    bool return_object = ((SimpleWalkOperator)(Operator.FindCachedObject(cPtr))).OnTextInput(in_text);
    return return_object;
  }

  public delegate void SimpleWalkOperatorDelegate_21(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(SimpleWalkOperatorDelegate_21))]
  static private void Director21(IntPtr cPtr) 
  {
    ((SimpleWalkOperator)(Operator.FindCachedObject(cPtr))).OnModelDetached();
  }

  public delegate Type SimpleWalkOperatorDelegate_22(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(SimpleWalkOperatorDelegate_22))]
  static private Type Director22(IntPtr cPtr) 
  {
    Type return_object = ((SimpleWalkOperator)(Operator.FindCachedObject(cPtr))).Type();
    return return_object;
  }

  /// <summary>
  /// Forwards to the subclass's parameterless Empty override and returns its result.
  /// </summary>
  public delegate bool SimpleWalkOperatorDelegate_23(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(SimpleWalkOperatorDelegate_23))]
  static private bool Director23(IntPtr cPtr) 
  {
    bool return_object = ((SimpleWalkOperator)(Operator.FindCachedObject(cPtr))).Empty();
    return return_object;
  }

  public delegate void SimpleWalkOperatorDelegate_24(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(SimpleWalkOperatorDelegate_24))]
  static private void Director24(IntPtr cPtr) 
  {
    ((SimpleWalkOperator)(Operator.FindCachedObject(cPtr))).Reset();
  }

  /// <summary>
  /// Fetches the native class identifier on each call; nothing is cached on the managed side.
  /// </summary>
  protected internal override IntPtr GetNonDirectorClassID() 
  {
    return HPS_pinvoke_hps_sprk_ops.HPS_SimpleWalkOperator_nondirector_classid();
  }
}

}
