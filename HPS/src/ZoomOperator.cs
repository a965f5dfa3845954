/*
 * Wraps a native zoom operator in a managed class whose virtual methods forward across P/Invoke to
 * native entry points, checking a pending-exception flag after each call so that native errors
 * surface as managed exceptions. Each public constructor creates the native object, stores the
 * returned pointer in sptr and the pointer derived from it by HPS_ZoomOperator_rentalPtrGet in
 * cptr, marks the memory as owned, and then calls DirectorConnect. For a managed subclass,
 * DirectorConnect uses reflection to find which virtual methods the subclass overrides and hands
 * native code one delegate per override, leaving the rest null. Native code then calls back
 * through the static Director methods, each of which looks up the managed object by pointer with
 * FindCachedObject and invokes the override. The overridden methods pick either the plain or the
 * Explicit native entry point, depending on whether the runtime type is exactly ZoomOperator.
 */
using System;
using System.Runtime.InteropServices;
namespace HPS {
  /// <summary>
  /// Each numbered slot (delegate type, hpsDelegate field, methodTypes array, Director method)
  /// describes the same overridable method, so the numbering must stay aligned across all four
  /// groups and with the argument order passed to HPS_ZoomOperator_RegisterCallbacks.
  /// </summary>
  public class ZoomOperator : Operator {
    /// <summary>
    /// The marshaller does not keep a delegate alive once it has been passed to native code, so
    /// these instance fields keep each callback reachable for as long as this object is. A field
    /// stays null when the subclass does not override the matching method, or when the instance is
    /// a plain ZoomOperator.
    /// </summary>
    private ZoomOperatorDelegate_0 hpsDelegate0;
    private ZoomOperatorDelegate_1 hpsDelegate1;
    private ZoomOperatorDelegate_2 hpsDelegate2;
    private ZoomOperatorDelegate_3 hpsDelegate3;
    private ZoomOperatorDelegate_4 hpsDelegate4;
    private ZoomOperatorDelegate_5 hpsDelegate5;
    private ZoomOperatorDelegate_6 hpsDelegate6;
    private ZoomOperatorDelegate_7 hpsDelegate7;
    private ZoomOperatorDelegate_8 hpsDelegate8;
    private ZoomOperatorDelegate_9 hpsDelegate9;
    private ZoomOperatorDelegate_10 hpsDelegate10;
    private ZoomOperatorDelegate_11 hpsDelegate11;
    private ZoomOperatorDelegate_12 hpsDelegate12;
    private ZoomOperatorDelegate_13 hpsDelegate13;
    private ZoomOperatorDelegate_14 hpsDelegate14;
    private ZoomOperatorDelegate_15 hpsDelegate15;
    private ZoomOperatorDelegate_16 hpsDelegate16;
    private ZoomOperatorDelegate_17 hpsDelegate17;
    private ZoomOperatorDelegate_18 hpsDelegate18;
    private ZoomOperatorDelegate_19 hpsDelegate19;
    private ZoomOperatorDelegate_20 hpsDelegate20;
    private ZoomOperatorDelegate_21 hpsDelegate21;
    private ZoomOperatorDelegate_22 hpsDelegate22;
    private ZoomOperatorDelegate_23 hpsDelegate23;
    private ZoomOperatorDelegate_24 hpsDelegate24;

    
    /// <summary>
    /// Wraps an existing native pointer without creating anything. The public constructors chain
    /// here with IntPtr.Zero and false, and then overwrite cptr, sptr and cMemOwn once the native
    /// object exists.
    /// </summary>
    internal ZoomOperator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn){}

    /// <summary>
    /// Runs when the object is collected without having been disposed, so cleanup takes the same
    /// Dispose path as an explicit call.
    /// </summary>
    ~ZoomOperator() {
      Dispose();
    }

