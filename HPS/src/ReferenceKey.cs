/*
 * Wraps a native reference key held through the pointer in cptr, and runs every operation as a
 * call into HPS_pinvoke. After each call it checks HPSPendingException and throws any error the
 * native side left pending, so a failing native call becomes a managed exception at once.
 * Constructors first build an empty wrapper, then bind a newly created native object that the
 * wrapper owns. Dispose frees that object once, and only while it is owned. Array results arrive
 * as a native array, are copied out through a KeyArray or SearchTypeArray wrapper, and that
 * wrapper is then disposed.
 */
using System.Runtime.InteropServices;

namespace HPS
{
	/// <summary>
	/// Setters return this so calls can chain, except SetModellingMatrix and UnsetModellingMatrix,
	/// which return nothing.
	/// </summary>
	public class ReferenceKey : GeometryKey
    {
        /// <summary>
        /// cMemoryOwn goes to the base, and Dispose frees the native object only while cMemOwn is
        /// true.
        /// </summary>
        internal ReferenceKey(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
        /// <summary>
        /// Dispose calls this after clearing cMemOwn, so each owned pointer is deleted at most once
        /// through that path.
        /// </summary>
        protected internal override void deleteCptr() { HPS_pinvoke.HPS_ReferenceKey_delete(cptr); }
        /// <summary>
        /// The finalizer runs the same Dispose, and Dispose suppresses finalization, so a key
        /// disposed explicitly is not finalized again.
        /// </summary>
        ~ReferenceKey() { Dispose(); }

        /// <inheritdoc cref="Key.Dispose()"/>
        public override void Dispose() {
            // The lock keeps two callers, such as the finalizer thread and user code, from
            // deleting the same pointer together.
            lock (this) {
                if (cptr.Handle != System.IntPtr.Zero) {
                    if (cMemOwn) {
                        // Ownership is cleared before the delete, so a repeated call cannot delete
                        // again.
                        cMemOwn = false;
                        deleteCptr();
                    }
                    // A zero handle marks the wrapper as released, and later Dispose calls skip
                    // straight to the base.
                    cptr = new HandleRef(null, System.IntPtr.Zero);
                }
                // This runs even when the handle was already zero, so base.Dispose can be reached
                // more than once.
                System.GC.SuppressFinalize(this); base.Dispose();
            }
        }

        /// <summary>
        /// Builds an unbound wrapper, then binds the new native object with ownership, so this
        /// wrapper frees it on Dispose.
        /// </summary>
        public ReferenceKey(): this(System.IntPtr.Zero, false) {
			System.IntPtr _one = HPS_pinvoke.HPS_ReferenceKey_ReferenceKey_0();
            rebind(_one, true);
			// The check comes after rebind, so the wrapper already holds whatever pointer came
			// back when an error is thrown.
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
        }

        public ReferenceKey(Key in_that): this(System.IntPtr.Zero, false) {
            // A null source returns early and leaves a wrapper with a zero handle and no
            // ownership.
            if (in_that == (Key)null) return;
			// The native constructor receives the source key's pointer and returns a new native
			// object, which rebind makes this wrapper own.
			System.IntPtr _one = HPS_pinvoke.HPS_ReferenceKey_ReferenceKey_1(Key.getCPtr(in_that, false));
            rebind(_one, true);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
        }

        public ReferenceKey(ReferenceKey in_that): this(System.IntPtr.Zero, false) {
            // Casting both sides to Key resolves the null test against Key rather than
            // ReferenceKey.
            if ((Key)in_that == (Key)null) return;
			System.IntPtr _one = HPS_pinvoke.HPS_ReferenceKey_ReferenceKey_2(ReferenceKey.getCPtr(in_that, false));
            rebind(_one, true);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
        }

		public override HPS.Type ObjectType() {
		    HPS.Type _one = HPS_pinvoke.HPS_ReferenceKey_ObjectType(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return _one;
		}
		
	    public Key GetTarget() {
	        // The returned Key is built with ownership of the pointer the native call returns, and
	        // is not passed through castObject, unlike the keys from ShowTargets.
	        Key _one = new Key(HPS_pinvoke.HPS_ReferenceKey_GetTarget(cptr), true);
		    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		    return _one;
        }

        public ulong ShowTargets(bool masked) {
            // The masked flag goes to the native call; the overload without it uses a separate
            // native entry point instead of a default supplied here.
            ulong _one = HPS_pinvoke.HPS_ReferenceKey_ShowTargets_0_0(cptr, masked);
		    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return _one;
        }
        public ulong ShowTargets() {
            ulong _one = HPS_pinvoke.HPS_ReferenceKey_ShowTargets_0_1(cptr);
		    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return _one;
        }
        /// <summary>
		/// Fills out_keys with the Key targets of the ReferenceKey.
		/// </summary>
		/// <param name="out_keys">The return for the targets.</param>
		/// <param name="masked">Whether the masked targets are shown.</param>
		public ulong ShowTargets(out Key[] out_keys, bool masked) {
            // out_keys is assigned first, so the out parameter has a value before any call that
            // can throw.
            out_keys = new Key[0];
            ulong _one;
            System.IntPtr _two;
            _one = HPS_pinvoke.HPS_ReferenceKey_ShowTargets_1_0(cptr, out _two, masked);
		    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            // The KeyArray owns the native array returned in _two. ShowArray copies it into
            // out_keys, Dispose then frees the native array, and each element is replaced by
            // castObject's result cast back to Key.
            KeyArray _three = new KeyArray(_two, true);
		    _three.ShowArray(out out_keys); _three.Dispose();			for (int i = 0; i < out_keys.Length; i++) out_keys[i] = (Key)HPS.hps.HPSInternalTypeCast.castObject(out_keys[i]);
            return _one;
        }
        /// <summary>
		/// Fills out_keys with the Key targets of the ReferenceKey.
		/// </summary>
		/// <param name="out_keys">The return for the targets.</param>
		public ulong ShowTargets(out Key[] out_keys) {
            out_keys = new Key[0];
            ulong _one;
            System.IntPtr _two;
            // This is the same flow as the masked overload, but with no flag passed to the native
            // call.
            _one = HPS_pinvoke.HPS_ReferenceKey_ShowTargets_1_1(cptr, out _two);
		    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            KeyArray _three = new KeyArray(_two, true);
		    _three.ShowArray(out out_keys); _three.Dispose();			for (int i = 0; i < out_keys.Length; i++) out_keys[i] = (Key)HPS.hps.HPSInternalTypeCast.castObject(out_keys[i]);
            return _one;
        }

        /// <summary> Returns the geometry mask of the ReferenceKey.
        /// </summary>
		/// <seealso cref = "Search.Type"/>
		public ulong ShowGeometryMask() {
            ulong _one = HPS_pinvoke.HPS_ReferenceKey_ShowGeometryMask_0(cptr);
		    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return _one;
        }
        /// <summary> Fills the passed array with the geometry mask of the
        /// ReferenceKey.
        /// </summary>
		/// <param name="out_geometry_types">The array to fill with the geometry mask.
		///	<see cref = "SearchTypeArray.ShowArray(out Search.Type[])"/></param>
		public ulong ShowGeometryMask(out Search.Type[] out_geometry_types) {
            ulong _one;
            System.IntPtr _two;
            // The native call returns the mask as a native array in _two, next to the ulong
            // result.
            _one = HPS_pinvoke.HPS_ReferenceKey_ShowGeometryMask_1(cptr, out _two);
		    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            // The SearchTypeArray owns the native array and is disposed right after ShowArray
            // copies it out; the elements get no castObject step.
            SearchTypeArray _three = new SearchTypeArray(_two, true);
		    _three.ShowArray(out out_geometry_types); _three.Dispose();
            return _one;
        }
		/// <summary>
		/// Assigns the passed MaterialMappingKit to this ReferenceKey.
		/// </summary>
		/// <param name="in_kit">the MaterialMappingKit to assign.<see cref = "MaterialMappingKit.getCPtr"/></param>
		public ReferenceKey SetMaterialMapping(MaterialMappingKit in_kit) {
			// The kit's native pointer goes to the native setter, and no reference to in_kit is
			// kept here.
			HPS_pinvoke.HPS_ReferenceKey_SetMaterialMapping(cptr, MaterialMappingKit.getCPtr(in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return this;
		}
		/// <summary>
		/// Unsets the ReferenceKey MaterialMapping.
		/// </summary>
		public ReferenceKey UnsetMaterialMapping() {
			HPS_pinvoke.HPS_ReferenceKey_UnsetMaterialMapping(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return this;
		}
		/// <summary>
		/// Returns the MaterialMappingKit of the ReferenceKey.
		/// Returns true if the ReferenceKey has a MaterialMapping.
		/// </summary>
		public bool ShowMaterialMapping(out MaterialMappingKit out_kit) {
			// A new kit is created first so the native call has an object to write into, and it is
			// returned even when the result is false.
			out_kit = new MaterialMappingKit();
			bool _one = HPS_pinvoke.HPS_ReferenceKey_ShowMaterialMapping(cptr, MaterialMappingKit.getCPtr(out_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            // When the kit's Type() and ObjectType() differ, it is replaced by the result of
            // castObject.
            if (out_kit.Type() != out_kit.ObjectType()) out_kit = (MaterialMappingKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
            return _one;
		}
		/// <summary>
		/// Assigns the passed geometry mask to the ReferenceKey.
		/// </summary>
		/// <param name="in_geometry_types">The Search.Types making up the mask.</param>
		public ReferenceKey SetGeometryMask(Search.Type[] in_geometry_types) {
			// fixed pins the array so the pointer stays valid during the native call, and the
			// error check stays inside the pinned block. An empty array gives a null pointer with
			// length 0, and a null array throws when Length is read.
			unsafe { fixed (Search.Type* raw_in_geometry_types = in_geometry_types) {
			    HPS_pinvoke.HPS_ReferenceKey_SetGeometryMask(cptr, (System.IntPtr)raw_in_geometry_types, in_geometry_types.Length);
				if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            } }
            return this;
		}
		/// <summary>
		/// Unsets the ReferenceKey geometry mask.
		/// </summary>
		public ReferenceKey UnsetGeometryMask() {
			HPS_pinvoke.HPS_ReferenceKey_UnsetGeometryMask(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return this;
		}

		public void SetModellingMatrix(MatrixKit in_kit) {
			// Returns nothing, so it can't take part in a chain of setters.
			HPS_pinvoke.HPS_ReferenceKey_SetModellingMatrix(cptr, MatrixKit.getCPtr(in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		}

		public ReferenceKey SetConditionalExpression(ConditionalExpression in_conditional) {
			// The expression's native pointer goes to the native setter, and no reference to
			// in_conditional is kept here.
			HPS_pinvoke.HPS_ReferenceKey_SetConditionalExpression(cptr, ConditionalExpression.getCPtr(in_conditional, false));
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return this;
		}

		public void UnsetModellingMatrix() {
			HPS_pinvoke.HPS_ReferenceKey_UnsetModellingMatrix(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		}

		public ReferenceKey UnsetConditionalExpression() {
			HPS_pinvoke.HPS_ReferenceKey_UnsetConditionalExpression(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return this;
		}

		public bool ShowModellingMatrix(out MatrixKit out_kit) {
			// A new MatrixKit is created for the native call to fill and is returned even when the
			// result is false; no castObject step follows, unlike ShowMaterialMapping.
			out_kit = new MatrixKit();
			bool _one = HPS_pinvoke.HPS_ReferenceKey_ShowModellingMatrix(cptr, MatrixKit.getCPtr(out_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return _one;
		}

		public bool ShowConditionalExpression(out ConditionalExpression out_conditional) {
			// A new expression is created for the native call to fill and is returned even when
			// the result is false.
			out_conditional = new ConditionalExpression();
			bool _one = HPS_pinvoke.HPS_ReferenceKey_ShowConditionalExpression(cptr, ConditionalExpression.getCPtr(out_conditional, false));
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            // When the expression's Type() and ObjectType() differ, it is replaced by the result
            // of castObject.
            if (out_conditional.Type() != out_conditional.ObjectType()) out_conditional = (ConditionalExpression)HPS.hps.HPSInternalTypeCast.castObject(out_conditional);
            return _one;
		}
        /// <summary>
		/// Returns the ModellingMatrixControl assigned to a ReferenceKey.
		/// </summary>
		public ModellingMatrixControl GetModellingMatrixControl() {
			// The control is a separate wrapper, built with ownership of the pointer the native
			// call returns.
			ModellingMatrixControl _one = new ModellingMatrixControl(HPS_pinvoke.HPS_ReferenceKey_GetModellingMatrixControl(cptr), true);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            return _one;
		}
    }
} // namespace HPS
