namespace RALTERIX {

public class MouseWheelOperator : Operator {
  MouseWheelOperatorDelegate_0 ralterixDelegate0;
  MouseWheelOperatorDelegate_1 ralterixDelegate1;
  MouseWheelOperatorDelegate_2 ralterixDelegate2;
  MouseWheelOperatorDelegate_3 ralterixDelegate3;
  MouseWheelOperatorDelegate_4 ralterixDelegate4;
  MouseWheelOperatorDelegate_5 ralterixDelegate5;
  MouseWheelOperatorDelegate_6 ralterixDelegate6;
  MouseWheelOperatorDelegate_7 ralterixDelegate7;
  MouseWheelOperatorDelegate_8 ralterixDelegate8;
  MouseWheelOperatorDelegate_9 ralterixDelegate9;
  MouseWheelOperatorDelegate_10 ralterixDelegate10;
  MouseWheelOperatorDelegate_11 ralterixDelegate11;
  MouseWheelOperatorDelegate_12 ralterixDelegate12;
  MouseWheelOperatorDelegate_13 ralterixDelegate13;
  MouseWheelOperatorDelegate_14 ralterixDelegate14;
  MouseWheelOperatorDelegate_15 ralterixDelegate15;
  MouseWheelOperatorDelegate_16 ralterixDelegate16;
  MouseWheelOperatorDelegate_17 ralterixDelegate17;
  MouseWheelOperatorDelegate_18 ralterixDelegate18;
  MouseWheelOperatorDelegate_19 ralterixDelegate19;
  MouseWheelOperatorDelegate_20 ralterixDelegate20;
  MouseWheelOperatorDelegate_21 ralterixDelegate21;
  MouseWheelOperatorDelegate_22 ralterixDelegate22;
  MouseWheelOperatorDelegate_23 ralterixDelegate23;
  MouseWheelOperatorDelegate_24 ralterixDelegate24;

