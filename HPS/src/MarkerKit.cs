/*
 * Wraps a native marker kit, the editable description of one marker: its point, a drawing priority
 * and blocks of user data stored under pointer-sized indices. It shares the kits' lifecycle:
 * constructors own their native object through rebind, and Dispose frees it once. Setters return
 * this for chaining, and Show methods copy values out and return whether they are set. Byte arrays
 * going in are pinned with fixed only for the native call. Arrays coming back arrive as native
 * pointers, are wrapped with ownership in IntPtrArray, ByteArray or ByteArrayArray, copied out by
 * ShowArray, then disposed.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
	public class MarkerKit : Kit {
		~MarkerKit()                      { this.Dispose();                   }
		/// <summary>
		/// Ownership is dropped before the native delete and the handle zeroed under the lock, so
		/// the finalizer or a second call does nothing.
		/// </summary>
		public override void Dispose()    { 	lock(this) { 
									if (cptr.Handle != IntPtr.Zero) { 
                                                        if (cMemOwn) { cMemOwn = false; deleteCptr(); } 
                                                        cptr = new HandleRef(null, IntPtr.Zero);
                                                }
                                                GC.SuppressFinalize(this); 
                                                base.Dispose(); } }
		
		public MarkerKit() : this(IntPtr.Zero, false) { 
                        IntPtr ptr = HPS_pinvoke.HPS_MarkerKit_MarkerKit_0(); 
                        rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
                }
        /// <summary>
        /// A null source yields a wrapper with a zero handle. Otherwise the new kit owns a native
        /// copy.
        /// </summary>
        public MarkerKit(MarkerKit in_kit) : this(IntPtr.Zero, false) { if(in_kit == null) return; 
                        IntPtr ptr = HPS_pinvoke.HPS_MarkerKit_MarkerKit_1(MarkerKit.getCPtr(in_kit)); 
                        rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
                }
		internal MarkerKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
		protected internal override void deleteCptr() { HPS_pinvoke.HPS_MarkerKit_delete(cptr); }
				
		public override Type ObjectType() { Type ret_val = HPS_pinvoke.HPS_MarkerKit_ObjectType(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret_val; }
		public void Consume (MarkerKit in_kit) { HPS_pinvoke.HPS_MarkerKit_Consume(cptr, MarkerKit.getCPtr(in_kit)); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
		public void Set (MarkerKit in_kit) { HPS_pinvoke.HPS_MarkerKit_Set(cptr, MarkerKit.getCPtr(in_kit)); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }
		/// <summary>
		/// out_kit is allocated first and filled natively, then replaced by the internal type cast
		/// when Type() and ObjectType() differ.
		/// </summary>
		public void Show (out MarkerKit out_kit) { out_kit = new MarkerKit(); HPS_pinvoke.HPS_MarkerKit_Show(cptr, MarkerKit.getCPtr(out_kit)); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); if(out_kit.Type() != out_kit.ObjectType()) out_kit = (HPS.MarkerKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit); }
		
		public override bool Empty() { bool ret_val = HPS_pinvoke.HPS_MarkerKit_Empty(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret_val; }

		public override bool Equals(object obj) {
			// Non-MarkerKit or null arguments return false before any native call.
			if(obj == null) return false; MarkerKit k = obj as MarkerKit; if (k == (MarkerKit)null) return false; return Equals(k); }
		public static bool operator==(MarkerKit a, MarkerKit b) { if(ReferenceEquals(a, b)) return true; if(((object)a == null) || ((object)b == null)) return false; return a.Equals(b); }
		public static bool operator!=(MarkerKit a, MarkerKit b) { return !(a == b); }

		public override int GetHashCode() {
			// Same bit mixing of ObjectType() as the other kits. unchecked lets the multiply
			// overflow and wrap.
			int hash = ObjectType().GetHashCode(); unchecked {
		    hash = (hash ^ 0x3D) ^ (hash >> 16);
		    hash = hash + (hash << 3);
		    hash = hash ^ (hash >> 4);
		    hash = hash * 0x27d4eb2d;
		    hash = hash ^ (hash >> 15);
			} return hash; }

		public bool Equals(MarkerKit in_kit) { bool ret_val = HPS_pinvoke.HPS_MarkerKit_Equals(cptr, MarkerKit.getCPtr(in_kit)); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret_val; }


			public MarkerKit SetPriority (int in_priority) { HPS_pinvoke.HPS_MarkerKit_SetPriority(cptr, in_priority); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this; }
			public MarkerKit UnsetPriority ()         { HPS_pinvoke.HPS_MarkerKit_UnsetPriority(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this; }
			/// <summary>
			/// The bool reports whether a priority is set. out_priority is meaningful only when it
			/// is true.
			/// </summary>
			public bool ShowPriority (out int out_priority) { bool ret_val = HPS_pinvoke.HPS_MarkerKit_ShowPriority(cptr, out out_priority); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret_val; }

			public MarkerKit SetPoint (Point in_point) { HPS_pinvoke.HPS_MarkerKit_SetPoint(cptr, ref in_point); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this; }
			public MarkerKit UnsetPoint ()            { HPS_pinvoke.HPS_MarkerKit_UnsetPoint(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this; }
			public MarkerKit UnsetEverything ()       { HPS_pinvoke.HPS_MarkerKit_UnsetEverything(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this; }
			public bool ShowPoint (out Point out_point) { bool ret_val = HPS_pinvoke.HPS_MarkerKit_ShowPoint(cptr, out out_point); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret_val; }

			/// <summary>
			/// The array is pinned only for the duration of the native call. in_bytes is sent as
			/// the byte count, independent of in_data.Length. A null or empty in_data pins to a
			/// null pointer.
			/// </summary>
			public MarkerKit SetUserData (IntPtr in_index, UInt64 in_bytes, Byte[] in_data) { unsafe { fixed (Byte* p_in_data = in_data) { HPS_pinvoke.HPS_MarkerKit_SetUserData_0(cptr, in_index, in_bytes, (IntPtr)p_in_data); } } if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this; }
			/// <summary>
			/// The count is taken from in_data.Length, for example 16 for a 16-byte array. A null
			/// in_data therefore throws NullReferenceException before any native call.
			/// </summary>
			public MarkerKit SetUserData (IntPtr in_index, Byte[] in_data) { unsafe { fixed (Byte* p_in_data = in_data) { HPS_pinvoke.HPS_MarkerKit_SetUserData_1(cptr, in_index, (IntPtr)p_in_data, in_data.Length); } } if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this; }
			/// <summary>
			/// The jagged data is first copied into a native ByteArrayArray, whose handle is sent
			/// with the pinned indices and a count of in_indices.Length. Indices and blocks pair up
			/// by position. The temporary is disposed before the error check, so it is freed even
			/// when the call throws.
			/// </summary>
			public MarkerKit SetUserData (IntPtr[] in_indices, Byte[][] in_data) { ByteArrayArray in_dataarray = new HPS.ByteArrayArray(in_data); unsafe { fixed (IntPtr* p_in_indices = in_indices) { HPS_pinvoke.HPS_MarkerKit_SetUserData_2(cptr, (IntPtr)p_in_indices, in_indices.Length, in_dataarray.getCPtr()); } } in_dataarray.Dispose(); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this; }
			public MarkerKit UnsetUserData (IntPtr in_index) { HPS_pinvoke.HPS_MarkerKit_UnsetUserData_0(cptr, in_index); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this; }
			/// <summary>
			/// The index count is cast to ulong to match the native signature. The indices are
			/// pinned only while the call runs.
			/// </summary>
			public MarkerKit UnsetUserData (IntPtr[] in_indices) { unsafe { fixed (IntPtr* p_in_indices = in_indices) { HPS_pinvoke.HPS_MarkerKit_UnsetUserData_1(cptr, (ulong)in_indices.Length, (IntPtr)p_in_indices); } } if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this; }
			public MarkerKit UnsetAllUserData ()      { HPS_pinvoke.HPS_MarkerKit_UnsetAllUserData(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return this; }
			public UInt64 ShowUserDataCount () { UInt64 ret_val = HPS_pinvoke.HPS_MarkerKit_ShowUserDataCount(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret_val; }
			/// <summary>
			/// The native index list is wrapped with ownership, copied into a managed array, then
			/// disposed. The check before wrapping means a pending error throws before out_indices
			/// is assigned.
			/// </summary>
			public bool ShowUserDataIndices (out IntPtr[] out_indices) { bool ret_val; IntPtr outptr_out_indices;
					ret_val = HPS_pinvoke.HPS_MarkerKit_ShowUserDataIndices(cptr, out outptr_out_indices);
					if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
					  IntPtrArray out_indices1 = new IntPtrArray(outptr_out_indices, true);
					  out_indices1.ShowArray(out out_indices);
					  out_indices1.Dispose();
					return ret_val; }
			/// <summary>
			/// Same wrap, copy and dispose sequence for one block of bytes. The bool reports
			/// whether in_index has data.
			/// </summary>
			public bool ShowUserData (IntPtr in_index, out Byte[] out_data) { bool ret_val; IntPtr outptr_out_data;
					ret_val = HPS_pinvoke.HPS_MarkerKit_ShowUserData_0(cptr, in_index, out outptr_out_data);
					if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
					  ByteArray out_data1 = new ByteArray(outptr_out_data, true);
					  out_data1.ShowArray(out out_data);
					  out_data1.Dispose();
					return ret_val; }
			/// <summary>
			/// Two native arrays come back together. Indices and data are unwrapped separately, and
			/// position i of out_indices labels position i of out_data.
			/// </summary>
			public bool ShowUserData (out IntPtr[] out_indices, out Byte[][] out_data) { bool ret_val; IntPtr outptr_out_indices, outptr_out_data;
					ret_val = HPS_pinvoke.HPS_MarkerKit_ShowUserData_1(cptr, out outptr_out_indices, out outptr_out_data);
					if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
					  IntPtrArray out_indices1 = new IntPtrArray(outptr_out_indices, true);
					  out_indices1.ShowArray(out out_indices);
					  out_indices1.Dispose();
					  ByteArrayArray out_data2 = new ByteArrayArray(outptr_out_data, true);
					  out_data2.ShowArray(out out_data);
					  out_data2.Dispose();
					return ret_val; }
	}
	
	
}
