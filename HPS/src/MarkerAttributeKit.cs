/*
 * Wraps a native marker-attribute object that holds how markers are drawn: glyph symbol, size with
 * optional units, drawing preference and glyph rotation. Each instance keeps a native handle and
 * an ownership flag. Constructors allocate or copy the native object and take ownership through
 * rebind, and Dispose frees it at most once. Setters return the same instance so calls chain.
 * Unset calls clear one setting or all of them. Show calls copy a value out and return whether it
 * is set. After every native call, any error the native side left pending is rethrown as a managed
 * exception.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
	public class MarkerAttributeKit : Kit {
		/// <summary>
		/// The finalizer routes into Dispose, so native memory is released even when the caller
		/// never disposes.
		/// </summary>
		~MarkerAttributeKit()             { this.Dispose();                   }
		/// <summary>
		/// The lock keeps two Dispose calls from freeing at once. Clearing cMemOwn before
		/// deleteCptr and then replacing the handle with a zero one makes any later call, from user
		/// code or the finalizer, skip the free. The base class is then disposed as well.
		/// </summary>
		public override void Dispose()    { 	lock(this) { 
									if (cptr.Handle != IntPtr.Zero) { 
                                                        if (cMemOwn) { cMemOwn = false; deleteCptr(); } 
                                                        cptr = new HandleRef(null, IntPtr.Zero);
                                                }
                                                GC.SuppressFinalize(this); 
                                                base.Dispose(); } }
		
		/// <summary>
		/// Chains to the internal constructor with a zero, unowned handle, then adopts a freshly
		/// allocated native kit as owner. The pending-error check comes after rebind, so the handle
		/// is already owned when the check throws.
		/// </summary>
		public MarkerAttributeKit() : this(IntPtr.Zero, false) { 
                        IntPtr ptr = HPS_pinvoke.HPS_MarkerAttributeKit_MarkerAttributeKit_0(); 
                        rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
                }
        /// <summary>
        /// A null source is not an error: the new wrapper keeps a zero handle and no native object.
        /// Otherwise it owns a native copy of in_kit.
        /// </summary>
        public MarkerAttributeKit(MarkerAttributeKit in_kit) : this(IntPtr.Zero, false) { if(in_kit == null) return; 
                        IntPtr ptr = HPS_pinvoke.HPS_MarkerAttributeKit_MarkerAttributeKit_1(MarkerAttributeKit.getCPtr(in_kit)); 
                        rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
                }
		/// <summary>
		/// Wraps an existing pointer without allocating. cMemoryOwn decides whether Dispose will
		/// delete it, so pass true only for pointers no other owner deletes.
		/// </summary>
		internal MarkerAttributeKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
		protected internal override void deleteCptr() { HPS_pinvoke.HPS_MarkerAttributeKit_delete(cptr); }
				
		public override Type ObjectType() { Type ret_val = HPS_pinvoke.HPS_MarkerAttributeKit_ObjectType(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret_val; }
		/// <summary>
		/// The pointer returned by native code is wrapped with ownership true, so the returned kit
		/// frees it on Dispose.
		/// </summary>
		public static MarkerAttributeKit GetDefault() { MarkerAttributeKit ret_val = new MarkerAttributeKit(HPS_pinvoke.HPS_MarkerAttributeKit_GetDefault(), true); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret_val; }
		/// <summary>
		/// getCPtr turns a null in_kit into a zero handle rather than throwing. in_kit keeps
		/// ownership of its own native object.
		/// </summary>
		public void Set (MarkerAttributeKit in_kit) { HPS_pinvoke.HPS_MarkerAttributeKit_Set(cptr, MarkerAttributeKit.getCPtr(in_kit)); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
		/// <summary>
		/// out_kit is allocated before the native call fills it. When Type() and ObjectType()
		/// disagree, the internal type cast replaces it with the wrapper matching the native
		/// object's type.
		/// </summary>
		public void Show (out MarkerAttributeKit out_kit) { out_kit = new MarkerAttributeKit(); HPS_pinvoke.HPS_MarkerAttributeKit_Show(cptr, MarkerAttributeKit.getCPtr(out_kit)); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); if(out_kit.Type() != out_kit.ObjectType()) out_kit = (HPS.MarkerAttributeKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit); }
		
		public override bool Empty() { bool ret_val = HPS_pinvoke.HPS_MarkerAttributeKit_Empty(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret_val; }

		public override bool Equals(object obj) {
			// The null test on k uses operator==, which returns through its reference checks
			// without reaching native code. Only a real MarkerAttributeKit goes on to the native
			// content comparison.
			if(obj == null) return false; MarkerAttributeKit k = obj as MarkerAttributeKit; if (k == (MarkerAttributeKit)null) return false; return Equals(k); }
		/// <summary>
		/// Same reference, including two nulls, is equal, and exactly one null is unequal. The
		/// casts to object keep these null tests from calling this operator again.
		/// </summary>
		public static bool operator==(MarkerAttributeKit a, MarkerAttributeKit b) { if(ReferenceEquals(a, b)) return true; if(((object)a == null) || ((object)b == null)) return false; return a.Equals(b); }
		public static bool operator!=(MarkerAttributeKit a, MarkerAttributeKit b) { return !(a == b); }

		public override int GetHashCode() {
			// The hash depends only on ObjectType(), mixed by shifts, xors and a multiply.
			// unchecked makes overflow wrap instead of throwing even under checked builds.
			int hash = ObjectType().GetHashCode(); unchecked {
		    hash = (hash ^ 0x3D) ^ (hash >> 16);
		    hash = hash + (hash << 3);
		    hash = hash ^ (hash >> 4);
		    hash = hash * 0x27d4eb2d;
		    hash = hash ^ (hash >> 15);
			} return hash; }

		/// <summary>
		/// The comparison of settings is done natively. A null in_kit is sent as a zero handle.
		/// </summary>
		public bool Equals(MarkerAttributeKit in_kit) { bool ret_val = HPS_pinvoke.HPS_MarkerAttributeKit_Equals(cptr, MarkerAttributeKit.getCPtr(in_kit)); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret_val; }


			public MarkerAttributeKit SetSymbol (string in_glyph_name) { HPS_pinvoke.HPS_MarkerAttributeKit_SetSymbol(cptr, in_glyph_name); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this; }
			/// <summary>
			/// This overload passes units along with the size. The overload below sends the size
			/// alone and leaves the units to native code.
			/// </summary>
			public MarkerAttributeKit SetSize (float in_size, Marker.SizeUnits in_units) { HPS_pinvoke.HPS_MarkerAttributeKit_SetSize_0(cptr, in_size, in_units); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this; }
			public MarkerAttributeKit SetSize (float in_size) { HPS_pinvoke.HPS_MarkerAttributeKit_SetSize_1(cptr, in_size); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this; }
			public MarkerAttributeKit SetDrawingPreference (Marker.DrawingPreference in_preference) { HPS_pinvoke.HPS_MarkerAttributeKit_SetDrawingPreference(cptr, in_preference); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this; }
			public MarkerAttributeKit SetGlyphRotation (float in_rotation) { HPS_pinvoke.HPS_MarkerAttributeKit_SetGlyphRotation(cptr, in_rotation); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this; }
			public MarkerAttributeKit UnsetSymbol ()          { HPS_pinvoke.HPS_MarkerAttributeKit_UnsetSymbol(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this; }
			public MarkerAttributeKit UnsetSize ()            { HPS_pinvoke.HPS_MarkerAttributeKit_UnsetSize(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this; }
			public MarkerAttributeKit UnsetDrawingPreference () { HPS_pinvoke.HPS_MarkerAttributeKit_UnsetDrawingPreference(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this; }
			public MarkerAttributeKit UnsetGlyphRotation ()   { HPS_pinvoke.HPS_MarkerAttributeKit_UnsetGlyphRotation(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this; }
			public MarkerAttributeKit UnsetEverything ()      { HPS_pinvoke.HPS_MarkerAttributeKit_UnsetEverything(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this; }
			/// <summary>
			/// Native code hands back a string pointer. Wrapping it in InternalString with
			/// ownership lets Dispose release the native buffer once the managed copy is made. The
			/// bool reports whether a symbol is set.
			/// </summary>
			public bool ShowSymbol (out string out_glyph_name) { bool ret_val; IntPtr outptr_out_glyph_name;
					ret_val = HPS_pinvoke.HPS_MarkerAttributeKit_ShowSymbol(cptr, out outptr_out_glyph_name);
					if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
					  InternalString out_glyph_name1 = new InternalString(outptr_out_glyph_name, true);
					  out_glyph_name = out_glyph_name1.ToString();
					  out_glyph_name1.Dispose();
					return ret_val; }
			/// <summary>
			/// Size and units are plain values filled directly through out parameters. Their
			/// content is meaningful only when the call returns true.
			/// </summary>
			public bool ShowSize (out float out_size, out Marker.SizeUnits out_units) { bool ret_val = HPS_pinvoke.HPS_MarkerAttributeKit_ShowSize(cptr, out out_size, out out_units); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret_val; }
			public bool ShowDrawingPreference (out Marker.DrawingPreference out_preference) { bool ret_val = HPS_pinvoke.HPS_MarkerAttributeKit_ShowDrawingPreference(cptr, out out_preference); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret_val; }
			public bool ShowGlyphRotation (out float out_rotation) { bool ret_val = HPS_pinvoke.HPS_MarkerAttributeKit_ShowGlyphRotation(cptr, out out_rotation); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret_val; }
	}
	
	
}
