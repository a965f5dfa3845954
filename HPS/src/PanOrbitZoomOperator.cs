/*
 * Wraps a native pan, orbit and zoom input operator for C# and lets C# subclasses override its
 * handlers. Each public constructor builds the native object, stores the smart pointer in sptr and
 * the raw object pointer taken from it in cptr, then calls DirectorConnect. DirectorConnect uses
 * reflection to find which handlers the runtime subclass declares and registers one static
 * callback per override with the native side. Native events for those handlers come back through
 * the static DirectorN methods, which find the wrapper for the native pointer and run the C#
 * override. Calls made from C# go the other way: each public override forwards to a native entry
 * point, and after every native call the code checks HPSPendingException and rethrows any error it
 * recorded.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
  /// <summary>
  /// A wrapper is usable only after a public constructor has set cptr and sptr; the internal
  /// constructor alone keeps whatever pointer and ownership its caller passes.
  /// </summary>
  public class PanOrbitZoomOperator : Operator
  {
    /// <summary>
    /// Native-to-managed callback signatures, one per overridable method, numbered to match the
    /// hpsDelegateN fields, the methodTypesN arrays and the DirectorN methods. Delegate_0 gets a
    /// caller-supplied byte buffer and its size instead of returning a string, so the name crosses
    /// the boundary as raw bytes.
    /// </summary>
    public delegate int PanOrbitZoomOperatorDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
    public delegate bool PanOrbitZoomOperatorDelegate_1(IntPtr cPtr, IntPtr in_state);
    public delegate bool PanOrbitZoomOperatorDelegate_2(IntPtr cPtr, IntPtr in_state);
    public delegate bool PanOrbitZoomOperatorDelegate_3(IntPtr cPtr, IntPtr in_state);
    public delegate bool PanOrbitZoomOperatorDelegate_4(IntPtr cPtr, IntPtr in_state);
    public delegate bool PanOrbitZoomOperatorDelegate_5(IntPtr cPtr, IntPtr in_state);
    public delegate bool PanOrbitZoomOperatorDelegate_6(IntPtr cPtr, IntPtr in_state);
    public delegate Type PanOrbitZoomOperatorDelegate_7(IntPtr cPtr);
    public delegate void PanOrbitZoomOperatorDelegate_8(IntPtr cPtr, IntPtr in_that);
    public delegate bool PanOrbitZoomOperatorDelegate_9(IntPtr cPtr, IntPtr in_that);
    public delegate bool PanOrbitZoomOperatorDelegate_10(IntPtr cPtr, IntPtr in_state);
    public delegate bool PanOrbitZoomOperatorDelegate_11(IntPtr cPtr, IntPtr in_state);
    public delegate bool PanOrbitZoomOperatorDelegate_12(IntPtr cPtr, IntPtr in_state);
    public delegate bool PanOrbitZoomOperatorDelegate_13(IntPtr cPtr, IntPtr in_state);
    public delegate bool PanOrbitZoomOperatorDelegate_14(IntPtr cPtr, IntPtr in_state);
    public delegate bool PanOrbitZoomOperatorDelegate_15(IntPtr cPtr, string in_text);
    public delegate bool PanOrbitZoomOperatorDelegate_16(IntPtr cPtr, IntPtr in_event);
    public delegate void PanOrbitZoomOperatorDelegate_17(IntPtr cPtr, IntPtr in_attached_view);
    public delegate void PanOrbitZoomOperatorDelegate_18(IntPtr cPtr, IntPtr in_detached_view);
    public delegate void PanOrbitZoomOperatorDelegate_19(IntPtr cPtr);
    public delegate void PanOrbitZoomOperatorDelegate_20(IntPtr cPtr);
    public delegate bool PanOrbitZoomOperatorDelegate_21(IntPtr cPtr, IntPtr in_state);
    public delegate Type PanOrbitZoomOperatorDelegate_22(IntPtr cPtr);
    public delegate bool PanOrbitZoomOperatorDelegate_23(IntPtr cPtr);
    public delegate void PanOrbitZoomOperatorDelegate_24(IntPtr cPtr);

    /// <summary>
    /// Each delegate is held in an instance field so it stays reachable as long as the wrapper
    /// does; native code keeps only a function pointer, and a delegate reclaimed by the garbage
    /// collector would leave that pointer dangling. A field stays null when the subclass does not
    /// override the matching method, and that null is what RegisterCallbacks receives for its slot.
    /// </summary>
    private PanOrbitZoomOperatorDelegate_0 hpsDelegate0;
    private PanOrbitZoomOperatorDelegate_1 hpsDelegate1;
    private PanOrbitZoomOperatorDelegate_2 hpsDelegate2;
    private PanOrbitZoomOperatorDelegate_3 hpsDelegate3;
    private PanOrbitZoomOperatorDelegate_4 hpsDelegate4;
    private PanOrbitZoomOperatorDelegate_5 hpsDelegate5;
    private PanOrbitZoomOperatorDelegate_6 hpsDelegate6;
    private PanOrbitZoomOperatorDelegate_7 hpsDelegate7;
    private PanOrbitZoomOperatorDelegate_8 hpsDelegate8;
    private PanOrbitZoomOperatorDelegate_9 hpsDelegate9;
    private PanOrbitZoomOperatorDelegate_10 hpsDelegate10;
    private PanOrbitZoomOperatorDelegate_11 hpsDelegate11;
    private PanOrbitZoomOperatorDelegate_12 hpsDelegate12;
    private PanOrbitZoomOperatorDelegate_13 hpsDelegate13;
    private PanOrbitZoomOperatorDelegate_14 hpsDelegate14;
    private PanOrbitZoomOperatorDelegate_15 hpsDelegate15;
    private PanOrbitZoomOperatorDelegate_16 hpsDelegate16;
    private PanOrbitZoomOperatorDelegate_17 hpsDelegate17;
    private PanOrbitZoomOperatorDelegate_18 hpsDelegate18;
    private PanOrbitZoomOperatorDelegate_19 hpsDelegate19;
    private PanOrbitZoomOperatorDelegate_20 hpsDelegate20;
    private PanOrbitZoomOperatorDelegate_21 hpsDelegate21;
    private PanOrbitZoomOperatorDelegate_22 hpsDelegate22;
    private PanOrbitZoomOperatorDelegate_23 hpsDelegate23;
    private PanOrbitZoomOperatorDelegate_24 hpsDelegate24;

    /// <summary>
    /// Wraps an existing native pointer without creating anything. The public constructors chain
    /// here with IntPtr.Zero and false, then assign the real pointers and ownership themselves once
    /// the native object exists.
    /// </summary>
    internal PanOrbitZoomOperator(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    /// <summary>
    /// Hands cleanup to Dispose when the collector finalizes a wrapper that was never disposed
    /// explicitly.
    /// </summary>
    ~PanOrbitZoomOperator()
    {
      Dispose();
    }

    /// <summary>
    /// Builds the native operator with both a mouse button and a modifier key trigger.
    /// </summary>
    public PanOrbitZoomOperator(MouseButtons in_mouse_trigger, ModifierKeys in_modifier_trigger) : this(System.IntPtr.Zero, false)
    {
      IntPtr unmanagedPtr = HPS_pinvoke_hps_sprk_ops.HPS_PanOrbitZoomOperator_PanOrbitZoomOperator_0_0(ref in_mouse_trigger, ref in_modifier_trigger, true);
      // Checked before anything reads unmanagedPtr, so a failed native construction throws here
      // instead of passing a bad pointer to rentalPtrGet.
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      // The native constructor returns a smart pointer; rentalPtrGet extracts the raw object
      // pointer from it. cptr is what every later native call passes, while sptr keeps the smart
      // pointer itself.
      IntPtr newCPtr = HPS_pinvoke_hps_sprk_ops.HPS_PanOrbitZoomOperator_rentalPtrGet(unmanagedPtr);
      cptr = new System.Runtime.InteropServices.HandleRef(this, newCPtr);
      sptr = new System.Runtime.InteropServices.HandleRef(this, unmanagedPtr);
      cMemOwn = true; // C# owns native smart poitner
      // Must come after cptr is assigned, because DirectorConnect passes cptr to
      // RegisterCallbacks. Registration can record its own native error, hence the second
      // pending-exception check.
      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
    }

    /// <summary>
    /// Same construction sequence as the two-trigger constructor, passing only the mouse button
    /// trigger to a separate native entry point.
    /// </summary>
    public PanOrbitZoomOperator(MouseButtons in_mouse_trigger) : this(System.IntPtr.Zero, false)
    {
      IntPtr unmanagedPtr = HPS_pinvoke_hps_sprk_ops.HPS_PanOrbitZoomOperator_PanOrbitZoomOperator_0_1(ref in_mouse_trigger, true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      IntPtr newCPtr = HPS_pinvoke_hps_sprk_ops.HPS_PanOrbitZoomOperator_rentalPtrGet(unmanagedPtr);
      cptr = new System.Runtime.InteropServices.HandleRef(this, newCPtr);
      sptr = new System.Runtime.InteropServices.HandleRef(this, unmanagedPtr);
      cMemOwn = true; // C# owns native smart poitner
      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
    }

    /// <summary>
    /// Same construction sequence, passing no trigger arguments to the native side.
    /// </summary>
    public PanOrbitZoomOperator() : this(System.IntPtr.Zero, false)
    {
      IntPtr unmanagedPtr = HPS_pinvoke_hps_sprk_ops.HPS_PanOrbitZoomOperator_PanOrbitZoomOperator_0_2(true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      IntPtr newCPtr = HPS_pinvoke_hps_sprk_ops.HPS_PanOrbitZoomOperator_rentalPtrGet(unmanagedPtr);
      cptr = new System.Runtime.InteropServices.HandleRef(this, newCPtr);
      sptr = new System.Runtime.InteropServices.HandleRef(this, unmanagedPtr);
      cMemOwn = true; // C# owns native smart poitner
      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
    }

    /// <summary>
    /// Builds a new native operator from in_that through the native copy constructor, then wraps
    /// and connects it like the other constructors.
    /// </summary>
    public PanOrbitZoomOperator(PanOrbitZoomOperator in_that) : this(System.IntPtr.Zero, false)
    {
      // A null source returns early. The wrapper keeps the zero pointers and false ownership set
      // by the chained constructor, DirectorConnect never runs, and any later call passes a zero
      // cptr.
      if (in_that == null)
      {
        return;
      }
      IntPtr unmanagedPtr = HPS_pinvoke_hps_sprk_ops.HPS_PanOrbitZoomOperator_PanOrbitZoomOperator_1(Object.getCPtr(in_that, false), true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      IntPtr newCPtr = HPS_pinvoke_hps_sprk_ops.HPS_PanOrbitZoomOperator_rentalPtrGet(unmanagedPtr);
      cptr = new System.Runtime.InteropServices.HandleRef(this, newCPtr);
      sptr = new System.Runtime.InteropServices.HandleRef(this, unmanagedPtr);
      cMemOwn = true; // C# owns native smart poitner
      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
    }

    /// <summary>
    /// Fetches the operator name from the native side through an out pointer to a native string.
    /// </summary>
    public override string GetName()
    {
      string ret_val;
      IntPtr retptr_res;
      // The test is on the runtime type, not on whether GetName is overridden. An exact
      // PanOrbitZoomOperator uses the normal entry point. Any subclass instance, including one
      // whose override calls base.GetName, goes through the Explicit entry point instead.
      if (GetType() == typeof(PanOrbitZoomOperator))
      {
        HPS_pinvoke_hps_sprk_ops.HPS_PanOrbitZoomOperator_GetName(cptr, out retptr_res);
      }
      else
      {
        HPS_pinvoke_hps_sprk_ops.HPS_PanOrbitZoomOperator_ExplicitGetName(cptr, out retptr_res);
      }
      // The InternalString is created with ownership of the native string, converted, then
      // disposed before the pending-exception check, so the native string is released even when
      // that check throws.
      InternalString retptrclass_res = new InternalString(retptr_res, true);
      ret_val = retptrclass_res.ToString();
      retptrclass_res.Dispose();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret_val;
    }

    /// <summary>
    /// Forwards a mouse press to the native operator and returns its flag. It uses the same
    /// runtime-type choice between the normal and Explicit entry points as GetName.
    /// </summary>
    public override bool OnMouseDown(MouseState in_state)
    {
      bool ret_val;
      if (GetType() == typeof(PanOrbitZoomOperator))
      {
        // getCPtr hands the native side the pointer behind in_state; the MouseState itself stays
        // with the caller.
        ret_val = HPS_pinvoke_hps_sprk_ops.HPS_PanOrbitZoomOperator_OnMouseDown(cptr, Object.getCPtr(in_state, false));
      }
      else
      {
        ret_val = HPS_pinvoke_hps_sprk_ops.HPS_PanOrbitZoomOperator_ExplicitOnMouseDown(cptr, Object.getCPtr(in_state, false));
      }
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret_val;
    }

    /// <summary>
    /// Mouse release, dispatched exactly like OnMouseDown.
    /// </summary>
    public override bool OnMouseUp(MouseState in_state)
    {
      bool ret_val;
      if (GetType() == typeof(PanOrbitZoomOperator))
      {
        ret_val = HPS_pinvoke_hps_sprk_ops.HPS_PanOrbitZoomOperator_OnMouseUp(cptr, Object.getCPtr(in_state, false));
      }
      else
      {
        ret_val = HPS_pinvoke_hps_sprk_ops.HPS_PanOrbitZoomOperator_ExplicitOnMouseUp(cptr, Object.getCPtr(in_state, false));
      }
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret_val;
    }

    /// <summary>
    /// Mouse movement, dispatched exactly like OnMouseDown.
    /// </summary>
    public override bool OnMouseMove(MouseState in_state)
    {
      bool ret_val;
      if (GetType() == typeof(PanOrbitZoomOperator))
      {
        ret_val = HPS_pinvoke_hps_sprk_ops.HPS_PanOrbitZoomOperator_OnMouseMove(cptr, Object.getCPtr(in_state, false));
      }
      else
      {
        ret_val = HPS_pinvoke_hps_sprk_ops.HPS_PanOrbitZoomOperator_ExplicitOnMouseMove(cptr, Object.getCPtr(in_state, false));
      }
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret_val;
    }

    /// <summary>
    /// Touch press; TouchState is passed by its native pointer the same way MouseState is.
    /// </summary>
    public override bool OnTouchDown(TouchState in_state)
    {
      bool ret_val;
      if (GetType() == typeof(PanOrbitZoomOperator))
      {
        ret_val = HPS_pinvoke_hps_sprk_ops.HPS_PanOrbitZoomOperator_OnTouchDown(cptr, Object.getCPtr(in_state, false));
      }
      else
      {
        ret_val = HPS_pinvoke_hps_sprk_ops.HPS_PanOrbitZoomOperator_ExplicitOnTouchDown(cptr, Object.getCPtr(in_state, false));
      }
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret_val;
    }

    /// <summary>
    /// Touch release, dispatched exactly like OnTouchDown.
    /// </summary>
    public override bool OnTouchUp(TouchState in_state)
    {
      bool ret_val;
      if (GetType() == typeof(PanOrbitZoomOperator))
      {
        ret_val = HPS_pinvoke_hps_sprk_ops.HPS_PanOrbitZoomOperator_OnTouchUp(cptr, Object.getCPtr(in_state, false));
      }
      else
      {
        ret_val = HPS_pinvoke_hps_sprk_ops.HPS_PanOrbitZoomOperator_ExplicitOnTouchUp(cptr, Object.getCPtr(in_state, false));
      }
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret_val;
    }

    /// <summary>
    /// Touch movement, dispatched exactly like OnTouchDown.
    /// </summary>
    public override bool OnTouchMove(TouchState in_state)
    {
      bool ret_val;
      if (GetType() == typeof(PanOrbitZoomOperator))
      {
        ret_val = HPS_pinvoke_hps_sprk_ops.HPS_PanOrbitZoomOperator_OnTouchMove(cptr, Object.getCPtr(in_state, false));
      }
      else
      {
        ret_val = HPS_pinvoke_hps_sprk_ops.HPS_PanOrbitZoomOperator_ExplicitOnTouchMove(cptr, Object.getCPtr(in_state, false));
      }
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret_val;
    }

    /// <summary>
    /// For a plain PanOrbitZoomOperator, no delegates are created and RegisterCallbacks gets 25
    /// nulls, so the native side runs its own implementations everywhere. For a subclass, each of
    /// the 25 overridable methods is looked up by name and parameter types. A delegate is created
    /// only for the methods declared below this class.
    /// </summary>
    private void DirectorConnect()
    {
      if (IsUserDerived())
      {
        if (DerivedClassHasMethod("GetName", methodTypes0))
        {
          hpsDelegate0 = new PanOrbitZoomOperatorDelegate_0(Director0);
        }
        if (DerivedClassHasMethod("OnMouseDown", methodTypes1))
        {
          hpsDelegate1 = new PanOrbitZoomOperatorDelegate_1(Director1);
        }
        if (DerivedClassHasMethod("OnMouseUp", methodTypes2))
        {
          hpsDelegate2 = new PanOrbitZoomOperatorDelegate_2(Director2);
        }
        if (DerivedClassHasMethod("OnMouseMove", methodTypes3))
        {
          hpsDelegate3 = new PanOrbitZoomOperatorDelegate_3(Director3);
        }
        if (DerivedClassHasMethod("OnTouchDown", methodTypes4))
        {
          hpsDelegate4 = new PanOrbitZoomOperatorDelegate_4(Director4);
        }
        if (DerivedClassHasMethod("OnTouchUp", methodTypes5))
        {
          hpsDelegate5 = new PanOrbitZoomOperatorDelegate_5(Director5);
        }
        if (DerivedClassHasMethod("OnTouchMove", methodTypes6))
        {
          hpsDelegate6 = new PanOrbitZoomOperatorDelegate_6(Director6);
        }
        // ObjectType, Assign, Equals and the handlers from here down are not declared in this
        // class but are still checked. A subclass override of any of them is routed to native code
        // the same way as the six input handlers above.
        if (DerivedClassHasMethod("ObjectType", methodTypes7))
        {
          hpsDelegate7 = new PanOrbitZoomOperatorDelegate_7(Director7);
        }
        if (DerivedClassHasMethod("Assign", methodTypes8))
        {
          hpsDelegate8 = new PanOrbitZoomOperatorDelegate_8(Director8);
        }
        if (DerivedClassHasMethod("Equals", methodTypes9))
        {
          hpsDelegate9 = new PanOrbitZoomOperatorDelegate_9(Director9);
        }
        if (DerivedClassHasMethod("OnMouseWheel", methodTypes10))
        {
          hpsDelegate10 = new PanOrbitZoomOperatorDelegate_10(Director10);
        }
        if (DerivedClassHasMethod("OnMouseEnter", methodTypes11))
        {
          hpsDelegate11 = new PanOrbitZoomOperatorDelegate_11(Director11);
        }
        if (DerivedClassHasMethod("OnMouseLeave", methodTypes12))
        {
          hpsDelegate12 = new PanOrbitZoomOperatorDelegate_12(Director12);
        }
        if (DerivedClassHasMethod("OnKeyDown", methodTypes13))
        {
          hpsDelegate13 = new PanOrbitZoomOperatorDelegate_13(Director13);
        }
        if (DerivedClassHasMethod("OnKeyUp", methodTypes14))
        {
          hpsDelegate14 = new PanOrbitZoomOperatorDelegate_14(Director14);
        }
        if (DerivedClassHasMethod("OnTextInput", methodTypes15))
        {
          hpsDelegate15 = new PanOrbitZoomOperatorDelegate_15(Director15);
        }
        if (DerivedClassHasMethod("OnTimerTick", methodTypes16))
        {
          hpsDelegate16 = new PanOrbitZoomOperatorDelegate_16(Director16);
        }
        if (DerivedClassHasMethod("OnViewAttached", methodTypes17))
        {
          hpsDelegate17 = new PanOrbitZoomOperatorDelegate_17(Director17);
        }
        if (DerivedClassHasMethod("OnViewDetached", methodTypes18))
        {
          hpsDelegate18 = new PanOrbitZoomOperatorDelegate_18(Director18);
        }
        if (DerivedClassHasMethod("OnModelAttached", methodTypes19))
        {
          hpsDelegate19 = new PanOrbitZoomOperatorDelegate_19(Director19);
        }
        if (DerivedClassHasMethod("OnModelDetached", methodTypes20))
        {
          hpsDelegate20 = new PanOrbitZoomOperatorDelegate_20(Director20);
        }
        if (DerivedClassHasMethod("IsMouseTriggered", methodTypes21))
        {
          hpsDelegate21 = new PanOrbitZoomOperatorDelegate_21(Director21);
        }
        if (DerivedClassHasMethod("Type", methodTypes22))
        {
          hpsDelegate22 = new PanOrbitZoomOperatorDelegate_22(Director22);
        }
        if (DerivedClassHasMethod("Empty", methodTypes23))
        {
          hpsDelegate23 = new PanOrbitZoomOperatorDelegate_23(Director23);
        }
        if (DerivedClassHasMethod("Reset", methodTypes24))
        {
          hpsDelegate24 = new PanOrbitZoomOperatorDelegate_24(Director24);
        }
        // Runs on every subclass construction, and passes the same static delegate each time.
        HPS_pinvoke_hps_sprk_ops.HPS_PanOrbitZoomOperator_RegisterCacheCallback(removeCacheItemDelegate);
      }
      // Runs for every instance, subclass or not, so the native object always receives all 25
      // slots, null where no override was found.
      HPS_pinvoke_hps_sprk_ops.HPS_PanOrbitZoomOperator_RegisterCallbacks(cptr, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4, hpsDelegate5, hpsDelegate6, hpsDelegate7, hpsDelegate8, hpsDelegate9, hpsDelegate10, hpsDelegate11, hpsDelegate12, hpsDelegate13, hpsDelegate14, hpsDelegate15, hpsDelegate16, hpsDelegate17, hpsDelegate18, hpsDelegate19, hpsDelegate20, hpsDelegate21, hpsDelegate22, hpsDelegate23, hpsDelegate24);
    }

    /// <summary>
    /// True only for strict subclasses, because IsSubclassOf returns false for PanOrbitZoomOperator
    /// itself.
    /// </summary>
    protected override bool IsUserDerived()
    {
      System.Type t = this.GetType();
      return t.IsSubclassOf(typeof(PanOrbitZoomOperator));
    }

    /// <summary>
    /// Looks up the method on the runtime type by name, instance binding of any visibility and the
    /// given parameter types, then reports whether the found declaration lives in a subclass.
    /// Example: for a class MyOp that overrides OnMouseDown, the lookup returns MyOp.OnMouseDown,
    /// whose declaring type MyOp is a subclass, so the result is true. For an untouched GetName, it
    /// returns PanOrbitZoomOperator.GetName and the result is false.
    /// </summary>
    protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes)
    {
      System.Type t = this.GetType();
      return t.GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(PanOrbitZoomOperator));
    }

    /// <summary>
    /// Static, so the delegate handed to native code stays reachable for the life of the process.
    /// </summary>
    private static RemoveCacheItemDelegate removeCacheItemDelegate = new RemoveCacheItemDelegate(RemoveCachedObject);
    /// <summary>
    /// Each methodTypesN array is the parameter list DerivedClassHasMethod matches for method N; an
    /// empty array selects the parameterless overload.
    /// </summary>
    private static System.Type[] methodTypes0 = new System.Type[0];
    /// <summary>
    /// The Director methods are static, as the Mono reverse-callback attribute requires. Each one
    /// recovers its wrapper from cPtr with FindCachedObject and then makes a virtual call, so the
    /// subclass override is what runs.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(PanOrbitZoomOperatorDelegate_0))]
    private static int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str)
    {
      PanOrbitZoomOperator obj = (PanOrbitZoomOperator)FindCachedObject(cPtr);
      string ret_val = obj.GetName();
      // The name is copied as UTF-8 bytes into the native buffer of ret_maxsize bytes, truncated
      // rather than rejected. No terminator is written, and the return value is the number of
      // bytes copied. Example: a 40-byte name with ret_maxsize 32 copies 32 bytes and returns 32,
      // while a 10-byte name copies and returns 10.
      byte[] ret_bytes = System.Text.Encoding.UTF8.GetBytes(ret_val);
      int bytes_to_copy = Math.Min(ret_bytes.Length, ret_maxsize);
      Marshal.Copy(ret_bytes, 0, ret_str, bytes_to_copy);
      return bytes_to_copy;
    }

    private static System.Type[] methodTypes1 = new System.Type[] {typeof(MouseState)};
    [MonoPInvokeCallbackAttribute(typeof(PanOrbitZoomOperatorDelegate_1))]
    private static bool Director1(IntPtr cPtr, IntPtr in_state)
    {
      // in_state is wrapped with the ownership flag false, the same flag this class's internal
      // constructor takes as cMemoryOwn, so the temporary MouseState does not take over the native
      // state.
      PanOrbitZoomOperator obj = (PanOrbitZoomOperator)FindCachedObject(cPtr);
      return obj.OnMouseDown(new MouseState(in_state, false));
    }

    private static System.Type[] methodTypes2 = new System.Type[] {typeof(MouseState)};
    [MonoPInvokeCallbackAttribute(typeof(PanOrbitZoomOperatorDelegate_2))]
    private static bool Director2(IntPtr cPtr, IntPtr in_state)
    {
      // Same lookup and non-owning wrap as Director1, for mouse release.
      PanOrbitZoomOperator obj = (PanOrbitZoomOperator)FindCachedObject(cPtr);
      return obj.OnMouseUp(new MouseState(in_state, false));
    }

    private static System.Type[] methodTypes3 = new System.Type[] {typeof(MouseState)};
    [MonoPInvokeCallbackAttribute(typeof(PanOrbitZoomOperatorDelegate_3))]
    private static bool Director3(IntPtr cPtr, IntPtr in_state)
    {
      // Same lookup and non-owning wrap as Director1, for mouse movement.
      PanOrbitZoomOperator obj = (PanOrbitZoomOperator)FindCachedObject(cPtr);
      return obj.OnMouseMove(new MouseState(in_state, false));
    }

    private static System.Type[] methodTypes4 = new System.Type[] {typeof(TouchState)};
    [MonoPInvokeCallbackAttribute(typeof(PanOrbitZoomOperatorDelegate_4))]
    private static bool Director4(IntPtr cPtr, IntPtr in_state)
    {
      // Touch callbacks wrap in_state as a non-owning TouchState before calling the override.
      PanOrbitZoomOperator obj = (PanOrbitZoomOperator)FindCachedObject(cPtr);
      return obj.OnTouchDown(new TouchState(in_state, false));
    }

    private static System.Type[] methodTypes5 = new System.Type[] {typeof(TouchState)};
    [MonoPInvokeCallbackAttribute(typeof(PanOrbitZoomOperatorDelegate_5))]
    private static bool Director5(IntPtr cPtr, IntPtr in_state)
    {
      // Same pattern as Director4, for touch release.
      PanOrbitZoomOperator obj = (PanOrbitZoomOperator)FindCachedObject(cPtr);
      return obj.OnTouchUp(new TouchState(in_state, false));
    }

    private static System.Type[] methodTypes6 = new System.Type[] {typeof(TouchState)};
    [MonoPInvokeCallbackAttribute(typeof(PanOrbitZoomOperatorDelegate_6))]
    private static bool Director6(IntPtr cPtr, IntPtr in_state)
    {
      // Same pattern as Director4, for touch movement.
      PanOrbitZoomOperator obj = (PanOrbitZoomOperator)FindCachedObject(cPtr);
      return obj.OnTouchMove(new TouchState(in_state, false));
    }

    private static System.Type[] methodTypes7 = new System.Type[0];
    [MonoPInvokeCallbackAttribute(typeof(PanOrbitZoomOperatorDelegate_7))]
    private static Type Director7(IntPtr cPtr)
    {
      // Takes no argument and returns the override's result straight to the native caller.
      PanOrbitZoomOperator obj = (PanOrbitZoomOperator)FindCachedObject(cPtr);
      return obj.ObjectType();
    }

    private static System.Type[] methodTypes8 = new System.Type[] {typeof(Operator)};
    [MonoPInvokeCallbackAttribute(typeof(PanOrbitZoomOperatorDelegate_8))]
    private static void Director8(IntPtr cPtr, IntPtr in_that)
    {
      // The native argument is wrapped as a plain non-owning Operator, whatever its concrete type,
      // so a subclass Assign override receives an Operator.
      PanOrbitZoomOperator obj = (PanOrbitZoomOperator)FindCachedObject(cPtr);
      obj.Assign(new Operator(in_that, false));
    }

    private static System.Type[] methodTypes9 = new System.Type[] {typeof(Operator)};
    [MonoPInvokeCallbackAttribute(typeof(PanOrbitZoomOperatorDelegate_9))]
    private static bool Director9(IntPtr cPtr, IntPtr in_that)
    {
      // Like Director8, the comparison target is a non-owning plain Operator wrapper built from
      // in_that.
      PanOrbitZoomOperator obj = (PanOrbitZoomOperator)FindCachedObject(cPtr);
      return obj.Equals(new Operator(in_that, false));
    }

    private static System.Type[] methodTypes10 = new System.Type[] {typeof(MouseState)};
    [MonoPInvokeCallbackAttribute(typeof(PanOrbitZoomOperatorDelegate_10))]
    private static bool Director10(IntPtr cPtr, IntPtr in_state)
    {
      // The wheel, enter and leave callbacks all pass the event through a non-owning MouseState.
      PanOrbitZoomOperator obj = (PanOrbitZoomOperator)FindCachedObject(cPtr);
      return obj.OnMouseWheel(new MouseState(in_state, false));
    }

    private static System.Type[] methodTypes11 = new System.Type[] {typeof(MouseState)};
    [MonoPInvokeCallbackAttribute(typeof(PanOrbitZoomOperatorDelegate_11))]
    private static bool Director11(IntPtr cPtr, IntPtr in_state)
    {
      // Same pattern as Director10, for the mouse entering.
      PanOrbitZoomOperator obj = (PanOrbitZoomOperator)FindCachedObject(cPtr);
      return obj.OnMouseEnter(new MouseState(in_state, false));
    }

    private static System.Type[] methodTypes12 = new System.Type[] {typeof(MouseState)};
    [MonoPInvokeCallbackAttribute(typeof(PanOrbitZoomOperatorDelegate_12))]
    private static bool Director12(IntPtr cPtr, IntPtr in_state)
    {
      // Same pattern as Director10, for the mouse leaving.
      PanOrbitZoomOperator obj = (PanOrbitZoomOperator)FindCachedObject(cPtr);
      return obj.OnMouseLeave(new MouseState(in_state, false));
    }

    private static System.Type[] methodTypes13 = new System.Type[] {typeof(KeyboardState)};
    [MonoPInvokeCallbackAttribute(typeof(PanOrbitZoomOperatorDelegate_13))]
    private static bool Director13(IntPtr cPtr, IntPtr in_state)
    {
      // Key callbacks wrap the native state as a non-owning KeyboardState.
      PanOrbitZoomOperator obj = (PanOrbitZoomOperator)FindCachedObject(cPtr);
      return obj.OnKeyDown(new KeyboardState(in_state, false));
    }

    private static System.Type[] methodTypes14 = new System.Type[] {typeof(KeyboardState)};
    [MonoPInvokeCallbackAttribute(typeof(PanOrbitZoomOperatorDelegate_14))]
    private static bool Director14(IntPtr cPtr, IntPtr in_state)
    {
      // Same pattern as Director13, for a key release.
      PanOrbitZoomOperator obj = (PanOrbitZoomOperator)FindCachedObject(cPtr);
      return obj.OnKeyUp(new KeyboardState(in_state, false));
    }

    private static System.Type[] methodTypes15 = new System.Type[] {typeof(string)};
    [MonoPInvokeCallbackAttribute(typeof(PanOrbitZoomOperatorDelegate_15))]
    private static bool Director15(IntPtr cPtr, string in_text)
    {
      // in_text arrives already converted by the default marshaller for the delegate's string
      // parameter, so no wrapper or ownership flag is involved.
      PanOrbitZoomOperator obj = (PanOrbitZoomOperator)FindCachedObject(cPtr);
      return obj.OnTextInput(in_text);
    }

    private static System.Type[] methodTypes16 = new System.Type[] {typeof(TimerTickEvent)};
    [MonoPInvokeCallbackAttribute(typeof(PanOrbitZoomOperatorDelegate_16))]
    private static bool Director16(IntPtr cPtr, IntPtr in_event)
    {
      // The timer event is wrapped without ownership, like the input states.
      PanOrbitZoomOperator obj = (PanOrbitZoomOperator)FindCachedObject(cPtr);
      return obj.OnTimerTick(new TimerTickEvent(in_event, false));
    }

    private static System.Type[] methodTypes17 = new System.Type[] {typeof(View)};
    [MonoPInvokeCallbackAttribute(typeof(PanOrbitZoomOperatorDelegate_17))]
    private static void Director17(IntPtr cPtr, IntPtr in_attached_view)
    {
      // The attached view is wrapped without ownership, so the temporary View does not take over
      // the native view.
      PanOrbitZoomOperator obj = (PanOrbitZoomOperator)FindCachedObject(cPtr);
      obj.OnViewAttached(new View(in_attached_view, false));
    }

    private static System.Type[] methodTypes18 = new System.Type[] {typeof(View)};
    [MonoPInvokeCallbackAttribute(typeof(PanOrbitZoomOperatorDelegate_18))]
    private static void Director18(IntPtr cPtr, IntPtr in_detached_view)
    {
      // Same non-owning View wrap as Director17, for the detached view.
      PanOrbitZoomOperator obj = (PanOrbitZoomOperator)FindCachedObject(cPtr);
      obj.OnViewDetached(new View(in_detached_view, false));
    }

    private static System.Type[] methodTypes19 = new System.Type[0];
    [MonoPInvokeCallbackAttribute(typeof(PanOrbitZoomOperatorDelegate_19))]
    private static void Director19(IntPtr cPtr)
    {
      // Model notifications carry no arguments, so only the wrapper lookup happens before the
      // call.
      PanOrbitZoomOperator obj = (PanOrbitZoomOperator)FindCachedObject(cPtr);
      obj.OnModelAttached();
    }

    private static System.Type[] methodTypes20 = new System.Type[0];
    [MonoPInvokeCallbackAttribute(typeof(PanOrbitZoomOperatorDelegate_20))]
    private static void Director20(IntPtr cPtr)
    {
      // Same as Director19, for a model being detached.
      PanOrbitZoomOperator obj = (PanOrbitZoomOperator)FindCachedObject(cPtr);
      obj.OnModelDetached();
    }

    private static System.Type[] methodTypes21 = new System.Type[] {typeof(MouseState)};
    [MonoPInvokeCallbackAttribute(typeof(PanOrbitZoomOperatorDelegate_21))]
    private static bool Director21(IntPtr cPtr, IntPtr in_state)
    {
      // The subclass's trigger test receives the same kind of non-owning MouseState as the mouse
      // handlers.
      PanOrbitZoomOperator obj = (PanOrbitZoomOperator)FindCachedObject(cPtr);
      return obj.IsMouseTriggered(new MouseState(in_state, false));
    }

    private static System.Type[] methodTypes22 = new System.Type[0];
    [MonoPInvokeCallbackAttribute(typeof(PanOrbitZoomOperatorDelegate_22))]
    private static Type Director22(IntPtr cPtr)
    {
      // Takes no argument and returns the override's Type result to the native caller.
      PanOrbitZoomOperator obj = (PanOrbitZoomOperator)FindCachedObject(cPtr);
      return obj.Type();
    }

    private static System.Type[] methodTypes23 = new System.Type[0];
    [MonoPInvokeCallbackAttribute(typeof(PanOrbitZoomOperatorDelegate_23))]
    private static bool Director23(IntPtr cPtr)
    {
      // Takes no argument and returns the override's Empty result to the native caller.
      PanOrbitZoomOperator obj = (PanOrbitZoomOperator)FindCachedObject(cPtr);
      return obj.Empty();
    }

    private static System.Type[] methodTypes24 = new System.Type[0];
    [MonoPInvokeCallbackAttribute(typeof(PanOrbitZoomOperatorDelegate_24))]
    private static void Director24(IntPtr cPtr)
    {
      // Takes no argument; the override's Reset runs and nothing is returned to the native caller.
      PanOrbitZoomOperator obj = (PanOrbitZoomOperator)FindCachedObject(cPtr);
      obj.Reset();
    }

    /// <summary>
    /// Returns the native class ID for the callback-free form of this class; how the base class
    /// uses it is decided there.
    /// </summary>
    protected internal override IntPtr GetNonDirectorClassID()
    {
      return HPS_pinvoke_hps_sprk_ops.HPS_PanOrbitZoomOperator_nondirector_classid();
    }
  }
}
