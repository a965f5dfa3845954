/*
 * Wraps a native selection-options object so C# code can build, copy, compare and query the
 * settings used to pick geometry. Each wrapper keeps a handle to native memory and a flag saying
 * whether it owns that memory. Disposal and the finalizer free the memory only through that flag.
 * Every member forwards to one native entry point and then checks the pending-exception slot, so
 * native errors surface as C# exceptions right after the call that caused them. Setters and
 * unsetters return the same kit so calls can be chained, and Show methods fill fresh wrappers that
 * are re-cast to their runtime type when needed.
 */
namespace HPS {
    public class SelectionOptionsKit : Kit {
        /// <summary>
        /// Adopts an existing native pointer as it is; cMemoryOwn decides whether Dispose will
        /// later delete it, so pass true only for pointers no other wrapper will free.
        /// </summary>
        internal SelectionOptionsKit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        /// <summary>
        /// Called only from Dispose, and only while this wrapper still owns the handle.
        /// </summary>
        protected internal override void deleteCptr() {
            HPS_pinvoke.HPS_SelectionOptionsKit_delete(cptr);
        }

        /// <summary>
        /// The finalizer goes through the same Dispose path, so an undisposed kit still has its
        /// native memory freed when collected.
        /// </summary>
        ~SelectionOptionsKit() {
              Dispose();
        }

