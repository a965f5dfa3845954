/*
 * Wraps a native relative-orbit operator for managed code and lets managed subclasses override its
 * virtual methods. The public constructors create the native object, store two native pointers,
 * mark the wrapper as owner, then call DirectorConnect, checking for a pending native exception
 * after the native call and again after connecting. DirectorConnect uses reflection to find which
 * virtual methods a subclass overrides. It builds a delegate into the matching static Director
 * method for each one and registers all slots with the native object. Native code then calls back
 * through those delegates, and each Director finds the managed wrapper by its native pointer and
 * runs the override. In the other direction, the overridden virtual methods call into native code,
 * choosing the plain or Explicit entry point by whether the instance's exact type is this class.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
  public class RelativeOrbitOperator : Operator
  {

    /// <summary>
    /// Wraps an existing native pointer without creating anything; the public constructors chain
    /// here with IntPtr.Zero and false, then assign the real pointers and ownership themselves.
    /// </summary>
    internal RelativeOrbitOperator (IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) 
    {

    }

    /// <summary>
    /// Runs Dispose from the finalizer, so a wrapper that is collected goes through the same
    /// teardown path as an explicit Dispose call.
    /// </summary>
    ~RelativeOrbitOperator () 
    {
        this.Dispose();
    }

    public RelativeOrbitOperator(MouseButtons in_mouse_trigger, ModifierKeys in_modifier_trigger) : this(IntPtr.Zero, false)
    {
      // The triggers are passed by reference to the native constructor, and a pending native error
      // is raised before the returned pointer is used for anything else.
      IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_RelativeOrbitOperator_0_0(ref in_mouse_trigger, ref in_modifier_trigger, true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      // cptr, which every later native call and the callback registration use, gets the pointer
      // rentalPtrGet returns for the new object, while sptr keeps the pointer the constructor
      // returned.
      IntPtr rentalPtr = HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_rentalPtrGet(ptr);
      this.cptr = new HandleRef (this, rentalPtr);
      this.sptr = new HandleRef (this, ptr);
      // Marks the wrapper as owner of the native object; the internal constructor was called with
      // false.
      cMemOwn = true;
      // DirectorConnect has to run after cptr is set because it registers callbacks against cptr;
      // it makes native calls of its own, so the pending-exception check is repeated after it.
      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Same sequence as the two-trigger constructor, with only the mouse trigger handed to the
    /// native constructor.
    /// </summary>
    public RelativeOrbitOperator(MouseButtons in_mouse_trigger) : this(IntPtr.Zero, false)
    {
      IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_RelativeOrbitOperator_0_1(ref in_mouse_trigger, true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      IntPtr rentalPtr = HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_rentalPtrGet(ptr);
      this.cptr = new HandleRef (this, rentalPtr);
      this.sptr = new HandleRef (this, ptr);
      cMemOwn = true;
      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Same sequence with no triggers, leaving the trigger choice to the native constructor.
    /// </summary>
    public RelativeOrbitOperator() : this(IntPtr.Zero, false)
    {
      IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_RelativeOrbitOperator_0_2(true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      IntPtr rentalPtr = HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_rentalPtrGet(ptr);
      this.cptr = new HandleRef (this, rentalPtr);
      this.sptr = new HandleRef (this, ptr);
      cMemOwn = true;
      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Builds a new native object from another wrapper's native object; the source is passed by its
    /// pointer, and the copy gets its own pointer pair and ownership flag as in the other
    /// constructors.
    /// </summary>
    public RelativeOrbitOperator(RelativeOrbitOperator in_that) : this(IntPtr.Zero, false)
    {
      // A null source returns at once: no native object is created, cMemOwn stays false and
      // DirectorConnect is not called, so the wrapper holds only what the internal constructor
      // set.
      if (in_that == null) { return; } 
      IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_RelativeOrbitOperator_1(Object.getCPtr(in_that, false), true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      IntPtr rentalPtr = HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_rentalPtrGet(ptr);
      this.cptr = new HandleRef (this, rentalPtr);
      this.sptr = new HandleRef (this, ptr);
      cMemOwn = true;
      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    public override string GetName()
    {
      String ret_value;
      IntPtr ret_str;
      // An instance of exactly this class calls the plain native entry; a subclass instance, whose
      // overrides DirectorConnect may have registered as callbacks, calls the Explicit entry
      // instead. Every overridden virtual method below makes the same choice.
      if (this.GetType() == typeof(RelativeOrbitOperator)) 
        HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_GetName(cptr, out ret_str);
      else
        HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_ExplicitGetName(cptr, out ret_str);
      // The returned native string is wrapped, converted to a managed string, and the wrapper
      // disposed before the pending-exception check, so it is disposed even when that check
      // throws.
      InternalString temp = new InternalString (ret_str, true);
      ret_value = temp.ToString();
      temp.Dispose();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return ret_value;
    }

    /// <summary>
    /// Passes the mouse state by its native pointer and returns the native result, with the
    /// pending-exception check after the call on both paths.
    /// </summary>
    public override bool OnMouseDown(MouseState in_state)
    {
      bool ret_value;
      if (this.GetType() == typeof(RelativeOrbitOperator)) 
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_OnMouseDown(cptr, Object.getCPtr(in_state, false));
      else
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_ExplicitOnMouseDown(cptr, Object.getCPtr(in_state, false));
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return ret_value;
    }

    /// <summary>
    /// Same dispatch as OnMouseDown, for the button-release event.
    /// </summary>
    public override bool OnMouseUp(MouseState in_state)
    {
      bool ret_value;
      if (this.GetType() == typeof(RelativeOrbitOperator)) 
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_OnMouseUp(cptr, Object.getCPtr(in_state, false));
      else
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_ExplicitOnMouseUp(cptr, Object.getCPtr(in_state, false));
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return ret_value;
    }

    /// <summary>
    /// Same dispatch as OnMouseDown, for pointer movement.
    /// </summary>
    public override bool OnMouseMove(MouseState in_state)
    {
      bool ret_value;
      if (this.GetType() == typeof(RelativeOrbitOperator)) 
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_OnMouseMove(cptr, Object.getCPtr(in_state, false));
      else
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_ExplicitOnMouseMove(cptr, Object.getCPtr(in_state, false));
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return ret_value;
    }

    /// <summary>
    /// Touch handlers follow the mouse pattern, passing the TouchState by its native pointer.
    /// </summary>
    public override bool OnTouchDown(TouchState in_state)
    {
      bool ret_value;
      if (this.GetType() == typeof(RelativeOrbitOperator)) 
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_OnTouchDown(cptr, Object.getCPtr(in_state, false));
      else
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_ExplicitOnTouchDown(cptr, Object.getCPtr(in_state, false));
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return ret_value;
    }

    public override bool OnTouchUp(TouchState in_state)
    {
      bool ret_value;
      if (this.GetType() == typeof(RelativeOrbitOperator)) 
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_OnTouchUp(cptr, Object.getCPtr(in_state, false));
      else
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_ExplicitOnTouchUp(cptr, Object.getCPtr(in_state, false));
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return ret_value;
    }

    public override bool OnTouchMove(TouchState in_state)
    {
      bool ret_value;
      if (this.GetType() == typeof(RelativeOrbitOperator)) 
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_OnTouchMove(cptr, Object.getCPtr(in_state, false));
      else
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_ExplicitOnTouchMove(cptr, Object.getCPtr(in_state, false));
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return ret_value;
    }

    /// <summary>
    /// Not virtual, so there is no plain or Explicit choice; the native call fills out_point
    /// directly and its flag is returned after the pending-exception check.
    /// </summary>
    public bool ShowCenterOfRotation(out Point out_point)
    {
      bool ret_value = HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_ShowCenterOfRotation(cptr, out out_point);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return ret_value;
    }
    /*! \cond IGNORE_THIS_METHOD */
    private static RemoveCacheItemDelegate removeCacheItemDelegate = new RemoveCacheItemDelegate(RemoveCachedObject);
    /// <summary>
    /// One slot per overridable method, numbered like methodTypes and the Director methods; a slot
    /// stays null unless DirectorConnect finds an override. Holding the delegates in instance
    /// fields keeps them reachable for the wrapper's lifetime, which matters because the garbage
    /// collector does not track function pointers handed to native code.
    /// </summary>
    private RelativeOrbitOperatorDelegate_0 hpsDelegate0 = null;
    private RelativeOrbitOperatorDelegate_1 hpsDelegate1 = null;
    private RelativeOrbitOperatorDelegate_2 hpsDelegate2 = null;
    private RelativeOrbitOperatorDelegate_3 hpsDelegate3 = null;
    private RelativeOrbitOperatorDelegate_4 hpsDelegate4 = null;
    private RelativeOrbitOperatorDelegate_5 hpsDelegate5 = null;
    private RelativeOrbitOperatorDelegate_6 hpsDelegate6 = null;
    private RelativeOrbitOperatorDelegate_7 hpsDelegate7 = null;
    private RelativeOrbitOperatorDelegate_8 hpsDelegate8 = null;
    private RelativeOrbitOperatorDelegate_9 hpsDelegate9 = null;
    private RelativeOrbitOperatorDelegate_10 hpsDelegate10 = null;
    private RelativeOrbitOperatorDelegate_11 hpsDelegate11 = null;
    private RelativeOrbitOperatorDelegate_12 hpsDelegate12 = null;
    private RelativeOrbitOperatorDelegate_13 hpsDelegate13 = null;
    private RelativeOrbitOperatorDelegate_14 hpsDelegate14 = null;
    private RelativeOrbitOperatorDelegate_15 hpsDelegate15 = null;
    private RelativeOrbitOperatorDelegate_16 hpsDelegate16 = null;
    private RelativeOrbitOperatorDelegate_17 hpsDelegate17 = null;
    private RelativeOrbitOperatorDelegate_18 hpsDelegate18 = null;
    private RelativeOrbitOperatorDelegate_19 hpsDelegate19 = null;
    private RelativeOrbitOperatorDelegate_20 hpsDelegate20 = null;
    private RelativeOrbitOperatorDelegate_21 hpsDelegate21 = null;
    private RelativeOrbitOperatorDelegate_22 hpsDelegate22 = null;
    private RelativeOrbitOperatorDelegate_23 hpsDelegate23 = null;
    private RelativeOrbitOperatorDelegate_24 hpsDelegate24 = null;

    /// <summary>
    /// Parameter-type lists for the reflection lookups in DirectorConnect, indexed like the
    /// delegates: methodTypes1 holds MouseState for OnMouseDown(MouseState), and an empty array
    /// matches a parameterless method such as GetName.
    /// </summary>
    private static System.Type[] methodTypes0 = new System.Type[0];
    private static System.Type[] methodTypes1 = new System.Type[1] { typeof(MouseState) };
    private static System.Type[] methodTypes2 = new System.Type[1] { typeof(MouseState) };
    private static System.Type[] methodTypes3 = new System.Type[1] { typeof(MouseState) };
    private static System.Type[] methodTypes4 = new System.Type[1] { typeof(TouchState) };
    private static System.Type[] methodTypes5 = new System.Type[1] { typeof(TouchState) };
    private static System.Type[] methodTypes6 = new System.Type[1] { typeof(TouchState) };
    private static System.Type[] methodTypes7 = new System.Type[0];
    private static System.Type[] methodTypes8 = new System.Type[1] { typeof(Operator) };
    private static System.Type[] methodTypes9 = new System.Type[1] { typeof(Operator) };
    private static System.Type[] methodTypes10 = new System.Type[1] { typeof(MouseState) };
    private static System.Type[] methodTypes11 = new System.Type[1] { typeof(MouseState) };
    private static System.Type[] methodTypes12 = new System.Type[1] { typeof(MouseState) };
    private static System.Type[] methodTypes13 = new System.Type[1] { typeof(KeyboardState) };
    private static System.Type[] methodTypes14 = new System.Type[1] { typeof(KeyboardState) };
    private static System.Type[] methodTypes15 = new System.Type[1] { typeof(String) };
    private static System.Type[] methodTypes16 = new System.Type[1] { typeof(TimerTickEvent) };
    private static System.Type[] methodTypes17 = new System.Type[1] { typeof(View) };
    private static System.Type[] methodTypes18 = new System.Type[1] { typeof(View) };
    private static System.Type[] methodTypes19 = new System.Type[0];
    private static System.Type[] methodTypes20 = new System.Type[0];
    private static System.Type[] methodTypes21 = new System.Type[1] { typeof(MouseState) };
    private static System.Type[] methodTypes22 = new System.Type[0];
    private static System.Type[] methodTypes23 = new System.Type[0];
    private static System.Type[] methodTypes24 = new System.Type[0];
    /// <summary>
    /// Callback signatures the native side invokes; each takes the native object pointer first, and
    /// object arguments arrive as raw pointers that the Director methods wrap. Delegate_0 instead
    /// receives a buffer with its capacity and returns how many bytes it wrote.
    /// </summary>
    public delegate Int32 RelativeOrbitOperatorDelegate_0(IntPtr cPtr, Int32 ret_maxsize, IntPtr ret_str);
    public delegate Boolean RelativeOrbitOperatorDelegate_1(IntPtr cPtr, IntPtr in_state);
    public delegate Boolean RelativeOrbitOperatorDelegate_2(IntPtr cPtr, IntPtr in_state);
    public delegate Boolean RelativeOrbitOperatorDelegate_3(IntPtr cPtr, IntPtr in_state);
    public delegate Boolean RelativeOrbitOperatorDelegate_4(IntPtr cPtr, IntPtr in_state);
    public delegate Boolean RelativeOrbitOperatorDelegate_5(IntPtr cPtr, IntPtr in_state);
    public delegate Boolean RelativeOrbitOperatorDelegate_6(IntPtr cPtr, IntPtr in_state);
    public delegate Type RelativeOrbitOperatorDelegate_7(IntPtr cPtr);
    public delegate void RelativeOrbitOperatorDelegate_8(IntPtr cPtr, IntPtr in_that);
    public delegate Boolean RelativeOrbitOperatorDelegate_9(IntPtr cPtr, IntPtr in_that);
    public delegate Boolean RelativeOrbitOperatorDelegate_10(IntPtr cPtr, IntPtr in_state);
    public delegate Boolean RelativeOrbitOperatorDelegate_11(IntPtr cPtr, IntPtr in_state);
    public delegate Boolean RelativeOrbitOperatorDelegate_12(IntPtr cPtr, IntPtr in_state);
    public delegate Boolean RelativeOrbitOperatorDelegate_13(IntPtr cPtr, IntPtr in_state);
    public delegate Boolean RelativeOrbitOperatorDelegate_14(IntPtr cPtr, IntPtr in_state);
    public delegate Boolean RelativeOrbitOperatorDelegate_15(IntPtr cPtr, string in_text);
    public delegate Boolean RelativeOrbitOperatorDelegate_16(IntPtr cPtr, IntPtr in_event);
    public delegate void RelativeOrbitOperatorDelegate_17(IntPtr cPtr, IntPtr in_attached_view);
    public delegate void RelativeOrbitOperatorDelegate_18(IntPtr cPtr, IntPtr in_detached_view);
    public delegate void RelativeOrbitOperatorDelegate_19(IntPtr cPtr);
    public delegate void RelativeOrbitOperatorDelegate_20(IntPtr cPtr);
    public delegate Boolean RelativeOrbitOperatorDelegate_21(IntPtr cPtr, IntPtr in_state);
    public delegate Type RelativeOrbitOperatorDelegate_22(IntPtr cPtr);
    public delegate Boolean RelativeOrbitOperatorDelegate_23(IntPtr cPtr);
    public delegate void RelativeOrbitOperatorDelegate_24(IntPtr cPtr);
    
    /// <summary>
    /// True only for strict subclasses, because IsSubclassOf returns false when the runtime type is
    /// RelativeOrbitOperator itself; this decides whether any callback delegates are built.
    /// </summary>
    protected override Boolean IsUserDerived()
    {
      return this.GetType().IsSubclassOf(typeof(RelativeOrbitOperator));
    }

    /// <summary>
    /// Looks up the instance method with the given name and exact parameter types on the runtime
    /// type and checks which class declares it. Example: a subclass overriding OnMouseMove yields a
    /// MethodInfo declared in that subclass, so this returns true; for an untouched GetName the
    /// declaring type is RelativeOrbitOperator and it returns false.
    /// </summary>
    protected override Boolean DerivedClassHasMethod(System.String methodName, System.Type[] methodTypes)
    {
      return this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(RelativeOrbitOperator));
    }

    /// <summary>
    /// Connects managed overrides to the native object; each constructor that creates a native
    /// object calls it once, after cptr is assigned.
    /// </summary>
    private void DirectorConnect()
    {
      // For an instance of this class itself no delegate is built and no cache callback is
      // registered, so RegisterCallbacks receives null in every slot.
      if (IsUserDerived()) 
      {
        // Each check pairs a method name with the parameter list of the same number, and only a
        // method declared below this class gets a delegate; every other slot stays null.
        if (DerivedClassHasMethod("GetName", methodTypes0)) 
          hpsDelegate0 = new RelativeOrbitOperatorDelegate_0(Director0);
        if (DerivedClassHasMethod("OnMouseDown", methodTypes1)) 
          hpsDelegate1 = new RelativeOrbitOperatorDelegate_1(Director1);
        if (DerivedClassHasMethod("OnMouseUp", methodTypes2)) 
          hpsDelegate2 = new RelativeOrbitOperatorDelegate_2(Director2);
        if (DerivedClassHasMethod("OnMouseMove", methodTypes3)) 
          hpsDelegate3 = new RelativeOrbitOperatorDelegate_3(Director3);
        if (DerivedClassHasMethod("OnTouchDown", methodTypes4)) 
          hpsDelegate4 = new RelativeOrbitOperatorDelegate_4(Director4);
        if (DerivedClassHasMethod("OnTouchUp", methodTypes5)) 
          hpsDelegate5 = new RelativeOrbitOperatorDelegate_5(Director5);
        if (DerivedClassHasMethod("OnTouchMove", methodTypes6)) 
          hpsDelegate6 = new RelativeOrbitOperatorDelegate_6(Director6);
        if (DerivedClassHasMethod("ObjectType", methodTypes7)) 
          hpsDelegate7 = new RelativeOrbitOperatorDelegate_7(Director7);
        if (DerivedClassHasMethod("Assign", methodTypes8)) 
          hpsDelegate8 = new RelativeOrbitOperatorDelegate_8(Director8);
        if (DerivedClassHasMethod("Equals", methodTypes9)) 
          hpsDelegate9 = new RelativeOrbitOperatorDelegate_9(Director9);
        if (DerivedClassHasMethod("OnMouseWheel", methodTypes10)) 
          hpsDelegate10 = new RelativeOrbitOperatorDelegate_10(Director10);
        if (DerivedClassHasMethod("OnMouseEnter", methodTypes11)) 
          hpsDelegate11 = new RelativeOrbitOperatorDelegate_11(Director11);
        if (DerivedClassHasMethod("OnMouseLeave", methodTypes12)) 
          hpsDelegate12 = new RelativeOrbitOperatorDelegate_12(Director12);
        if (DerivedClassHasMethod("OnKeyDown", methodTypes13)) 
          hpsDelegate13 = new RelativeOrbitOperatorDelegate_13(Director13);
        if (DerivedClassHasMethod("OnKeyUp", methodTypes14)) 
          hpsDelegate14 = new RelativeOrbitOperatorDelegate_14(Director14);
        if (DerivedClassHasMethod("OnTextInput", methodTypes15)) 
          hpsDelegate15 = new RelativeOrbitOperatorDelegate_15(Director15);
        if (DerivedClassHasMethod("OnTimerTick", methodTypes16)) 
          hpsDelegate16 = new RelativeOrbitOperatorDelegate_16(Director16);
        if (DerivedClassHasMethod("OnViewAttached", methodTypes17)) 
          hpsDelegate17 = new RelativeOrbitOperatorDelegate_17(Director17);
        if (DerivedClassHasMethod("OnViewDetached", methodTypes18)) 
          hpsDelegate18 = new RelativeOrbitOperatorDelegate_18(Director18);
        if (DerivedClassHasMethod("OnModelAttached", methodTypes19)) 
          hpsDelegate19 = new RelativeOrbitOperatorDelegate_19(Director19);
        if (DerivedClassHasMethod("OnModelDetached", methodTypes20)) 
          hpsDelegate20 = new RelativeOrbitOperatorDelegate_20(Director20);
        if (DerivedClassHasMethod("IsMouseTriggered", methodTypes21)) 
          hpsDelegate21 = new RelativeOrbitOperatorDelegate_21(Director21);
        if (DerivedClassHasMethod("Type", methodTypes22)) 
          hpsDelegate22 = new RelativeOrbitOperatorDelegate_22(Director22);
        if (DerivedClassHasMethod("Empty", methodTypes23)) 
          hpsDelegate23 = new RelativeOrbitOperatorDelegate_23(Director23);
        if (DerivedClassHasMethod("Reset", methodTypes24)) 
          hpsDelegate24 = new RelativeOrbitOperatorDelegate_24(Director24);
        // Registers the static removeCacheItemDelegate, which targets RemoveCachedObject and sits
        // in a static field so it stays reachable; this happens only for subclass instances.
        HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_RegisterCacheCallback(removeCacheItemDelegate);
      }
      // Passes all 25 slots in index order, so an argument's position is what ties it to its
      // method.
      HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_RegisterCallbacks(cptr, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4, hpsDelegate5, hpsDelegate6, hpsDelegate7, hpsDelegate8, hpsDelegate9, hpsDelegate10, hpsDelegate11, hpsDelegate12, hpsDelegate13, hpsDelegate14, hpsDelegate15, hpsDelegate16, hpsDelegate17, hpsDelegate18, hpsDelegate19, hpsDelegate20, hpsDelegate21, hpsDelegate22, hpsDelegate23, hpsDelegate24);
    }

    /// <summary>
    /// MonoPInvokeCallback marks the static method as a target for native-to-managed calls on
    /// ahead-of-time compiled runtimes. Director methods are static, so each one recovers its
    /// instance from the native pointer.
    /// </summary>
    [MonoPInvokeCallback(typeof(RelativeOrbitOperatorDelegate_0))]
    private static Int32 Director0(IntPtr cPtr, Int32 ret_maxsize, IntPtr ret_str) 
     {
       // FindCachedObject maps the native pointer back to the managed wrapper, and the virtual
       // call on the cast reference reaches the subclass override.
       String ret_value = ((RelativeOrbitOperator)(FindCachedObject(cPtr))).GetName();
       byte[] ret_value_utf8_bytes = System.Text.Encoding.UTF8.GetBytes(ret_value);
       // The name is UTF-8 encoded and cut to the caller's capacity, with no terminator appended.
       // Example: "Orbit" is 5 bytes, so with ret_maxsize 64 it copies 5 and returns 5; a 100-byte
       // name with ret_maxsize 64 copies and returns 64.
       Int32 size = Math.Min(ret_value_utf8_bytes.Length, ret_maxsize);
       System.Runtime.InteropServices.Marshal.Copy(ret_value_utf8_bytes, 0, ret_str, size);
       return size;
    }
    
    [MonoPInvokeCallback(typeof(RelativeOrbitOperatorDelegate_1))]
    private static Boolean Director1(IntPtr cPtr, IntPtr in_state) 
     {
       // The native state pointer is wrapped in a new MouseState with false passed as the
       // ownership argument, the same flag the internal constructors take as cMemoryOwn.
       Boolean ret_value = ((RelativeOrbitOperator)(FindCachedObject(cPtr))).OnMouseDown(new MouseState(in_state, false));
       return ret_value;
    }
    
    [MonoPInvokeCallback(typeof(RelativeOrbitOperatorDelegate_2))]
    private static Boolean Director2(IntPtr cPtr, IntPtr in_state) 
     {
       Boolean ret_value = ((RelativeOrbitOperator)(FindCachedObject(cPtr))).OnMouseUp(new MouseState(in_state, false));
       return ret_value;
    }
    
    [MonoPInvokeCallback(typeof(RelativeOrbitOperatorDelegate_3))]
    private static Boolean Director3(IntPtr cPtr, IntPtr in_state) 
     {
       Boolean ret_value = ((RelativeOrbitOperator)(FindCachedObject(cPtr))).OnMouseMove(new MouseState(in_state, false));
       return ret_value;
    }
    
    [MonoPInvokeCallback(typeof(RelativeOrbitOperatorDelegate_4))]
    private static Boolean Director4(IntPtr cPtr, IntPtr in_state) 
     {
       // Touch callbacks follow the same pattern, wrapping the pointer in a TouchState.
       Boolean ret_value = ((RelativeOrbitOperator)(FindCachedObject(cPtr))).OnTouchDown(new TouchState(in_state, false));
       return ret_value;
    }
    
    [MonoPInvokeCallback(typeof(RelativeOrbitOperatorDelegate_5))]
    private static Boolean Director5(IntPtr cPtr, IntPtr in_state) 
     {
       Boolean ret_value = ((RelativeOrbitOperator)(FindCachedObject(cPtr))).OnTouchUp(new TouchState(in_state, false));
       return ret_value;
    }
    
    [MonoPInvokeCallback(typeof(RelativeOrbitOperatorDelegate_6))]
    private static Boolean Director6(IntPtr cPtr, IntPtr in_state) 
     {
       Boolean ret_value = ((RelativeOrbitOperator)(FindCachedObject(cPtr))).OnTouchMove(new TouchState(in_state, false));
       return ret_value;
    }
    
    /// <summary>
    /// Returns the override's Type value straight to native code with no wrapping.
    /// </summary>
    [MonoPInvokeCallback(typeof(RelativeOrbitOperatorDelegate_7))]
    private static Type Director7(IntPtr cPtr) 
     {
       Type ret_value = ((RelativeOrbitOperator)(FindCachedObject(cPtr))).ObjectType();
       return ret_value;
    }
    
    /// <summary>
    /// The other operator arrives as a native pointer and is wrapped as a plain Operator, not as a
    /// RelativeOrbitOperator, before Assign is called.
    /// </summary>
    [MonoPInvokeCallback(typeof(RelativeOrbitOperatorDelegate_8))]
    private static void Director8(IntPtr cPtr, IntPtr in_that) 
     {
       ((RelativeOrbitOperator)(FindCachedObject(cPtr))).Assign(new Operator(in_that, false));
       return;
    }
    
    [MonoPInvokeCallback(typeof(RelativeOrbitOperatorDelegate_9))]
    private static Boolean Director9(IntPtr cPtr, IntPtr in_that) 
     {
       // This calls the Equals overload taking Operator, the signature methodTypes9 names, with a
       // freshly wrapped Operator.
       Boolean ret_value = ((RelativeOrbitOperator)(FindCachedObject(cPtr))).Equals(new Operator(in_that, false));
       return ret_value;
    }
    
    [MonoPInvokeCallback(typeof(RelativeOrbitOperatorDelegate_10))]
    private static Boolean Director10(IntPtr cPtr, IntPtr in_state) 
     {
       Boolean ret_value = ((RelativeOrbitOperator)(FindCachedObject(cPtr))).OnMouseWheel(new MouseState(in_state, false));
       return ret_value;
    }
    
    [MonoPInvokeCallback(typeof(RelativeOrbitOperatorDelegate_11))]
    private static Boolean Director11(IntPtr cPtr, IntPtr in_state) 
     {
       Boolean ret_value = ((RelativeOrbitOperator)(FindCachedObject(cPtr))).OnMouseEnter(new MouseState(in_state, false));
       return ret_value;
    }
    
    [MonoPInvokeCallback(typeof(RelativeOrbitOperatorDelegate_12))]
    private static Boolean Director12(IntPtr cPtr, IntPtr in_state) 
     {
       Boolean ret_value = ((RelativeOrbitOperator)(FindCachedObject(cPtr))).OnMouseLeave(new MouseState(in_state, false));
       return ret_value;
    }
    
    [MonoPInvokeCallback(typeof(RelativeOrbitOperatorDelegate_13))]
    private static Boolean Director13(IntPtr cPtr, IntPtr in_state) 
     {
       // KeyboardState wraps the key-state pointer the same way, with false as the ownership
       // argument.
       Boolean ret_value = ((RelativeOrbitOperator)(FindCachedObject(cPtr))).OnKeyDown(new KeyboardState(in_state, false));
       return ret_value;
    }
    
    [MonoPInvokeCallback(typeof(RelativeOrbitOperatorDelegate_14))]
    private static Boolean Director14(IntPtr cPtr, IntPtr in_state) 
     {
       Boolean ret_value = ((RelativeOrbitOperator)(FindCachedObject(cPtr))).OnKeyUp(new KeyboardState(in_state, false));
       return ret_value;
    }
    
    /// <summary>
    /// The delegate signature marshals the text as a managed string, so it is passed on without
    /// wrapping.
    /// </summary>
    [MonoPInvokeCallback(typeof(RelativeOrbitOperatorDelegate_15))]
    private static Boolean Director15(IntPtr cPtr, String in_text) 
     {
       Boolean ret_value = ((RelativeOrbitOperator)(FindCachedObject(cPtr))).OnTextInput(in_text);
       return ret_value;
    }
    
    [MonoPInvokeCallback(typeof(RelativeOrbitOperatorDelegate_16))]
    private static Boolean Director16(IntPtr cPtr, IntPtr in_event) 
     {
       // The timer event pointer is wrapped in a TimerTickEvent before the override sees it.
       Boolean ret_value = ((RelativeOrbitOperator)(FindCachedObject(cPtr))).OnTimerTick(new TimerTickEvent(in_event, false));
       return ret_value;
    }
    
    /// <summary>
    /// View attach and detach wrap the view pointer with false as the ownership argument and return
    /// nothing to native code.
    /// </summary>
    [MonoPInvokeCallback(typeof(RelativeOrbitOperatorDelegate_17))]
    private static void Director17(IntPtr cPtr, IntPtr in_attached_view) 
     {
       ((RelativeOrbitOperator)(FindCachedObject(cPtr))).OnViewAttached(new View(in_attached_view, false));
       return;
    }
    
    [MonoPInvokeCallback(typeof(RelativeOrbitOperatorDelegate_18))]
    private static void Director18(IntPtr cPtr, IntPtr in_detached_view) 
     {
       ((RelativeOrbitOperator)(FindCachedObject(cPtr))).OnViewDetached(new View(in_detached_view, false));
       return;
    }
    
    /// <summary>
    /// Model attach and detach carry no argument beyond the object pointer.
    /// </summary>
    [MonoPInvokeCallback(typeof(RelativeOrbitOperatorDelegate_19))]
    private static void Director19(IntPtr cPtr) 
     {
       ((RelativeOrbitOperator)(FindCachedObject(cPtr))).OnModelAttached();
       return;
    }
    
    [MonoPInvokeCallback(typeof(RelativeOrbitOperatorDelegate_20))]
    private static void Director20(IntPtr cPtr) 
     {
       ((RelativeOrbitOperator)(FindCachedObject(cPtr))).OnModelDetached();
       return;
    }
    
    [MonoPInvokeCallback(typeof(RelativeOrbitOperatorDelegate_21))]
    private static Boolean Director21(IntPtr cPtr, IntPtr in_state) 
     {
       // The override decides from the wrapped MouseState whether the mouse event triggers the
       // operator, and the result goes straight back to native code.
       Boolean ret_value = ((RelativeOrbitOperator)(FindCachedObject(cPtr))).IsMouseTriggered(new MouseState(in_state, false));
       return ret_value;
    }
    
    [MonoPInvokeCallback(typeof(RelativeOrbitOperatorDelegate_22))]
    private static Type Director22(IntPtr cPtr) 
     {
       Type ret_value = ((RelativeOrbitOperator)(FindCachedObject(cPtr))).Type();
       return ret_value;
    }
    
    /// <summary>
    /// Empty and Reset take no arguments; only Empty returns a value.
    /// </summary>
    [MonoPInvokeCallback(typeof(RelativeOrbitOperatorDelegate_23))]
    private static Boolean Director23(IntPtr cPtr) 
     {
       Boolean ret_value = ((RelativeOrbitOperator)(FindCachedObject(cPtr))).Empty();
       return ret_value;
    }
    
    [MonoPInvokeCallback(typeof(RelativeOrbitOperatorDelegate_24))]
    private static void Director24(IntPtr cPtr) 
     {
       ((RelativeOrbitOperator)(FindCachedObject(cPtr))).Reset();
       return;
    }
    
    /// <summary>
    /// Returns the class identifier the native side reports for the non-director form of this
    /// class.
    /// </summary>
    protected internal override IntPtr GetNonDirectorClassID()
    {
      return HPS_pinvoke_hps_sprk_ops.HPS_RelativeOrbitOperator_nondirector_classid();
    }
    /*! \endcond */
  }
} //namespace HPS
