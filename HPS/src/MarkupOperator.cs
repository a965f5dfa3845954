/*
 * Wraps a native markup operator so that .NET code can create one, choose the kind of markup it
 * makes, set its color and its text and line attributes, and pass it input events. Every call
 * sends the operator pointer held in cptr, then rethrows any exception the native layer left
 * pending. The constructors build the native object, keep both the returned object and the
 * operator pointer, and then call DirectorConnect. DirectorConnect uses reflection to find which
 * virtual methods a subclass overrides and registers a static callback for each one, so native
 * code can call back into managed overrides. Each callback recovers the managed instance from the
 * native pointer through the operator cache. The nested MarkupInsertedEvent uses the same scheme
 * for an event that carries a markup key and a view.
 */
namespace HPS
{
  public class MarkupOperator : Operator
  {
    /// <summary>
    /// The underlying type is int and the values run 0 to 3 in declaration order (Freehand 0, Text
    /// 1, Circle 2, Rectangle 3). GetMarkupType and SetMarkupType pass these numbers across the
    /// boundary unchanged, so reordering or inserting members changes which kind the native
    /// operator receives.
    /// </summary>
    public enum MarkupType :int
    {
      Freehand,
      Text,
      Circle,
      Rectangle
    }

    /// <summary>
    /// There is one field per callback slot, 0 to 24, matched by index to MarkupOperatorDelegate_N,
    /// methodTypesN and DirectorN. DirectorConnect fills only the slots whose methods a subclass
    /// overrides and leaves the rest null. Keeping the delegates in instance fields keeps them
    /// reachable for the garbage collector while this wrapper lives, because native code holds only
    /// function pointers to them.
    /// </summary>
    private HPS.MarkupOperator.MarkupOperatorDelegate_0 hpsDelegate0 = null;
    private HPS.MarkupOperator.MarkupOperatorDelegate_1 hpsDelegate1 = null;
    private HPS.MarkupOperator.MarkupOperatorDelegate_2 hpsDelegate2 = null;
    private HPS.MarkupOperator.MarkupOperatorDelegate_3 hpsDelegate3 = null;
    private HPS.MarkupOperator.MarkupOperatorDelegate_4 hpsDelegate4 = null;
    private HPS.MarkupOperator.MarkupOperatorDelegate_5 hpsDelegate5 = null;
    private HPS.MarkupOperator.MarkupOperatorDelegate_6 hpsDelegate6 = null;
    private HPS.MarkupOperator.MarkupOperatorDelegate_7 hpsDelegate7 = null;
    private HPS.MarkupOperator.MarkupOperatorDelegate_8 hpsDelegate8 = null;
    private HPS.MarkupOperator.MarkupOperatorDelegate_9 hpsDelegate9 = null;
    private HPS.MarkupOperator.MarkupOperatorDelegate_10 hpsDelegate10 = null;
    private HPS.MarkupOperator.MarkupOperatorDelegate_11 hpsDelegate11 = null;
    private HPS.MarkupOperator.MarkupOperatorDelegate_12 hpsDelegate12 = null;
    private HPS.MarkupOperator.MarkupOperatorDelegate_13 hpsDelegate13 = null;
    private HPS.MarkupOperator.MarkupOperatorDelegate_14 hpsDelegate14 = null;
    private HPS.MarkupOperator.MarkupOperatorDelegate_15 hpsDelegate15 = null;
    private HPS.MarkupOperator.MarkupOperatorDelegate_16 hpsDelegate16 = null;
    private HPS.MarkupOperator.MarkupOperatorDelegate_17 hpsDelegate17 = null;
    private HPS.MarkupOperator.MarkupOperatorDelegate_18 hpsDelegate18 = null;
    private HPS.MarkupOperator.MarkupOperatorDelegate_19 hpsDelegate19 = null;
    private HPS.MarkupOperator.MarkupOperatorDelegate_20 hpsDelegate20 = null;
    private HPS.MarkupOperator.MarkupOperatorDelegate_21 hpsDelegate21 = null;
    private HPS.MarkupOperator.MarkupOperatorDelegate_22 hpsDelegate22 = null;
    private HPS.MarkupOperator.MarkupOperatorDelegate_23 hpsDelegate23 = null;
    private HPS.MarkupOperator.MarkupOperatorDelegate_24 hpsDelegate24 = null;

    /// <summary>
    /// The public constructors chain here with a zero pointer and no ownership. They replace cptr,
    /// sptr and cMemOwn only after the native object exists.
    /// </summary>
    internal MarkupOperator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    /// <summary>
    /// If the wrapper was never disposed explicitly, the finalizer still runs Dispose, so an owned
    /// native object is released.
    /// </summary>
    ~MarkupOperator() {
      Dispose();
    }