    /// <summary>
    /// Creates a native operator that responds to the given mouse button and modifier keys. Both
    /// enums are passed by reference to match the native signature.
    /// </summary>
    public ZoomOperator(MouseButtons in_mouse_trigger , ModifierKeys in_modifier_trigger) : this(IntPtr.Zero, false) {
      // ret is the native object. Every later handle is derived from it, so any failure must be
      // caught before ret is used.
      IntPtr ret = HPS_pinvoke_hps_sprk_ops.HPS_ZoomOperator_ZoomOperator_0_0(ref in_mouse_trigger, ref in_modifier_trigger, true);
      // Throws before HPS_ZoomOperator_rentalPtrGet runs, so a failed construction never reaches
      // the handle setup or the callback registration.
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      // The pointer used for every later call (cptr) is derived from ret, while ret itself is kept
      // in sptr, so the two handles can differ.
      IntPtr rent = HPS_pinvoke_hps_sprk_ops.HPS_ZoomOperator_rentalPtrGet(ret);
      // cptr must be set before DirectorConnect, because DirectorConnect passes cptr to
      // HPS_ZoomOperator_RegisterCallbacks.
      cptr = new HandleRef(this, rent);
      sptr = new HandleRef(this, ret);
      cMemOwn = true;
      // Registers callbacks on the new object. For a plain ZoomOperator this still runs and
      // registers all-null delegates.
      DirectorConnect();
      // A second check catches errors raised during callback registration, which the first check
      // could not see.
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Same sequence as the two-trigger constructor, with only a mouse trigger supplied, so the
    /// modifier trigger is whatever the native side chooses.
    /// </summary>
    public ZoomOperator(MouseButtons in_mouse_trigger) : this(IntPtr.Zero, false) {
      IntPtr ret = HPS_pinvoke_hps_sprk_ops.HPS_ZoomOperator_ZoomOperator_0_1(ref in_mouse_trigger, true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      IntPtr rent = HPS_pinvoke_hps_sprk_ops.HPS_ZoomOperator_rentalPtrGet(ret);
      cptr = new HandleRef(this, rent);
      sptr = new HandleRef(this, ret);
      cMemOwn = true;
      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Same sequence with no triggers supplied; the native side chooses both.
    /// </summary>
    public ZoomOperator() : this(IntPtr.Zero, false) {
      IntPtr ret = HPS_pinvoke_hps_sprk_ops.HPS_ZoomOperator_ZoomOperator_0_2(true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      IntPtr rent = HPS_pinvoke_hps_sprk_ops.HPS_ZoomOperator_rentalPtrGet(ret);
      cptr = new HandleRef(this, rent);
      sptr = new HandleRef(this, ret);
      cMemOwn = true;
      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Copies the native state of in_that into a new native object, which this instance then owns.
    /// </summary>
    public ZoomOperator(ZoomOperator in_that) : this(IntPtr.Zero, false) {
      // With a null source, the constructor returns straight after the chained constructor: cptr
      // and sptr keep the values that constructor gave them, and DirectorConnect never runs, so no
      // callbacks are registered.
      if (in_that == null) return;
      IntPtr ret = HPS_pinvoke_hps_sprk_ops.HPS_ZoomOperator_ZoomOperator_1(ZoomOperator.getCPtr(in_that, false), true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      IntPtr rent = HPS_pinvoke_hps_sprk_ops.HPS_ZoomOperator_rentalPtrGet(ret);
      cptr = new HandleRef(this, rent);
      sptr = new HandleRef(this, ret);
      cMemOwn = true;
      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }
    /// <summary>
    /// Gets the name from native code as a string handle, copies it into a managed string, and
    /// frees the handle before returning.
    /// </summary>
    public override string GetName() {
        string ret;
        InternalString sret;
        IntPtr ret_;
        // An exact ZoomOperator uses the plain entry point, while any subclass uses the Explicit
        // one. Director0 only reaches here through a subclass's override, and only when that
        // override calls base.
        if (GetType() == typeof(ZoomOperator))
          HPS_pinvoke_hps_sprk_ops.HPS_ZoomOperator_GetName(cptr, out ret_);
        else
          HPS_pinvoke_hps_sprk_ops.HPS_ZoomOperator_ExplicitGetName(cptr, out ret_);
        // The true flag gives the wrapper ownership of ret_, so Dispose on the next lines releases
        // it.
        sret = new InternalString(ret_, true);
        ret = sret.ToString();
        sret.Dispose();
        // The exception check comes after the handle has been converted and disposed, so the
        // native string is released even when an error is thrown.
        if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
        return ret;
    }
    /// <summary>
    /// Passes the state's pointer without transferring ownership (false), so the caller keeps its
    /// MouseState. The returned bool is whatever the native handler reports.
    /// </summary>
    public override bool OnMouseDown(MouseState in_state) {
        bool ret;
        // Uses the same exact-type dispatch rule as GetName. This applies to every On* override
        // below.
        if (GetType() == typeof(ZoomOperator))
          ret = HPS_pinvoke_hps_sprk_ops.HPS_ZoomOperator_OnMouseDown(cptr, MouseState.getCPtr(in_state, false));
        else
          ret = HPS_pinvoke_hps_sprk_ops.HPS_ZoomOperator_ExplicitOnMouseDown(cptr, MouseState.getCPtr(in_state, false));
        if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
        return ret;
    }
    /// <summary>
    /// Same forwarding pattern as OnMouseDown, for button release.
    /// </summary>
    public override bool OnMouseUp(MouseState in_state) {
        bool ret;
        if (GetType() == typeof(ZoomOperator))
          ret = HPS_pinvoke_hps_sprk_ops.HPS_ZoomOperator_OnMouseUp(cptr, MouseState.getCPtr(in_state, false));
        else
          ret = HPS_pinvoke_hps_sprk_ops.HPS_ZoomOperator_ExplicitOnMouseUp(cptr, MouseState.getCPtr(in_state, false));
        if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
        return ret;
    }
    /// <summary>
    /// Same forwarding pattern, for pointer movement.
    /// </summary>
    public override bool OnMouseMove(MouseState in_state) {
        bool ret;
        if (GetType() == typeof(ZoomOperator))
          ret = HPS_pinvoke_hps_sprk_ops.HPS_ZoomOperator_OnMouseMove(cptr, MouseState.getCPtr(in_state, false));
        else
          ret = HPS_pinvoke_hps_sprk_ops.HPS_ZoomOperator_ExplicitOnMouseMove(cptr, MouseState.getCPtr(in_state, false));
        if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
        return ret;
    }
    /// <summary>
    /// Same pattern for touch input. TouchState is passed as a non-owning pointer.
    /// </summary>
    public override bool OnTouchDown(TouchState in_state) {
        bool ret;
        if (GetType() == typeof(ZoomOperator))
          ret = HPS_pinvoke_hps_sprk_ops.HPS_ZoomOperator_OnTouchDown(cptr, TouchState.getCPtr(in_state, false));
        else
          ret = HPS_pinvoke_hps_sprk_ops.HPS_ZoomOperator_ExplicitOnTouchDown(cptr, TouchState.getCPtr(in_state, false));
        if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
        return ret;
    }
    /// <summary>
    /// Same pattern, for touch movement.
    /// </summary>
    public override bool OnTouchMove(TouchState in_state) {
        bool ret;
        if (GetType() == typeof(ZoomOperator))
          ret = HPS_pinvoke_hps_sprk_ops.HPS_ZoomOperator_OnTouchMove(cptr, TouchState.getCPtr(in_state, false));
        else
          ret = HPS_pinvoke_hps_sprk_ops.HPS_ZoomOperator_ExplicitOnTouchMove(cptr, TouchState.getCPtr(in_state, false));
        if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
        return ret;
    }
    /// <summary>
    /// Decides which callbacks native code receives. For a subclass, each overridden method gets a
    /// delegate; every other slot stays null.
    /// </summary>
    private void DirectorConnect() {
        // IsUserDerived is false for ZoomOperator itself, so a plain instance skips reflection
        // entirely and registers only nulls.
        if (IsUserDerived()) {
          if (DerivedClassHasMethod("GetName", methodTypes0))
            hpsDelegate0 = new ZoomOperatorDelegate_0(Director0);
          if (DerivedClassHasMethod("OnMouseDown", methodTypes1))
            hpsDelegate1 = new ZoomOperatorDelegate_1(Director1);
          if (DerivedClassHasMethod("OnMouseUp", methodTypes2))
            hpsDelegate2 = new ZoomOperatorDelegate_2(Director2);
          if (DerivedClassHasMethod("OnMouseMove", methodTypes3))
            hpsDelegate3 = new ZoomOperatorDelegate_3(Director3);
          if (DerivedClassHasMethod("OnTouchDown", methodTypes4))
            hpsDelegate4 = new ZoomOperatorDelegate_4(Director4);
          if (DerivedClassHasMethod("OnTouchMove", methodTypes5))
            hpsDelegate5 = new ZoomOperatorDelegate_5(Director5);
          if (DerivedClassHasMethod("ObjectType", methodTypes6))
            hpsDelegate6 = new ZoomOperatorDelegate_6(Director6);
          if (DerivedClassHasMethod("Assign", methodTypes7))
            hpsDelegate7 = new ZoomOperatorDelegate_7(Director7);
          if (DerivedClassHasMethod("Equals", methodTypes8))
            hpsDelegate8 = new ZoomOperatorDelegate_8(Director8);
          if (DerivedClassHasMethod("OnMouseWheel", methodTypes9))
            hpsDelegate9 = new ZoomOperatorDelegate_9(Director9);
          if (DerivedClassHasMethod("OnMouseEnter", methodTypes10))
            hpsDelegate10 = new ZoomOperatorDelegate_10(Director10);
          if (DerivedClassHasMethod("OnMouseLeave", methodTypes11))
            hpsDelegate11 = new ZoomOperatorDelegate_11(Director11);
          if (DerivedClassHasMethod("OnTouchUp", methodTypes12))
            hpsDelegate12 = new ZoomOperatorDelegate_12(Director12);
          if (DerivedClassHasMethod("OnKeyDown", methodTypes13))
            hpsDelegate13 = new ZoomOperatorDelegate_13(Director13);
          if (DerivedClassHasMethod("OnKeyUp", methodTypes14))
            hpsDelegate14 = new ZoomOperatorDelegate_14(Director14);
          if (DerivedClassHasMethod("OnTextInput", methodTypes15))
            hpsDelegate15 = new ZoomOperatorDelegate_15(Director15);
          if (DerivedClassHasMethod("OnTimerTick", methodTypes16))
            hpsDelegate16 = new ZoomOperatorDelegate_16(Director16);
          if (DerivedClassHasMethod("OnViewAttached", methodTypes17))
            hpsDelegate17 = new ZoomOperatorDelegate_17(Director17);
          if (DerivedClassHasMethod("OnViewDetached", methodTypes18))
            hpsDelegate18 = new ZoomOperatorDelegate_18(Director18);
          if (DerivedClassHasMethod("OnModelAttached", methodTypes19))
            hpsDelegate19 = new ZoomOperatorDelegate_19(Director19);
          if (DerivedClassHasMethod("OnModelDetached", methodTypes20))
            hpsDelegate20 = new ZoomOperatorDelegate_20(Director20);
          if (DerivedClassHasMethod("IsMouseTriggered", methodTypes21))
            hpsDelegate21 = new ZoomOperatorDelegate_21(Director21);
          if (DerivedClassHasMethod("Type", methodTypes22))
            hpsDelegate22 = new ZoomOperatorDelegate_22(Director22);
          if (DerivedClassHasMethod("Empty", methodTypes23))
            hpsDelegate23 = new ZoomOperatorDelegate_23(Director23);
          if (DerivedClassHasMethod("Reset", methodTypes24))
            hpsDelegate24 = new ZoomOperatorDelegate_24(Director24);
          // Hands native code the static delegate that lets it drop this type's entries from the
          // managed object cache. It runs once per subclass instance constructed.
          HPS_pinvoke_hps_sprk_ops.HPS_ZoomOperator_RegisterCacheCallback(removeCacheItemDelegate);
        }
        // The 25 delegates are passed positionally, so their order must match the native parameter
        // order exactly. Nulls mark methods that native code should handle itself.
        HPS_pinvoke_hps_sprk_ops.HPS_ZoomOperator_RegisterCallbacks(cptr, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4, hpsDelegate5, hpsDelegate6, hpsDelegate7, hpsDelegate8, hpsDelegate9, hpsDelegate10, hpsDelegate11, hpsDelegate12, hpsDelegate13, hpsDelegate14, hpsDelegate15, hpsDelegate16, hpsDelegate17, hpsDelegate18, hpsDelegate19, hpsDelegate20, hpsDelegate21, hpsDelegate22, hpsDelegate23, hpsDelegate24);
      }
      /// <summary>
      /// IsSubclassOf is false when the two types are equal. A MyZoom : ZoomOperator instance gives
      /// true; a ZoomOperator instance gives false.
      /// </summary>
      protected override bool IsUserDerived() {
        return GetType().IsSubclassOf(typeof(ZoomOperator));
      }

      /// <summary>
      /// Looks up the public or non-public instance method with exactly the given parameter types,
      /// then checks whether the class that declares it lies below ZoomOperator. Example: if MyZoom
      /// overrides OnMouseDown(MouseState), the declaring type is MyZoom and the result is true; if
      /// it does not, the declaring type is ZoomOperator or an ancestor and the result is false.
      /// </summary>
      protected override bool DerivedClassHasMethod(string methodName,System.Type[] methodTypes) {
        return GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null,methodTypes,null).DeclaringType.IsSubclassOf(typeof(ZoomOperator));
      }

      /// <summary>
      /// GetName's callback form: native code supplies a buffer ret_str of ret_maxsize bytes, and
      /// the callback returns how many bytes it wrote.
      /// </summary>
      public delegate int ZoomOperatorDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
      public delegate bool ZoomOperatorDelegate_1(IntPtr cPtr, IntPtr in_state);
      public delegate bool ZoomOperatorDelegate_2(IntPtr cPtr, IntPtr in_state);
      public delegate bool ZoomOperatorDelegate_3(IntPtr cPtr, IntPtr in_state);
      public delegate bool ZoomOperatorDelegate_4(IntPtr cPtr, IntPtr in_state);
      public delegate bool ZoomOperatorDelegate_5(IntPtr cPtr, IntPtr in_state);
      /// <summary>
      /// Delegates 6 and 22 return a Type value straight to native code, with no pointer wrapping.
      /// </summary>
      public delegate Type ZoomOperatorDelegate_6(IntPtr cPtr);
      public delegate void ZoomOperatorDelegate_7(IntPtr cPtr, IntPtr in_that);
      public delegate bool ZoomOperatorDelegate_8(IntPtr cPtr, IntPtr in_that);
      public delegate bool ZoomOperatorDelegate_9(IntPtr cPtr, IntPtr in_state);
      public delegate bool ZoomOperatorDelegate_10(IntPtr cPtr, IntPtr in_state);
      public delegate bool ZoomOperatorDelegate_11(IntPtr cPtr, IntPtr in_state);
      public delegate bool ZoomOperatorDelegate_12(IntPtr cPtr, IntPtr in_state);
      public delegate bool ZoomOperatorDelegate_13(IntPtr cPtr, IntPtr in_state);
      public delegate bool ZoomOperatorDelegate_14(IntPtr cPtr, IntPtr in_state);
      /// <summary>
      /// OnTextInput's callback receives the text already marshalled as a managed string, not as a
      /// pointer.
      /// </summary>
      public delegate bool ZoomOperatorDelegate_15(IntPtr cPtr, String in_text);
      public delegate bool ZoomOperatorDelegate_16(IntPtr cPtr, IntPtr in_event);
      public delegate void ZoomOperatorDelegate_17(IntPtr cPtr, IntPtr in_attached_view);
      public delegate void ZoomOperatorDelegate_18(IntPtr cPtr, IntPtr in_detached_view);
      public delegate void ZoomOperatorDelegate_19(IntPtr cPtr);
      public delegate void ZoomOperatorDelegate_20(IntPtr cPtr);
      public delegate bool ZoomOperatorDelegate_21(IntPtr cPtr, IntPtr in_state);
      public delegate Type ZoomOperatorDelegate_22(IntPtr cPtr);
      public delegate bool ZoomOperatorDelegate_23(IntPtr cPtr);
      public delegate void ZoomOperatorDelegate_24(IntPtr cPtr);

      /// <summary>
      /// Writes the override's name as UTF-8 into the native buffer, without a terminator. The
      /// returned count tells native code the length.
      /// </summary>
      [MonoPInvokeCallback(typeof(ZoomOperatorDelegate_0))]
      private static int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str) {
          string ret = ((ZoomOperator)FindCachedObject(cPtr)).GetName();
          // The length limit is applied to bytes, not characters, so the name is encoded before
          // anything is measured.
          byte[] retBytes = System.Text.Encoding.UTF8.GetBytes(ret);
          // The copy is truncated to the buffer size. For example, "Zoom" is 4 bytes: with
          // ret_maxsize 16 all 4 are copied and 4 is returned, while with ret_maxsize 2 only "Zo"
          // is copied and 2 is returned.
          int retLength = Math.Min(retBytes.Length, ret_maxsize);
          Marshal.Copy(retBytes, 0, ret_str, retLength);
          return retLength;
      }
      /// <summary>
      /// Each Director follows the same pattern: look up the managed object by native pointer, wrap
      /// the arguments as non-owning objects, and call the virtual method, which lands in the
      /// subclass override.
      /// </summary>
      [MonoPInvokeCallback(typeof(ZoomOperatorDelegate_1))]
      private static bool Director1(IntPtr cPtr, IntPtr in_state) {
          // The wrapper is built with false, so it does not own in_state and leaves the native
          // state alive after the call.
          return ((ZoomOperator)FindCachedObject(cPtr)).OnMouseDown(new MouseState(in_state, false));
      }
      [MonoPInvokeCallback(typeof(ZoomOperatorDelegate_2))]
      private static bool Director2(IntPtr cPtr, IntPtr in_state) {
          return ((ZoomOperator)FindCachedObject(cPtr)).OnMouseUp(new MouseState(in_state, false));
      }
      [MonoPInvokeCallback(typeof(ZoomOperatorDelegate_3))]
      private static bool Director3(IntPtr cPtr, IntPtr in_state) {
          return ((ZoomOperator)FindCachedObject(cPtr)).OnMouseMove(new MouseState(in_state, false));
      }
      [MonoPInvokeCallback(typeof(ZoomOperatorDelegate_4))]
      private static bool Director4(IntPtr cPtr, IntPtr in_state) {
          return ((ZoomOperator)FindCachedObject(cPtr)).OnTouchDown(new TouchState(in_state, false));
      }
      [MonoPInvokeCallback(typeof(ZoomOperatorDelegate_5))]
      private static bool Director5(IntPtr cPtr, IntPtr in_state) {
          return ((ZoomOperator)FindCachedObject(cPtr)).OnTouchMove(new TouchState(in_state, false));
      }
      [MonoPInvokeCallback(typeof(ZoomOperatorDelegate_6))]
      private static Type Director6(IntPtr cPtr) {
          return ((ZoomOperator)FindCachedObject(cPtr)).ObjectType();
      }
      /// <summary>
      /// The source arrives as a base Operator wrapper, matching methodTypes7, so an override must
      /// take Operator rather than ZoomOperator to be detected.
      /// </summary>
      [MonoPInvokeCallback(typeof(ZoomOperatorDelegate_7))]
      private static void Director7(IntPtr cPtr, IntPtr in_that) {
          ((ZoomOperator)FindCachedObject(cPtr)).Assign(new Operator(in_that, false));
      }
      [MonoPInvokeCallback(typeof(ZoomOperatorDelegate_8))]
      private static bool Director8(IntPtr cPtr, IntPtr in_that) {
          return ((ZoomOperator)FindCachedObject(cPtr)).Equals(new Operator(in_that, false));
      }
      [MonoPInvokeCallback(typeof(ZoomOperatorDelegate_9))]
      private static bool Director9(IntPtr cPtr, IntPtr in_state) {
          return ((ZoomOperator)FindCachedObject(cPtr)).OnMouseWheel(new MouseState(in_state, false));
      }
      [MonoPInvokeCallback(typeof(ZoomOperatorDelegate_10))]
      private static bool Director10(IntPtr cPtr, IntPtr in_state) {
          return ((ZoomOperator)FindCachedObject(cPtr)).OnMouseEnter(new MouseState(in_state, false));
      }
      [MonoPInvokeCallback(typeof(ZoomOperatorDelegate_11))]
      private static bool Director11(IntPtr cPtr, IntPtr in_state) {
          return ((ZoomOperator)FindCachedObject(cPtr)).OnMouseLeave(new MouseState(in_state, false));
      }
      [MonoPInvokeCallback(typeof(ZoomOperatorDelegate_12))]
      private static bool Director12(IntPtr cPtr, IntPtr in_state) {
          return ((ZoomOperator)FindCachedObject(cPtr)).OnTouchUp(new TouchState(in_state, false));
      }
      [MonoPInvokeCallback(typeof(ZoomOperatorDelegate_13))]
      private static bool Director13(IntPtr cPtr, IntPtr in_state) {
          return ((ZoomOperator)FindCachedObject(cPtr)).OnKeyDown(new KeyboardState(in_state, false));
      }
      [MonoPInvokeCallback(typeof(ZoomOperatorDelegate_14))]
      private static bool Director14(IntPtr cPtr, IntPtr in_state) {
          return ((ZoomOperator)FindCachedObject(cPtr)).OnKeyUp(new KeyboardState(in_state, false));
      }
      /// <summary>
      /// There is nothing to wrap here; the text is passed through as given.
      /// </summary>
      [MonoPInvokeCallback(typeof(ZoomOperatorDelegate_15))]
      private static bool Director15(IntPtr cPtr, String in_text) {
          return ((ZoomOperator)FindCachedObject(cPtr)).OnTextInput(in_text);
      }
      [MonoPInvokeCallback(typeof(ZoomOperatorDelegate_16))]
      private static bool Director16(IntPtr cPtr, IntPtr in_event) {
          // The timer event is wrapped without ownership, like the input states.
          return ((ZoomOperator)FindCachedObject(cPtr)).OnTimerTick(new TimerTickEvent(in_event, false));
      }
      [MonoPInvokeCallback(typeof(ZoomOperatorDelegate_17))]
      private static void Director17(IntPtr cPtr, IntPtr in_attached_view) {
          ((ZoomOperator)FindCachedObject(cPtr)).OnViewAttached(new View(in_attached_view, false));
      }
      [MonoPInvokeCallback(typeof(ZoomOperatorDelegate_18))]
      private static void Director18(IntPtr cPtr, IntPtr in_detached_view) {
          ((ZoomOperator)FindCachedObject(cPtr)).OnViewDetached(new View(in_detached_view, false));
      }
      [MonoPInvokeCallback(typeof(ZoomOperatorDelegate_19))]
      private static void Director19(IntPtr cPtr) {
          ((ZoomOperator)FindCachedObject(cPtr)).OnModelAttached();
      }
      [MonoPInvokeCallback(typeof(ZoomOperatorDelegate_20))]
      private static void Director20(IntPtr cPtr) {
          ((ZoomOperator)FindCachedObject(cPtr)).OnModelDetached();
      }
      [MonoPInvokeCallback(typeof(ZoomOperatorDelegate_21))]
      private static bool Director21(IntPtr cPtr, IntPtr in_state) {
          return ((ZoomOperator)FindCachedObject(cPtr)).IsMouseTriggered(new MouseState(in_state, false));
      }
      [MonoPInvokeCallback(typeof(ZoomOperatorDelegate_22))]
      private static Type Director22(IntPtr cPtr) {
          return ((ZoomOperator)FindCachedObject(cPtr)).Type();
      }
      [MonoPInvokeCallback(typeof(ZoomOperatorDelegate_23))]
      private static bool Director23(IntPtr cPtr) {
          return ((ZoomOperator)FindCachedObject(cPtr)).Empty();
      }
      [MonoPInvokeCallback(typeof(ZoomOperatorDelegate_24))]
      private static void Director24(IntPtr cPtr) {
          ((ZoomOperator)FindCachedObject(cPtr)).Reset();
      }
      /// <summary>
      /// A static field keeps this delegate alive for the life of the program, since native code
      /// holds it after HPS_ZoomOperator_RegisterCacheCallback.
      /// </summary>
      private static RemoveCacheItemDelegate removeCacheItemDelegate = new RemoveCacheItemDelegate(RemoveCachedObject);
      /// <summary>
      /// Each array lists the exact parameter types that DerivedClassHasMethod passes to GetMethod
      /// for the method with the same index. An empty array selects the parameterless overload.
      /// </summary>
      private static System.Type[] methodTypes0 = new System.Type[] { };
      private static System.Type[] methodTypes1 = new System.Type[] { typeof(MouseState) };
      private static System.Type[] methodTypes2 = new System.Type[] { typeof(MouseState) };
      private static System.Type[] methodTypes3 = new System.Type[] { typeof(MouseState) };
      private static System.Type[] methodTypes4 = new System.Type[] { typeof(TouchState) };
      private static System.Type[] methodTypes5 = new System.Type[] { typeof(TouchState) };
      private static System.Type[] methodTypes6 = new System.Type[] { };
      private static System.Type[] methodTypes7 = new System.Type[] { typeof(Operator) };
      private static System.Type[] methodTypes8 = new System.Type[] { typeof(Operator) };
      private static System.Type[] methodTypes9 = new System.Type[] { typeof(MouseState) };
      private static System.Type[] methodTypes10 = new System.Type[] { typeof(MouseState) };
      private static System.Type[] methodTypes11 = new System.Type[] { typeof(MouseState) };
      private static System.Type[] methodTypes12 = new System.Type[] { typeof(TouchState) };
      private static System.Type[] methodTypes13 = new System.Type[] { typeof(KeyboardState) };
      private static System.Type[] methodTypes14 = new System.Type[] { typeof(KeyboardState) };
      private static System.Type[] methodTypes15 = new System.Type[] { typeof(String) };
      private static System.Type[] methodTypes16 = new System.Type[] { typeof(TimerTickEvent) };
      private static System.Type[] methodTypes17 = new System.Type[] { typeof(View) };
      private static System.Type[] methodTypes18 = new System.Type[] { typeof(View) };
      private static System.Type[] methodTypes19 = new System.Type[] { };
      private static System.Type[] methodTypes20 = new System.Type[] { };
      private static System.Type[] methodTypes21 = new System.Type[] { typeof(MouseState) };
      private static System.Type[] methodTypes22 = new System.Type[] { };
      private static System.Type[] methodTypes23 = new System.Type[] { };
      private static System.Type[] methodTypes24 = new System.Type[] { };
      /// <summary>
      /// Overrides the base member with the class identifier that native code reports through
      /// HPS_ZoomOperator_nondirector_classid.
      /// </summary>
      protected internal override IntPtr GetNonDirectorClassID() {
        return HPS_pinvoke_hps_sprk_ops.HPS_ZoomOperator_nondirector_classid();
      }
  }
}
