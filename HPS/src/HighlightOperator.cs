/*
 * Wraps a native highlight operator, built on SelectOperator, and lets a managed subclass override
 * its virtual methods. Each of the 25 callback slots pairs a delegate type with a static Director
 * method and an array of parameter types. The Director method finds the managed wrapper for a
 * native pointer and calls the matching virtual method on it. When an instance is constructed,
 * DirectorConnect uses reflection to create delegates only for methods a subclass declares, and
 * registers them with the native object; slots that are not overridden stay null. Managed calls to
 * GetName, OnMouseDown and OnTouchDown go the other way, into native code, and rethrow any error
 * the native layer left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {
/// <summary>
/// Callback slots are numbered 0 to 24, and each number ties together a delegate field, a delegate
/// type, a Director method and a methodTypes array, so all four must stay aligned when a slot is
/// added or reordered.
/// </summary>
public class HighlightOperator : SelectOperator {

  /// <summary>
  /// Holding the delegate in an instance field keeps it reachable while this wrapper lives; a
  /// delegate the garbage collector reclaimed would leave the native side holding a function
  /// pointer to nothing.
  /// </summary>
  private HighlightOperatorDelegate_0 hpsDelegate0 = null;
  /// <summary>
  /// The native caller supplies a buffer ret_str of ret_maxsize bytes and receives the number of
  /// bytes actually written.
  /// </summary>
  public delegate int HighlightOperatorDelegate_0(System.IntPtr cPtr, int ret_maxsize, System.IntPtr ret_str);
  [MonoPInvokeCallback(typeof(HighlightOperatorDelegate_0))]
  private static int Director0(System.IntPtr cPtr, int ret_maxsize, System.IntPtr ret_str) {
    // FindCachedObject maps the native pointer back to the managed wrapper registered for it, so
    // the subclass's GetName override runs.
    string result = (FindCachedObject(cPtr) as HighlightOperator).GetName();
    byte[] utf8 = System.Text.Encoding.UTF8.GetBytes(result);
    // The copy is clipped to the buffer size: a 9-byte UTF-8 name with ret_maxsize 4 copies 4
    // bytes and returns 4, while a 3-byte name copies and returns 3.
    int strlen = System.Math.Min(utf8.Length,ret_maxsize);
    // Only the counted bytes are copied and no terminating byte is appended, so the native side
    // has to rely on the returned length.
    System.Runtime.InteropServices.Marshal.Copy(utf8,0,ret_str,strlen);
    return strlen;
  }
  /// <summary>
  /// An empty type array makes the reflection lookup match only the parameterless overload of
  /// GetName.
  /// </summary>
  private static System.Type[] methodTypes0 = new System.Type[] {
    };
  

  private HighlightOperatorDelegate_1 hpsDelegate1 = null;
  public delegate bool HighlightOperatorDelegate_1(System.IntPtr cPtr, System.IntPtr in_state);
  [MonoPInvokeCallback(typeof(HighlightOperatorDelegate_1))]
  private static bool Director1(System.IntPtr cPtr, System.IntPtr in_state) {
    // The native mouse state pointer is wrapped in a managed MouseState before being passed to the
    // subclass override, and the bool result goes straight back to native code.
    return (FindCachedObject(cPtr) as HighlightOperator).OnMouseDown(new MouseState(in_state, false));
  }
  /// <summary>
  /// Passing typeof(MouseState) makes the reflection lookup find OnMouseDown(MouseState)
  /// specifically, not some other overload with the same name.
  /// </summary>
  private static System.Type[] methodTypes1 = new System.Type[] {
    typeof(MouseState)};
  

  private HighlightOperatorDelegate_2 hpsDelegate2 = null;
  public delegate bool HighlightOperatorDelegate_2(System.IntPtr cPtr, System.IntPtr in_state);
  [MonoPInvokeCallback(typeof(HighlightOperatorDelegate_2))]
  private static bool Director2(System.IntPtr cPtr, System.IntPtr in_state) {
    // Same pattern as the mouse slots, but the pointer is wrapped as a TouchState.
    return (FindCachedObject(cPtr) as HighlightOperator).OnTouchDown(new TouchState(in_state, false));
  }
  private static System.Type[] methodTypes2 = new System.Type[] {
    typeof(TouchState)};
  

  private HighlightOperatorDelegate_3 hpsDelegate3 = null;
  /// <summary>
  /// Slots 3 and 22 both return an HPS.Type by value, one from ObjectType and one from Type.
  /// </summary>
  public delegate HPS.Type HighlightOperatorDelegate_3(System.IntPtr cPtr);
  [MonoPInvokeCallback(typeof(HighlightOperatorDelegate_3))]
  private static HPS.Type Director3(System.IntPtr cPtr) {
    return (FindCachedObject(cPtr) as HighlightOperator).ObjectType();
  }
  private static System.Type[] methodTypes3 = new System.Type[] {
    };
  

  private HighlightOperatorDelegate_4 hpsDelegate4 = null;
  public delegate void HighlightOperatorDelegate_4(System.IntPtr cPtr, System.IntPtr in_that);
  /// <summary>
  /// The native pointer for the other operator is wrapped as an Operator, so the override receives
  /// the base operator type rather than a HighlightOperator.
  /// </summary>
  [MonoPInvokeCallback(typeof(HighlightOperatorDelegate_4))]
  private static void Director4(System.IntPtr cPtr, System.IntPtr in_that) {
    (FindCachedObject(cPtr) as HighlightOperator).Assign(new Operator(in_that, false));
  }
  private static System.Type[] methodTypes4 = new System.Type[] {
    typeof(Operator)};
  

  private HighlightOperatorDelegate_5 hpsDelegate5 = null;
  public delegate bool HighlightOperatorDelegate_5(System.IntPtr cPtr, System.IntPtr in_that);
  [MonoPInvokeCallback(typeof(HighlightOperatorDelegate_5))]
  private static bool Director5(System.IntPtr cPtr, System.IntPtr in_that) {
    // This slot targets Equals(Operator), not Equals(object), because methodTypes5 names Operator
    // as the parameter type.
    return (FindCachedObject(cPtr) as HighlightOperator).Equals(new Operator(in_that, false));
  }
  private static System.Type[] methodTypes5 = new System.Type[] {
    typeof(Operator)};
  

  private HighlightOperatorDelegate_6 hpsDelegate6 = null;
  public delegate bool HighlightOperatorDelegate_6(System.IntPtr cPtr, System.IntPtr in_state);
  [MonoPInvokeCallback(typeof(HighlightOperatorDelegate_6))]
  private static bool Director6(System.IntPtr cPtr, System.IntPtr in_state) {
    return (FindCachedObject(cPtr) as HighlightOperator).OnMouseUp(new MouseState(in_state, false));
  }
  private static System.Type[] methodTypes6 = new System.Type[] {
    typeof(MouseState)};
  

  private HighlightOperatorDelegate_7 hpsDelegate7 = null;
  public delegate bool HighlightOperatorDelegate_7(System.IntPtr cPtr, System.IntPtr in_state);
  [MonoPInvokeCallback(typeof(HighlightOperatorDelegate_7))]
  private static bool Director7(System.IntPtr cPtr, System.IntPtr in_state) {
    return (FindCachedObject(cPtr) as HighlightOperator).OnMouseMove(new MouseState(in_state, false));
  }
  private static System.Type[] methodTypes7 = new System.Type[] {
    typeof(MouseState)};
  

  private HighlightOperatorDelegate_8 hpsDelegate8 = null;
  public delegate bool HighlightOperatorDelegate_8(System.IntPtr cPtr, System.IntPtr in_state);
  [MonoPInvokeCallback(typeof(HighlightOperatorDelegate_8))]
  private static bool Director8(System.IntPtr cPtr, System.IntPtr in_state) {
    return (FindCachedObject(cPtr) as HighlightOperator).OnMouseWheel(new MouseState(in_state, false));
  }
  private static System.Type[] methodTypes8 = new System.Type[] {
    typeof(MouseState)};
  

  private HighlightOperatorDelegate_9 hpsDelegate9 = null;
  public delegate bool HighlightOperatorDelegate_9(System.IntPtr cPtr, System.IntPtr in_state);
  [MonoPInvokeCallback(typeof(HighlightOperatorDelegate_9))]
  private static bool Director9(System.IntPtr cPtr, System.IntPtr in_state) {
    return (FindCachedObject(cPtr) as HighlightOperator).OnMouseEnter(new MouseState(in_state, false));
  }
  private static System.Type[] methodTypes9 = new System.Type[] {
    typeof(MouseState)};
  

  private HighlightOperatorDelegate_10 hpsDelegate10 = null;
  public delegate bool HighlightOperatorDelegate_10(System.IntPtr cPtr, System.IntPtr in_state);
  [MonoPInvokeCallback(typeof(HighlightOperatorDelegate_10))]
  private static bool Director10(System.IntPtr cPtr, System.IntPtr in_state) {
    return (FindCachedObject(cPtr) as HighlightOperator).OnMouseLeave(new MouseState(in_state, false));
  }
  private static System.Type[] methodTypes10 = new System.Type[] {
    typeof(MouseState)};
  

  private HighlightOperatorDelegate_11 hpsDelegate11 = null;
  public delegate bool HighlightOperatorDelegate_11(System.IntPtr cPtr, System.IntPtr in_state);
  [MonoPInvokeCallback(typeof(HighlightOperatorDelegate_11))]
  private static bool Director11(System.IntPtr cPtr, System.IntPtr in_state) {
    return (FindCachedObject(cPtr) as HighlightOperator).OnTouchUp(new TouchState(in_state, false));
  }
  private static System.Type[] methodTypes11 = new System.Type[] {
    typeof(TouchState)};
  

  private HighlightOperatorDelegate_12 hpsDelegate12 = null;
  public delegate bool HighlightOperatorDelegate_12(System.IntPtr cPtr, System.IntPtr in_state);
  [MonoPInvokeCallback(typeof(HighlightOperatorDelegate_12))]
  private static bool Director12(System.IntPtr cPtr, System.IntPtr in_state) {
    return (FindCachedObject(cPtr) as HighlightOperator).OnTouchMove(new TouchState(in_state, false));
  }
  private static System.Type[] methodTypes12 = new System.Type[] {
    typeof(TouchState)};
  

  private HighlightOperatorDelegate_13 hpsDelegate13 = null;
  public delegate bool HighlightOperatorDelegate_13(System.IntPtr cPtr, System.IntPtr in_state);
  [MonoPInvokeCallback(typeof(HighlightOperatorDelegate_13))]
  private static bool Director13(System.IntPtr cPtr, System.IntPtr in_state) {
    // Keyboard slots 13 and 14 wrap their pointer in a KeyboardState.
    return (FindCachedObject(cPtr) as HighlightOperator).OnKeyDown(new KeyboardState(in_state, false));
  }
  private static System.Type[] methodTypes13 = new System.Type[] {
    typeof(KeyboardState)};
  

  private HighlightOperatorDelegate_14 hpsDelegate14 = null;
  public delegate bool HighlightOperatorDelegate_14(System.IntPtr cPtr, System.IntPtr in_state);
  [MonoPInvokeCallback(typeof(HighlightOperatorDelegate_14))]
  private static bool Director14(System.IntPtr cPtr, System.IntPtr in_state) {
    return (FindCachedObject(cPtr) as HighlightOperator).OnKeyUp(new KeyboardState(in_state, false));
  }
  private static System.Type[] methodTypes14 = new System.Type[] {
    typeof(KeyboardState)};
  

  private HighlightOperatorDelegate_15 hpsDelegate15 = null;
  /// <summary>
  /// This is the one slot whose argument arrives as a managed string and is handed to OnTextInput
  /// without any wrapping.
  /// </summary>
  public delegate bool HighlightOperatorDelegate_15(System.IntPtr cPtr, string in_text);
  [MonoPInvokeCallback(typeof(HighlightOperatorDelegate_15))]
  private static bool Director15(System.IntPtr cPtr, string in_text) {
    return (FindCachedObject(cPtr) as HighlightOperator).OnTextInput(in_text);
  }
  private static System.Type[] methodTypes15 = new System.Type[] {
    typeof(string)};
  

  private HighlightOperatorDelegate_16 hpsDelegate16 = null;
  public delegate bool HighlightOperatorDelegate_16(System.IntPtr cPtr, System.IntPtr in_event);
  [MonoPInvokeCallback(typeof(HighlightOperatorDelegate_16))]
  private static bool Director16(System.IntPtr cPtr, System.IntPtr in_event) {
    // The timer event pointer is wrapped in a TimerTickEvent before the override sees it.
    return (FindCachedObject(cPtr) as HighlightOperator).OnTimerTick(new TimerTickEvent(in_event, false));
  }
  private static System.Type[] methodTypes16 = new System.Type[] {
    typeof(TimerTickEvent)};
  

  private HighlightOperatorDelegate_17 hpsDelegate17 = null;
  public delegate void HighlightOperatorDelegate_17(System.IntPtr cPtr, System.IntPtr in_attached_view);
  /// <summary>
  /// The attach and detach slots for views return nothing and wrap the native view pointer in a
  /// View.
  /// </summary>
  [MonoPInvokeCallback(typeof(HighlightOperatorDelegate_17))]
  private static void Director17(System.IntPtr cPtr, System.IntPtr in_attached_view) {
    (FindCachedObject(cPtr) as HighlightOperator).OnViewAttached(new View(in_attached_view, false));
  }
  private static System.Type[] methodTypes17 = new System.Type[] {
    typeof(View)};
  

  private HighlightOperatorDelegate_18 hpsDelegate18 = null;
  public delegate void HighlightOperatorDelegate_18(System.IntPtr cPtr, System.IntPtr in_detached_view);
  [MonoPInvokeCallback(typeof(HighlightOperatorDelegate_18))]
  private static void Director18(System.IntPtr cPtr, System.IntPtr in_detached_view) {
    (FindCachedObject(cPtr) as HighlightOperator).OnViewDetached(new View(in_detached_view, false));
  }
  private static System.Type[] methodTypes18 = new System.Type[] {
    typeof(View)};
  

  private HighlightOperatorDelegate_19 hpsDelegate19 = null;
  /// <summary>
  /// The model attach and detach slots take no argument besides the instance pointer.
  /// </summary>
  public delegate void HighlightOperatorDelegate_19(System.IntPtr cPtr);
  [MonoPInvokeCallback(typeof(HighlightOperatorDelegate_19))]
  private static void Director19(System.IntPtr cPtr) {
    (FindCachedObject(cPtr) as HighlightOperator).OnModelAttached();
  }
  private static System.Type[] methodTypes19 = new System.Type[] {
    };
  

  private HighlightOperatorDelegate_20 hpsDelegate20 = null;
  public delegate void HighlightOperatorDelegate_20(System.IntPtr cPtr);
  [MonoPInvokeCallback(typeof(HighlightOperatorDelegate_20))]
  private static void Director20(System.IntPtr cPtr) {
    (FindCachedObject(cPtr) as HighlightOperator).OnModelDetached();
  }
  private static System.Type[] methodTypes20 = new System.Type[] {
    };
  

  private HighlightOperatorDelegate_21 hpsDelegate21 = null;
  public delegate bool HighlightOperatorDelegate_21(System.IntPtr cPtr, System.IntPtr in_state);
  [MonoPInvokeCallback(typeof(HighlightOperatorDelegate_21))]
  private static bool Director21(System.IntPtr cPtr, System.IntPtr in_state) {
    // IsMouseTriggered lets a subclass decide from the mouse state whether the operator responds;
    // its bool result is returned unchanged.
    return (FindCachedObject(cPtr) as HighlightOperator).IsMouseTriggered(new MouseState(in_state, false));
  }
  private static System.Type[] methodTypes21 = new System.Type[] {
    typeof(MouseState)};
  

  private HighlightOperatorDelegate_22 hpsDelegate22 = null;
  public delegate HPS.Type HighlightOperatorDelegate_22(System.IntPtr cPtr);
  [MonoPInvokeCallback(typeof(HighlightOperatorDelegate_22))]
  private static HPS.Type Director22(System.IntPtr cPtr) {
    return (FindCachedObject(cPtr) as HighlightOperator).Type();
  }
  private static System.Type[] methodTypes22 = new System.Type[] {
    };
  

  private HighlightOperatorDelegate_23 hpsDelegate23 = null;
  public delegate bool HighlightOperatorDelegate_23(System.IntPtr cPtr);
  [MonoPInvokeCallback(typeof(HighlightOperatorDelegate_23))]
  private static bool Director23(System.IntPtr cPtr) {
    // Slots 23 and 24 route Empty and Reset to the subclass, with matching empty parameter-type
    // arrays.
    return (FindCachedObject(cPtr) as HighlightOperator).Empty();
  }
  private static System.Type[] methodTypes23 = new System.Type[] {
    };
  

  private HighlightOperatorDelegate_24 hpsDelegate24 = null;
  public delegate void HighlightOperatorDelegate_24(System.IntPtr cPtr);
  [MonoPInvokeCallback(typeof(HighlightOperatorDelegate_24))]
  private static void Director24(System.IntPtr cPtr) {
    (FindCachedObject(cPtr) as HighlightOperator).Reset();
  }
  private static System.Type[] methodTypes24 = new System.Type[] {
    };
  

  /// <summary>
  /// Adopts an existing native pointer without connecting any callbacks; the public constructors
  /// chain here with a zero, non-owning pointer and then assign the real handles themselves.
  /// </summary>
  internal HighlightOperator(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
     }

  /// <summary>
  /// The finalizer just runs Dispose, so cleanup of the native object depends on how the base class
  /// disposes.
  /// </summary>
  ~HighlightOperator() {
    this.Dispose();
  }

  /// <summary>
  /// The mouse and modifier triggers are passed by reference to the native constructor; the
  /// trailing true is passed unchanged to every constructor entry point.
  /// </summary>
  public HighlightOperator(MouseButtons in_mouse_trigger , ModifierKeys in_modifier_trigger ) : this(System.IntPtr.Zero, false) {
    System.IntPtr objPtr = HPS_pinvoke_hps_sprk_ops.HPS_HighlightOperator_HighlightOperator_0_0(ref in_mouse_trigger, ref in_modifier_trigger, true);
    
    // This check runs before objPtr is used, so a failed native construction throws before any
    // handle is stored or any callback is registered.
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    // Two handles are kept. sptr holds the pointer the constructor returned, and cptr holds the
    // one HPS_HighlightOperator_rentalPtrGet derives from it. Every later native call in this
    // class goes through cptr.
    System.IntPtr derivedPtr = HPS_pinvoke_hps_sprk_ops.HPS_HighlightOperator_rentalPtrGet(objPtr);
    
    cptr = new System.Runtime.InteropServices.HandleRef(this, derivedPtr);
    sptr = new System.Runtime.InteropServices.HandleRef(this, objPtr);
    // Ownership is claimed only after both handles are set, so a throw earlier in the constructor
    // leaves a wrapper that owns nothing.
    cMemOwn = true;
    // DirectorConnect must come after cptr is set, because it registers the callbacks against
    // this.cptr.
    this.DirectorConnect();
    
    // A second check catches errors raised while the callbacks were being registered.
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// Same sequence as the constructor above, with only a mouse trigger.
  /// </summary>
  public HighlightOperator(MouseButtons in_mouse_trigger) : this(System.IntPtr.Zero, false) {
    System.IntPtr objPtr = HPS_pinvoke_hps_sprk_ops.HPS_HighlightOperator_HighlightOperator_0_1(ref in_mouse_trigger, true);
    
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    System.IntPtr derivedPtr = HPS_pinvoke_hps_sprk_ops.HPS_HighlightOperator_rentalPtrGet(objPtr);
    
    cptr = new System.Runtime.InteropServices.HandleRef(this, derivedPtr);
    sptr = new System.Runtime.InteropServices.HandleRef(this, objPtr);
    cMemOwn = true;
    this.DirectorConnect();
    
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// Same sequence again, with no triggers at all.
  /// </summary>
  public HighlightOperator() : this(System.IntPtr.Zero, false) {
    System.IntPtr objPtr = HPS_pinvoke_hps_sprk_ops.HPS_HighlightOperator_HighlightOperator_0_2(true);
    
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    System.IntPtr derivedPtr = HPS_pinvoke_hps_sprk_ops.HPS_HighlightOperator_rentalPtrGet(objPtr);
    
    cptr = new System.Runtime.InteropServices.HandleRef(this, derivedPtr);
    sptr = new System.Runtime.InteropServices.HandleRef(this, objPtr);
    cMemOwn = true;
    this.DirectorConnect();
    
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  public HighlightOperator(HighlightOperator in_that) : this(System.IntPtr.Zero, false) {
    // A null source returns early, leaving a wrapper with zero handles, no ownership and no
    // registered callbacks rather than throwing.
    if (in_that == null) return;
    // The copy is made natively from the source's handle; this wrapper then owns the new native
    // object and registers its own callbacks.
    System.IntPtr objPtr = HPS_pinvoke_hps_sprk_ops.HPS_HighlightOperator_HighlightOperator_1(Object.getCPtr(in_that, false), true);
    
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    System.IntPtr derivedPtr = HPS_pinvoke_hps_sprk_ops.HPS_HighlightOperator_rentalPtrGet(objPtr);
    
    cptr = new System.Runtime.InteropServices.HandleRef(this, derivedPtr);
    sptr = new System.Runtime.InteropServices.HandleRef(this, objPtr);
    cMemOwn = true;
    this.DirectorConnect();
    
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  public override string GetName() { 
    string returnValue;
    System.IntPtr unmanagedReturnValue;
    
    // For the exact type the ordinary native entry point is called. A subclass instance takes the
    // Explicit entry point instead, because its native object may have a GetName callback
    // registered that would route back into the managed override.
    if(GetType() == typeof(HighlightOperator))
      HPS_pinvoke_hps_sprk_ops.HPS_HighlightOperator_GetName(cptr, out unmanagedReturnValue);
    else
      HPS_pinvoke_hps_sprk_ops.HPS_HighlightOperator_ExplicitGetName(cptr, out unmanagedReturnValue);

    // The native string handle is adopted by an InternalString with ownership true, converted to a
    // managed string, and then disposed to release the native copy.
    InternalString mret = new InternalString(unmanagedReturnValue, true);
    returnValue = mret.ToString();
    mret.Dispose();
    // The pending-error check follows the conversion, so the native string is released even when
    // an error is about to be thrown.
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return returnValue; 
  }

  public override bool OnMouseDown(MouseState in_state) { 
    bool returnValue;
    
    // Same exact-type versus subclass split as GetName; the mouse state is passed by its native
    // handle.
    if(GetType() == typeof(HighlightOperator))
      returnValue = HPS_pinvoke_hps_sprk_ops.HPS_HighlightOperator_OnMouseDown(cptr, Object.getCPtr(in_state, false));
    else
      returnValue = HPS_pinvoke_hps_sprk_ops.HPS_HighlightOperator_ExplicitOnMouseDown(cptr, Object.getCPtr(in_state, false));

    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return returnValue; 
  }

  public override bool OnTouchDown(TouchState in_state) { 
    bool returnValue;
    
    // Touch input follows the identical dispatch rule through the OnTouchDown and
    // ExplicitOnTouchDown entry points.
    if(GetType() == typeof(HighlightOperator))
      returnValue = HPS_pinvoke_hps_sprk_ops.HPS_HighlightOperator_OnTouchDown(cptr, Object.getCPtr(in_state, false));
    else
      returnValue = HPS_pinvoke_hps_sprk_ops.HPS_HighlightOperator_ExplicitOnTouchDown(cptr, Object.getCPtr(in_state, false));

    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return returnValue; 
  }

  public void SetHighlightOptions(HighlightOptionsKit in_options) { 
    // The options kit is passed as its native handle.
    HPS_pinvoke_hps_sprk_ops.HPS_HighlightOperator_SetHighlightOptions(cptr, Object.getCPtr(in_options, false));
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  public HighlightOptionsKit GetHighlightOptions() { 
    // The returned kit is built with ownership true, so disposing it deletes the native object it
    // wraps.
    HighlightOptionsKit returnValue = new HighlightOptionsKit(HPS_pinvoke_hps_sprk_ops.HPS_HighlightOperator_GetHighlightOptions(cptr), true);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return returnValue; 
  }

  /// <summary>
  /// The cache-removal delegate is static, so a single instance lives for the whole process and
  /// stays reachable once handed to native code.
  /// </summary>
  private static RemoveCacheItemDelegate removeCacheItemDelegate = new RemoveCacheItemDelegate(RemoveCachedObject);
  private void DirectorConnect() { 
    // Only strict subclasses create delegates; a plain HighlightOperator skips this block and
    // registers 25 null callbacks.
    if (IsUserDerived()) {
      // Each check creates a delegate only when the subclass itself declares the method with
      // exactly the listed parameter types, so methods it inherits unchanged keep native
      // behaviour.
      if (DerivedClassHasMethod("GetName", methodTypes0)) {
        hpsDelegate0 = new HighlightOperatorDelegate_0(Director0);
      }
      if (DerivedClassHasMethod("OnMouseDown", methodTypes1)) {
        hpsDelegate1 = new HighlightOperatorDelegate_1(Director1);
      }
      if (DerivedClassHasMethod("OnTouchDown", methodTypes2)) {
        hpsDelegate2 = new HighlightOperatorDelegate_2(Director2);
      }
      if (DerivedClassHasMethod("ObjectType", methodTypes3)) {
        hpsDelegate3 = new HighlightOperatorDelegate_3(Director3);
      }
      if (DerivedClassHasMethod("Assign", methodTypes4)) {
        hpsDelegate4 = new HighlightOperatorDelegate_4(Director4);
      }
      if (DerivedClassHasMethod("Equals", methodTypes5)) {
        hpsDelegate5 = new HighlightOperatorDelegate_5(Director5);
      }
      if (DerivedClassHasMethod("OnMouseUp", methodTypes6)) {
        hpsDelegate6 = new HighlightOperatorDelegate_6(Director6);
      }
      if (DerivedClassHasMethod("OnMouseMove", methodTypes7)) {
        hpsDelegate7 = new HighlightOperatorDelegate_7(Director7);
      }
      if (DerivedClassHasMethod("OnMouseWheel", methodTypes8)) {
        hpsDelegate8 = new HighlightOperatorDelegate_8(Director8);
      }
      if (DerivedClassHasMethod("OnMouseEnter", methodTypes9)) {
        hpsDelegate9 = new HighlightOperatorDelegate_9(Director9);
      }
      if (DerivedClassHasMethod("OnMouseLeave", methodTypes10)) {
        hpsDelegate10 = new HighlightOperatorDelegate_10(Director10);
      }
      if (DerivedClassHasMethod("OnTouchUp", methodTypes11)) {
        hpsDelegate11 = new HighlightOperatorDelegate_11(Director11);
      }
      if (DerivedClassHasMethod("OnTouchMove", methodTypes12)) {
        hpsDelegate12 = new HighlightOperatorDelegate_12(Director12);
      }
      if (DerivedClassHasMethod("OnKeyDown", methodTypes13)) {
        hpsDelegate13 = new HighlightOperatorDelegate_13(Director13);
      }
      if (DerivedClassHasMethod("OnKeyUp", methodTypes14)) {
        hpsDelegate14 = new HighlightOperatorDelegate_14(Director14);
      }
      if (DerivedClassHasMethod("OnTextInput", methodTypes15)) {
        hpsDelegate15 = new HighlightOperatorDelegate_15(Director15);
      }
      if (DerivedClassHasMethod("OnTimerTick", methodTypes16)) {
        hpsDelegate16 = new HighlightOperatorDelegate_16(Director16);
      }
      if (DerivedClassHasMethod("OnViewAttached", methodTypes17)) {
        hpsDelegate17 = new HighlightOperatorDelegate_17(Director17);
      }
      if (DerivedClassHasMethod("OnViewDetached", methodTypes18)) {
        hpsDelegate18 = new HighlightOperatorDelegate_18(Director18);
      }
      if (DerivedClassHasMethod("OnModelAttached", methodTypes19)) {
        hpsDelegate19 = new HighlightOperatorDelegate_19(Director19);
      }
      if (DerivedClassHasMethod("OnModelDetached", methodTypes20)) {
        hpsDelegate20 = new HighlightOperatorDelegate_20(Director20);
      }
      if (DerivedClassHasMethod("IsMouseTriggered", methodTypes21)) {
        hpsDelegate21 = new HighlightOperatorDelegate_21(Director21);
      }
      if (DerivedClassHasMethod("Type", methodTypes22)) {
        hpsDelegate22 = new HighlightOperatorDelegate_22(Director22);
      }
      if (DerivedClassHasMethod("Empty", methodTypes23)) {
        hpsDelegate23 = new HighlightOperatorDelegate_23(Director23);
      }
      if (DerivedClassHasMethod("Reset", methodTypes24)) {
        hpsDelegate24 = new HighlightOperatorDelegate_24(Director24);
      }
      // The cache callback is registered again for each subclass instance constructed, always with
      // the same static delegate.
      HPS_pinvoke_hps_sprk_ops.HPS_HighlightOperator_RegisterCacheCallback(removeCacheItemDelegate);
    }
    // All 25 slots are passed in a fixed order that must match the native registration's parameter
    // order, and null marks a slot with no managed override.
    HPS_pinvoke_hps_sprk_ops.HPS_HighlightOperator_RegisterCallbacks(this.cptr, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4, hpsDelegate5, hpsDelegate6, hpsDelegate7, hpsDelegate8, hpsDelegate9, hpsDelegate10, hpsDelegate11, hpsDelegate12, hpsDelegate13, hpsDelegate14, hpsDelegate15, hpsDelegate16, hpsDelegate17, hpsDelegate18, hpsDelegate19, hpsDelegate20, hpsDelegate21, hpsDelegate22, hpsDelegate23, hpsDelegate24);
  }

  protected override bool IsUserDerived() {
    // IsSubclassOf is strict, so HighlightOperator itself returns false and only types deriving
    // from it count as user-derived.
    return GetType().IsSubclassOf(typeof(HighlightOperator));
  }

  protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // The lookup covers public and non-public instance methods and matches the exact parameter
    // types, so an overload with a different signature is not picked up.
    var m = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // The result is true only when the method found is declared in a type below HighlightOperator;
    // a method declared in HighlightOperator or one of its bases gives false.
    return m.DeclaringType.IsSubclassOf(typeof(HighlightOperator));
  }

  /// <summary>
  /// Returns whatever class identifier the native entry point
  /// HPS_HighlightOperator_nondirector_classid reports for this type.
  /// </summary>
  protected internal override System.IntPtr GetNonDirectorClassID() {
    return HPS_pinvoke_hps_sprk_ops.HPS_HighlightOperator_nondirector_classid();
  }
} 
}