    /// <summary>
    /// Creates an operator with both a mouse-button trigger and a modifier-key trigger. Both are
    /// passed by ref to the native constructor.
    /// </summary>
    public MarkupOperator(MouseButtons in_mouse_trigger, ModifierKeys in_modifier_trigger) : this(global::System.IntPtr.Zero, false)
    {
      // The object the native constructor returns becomes sptr. The pending-exception check comes
      // before that pointer is used, so a failed construction throws before rentalPtrGet is called
      // on it.
      global::System.IntPtr _tmpObj = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_MarkupOperator_0_0(ref in_mouse_trigger, ref in_modifier_trigger, true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      // rentalPtrGet extracts the operator pointer from the returned object. That pointer goes
      // into cptr, and every later native call in this class receives cptr; sptr keeps the
      // returned object itself.
      global::System.IntPtr operator_cPtr = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_rentalPtrGet(_tmpObj);
      cptr = new global::System.Runtime.InteropServices.HandleRef(this, operator_cPtr);
      sptr = new global::System.Runtime.InteropServices.HandleRef(this, _tmpObj);
      // Ownership is claimed only after both handles are set. A throw during native construction
      // therefore leaves cMemOwn false.
      cMemOwn = true;
      // DirectorConnect needs cptr already set, because it registers the callbacks against it.
      // Running it inside the constructor wires any subclass overrides before the object is handed
      // back.
      DirectorConnect();
      // This second check is needed because callback registration is a native call of its own and
      // can leave an exception pending.
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }

    }
    /// <summary>
    /// Same sequence as the two-trigger constructor, but only a mouse trigger is given.
    /// </summary>
    public MarkupOperator(MouseButtons in_mouse_trigger) : this(global::System.IntPtr.Zero, false)
    {
      global::System.IntPtr _tmpObj = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_MarkupOperator_0_1(ref in_mouse_trigger, true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      global::System.IntPtr operator_cPtr = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_rentalPtrGet(_tmpObj);
      cptr = new global::System.Runtime.InteropServices.HandleRef(this, operator_cPtr);
      sptr = new global::System.Runtime.InteropServices.HandleRef(this, _tmpObj);
      cMemOwn = true;
      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }

    }
    /// <summary>
    /// Same sequence with no trigger arguments.
    /// </summary>
    public MarkupOperator() : this(global::System.IntPtr.Zero, false)
    {
      global::System.IntPtr _tmpObj = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_MarkupOperator_0_2(true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      global::System.IntPtr operator_cPtr = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_rentalPtrGet(_tmpObj);
      cptr = new global::System.Runtime.InteropServices.HandleRef(this, operator_cPtr);
      sptr = new global::System.Runtime.InteropServices.HandleRef(this, _tmpObj);
      cMemOwn = true;
      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }

    }
    /// <summary>
    /// Copy constructor. The native copy is built from in_that's operator pointer, fetched with
    /// getCPtr(…, false) so in_that keeps its ownership. This wrapper then owns the copy and
    /// registers its own callbacks.
    /// </summary>
    public MarkupOperator(MarkupOperator in_that) : this(global::System.IntPtr.Zero, false)
    {
      // A null source returns straight after the base constructor. The result is a wrapper with a
      // zero pointer, no ownership and no callback registration.
      if (in_that == null) return;
      global::System.IntPtr _tmpObj = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_MarkupOperator_1(HPS.MarkupOperator.getCPtr(in_that, false), true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      global::System.IntPtr operator_cPtr = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_rentalPtrGet(_tmpObj);
      cptr = new global::System.Runtime.InteropServices.HandleRef(this, operator_cPtr);
      sptr = new global::System.Runtime.InteropServices.HandleRef(this, _tmpObj);
      cMemOwn = true;
      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }

    }
    /// <summary>
    /// The native call returns a string pointer through retString. It is wrapped in an owning
    /// InternalString, converted to a managed string, and disposed before the pending-exception
    /// check, so the native string is released even when the call reports an error.
    /// </summary>
    public override string GetName() {      string ret_value;
    // The exact MarkupOperator type calls the plain entry, and any subclass calls the Explicit
    // entry. This lets a subclass that calls base.GetName() reach the native MarkupOperator
    // behaviour instead of its own override, which DirectorConnect registered as callback slot 0.
    // Every overridden handler below makes the same type test.
    global::System.IntPtr retString;      if (GetType() == typeof(MarkupOperator)) {
        HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_GetName(cptr, out retString);
      } else {
        HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_ExplicitGetName(cptr, out retString);
      }

      HPS.InternalString retStr = new HPS.InternalString(retString, true);
      ret_value = retStr.ToString();
      retStr.Dispose();      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret_value;  }

    /// <summary>
    /// The view is passed by pointer with getCPtr(…, false), so ownership stays with the caller's
    /// View.
    /// </summary>
    public override void OnViewAttached(View in_attached_view) {      if (GetType() == typeof(MarkupOperator)) {
        HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_OnViewAttached(cptr, HPS.View.getCPtr(in_attached_view, false));
      } else {
        HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_ExplicitOnViewAttached(cptr, HPS.View.getCPtr(in_attached_view, false));
      }      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }      }

