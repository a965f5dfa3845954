using System;
using System.Runtime.InteropServices;

namespace HPS
{
    public class CuttingSectionOperator : SelectOperator
    {
        internal CuttingSectionOperator(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
        ~CuttingSectionOperator() { Dispose(); }

        ///<summary>
        ///<para>Constructs a cutting section operator.</para>
        ///</summary>
        ///
        ///<param name="in_mouse_trigger">In_mouse_trigger: Which mouse button triggers scene motion.</param>
        ///<param name="in_modifier_trigger">In_modifier_trigger: Any key modifiers needed to trigger scene motion.</param>
        public CuttingSectionOperator(MouseButtons in_mouse_trigger, ModifierKeys in_modifier_trigger) : this(System.IntPtr.Zero, false) { var tmp = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_CuttingSectionOperator_0_0(ref in_mouse_trigger, ref in_modifier_trigger, true); if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } var rentalPtr = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_rentalPtrGet(tmp); cptr = new HandleRef(this, rentalPtr); sptr = new HandleRef(this, tmp); cMemOwn = true; DirectorConnect(); if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } }
        ///<summary>
        ///<para>Constructs a cutting section operator.</para>
        ///</summary>
        ///
        ///<param name="in_mouse_trigger">In_mouse_trigger: Which mouse button triggers scene motion.</param>
        public CuttingSectionOperator(MouseButtons in_mouse_trigger) : this(System.IntPtr.Zero, false) { var tmp = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_CuttingSectionOperator_0_1(ref in_mouse_trigger, true); if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } var rentalPtr = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_rentalPtrGet(tmp); cptr = new HandleRef(this, rentalPtr); sptr = new HandleRef(this, tmp); cMemOwn = true; DirectorConnect(); if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } }
        ///<summary>
        ///<para>Constructs a cutting section operator.</para>
        ///</summary>
        public CuttingSectionOperator() : this(System.IntPtr.Zero, false) { var tmp = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_CuttingSectionOperator_0_2(true); if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } var rentalPtr = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_rentalPtrGet(tmp); cptr = new HandleRef(this, rentalPtr); sptr = new HandleRef(this, tmp); cMemOwn = true; DirectorConnect(); if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } }
        ///<summary>Copy constructor</summary>
        /// <param name="in_that"></param>
        public CuttingSectionOperator(CuttingSectionOperator in_that) : this(System.IntPtr.Zero, false) { if ((Operator)in_that == null) return; var tmp = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_CuttingSectionOperator_1(HPS.Object.getCPtr(in_that, false), true); if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } var rentalPtr = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_rentalPtrGet(tmp); cptr = new HandleRef(this, rentalPtr); sptr = new HandleRef(this, tmp); cMemOwn = true; DirectorConnect(); if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } }

        ///<summary>
        ///<para>Returns the name of the operator.</para>
        ///</summary>
        ///
        ///<remarks>
        ///<para>The name is user-friendly and suitable for displaying in a user interface.</para>
        ///
        ///</remarks>
        ///<returns>Returns the name of the operator.</returns>
        public override string GetName() { System.IntPtr tmp; if (GetType() == typeof(CuttingSectionOperator)) { HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_GetName(cptr, out tmp); } else { HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_ExplicitGetName(cptr, out tmp); } HPS.InternalString rvTmp = new HPS.InternalString(tmp, true); string rv = rvTmp.ToString(); rvTmp.Dispose(); if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } return rv; }
        ///<summary>
        ///<para>Invoked every time the current operator is pushed on the stack of operators for a view.</para>
        ///</summary>
        ///
        ///<remarks>
        ///<para>An operator can be pushed onto the operator stack to become the active operator. When the operator is pushed, the OnViewAttached() method is invoked.</para>
        ///
        ///</remarks>
        ///<param name="in_attached_view">In_attached_view: The view the operator is being attached to.</param>
        public override void OnViewAttached(View in_attached_view) { if (GetType() == typeof(CuttingSectionOperator)) { HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_OnViewAttached(cptr, HPS.Object.getCPtr(in_attached_view, false)); } else { HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_ExplicitOnViewAttached(cptr, HPS.Object.getCPtr(in_attached_view, false)); } if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } }
        ///<summary>
        ///<para>Invoked every time the operator is removed from the operator stack for a view.</para>
        ///</summary>
        ///
        ///<remarks>
        ///<para>An operator can be popped off the operator stack. When the operator is popped, the OnViewDetached() method is invoked.</para>
        ///
        ///</remarks>
        ///<param name="in_detached_view">In_detached_view: The view the operator is being detached from.</param>
        public override void OnViewDetached(View in_detached_view) { if (GetType() == typeof(CuttingSectionOperator)) { HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_OnViewDetached(cptr, HPS.Object.getCPtr(in_detached_view, false)); } else { HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_ExplicitOnViewDetached(cptr, HPS.Object.getCPtr(in_detached_view, false)); } if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } }
        ///<summary>
        ///<para>Returns the three active planes.</para>
        ///</summary>
        /// <returns>Returns the three active planes.</returns>
        public Plane[] GetPlanes() { HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_GetPlanes(cptr, out System.IntPtr tmp); if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } HPS.PlaneArray retTmp = new HPS.PlaneArray(tmp, true); HPS.Plane[] rv; retTmp.ShowArray(out rv); retTmp.Dispose();return rv; }
        ///<summary>
        ///<para>Determines whether the mouse trigger was pressed.</para>
        ///</summary>
        ///
        ///<remarks>
        ///<para>If the user presses down the mouse trigger, the operator initializes the mode of operation. For example, the tumble operator set the mode of operation to being tumbling through the scene. Then, when the user moves the mouse, the operator takes the appropriate action that corresponds to the mouse motion. After the user releases the mouse trigger, the operator reverts to HPS::NoOperator mode which has no side effects, but provides no modifications.</para>
        ///<para>The fourth argument is only used by the control operator.</para>
        ///
        ///</remarks>
        ///<returns>Returns true, if the trigger for the current operator was pressed.</returns>
        ///<param name="in_state">In_state: Mouse-enabled hardware state.</param>
        public override bool OnMouseDown(MouseState in_state) { bool rv; if (GetType() == typeof(CuttingSectionOperator)) { rv = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_OnMouseDown(cptr, HPS.Object.getCPtr(in_state, false)); } else { rv = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_ExplicitOnMouseDown(cptr, HPS.Object.getCPtr(in_state, false)); } if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } return rv; }
        ///<summary>
        ///<para>Determines whether the mouse trigger was released.</para>
        ///</summary>
        ///
        ///<remarks>
        ///<para>After the user releases the mouse trigger, the operator reverts to HPS::NoOperator mode which has no side effects, but provides no modifications.</para>
        ///<para>The fourth argument is only used by the control operator.</para>
        ///
        ///</remarks>
        ///<returns>Returns true, if the trigger for the operator was released.</returns>
        ///<param name="in_state">In_state: Mouse-enabled hardware state.</param>
        public override bool OnMouseUp(MouseState in_state) { bool rv; if (GetType() == typeof(CuttingSectionOperator)) { rv = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_OnMouseUp(cptr, HPS.Object.getCPtr(in_state, false)); } else { rv = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_ExplicitOnMouseUp(cptr, HPS.Object.getCPtr(in_state, false)); } if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } return rv; }
        ///<summary>
        ///<para>Completes an operation after the mouse trigger was pressed.</para>
        ///</summary>
        ///
        ///<remarks>
        ///<para>This is the main method used to complete the operation of the current operator. If the user presses down the mouse trigger, the operator initializes the mode of operation. For example, the tumble operator set the mode of operation to being tumbling through the scene. Then, when the user moves the mouse, the operator completes the appropriate action that corresponds to the mouse motion. After the user releases the mouse trigger, the operator reverts to HPS::NoOperator mode, which has no side effects, but provides no modifications.</para>
        ///<para>Either OnMouseDown(), OnMouseMove() or OnMouseUp() are recalled every time there is a mouse motion.</para>
        ///
        ///</remarks>
        ///<returns>Returns true, if the mouse movement is required by the current operator.</returns>
        ///<param name="in_state">In_state: Mouse-enabled hardware state.</param>
        public override bool OnMouseMove(MouseState in_state) { bool rv; if (GetType() == typeof(CuttingSectionOperator)) { rv = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_OnMouseMove(cptr, HPS.Object.getCPtr(in_state, false)); } else { rv = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_ExplicitOnMouseMove(cptr, HPS.Object.getCPtr(in_state, false)); } if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } return rv; }
        ///<summary>
        ///<para>Checks to see if touch was enabled.</para>
        ///</summary>
        ///
        ///<remarks>
        ///<para>If the user presses down touch, the operator initializes the mode of operation. For example, the tumble operator set the mode of operation to being tumbling through the scene. Then, when the user moves the mouse/finger, the operator takes the appropriate action that corresponds to the mouse/finger motion. After the user releases the touch the operator reverts to HPS::NoOperator mode which has no side effects, but provides no modifications.</para>
        ///<para>The fourth argument is only used by the control operator.</para>
        ///
        ///</remarks>
        ///<returns>Returns true, if the trigger for the current operator was pressed.</returns>
        ///<param name="in_state">In_state: Touch-enabled device state.</param>
        public override bool OnTouchDown(TouchState in_state) { bool rv; if (GetType() == typeof(CuttingSectionOperator)) { rv = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_OnTouchDown(cptr, HPS.Object.getCPtr(in_state, false)); } else { rv = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_ExplicitOnTouchDown(cptr, HPS.Object.getCPtr(in_state, false)); } if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } return rv; }
        ///<summary>
        ///<para>Checks to see if touch was disabled.</para>
        ///</summary>
        ///
        ///<remarks>
        ///<para>After the user removes the trigger touch, the operator reverts to HPS::NoOperator mode which has no side effects, but provides no modification.</para>
        ///<para>The fourth argument is only used by the control operator.</para>
        ///
        ///</remarks>
        ///<returns>Returns true, if the touch for the current operator was removed.</returns>
        ///<param name="in_state">In_state: Touch-enabled device state.</param>
        public override bool OnTouchUp(TouchState in_state) { bool rv; if (GetType() == typeof(CuttingSectionOperator)) { rv = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_OnTouchUp(cptr, HPS.Object.getCPtr(in_state, false)); } else { rv = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_ExplicitOnTouchUp(cptr, HPS.Object.getCPtr(in_state, false)); } if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } return rv; }
        ///<summary>
        ///<para>Checks to see if the touch was dragged.</para>
        ///</summary>
        ///
        ///<remarks>
        ///<para>If the user presses down the touch, the operator will determine whether it will need to initialize the mode of operation. For example, the tumble operator set the mode of operation to being tumbling through the scene. Then, when the user drags the touch the operator takes the appropriate action that corresponds to the touch drag motion. After the user removes this trigger touch, the operator reverts to the HPS::NoOperator mode which has no side effects, but provides no modification.</para>
        ///<para>The fourth argument is only used by the control operator.</para>
        ///
        ///</remarks>
        ///<returns>Returns true, if further drag touch movement is required by the current operator.</returns>
        ///<param name="in_state">In_state: Touch-enabled device state.</param>
        public override bool OnTouchMove(TouchState in_state) { bool rv; if (GetType() == typeof(CuttingSectionOperator)) { rv = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_OnTouchMove(cptr, HPS.Object.getCPtr(in_state, false)); } else { rv = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_ExplicitOnTouchMove(cptr, HPS.Object.getCPtr(in_state, false)); } if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } return rv; }
        ///<summary>
        ///<para>Invoked on every animation tick.</para>
        ///</summary>
        ///
        ///<remarks>
        ///<para>Returns true if the current implementation requires an update to the view for a screen refresh.</para>
        ///
        ///</remarks>
        ///<returns>Returns true if the current implementation requires an update to the view for a screen refresh.</returns>
        ///<param name="in_event">In_event: Contents of the event.</param>
        public override bool OnTimerTick(TimerTickEvent in_event) { bool rv; if (GetType() == typeof(CuttingSectionOperator)) { rv = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_OnTimerTick(cptr, HPS.Event.getCPtr(in_event, false)); } else { rv = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_ExplicitOnTimerTick(cptr, HPS.Event.getCPtr(in_event, false)); } if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } return rv; }
        ///<summary>
        ///<para>Retrieves the world space scale used for the visual indicator position.</para>
        ///</summary>
        ///
        ///<remarks>
        ///<para>Defaults to one (1.0f), which is 1:1 with the model space.</para>
        ///
        ///</remarks>
        /// <returns></returns>
        public float GetIndicatorScale() { float rv = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_GetIndicatorScale(cptr); if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } return rv; }
        ///<summary>
        ///<para>Sets the world space scale used for the visual indicator position.</para>
        ///</summary>
        ///
        ///<param name="in_scale">In_scale: Scale used for indicator size.</param>
        public void SetIndicatorScale(float in_scale) { HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_SetIndicatorScale(cptr, in_scale); if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } }
        ///<summary>
        ///<para>Gets the material used by the visual plane representation.</para>
        ///</summary>
        ///
        ///<remarks>
        ///<para>This material does not <i>affect</i> the plane; rather, it is the color used to display the plane on screen.</para>
        ///
        ///</remarks>
        ///<returns>Returns the material used by the visual plane representation.</returns>
        public MaterialMappingKit GetPlaneMaterial() { HPS.MaterialMappingKit rv = new HPS.MaterialMappingKit(HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_GetPlaneMaterial(cptr), true); if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } return rv; }
        ///<summary>
        ///<para>Sets the material used by the visual plane representation.</para>
        ///</summary>
        ///
        ///<remarks>
        ///<para>This material does not <i>affect</i> the plane; rather, it is the color used to display the plane on screen.<br>The material will be adjusted for lighting, so the lighting should be disabled in order to see the true color.</para>
        ///
        ///</remarks>
        ///<param name="in_plane_material">In_plane_material: Material used by the visual plane representation.</param>
        public void SetPlaneMaterial(MaterialMappingKit in_plane_material) { HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_SetPlaneMaterial(cptr, HPS.Object.getCPtr(in_plane_material, false)); if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } }
        ///<summary>
        ///<para>Retrieves the highlight options used by cut planes.</para>
        ///</summary>
        /// <returns></returns>
        public HighlightOptionsKit GetPlaneHighlightOptions() { HPS.HighlightOptionsKit rv = new HPS.HighlightOptionsKit(HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_GetPlaneHighlightOptions(cptr), true); if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } return rv; }
        ///<summary>
        ///<para>Sets the highlight options used by cutting planes.</para>
        ///</summary>
        ///
        ///<param name="in_highlight_options">In_highlight_options: Options to use when highlighting planes.</param>
        public void SetPlaneHighlightOptions(HighlightOptionsKit in_highlight_options) { HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_SetPlaneHighlightOptions(cptr, HPS.Object.getCPtr(in_highlight_options, false)); if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } }
        ///<summary>
        ///<para>Retrieves whether mouseover highlighting is enabled.</para>
        ///</summary>
        /// <returns></returns>
        public bool GetMouseOverHighlighting() { bool rv = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_GetMouseOverHighlighting(cptr); if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } return rv; }
        ///<summary>
        ///<para>Sets whether mouseover highlighting is enabled.</para>
        ///</summary>
        ///
        ///<param name="in_enable_mouse_over_highlighting">In_enable_mouse_over_highlighting: Should cutting plane be highlighted on mouse-over.</param>
        public void SetMouseOverHighlighting(bool in_enable_mouse_over_highlighting) { HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_SetMouseOverHighlighting(cptr, in_enable_mouse_over_highlighting); if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } }
        ///<summary>
        ///<para>Sets the operator to sectioning mode.</para>
        ///</summary>
        ///
        ///<remarks>
        ///<para>When sectioning is set to true, cut planes are enabled on mouseover. When sectioning is set to false, cut planes are disabled automatically.</para>
        ///
        ///</remarks>
        ///<param name="in_sectioning">In_sectioning: Should sectioning be enabled on mouseover.</param>
        public void SetSectioning(bool in_sectioning) { HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_SetSectioning(cptr, in_sectioning); if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } }
        ///<summary>
        ///<para>Retrieves whether the operator currently will enable planes on mouseover.</para>
        ///</summary>
        /// <returns></returns>
        public bool GetSectioning() { bool rv = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_GetSectioning(cptr); if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } return rv; }
        ///<summary>
        ///<para>Set visibility of the 3D indicator for user interactions.</para>
        ///</summary>
        ///
        ///<param name="in_use_indicator">In_use_indicator: Boolean to set the visibility of the 3D indicator for user interactions.</param>
        public void SetIndicatorVisibility(bool in_use_indicator) { HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_SetIndicatorVisibility(cptr, in_use_indicator); if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } }
        ///<summary>
        ///<para>Retrieve boolean indicating whether the indicator will be displayed for user interaction.</para>
        ///</summary>
        /// <returns></returns>
        public bool GetIndicatorVisibility() { bool rv = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_GetIndicatorVisibility(cptr); if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } return rv; }
        ///<summary>
        ///<para>Sets visibility of the cutting planes.</para>
        ///</summary>
        ///
        ///<param name="in_visibility">In_visibility: Visibility of the cutting planes.</param>
        public void SetPlaneVisibility(bool in_visibility) { HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_SetPlaneVisibility(cptr, in_visibility); if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } }
        ///<summary>
        ///<para>Gets visibility of the cutting planes.</para>
        ///</summary>
        /// <returns></returns>
        public bool GetPlaneVisibility() { bool rv = HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_GetPlaneVisibility(cptr); if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } return rv; }
        ///<summary>
        ///<para>Requests the model in the view recalculate its bounding.</para>
        ///</summary>
        ///
        ///<remarks>
        ///<para>This method can be useful if your program adds new geometry inside an existing operator.</para>
        ///<para>The bounding was included in HDF5 files as of version B.17.11020. Model files with older version numbers will need to have their bounding recalculated. This recalculation can then be stored using the HPS::FileOptionsKit and defining the HPS::FileOptionsKit::SetStoreRecalculatedBounding method.</para>
        ///
        ///</remarks>
        public void RecalculateModelBounding() { HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_RecalculateModelBounding(cptr); if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get(); } }

        private void DirectorConnect()
        {
            if (IsUserDerived())
            {
                if (DerivedClassHasMethod("GetName", methodTypes0))
                    hpsDelegate0 = Director0;
                if (DerivedClassHasMethod("OnViewAttached", methodTypes1))
                    hpsDelegate1 = Director1;
                if (DerivedClassHasMethod("OnViewDetached", methodTypes2))
                    hpsDelegate2 = Director2;
                if (DerivedClassHasMethod("OnMouseDown", methodTypes3))
                    hpsDelegate3 = Director3;
                if (DerivedClassHasMethod("OnMouseUp", methodTypes4))
                    hpsDelegate4 = Director4;
                if (DerivedClassHasMethod("OnMouseMove", methodTypes5))
                    hpsDelegate5 = Director5;
                if (DerivedClassHasMethod("OnTouchDown", methodTypes6))
                    hpsDelegate6 = Director6;
                if (DerivedClassHasMethod("OnTouchUp", methodTypes7))
                    hpsDelegate7 = Director7;
                if (DerivedClassHasMethod("OnTouchMove", methodTypes8))
                    hpsDelegate8 = Director8;
                if (DerivedClassHasMethod("OnTimerTick", methodTypes9))
                    hpsDelegate9 = Director9;
                if (DerivedClassHasMethod("ObjectType", methodTypes10))
                    hpsDelegate10 = Director10;
                if (DerivedClassHasMethod("Assign", methodTypes11))
                    hpsDelegate11 = Director11;
                if (DerivedClassHasMethod("Equals", methodTypes12))
                    hpsDelegate12 = Director12;
                if (DerivedClassHasMethod("OnMouseWheel", methodTypes13))
                    hpsDelegate13 = Director13;
                if (DerivedClassHasMethod("OnMouseEnter", methodTypes14))
                    hpsDelegate14 = Director14;
                if (DerivedClassHasMethod("OnMouseLeave", methodTypes15))
                    hpsDelegate15 = Director15;
                if (DerivedClassHasMethod("OnKeyDown", methodTypes16))
                    hpsDelegate16 = Director16;
                if (DerivedClassHasMethod("OnKeyUp", methodTypes17))
                    hpsDelegate17 = Director17;
                if (DerivedClassHasMethod("OnTextInput", methodTypes18))
                    hpsDelegate18 = Director18;
                if (DerivedClassHasMethod("OnModelAttached", methodTypes19))
                    hpsDelegate19 = Director19;
                if (DerivedClassHasMethod("OnModelDetached", methodTypes20))
                    hpsDelegate20 = Director20;
                if (DerivedClassHasMethod("IsMouseTriggered", methodTypes21))
                    hpsDelegate21 = Director21;
                if (DerivedClassHasMethod("Type", methodTypes22))
                    hpsDelegate22 = Director22;
                if (DerivedClassHasMethod("Empty", methodTypes23))
                    hpsDelegate23 = Director23;
                if (DerivedClassHasMethod("Reset", methodTypes24))
                    hpsDelegate24 = Director24;
                HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_RegisterCacheCallback(removeCacheItemDelegate);
            }

            HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_RegisterCallbacks(cptr, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4, hpsDelegate5, hpsDelegate6, hpsDelegate7, hpsDelegate8, hpsDelegate9, hpsDelegate10, hpsDelegate11, hpsDelegate12, hpsDelegate13, hpsDelegate14, hpsDelegate15, hpsDelegate16, hpsDelegate17, hpsDelegate18, hpsDelegate19, hpsDelegate20, hpsDelegate21, hpsDelegate22, hpsDelegate23, hpsDelegate24);
        }

        protected override bool IsUserDerived()
        {
            return (GetType().IsSubclassOf(typeof(CuttingSectionOperator)));
        }

        protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes)
        {
            return (GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(CuttingSectionOperator)));
        }

        private static Operator.RemoveCacheItemDelegate removeCacheItemDelegate = new Operator.RemoveCacheItemDelegate(Operator.RemoveCachedObject);

        private static System.Type[] methodTypes0 = { };
        public delegate int CuttingSectionOperatorDelegate_0(System.IntPtr cPtr, int ret_maxsize, System.IntPtr ret_str);
        [MonoPInvokeCallback(typeof(CuttingSectionOperatorDelegate_0))]
        private static int Director0(System.IntPtr cPtr, int ret_maxsize, System.IntPtr ret_str) {
            var ret_str_str = ((CuttingSectionOperator)Operator.FindCachedObject(cPtr)).GetName();
            var ret_str_bytes = System.Text.Encoding.UTF8.GetBytes(ret_str_str);
            int len = System.Math.Min(ret_str_bytes.Length, ret_maxsize);
            System.Runtime.InteropServices.Marshal.Copy(ret_str_bytes, 0, ret_str, len);
            return len;
        }
        private static System.Type[] methodTypes1 = { typeof(HPS.View) };
        public delegate void CuttingSectionOperatorDelegate_1(System.IntPtr cPtr, System.IntPtr in_attached_view);
        [MonoPInvokeCallback(typeof(CuttingSectionOperatorDelegate_1))]
        private static void Director1(System.IntPtr cPtr, System.IntPtr in_attached_view) {
            ((CuttingSectionOperator)Operator.FindCachedObject(cPtr)).OnViewAttached(new HPS.View(in_attached_view, false));
        }
        private static System.Type[] methodTypes2 = { typeof(HPS.View) };
        public delegate void CuttingSectionOperatorDelegate_2(System.IntPtr cPtr, System.IntPtr in_detached_view);
        [MonoPInvokeCallback(typeof(CuttingSectionOperatorDelegate_2))]
        private static void Director2(System.IntPtr cPtr, System.IntPtr in_detached_view) {
            ((CuttingSectionOperator)Operator.FindCachedObject(cPtr)).OnViewDetached(new HPS.View(in_detached_view, false));
        }
        private static System.Type[] methodTypes3 = { typeof(HPS.MouseState) };
        public delegate bool CuttingSectionOperatorDelegate_3(System.IntPtr cPtr, System.IntPtr in_state);
        [MonoPInvokeCallback(typeof(CuttingSectionOperatorDelegate_3))]
        private static bool Director3(System.IntPtr cPtr, System.IntPtr in_state) {
            var rv = ((CuttingSectionOperator)Operator.FindCachedObject(cPtr)).OnMouseDown(new HPS.MouseState(in_state, false));
            return rv;
        }
        private static System.Type[] methodTypes4 = { typeof(HPS.MouseState) };
        public delegate bool CuttingSectionOperatorDelegate_4(System.IntPtr cPtr, System.IntPtr in_state);
        [MonoPInvokeCallback(typeof(CuttingSectionOperatorDelegate_4))]
        private static bool Director4(System.IntPtr cPtr, System.IntPtr in_state) {
            var rv = ((CuttingSectionOperator)Operator.FindCachedObject(cPtr)).OnMouseUp(new HPS.MouseState(in_state, false));
            return rv;
        }
        private static System.Type[] methodTypes5 = { typeof(HPS.MouseState) };
        public delegate bool CuttingSectionOperatorDelegate_5(System.IntPtr cPtr, System.IntPtr in_state);
        [MonoPInvokeCallback(typeof(CuttingSectionOperatorDelegate_5))]
        private static bool Director5(System.IntPtr cPtr, System.IntPtr in_state) {
            var rv = ((CuttingSectionOperator)Operator.FindCachedObject(cPtr)).OnMouseMove(new HPS.MouseState(in_state, false));
            return rv;
        }
        private static System.Type[] methodTypes6 = { typeof(HPS.TouchState) };
        public delegate bool CuttingSectionOperatorDelegate_6(System.IntPtr cPtr, System.IntPtr in_state);
        [MonoPInvokeCallback(typeof(CuttingSectionOperatorDelegate_6))]
        private static bool Director6(System.IntPtr cPtr, System.IntPtr in_state) {
            var rv = ((CuttingSectionOperator)Operator.FindCachedObject(cPtr)).OnTouchDown(new HPS.TouchState(in_state, false));
            return rv;
        }
        private static System.Type[] methodTypes7 = { typeof(HPS.TouchState) };
        public delegate bool CuttingSectionOperatorDelegate_7(System.IntPtr cPtr, System.IntPtr in_state);
        [MonoPInvokeCallback(typeof(CuttingSectionOperatorDelegate_7))]
        private static bool Director7(System.IntPtr cPtr, System.IntPtr in_state) {
            var rv = ((CuttingSectionOperator)Operator.FindCachedObject(cPtr)).OnTouchUp(new HPS.TouchState(in_state, false));
            return rv;
        }
        private static System.Type[] methodTypes8 = { typeof(HPS.TouchState) };
        public delegate bool CuttingSectionOperatorDelegate_8(System.IntPtr cPtr, System.IntPtr in_state);
        [MonoPInvokeCallback(typeof(CuttingSectionOperatorDelegate_8))]
        private static bool Director8(System.IntPtr cPtr, System.IntPtr in_state) {
            var rv = ((CuttingSectionOperator)Operator.FindCachedObject(cPtr)).OnTouchMove(new HPS.TouchState(in_state, false));
            return rv;
        }
        private static System.Type[] methodTypes9 = { typeof(HPS.TimerTickEvent) };
        public delegate bool CuttingSectionOperatorDelegate_9(System.IntPtr cPtr, System.IntPtr in_event);
        [MonoPInvokeCallback(typeof(CuttingSectionOperatorDelegate_9))]
        private static bool Director9(System.IntPtr cPtr, System.IntPtr in_event) {
            var rv = ((CuttingSectionOperator)Operator.FindCachedObject(cPtr)).OnTimerTick(new HPS.TimerTickEvent(in_event, false));
            return rv;
        }
        private static System.Type[] methodTypes10 = { };
        public delegate Type CuttingSectionOperatorDelegate_10(System.IntPtr cPtr);
        [MonoPInvokeCallback(typeof(CuttingSectionOperatorDelegate_10))]
        private static Type Director10(System.IntPtr cPtr) {
            var rv = ((CuttingSectionOperator)Operator.FindCachedObject(cPtr)).ObjectType();
            return rv;
        }
        private static System.Type[] methodTypes11 = { typeof(HPS.Operator) };
        public delegate void CuttingSectionOperatorDelegate_11(System.IntPtr cPtr, System.IntPtr in_that);
        [MonoPInvokeCallback(typeof(CuttingSectionOperatorDelegate_11))]
        private static void Director11(System.IntPtr cPtr, System.IntPtr in_that) {
            ((CuttingSectionOperator)Operator.FindCachedObject(cPtr)).Assign(new HPS.Operator(in_that, false));
        }
        private static System.Type[] methodTypes12 = { typeof(HPS.Operator) };
        public delegate bool CuttingSectionOperatorDelegate_12(System.IntPtr cPtr, System.IntPtr in_that);
        [MonoPInvokeCallback(typeof(CuttingSectionOperatorDelegate_12))]
        private static bool Director12(System.IntPtr cPtr, System.IntPtr in_that) {
            var rv = ((CuttingSectionOperator)Operator.FindCachedObject(cPtr)).Equals(new HPS.Operator(in_that, false));
            return rv;
        }
        private static System.Type[] methodTypes13 = { typeof(HPS.MouseState) };
        public delegate bool CuttingSectionOperatorDelegate_13(System.IntPtr cPtr, System.IntPtr in_state);
        [MonoPInvokeCallback(typeof(CuttingSectionOperatorDelegate_13))]
        private static bool Director13(System.IntPtr cPtr, System.IntPtr in_state) {
            var rv = ((CuttingSectionOperator)Operator.FindCachedObject(cPtr)).OnMouseWheel(new HPS.MouseState(in_state, false));
            return rv;
        }
        private static System.Type[] methodTypes14 = { typeof(HPS.MouseState) };
        public delegate bool CuttingSectionOperatorDelegate_14(System.IntPtr cPtr, System.IntPtr in_state);
        [MonoPInvokeCallback(typeof(CuttingSectionOperatorDelegate_14))]
        private static bool Director14(System.IntPtr cPtr, System.IntPtr in_state) {
            var rv = ((CuttingSectionOperator)Operator.FindCachedObject(cPtr)).OnMouseEnter(new HPS.MouseState(in_state, false));
            return rv;
        }
        private static System.Type[] methodTypes15 = { typeof(HPS.MouseState) };
        public delegate bool CuttingSectionOperatorDelegate_15(System.IntPtr cPtr, System.IntPtr in_state);
        [MonoPInvokeCallback(typeof(CuttingSectionOperatorDelegate_15))]
        private static bool Director15(System.IntPtr cPtr, System.IntPtr in_state) {
            var rv = ((CuttingSectionOperator)Operator.FindCachedObject(cPtr)).OnMouseLeave(new HPS.MouseState(in_state, false));
            return rv;
        }
        private static System.Type[] methodTypes16 = { typeof(HPS.KeyboardState) };
        public delegate bool CuttingSectionOperatorDelegate_16(System.IntPtr cPtr, System.IntPtr in_state);
        [MonoPInvokeCallback(typeof(CuttingSectionOperatorDelegate_16))]
        private static bool Director16(System.IntPtr cPtr, System.IntPtr in_state) {
            var rv = ((CuttingSectionOperator)Operator.FindCachedObject(cPtr)).OnKeyDown(new HPS.KeyboardState(in_state, false));
            return rv;
        }
        private static System.Type[] methodTypes17 = { typeof(HPS.KeyboardState) };
        public delegate bool CuttingSectionOperatorDelegate_17(System.IntPtr cPtr, System.IntPtr in_state);
        [MonoPInvokeCallback(typeof(CuttingSectionOperatorDelegate_17))]
        private static bool Director17(System.IntPtr cPtr, System.IntPtr in_state) {
            var rv = ((CuttingSectionOperator)Operator.FindCachedObject(cPtr)).OnKeyUp(new HPS.KeyboardState(in_state, false));
            return rv;
        }
        private static System.Type[] methodTypes18 = { typeof(string) };
        public delegate bool CuttingSectionOperatorDelegate_18(System.IntPtr cPtr, [MarshalAs(UnmanagedType.LPUTF8Str)] string in_text);
        [MonoPInvokeCallback(typeof(CuttingSectionOperatorDelegate_18))]
        private static bool Director18(System.IntPtr cPtr, [MarshalAs(UnmanagedType.LPUTF8Str)] string in_text) {
            var rv = ((CuttingSectionOperator)Operator.FindCachedObject(cPtr)).OnTextInput(in_text);
            return rv;
        }
        private static System.Type[] methodTypes19 = { };
        public delegate void CuttingSectionOperatorDelegate_19(System.IntPtr cPtr);
        [MonoPInvokeCallback(typeof(CuttingSectionOperatorDelegate_19))]
        private static void Director19(System.IntPtr cPtr) {
            ((CuttingSectionOperator)Operator.FindCachedObject(cPtr)).OnModelAttached();
        }
        private static System.Type[] methodTypes20 = { };
        public delegate void CuttingSectionOperatorDelegate_20(System.IntPtr cPtr);
        [MonoPInvokeCallback(typeof(CuttingSectionOperatorDelegate_20))]
        private static void Director20(System.IntPtr cPtr) {
            ((CuttingSectionOperator)Operator.FindCachedObject(cPtr)).OnModelDetached();
        }
        private static System.Type[] methodTypes21 = { typeof(HPS.MouseState) };
        public delegate bool CuttingSectionOperatorDelegate_21(System.IntPtr cPtr, System.IntPtr in_state);
        [MonoPInvokeCallback(typeof(CuttingSectionOperatorDelegate_21))]
        private static bool Director21(System.IntPtr cPtr, System.IntPtr in_state) {
            var rv = ((CuttingSectionOperator)Operator.FindCachedObject(cPtr)).IsMouseTriggered(new HPS.MouseState(in_state, false));
            return rv;
        }
        private static System.Type[] methodTypes22 = { };
        public delegate Type CuttingSectionOperatorDelegate_22(System.IntPtr cPtr);
        [MonoPInvokeCallback(typeof(CuttingSectionOperatorDelegate_22))]
        private static Type Director22(System.IntPtr cPtr) {
            var rv = ((CuttingSectionOperator)Operator.FindCachedObject(cPtr)).Type();
            return rv;
        }
        private static System.Type[] methodTypes23 = { };
        public delegate bool CuttingSectionOperatorDelegate_23(System.IntPtr cPtr);
        [MonoPInvokeCallback(typeof(CuttingSectionOperatorDelegate_23))]
        private static bool Director23(System.IntPtr cPtr) {
            var rv = ((CuttingSectionOperator)Operator.FindCachedObject(cPtr)).Empty();
            return rv;
        }
        private static System.Type[] methodTypes24 = { };
        public delegate void CuttingSectionOperatorDelegate_24(System.IntPtr cPtr);
        [MonoPInvokeCallback(typeof(CuttingSectionOperatorDelegate_24))]
        private static void Director24(System.IntPtr cPtr) {
            ((CuttingSectionOperator)Operator.FindCachedObject(cPtr)).Reset();
        }

        protected internal override System.IntPtr GetNonDirectorClassID()
        {
            return HPS_pinvoke_hps_sprk_ops.HPS_CuttingSectionOperator_nondirector_classid();
        }

        private CuttingSectionOperatorDelegate_0 hpsDelegate0;
        private CuttingSectionOperatorDelegate_1 hpsDelegate1;
        private CuttingSectionOperatorDelegate_2 hpsDelegate2;
        private CuttingSectionOperatorDelegate_3 hpsDelegate3;
        private CuttingSectionOperatorDelegate_4 hpsDelegate4;
        private CuttingSectionOperatorDelegate_5 hpsDelegate5;
        private CuttingSectionOperatorDelegate_6 hpsDelegate6;
        private CuttingSectionOperatorDelegate_7 hpsDelegate7;
        private CuttingSectionOperatorDelegate_8 hpsDelegate8;
        private CuttingSectionOperatorDelegate_9 hpsDelegate9;
        private CuttingSectionOperatorDelegate_10 hpsDelegate10;
        private CuttingSectionOperatorDelegate_11 hpsDelegate11;
        private CuttingSectionOperatorDelegate_12 hpsDelegate12;
        private CuttingSectionOperatorDelegate_13 hpsDelegate13;
        private CuttingSectionOperatorDelegate_14 hpsDelegate14;
        private CuttingSectionOperatorDelegate_15 hpsDelegate15;
        private CuttingSectionOperatorDelegate_16 hpsDelegate16;
        private CuttingSectionOperatorDelegate_17 hpsDelegate17;
        private CuttingSectionOperatorDelegate_18 hpsDelegate18;
        private CuttingSectionOperatorDelegate_19 hpsDelegate19;
        private CuttingSectionOperatorDelegate_20 hpsDelegate20;
        private CuttingSectionOperatorDelegate_21 hpsDelegate21;
        private CuttingSectionOperatorDelegate_22 hpsDelegate22;
        private CuttingSectionOperatorDelegate_23 hpsDelegate23;
        private CuttingSectionOperatorDelegate_24 hpsDelegate24;
    }
}