        public override void Dispose() {
            // The lock keeps a finalizer and an explicit Dispose from running the ownership check
            // and delete together on the same instance.
            lock(this) {
                if(cptr.Handle != global::System.IntPtr.Zero) {
                    // The flag is cleared before deleteCptr runs, so a second Dispose, even one
                    // re-entered during the delete, finds nothing to free and never deletes twice.
                    if (cMemOwn) {
                        cMemOwn = false;
                        deleteCptr();
                    }

                    // Zeroing the handle makes later Dispose calls skip this block, and later
                    // native calls get a null handle rather than freed memory.
                    cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }

                // Suppressing finalization after an explicit Dispose keeps the finalizer from
                // running Dispose again; the base class then releases whatever it holds.
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Starts with a zero, unowned handle so the base constructor allocates nothing, then binds
        /// a new native kit with ownership, so this wrapper frees it.
        /// </summary>
        public SelectionOptionsKit() : this(global::System.IntPtr.Zero, false) {
            global::System.IntPtr returnValue = HPS_pinvoke.HPS_SelectionOptionsKit_SelectionOptionsKit_0();
            rebind(returnValue, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }

        /// <summary>
        /// Copy constructor. A null source returns early and leaves the wrapper with a zero,
        /// unowned handle instead of throwing. Otherwise the native side makes a copy that this
        /// wrapper owns, and the source keeps its own memory.
        /// </summary>
        public SelectionOptionsKit(SelectionOptionsKit in_kit) : this(global::System.IntPtr.Zero, false) {
            if(in_kit == null)return;
            global::System.IntPtr returnValue = HPS_pinvoke.HPS_SelectionOptionsKit_SelectionOptionsKit_1(getCPtr(in_kit, false));
            rebind(returnValue, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }

        /// <summary>
        /// Reports the type of the native object behind the handle. Show methods compare it with
        /// Type() to decide whether a wrapper must be re-cast.
        /// </summary>
        public override HPS.Type ObjectType() {
            HPS.Type returnValue = HPS_pinvoke.HPS_SelectionOptionsKit_ObjectType(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }

        /// <summary>
        /// The native default kit comes back as a pointer, and the new wrapper takes ownership of
        /// it, so disposing the result frees that memory.
        /// </summary>
        public static SelectionOptionsKit GetDefault() {
            SelectionOptionsKit returnValue = new SelectionOptionsKit(HPS_pinvoke.HPS_SelectionOptionsKit_GetDefault(), true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }

        /// <summary>
        /// Copies the settings of in_kit into this kit's native object. in_kit is read only through
        /// its handle and keeps ownership of its memory.
        /// </summary>
        public void Set(SelectionOptionsKit in_kit) {
            HPS_pinvoke.HPS_SelectionOptionsKit_Set(cptr, getCPtr(in_kit, false));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }

        /// <summary>
        /// Always allocates a fresh, owned kit for the caller and lets the native side fill it. If
        /// the native type differs from the wrapper's static type, the object is replaced by a cast
        /// wrapper. The caller owns whatever comes back and should dispose it.
        /// </summary>
        public void Show(out SelectionOptionsKit out_kit) {
            out_kit = new SelectionOptionsKit();
            HPS_pinvoke.HPS_SelectionOptionsKit_Show(cptr, getCPtr(out_kit, false));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            if (out_kit.Type() != out_kit.ObjectType())
                out_kit = (SelectionOptionsKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
        }

        /// <summary>
        /// The answer comes straight from the native object; the wrapper keeps no settings of its
        /// own to check.
        /// </summary>
        public override bool Empty() {
            bool returnValue = HPS_pinvoke.HPS_SelectionOptionsKit_Empty(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }

        /// <summary>
        /// Null and objects that are not SelectionOptionsKit compare unequal. Any other kit goes to
        /// the typed Equals, which compares native contents.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null)
                return false;
            SelectionOptionsKit cast = obj as SelectionOptionsKit;
            if (cast == null)
                return false;
            else
                return Equals(cast);
        }

        /// <summary>
        /// The same reference, including two nulls, is equal. Exactly one null is unequal. Only
        /// when both sides are non-null does the native content comparison run.
        /// </summary>
        public static bool operator ==(SelectionOptionsKit a, SelectionOptionsKit b) {
            if (System.Object.ReferenceEquals(a, b))
                return true;
            if (((object)a == null) || ((object)b == null))
                return false;
            return a.Equals(b);
        } 

        public static bool operator !=(SelectionOptionsKit a, SelectionOptionsKit b) {
            return !(a == b);
        }

        /// <summary>
        /// The hash depends only on ObjectType(), mixed by shifts, xors and a multiply. Arithmetic
        /// wraps in the default unchecked context, and &gt;&gt; on int copies the sign bit.
        /// Example: a hash of 0 becomes 0^61=61, then 61+488=549, then 549^34=519 before the
        /// multiply.
        /// </summary>
        public override int GetHashCode() {
            int hashCode = ObjectType().GetHashCode();
            hashCode = (int)((((uint)hashCode) ^ 61) ^ (hashCode >> 16));
            hashCode += hashCode << 3;
            hashCode ^= hashCode >> 4;
            hashCode *= 0x27d4eb2d;
            hashCode ^= hashCode >> 15;
            return hashCode;
        }

        /// <summary>
        /// Native equality of the two kits' settings. in_kit is passed without transferring
        /// ownership.
        /// </summary>
        public bool Equals(SelectionOptionsKit in_kit) {
            bool returnValue = HPS_pinvoke.HPS_SelectionOptionsKit_Equals(cptr, getCPtr(in_kit, false));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }

        /// <summary>
        /// Each setter writes one setting into the native kit and returns this, so calls chain,
        /// e.g. new SelectionOptionsKit().SetProximity(p).SetLevel(l). If the native side raises an
        /// error, the throw comes before the return.
        /// </summary>
        public SelectionOptionsKit SetProximity(float in_proximity) {
            HPS_pinvoke.HPS_SelectionOptionsKit_SetProximity(cptr, in_proximity);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        public SelectionOptionsKit SetLevel(Selection.Level in_level) {
            HPS_pinvoke.HPS_SelectionOptionsKit_SetLevel(cptr, in_level);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /// <summary>
        /// The limit is an unsigned 64-bit count passed unchanged; any check on its range happens
        /// natively.
        /// </summary>
        public SelectionOptionsKit SetInternalLimit(ulong in_limit) {
            HPS_pinvoke.HPS_SelectionOptionsKit_SetInternalLimit(cptr, in_limit);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        public SelectionOptionsKit SetRelatedLimit(ulong in_limit) {
            HPS_pinvoke.HPS_SelectionOptionsKit_SetRelatedLimit(cptr, in_limit);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /// <summary>
        /// The bool and Selection.Sorting overloads call separate native entry points, so the bool
        /// form is not converted to the enum on the managed side.
        /// </summary>
        public SelectionOptionsKit SetSorting(bool in_sorting) {
            HPS_pinvoke.HPS_SelectionOptionsKit_SetSorting_0(cptr, in_sorting);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        public SelectionOptionsKit SetSorting(Selection.Sorting in_sorting) {
            HPS_pinvoke.HPS_SelectionOptionsKit_SetSorting_1(cptr, in_sorting);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        public SelectionOptionsKit SetAlgorithm(Selection.Algorithm in_algorithm) {
            HPS_pinvoke.HPS_SelectionOptionsKit_SetAlgorithm(cptr, in_algorithm);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        public SelectionOptionsKit SetGranularity(Selection.Granularity in_granularity) {
            HPS_pinvoke.HPS_SelectionOptionsKit_SetGranularity(cptr, in_granularity);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /// <summary>
        /// Scope from a segment key plus an explicit scope-only flag. The overload without the flag
        /// uses a separate native entry and lets the native side choose that flag.
        /// </summary>
        public SelectionOptionsKit SetScope(SegmentKey in_start_segment, bool in_scope_only) {
            HPS_pinvoke.HPS_SelectionOptionsKit_SetScope_0_0(cptr, getCPtr(in_start_segment, false), in_scope_only);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        public SelectionOptionsKit SetScope(SegmentKey in_start_segment) {
            HPS_pinvoke.HPS_SelectionOptionsKit_SetScope_0_1(cptr, getCPtr(in_start_segment, false));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /// <summary>
        /// Same as the segment overloads but starting from a key path. Both forms feed the one
        /// scope setting that ShowScope reads back as a KeyPath.
        /// </summary>
        public SelectionOptionsKit SetScope(KeyPath in_start_path, bool in_scope_only) {
            HPS_pinvoke.HPS_SelectionOptionsKit_SetScope_1_0(cptr, getCPtr(in_start_path, false), in_scope_only);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        public SelectionOptionsKit SetScope(KeyPath in_start_path) {
            HPS_pinvoke.HPS_SelectionOptionsKit_SetScope_1_1(cptr, getCPtr(in_start_path, false));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// The tree context is passed by handle only; this kit takes no ownership of the caller's
        /// wrapper.
        /// </summary>
        public SelectionOptionsKit SetTreeContext(TreeContext in_tree_context) {
            HPS_pinvoke.HPS_SelectionOptionsKit_SetTreeContext(cptr, getCPtr(in_tree_context, false));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /// <summary>
        /// Each culling setter stores one "respected" flag. Unlike the bool setters, face culling
        /// takes a Culling.Face value.
        /// </summary>
        public SelectionOptionsKit SetExtentCullingRespected(bool in_state) {
            HPS_pinvoke.HPS_SelectionOptionsKit_SetExtentCullingRespected(cptr, in_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        public SelectionOptionsKit SetDeferralExtentCullingRespected(bool in_state) {
            HPS_pinvoke.HPS_SelectionOptionsKit_SetDeferralExtentCullingRespected(cptr, in_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        public SelectionOptionsKit SetFrustumCullingRespected(bool in_state) {
            HPS_pinvoke.HPS_SelectionOptionsKit_SetFrustumCullingRespected(cptr, in_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        public SelectionOptionsKit SetVectorCullingRespected(bool in_state) {
            HPS_pinvoke.HPS_SelectionOptionsKit_SetVectorCullingRespected(cptr, in_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        public SelectionOptionsKit SetVolumeCullingRespected(bool in_state) {
            HPS_pinvoke.HPS_SelectionOptionsKit_SetVolumeCullingRespected(cptr, in_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        public SelectionOptionsKit SetDistanceCullingRespected(bool in_state) {
            HPS_pinvoke.HPS_SelectionOptionsKit_SetDistanceCullingRespected(cptr, in_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        public SelectionOptionsKit SetFaceCullingRespected(Culling.Face in_state) {
            HPS_pinvoke.HPS_SelectionOptionsKit_SetFaceCullingRespected(cptr, in_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// The selectability kit is passed by handle, and the native side reads its settings during
        /// the call. The caller still owns and disposes the argument.
        /// </summary>
        public SelectionOptionsKit SetSelectability(SelectabilityKit in_selectability) {
            HPS_pinvoke.HPS_SelectionOptionsKit_SetSelectability(cptr, getCPtr(in_selectability, false));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Single-condition form; the plural form replaces the condition set with an array.
        /// </summary>
        public SelectionOptionsKit SetCondition(string in_condition) {
            HPS_pinvoke.HPS_SelectionOptionsKit_SetCondition(cptr, in_condition);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// The array and its Length go to native code together. A null array throws
        /// NullReferenceException on Length before any native call is made.
        /// </summary>
        public SelectionOptionsKit SetConditions(string[] in_conditions) {
            HPS_pinvoke.HPS_SelectionOptionsKit_SetConditions(cptr, in_conditions, in_conditions.Length);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Each Unset method removes one setting from the native kit and returns this for chaining,
        /// mirroring the matching Set method.
        /// </summary>
        public SelectionOptionsKit UnsetSelectability() {
            HPS_pinvoke.HPS_SelectionOptionsKit_UnsetSelectability(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        public SelectionOptionsKit UnsetProximity() {
            HPS_pinvoke.HPS_SelectionOptionsKit_UnsetProximity(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        public SelectionOptionsKit UnsetLevel() {
            HPS_pinvoke.HPS_SelectionOptionsKit_UnsetLevel(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        public SelectionOptionsKit UnsetInternalLimit() {
            HPS_pinvoke.HPS_SelectionOptionsKit_UnsetInternalLimit(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        public SelectionOptionsKit UnsetRelatedLimit() {
            HPS_pinvoke.HPS_SelectionOptionsKit_UnsetRelatedLimit(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        public SelectionOptionsKit UnsetSorting() {
            HPS_pinvoke.HPS_SelectionOptionsKit_UnsetSorting(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        public SelectionOptionsKit UnsetAlgorithm() {
            HPS_pinvoke.HPS_SelectionOptionsKit_UnsetAlgorithm(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        public SelectionOptionsKit UnsetGranularity() {
            HPS_pinvoke.HPS_SelectionOptionsKit_UnsetGranularity(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        public SelectionOptionsKit UnsetScope() {
            HPS_pinvoke.HPS_SelectionOptionsKit_UnsetScope(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        public SelectionOptionsKit UnsetTreeContext() {
            HPS_pinvoke.HPS_SelectionOptionsKit_UnsetTreeContext(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        public SelectionOptionsKit UnsetExtentCullingRespected() {
            HPS_pinvoke.HPS_SelectionOptionsKit_UnsetExtentCullingRespected(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        public SelectionOptionsKit UnsetDeferralExtentCullingRespected() {
            HPS_pinvoke.HPS_SelectionOptionsKit_UnsetDeferralExtentCullingRespected(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        public SelectionOptionsKit UnsetFrustumCullingRespected() {
            HPS_pinvoke.HPS_SelectionOptionsKit_UnsetFrustumCullingRespected(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        public SelectionOptionsKit UnsetVectorCullingRespected() {
            HPS_pinvoke.HPS_SelectionOptionsKit_UnsetVectorCullingRespected(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        public SelectionOptionsKit UnsetVolumeCullingRespected() {
            HPS_pinvoke.HPS_SelectionOptionsKit_UnsetVolumeCullingRespected(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        public SelectionOptionsKit UnsetDistanceCullingRespected() {
            HPS_pinvoke.HPS_SelectionOptionsKit_UnsetDistanceCullingRespected(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        public SelectionOptionsKit UnsetFaceCullingRespected() {
            HPS_pinvoke.HPS_SelectionOptionsKit_UnsetFaceCullingRespected(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        public SelectionOptionsKit UnsetConditions() {
            HPS_pinvoke.HPS_SelectionOptionsKit_UnsetConditions(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Clears every setting at once in a single native call, instead of calling each Unset
        /// method in turn.
        /// </summary>
        public SelectionOptionsKit UnsetEverything() {
            HPS_pinvoke.HPS_SelectionOptionsKit_UnsetEverything(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Each Show method returns the native call's bool unchanged and receives the value through
        /// an out parameter filled by native code. Check the bool before trusting the out value.
        /// </summary>
        public bool ShowProximity(out float out_proximity) {
            bool returnValue = HPS_pinvoke.HPS_SelectionOptionsKit_ShowProximity(cptr, out out_proximity);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }
        public bool ShowLevel(out Selection.Level out_level) {
            bool returnValue = HPS_pinvoke.HPS_SelectionOptionsKit_ShowLevel(cptr, out out_level);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }
        public bool ShowInternalLimit(out ulong out_limit) {
            bool returnValue = HPS_pinvoke.HPS_SelectionOptionsKit_ShowInternalLimit(cptr, out out_limit);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }
        public bool ShowRelatedLimit(out ulong out_limit) {
            bool returnValue = HPS_pinvoke.HPS_SelectionOptionsKit_ShowRelatedLimit(cptr, out out_limit);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }
        public bool ShowSorting(out Selection.Sorting out_sorting) {
            bool returnValue = HPS_pinvoke.HPS_SelectionOptionsKit_ShowSorting(cptr, out out_sorting);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }

        public bool ShowAlgorithm(out Selection.Algorithm out_algorithm) {
            bool returnValue = HPS_pinvoke.HPS_SelectionOptionsKit_ShowAlgorithm(cptr, out out_algorithm);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }
        public bool ShowGranularity(out Selection.Granularity out_granularity) {
            bool returnValue = HPS_pinvoke.HPS_SelectionOptionsKit_ShowGranularity(cptr, out out_granularity);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }
        /// <summary>
        /// Always allocates a new KeyPath for the native side to fill, so the caller gets a fresh,
        /// owned object even when the bool is false. Re-casting happens only when the native type
        /// differs from KeyPath's static type.
        /// </summary>
        public bool ShowScope(out KeyPath out_start_path, out bool out_scope_only) {
            out_start_path = new KeyPath();
            bool returnValue = HPS_pinvoke.HPS_SelectionOptionsKit_ShowScope(cptr, HPS.KeyPath.getCPtr(out_start_path, false), out out_scope_only);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            if (out_start_path.Type() != out_start_path.ObjectType())
                out_start_path = (KeyPath)HPS.hps.HPSInternalTypeCast.castObject(out_start_path);
            return returnValue;
        }

        /// <summary>
        /// Same fill-then-recast pattern as ShowScope: a fresh TreeContext is allocated, filled
        /// natively, and cast if its runtime type differs.
        /// </summary>
        public bool ShowTreeContext(out TreeContext out_tree_context) {
            out_tree_context = new TreeContext();
            bool returnValue = HPS_pinvoke.HPS_SelectionOptionsKit_ShowTreeContext(cptr, TreeContext.getCPtr(out_tree_context, false));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            if (out_tree_context.Type() != out_tree_context.ObjectType())
                out_tree_context = (TreeContext)HPS.hps.HPSInternalTypeCast.castObject(out_tree_context);
            return returnValue;
        }

        public bool ShowExtentCullingRespected(out bool out_state) {
            bool returnValue = HPS_pinvoke.HPS_SelectionOptionsKit_ShowExtentCullingRespected(cptr, out out_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }
        public bool ShowDeferralExtentCullingRespected(out bool out_state) {
            bool returnValue = HPS_pinvoke.HPS_SelectionOptionsKit_ShowDeferralExtentCullingRespected(cptr, out out_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }
        public bool ShowFrustumCullingRespected(out bool out_state) {
            bool returnValue = HPS_pinvoke.HPS_SelectionOptionsKit_ShowFrustumCullingRespected(cptr, out out_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }
        public bool ShowVectorCullingRespected(out bool out_state) {
            bool returnValue = HPS_pinvoke.HPS_SelectionOptionsKit_ShowVectorCullingRespected(cptr, out out_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }
        public bool ShowVolumeCullingRespected(out bool out_state) {
            bool returnValue = HPS_pinvoke.HPS_SelectionOptionsKit_ShowVolumeCullingRespected(cptr, out out_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }
        public bool ShowDistanceCullingRespected(out bool out_state) {
            bool returnValue = HPS_pinvoke.HPS_SelectionOptionsKit_ShowDistanceCullingRespected(cptr, out out_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }
        /// <summary>
        /// Face culling comes back as a Culling.Face enum rather than a bool, matching its setter.
        /// </summary>
        public bool ShowFaceCullingRespected(out Culling.Face out_state) {
            bool returnValue = HPS_pinvoke.HPS_SelectionOptionsKit_ShowFaceCullingRespected(cptr, out out_state);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
        }
        /// <summary>
        /// Always allocates a new SelectabilityKit for the native side to fill and re-casts it if
        /// needed. The caller owns the returned kit.
        /// </summary>
        public bool ShowSelectability(out SelectabilityKit out_selectability) {
            out_selectability = new SelectabilityKit();
            bool returnValue = HPS_pinvoke.HPS_SelectionOptionsKit_ShowSelectability(cptr, HPS.SelectabilityKit.getCPtr(out_selectability, false));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            if (out_selectability.Type() != out_selectability.ObjectType())
                out_selectability = (SelectabilityKit)HPS.hps.HPSInternalTypeCast.castObject(out_selectability);
            return returnValue;
        }

        /// <summary>
        /// The native side returns a pointer to a UTF-8 string array. It is wrapped with ownership
        /// so Dispose frees it, after ShowArray has copied the strings into a managed string[]. The
        /// error check runs before that wrapping.
        /// </summary>
        public bool ShowConditions(out string[] out_conditions) {
            bool returnValue;
            global::System.IntPtr arrayPtr;
            returnValue = HPS_pinvoke.HPS_SelectionOptionsKit_ShowConditions(cptr, out arrayPtr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            UTF8Array array = new UTF8Array(arrayPtr, true);
            array.ShowArray(out out_conditions);
            array.Dispose();
            return returnValue;
        }

    }
}