  internal MouseWheelOperator(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
  {
  }

  ~MouseWheelOperator() 
  {
    Dispose();
  }

  // Constructs 'MouseWheelOperator' in sprk_ops
  //  overload 0 
  public MouseWheelOperator(RALTERIX.MouseWheelOperator.ZoomType in_default_type, RALTERIX.ModifierKeys in_alternate_type_modifiers) : this(System.IntPtr.Zero, false)
  {
    System.IntPtr nativeRental = RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIX_MouseWheelOperator_MouseWheelOperator_0_0(in_default_type, ref in_alternate_type_modifiers, true);
    if (RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Get();
    System.IntPtr nativeKeeper = RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIX_MouseWheelOperator_rentalPtrGet(nativeRental);

    cptr = new System.Runtime.InteropServices.HandleRef(this, nativeKeeper);
    sptr = new System.Runtime.InteropServices.HandleRef(this, nativeRental);
    cMemOwn = true;

    DirectorConnect();
    if (RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Get();
  }

  // Constructs 'MouseWheelOperator' in sprk_ops
  //  overload 1 
  public MouseWheelOperator(RALTERIX.MouseWheelOperator.ZoomType in_default_type) : this(System.IntPtr.Zero, false)
  {
    System.IntPtr nativeRental = RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIX_MouseWheelOperator_MouseWheelOperator_0_1(in_default_type, true);
    if (RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Get();
    System.IntPtr nativeKeeper = RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIX_MouseWheelOperator_rentalPtrGet(nativeRental);

    cptr = new System.Runtime.InteropServices.HandleRef(this, nativeKeeper);
    sptr = new System.Runtime.InteropServices.HandleRef(this, nativeRental);
    cMemOwn = true;

    DirectorConnect();
    if (RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Get();
  }

  // Constructs 'MouseWheelOperator' in sprk_ops
  //  overload 2 
  public MouseWheelOperator() : this(System.IntPtr.Zero, false)
  {
    System.IntPtr nativeRental = RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIX_MouseWheelOperator_MouseWheelOperator_0_2(true);
    if (RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Get();
    System.IntPtr nativeKeeper = RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIX_MouseWheelOperator_rentalPtrGet(nativeRental);

    cptr = new System.Runtime.InteropServices.HandleRef(this, nativeKeeper);
    sptr = new System.Runtime.InteropServices.HandleRef(this, nativeRental);
    cMemOwn = true;

    DirectorConnect();
    if (RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Get();
  }

  // Constructs 'MouseWheelOperator' in sprk_ops
  public MouseWheelOperator(RALTERIX.MouseWheelOperator in_that) : this(System.IntPtr.Zero, false)
  {
    if (in_that == null) { return; }
    
    System.IntPtr nativeRental = RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIX_MouseWheelOperator_MouseWheelOperator_1(RALTERIX.Object.getCPtr(in_that, false), true);
    if (RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Get();
    System.IntPtr nativeKeeper = RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIX_MouseWheelOperator_rentalPtrGet(nativeRental);

    cptr = new System.Runtime.InteropServices.HandleRef(this, nativeKeeper);
    sptr = new System.Runtime.InteropServices.HandleRef(this, nativeRental);
    cMemOwn = true;

    DirectorConnect();
    if (RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Get();
  }

  // 'RALTERIX::MouseWheelOperator::GetName'
  public override string GetName()
  {
    string  retval;
    System.IntPtr ret_string;

    if (GetType() == typeof(MouseWheelOperator)) {
      RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIX_MouseWheelOperator_GetName(cptr, out ret_string);
    }
    else {
      RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIX_MouseWheelOperator_ExplicitGetName(cptr, out ret_string);
    }
    using (RALTERIX.InternalString retStr = new RALTERIX.InternalString(ret_string, true)) {
      retval = retStr.ToString();
    }
    if (RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Get();
    return retval;
  }

  // 'RALTERIX::MouseWheelOperator::UpdateZoomLimit'
  public void UpdateZoomLimit()
  {
    RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIX_MouseWheelOperator_UpdateZoomLimit(cptr);
    if (RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Get();
  }

  // 'RALTERIX::MouseWheelOperator::OnMouseWheel'
  public override bool OnMouseWheel(RALTERIX.MouseState in_state)
  {
    bool retval;

    if (GetType() == typeof(MouseWheelOperator)) {
      retval = RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIX_MouseWheelOperator_OnMouseWheel(cptr, RALTERIX.Object.getCPtr(in_state, false));
    }
    else {
      retval = RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIX_MouseWheelOperator_ExplicitOnMouseWheel(cptr, RALTERIX.Object.getCPtr(in_state, false));
    }
    if (RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Get();
    return retval;
  }

  // 'RALTERIX::MouseWheelOperator::OnModelAttached'
  public override void OnModelAttached()
  {
    if (GetType() == typeof(MouseWheelOperator)) {
      RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIX_MouseWheelOperator_OnModelAttached(cptr);
    }
    else {
      RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIX_MouseWheelOperator_ExplicitOnModelAttached(cptr);
    }
    if (RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Get();
  }

  // 'RALTERIX::MouseWheelOperator::OnViewAttached'
  public override void OnViewAttached(RALTERIX.View in_attached_view)
  {
    if (GetType() == typeof(MouseWheelOperator)) {
      RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIX_MouseWheelOperator_OnViewAttached(cptr, RALTERIX.Object.getCPtr(in_attached_view, false));
    }
    else {
      RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIX_MouseWheelOperator_ExplicitOnViewAttached(cptr, RALTERIX.Object.getCPtr(in_attached_view, false));
    }
    if (RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIXPendingException.Get();
  }

  private static System.Type[] methodTypes0 = new System.Type[] {};
  private static System.Type[] methodTypes1 = new System.Type[] { typeof(RALTERIX.MouseState) };
  private static System.Type[] methodTypes2 = new System.Type[] {};
  private static System.Type[] methodTypes3 = new System.Type[] { typeof(RALTERIX.View) };
  private static System.Type[] methodTypes4 = new System.Type[] {};
  private static System.Type[] methodTypes5 = new System.Type[] { typeof(RALTERIX.Operator) };
  private static System.Type[] methodTypes6 = new System.Type[] { typeof(RALTERIX.Operator) };
  private static System.Type[] methodTypes7 = new System.Type[] { typeof(RALTERIX.MouseState) };
  private static System.Type[] methodTypes8 = new System.Type[] { typeof(RALTERIX.MouseState) };
  private static System.Type[] methodTypes9 = new System.Type[] { typeof(RALTERIX.MouseState) };
  private static System.Type[] methodTypes10 = new System.Type[] { typeof(RALTERIX.MouseState) };
  private static System.Type[] methodTypes11 = new System.Type[] { typeof(RALTERIX.MouseState) };
  private static System.Type[] methodTypes12 = new System.Type[] { typeof(RALTERIX.TouchState) };
  private static System.Type[] methodTypes13 = new System.Type[] { typeof(RALTERIX.TouchState) };
  private static System.Type[] methodTypes14 = new System.Type[] { typeof(RALTERIX.TouchState) };
  private static System.Type[] methodTypes15 = new System.Type[] { typeof(RALTERIX.KeyboardState) };
  private static System.Type[] methodTypes16 = new System.Type[] { typeof(RALTERIX.KeyboardState) };
  private static System.Type[] methodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] methodTypes18 = new System.Type[] { typeof(RALTERIX.TimerTickEvent) };
  private static System.Type[] methodTypes19 = new System.Type[] { typeof(RALTERIX.View) };
  private static System.Type[] methodTypes20 = new System.Type[] {};
  private static System.Type[] methodTypes21 = new System.Type[] { typeof(RALTERIX.MouseState) };
  private static System.Type[] methodTypes22 = new System.Type[] {};
  private static System.Type[] methodTypes23 = new System.Type[] {};
  private static System.Type[] methodTypes24 = new System.Type[] {};

  public delegate int MouseWheelOperatorDelegate_0(System.IntPtr cPtr, int ret_maxsize, System.IntPtr ret_str);
  public delegate bool MouseWheelOperatorDelegate_1(System.IntPtr cPtr, System.IntPtr in_state);
  public delegate void MouseWheelOperatorDelegate_2(System.IntPtr cPtr);
  public delegate void MouseWheelOperatorDelegate_3(System.IntPtr cPtr, System.IntPtr in_attached_view);
  public delegate RALTERIX.Type MouseWheelOperatorDelegate_4(System.IntPtr cPtr);
  public delegate void MouseWheelOperatorDelegate_5(System.IntPtr cPtr, System.IntPtr in_that);
  public delegate bool MouseWheelOperatorDelegate_6(System.IntPtr cPtr, System.IntPtr in_that);
  public delegate bool MouseWheelOperatorDelegate_7(System.IntPtr cPtr, System.IntPtr in_state);
  public delegate bool MouseWheelOperatorDelegate_8(System.IntPtr cPtr, System.IntPtr in_state);
  public delegate bool MouseWheelOperatorDelegate_9(System.IntPtr cPtr, System.IntPtr in_state);
  public delegate bool MouseWheelOperatorDelegate_10(System.IntPtr cPtr, System.IntPtr in_state);
  public delegate bool MouseWheelOperatorDelegate_11(System.IntPtr cPtr, System.IntPtr in_state);
  public delegate bool MouseWheelOperatorDelegate_12(System.IntPtr cPtr, System.IntPtr in_state);
  public delegate bool MouseWheelOperatorDelegate_13(System.IntPtr cPtr, System.IntPtr in_state);
  public delegate bool MouseWheelOperatorDelegate_14(System.IntPtr cPtr, System.IntPtr in_state);
  public delegate bool MouseWheelOperatorDelegate_15(System.IntPtr cPtr, System.IntPtr in_state);
  public delegate bool MouseWheelOperatorDelegate_16(System.IntPtr cPtr, System.IntPtr in_state);
  public delegate bool MouseWheelOperatorDelegate_17(System.IntPtr cPtr, string in_text);
  public delegate bool MouseWheelOperatorDelegate_18(System.IntPtr cPtr, System.IntPtr in_event);
  public delegate void MouseWheelOperatorDelegate_19(System.IntPtr cPtr, System.IntPtr in_detached_view);
  public delegate void MouseWheelOperatorDelegate_20(System.IntPtr cPtr);
  public delegate bool MouseWheelOperatorDelegate_21(System.IntPtr cPtr, System.IntPtr in_state);
  public delegate RALTERIX.Type MouseWheelOperatorDelegate_22(System.IntPtr cPtr);
  public delegate bool MouseWheelOperatorDelegate_23(System.IntPtr cPtr);
  public delegate void MouseWheelOperatorDelegate_24(System.IntPtr cPtr);

  static private Operator.RemoveCacheItemDelegate removeCacheItemDelegate = new Operator.RemoveCacheItemDelegate(Operator.RemoveCachedObject);

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_0))]
  static private int Director0(System.IntPtr cPtr, int ret_maxsize, System.IntPtr ret_str)
  {
    int ret_len;
    string ret_string = ((RALTERIX.MouseWheelOperator) Operator.FindCachedObject(cPtr)).GetName();

    System.Byte[] bytes = System.Text.Encoding.UTF8.GetBytes(ret_string);
    ret_len = System.Math.Min(bytes.Length, ret_maxsize);
    System.Runtime.InteropServices.Marshal.Copy(bytes, 0, ret_str, ret_len);
    return ret_len;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_1))]
  static private bool Director1(System.IntPtr cPtr, System.IntPtr in_state)
  {
    bool retval = ((RALTERIX.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnMouseWheel(new RALTERIX.MouseState(in_state, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_2))]
  static private void Director2(System.IntPtr cPtr)
  {
    ((RALTERIX.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnModelAttached();
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_3))]
  static private void Director3(System.IntPtr cPtr, System.IntPtr in_attached_view)
  {
    ((RALTERIX.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnViewAttached(new RALTERIX.View(in_attached_view, false));
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_4))]
  static private RALTERIX.Type Director4(System.IntPtr cPtr)
  {
    RALTERIX.Type retval = ((RALTERIX.MouseWheelOperator) Operator.FindCachedObject(cPtr)).ObjectType();
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_5))]
  static private void Director5(System.IntPtr cPtr, System.IntPtr in_that)
  {
    ((RALTERIX.MouseWheelOperator) Operator.FindCachedObject(cPtr)).Assign(new RALTERIX.Operator(in_that, false));
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_6))]
  static private bool Director6(System.IntPtr cPtr, System.IntPtr in_that)
  {
    bool retval = ((RALTERIX.MouseWheelOperator) Operator.FindCachedObject(cPtr)).Equals(new RALTERIX.Operator(in_that, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_7))]
  static private bool Director7(System.IntPtr cPtr, System.IntPtr in_state)
  {
    bool retval = ((RALTERIX.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnMouseDown(new RALTERIX.MouseState(in_state, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_8))]
  static private bool Director8(System.IntPtr cPtr, System.IntPtr in_state)
  {
    bool retval = ((RALTERIX.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnMouseUp(new RALTERIX.MouseState(in_state, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_9))]
  static private bool Director9(System.IntPtr cPtr, System.IntPtr in_state)
  {
    bool retval = ((RALTERIX.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnMouseMove(new RALTERIX.MouseState(in_state, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_10))]
  static private bool Director10(System.IntPtr cPtr, System.IntPtr in_state)
  {
    bool retval = ((RALTERIX.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnMouseEnter(new RALTERIX.MouseState(in_state, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_11))]
  static private bool Director11(System.IntPtr cPtr, System.IntPtr in_state)
  {
    bool retval = ((RALTERIX.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnMouseLeave(new RALTERIX.MouseState(in_state, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_12))]
  static private bool Director12(System.IntPtr cPtr, System.IntPtr in_state)
  {
    bool retval = ((RALTERIX.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnTouchDown(new RALTERIX.TouchState(in_state, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_13))]
  static private bool Director13(System.IntPtr cPtr, System.IntPtr in_state)
  {
    bool retval = ((RALTERIX.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnTouchUp(new RALTERIX.TouchState(in_state, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_14))]
  static private bool Director14(System.IntPtr cPtr, System.IntPtr in_state)
  {
    bool retval = ((RALTERIX.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnTouchMove(new RALTERIX.TouchState(in_state, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_15))]
  static private bool Director15(System.IntPtr cPtr, System.IntPtr in_state)
  {
    bool retval = ((RALTERIX.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnKeyDown(new RALTERIX.KeyboardState(in_state, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_16))]
  static private bool Director16(System.IntPtr cPtr, System.IntPtr in_state)
  {
    bool retval = ((RALTERIX.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnKeyUp(new RALTERIX.KeyboardState(in_state, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_17))]
  static private bool Director17(System.IntPtr cPtr, string in_text)
  {
    bool retval = ((RALTERIX.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnTextInput(in_text);
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_18))]
  static private bool Director18(System.IntPtr cPtr, System.IntPtr in_event)
  {
    bool retval = ((RALTERIX.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnTimerTick(new RALTERIX.TimerTickEvent(in_event, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_19))]
  static private void Director19(System.IntPtr cPtr, System.IntPtr in_detached_view)
  {
    ((RALTERIX.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnViewDetached(new RALTERIX.View(in_detached_view, false));
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_20))]
  static private void Director20(System.IntPtr cPtr)
  {
    ((RALTERIX.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnModelDetached();
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_21))]
  static private bool Director21(System.IntPtr cPtr, System.IntPtr in_state)
  {
    bool retval = ((RALTERIX.MouseWheelOperator) Operator.FindCachedObject(cPtr)).IsMouseTriggered(new RALTERIX.MouseState(in_state, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_22))]
  static private RALTERIX.Type Director22(System.IntPtr cPtr)
  {
    RALTERIX.Type retval = ((RALTERIX.MouseWheelOperator) Operator.FindCachedObject(cPtr)).Type();
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_23))]
  static private bool Director23(System.IntPtr cPtr)
  {
    bool retval = ((RALTERIX.MouseWheelOperator) Operator.FindCachedObject(cPtr)).Empty();
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_24))]
  static private void Director24(System.IntPtr cPtr)
  {
    ((RALTERIX.MouseWheelOperator) Operator.FindCachedObject(cPtr)).Reset();
  }

  private void DirectorConnect()
  {
    if (IsUserDerived()) {
      if (DerivedClassHasMethod ("GetName", MouseWheelOperator.methodTypes0))
        ralterixDelegate0 = new MouseWheelOperator.MouseWheelOperatorDelegate_0(MouseWheelOperator.Director0);
      if (DerivedClassHasMethod ("OnMouseWheel", MouseWheelOperator.methodTypes1))
        ralterixDelegate1 = new MouseWheelOperator.MouseWheelOperatorDelegate_1(MouseWheelOperator.Director1);
      if (DerivedClassHasMethod ("OnModelAttached", MouseWheelOperator.methodTypes2))
        ralterixDelegate2 = new MouseWheelOperator.MouseWheelOperatorDelegate_2(MouseWheelOperator.Director2);
      if (DerivedClassHasMethod ("OnViewAttached", MouseWheelOperator.methodTypes3))
        ralterixDelegate3 = new MouseWheelOperator.MouseWheelOperatorDelegate_3(MouseWheelOperator.Director3);
      if (DerivedClassHasMethod ("ObjectType", MouseWheelOperator.methodTypes4))
        ralterixDelegate4 = new MouseWheelOperator.MouseWheelOperatorDelegate_4(MouseWheelOperator.Director4);
      if (DerivedClassHasMethod ("Assign", MouseWheelOperator.methodTypes5))
        ralterixDelegate5 = new MouseWheelOperator.MouseWheelOperatorDelegate_5(MouseWheelOperator.Director5);
      if (DerivedClassHasMethod ("Equals", MouseWheelOperator.methodTypes6))
        ralterixDelegate6 = new MouseWheelOperator.MouseWheelOperatorDelegate_6(MouseWheelOperator.Director6);
      if (DerivedClassHasMethod ("OnMouseDown", MouseWheelOperator.methodTypes7))
        ralterixDelegate7 = new MouseWheelOperator.MouseWheelOperatorDelegate_7(MouseWheelOperator.Director7);
      if (DerivedClassHasMethod ("OnMouseUp", MouseWheelOperator.methodTypes8))
        ralterixDelegate8 = new MouseWheelOperator.MouseWheelOperatorDelegate_8(MouseWheelOperator.Director8);
      if (DerivedClassHasMethod ("OnMouseMove", MouseWheelOperator.methodTypes9))
        ralterixDelegate9 = new MouseWheelOperator.MouseWheelOperatorDelegate_9(MouseWheelOperator.Director9);
      if (DerivedClassHasMethod ("OnMouseEnter", MouseWheelOperator.methodTypes10))
        ralterixDelegate10 = new MouseWheelOperator.MouseWheelOperatorDelegate_10(MouseWheelOperator.Director10);
      if (DerivedClassHasMethod ("OnMouseLeave", MouseWheelOperator.methodTypes11))
        ralterixDelegate11 = new MouseWheelOperator.MouseWheelOperatorDelegate_11(MouseWheelOperator.Director11);
      if (DerivedClassHasMethod ("OnTouchDown", MouseWheelOperator.methodTypes12))
        ralterixDelegate12 = new MouseWheelOperator.MouseWheelOperatorDelegate_12(MouseWheelOperator.Director12);
      if (DerivedClassHasMethod ("OnTouchUp", MouseWheelOperator.methodTypes13))
        ralterixDelegate13 = new MouseWheelOperator.MouseWheelOperatorDelegate_13(MouseWheelOperator.Director13);
      if (DerivedClassHasMethod ("OnTouchMove", MouseWheelOperator.methodTypes14))
        ralterixDelegate14 = new MouseWheelOperator.MouseWheelOperatorDelegate_14(MouseWheelOperator.Director14);
      if (DerivedClassHasMethod ("OnKeyDown", MouseWheelOperator.methodTypes15))
        ralterixDelegate15 = new MouseWheelOperator.MouseWheelOperatorDelegate_15(MouseWheelOperator.Director15);
      if (DerivedClassHasMethod ("OnKeyUp", MouseWheelOperator.methodTypes16))
        ralterixDelegate16 = new MouseWheelOperator.MouseWheelOperatorDelegate_16(MouseWheelOperator.Director16);
      if (DerivedClassHasMethod ("OnTextInput", MouseWheelOperator.methodTypes17))
        ralterixDelegate17 = new MouseWheelOperator.MouseWheelOperatorDelegate_17(MouseWheelOperator.Director17);
      if (DerivedClassHasMethod ("OnTimerTick", MouseWheelOperator.methodTypes18))
        ralterixDelegate18 = new MouseWheelOperator.MouseWheelOperatorDelegate_18(MouseWheelOperator.Director18);
      if (DerivedClassHasMethod ("OnViewDetached", MouseWheelOperator.methodTypes19))
        ralterixDelegate19 = new MouseWheelOperator.MouseWheelOperatorDelegate_19(MouseWheelOperator.Director19);
      if (DerivedClassHasMethod ("OnModelDetached", MouseWheelOperator.methodTypes20))
        ralterixDelegate20 = new MouseWheelOperator.MouseWheelOperatorDelegate_20(MouseWheelOperator.Director20);
      if (DerivedClassHasMethod ("IsMouseTriggered", MouseWheelOperator.methodTypes21))
        ralterixDelegate21 = new MouseWheelOperator.MouseWheelOperatorDelegate_21(MouseWheelOperator.Director21);
      if (DerivedClassHasMethod ("Type", MouseWheelOperator.methodTypes22))
        ralterixDelegate22 = new MouseWheelOperator.MouseWheelOperatorDelegate_22(MouseWheelOperator.Director22);
      if (DerivedClassHasMethod ("Empty", MouseWheelOperator.methodTypes23))
        ralterixDelegate23 = new MouseWheelOperator.MouseWheelOperatorDelegate_23(MouseWheelOperator.Director23);
      if (DerivedClassHasMethod ("Reset", MouseWheelOperator.methodTypes24))
        ralterixDelegate24 = new MouseWheelOperator.MouseWheelOperatorDelegate_24(MouseWheelOperator.Director24);
      RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIX_MouseWheelOperator_RegisterCacheCallback(removeCacheItemDelegate);
    }
    RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIX_MouseWheelOperator_RegisterCallbacks(cptr, ralterixDelegate0, ralterixDelegate1, ralterixDelegate2, ralterixDelegate3, ralterixDelegate4, ralterixDelegate5, ralterixDelegate6, ralterixDelegate7, ralterixDelegate8, ralterixDelegate9, ralterixDelegate10, ralterixDelegate11, ralterixDelegate12, ralterixDelegate13, ralterixDelegate14, ralterixDelegate15, ralterixDelegate16, ralterixDelegate17, ralterixDelegate18, ralterixDelegate19, ralterixDelegate20, ralterixDelegate21, ralterixDelegate22, ralterixDelegate23, ralterixDelegate24);
  }

  protected override bool IsUserDerived()
  {
    return (GetType().IsSubclassOf(typeof(MouseWheelOperator)));
  }

  protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes)
  {
    return (GetType().GetMethod (methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(MouseWheelOperator)));
  }

  protected internal override System.IntPtr GetNonDirectorClassID()
  {
    return RALTERIX_pinvoke_ralterix_sprk_ops.RALTERIX_MouseWheelOperator_nondirector_classid();
  }

  public enum ZoomType : int {
    Fast = 0,
    Accurate = 1
  }

}

}
