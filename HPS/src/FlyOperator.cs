/*
 * Wraps a native fly-style camera operator so managed code can feed it keyboard, mouse, touch and
 * timer events, tell it about model and view attachment, and read or change its axis inversion,
 * sensitivities, joystick dead zone and scene extents. Each public constructor creates the native
 * object, stores its handles and then calls DirectorConnect, which registers callbacks so native
 * code can reach overrides in managed subclasses. The static Director methods receive those
 * callbacks, look up the managed instance from Operator's cache by native pointer and call the
 * matching virtual method. After every native call a pending-exception flag is checked and any
 * recorded error is thrown as a managed exception.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
  /// <summary>
  /// The handles cptr and sptr and the flag cMemOwn come from Operator; here cptr always holds the
  /// rental pointer that every method call uses, and sptr holds the pointer the native constructor
  /// returned.
  /// </summary>
  public class FlyOperator : Operator
  {
    /// <summary>
    /// Stores an existing native pointer and sets up no callbacks; every public constructor chains
    /// here with IntPtr.Zero and false first, then replaces the handles once the native object
    /// exists.
    /// </summary>
    internal FlyOperator (IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    /// <summary>
    /// Routes garbage-collector finalization through Dispose, so a wrapper that user code never
    /// disposes still goes through the same release path.
    /// </summary>
    ~FlyOperator ()
    {
      Dispose ();
    }

    /// <summary>
    /// Builds a native operator driven by the given mouse button and modifier keys, then follows
    /// the sequence every constructor here uses: create, check for error, take the rental pointer,
    /// set handles, mark ownership, register callbacks, check again.
    /// </summary>
    public FlyOperator (MouseButtons in_mouse_trigger, ModifierKeys in_modifier_trigger) : this (IntPtr.Zero, false)
    {
      // Both trigger enums are passed by ref to match the native signature.
      IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_FlyOperator_0_0(ref in_mouse_trigger, ref in_modifier_trigger, true);
      // The check comes before any handle is set, so when native construction fails this wrapper
      // keeps the empty handles from the chained constructor and no callbacks are registered.
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      // Method calls use the rental pointer derived from the new object, while sptr keeps the
      // pointer the constructor returned; the two are stored separately.
      IntPtr ptrRental = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_rentalPtrGet(ptr);
      cptr = new HandleRef(this, ptrRental);
      sptr = new HandleRef(this, ptr);
      // Set only after the native object exists, because the chained constructor started with
      // ownership false.
      cMemOwn = true;
      // Must run after cptr is assigned, since DirectorConnect passes cptr to the native
      // registration call.
      DirectorConnect ();
      // A second check catches errors raised while the callbacks were being registered.
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Same construction sequence as the two-trigger constructor, with only the mouse trigger given
    /// and the modifier trigger left to the native default.
    /// </summary>
    public FlyOperator (MouseButtons in_mouse_trigger) : this (IntPtr.Zero, false)
    {
      IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_FlyOperator_0_1(ref in_mouse_trigger, true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      IntPtr ptrRental = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_rentalPtrGet(ptr);
      cptr = new HandleRef(this, ptrRental);
      sptr = new HandleRef(this, ptr);
      cMemOwn = true;
      DirectorConnect ();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Same construction sequence with no triggers given, so the native defaults apply.
    /// </summary>
    public FlyOperator () : this (IntPtr.Zero, false)
    {
      IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_FlyOperator_0_2(true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      IntPtr ptrRental = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_rentalPtrGet(ptr);
      cptr = new HandleRef(this, ptrRental);
      sptr = new HandleRef(this, ptr);
      cMemOwn = true;
      DirectorConnect ();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Creates a new native operator copied from in_that and connects its own callbacks for this
    /// wrapper's runtime type.
    /// </summary>
    public FlyOperator (FlyOperator in_that) : this (IntPtr.Zero, false)
    {
      // With a null source the constructor returns here, leaving the zero handles and false
      // ownership from the chained constructor and skipping DirectorConnect.
      if (in_that == null) return;
      IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_FlyOperator_1(Object.getCPtr(in_that, false), true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      IntPtr ptrRental = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_rentalPtrGet(ptr);
      cptr = new HandleRef(this, ptrRental);
      sptr = new HandleRef(this, ptr);
      cMemOwn = true;
      DirectorConnect ();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Returns the native name as a managed string by taking a returned native string pointer and
    /// converting it.
    /// </summary>
    public override string GetName ()
    {
      string rVal;
      IntPtr intPtr_ret_val;
      // An exact FlyOperator calls the ordinary native entry point; a subclass calls the Explicit
      // one, so a derived override that calls base reaches the native FlyOperator behaviour
      // instead of being dispatched back through its own registered callback. Every override below
      // uses this same split.
      if (GetType () == typeof(FlyOperator)) {
      HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_GetName(cptr, out intPtr_ret_val);
      } else {
      HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_ExplicitGetName(cptr, out intPtr_ret_val);
      }
      // The returned native string is wrapped, copied into a managed string and disposed straight
      // away, so nothing native is held once the method returns.
      InternalString ret_val = new InternalString(intPtr_ret_val, true);
      rVal = ret_val.ToString();
      ret_val.Dispose();
      // The check comes after Dispose, so the native string is released even when an error is
      // pending.
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return rVal;
    }

    /// <summary>
    /// Forwards a key press to the native operator and passes its bool result back unchanged to the
    /// caller.
    /// </summary>
    public override bool OnKeyDown (KeyboardState in_state)
    {
      bool rVal;
      if (GetType () == typeof(FlyOperator)) {
      rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_OnKeyDown(cptr, Object.getCPtr(in_state, false));
      } else {
      rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_ExplicitOnKeyDown(cptr, Object.getCPtr(in_state, false));
      }
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return rVal;
    }

    /// <summary>
    /// Forwards a key release; the bool result comes straight from the native side.
    /// </summary>
    public override bool OnKeyUp (KeyboardState in_state)
    {
      bool rVal;
      if (GetType () == typeof(FlyOperator)) {
      rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_OnKeyUp(cptr, Object.getCPtr(in_state, false));
      } else {
      rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_ExplicitOnKeyUp(cptr, Object.getCPtr(in_state, false));
      }
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return rVal;
    }

    /// <summary>
    /// Forwards a mouse button press using the exact-type versus Explicit dispatch described in
    /// GetName.
    /// </summary>
    public override bool OnMouseDown (MouseState in_state)
    {
      bool rVal;
      if (GetType () == typeof(FlyOperator)) {
      rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_OnMouseDown(cptr, Object.getCPtr(in_state, false));
      } else {
      rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_ExplicitOnMouseDown(cptr, Object.getCPtr(in_state, false));
      }
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return rVal;
    }

    /// <summary>
    /// Forwards a mouse button release to the native handler.
    /// </summary>
    public override bool OnMouseUp (MouseState in_state)
    {
      bool rVal;
      if (GetType () == typeof(FlyOperator)) {
      rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_OnMouseUp(cptr, Object.getCPtr(in_state, false));
      } else {
      rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_ExplicitOnMouseUp(cptr, Object.getCPtr(in_state, false));
      }
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return rVal;
    }

    /// <summary>
    /// Forwards pointer movement to the native handler.
    /// </summary>
    public override bool OnMouseMove (MouseState in_state)
    {
      bool rVal;
      if (GetType () == typeof(FlyOperator)) {
      rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_OnMouseMove(cptr, Object.getCPtr(in_state, false));
      } else {
      rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_ExplicitOnMouseMove(cptr, Object.getCPtr(in_state, false));
      }
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return rVal;
    }

    /// <summary>
    /// Forwards a wheel event; the wheel data travels inside the MouseState.
    /// </summary>
    public override bool OnMouseWheel (MouseState in_state)
    {
      bool rVal;
      if (GetType () == typeof(FlyOperator)) {
      rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_OnMouseWheel(cptr, Object.getCPtr(in_state, false));
      } else {
      rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_ExplicitOnMouseWheel(cptr, Object.getCPtr(in_state, false));
      }
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return rVal;
    }

    /// <summary>
    /// Forwards the start of a touch to the native handler.
    /// </summary>
    public override bool OnTouchDown (TouchState in_state)
    {
      bool rVal;
      if (GetType () == typeof(FlyOperator)) {
      rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_OnTouchDown(cptr, Object.getCPtr(in_state, false));
      } else {
      rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_ExplicitOnTouchDown(cptr, Object.getCPtr(in_state, false));
      }
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return rVal;
    }

    /// <summary>
    /// Forwards the end of a touch to the native handler.
    /// </summary>
    public override bool OnTouchUp (TouchState in_state)
    {
      bool rVal;
      if (GetType () == typeof(FlyOperator)) {
      rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_OnTouchUp(cptr, Object.getCPtr(in_state, false));
      } else {
      rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_ExplicitOnTouchUp(cptr, Object.getCPtr(in_state, false));
      }
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return rVal;
    }

    /// <summary>
    /// Forwards touch movement to the native handler.
    /// </summary>
    public override bool OnTouchMove (TouchState in_state)
    {
      bool rVal;
      if (GetType () == typeof(FlyOperator)) {
      rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_OnTouchMove(cptr, Object.getCPtr(in_state, false));
      } else {
      rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_ExplicitOnTouchMove(cptr, Object.getCPtr(in_state, false));
      }
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return rVal;
    }

    /// <summary>
    /// Forwards a timer tick; the event is converted with Event.getCPtr rather than Object.getCPtr,
    /// because TimerTickEvent goes through the Event wrapper.
    /// </summary>
    public override bool OnTimerTick (TimerTickEvent in_event)
    {
      bool rVal;
      if (GetType () == typeof(FlyOperator)) {
      rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_OnTimerTick(cptr, Event.getCPtr(in_event, false));
      } else {
      rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_ExplicitOnTimerTick(cptr, Event.getCPtr(in_event, false));
      }
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return rVal;
    }

    /// <summary>
    /// Notifies the native operator that a model was attached; returns nothing, so only the
    /// pending-exception check follows.
    /// </summary>
    public override void OnModelAttached ()
    {
      if (GetType () == typeof(FlyOperator)) {
      HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_OnModelAttached(cptr);
      } else {
      HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_ExplicitOnModelAttached(cptr);
      }
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Passes the newly attached view to the native operator.
    /// </summary>
    public override void OnViewAttached (View in_attached_view)
    {
      if (GetType () == typeof(FlyOperator)) {
      HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_OnViewAttached(cptr, Object.getCPtr(in_attached_view, false));
      } else {
      HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_ExplicitOnViewAttached(cptr, Object.getCPtr(in_attached_view, false));
      }
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Passes the view being detached to the native operator.
    /// </summary>
    public override void OnViewDetached (View in_detached_view)
    {
      if (GetType () == typeof(FlyOperator)) {
      HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_OnViewDetached(cptr, Object.getCPtr(in_detached_view, false));
      } else {
      HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_ExplicitOnViewDetached(cptr, Object.getCPtr(in_detached_view, false));
      }
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Takes no argument; the resulting state can be read back with IsXAxisInverted.
    /// </summary>
    public void InvertXAxis ()
    {
      HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_InvertXAxis(cptr);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Takes no argument; the resulting state can be read back with IsYAxisInverted.
    /// </summary>
    public void InvertYAxis ()
    {
      HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_InvertYAxis(cptr);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Reads the current X-axis inversion state straight from the native object.
    /// </summary>
    public bool IsXAxisInverted ()
    {
      bool rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_IsXAxisInverted(cptr);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return rVal;
    }

    public bool IsYAxisInverted ()
    {
      bool rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_IsYAxisInverted(cptr);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return rVal;
    }

    /// <summary>
    /// Each sensitivity getter here returns the native value with no managed caching, so it always
    /// reflects the latest setter call.
    /// </summary>
    public float GetKeyboardSensitivity ()
    {
      float rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_GetKeyboardSensitivity(cptr);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return rVal;
    }

    /// <summary>
    /// No range check is made in this wrapper; the float goes to the native setter exactly as
    /// given.
    /// </summary>
    public void SetKeyboardSensitivity (float in_keyboard_sensitivity)
    {
      HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_SetKeyboardSensitivity(cptr, in_keyboard_sensitivity);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    public float GetMouseSensitivity ()
    {
      float rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_GetMouseSensitivity(cptr);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return rVal;
    }

    /// <summary>
    /// Passed straight to the native setter, with no validation in this wrapper.
    /// </summary>
    public void SetMouseSensitivity (float in_mouse_sensitivity)
    {
      HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_SetMouseSensitivity(cptr, in_mouse_sensitivity);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    public float GetLeftJoystickSensitivity ()
    {
      float rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_GetLeftJoystickSensitivity(cptr);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return rVal;
    }

    /// <summary>
    /// Setting the left stick does not touch the right stick value, which has its own pair of
    /// methods.
    /// </summary>
    public void SetLeftJoystickSensitivity (float in_left_joystick_sensitivity)
    {
      HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_SetLeftJoystickSensitivity(cptr, in_left_joystick_sensitivity);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    public float GetRightJoystickSensitivity ()
    {
      float rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_GetRightJoystickSensitivity(cptr);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return rVal;
    }

    public void SetRightJoystickSensitivity (float in_right_joystick_sensitivity)
    {
      HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_SetRightJoystickSensitivity(cptr, in_right_joystick_sensitivity);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Returns the native joystick dead zone value unchanged.
    /// </summary>
    public float GetJoystickDeadZone ()
    {
      float rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_GetJoystickDeadZone(cptr);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return rVal;
    }

    /// <summary>
    /// Forwarded unchanged to the native setter; no clamping happens in this wrapper.
    /// </summary>
    public void SetJoystickDeadZone (float in_dead_zone)
    {
      HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_SetJoystickDeadZone(cptr, in_dead_zone);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Read-only from managed code, since this class offers no matching setter.
    /// </summary>
    public float GetSceneExtents ()
    {
      float rVal = HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_GetSceneExtents(cptr);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return rVal;
    }

    /// <summary>
    /// Decides which virtual methods native code should call back into and hands the native object
    /// one delegate slot per method.
    /// </summary>
    private void DirectorConnect()
    {
      // Only subclasses build delegates; a plain FlyOperator skips this block and registers every
      // slot as null, so native code keeps its own behaviour.
      if (IsUserDerived())
      {
        // Each check pairs a method name with the matching methodTypes array, so the reflection
        // lookup finds the exact overload; a delegate is created only when a subclass declares
        // that method.
        if (DerivedClassHasMethod("GetName", methodTypes0))
          hpsDelegate0 = new FlyOperatorDelegate_0(Director0);
        if (DerivedClassHasMethod("OnKeyDown", methodTypes1))
          hpsDelegate1 = new FlyOperatorDelegate_1(Director1);
        if (DerivedClassHasMethod("OnKeyUp", methodTypes2))
          hpsDelegate2 = new FlyOperatorDelegate_2(Director2);
        if (DerivedClassHasMethod("OnMouseDown", methodTypes3))
          hpsDelegate3 = new FlyOperatorDelegate_3(Director3);
        if (DerivedClassHasMethod("OnMouseUp", methodTypes4))
          hpsDelegate4 = new FlyOperatorDelegate_4(Director4);
        if (DerivedClassHasMethod("OnMouseMove", methodTypes5))
          hpsDelegate5 = new FlyOperatorDelegate_5(Director5);
        if (DerivedClassHasMethod("OnMouseWheel", methodTypes6))
          hpsDelegate6 = new FlyOperatorDelegate_6(Director6);
        if (DerivedClassHasMethod("OnTouchDown", methodTypes7))
          hpsDelegate7 = new FlyOperatorDelegate_7(Director7);
        if (DerivedClassHasMethod("OnTouchUp", methodTypes8))
          hpsDelegate8 = new FlyOperatorDelegate_8(Director8);
        if (DerivedClassHasMethod("OnTouchMove", methodTypes9))
          hpsDelegate9 = new FlyOperatorDelegate_9(Director9);
        if (DerivedClassHasMethod("OnTimerTick", methodTypes10))
          hpsDelegate10 = new FlyOperatorDelegate_10(Director10);
        if (DerivedClassHasMethod("OnModelAttached", methodTypes11))
          hpsDelegate11 = new FlyOperatorDelegate_11(Director11);
        if (DerivedClassHasMethod("OnViewAttached", methodTypes12))
          hpsDelegate12 = new FlyOperatorDelegate_12(Director12);
        if (DerivedClassHasMethod("OnViewDetached", methodTypes13))
          hpsDelegate13 = new FlyOperatorDelegate_13(Director13);
        // The later checks cover members inherited from Operator and its base types, so overrides
        // of those in a subclass are also routed from native code.
        if (DerivedClassHasMethod("ObjectType", methodTypes14))
          hpsDelegate14 = new FlyOperatorDelegate_14(Director14);
        if (DerivedClassHasMethod("Assign", methodTypes15))
          hpsDelegate15 = new FlyOperatorDelegate_15(Director15);
        if (DerivedClassHasMethod("Equals", methodTypes16))
          hpsDelegate16 = new FlyOperatorDelegate_16(Director16);
        if (DerivedClassHasMethod("OnMouseEnter", methodTypes17))
          hpsDelegate17 = new FlyOperatorDelegate_17(Director17);
        if (DerivedClassHasMethod("OnMouseLeave", methodTypes18))
          hpsDelegate18 = new FlyOperatorDelegate_18(Director18);
        if (DerivedClassHasMethod("OnTextInput", methodTypes19))
          hpsDelegate19 = new FlyOperatorDelegate_19(Director19);
        if (DerivedClassHasMethod("OnModelDetached", methodTypes20))
          hpsDelegate20 = new FlyOperatorDelegate_20(Director20);
        if (DerivedClassHasMethod("IsMouseTriggered", methodTypes21))
          hpsDelegate21 = new FlyOperatorDelegate_21(Director21);
        if (DerivedClassHasMethod("Type", methodTypes22))
          hpsDelegate22 = new FlyOperatorDelegate_22(Director22);
        if (DerivedClassHasMethod("Empty", methodTypes23))
          hpsDelegate23 = new FlyOperatorDelegate_23(Director23);
        if (DerivedClassHasMethod("Reset", methodTypes24))
          hpsDelegate24 = new FlyOperatorDelegate_24(Director24);

        // Registered only for subclasses, giving native code a way to call
        // Operator.RemoveCachedObject and drop a cached managed instance.
        HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_RegisterCacheCallback(removeCacheItemDelegate);
      }

      // Always passes all 25 slots in a fixed order that must match the delegate numbering; a null
      // slot means that method was not overridden.
      HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_RegisterCallbacks(cptr,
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
    /// True only for strict subclasses, because IsSubclassOf returns false when the type is
    /// FlyOperator itself.
    /// </summary>
    protected override bool IsUserDerived()
    {
      return GetType().IsSubclassOf(typeof(FlyOperator));
    }

    /// <summary>
    /// Looks up the named method with the given parameter types on the runtime type and reports
    /// whether it is declared below FlyOperator. For example, a subclass that overrides only
    /// OnMouseDown gets its own method back for ("OnMouseDown", MouseState), whose declaring type
    /// is a subclass, so this is true; for OnKeyUp the declaring type is FlyOperator, so this is
    /// false.
    /// </summary>
    protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes)
    {
      return GetType().GetMethod(methodName, 
        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | 
        System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(FlyOperator));
    }

    /// <summary>
    /// The name callback fills a caller-provided buffer: native code passes its capacity in
    /// ret_maxsize and a pointer in ret_str, and the return value is the number of bytes written.
    /// </summary>
    public delegate int FlyOperatorDelegate_0(IntPtr cPtr, Int32 ret_maxsize, IntPtr ret_str);
    public delegate bool FlyOperatorDelegate_1(IntPtr cPtr, IntPtr in_state);
    public delegate bool FlyOperatorDelegate_2(IntPtr cPtr, IntPtr in_state);
    public delegate bool FlyOperatorDelegate_3(IntPtr cPtr, IntPtr in_state);
    public delegate bool FlyOperatorDelegate_4(IntPtr cPtr, IntPtr in_state);
    public delegate bool FlyOperatorDelegate_5(IntPtr cPtr, IntPtr in_state);
    public delegate bool FlyOperatorDelegate_6(IntPtr cPtr, IntPtr in_state);
    public delegate bool FlyOperatorDelegate_7(IntPtr cPtr, IntPtr in_state);
    public delegate bool FlyOperatorDelegate_8(IntPtr cPtr, IntPtr in_state);
    public delegate bool FlyOperatorDelegate_9(IntPtr cPtr, IntPtr in_state);
    public delegate bool FlyOperatorDelegate_10(IntPtr cPtr, IntPtr in_event);
    public delegate void FlyOperatorDelegate_11(IntPtr cPtr);
    public delegate void FlyOperatorDelegate_12(IntPtr cPtr, IntPtr in_attached_view);
    public delegate void FlyOperatorDelegate_13(IntPtr cPtr, IntPtr in_detached_view);
    /// <summary>
    /// Returns Type as resolved in this namespace, while the reflection arrays below spell out
    /// System.Type in full.
    /// </summary>
    public delegate Type FlyOperatorDelegate_14(IntPtr cPtr);
    public delegate void FlyOperatorDelegate_15(IntPtr cPtr, IntPtr in_that);
    public delegate bool FlyOperatorDelegate_16(IntPtr cPtr, IntPtr in_that);
    public delegate bool FlyOperatorDelegate_17(IntPtr cPtr, IntPtr in_state);
    public delegate bool FlyOperatorDelegate_18(IntPtr cPtr, IntPtr in_state);
    public delegate bool FlyOperatorDelegate_19(IntPtr cPtr, string in_text);
    public delegate void FlyOperatorDelegate_20(IntPtr cPtr);
    public delegate bool FlyOperatorDelegate_21(IntPtr cPtr, IntPtr in_state);
    public delegate Type FlyOperatorDelegate_22(IntPtr cPtr);
    public delegate bool FlyOperatorDelegate_23(IntPtr cPtr);
    public delegate void FlyOperatorDelegate_24(IntPtr cPtr);

    /// <summary>
    /// Held as instance fields so each delegate stays reachable for as long as this wrapper does;
    /// native code keeps only a function pointer, which does not stop the garbage collector from
    /// collecting the delegate.
    /// </summary>
    FlyOperatorDelegate_0 hpsDelegate0 = null;
    FlyOperatorDelegate_1 hpsDelegate1 = null;
    FlyOperatorDelegate_2 hpsDelegate2 = null;
    FlyOperatorDelegate_3 hpsDelegate3 = null;
    FlyOperatorDelegate_4 hpsDelegate4 = null;
    FlyOperatorDelegate_5 hpsDelegate5 = null;
    FlyOperatorDelegate_6 hpsDelegate6 = null;
    FlyOperatorDelegate_7 hpsDelegate7 = null;
    FlyOperatorDelegate_8 hpsDelegate8 = null;
    FlyOperatorDelegate_9 hpsDelegate9 = null;
    FlyOperatorDelegate_10 hpsDelegate10 = null;
    FlyOperatorDelegate_11 hpsDelegate11 = null;
    FlyOperatorDelegate_12 hpsDelegate12 = null;
    FlyOperatorDelegate_13 hpsDelegate13 = null;
    FlyOperatorDelegate_14 hpsDelegate14 = null;
    FlyOperatorDelegate_15 hpsDelegate15 = null;
    FlyOperatorDelegate_16 hpsDelegate16 = null;
    FlyOperatorDelegate_17 hpsDelegate17 = null;
    FlyOperatorDelegate_18 hpsDelegate18 = null;
    FlyOperatorDelegate_19 hpsDelegate19 = null;
    FlyOperatorDelegate_20 hpsDelegate20 = null;
    FlyOperatorDelegate_21 hpsDelegate21 = null;
    FlyOperatorDelegate_22 hpsDelegate22 = null;
    FlyOperatorDelegate_23 hpsDelegate23 = null;
    FlyOperatorDelegate_24 hpsDelegate24 = null;

    /// <summary>
    /// Static, so a single delegate serves every instance and stays reachable for the life of the
    /// process.
    /// </summary>
    static Operator.RemoveCacheItemDelegate removeCacheItemDelegate = new Operator.RemoveCacheItemDelegate(Operator.RemoveCachedObject);

    /// <summary>
    /// Empty because GetName takes no parameters; each methodTypes array must list exactly the
    /// parameter types of its method for DerivedClassHasMethod to find the override.
    /// </summary>
    static System.Type[] methodTypes0 = new System.Type[] {   };
    /// <summary>
    /// MonoPInvokeCallback marks this static method as a native callback target, which
    /// ahead-of-time compiled Mono runtimes need to generate the reverse call.
    /// </summary>
    [MonoPInvokeCallback(typeof(FlyOperatorDelegate_0))]
    private static Int32 Director0(IntPtr cPtr, Int32 ret_maxsize, IntPtr ret_str)
    {
      // The native pointer is the cache key; the instance found is cast to FlyOperator, so the
      // virtual call reaches the subclass override.
      string temp_ret_str = ((FlyOperator)Operator.FindCachedObject(cPtr)).GetName();
        byte[] temp_ret_str_bytes = System.Text.Encoding.UTF8.GetBytes(temp_ret_str);
        // Encoding is UTF-8 and the count is in bytes, not characters; for a 5-byte name and a
        // 3-byte buffer, 3 bytes are copied and 3 is returned. No terminator is written.
        Int32 ret_str_length = Math.Min(temp_ret_str_bytes.Length, ret_maxsize);
        Marshal.Copy(temp_ret_str_bytes, 0, ret_str, ret_str_length);
        return ret_str_length;
    }

    /// <summary>
    /// One KeyboardState parameter, matching the OnKeyDown override.
    /// </summary>
    static System.Type[] methodTypes1 = new System.Type[] { typeof(KeyboardState) };
    [MonoPInvokeCallback(typeof(FlyOperatorDelegate_1))]
    private static bool Director1(IntPtr cPtr, IntPtr in_state)
    {
      // The native state is wrapped with false, the same flag every Director here uses when
      // wrapping a pointer native code passed in.
      return ((FlyOperator)Operator.FindCachedObject(cPtr)).OnKeyDown(new KeyboardState(in_state, false));
    }

    static System.Type[] methodTypes2 = new System.Type[] { typeof(KeyboardState) };
    [MonoPInvokeCallback(typeof(FlyOperatorDelegate_2))]
    private static bool Director2(IntPtr cPtr, IntPtr in_state)
    {
      // Same lookup and wrapping as the key-down callback, routed to OnKeyUp.
      return ((FlyOperator)Operator.FindCachedObject(cPtr)).OnKeyUp(new KeyboardState(in_state, false));
    }

    static System.Type[] methodTypes3 = new System.Type[] { typeof(MouseState) };
    [MonoPInvokeCallback(typeof(FlyOperatorDelegate_3))]
    private static bool Director3(IntPtr cPtr, IntPtr in_state)
    {
      // Wraps the native mouse state and routes it to the subclass OnMouseDown.
      return ((FlyOperator)Operator.FindCachedObject(cPtr)).OnMouseDown(new MouseState(in_state, false));
    }

    static System.Type[] methodTypes4 = new System.Type[] { typeof(MouseState) };
    [MonoPInvokeCallback(typeof(FlyOperatorDelegate_4))]
    private static bool Director4(IntPtr cPtr, IntPtr in_state)
    {
      return ((FlyOperator)Operator.FindCachedObject(cPtr)).OnMouseUp(new MouseState(in_state, false));
    }

    static System.Type[] methodTypes5 = new System.Type[] { typeof(MouseState) };
    [MonoPInvokeCallback(typeof(FlyOperatorDelegate_5))]
    private static bool Director5(IntPtr cPtr, IntPtr in_state)
    {
      return ((FlyOperator)Operator.FindCachedObject(cPtr)).OnMouseMove(new MouseState(in_state, false));
    }

    static System.Type[] methodTypes6 = new System.Type[] { typeof(MouseState) };
    [MonoPInvokeCallback(typeof(FlyOperatorDelegate_6))]
    private static bool Director6(IntPtr cPtr, IntPtr in_state)
    {
      // Wheel events reuse MouseState, so its methodTypes array matches the other mouse callbacks.
      return ((FlyOperator)Operator.FindCachedObject(cPtr)).OnMouseWheel(new MouseState(in_state, false));
    }

    static System.Type[] methodTypes7 = new System.Type[] { typeof(TouchState) };
    [MonoPInvokeCallback(typeof(FlyOperatorDelegate_7))]
    private static bool Director7(IntPtr cPtr, IntPtr in_state)
    {
      // Wraps the native touch state and routes it to the subclass OnTouchDown.
      return ((FlyOperator)Operator.FindCachedObject(cPtr)).OnTouchDown(new TouchState(in_state, false));
    }

    static System.Type[] methodTypes8 = new System.Type[] { typeof(TouchState) };
    [MonoPInvokeCallback(typeof(FlyOperatorDelegate_8))]
    private static bool Director8(IntPtr cPtr, IntPtr in_state)
    {
      return ((FlyOperator)Operator.FindCachedObject(cPtr)).OnTouchUp(new TouchState(in_state, false));
    }

    static System.Type[] methodTypes9 = new System.Type[] { typeof(TouchState) };
    [MonoPInvokeCallback(typeof(FlyOperatorDelegate_9))]
    private static bool Director9(IntPtr cPtr, IntPtr in_state)
    {
      return ((FlyOperator)Operator.FindCachedObject(cPtr)).OnTouchMove(new TouchState(in_state, false));
    }

    static System.Type[] methodTypes10 = new System.Type[] { typeof(TimerTickEvent) };
    [MonoPInvokeCallback(typeof(FlyOperatorDelegate_10))]
    private static bool Director10(IntPtr cPtr, IntPtr in_event)
    {
      // Wraps the native event as a TimerTickEvent before calling OnTimerTick.
      return ((FlyOperator)Operator.FindCachedObject(cPtr)).OnTimerTick(new TimerTickEvent(in_event, false));
    }

    /// <summary>
    /// Empty because OnModelAttached takes no parameters; this callback returns nothing to native
    /// code.
    /// </summary>
    static System.Type[] methodTypes11 = new System.Type[] {   };
    [MonoPInvokeCallback(typeof(FlyOperatorDelegate_11))]
    private static void Director11(IntPtr cPtr)
    {
      ((FlyOperator)Operator.FindCachedObject(cPtr)).OnModelAttached();
    }

    /// <summary>
    /// One View parameter, matching OnViewAttached; the view pointer is wrapped with false before
    /// the call.
    /// </summary>
    static System.Type[] methodTypes12 = new System.Type[] { typeof(View) };
    [MonoPInvokeCallback(typeof(FlyOperatorDelegate_12))]
    private static void Director12(IntPtr cPtr, IntPtr in_attached_view)
    {
      ((FlyOperator)Operator.FindCachedObject(cPtr)).OnViewAttached(new View(in_attached_view, false));
    }

    static System.Type[] methodTypes13 = new System.Type[] { typeof(View) };
    [MonoPInvokeCallback(typeof(FlyOperatorDelegate_13))]
    private static void Director13(IntPtr cPtr, IntPtr in_detached_view)
    {
      ((FlyOperator)Operator.FindCachedObject(cPtr)).OnViewDetached(new View(in_detached_view, false));
    }

    /// <summary>
    /// Routes ObjectType to the subclass, and its result goes back to native code as Type.
    /// </summary>
    static System.Type[] methodTypes14 = new System.Type[] {   };
    [MonoPInvokeCallback(typeof(FlyOperatorDelegate_14))]
    private static Type Director14(IntPtr cPtr)
    {
      return ((FlyOperator)Operator.FindCachedObject(cPtr)).ObjectType();
    }

    /// <summary>
    /// Assign and Equals are looked up with an Operator parameter, so the other side is wrapped as
    /// a plain Operator rather than a FlyOperator.
    /// </summary>
    static System.Type[] methodTypes15 = new System.Type[] { typeof(Operator) };
    [MonoPInvokeCallback(typeof(FlyOperatorDelegate_15))]
    private static void Director15(IntPtr cPtr, IntPtr in_that)
    {
      ((FlyOperator)Operator.FindCachedObject(cPtr)).Assign(new Operator(in_that, false));
    }

    static System.Type[] methodTypes16 = new System.Type[] { typeof(Operator) };
    [MonoPInvokeCallback(typeof(FlyOperatorDelegate_16))]
    private static bool Director16(IntPtr cPtr, IntPtr in_that)
    {
      // The comparison runs in the subclass's Equals, against the other side wrapped as a plain
      // Operator.
      return ((FlyOperator)Operator.FindCachedObject(cPtr)).Equals(new Operator(in_that, false));
    }

    static System.Type[] methodTypes17 = new System.Type[] { typeof(MouseState) };
    [MonoPInvokeCallback(typeof(FlyOperatorDelegate_17))]
    private static bool Director17(IntPtr cPtr, IntPtr in_state)
    {
      // Mouse enter and leave are not overridden in this class, so these callbacks exist only to
      // reach subclass overrides of the inherited methods.
      return ((FlyOperator)Operator.FindCachedObject(cPtr)).OnMouseEnter(new MouseState(in_state, false));
    }

    static System.Type[] methodTypes18 = new System.Type[] { typeof(MouseState) };
    [MonoPInvokeCallback(typeof(FlyOperatorDelegate_18))]
    private static bool Director18(IntPtr cPtr, IntPtr in_state)
    {
      return ((FlyOperator)Operator.FindCachedObject(cPtr)).OnMouseLeave(new MouseState(in_state, false));
    }

    /// <summary>
    /// The text arrives as a managed string marshalled by the runtime, so no pointer wrapper is
    /// built here.
    /// </summary>
    static System.Type[] methodTypes19 = new System.Type[] { typeof(string) };
    [MonoPInvokeCallback(typeof(FlyOperatorDelegate_19))]
    private static bool Director19(IntPtr cPtr, string in_text)
    {
      return ((FlyOperator)Operator.FindCachedObject(cPtr)).OnTextInput(in_text);
    }

    /// <summary>
    /// Model detachment has no managed override in this class, so only a subclass override makes
    /// this slot non-null.
    /// </summary>
    static System.Type[] methodTypes20 = new System.Type[] {   };
    [MonoPInvokeCallback(typeof(FlyOperatorDelegate_20))]
    private static void Director20(IntPtr cPtr)
    {
      ((FlyOperator)Operator.FindCachedObject(cPtr)).OnModelDetached();
    }

    static System.Type[] methodTypes21 = new System.Type[] { typeof(MouseState) };
    [MonoPInvokeCallback(typeof(FlyOperatorDelegate_21))]
    private static bool Director21(IntPtr cPtr, IntPtr in_state)
    {
      // Lets a subclass decide from the mouse state whether an event should trigger the operator.
      return ((FlyOperator)Operator.FindCachedObject(cPtr)).IsMouseTriggered(new MouseState(in_state, false));
    }

    static System.Type[] methodTypes22 = new System.Type[] {   };
    [MonoPInvokeCallback(typeof(FlyOperatorDelegate_22))]
    private static Type Director22(IntPtr cPtr)
    {
      // Routes Type to the subclass; it shares its return type with ObjectType.
      return ((FlyOperator)Operator.FindCachedObject(cPtr)).Type();
    }

    static System.Type[] methodTypes23 = new System.Type[] {   };
    [MonoPInvokeCallback(typeof(FlyOperatorDelegate_23))]
    private static bool Director23(IntPtr cPtr)
    {
      // Routes Empty to the subclass and returns its bool to native code.
      return ((FlyOperator)Operator.FindCachedObject(cPtr)).Empty();
    }

    /// <summary>
    /// Reset takes no parameters and returns nothing, so this callback only forwards the call.
    /// </summary>
    static System.Type[] methodTypes24 = new System.Type[] {   };
    [MonoPInvokeCallback(typeof(FlyOperatorDelegate_24))]
    private static void Director24(IntPtr cPtr)
    {
      ((FlyOperator)Operator.FindCachedObject(cPtr)).Reset();
    }

    /// <summary>
    /// Returns the native class identifier for FlyOperator without director support.
    /// </summary>
    protected internal override IntPtr GetNonDirectorClassID() {
      return HPS_pinvoke_hps_sprk_ops.HPS_FlyOperator_nondirector_classid();
    }
  }

}
