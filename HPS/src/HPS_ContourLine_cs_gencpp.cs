/*
 * Wraps two native contour objects. ContourLine is a copyable holder with its own handle and
 * ownership bookkeeping. ContourLineControl is created for a segment and sets, unsets and reads
 * back contour visibility, positions, colors, patterns, weights and lighting. Both keep a
 * HandleRef to the native object plus an ownership flag, and only an owning wrapper deletes the
 * native object on Dispose or finalization. Setters pin managed arrays for the length of one
 * native call and return this so calls chain. Show methods copy any native arrays into managed
 * ones and free the native buffers straight away.
 */
using System;
using System.Runtime.InteropServices;
namespace HPS {
    /// <summary>
    /// Provides access to the product of the contouring module.Contours generally represent values on a scalar surface associated with and lifted above a mesh.Position values are associated with 3 position vectors. In repeating mode, the contour is generated for every multiple of the position value + half of the primitive's bounding diagonal. In explicit mode, the contour is generated exactly at the plane defined by each of the supplied position values. It is generally recommended that position values span the entire range of the scalar data. 3 primary outputs are available from a contour: color, pattern, and weight. Color defaults to Red, pattern defaults to the pattern _pattern0, and weight defaults to the value 2.In the primary use for color, which is to illustrate scalar attribute elevation information with a scalar color map, a continuously graded color map will produce an area graded texture color map, while a discretized color map will produce a contour on a per color boundary basis. By default the system will inherit color for both lines and faces (for a total of 6 contour colors for the triad of positions) from the surface color. If color is explicitly set for either element, then the color of the surface is ignored. By specifying a second color, a second line cap style is created. Legal values for the second line capping parameter are: "1" to cap with the cap colors (Contour | Face)."0" to disable this second capping feature (Surface | Contour).Patterns simulate a linestyle, which gives a second way to visualize one scalar surface atop another. Again, the end point is not considered part of the pattern. Therefor, a pattern of _dash1 will not produce a contour line at all. Also, note that the first character of a dash pattern string will allow two different dash-lengths, but does not respect a different count.For example "_dash1__dash2_" would be nched, followed by another equal nched. If highlighting or otherwise diverting from a color map is needed, then line width can be adjusted. Two parameters are available for a contour line's width, similarly to the cap style. The first is the standard parameter which adjusts the size of the contour line.A value of zero produces single pixel width lines with certain hardware accelerators. A second method for defining a contour line's width will take the world space contour line length, and return 1% of this value as the width.This mode of line width definition is useful for quick presentation of metric contours, but is otherwise very specific. Finally, if the light on from the surface should be used by the contour lines, the adjust lighting parameter should be specified.This parameter is off by default, and lighting is off.
    /// </summary>
    public class ContourLine : System.IDisposable
    {
        /// <summary>
        /// A HandleRef keeps this wrapper reachable until each P/Invoke call that receives the
        /// handle returns, so the finalizer cannot delete the object in the middle of a call.
        /// </summary>
        protected HandleRef cptr;
        /// <summary>
        /// True only while this wrapper is responsible for deleting the native object. Dispose
        /// clears it, and so does getCPtr when asked to hand ownership away.
        /// </summary>
        protected bool cMemOwn;
        /// <summary>
        /// Records the pointer and ownership with no native call. The public copy constructor
        /// chains here with zero and false, then binds the real copy through rebind.
        /// </summary>
        internal ContourLine( IntPtr cPtr, bool cMemoryOwn)
        {
            cMemOwn = cMemoryOwn;
            cptr = new HandleRef(this, cPtr);
        }
        internal void rebind( IntPtr in_cptr, bool cMemoryOwn)
        {
            // An owned non-null object is deleted before the handle is replaced, so rebinding
            // never leaks it. A wrapper fresh from this(IntPtr.Zero, false) has nothing to delete.
            if (cptr.Handle != IntPtr.Zero && cMemOwn)
                deleteCptr();
            // The flag and handle change only after deleteCptr has run, because deleteCptr works
            // on the old cptr.
            cMemOwn = cMemoryOwn;
            cptr = new HandleRef(this, in_cptr);
        }
        /// <summary>
        /// Returns the handle that native calls receive. With takeCMemoryOwn true, the wrapper
        /// gives up ownership, so its own Dispose no longer deletes the object and whoever received
        /// the pointer must release it.
        /// </summary>
        internal static HandleRef getCPtr(ContourLine obj, bool takeCMemoryOwn = false)
        {
            // A null wrapper maps to a zero handle, so native functions receive a null pointer
            // instead of the call failing in managed code.
            if (null != obj) {
                if (takeCMemoryOwn)
                    obj.cMemOwn = false;
                return obj.cptr;
            }
            else return new HandleRef(null, IntPtr.Zero);
        }
                /// <summary>
                /// Dispose reaches this through a virtual call, so an override in a derived wrapper
                /// decides which native delete runs.
                /// </summary>
                protected internal virtual void deleteCptr()
        {
            HPS_pinvoke.HPS_ContourLine_delete(cptr);
        }
        /// <summary>
        /// Runs only when Dispose was never called, so an owned native contour line is still
        /// released at collection.
        /// </summary>
        ~ContourLine(){
            Dispose();
        }
        public virtual void Dispose() {
            // The lock keeps concurrent Dispose calls from both seeing the flag set and deleting
            // twice.
            lock(this) {
                if(cptr.Handle != IntPtr.Zero) {
                    if (cMemOwn) {
                        // Ownership is cleared first, so a re-entrant Dispose finds nothing to
                        // delete.
                        cMemOwn = false;
                        deleteCptr();
                    }
                    // The handle is zeroed whether or not it was owned, so later calls pass a null
                    // pointer instead of a stale one.
                    cptr = new HandleRef(null, IntPtr.Zero);
                }
                // Prevents the finalizer from calling Dispose again after an explicit dispose.
                // Unlike the control class, there is no base Dispose to chain to.
                GC.SuppressFinalize(this);
            }
        }
        /// <summary>Provides options for contour position generation.</summary>
        ///<remarks>
        /// 
        /// In repeating mode, the contour is generated for every multiple of the position value + half of the primitive's bounding diagonal. 
        /// In explicit mode, the contour is generated exactly at the plane defined by each of the supplied position values.
        /// </remarks>
        public enum Mode:uint {
            /// <summary>
            /// Carries the implicit value 0, and Explicit the implicit value 1. ShowPositions
            /// reports which one applies.
            /// </summary>
            Repeating,
            Explicit,
        };
        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="in_that">
        /// Contour line to be copied.
        /// </param>
        public ContourLine(ContourLine in_that) : this(IntPtr.Zero, false)
        {
            // A null source leaves an empty, non-owning wrapper with a zero handle rather than
            // throwing.
            if(in_that == null)
                return;
            // The copy is bound as owned by this wrapper through rebind, which deletes nothing
            // here because the wrapper starts empty.
            IntPtr tmp = HPS_pinvoke.HPS_ContourLine_ContourLine(ContourLine.getCPtr(in_that));
            rebind(tmp, true);
            // Checked after binding, so a pointer returned alongside a pending error is still
            // owned and released by Dispose.
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
        }
    }
    /// <summary>
    /// The control for modifying the product of contouring.Contours generally represent values on a scalar surface associated with and lifted above a mesh.Position values are associated with 3 position vectors. In repeating mode, the contour is generated for every multiple of the position value + half of the primitive's bounding diagonal. In explicit mode, the contour is generated exactly at the plane defined by each of the supplied position values. It is generally recommended that position values span the entire range of the scalar data. 3 primary outputs are available from a contour: color, pattern, and weight. Color defaults to Red, pattern defaults to the pattern _pattern0, and weight defaults to the value 2.In the primary use for color, which is to illustrate scalar attribute elevation information with a scalar color map, a continuously graded color map will produce an area graded texture color map, while a discretized color map will produce a contour on a per color boundary basis. By default the system will inherit color for both lines and faces (for a total of 6 contour colors for the triad of positions) from the surface color. If color is explicitly set for either element, then the color of the surface is ignored. By specifying a second color, a second line cap style is created. Legal values for the second line capping parameter are: "1" to cap with the cap colors (Contour | Face)."0" to disable this second capping feature (Surface | Contour).Patterns simulate a linestyle, which gives a second way to visualize one scalar surface atop another. Again, the end point is not considered part of the pattern. Therefor, a pattern of _dash1 will not produce a contour line at all. Also, note that the first character of a dash pattern string will allow two different dash-lengths, but does not respect a different count.For example "_dash1__dash2_" would be nched, followed by another equal nched. If highlighting or otherwise diverting from a color map is needed, then line width can be adjusted. Two parameters are available for a contour line's width, similarly to the cap style. The first is the standard parameter which adjusts the size of the contour line.A value of zero produces single pixel width lines with certain hardware accelerators. A second method for defining a contour line's width will take the world space contour line length, and return 1% of this value as the width.This mode of line width definition is useful for quick presentation of metric contours, but is otherwise very specific. Finally, if the light on from the surface should be used by the contour lines, the adjust lighting parameter should be specified.This parameter is off by default, and lighting is off.
    /// </summary>
    public class ContourLineControl : Control
    {
        /// <summary>
        /// Stores the pointer and ownership in the Control base. The public constructors chain here
        /// with zero and false before binding a native control.
        /// </summary>
        internal ContourLineControl( IntPtr cPtr, bool cMemoryOwn): base(cPtr, cMemoryOwn) {
        }
        protected internal override void deleteCptr()
        {
            // Dispose calls this only once it has confirmed and cleared ownership.
            HPS_pinvoke.HPS_ContourLineControl_delete(cptr);
        }
        ~ContourLineControl(){
            // Finalizer fallback for a control that was never disposed explicitly.
            Dispose();
        }
        public override void Dispose() {
            // The same lock-then-release order as ContourLine. The difference is that base.Dispose
            // is called at the end, still under the lock, after this class has dropped its
            // pointer.
            lock(this) {
                if(cptr.Handle != IntPtr.Zero) {
                    if (cMemOwn) {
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
        /// Initialization constructor.
        /// </summary>
        /// <param name="in_seg">
        /// Segment key owner of the contour.
        /// </param>
        public ContourLineControl(SegmentKey in_seg) : this(IntPtr.Zero, false)
        {
            // A null segment returns early, leaving an empty, non-owning wrapper with a zero
            // handle. Setters on it then send a null pointer to native code.
            if((Key)in_seg == null)
                return;
            // The native control is created from the segment's handle and owned by this wrapper.
            // The segment wrapper's own ownership is left unchanged.
            IntPtr tmp = HPS_pinvoke.HPS_ContourLineControl_ContourLineControl_0(SegmentKey.getCPtr(in_seg));
            rebind(tmp, true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
        }
        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="in_that">
        /// Contourline control to be copied.
        /// </param>
        public ContourLineControl(ContourLineControl in_that) : this(IntPtr.Zero, false)
        {
            // Copying null yields an empty wrapper, as with the segment constructor.
            if(in_that == null)
                return;
            // The native copy is bound as owned by the new wrapper, independent of whether in_that
            // owns its pointer.
            IntPtr tmp = HPS_pinvoke.HPS_ContourLineControl_ContourLineControl_1(ContourLineControl.getCPtr(in_that));
            rebind(tmp, true);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
        }
        /// <summary>
        /// Provides the object type.
        /// </summary>
        /// <returns>
        /// CONTOUR_LINE.
        /// </returns>
        public override Type Type()
        {
            // Type and ObjectType call two separate native entry points, so they can report
            // different values for the same control.
            Type retval = HPS_pinvoke.HPS_ContourLineControl_Type(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        /// <summary>
        /// Provides the control type.
        /// </summary>
        /// <returns>
        /// CONTOUR_LINE_CONTROL.
        /// </returns>
        public override Type ObjectType()
        {
            // Reports the type of the control object itself, as opposed to the attribute it edits.
            Type retval = HPS_pinvoke.HPS_ContourLineControl_ObjectType(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        /// <summary>
        /// Sets whether the contour lines of the contour will be rendered.
        /// </summary>
        /// <param name="in_state">
        /// Turns the rendering of contour lines on or off.
        /// </param>
        /// <returns>
        /// this.
        /// </returns>
        public ContourLineControl SetVisibility(Boolean in_state)
        {
            // Returns this so calls chain. For example,
            // control.SetVisibility(true).SetLighting(false) makes two native calls on the same
            // handle, in that order.
            HPS_pinvoke.HPS_ContourLineControl_SetVisibility(cptr, in_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /// <summary>
        /// Sets the positions at which contours should be generated.
        /// </summary>
        /// <param name="in_interval">
        /// Offset between contour repititions.
        /// </param>
        /// <param name="in_offset">
        /// Offset from zero for the first contour.
        /// </param>
        /// <returns>
        /// this.
        /// </returns>
        public ContourLineControl SetPositions(float in_interval, float in_offset)
        {
            // Both floats are passed by value. ShowPositions documents reading this setting back
            // as three values: interval, offset and a position count.
            HPS_pinvoke.HPS_ContourLineControl_SetPositions_0(cptr, in_interval, in_offset);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /// <summary>
        /// Sets the positions at which contours should be generated.
        /// </summary>
        /// <param name="in_positions">
        /// Positions on the surface at which to generate contours.
        /// </param>
        /// <returns>
        /// this.
        /// </returns>
        public ContourLineControl SetPositions(float[] in_positions)
        {
            unsafe {
                // fixed pins the array only for this block, and the native call must not keep the
                // pointer afterwards. For an empty array, fixed yields a null pointer, so the
                // native side receives a count of 0 with a null address.
                fixed(float *ptr_in_positions = in_positions) {
                    IntPtr intptr_in_positions = (IntPtr)ptr_in_positions;
            // The count is read from Length, so a null array throws NullReferenceException here
            // before any native call.
            HPS_pinvoke.HPS_ContourLineControl_SetPositions_1(cptr, (ulong)in_positions.Length, intptr_in_positions);
                    // The check sits inside the fixed block. If it throws, leaving the block still
                    // releases the pin.
                    if(HPS_pinvoke.HPSPendingException.Pending)
                        throw HPS_pinvoke.HPSPendingException.Get();
                }
            }
            return this;
        }
        /// <summary>
        /// Sets the colors to be used for each set of contour positions.
        /// </summary>
        /// <param name="in_colors">
        /// Colors to be produced at the each contour position. See 
        /// SetPositions (float) for differences in how colors are specified between set positions modes.
        /// /// The element type has been changed from a uint32_t to an RGBColor.
        /// </param>
        /// <returns>
        /// this.
        /// </returns>
        public ContourLineControl SetColors(RGBColor[] in_colors)
        {
            System.Runtime.InteropServices.GCHandle ptr_in_colors;
            // A pinned GCHandle needs a blittable element type, so RGBColor must be laid out for
            // direct native access or Alloc throws ArgumentException.
            ptr_in_colors = System.Runtime.InteropServices.GCHandle.Alloc(in_colors, System.Runtime.InteropServices.GCHandleType.Pinned);
            IntPtr intptr_in_colors = ptr_in_colors.AddrOfPinnedObject();
            HPS_pinvoke.HPS_ContourLineControl_SetColors_0(cptr, (ulong)in_colors.Length, intptr_in_colors);
            // The pin is released right after the call and before the pending check, so a thrown
            // exception cannot leave the array pinned.
            ptr_in_colors.Free();
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /// <summary>
        /// Sets a single color for all contour lines.
        /// </summary>
        /// <param name="in_rgb_color">
        /// Single color to apply to every contour line.
        /// </param>
        /// <returns>
        /// this.
        /// </returns>
        public ContourLineControl SetColors(RGBColor in_rgb_color)
        {
            // Passing by ref hands native code the address of the parameter copy, so the caller's
            // own variable is never touched.
            HPS_pinvoke.HPS_ContourLineControl_SetColors_1(cptr, ref in_rgb_color);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /// <summary>
        /// Sets the line patterns to be used for each set of contour positions. See SetPositions ( unsigned int,
        /// const float*) for differences in how patterns are specified between set positions modes.
        /// </summary>
        /// <param name="in_patterns">
        /// Patterns to apply to each multiple of the specified interval, or to each explicit position.
        /// </param>
        /// <returns>
        /// this.
        /// </returns>
        public ContourLineControl SetPatterns(String[] in_patterns)
        {
            // The string array and its length go to native code together. A null array throws
            // NullReferenceException on Length before the call.
            HPS_pinvoke.HPS_ContourLineControl_SetPatterns_0(cptr, in_patterns, in_patterns.Length);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /// <summary>
        /// Sets a single pattern for all contour lines.
        /// </summary>
        /// <param name="in_pattern">
        /// A single pattern to apply to every contour line.
        /// </param>
        /// <returns>
        /// this.
        /// </returns>
        public ContourLineControl SetPatterns(String in_pattern)
        {
            // A single pattern goes to its own entry point rather than a one-element array.
            HPS_pinvoke.HPS_ContourLineControl_SetPatterns_1(cptr, in_pattern);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /// <summary>
        /// Sets the line weights to be used for each set of contour positions.
        /// </summary>
        /// <param name="in_weights">
        /// Weights in units to apply to each multiple of the specified interval, or to each
        /// explicit position.
        /// </param>
        /// <param name="in_units">
        /// The unit of measurement for each weight.
        /// </param>
        /// <returns>
        /// this.
        /// </returns>
        public ContourLineControl SetWeights(float[] in_weights, Line.SizeUnits[] in_units)
        {
            unsafe {
                // Both arrays are pinned together for one call. Empty arrays give null pointers.
                fixed(float *ptr_in_weights = in_weights) fixed(Line.SizeUnits *ptr_in_units = in_units) {
                    IntPtr intptr_in_weights = (IntPtr)ptr_in_weights;
                    IntPtr intptr_in_units = (IntPtr)ptr_in_units;
            // Only in_weights.Length is sent as the count, so that one number describes both the
            // weights array and the units array.
            HPS_pinvoke.HPS_ContourLineControl_SetWeights_0(cptr, (ulong)in_weights.Length, intptr_in_weights, intptr_in_units);
                    if(HPS_pinvoke.HPSPendingException.Pending)
                        throw HPS_pinvoke.HPSPendingException.Get();
                }
            }
            return this;
        }
        /// <summary>
        /// Same weight and unit value for each position.
        /// </summary>
        public ContourLineControl SetWeights(float in_weight, Line.SizeUnits in_units)
        {
            // Applies one weight and unit to every position through a separate native entry point.
            HPS_pinvoke.HPS_ContourLineControl_SetWeights_1_0(cptr, in_weight, in_units);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /// <summary>
        /// Same weight, but using the existing world-space value passed in. See SetDefaultWeightIsWorldValue . Default
        /// is to not interpret as world, but as weight value in pixels.
        /// </summary>
        public ContourLineControl SetWeights(float in_weight)
        {
            // This overload sends no unit at all, and uses yet another entry point than the
            // two-argument form.
            HPS_pinvoke.HPS_ContourLineControl_SetWeights_1_1(cptr, in_weight);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /// <summary>
        /// Sets if the surface's light is used to affect appearance. It is highly recommended that, when
        /// this parameter is set, that the color values should be more intense to account for the
        /// effect of the lights.
        /// </summary>
        /// <param name="in_state">
        /// Turns the use of light on or off.
        /// </param>
        /// <returns>
        /// this.
        /// </returns>
        public ContourLineControl SetLighting(Boolean in_state)
        {
            // Same chaining pattern as the other setters.
            HPS_pinvoke.HPS_ContourLineControl_SetLighting(cptr, in_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /// <summary>
        /// Removes usage of visibility from this contour line control.
        /// </summary>
        /// <returns>
        /// this.
        /// </returns>
        public ContourLineControl UnsetVisibility()
        {
            // Each Unset call removes one setting on the native control and returns this, so it
            // can be chained with setters.
            HPS_pinvoke.HPS_ContourLineControl_UnsetVisibility(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /// <summary>
        /// Removes usage of positions from this contour line control.
        /// </summary>
        /// <returns>
        /// this.
        /// </returns>
        public ContourLineControl UnsetPositions()
        {
            // Removes the stored positions, whether they came from the interval form or the array
            // form of SetPositions.
            HPS_pinvoke.HPS_ContourLineControl_UnsetPositions(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /// <summary>
        /// Removes usage of colors from this contour line control.
        /// </summary>
        /// <returns>
        /// this.
        /// </returns>
        public ContourLineControl UnsetColors()
        {
            // Removes the stored colors, whether they came from the array form or the single-color
            // form of SetColors.
            HPS_pinvoke.HPS_ContourLineControl_UnsetColors(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /// <summary>
        /// Removes usage of patterns from this contour line control.
        /// </summary>
        /// <returns>
        /// this.
        /// </returns>
        public ContourLineControl UnsetPatterns()
        {
            // Removes the stored patterns, whether they came from the array form or the
            // single-pattern form of SetPatterns.
            HPS_pinvoke.HPS_ContourLineControl_UnsetPatterns(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /// <summary>
        /// Removes usage of weights from this contour line control.
        /// </summary>
        /// <returns>
        /// this.
        /// </returns>
        public ContourLineControl UnsetWeights()
        {
            // Removes the stored weights, whichever SetWeights overload set them.
            HPS_pinvoke.HPS_ContourLineControl_UnsetWeights(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /// <summary>
        /// Removes usage of lighting from this contour line control.
        /// </summary>
        /// <returns>
        /// this.
        /// </returns>
        public ContourLineControl UnsetLighting()
        {
            // Removes the stored lighting setting.
            HPS_pinvoke.HPS_ContourLineControl_UnsetLighting(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /// <summary>
        /// Removes all adjustments to this contour line control.
        /// </summary>
        /// <returns>
        /// this.
        /// </returns>
        public ContourLineControl UnsetEverything()
        {
            // A single native call covering all of the settings above, instead of one Unset call
            // per setting.
            HPS_pinvoke.HPS_ContourLineControl_UnsetEverything(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /// <summary>
        /// Shows if the contour lines of the contour will be visible.
        /// </summary>
        /// <param name="out_state">
        /// If the contour lines are visible.
        /// </param>
        /// <returns>
        /// True if visibility has been set by the application.
        /// </returns>
        public bool ShowVisibility(out bool out_state)
        {
            // The return value says whether visibility was set, and out_state carries the value
            // itself. Both are written directly by native code.
            bool retval = HPS_pinvoke.HPS_ContourLineControl_ShowVisibility(cptr, out out_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
        /// <summary>
        /// Shows the positions at which contours should be generated.
        /// </summary>
        /// <param name="out_mode">
        /// The mode of contouring.
        /// </param>
        /// <param name="out_positions">
        /// Positions on the surface at which to generate the contours, if SetPositions(float,
        /// float) was called it will return 3 values that represent interval, offset, and number of contour positions to calculate.
        /// </param>
        /// <returns>
        /// True if positions has been set by the application.
        /// </returns>
        public bool ShowPositions(out ContourLine.Mode out_mode, out float[] out_positions)
        {
            bool retval;
            IntPtr ptr_out_positions;
            // The mode is written straight into the enum out parameter, while the positions come
            // back as a native array pointer that needs copying.
            retval = HPS_pinvoke.HPS_ContourLineControl_ShowPositions(cptr, out out_mode, out ptr_out_positions);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            // FloatArray owns the native buffer. ShowArray copies it into a managed float[], and
            // Dispose then frees the buffer.
            FloatArray out_positions_vector = new FloatArray(ptr_out_positions, true);
            out_positions_vector.ShowArray(out out_positions);
            out_positions_vector.Dispose();
            return retval;
        }
        /// <summary>
        /// Shows the colors to be used for each set of contour positions.
        /// </summary>
        /// <param name="out_colors">
        /// Colors to be produced at the each contour position. See ShowPositions for differences in how colors are specified between
        /// set positions modes.The main difference is that the showing of colors in Explicit mode is 3 times larger, returning first 'n' colors for the positions, then 'n' more colors for the bottom contours, then'n' more for the top contours.
        /// In both cases the number of colors returned will be based on the number of positions. The element type has been changed to an RGBColor
        /// from a uint32_t.
        /// </param>
        /// <returns>
        /// True if colors has been set by the application.
        /// </returns>
        public bool ShowColors(out RGBColor[] out_colors)
        {
            bool retval;
            IntPtr ptr_out_colors;
            // Per the parameter summary, Explicit mode returns three colors per position, so 4
            // positions give 12 colors: 4 for the positions, 4 for the bottom contours and 4 for
            // the top.
            retval = HPS_pinvoke.HPS_ContourLineControl_ShowColors(cptr, out ptr_out_colors);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            // Same copy-then-free sequence as ShowPositions, with an RGBColor array wrapper.
            RGBColorArray out_colors_vector = new RGBColorArray(ptr_out_colors, true);
            out_colors_vector.ShowArray(out out_colors);
            out_colors_vector.Dispose();
            return retval;
        }
        /// <summary>
        /// Shows the line patterns to be used for each set of contour lines.
        /// </summary>
        /// <param name="out_patterns">
        /// Patterns to apply to each multiple of the specified interval, or to each explicit
        /// position.The main difference is that the showing of patterns in Explicit mode is 3 times larger, returning first 'n' patterns for the positions, then 'n' more patterns for the bottom contours, then'n' more for the top contours.
        /// In both cases the number of patterns returned will be based on the number of positions.
        /// </param>
        /// <returns>
        /// True if patterns has been set by the application.
        /// </returns>
        public bool ShowPatterns(out String[] out_patterns)
        {
            bool retval;
            IntPtr ptr_out_patterns;
            // Pattern strings come back as a native UTF-8 array that needs conversion to managed
            // strings.
            retval = HPS_pinvoke.HPS_ContourLineControl_ShowPatterns(cptr, out ptr_out_patterns);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            // UTF8Array converts each entry into a managed string during ShowArray and is disposed
            // right afterwards.
            UTF8Array out_patterns_vector = new UTF8Array(ptr_out_patterns, true);
            out_patterns_vector.ShowArray(out out_patterns);
            out_patterns_vector.Dispose();
            return retval;
        }
        /// <summary>
        /// Shows the line weights to be used for each set of contour positions.
        /// </summary>
        /// <param name="out_weights">
        /// Weights in units to apply to each multiple of the specified interval, or to each
        /// explicit position.The main difference is that the showing of weights in Explicit mode is 3 times larger, returning first 'n' weights for the positions, then 'n' more weights for the bottom contours, then'n' more for the top contours.
        /// In both cases the number of weights returned will be based on the number of positions.
        /// </param>
        /// <param name="out_units">
        /// The unit of measurement for each weight.The main difference is that the showing of weights in Explicit mode is 3 times larger, returning first 'n' weights for the positions, then 'n' more weights for the bottom contours, then'n' more for the top contours.
        /// In both cases the number of weights returned will be based on the number of positions.
        /// </param>
        /// <returns>
        /// True if weights has been set by the application.
        /// </returns>
        public bool ShowWeights(out float[] out_weights, out Line.SizeUnits[] out_units)
        {
            bool retval;
            IntPtr ptr_out_weights;
            IntPtr ptr_out_units;
            // Weights and units arrive as two separate native arrays, each of which must be
            // wrapped and freed.
            retval = HPS_pinvoke.HPS_ContourLineControl_ShowWeights(cptr, out ptr_out_weights, out ptr_out_units);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            // The weights are copied and freed first.
            FloatArray out_weights_vector = new FloatArray(ptr_out_weights, true);
            out_weights_vector.ShowArray(out out_weights);
            out_weights_vector.Dispose();
            // The units are then copied and freed through their own wrapper, so neither native
            // buffer outlives this call.
            LineSizeUnitsArray out_units_vector = new LineSizeUnitsArray(ptr_out_units, true);
            out_units_vector.ShowArray(out out_units);
            out_units_vector.Dispose();
            return retval;
        }
        /// <summary>
        /// Shows if the surface's light is used to affect appearance.
        /// </summary>
        /// <param name="out_state">
        /// If light is affecting the appearance.
        /// </param>
        /// <returns>
        /// True if lighting has been set by the application.
        /// </returns>
        public bool ShowLighting(out bool out_state)
        {
            // Read straight into out_state; the return value says whether lighting was set on this
            // control.
            bool retval = HPS_pinvoke.HPS_ContourLineControl_ShowLighting(cptr, out out_state);
            if(HPS_pinvoke.HPSPendingException.Pending)
                throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }
    }
}
