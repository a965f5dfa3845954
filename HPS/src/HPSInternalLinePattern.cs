/*
 * Wraps native line-pattern objects in managed classes: a definition that stores and returns a
 * pattern kit, an element holding a size with its units, a pattern kit holding parallels and a
 * join, and an options kit holding caps and a join. Every wrapper keeps a native handle in cptr
 * and a flag cMemOwn saying whether it must free that handle. Public constructors first bind to a
 * zero handle, then create the native object and rebind to it as owned. Each method forwards to an
 * HPS_pinvoke entry point and then checks HPSPendingException, so a native error surfaces as a
 * managed throw right after that call. Dispose, or the finalizer, releases owned native memory
 * once.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    /// <summary>
    /// A Definition whose content is a LinePatternKit. Set hands a kit to the native definition,
    /// and Show reads it back into a newly created kit.
    /// </summary>
    public class LinePatternDefinition : Definition {
        /// <summary>
        /// Wraps an existing handle without creating anything, and cMemoryOwn decides whether
        /// Dispose frees it. Public constructors enter here with IntPtr.Zero and false, so the
        /// wrapper owns nothing until rebind attaches a newly created handle.
        /// </summary>
        internal LinePatternDefinition(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        /// <summary>
        /// Frees the native definition. Dispose calls it only while cMemOwn is true, and clears
        /// that flag first.
        /// </summary>
        protected internal override void deleteCptr() {
            HPS_pinvoke.HPS_LinePatternDefinition_delete(cptr);
        }

        /// <summary>
        /// Runs Dispose so that an owned native object is freed even when the caller never disposed
        /// the wrapper.
        /// </summary>
        ~LinePatternDefinition() {
            Dispose();
        }

        public override void Dispose() {
            // Serializes Dispose calls on the same wrapper, so two callers cannot both see a live
            // handle and delete it twice.
            lock(this) {
                if(cptr.Handle != IntPtr.Zero) {
                    // cMemOwn is cleared before deleteCptr, so if deletion throws or Dispose is
                    // reentered, the native object is not freed a second time.
                    if(cMemOwn) {
                        cMemOwn = false;
                        deleteCptr();
                    }
                    // A zero handle marks the wrapper as disposed, and a later Dispose skips the
                    // block above. A borrowed handle (cMemOwn false) is dropped here without being
                    // freed.
                    cptr = new HandleRef(null, IntPtr.Zero);
                }
                // After an explicit Dispose, this keeps the finalizer from running Dispose again.
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public LinePatternDefinition()
            : this(IntPtr.Zero, false) {
            IntPtr retval = HPS_pinvoke.HPS_LinePatternDefinition_LinePatternDefinition_0();
            // rebind attaches the new native handle with ownership true, so this wrapper frees it
            // on Dispose. The pending-exception check runs only after the handle is already
            // attached.
            rebind(retval, true);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
        }

        public LinePatternDefinition(Definition in_that)
            : this(IntPtr.Zero, false) {
            // A null source returns early, leaving the wrapper on the zero handle from the chained
            // constructor with no native object created.
            if (in_that == (Definition)null)return;
            // Builds from a general Definition handle through the _1 entry point; the typed
            // overload below uses _2.
            IntPtr retval = HPS_pinvoke.HPS_LinePatternDefinition_LinePatternDefinition_1(Object.getCPtr(in_that));
            rebind(retval, true);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
        }

        public LinePatternDefinition(LinePatternDefinition in_that)
            : this(IntPtr.Zero, false) {
            if (in_that == (Definition)null)return;
            IntPtr retval = HPS_pinvoke.HPS_LinePatternDefinition_LinePatternDefinition_2(Object.getCPtr(in_that));
            rebind(retval, true);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
        }

        /// <summary>
        /// Asks native code for the type it records for this handle. The Show methods compare this
        /// against Type() to decide whether to recast.
        /// </summary>
        public override Type ObjectType() {
            Type retval = HPS_pinvoke.HPS_LinePatternDefinition_ObjectType(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return retval;
        }

        public void Set(LinePatternKit in_kit) {
            HPS_pinvoke.HPS_LinePatternDefinition_Set(cptr, Object.getCPtr(in_kit));
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
        }

        public void Show(out LinePatternKit out_kit) {
            // The kit is created before the native call, so native code has a live kit handle to
            // fill.
            out_kit = new LinePatternKit();
            HPS_pinvoke.HPS_LinePatternDefinition_Show(cptr, Object.getCPtr(out_kit));
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            // When Type() and ObjectType() disagree, castObject is applied and its result, cast
            // back to LinePatternKit, replaces out_kit. When they agree, the freshly filled kit is
            // returned as is.
            if(out_kit.Type() != out_kit.ObjectType()) out_kit = (LinePatternKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
        }

    }

    /// <summary>
    /// Holds one size with its units in a native element. Equality compares through native code,
    /// while hashing uses ObjectType().
    /// </summary>
    public class LinePatternElement : Object {
        internal LinePatternElement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        protected internal override void deleteCptr() {
            HPS_pinvoke.HPS_LinePatternElement_delete(cptr);
        }

        ~LinePatternElement() {
            Dispose();
        }

        /// <summary>
        /// Same release steps as LinePatternDefinition.Dispose: clear ownership, delete, zero the
        /// handle, suppress finalization.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(cptr.Handle != IntPtr.Zero) {
                    if(cMemOwn) {
                        cMemOwn = false;
                        deleteCptr();
                    }
                    cptr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public LinePatternElement()
            : this(IntPtr.Zero, false) {
            IntPtr retval = HPS_pinvoke.HPS_LinePatternElement_LinePatternElement_0();
            rebind(retval, true);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
        }

        public LinePatternElement(LinePatternElement in_that)
            : this(IntPtr.Zero, false) {
            // A null source leaves this element unbound to any native object.
            if (in_that == (LinePatternElement)null)return;
            IntPtr retval = HPS_pinvoke.HPS_LinePatternElement_LinePatternElement_1(Object.getCPtr(in_that));
            rebind(retval, true);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
        }

        public override Type ObjectType() {
            Type retval = HPS_pinvoke.HPS_LinePatternElement_ObjectType(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return retval;
        }

        /// <summary>
        /// Passes in_that's handle to native Set on this element; this wrapper's own cptr does not
        /// change.
        /// </summary>
        public void Set(LinePatternElement in_that) {
            HPS_pinvoke.HPS_LinePatternElement_Set(cptr, Object.getCPtr(in_that));
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
        }

        /// <summary>
        /// Rejects null and non-element objects, then the typed Equals overload below asks native
        /// code to compare.
        /// </summary>
        public override bool Equals(object obj) {
            if(obj == null) return false;
            LinePatternElement temp = obj as LinePatternElement;
            if((object)temp == null) return false;

            return Equals(temp);
        }

        public static bool operator ==(LinePatternElement a, LinePatternElement b) {
            // Casting to object forces reference comparison, so these checks do not recurse into
            // this operator. The same instance or two nulls give true; exactly one null gives
            // false.
            if ((object)a == (object)b) return true;
            if ((object)a == null || (object)b == null) return false;
            return a.Equals(b);
        }

        public static bool operator !=(LinePatternElement a, LinePatternElement b) {
            return !(a == b);
        }

        public override int GetHashCode() {
            // The hash is derived only from ObjectType(), then mixed with xor-shifts, an
            // add-shift and a multiply. In C#'s default unchecked context the multiply wraps on
            // overflow instead of throwing.
            int v = ObjectType().GetHashCode();
            // >> on int is an arithmetic shift, so a negative v shifts sign bits in from the left.
            v = v ^ 61 ^ (v >> 16);
            // Adding v << 3 multiplies v by 9 in wrapping arithmetic; for example, v = 2 becomes
            // 18.
            v += (v << 3);
            v ^= (v >> 4);
            v *= 0x27d4eb2d;
            v ^= (v >> 15);
            return v;
        }


        /// <summary>
        /// Native comparison used by Equals(object) and by the == and != operators.
        /// </summary>
        public bool Equals(LinePatternElement in_that) {
            bool retval = HPS_pinvoke.HPS_LinePatternElement_Equals(cptr, Object.getCPtr(in_that));
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return retval;
        }

        /// <summary>
        /// Sends the size and its units in one native call, so the float is read in whatever unit
        /// in_units names.
        /// </summary>
        public void SetSize(float in_size, LinePattern.SizeUnits in_units) {
            HPS_pinvoke.HPS_LinePatternElement_SetSize(cptr, in_size, in_units);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
        }

        public bool ShowSize(out float out_size, out LinePattern.SizeUnits out_units) {
            // Both out values are filled by native code, and the bool result is passed back
            // unchanged.
            bool retval = HPS_pinvoke.HPS_LinePatternElement_ShowSize(cptr, out out_size, out out_units);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return retval;
        }

    }

    /// <summary>
    /// A native pattern description holding parallels and a join. Its setters return this so that
    /// calls chain, as in kit.SetParallel(p).SetJoin(j).
    /// </summary>
    public class LinePatternKit : Kit {
        internal LinePatternKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        protected internal override void deleteCptr() {
            HPS_pinvoke.HPS_LinePatternKit_delete(cptr);
        }

        ~LinePatternKit() {
            Dispose();
        }

        /// <summary>
        /// Same release steps as the other wrappers' Dispose.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(cptr.Handle != IntPtr.Zero) {
                    if(cMemOwn) {
                        cMemOwn = false;
                        deleteCptr();
                    }
                    cptr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public LinePatternKit()
            : this(IntPtr.Zero, false) {
            IntPtr retval = HPS_pinvoke.HPS_LinePatternKit_LinePatternKit_0();
            rebind(retval, true);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
        }

        public LinePatternKit(LinePatternKit in_kit)
            : this(IntPtr.Zero, false) {
            if (in_kit == (LinePatternKit)null)return;
            IntPtr retval = HPS_pinvoke.HPS_LinePatternKit_LinePatternKit_1(Object.getCPtr(in_kit));
            rebind(retval, true);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
        }

        public override Type ObjectType() {
            Type retval = HPS_pinvoke.HPS_LinePatternKit_ObjectType(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return retval;
        }

        public static LinePatternKit GetDefault(LinePattern.Default in_default_line_pattern) {
            // Wraps the returned handle through the internal constructor with ownership true,
            // before the pending-exception check. Even when the call throws, a returned handle is
            // already owned by a wrapper whose finalizer frees it.
            LinePatternKit retval = new LinePatternKit(HPS_pinvoke.HPS_LinePatternKit_GetDefault(in_default_line_pattern), true);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return retval;
        }

        /// <summary>
        /// Passes in_kit's handle to native Set on this kit; the wrapper keeps its own handle.
        /// </summary>
        public void Set(LinePatternKit in_kit) {
            HPS_pinvoke.HPS_LinePatternKit_Set(cptr, Object.getCPtr(in_kit));
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
        }

        public void Show(out LinePatternKit out_kit) {
            // Uses the same fill-then-recast steps as LinePatternDefinition.Show, but reads from
            // this kit.
            out_kit = new LinePatternKit();
            HPS_pinvoke.HPS_LinePatternKit_Show(cptr, Object.getCPtr(out_kit));
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            if(out_kit.Type() != out_kit.ObjectType()) out_kit = (LinePatternKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
        }

        public override bool Empty() {
            // The answer comes from native code for this kit's handle; this overrides Kit.Empty.
            bool retval = HPS_pinvoke.HPS_LinePatternKit_Empty(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return retval;
        }

        /// <summary>
        /// Null and non-LinePatternKit objects are unequal; otherwise the typed Equals asks native
        /// code to compare.
        /// </summary>
        public override bool Equals(object obj) {
            if(obj == null) return false;
            LinePatternKit temp = obj as LinePatternKit;
            if((object)temp == null) return false;

            return Equals(temp);
        }

        public static bool operator ==(LinePatternKit a, LinePatternKit b) {
            if ((object)a == (object)b) return true;
            if ((object)a == null || (object)b == null) return false;
            return a.Equals(b);
        }

        public static bool operator !=(LinePatternKit a, LinePatternKit b) {
            return !(a == b);
        }

        public override int GetHashCode() {
            // Applies the same mixing as LinePatternElement.GetHashCode to the hash of
            // ObjectType(), while Equals compares through native code.
            int v = ObjectType().GetHashCode();
            v = v ^ 61 ^ (v >> 16);
            v += (v << 3);
            v ^= (v >> 4);
            v *= 0x27d4eb2d;
            v ^= (v >> 15);
            return v;
        }


        public bool Equals(LinePatternKit in_kit) {
            bool retval = HPS_pinvoke.HPS_LinePatternKit_Equals(cptr, Object.getCPtr(in_kit));
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return retval;
        }

        public LinePatternKit SetParallels(LinePatternParallelKit[] in_parallels) {
            IntPtr[] in_parallels__intptr;
            // ToCptrArray turns the managed kits into an array of native handles, which is passed
            // with in_parallels.Length as the count.
            LinePatternParallelKitArray.ToCptrArray(in_parallels, out in_parallels__intptr);
            HPS_pinvoke.HPS_LinePatternKit_SetParallels(cptr, in_parallels__intptr, in_parallels.Length);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return this;
        }

        public LinePatternKit SetParallel(LinePatternParallelKit in_parallel) {
            // Single-kit form of SetParallels, passing one parallel kit's handle.
            HPS_pinvoke.HPS_LinePatternKit_SetParallel(cptr, Object.getCPtr(in_parallel));
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return this;
        }

        public LinePatternKit SetJoin(LinePattern.Join in_type) {
            // Stores the join in the native kit and returns this for chaining.
            HPS_pinvoke.HPS_LinePatternKit_SetJoin(cptr, in_type);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return this;
        }

        public LinePatternKit UnsetParallels() {
            // The Unset methods take no argument and clear state natively; UnsetEverything clears
            // the whole kit in one call.
            HPS_pinvoke.HPS_LinePatternKit_UnsetParallels(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return this;
        }

        public LinePatternKit UnsetJoin() {
            HPS_pinvoke.HPS_LinePatternKit_UnsetJoin(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return this;
        }

        public LinePatternKit UnsetEverything() {
            HPS_pinvoke.HPS_LinePatternKit_UnsetEverything(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return this;
        }

        public bool ShowParallels(out LinePatternParallelKit[] out_parallels) {
            // out_parallels starts as an empty array, so if the pending-error check below throws,
            // the caller's variable already holds that empty array.
            out_parallels = new LinePatternParallelKit[0];
            bool __retval;
            IntPtr out_parallels__intptr;
            __retval = HPS_pinvoke.HPS_LinePatternKit_ShowParallels(cptr, out out_parallels__intptr);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            // The returned pointer is wrapped as an owned LinePatternParallelKitArray. ShowArray
            // yields managed kit wrappers, and Dispose then frees the native array container.
            LinePatternParallelKitArray out_parallels__out = new LinePatternParallelKitArray(out_parallels__intptr, true);
            out_parallels__out.ShowArray(out out_parallels);
            out_parallels__out.Dispose();
            // Every element goes through castObject, whereas Show recasts only when Type() and
            // ObjectType() differ. A zero-length result makes this loop do nothing.
            for (int _loop_idx0_ = 0; _loop_idx0_ < out_parallels.Length; _loop_idx0_++) out_parallels[_loop_idx0_] = (LinePatternParallelKit)HPS.hps.HPSInternalTypeCast.castObject(out_parallels[_loop_idx0_]);
            return __retval;
        }

        public bool ShowJoin(out LinePattern.Join out_type) {
            // The join comes back through an out parameter, and the bool is the native result
            // passed back unchanged.
            bool retval = HPS_pinvoke.HPS_LinePatternKit_ShowJoin(cptr, out out_type);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return retval;
        }

    }

    /// <summary>
    /// Options for start, end and inner caps plus a join. Start cap, end cap and join each accept
    /// either a glyph name string or an enum value; the inner cap accepts only an enum.
    /// </summary>
    public class LinePatternOptionsKit : Kit {
        internal LinePatternOptionsKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        protected internal override void deleteCptr() {
            HPS_pinvoke.HPS_LinePatternOptionsKit_delete(cptr);
        }

        ~LinePatternOptionsKit() {
            Dispose();
        }

        /// <summary>
        /// Same release steps as the other wrappers' Dispose.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(cptr.Handle != IntPtr.Zero) {
                    if(cMemOwn) {
                        cMemOwn = false;
                        deleteCptr();
                    }
                    cptr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public LinePatternOptionsKit()
            : this(IntPtr.Zero, false) {
            IntPtr retval = HPS_pinvoke.HPS_LinePatternOptionsKit_LinePatternOptionsKit_0();
            rebind(retval, true);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
        }

        public LinePatternOptionsKit(LinePatternOptionsKit in_kit)
            : this(IntPtr.Zero, false) {
            if (in_kit == (LinePatternOptionsKit)null)return;
            // Copy construction goes through the _1 native entry point and rebinds to the new
            // handle as owned.
            IntPtr retval = HPS_pinvoke.HPS_LinePatternOptionsKit_LinePatternOptionsKit_1(Object.getCPtr(in_kit));
            rebind(retval, true);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
        }

        public override Type ObjectType() {
            Type retval = HPS_pinvoke.HPS_LinePatternOptionsKit_ObjectType(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return retval;
        }

        public void Set(LinePatternOptionsKit in_kit) {
            HPS_pinvoke.HPS_LinePatternOptionsKit_Set(cptr, Object.getCPtr(in_kit));
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
        }

        public void Show(out LinePatternOptionsKit out_kit) {
            out_kit = new LinePatternOptionsKit();
            HPS_pinvoke.HPS_LinePatternOptionsKit_Show(cptr, Object.getCPtr(out_kit));
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            // Recasts the filled kit only when Type() and ObjectType() disagree, like the other
            // Show methods.
            if(out_kit.Type() != out_kit.ObjectType()) out_kit = (LinePatternOptionsKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
        }

        public override bool Empty() {
            bool retval = HPS_pinvoke.HPS_LinePatternOptionsKit_Empty(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return retval;
        }

        public override bool Equals(object obj) {
            if(obj == null) return false;
            LinePatternOptionsKit temp = obj as LinePatternOptionsKit;
            if((object)temp == null) return false;

            return Equals(temp);
        }

        public static bool operator ==(LinePatternOptionsKit a, LinePatternOptionsKit b) {
            if ((object)a == (object)b) return true;
            if ((object)a == null || (object)b == null) return false;
            return a.Equals(b);
        }

        public static bool operator !=(LinePatternOptionsKit a, LinePatternOptionsKit b) {
            return !(a == b);
        }

        public override int GetHashCode() {
            int v = ObjectType().GetHashCode();
            v = v ^ 61 ^ (v >> 16);
            v += (v << 3);
            v ^= (v >> 4);
            v *= 0x27d4eb2d;
            v ^= (v >> 15);
            return v;
        }


        public bool Equals(LinePatternOptionsKit in_kit) {
            // Native comparison behind Equals(object) and the == and != operators for options
            // kits.
            bool retval = HPS_pinvoke.HPS_LinePatternOptionsKit_Equals(cptr, Object.getCPtr(in_kit));
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return retval;
        }

        public LinePatternOptionsKit SetStartCap(string in_glyph) {
            // The string overload maps to native _0 and the Cap overload below maps to _1; both
            // return this for chaining.
            HPS_pinvoke.HPS_LinePatternOptionsKit_SetStartCap_0(cptr, in_glyph);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return this;
        }

        public LinePatternOptionsKit SetStartCap(LinePattern.Cap in_type) {
            HPS_pinvoke.HPS_LinePatternOptionsKit_SetStartCap_1(cptr, in_type);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return this;
        }

        public LinePatternOptionsKit SetEndCap(string in_glyph) {
            // The end cap follows the same split as the start cap: glyph to _0, enum to _1.
            HPS_pinvoke.HPS_LinePatternOptionsKit_SetEndCap_0(cptr, in_glyph);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return this;
        }

        public LinePatternOptionsKit SetEndCap(LinePattern.Cap in_type) {
            HPS_pinvoke.HPS_LinePatternOptionsKit_SetEndCap_1(cptr, in_type);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return this;
        }

        public LinePatternOptionsKit SetInnerCap(LinePattern.Cap in_type) {
            // The inner cap has only an enum form and a single native entry point.
            HPS_pinvoke.HPS_LinePatternOptionsKit_SetInnerCap(cptr, in_type);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return this;
        }

        public LinePatternOptionsKit SetJoin(string in_glyph) {
            // Sets the join from a glyph name; a LinePattern.Join value goes through the _1
            // overload instead.
            HPS_pinvoke.HPS_LinePatternOptionsKit_SetJoin_0(cptr, in_glyph);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return this;
        }

        public LinePatternOptionsKit SetJoin(LinePattern.Join in_type) {
            HPS_pinvoke.HPS_LinePatternOptionsKit_SetJoin_1(cptr, in_type);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return this;
        }

        public LinePatternOptionsKit UnsetStartCap() {
            // Each Unset method clears one setting natively and returns this; UnsetEverything
            // below clears all of them in one call.
            HPS_pinvoke.HPS_LinePatternOptionsKit_UnsetStartCap(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return this;
        }

        public LinePatternOptionsKit UnsetEndCap() {
            HPS_pinvoke.HPS_LinePatternOptionsKit_UnsetEndCap(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return this;
        }

        public LinePatternOptionsKit UnsetInnerCap() {
            HPS_pinvoke.HPS_LinePatternOptionsKit_UnsetInnerCap(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return this;
        }

        public LinePatternOptionsKit UnsetJoin() {
            HPS_pinvoke.HPS_LinePatternOptionsKit_UnsetJoin(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return this;
        }

        public LinePatternOptionsKit UnsetEverything() {
            HPS_pinvoke.HPS_LinePatternOptionsKit_UnsetEverything(cptr);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return this;
        }

        public bool ShowStartCap(out LinePattern.Modifier out_modifier, out string out_glyph, out LinePattern.Cap out_type) {
            bool __retval;
            IntPtr out_glyph__intptr;
            // One native call fills the modifier, the glyph and the cap type together. The glyph
            // arrives as a native string pointer, not as a managed string.
            __retval = HPS_pinvoke.HPS_LinePatternOptionsKit_ShowStartCap(cptr, out out_modifier, out out_glyph__intptr, out out_type);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            // The glyph pointer is wrapped as owned in InternalString, converted with ToString,
            // then disposed so the native string is released. This happens only after the
            // pending-exception check has passed.
            InternalString out_glyph__is = new InternalString(out_glyph__intptr, true);
            out_glyph = out_glyph__is.ToString();
            out_glyph__is.Dispose();
            return __retval;
        }

        public bool ShowEndCap(out LinePattern.Modifier out_modifier, out string out_glyph, out LinePattern.Cap out_type) {
            bool __retval;
            IntPtr out_glyph__intptr;
            // Gives the same three outputs and uses the same string handling as ShowStartCap, but
            // for the end cap.
            __retval = HPS_pinvoke.HPS_LinePatternOptionsKit_ShowEndCap(cptr, out out_modifier, out out_glyph__intptr, out out_type);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            InternalString out_glyph__is = new InternalString(out_glyph__intptr, true);
            out_glyph = out_glyph__is.ToString();
            out_glyph__is.Dispose();
            return __retval;
        }

        public bool ShowInnerCap(out LinePattern.Cap out_type) {
            // The inner cap has no glyph form, so only the Cap value and the native bool come
            // back.
            bool retval = HPS_pinvoke.HPS_LinePatternOptionsKit_ShowInnerCap(cptr, out out_type);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return retval;
        }

        public bool ShowJoin(out LinePattern.Modifier out_modifier, out string out_glyph, out LinePattern.Join out_type) {
            bool __retval;
            IntPtr out_glyph__intptr;
            // Returns the modifier, the glyph and a Join value like the cap Show methods, and
            // releases the glyph string through InternalString in the same way.
            __retval = HPS_pinvoke.HPS_LinePatternOptionsKit_ShowJoin(cptr, out out_modifier, out out_glyph__intptr, out out_type);
            if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            InternalString out_glyph__is = new InternalString(out_glyph__intptr, true);
            out_glyph = out_glyph__is.ToString();
            out_glyph__is.Dispose();
            return __retval;
        }

    }

}