    /// <summary>
    /// Mirrors OnViewAttached for the detach notification, with the same type test and the same
    /// non-owning pointer.
    /// </summary>
    public override void OnViewDetached(View in_detached_view) {      if (GetType() == typeof(MarkupOperator)) {
        HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_OnViewDetached(cptr, HPS.View.getCPtr(in_detached_view, false));
      } else {
        HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_ExplicitOnViewDetached(cptr, HPS.View.getCPtr(in_detached_view, false));
      }      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }      }

    /// <summary>
    /// Returns the native handler's bool. The pending-exception check runs before the return, so a
    /// native error surfaces as an exception instead of a result.
    /// </summary>
    public override bool OnMouseDown(MouseState in_state) {      bool ret_value;
      if (GetType() == typeof(MarkupOperator)) {
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_OnMouseDown(cptr, HPS.MouseState.getCPtr(in_state, false));
      } else {
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_ExplicitOnMouseDown(cptr, HPS.MouseState.getCPtr(in_state, false));
      }      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret_value;  }

    /// <summary>
    /// Same shape as OnMouseDown for the button-release event.
    /// </summary>
    public override bool OnMouseUp(MouseState in_state) {      bool ret_value;
      if (GetType() == typeof(MarkupOperator)) {
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_OnMouseUp(cptr, HPS.MouseState.getCPtr(in_state, false));
      } else {
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_ExplicitOnMouseUp(cptr, HPS.MouseState.getCPtr(in_state, false));
      }      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret_value;  }

    /// <summary>
    /// Same shape as OnMouseDown for pointer movement.
    /// </summary>
    public override bool OnMouseMove(MouseState in_state) {      bool ret_value;
      if (GetType() == typeof(MarkupOperator)) {
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_OnMouseMove(cptr, HPS.MouseState.getCPtr(in_state, false));
      } else {
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_ExplicitOnMouseMove(cptr, HPS.MouseState.getCPtr(in_state, false));
      }      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret_value;  }

    /// <summary>
    /// Touch handlers pass a TouchState pointer and otherwise follow the mouse handlers exactly.
    /// </summary>
    public override bool OnTouchDown(TouchState in_state) {      bool ret_value;
      if (GetType() == typeof(MarkupOperator)) {
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_OnTouchDown(cptr, HPS.TouchState.getCPtr(in_state, false));
      } else {
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_ExplicitOnTouchDown(cptr, HPS.TouchState.getCPtr(in_state, false));
      }      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret_value;  }

    public override bool OnTouchUp(TouchState in_state) {      bool ret_value;
      if (GetType() == typeof(MarkupOperator)) {
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_OnTouchUp(cptr, HPS.TouchState.getCPtr(in_state, false));
      } else {
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_ExplicitOnTouchUp(cptr, HPS.TouchState.getCPtr(in_state, false));
      }      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret_value;  }

    public override bool OnTouchMove(TouchState in_state) {      bool ret_value;
      if (GetType() == typeof(MarkupOperator)) {
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_OnTouchMove(cptr, HPS.TouchState.getCPtr(in_state, false));
      } else {
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_ExplicitOnTouchMove(cptr, HPS.TouchState.getCPtr(in_state, false));
      }      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret_value;  }

    /// <summary>
    /// The keyboard state is passed by pointer without ownership. This method returns the native
    /// bool just as the mouse handlers do.
    /// </summary>
    public override bool OnKeyDown(KeyboardState in_state) {      bool ret_value;
      if (GetType() == typeof(MarkupOperator)) {
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_OnKeyDown(cptr, HPS.KeyboardState.getCPtr(in_state, false));
      } else {
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_ExplicitOnKeyDown(cptr, HPS.KeyboardState.getCPtr(in_state, false));
      }      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret_value;  }

    /// <summary>
    /// The managed string goes straight to the native entry, and the P/Invoke signature handles
    /// marshalling. No wrapper object is created.
    /// </summary>
    public override bool OnTextInput(string in_text) {      bool ret_value;
      if (GetType() == typeof(MarkupOperator)) {
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_OnTextInput(cptr, in_text);
      } else {
        ret_value = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_ExplicitOnTextInput(cptr, in_text);
      }      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret_value;  }

    /// <summary>
    /// The native int comes back directly as a MarkupType. C# enums do not validate, so a number
    /// outside 0..3 would come back as an unnamed enum value.
    /// </summary>
    public MarkupOperator.MarkupType GetMarkupType() {       MarkupOperator.MarkupType ret_value = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_GetMarkupType(cptr);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret_value;
    }

    /// <summary>
    /// Sends the enum's int value to the native operator. It is read back through GetMarkupType.
    /// </summary>
    public void SetMarkupType(MarkupOperator.MarkupType in_markup_type) {      HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_SetMarkupType(cptr, in_markup_type);      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }      }

    /// <summary>
    /// RGBColor is filled through an out parameter by the native call, then returned after the
    /// pending-exception check.
    /// </summary>
    public RGBColor GetColor() {       RGBColor ret_value;
      HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_GetColor(cptr, out ret_value);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret_value;
    }

    /// <summary>
    /// The color is passed by ref to match the native signature. No wrapper or ownership is
    /// involved.
    /// </summary>
    public void SetColor(RGBColor in_color) {      HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_SetColor(cptr, ref in_color);      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }      }

    /// <summary>
    /// The returned kit wraps the pointer from the native getter with ownership true, so disposing
    /// the kit frees that native object.
    /// </summary>
    public TextAttributeKit GetTextAttributes() {       TextAttributeKit ret_value = new TextAttributeKit(HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_GetTextAttributes(cptr), true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret_value;
    }

    /// <summary>
    /// Passes the kit's pointer with getCPtr(…, false), so the caller keeps ownership of its kit
    /// and still disposes it.
    /// </summary>
    public void SetTextAttribute(HPS.TextAttributeKit in_text_attributes) {      HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_SetTextAttribute(cptr, HPS.TextAttributeKit.getCPtr(in_text_attributes, false));      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }      }

    /// <summary>
    /// Same pattern as GetTextAttributes: the returned LineAttributeKit owns the native object it
    /// wraps.
    /// </summary>
    public LineAttributeKit GetLineAttributes() {       LineAttributeKit ret_value = new LineAttributeKit(HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_GetLineAttributes(cptr), true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret_value;
    }

    /// <summary>
    /// Passes the line kit without transferring ownership, like SetTextAttribute.
    /// </summary>
    public void SetLineAttribute(HPS.LineAttributeKit in_line_attributes) {      HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_SetLineAttribute(cptr, HPS.LineAttributeKit.getCPtr(in_line_attributes, false));      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }      }

    /// <summary>
    /// The returned SegmentKey wraps the native handle with ownership true.
    /// </summary>
    public SegmentKey GetSegmentKey() {       SegmentKey ret_value = new SegmentKey(HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_GetSegmentKey(cptr), true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret_value;
    }

    /// <summary>
    /// Has no result. Only the pending-exception check follows the native call.
    /// </summary>
    public void DeleteMarkups() {      HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_DeleteMarkups(cptr);      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }      }

    /// <summary>
    /// Returns the native bool directly after the pending-exception check.
    /// </summary>
    public bool IsMarkupActive() {       bool ret_value = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_IsMarkupActive(cptr);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
         throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret_value;
    }

    /// <summary>
    /// Wraps a native event that holds a markup key and a view. It has its own callback slots for
    /// Clone, Drop and Freshen plus a destructor callback, and wires them the same way the operator
    /// does.
    /// </summary>
    public class MarkupInsertedEvent : Event
    {
      /// <summary>
      /// These are the signatures native code uses to call managed overrides. The indexes match
      /// hpsDelegate0..2, methodTypes0..2 and Director0..2 of this nested class.
      /// </summary>
      public delegate global::System.IntPtr MarkupInsertedEventDelegate_0(global::System.IntPtr cPtr);
      public delegate bool MarkupInsertedEventDelegate_1(global::System.IntPtr cPtr, global::System.IntPtr in_that_event);
      public delegate global::System.IntPtr MarkupInsertedEventDelegate_2(global::System.IntPtr cPtr);

      private HPS.MarkupOperator.MarkupInsertedEvent.MarkupInsertedEventDelegate_0 hpsDelegate0 = null;
      private HPS.MarkupOperator.MarkupInsertedEvent.MarkupInsertedEventDelegate_1 hpsDelegate1 = null;
      private HPS.MarkupOperator.MarkupInsertedEvent.MarkupInsertedEventDelegate_2 hpsDelegate2 = null;
      /// <summary>
      /// Set only when the instance is a subclass, and null otherwise when passed to registration.
      /// </summary>
      private Event.DtorDelegate hpsDtorDelegate = null;

      /// <summary>
      /// The setter passes the key's pointer without ownership. The getter creates a fresh Key and
      /// passes its pointer to the native getter, so each read returns a new wrapper and never a
      /// shared one.
      /// </summary>
      public Key markup_key {
        set {
          HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_MarkupInsertedEvent_markup_key_set(cptr, HPS.Key.getCPtr(value, false));
        } 
        get {
          HPS.Key tmp = new HPS.Key();
          HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_MarkupInsertedEvent_markup_key_get(cptr, HPS.Key.getCPtr(tmp, false));
          return tmp;
        } 
      }
      /// <summary>
      /// Works the same way as markup_key: a non-owning set and a fresh View filled on each get.
      /// </summary>
      public View view {
        set {
          HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_MarkupInsertedEvent_view_set(cptr, HPS.View.getCPtr(value, false));
        } 
        get {
          HPS.View tmp = new HPS.View();
          HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_MarkupInsertedEvent_view_get(cptr, HPS.View.getCPtr(tmp, false));
          return tmp;
        } 
      }

      /// <summary>
      /// The public constructors chain here with a zero pointer and no ownership, then bind the
      /// real native object through rebind.
      /// </summary>
      internal MarkupInsertedEvent(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
      {
      }

      /// <summary>
      /// Frees the native event through this class's own delete entry instead of the base Event's.
      /// </summary>
      protected internal override void deleteCptr() {
        HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_MarkupInsertedEvent_delete(cptr);
      }

      ~MarkupInsertedEvent() {
        Dispose();
      }

      /// <summary>
      /// Instead of assigning cptr and sptr, event constructors call rebind with ownership true.
      /// They then connect callbacks and check for a pending exception.
      /// </summary>
      public MarkupInsertedEvent() : this(global::System.IntPtr.Zero, false)
      {
        global::System.IntPtr _tmpObj = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_MarkupInsertedEvent_MarkupInsertedEvent_0();
        rebind(_tmpObj, true);
        DirectorConnect();
        if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
           throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
        }

      }
      /// <summary>
      /// Builds the event from a key and a view. Both are passed by pointer without ownership, so
      /// the caller keeps its objects.
      /// </summary>
      public MarkupInsertedEvent(Key in_markup_key, View in_view) : this(global::System.IntPtr.Zero, false)
      {
        global::System.IntPtr _tmpObj = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_MarkupInsertedEvent_MarkupInsertedEvent_1(HPS.Key.getCPtr(in_markup_key, false), HPS.View.getCPtr(in_view, false));
        rebind(_tmpObj, true);
        DirectorConnect();
        if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
           throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
        }

      }
      /// <summary>
      /// Builds a MarkupInsertedEvent from a general Event. A null argument returns early and
      /// leaves the wrapper unbound, with no callbacks registered.
      /// </summary>
      public MarkupInsertedEvent(Event in_event) : this(global::System.IntPtr.Zero, false)
      {
        if (in_event == null) return;
        global::System.IntPtr _tmpObj = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_MarkupInsertedEvent_MarkupInsertedEvent_2(HPS.Event.getCPtr(in_event, false));
        rebind(_tmpObj, true);
        DirectorConnect();
        if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
           throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
        }

      }
      /// <summary>
      /// Copies another MarkupInsertedEvent, whose pointer is fetched through Event.getCPtr without
      /// ownership. A null source leaves the wrapper unbound.
      /// </summary>
      public MarkupInsertedEvent(MarkupOperator.MarkupInsertedEvent in_that) : this(global::System.IntPtr.Zero, false)
      {
        if (in_that == null) return;
        global::System.IntPtr _tmpObj = HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_MarkupInsertedEvent_MarkupInsertedEvent_3(HPS.Event.getCPtr(in_that, false));
        rebind(_tmpObj, true);
        DirectorConnect();
        if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
           throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
        }

      }
      /// <summary>
      /// Whether this is a subclass decides only which native entry makes the copy. The copy itself
      /// is always wrapped as a plain MarkupInsertedEvent with ownership true.
      /// </summary>
      public override Event Clone() {       Event ret_value;
        if (GetType() == typeof(MarkupOperator.MarkupInsertedEvent)) {
          ret_value = new HPS.MarkupOperator.MarkupInsertedEvent(HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_MarkupInsertedEvent_Clone(cptr), true);
        } else {
          ret_value = new HPS.MarkupOperator.MarkupInsertedEvent(HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_MarkupInsertedEvent_ExplicitClone(cptr), true);
        }
        if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
           throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
        }
        return ret_value;
      }




      /// <summary>
      /// Parameter lists for the reflection lookups: Clone and Freshen take no arguments, and Drop
      /// takes one Event.
      /// </summary>
      private static System.Type[] methodTypes0 = new System.Type[] {};      private static System.Type[] methodTypes1 = new System.Type[] {typeof(Event)};      private static System.Type[] methodTypes2 = new System.Type[] {};
      /// <summary>
      /// Callbacks are created only for methods a subclass declares. Registration runs either way,
      /// and for the exact MarkupInsertedEvent type every slot, the destructor included, is passed
      /// as null.
      /// </summary>
      void DirectorConnect() {
        if (IsUserDerived()) {
          if (DerivedClassHasMethod("Clone",           methodTypes0)) {
            hpsDelegate0 = new HPS.MarkupOperator.MarkupInsertedEvent.MarkupInsertedEventDelegate_0(Director0);
          }
          if (DerivedClassHasMethod("Drop",           methodTypes1)) {
            hpsDelegate1 = new HPS.MarkupOperator.MarkupInsertedEvent.MarkupInsertedEventDelegate_1(Director1);
          }
          if (DerivedClassHasMethod("Freshen",           methodTypes2)) {
            hpsDelegate2 = new HPS.MarkupOperator.MarkupInsertedEvent.MarkupInsertedEventDelegate_2(Director2);
          }
          hpsDtorDelegate = new DtorDelegate(Event.DtorCallback);
        }
        HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_MarkupInsertedEvent_RegisterCallbacks(cptr, hpsDtorDelegate, hpsDelegate0, hpsDelegate1, hpsDelegate2);
      }

        /// <summary>
        /// Returns true only for strict subclasses. Type.IsSubclassOf is false for the type itself,
        /// so an exact MarkupInsertedEvent never gets callbacks.
        /// </summary>
        protected override bool IsUserDerived()
        {
            return (GetType().IsSubclassOf(typeof(MarkupOperator.MarkupInsertedEvent)));
        }

        /// <summary>
        /// Looks up a public or non-public instance method with exactly these parameter types. It
        /// returns true only when the declaring type lies below MarkupInsertedEvent, that is, when
        /// the method is a user override; a method inherited unchanged declares higher up and gives
        /// false.
        /// </summary>
        protected override bool DerivedClassHasMethod (string methodName, System.Type[] methodTypes)
        {
          return (GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(MarkupOperator.MarkupInsertedEvent)));
        }

      /// <summary>
      /// The callbacks are static, so native code passes its own pointer and the managed instance
      /// is recovered from the Event cache. MonoPInvokeCallback marks them for runtimes that
      /// require reverse callbacks to be static methods known ahead of time.
      /// </summary>
      [MonoPInvokeCallback(typeof(MarkupInsertedEventDelegate_0))]
      private static global::System.IntPtr Director0(global::System.IntPtr cPtr) { 
        // Runs the managed Clone and returns the new object's handle to native code. It then
        // stores the clone in the cache so later callbacks on that pointer resolve to it.
        MarkupOperator.MarkupInsertedEvent c_ret_value = (MarkupOperator.MarkupInsertedEvent)((MarkupOperator.MarkupInsertedEvent)HPS.Event.FindCachedObject(cPtr)).Clone();
        global::System.IntPtr ret_value = HPS.Event.getCPtr(c_ret_value, true).Handle;
        HPS.Event.StoreCachedObject(c_ret_value);
        return ret_value;
      }

      [MonoPInvokeCallback(typeof(MarkupInsertedEventDelegate_1))]
      private static bool Director1(global::System.IntPtr cPtr, global::System.IntPtr in_that_event) { 
        // The other event reaches the managed Drop as a cached wrapper created from in_that_event
        // with false.
        return ((MarkupOperator.MarkupInsertedEvent)HPS.Event.FindCachedObject(cPtr)).Drop(HPS.Event.NewCachedObject(in_that_event, false));
      }

      [MonoPInvokeCallback(typeof(MarkupInsertedEventDelegate_2))]
      private static global::System.IntPtr Director2(global::System.IntPtr cPtr) { 
        // Freshen's result is returned to native code as a raw pointer, without further wrapping.
        return ((MarkupOperator.MarkupInsertedEvent)HPS.Event.FindCachedObject(cPtr)).Freshen();
      }

      /// <summary>
      /// Returns the native identifier for the plain, non-subclassed MarkupInsertedEvent.
      /// </summary>
      protected internal override global::System.IntPtr GetNonDirectorClassID() {
        return HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_MarkupInsertedEvent_nondirector_classid();
      }
    } // MarkupInsertedEvent


    /// <summary>
    /// Delegate types for the 25 operator callback slots. Slot 0 writes a name into a buffer
    /// supplied by native code and returns a byte count; each other slot forwards to the matching
    /// virtual method and returns its result, if it has one.
    /// </summary>
    public delegate int MarkupOperatorDelegate_0(global::System.IntPtr cPtr, int ret_maxsize, global::System.IntPtr ret_str);
    public delegate void MarkupOperatorDelegate_1(global::System.IntPtr cPtr, global::System.IntPtr in_attached_view);
    public delegate void MarkupOperatorDelegate_2(global::System.IntPtr cPtr, global::System.IntPtr in_detached_view);
    public delegate bool MarkupOperatorDelegate_3(global::System.IntPtr cPtr, global::System.IntPtr in_state);
    public delegate bool MarkupOperatorDelegate_4(global::System.IntPtr cPtr, global::System.IntPtr in_state);
    public delegate bool MarkupOperatorDelegate_5(global::System.IntPtr cPtr, global::System.IntPtr in_state);
    public delegate bool MarkupOperatorDelegate_6(global::System.IntPtr cPtr, global::System.IntPtr in_state);
    public delegate bool MarkupOperatorDelegate_7(global::System.IntPtr cPtr, global::System.IntPtr in_state);
    public delegate bool MarkupOperatorDelegate_8(global::System.IntPtr cPtr, global::System.IntPtr in_state);
    public delegate bool MarkupOperatorDelegate_9(global::System.IntPtr cPtr, global::System.IntPtr in_state);
    public delegate bool MarkupOperatorDelegate_10(global::System.IntPtr cPtr, string in_text);
    public delegate HPS.Type MarkupOperatorDelegate_11(global::System.IntPtr cPtr);
    public delegate void MarkupOperatorDelegate_12(global::System.IntPtr cPtr, global::System.IntPtr in_that);
    public delegate bool MarkupOperatorDelegate_13(global::System.IntPtr cPtr, global::System.IntPtr in_that);
    public delegate bool MarkupOperatorDelegate_14(global::System.IntPtr cPtr, global::System.IntPtr in_state);
    public delegate bool MarkupOperatorDelegate_15(global::System.IntPtr cPtr, global::System.IntPtr in_state);
    public delegate bool MarkupOperatorDelegate_16(global::System.IntPtr cPtr, global::System.IntPtr in_state);
    public delegate bool MarkupOperatorDelegate_17(global::System.IntPtr cPtr, global::System.IntPtr in_state);
    public delegate bool MarkupOperatorDelegate_18(global::System.IntPtr cPtr, global::System.IntPtr in_event);
    public delegate void MarkupOperatorDelegate_19(global::System.IntPtr cPtr);
    public delegate void MarkupOperatorDelegate_20(global::System.IntPtr cPtr);
    public delegate bool MarkupOperatorDelegate_21(global::System.IntPtr cPtr, global::System.IntPtr in_state);
    public delegate HPS.Type MarkupOperatorDelegate_22(global::System.IntPtr cPtr);
    public delegate bool MarkupOperatorDelegate_23(global::System.IntPtr cPtr);
    public delegate void MarkupOperatorDelegate_24(global::System.IntPtr cPtr);

    /// <summary>
    /// One parameter-type list per slot, in the order DirectorConnect checks them.
    /// removeCacheItemDelegate is a single static delegate around Operator.RemoveCachedObject, and
    /// the static field keeps it reachable for as long as native code may call it.
    /// </summary>
    private static System.Type[] methodTypes0 = new System.Type[] {};    private static System.Type[] methodTypes1 = new System.Type[] {typeof(View)};    private static System.Type[] methodTypes2 = new System.Type[] {typeof(View)};    private static System.Type[] methodTypes3 = new System.Type[] {typeof(MouseState)};    private static System.Type[] methodTypes4 = new System.Type[] {typeof(MouseState)};    private static System.Type[] methodTypes5 = new System.Type[] {typeof(MouseState)};    private static System.Type[] methodTypes6 = new System.Type[] {typeof(TouchState)};    private static System.Type[] methodTypes7 = new System.Type[] {typeof(TouchState)};    private static System.Type[] methodTypes8 = new System.Type[] {typeof(TouchState)};    private static System.Type[] methodTypes9 = new System.Type[] {typeof(KeyboardState)};    private static System.Type[] methodTypes10 = new System.Type[] {typeof(string)};    private static System.Type[] methodTypes11 = new System.Type[] {};    private static System.Type[] methodTypes12 = new System.Type[] {typeof(Operator)};    private static System.Type[] methodTypes13 = new System.Type[] {typeof(Operator)};    private static System.Type[] methodTypes14 = new System.Type[] {typeof(MouseState)};    private static System.Type[] methodTypes15 = new System.Type[] {typeof(MouseState)};    private static System.Type[] methodTypes16 = new System.Type[] {typeof(MouseState)};    private static System.Type[] methodTypes17 = new System.Type[] {typeof(KeyboardState)};    private static System.Type[] methodTypes18 = new System.Type[] {typeof(TimerTickEvent)};    private static System.Type[] methodTypes19 = new System.Type[] {};    private static System.Type[] methodTypes20 = new System.Type[] {};    private static System.Type[] methodTypes21 = new System.Type[] {typeof(MouseState)};    private static System.Type[] methodTypes22 = new System.Type[] {};    private static System.Type[] methodTypes23 = new System.Type[] {};    private static Operator.RemoveCacheItemDelegate removeCacheItemDelegate = new Operator.RemoveCacheItemDelegate(Operator.RemoveCachedObject);    private static System.Type[] methodTypes24 = new System.Type[] {};

    /// <summary>
    /// For a subclass, each of the 25 virtual methods is looked up by name and signature, and a
    /// delegate is made only for those the subclass overrides. The final registration call always
    /// receives all 25 slots, with null for any not filled.
    /// </summary>
    void DirectorConnect() {
      if (IsUserDerived()) {
        if (DerivedClassHasMethod("GetName",         methodTypes0)) {
          hpsDelegate0 = new HPS.MarkupOperator.MarkupOperatorDelegate_0(Director0);
        }
        if (DerivedClassHasMethod("OnViewAttached",         methodTypes1)) {
          hpsDelegate1 = new HPS.MarkupOperator.MarkupOperatorDelegate_1(Director1);
        }
        if (DerivedClassHasMethod("OnViewDetached",         methodTypes2)) {
          hpsDelegate2 = new HPS.MarkupOperator.MarkupOperatorDelegate_2(Director2);
        }
        if (DerivedClassHasMethod("OnMouseDown",         methodTypes3)) {
          hpsDelegate3 = new HPS.MarkupOperator.MarkupOperatorDelegate_3(Director3);
        }
        if (DerivedClassHasMethod("OnMouseUp",         methodTypes4)) {
          hpsDelegate4 = new HPS.MarkupOperator.MarkupOperatorDelegate_4(Director4);
        }
        if (DerivedClassHasMethod("OnMouseMove",         methodTypes5)) {
          hpsDelegate5 = new HPS.MarkupOperator.MarkupOperatorDelegate_5(Director5);
        }
        if (DerivedClassHasMethod("OnTouchDown",         methodTypes6)) {
          hpsDelegate6 = new HPS.MarkupOperator.MarkupOperatorDelegate_6(Director6);
        }
        if (DerivedClassHasMethod("OnTouchUp",         methodTypes7)) {
          hpsDelegate7 = new HPS.MarkupOperator.MarkupOperatorDelegate_7(Director7);
        }
        if (DerivedClassHasMethod("OnTouchMove",         methodTypes8)) {
          hpsDelegate8 = new HPS.MarkupOperator.MarkupOperatorDelegate_8(Director8);
        }
        if (DerivedClassHasMethod("OnKeyDown",         methodTypes9)) {
          hpsDelegate9 = new HPS.MarkupOperator.MarkupOperatorDelegate_9(Director9);
        }
        if (DerivedClassHasMethod("OnTextInput",         methodTypes10)) {
          hpsDelegate10 = new HPS.MarkupOperator.MarkupOperatorDelegate_10(Director10);
        }
        // ObjectType, Assign, Equals, Type, Empty and Reset are not overridden in this class. A
        // subclass can still declare them, and in that case they get callbacks like the input
        // handlers.
        if (DerivedClassHasMethod("ObjectType",         methodTypes11)) {
          hpsDelegate11 = new HPS.MarkupOperator.MarkupOperatorDelegate_11(Director11);
        }
        if (DerivedClassHasMethod("Assign",         methodTypes12)) {
          hpsDelegate12 = new HPS.MarkupOperator.MarkupOperatorDelegate_12(Director12);
        }
        if (DerivedClassHasMethod("Equals",         methodTypes13)) {
          hpsDelegate13 = new HPS.MarkupOperator.MarkupOperatorDelegate_13(Director13);
        }
        if (DerivedClassHasMethod("OnMouseWheel",         methodTypes14)) {
          hpsDelegate14 = new HPS.MarkupOperator.MarkupOperatorDelegate_14(Director14);
        }
        if (DerivedClassHasMethod("OnMouseEnter",         methodTypes15)) {
          hpsDelegate15 = new HPS.MarkupOperator.MarkupOperatorDelegate_15(Director15);
        }
        if (DerivedClassHasMethod("OnMouseLeave",         methodTypes16)) {
          hpsDelegate16 = new HPS.MarkupOperator.MarkupOperatorDelegate_16(Director16);
        }
        if (DerivedClassHasMethod("OnKeyUp",         methodTypes17)) {
          hpsDelegate17 = new HPS.MarkupOperator.MarkupOperatorDelegate_17(Director17);
        }
        if (DerivedClassHasMethod("OnTimerTick",         methodTypes18)) {
          hpsDelegate18 = new HPS.MarkupOperator.MarkupOperatorDelegate_18(Director18);
        }
        if (DerivedClassHasMethod("OnModelAttached",         methodTypes19)) {
          hpsDelegate19 = new HPS.MarkupOperator.MarkupOperatorDelegate_19(Director19);
        }
        if (DerivedClassHasMethod("OnModelDetached",         methodTypes20)) {
          hpsDelegate20 = new HPS.MarkupOperator.MarkupOperatorDelegate_20(Director20);
        }
        if (DerivedClassHasMethod("IsMouseTriggered",         methodTypes21)) {
          hpsDelegate21 = new HPS.MarkupOperator.MarkupOperatorDelegate_21(Director21);
        }
        if (DerivedClassHasMethod("Type",         methodTypes22)) {
          hpsDelegate22 = new HPS.MarkupOperator.MarkupOperatorDelegate_22(Director22);
        }
        if (DerivedClassHasMethod("Empty",         methodTypes23)) {
          hpsDelegate23 = new HPS.MarkupOperator.MarkupOperatorDelegate_23(Director23);
        }
        if (DerivedClassHasMethod("Reset",         methodTypes24)) {
          hpsDelegate24 = new HPS.MarkupOperator.MarkupOperatorDelegate_24(Director24);
        }
        // Gives native code the static cache-removal delegate. This happens on every subclass
        // construction and never for an exact MarkupOperator.
        HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_RegisterCacheCallback(removeCacheItemDelegate);
      }
      // Registration runs for every instance. For an exact MarkupOperator all 25 delegate
      // arguments are null, so native calls stay with the native implementation.
      HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_RegisterCallbacks(cptr, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4, hpsDelegate5, hpsDelegate6, hpsDelegate7, hpsDelegate8, hpsDelegate9, hpsDelegate10, hpsDelegate11, hpsDelegate12, hpsDelegate13, hpsDelegate14, hpsDelegate15, hpsDelegate16, hpsDelegate17, hpsDelegate18, hpsDelegate19, hpsDelegate20, hpsDelegate21, hpsDelegate22, hpsDelegate23, hpsDelegate24);
    }

    
    /// <summary>
    /// Returns true only for strict subclasses. An exact MarkupOperator skips all callback creation
    /// in DirectorConnect.
    /// </summary>
    protected override bool IsUserDerived()
    {
        return (GetType().IsSubclassOf(typeof(MarkupOperator)));
    }
    
    /// <summary>
    /// Example: a subclass that overrides OnMouseDown(MouseState) has that method declared on
    /// itself, which gives true. OnKeyUp left unoverridden is declared in MarkupOperator or a base
    /// type, which gives false and leaves slot 17 null.
    /// </summary>
    protected override bool DerivedClassHasMethod (string methodName, System.Type[] methodTypes) 
    {
        return (GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(MarkupOperator)));
    }
    /// <summary>
    /// Encodes the managed name as UTF-8 and copies at most ret_maxsize bytes into the native
    /// buffer. For the name "Markup" (6 bytes), a ret_maxsize of 4 copies and returns 4, while 64
    /// copies and returns 6. No terminator is written, so the returned count is the only length the
    /// caller gets.
    /// </summary>
    [MonoPInvokeCallback(typeof(MarkupOperatorDelegate_0))]
    private static int Director0(global::System.IntPtr cPtr, int ret_maxsize, global::System.IntPtr ret_str) { 
        string mstring_ret_value = ((MarkupOperator)Operator.FindCachedObject(cPtr)).GetName();
        byte[] utf8StringBytes = System.Text.Encoding.UTF8.GetBytes(mstring_ret_value);
        int ret_value = System.Math.Min(utf8StringBytes.Length, ret_maxsize);
        System.Runtime.InteropServices.Marshal.Copy(utf8StringBytes, 0, ret_str, ret_value);
        return ret_value;
    }
    /// <summary>
    /// The native view is wrapped with false, so the temporary View does not free the native object
    /// when it is collected or disposed.
    /// </summary>
    [MonoPInvokeCallback(typeof(MarkupOperatorDelegate_1))]
    private static void Director1(global::System.IntPtr cPtr, global::System.IntPtr in_attached_view) { 
        ((MarkupOperator)Operator.FindCachedObject(cPtr)).OnViewAttached(new HPS.View(in_attached_view, false));
        
    }
    [MonoPInvokeCallback(typeof(MarkupOperatorDelegate_2))]
    private static void Director2(global::System.IntPtr cPtr, global::System.IntPtr in_detached_view) { 
        ((MarkupOperator)Operator.FindCachedObject(cPtr)).OnViewDetached(new HPS.View(in_detached_view, false));
        
    }
    /// <summary>
    /// Each mouse callback wraps the native state in a non-owning MouseState, calls the override on
    /// the cached instance, and hands the bool straight back to native code.
    /// </summary>
    [MonoPInvokeCallback(typeof(MarkupOperatorDelegate_3))]
    private static bool Director3(global::System.IntPtr cPtr, global::System.IntPtr in_state) { 
        return ((MarkupOperator)Operator.FindCachedObject(cPtr)).OnMouseDown(new HPS.MouseState(in_state, false));
        
    }
    [MonoPInvokeCallback(typeof(MarkupOperatorDelegate_4))]
    private static bool Director4(global::System.IntPtr cPtr, global::System.IntPtr in_state) { 
        return ((MarkupOperator)Operator.FindCachedObject(cPtr)).OnMouseUp(new HPS.MouseState(in_state, false));
        
    }
    [MonoPInvokeCallback(typeof(MarkupOperatorDelegate_5))]
    private static bool Director5(global::System.IntPtr cPtr, global::System.IntPtr in_state) { 
        return ((MarkupOperator)Operator.FindCachedObject(cPtr)).OnMouseMove(new HPS.MouseState(in_state, false));
        
    }
    /// <summary>
    /// Touch callbacks follow the same pattern with a non-owning TouchState.
    /// </summary>
    [MonoPInvokeCallback(typeof(MarkupOperatorDelegate_6))]
    private static bool Director6(global::System.IntPtr cPtr, global::System.IntPtr in_state) { 
        return ((MarkupOperator)Operator.FindCachedObject(cPtr)).OnTouchDown(new HPS.TouchState(in_state, false));
        
    }
    [MonoPInvokeCallback(typeof(MarkupOperatorDelegate_7))]
    private static bool Director7(global::System.IntPtr cPtr, global::System.IntPtr in_state) { 
        return ((MarkupOperator)Operator.FindCachedObject(cPtr)).OnTouchUp(new HPS.TouchState(in_state, false));
        
    }
    [MonoPInvokeCallback(typeof(MarkupOperatorDelegate_8))]
    private static bool Director8(global::System.IntPtr cPtr, global::System.IntPtr in_state) { 
        return ((MarkupOperator)Operator.FindCachedObject(cPtr)).OnTouchMove(new HPS.TouchState(in_state, false));
        
    }
    /// <summary>
    /// The keyboard state is wrapped without ownership, like the mouse and touch states.
    /// </summary>
    [MonoPInvokeCallback(typeof(MarkupOperatorDelegate_9))]
    private static bool Director9(global::System.IntPtr cPtr, global::System.IntPtr in_state) { 
        return ((MarkupOperator)Operator.FindCachedObject(cPtr)).OnKeyDown(new HPS.KeyboardState(in_state, false));
        
    }
    /// <summary>
    /// The text arrives already marshalled as a managed string, so no wrapper is needed.
    /// </summary>
    [MonoPInvokeCallback(typeof(MarkupOperatorDelegate_10))]
    private static bool Director10(global::System.IntPtr cPtr, string in_text) { 
        return ((MarkupOperator)Operator.FindCachedObject(cPtr)).OnTextInput(in_text);
        
    }
    /// <summary>
    /// The override's HPS.Type result is returned to native code unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(MarkupOperatorDelegate_11))]
    private static HPS.Type Director11(global::System.IntPtr cPtr) { 
        return ((MarkupOperator)Operator.FindCachedObject(cPtr)).ObjectType();
    }
    /// <summary>
    /// The source operator is wrapped as a plain, non-owning Operator instead of a MarkupOperator,
    /// which matches the Assign(Operator) signature looked up with methodTypes12.
    /// </summary>
    [MonoPInvokeCallback(typeof(MarkupOperatorDelegate_12))]
    private static void Director12(global::System.IntPtr cPtr, global::System.IntPtr in_that) { 
        ((MarkupOperator)Operator.FindCachedObject(cPtr)).Assign(new HPS.Operator(in_that, false));
        
    }
    /// <summary>
    /// Calls the Equals(Operator) overload found through methodTypes13, not object.Equals. The
    /// other side is wrapped without ownership.
    /// </summary>
    [MonoPInvokeCallback(typeof(MarkupOperatorDelegate_13))]
    private static bool Director13(global::System.IntPtr cPtr, global::System.IntPtr in_that) { 
        return ((MarkupOperator)Operator.FindCachedObject(cPtr)).Equals(new HPS.Operator(in_that, false));
    }
    /// <summary>
    /// Wheel, enter and leave callbacks wrap a non-owning MouseState like the other mouse slots.
    /// </summary>
    [MonoPInvokeCallback(typeof(MarkupOperatorDelegate_14))]
    private static bool Director14(global::System.IntPtr cPtr, global::System.IntPtr in_state) { 
        return ((MarkupOperator)Operator.FindCachedObject(cPtr)).OnMouseWheel(new HPS.MouseState(in_state, false));
        
    }
    [MonoPInvokeCallback(typeof(MarkupOperatorDelegate_15))]
    private static bool Director15(global::System.IntPtr cPtr, global::System.IntPtr in_state) { 
        return ((MarkupOperator)Operator.FindCachedObject(cPtr)).OnMouseEnter(new HPS.MouseState(in_state, false));
        
    }
    [MonoPInvokeCallback(typeof(MarkupOperatorDelegate_16))]
    private static bool Director16(global::System.IntPtr cPtr, global::System.IntPtr in_state) { 
        return ((MarkupOperator)Operator.FindCachedObject(cPtr)).OnMouseLeave(new HPS.MouseState(in_state, false));
        
    }
    /// <summary>
    /// The key-release callback wraps a non-owning KeyboardState and returns the override's bool.
    /// </summary>
    [MonoPInvokeCallback(typeof(MarkupOperatorDelegate_17))]
    private static bool Director17(global::System.IntPtr cPtr, global::System.IntPtr in_state) { 
        return ((MarkupOperator)Operator.FindCachedObject(cPtr)).OnKeyUp(new HPS.KeyboardState(in_state, false));
        
    }
    /// <summary>
    /// The timer event is wrapped as a non-owning TimerTickEvent for the duration of the call.
    /// </summary>
    [MonoPInvokeCallback(typeof(MarkupOperatorDelegate_18))]
    private static bool Director18(global::System.IntPtr cPtr, global::System.IntPtr in_event) { 
        return ((MarkupOperator)Operator.FindCachedObject(cPtr)).OnTimerTick(new HPS.TimerTickEvent(in_event, false));
        
    }
    /// <summary>
    /// Model attach and detach notifications carry no arguments beyond the instance pointer.
    /// </summary>
    [MonoPInvokeCallback(typeof(MarkupOperatorDelegate_19))]
    private static void Director19(global::System.IntPtr cPtr) { 
        ((MarkupOperator)Operator.FindCachedObject(cPtr)).OnModelAttached();
    }
    [MonoPInvokeCallback(typeof(MarkupOperatorDelegate_20))]
    private static void Director20(global::System.IntPtr cPtr) { 
        ((MarkupOperator)Operator.FindCachedObject(cPtr)).OnModelDetached();
    }
    /// <summary>
    /// Lets a subclass decide, from the mouse state, whether the operator responds. The bool goes
    /// straight back to native code.
    /// </summary>
    [MonoPInvokeCallback(typeof(MarkupOperatorDelegate_21))]
    private static bool Director21(global::System.IntPtr cPtr, global::System.IntPtr in_state) { 
        return ((MarkupOperator)Operator.FindCachedObject(cPtr)).IsMouseTriggered(new HPS.MouseState(in_state, false));
        
    }
    /// <summary>
    /// Returns the override's HPS.Type for slot 22, in the same way as slot 11.
    /// </summary>
    [MonoPInvokeCallback(typeof(MarkupOperatorDelegate_22))]
    private static HPS.Type Director22(global::System.IntPtr cPtr) { 
        return ((MarkupOperator)Operator.FindCachedObject(cPtr)).Type();
    }
    /// <summary>
    /// Returns the override's Empty result to native code.
    /// </summary>
    [MonoPInvokeCallback(typeof(MarkupOperatorDelegate_23))]
    private static bool Director23(global::System.IntPtr cPtr) { 
        return ((MarkupOperator)Operator.FindCachedObject(cPtr)).Empty();
    }
    /// <summary>
    /// Calls the subclass's Reset on the cached instance. There is no return value.
    /// </summary>
    [MonoPInvokeCallback(typeof(MarkupOperatorDelegate_24))]
    private static void Director24(global::System.IntPtr cPtr) { 
        ((MarkupOperator)Operator.FindCachedObject(cPtr)).Reset();
    }
    /// <summary>
    /// Returns the native identifier for a plain, non-subclassed MarkupOperator.
    /// </summary>
    protected internal override global::System.IntPtr GetNonDirectorClassID() {
        return HPS_pinvoke_hps_sprk_ops.HPS_MarkupOperator_nondirector_classid();
    }
  }
}
