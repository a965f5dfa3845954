/*
 * Wraps a native key that refers to one marker geometry, building on GeometryKey with the same
 * handle-and-ownership scheme as the kits. Constructors allocate, convert or copy a native key and
 * own it through rebind, and Dispose frees it once. Data moves through MarkerKit: Set and Consume
 * pass a kit's handle to the native key, and Show fills a newly allocated kit from it. SetPoint
 * and ShowPoint reach the marker position without a kit. Every native call is followed by a
 * rethrow of any pending native error.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
	public class MarkerKey : GeometryKey {
		~MarkerKey()                      { this.Dispose();                   }
		
		/// <summary>
		/// Same release pattern as the kits: ownership is cleared before the native delete and the
		/// handle is zeroed, so repeated calls free nothing twice.
		/// </summary>
		public override void Dispose()    { 	lock(this) { 
									if (cptr.Handle != IntPtr.Zero) { 
                                                        if (cMemOwn) { cMemOwn = false; deleteCptr(); } 
                                                        cptr = new HandleRef(null, IntPtr.Zero);
                                                }
                                                GC.SuppressFinalize(this); 
                                                base.Dispose(); } }
		
		public MarkerKey() : this(IntPtr.Zero, false) { 
                        IntPtr ptr = HPS_pinvoke.HPS_MarkerKey_MarkerKey_0(); 
                        rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
                }
        /// <summary>
        /// Builds a marker key natively from a general Key. A null argument leaves this wrapper
        /// with a zero handle instead of throwing.
        /// </summary>
        public MarkerKey(Key in_that) : this(IntPtr.Zero, false) { if(in_that == null) return; 
                        IntPtr ptr = HPS_pinvoke.HPS_MarkerKey_MarkerKey_1(Key.getCPtr(in_that)); 
                        rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
                }
        public MarkerKey(MarkerKey in_that) : this(IntPtr.Zero, false) { if((MarkerKey)in_that == null) return; 
                        IntPtr ptr = HPS_pinvoke.HPS_MarkerKey_MarkerKey_2(MarkerKey.getCPtr(in_that)); 
                        rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
                }
		internal MarkerKey(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
		protected internal override void deleteCptr() { HPS_pinvoke.HPS_MarkerKey_delete(cptr); }
				
		public override Type ObjectType() { Type ret_val = HPS_pinvoke.HPS_MarkerKey_ObjectType(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret_val; }
		/// <summary>
		/// getCPtr is called without taking ownership, so in_kit still owns its native object after
		/// Consume or Set.
		/// </summary>
		public void Consume (MarkerKit in_kit) { HPS_pinvoke.HPS_MarkerKey_Consume(cptr, MarkerKit.getCPtr(in_kit)); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
		public void Set (MarkerKit in_kit) { HPS_pinvoke.HPS_MarkerKey_Set(cptr, MarkerKit.getCPtr(in_kit)); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
		/// <summary>
		/// The kit is created before the native fill. It is swapped for a more specific wrapper
		/// when Type() and ObjectType() differ.
		/// </summary>
		public void Show (out MarkerKit out_kit) { out_kit = new MarkerKit(); HPS_pinvoke.HPS_MarkerKey_Show(cptr, MarkerKit.getCPtr(out_kit)); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); if(out_kit.Type() != out_kit.ObjectType()) out_kit = (HPS.MarkerKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit); }


			/// <summary>
			/// The Point is passed by ref, so native code receives its address. this is returned
			/// for chaining.
			/// </summary>
			public MarkerKey SetPoint (Point in_point) { HPS_pinvoke.HPS_MarkerKey_SetPoint(cptr, ref in_point); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this; }
			public bool ShowPoint (out Point out_point) { bool ret_val = HPS_pinvoke.HPS_MarkerKey_ShowPoint(cptr, out out_point); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret_val; }
	}
	
	
}
