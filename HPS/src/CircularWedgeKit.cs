/*
 * Holds circular wedge settings in a native kit that can be built up before use: three Points, a
 * priority, and user data keyed by IntPtr indices. Each setter forwards to native code, rethrows
 * any pending native error and returns this so calls chain. Matching Unset methods clear one item
 * or everything, and Show methods report through out parameters plus a bool from native code.
 * Equality is decided by native comparison, while hashing mixes ObjectType(). User data goes in
 * through pinned arrays and comes out through temporary native array wrappers that are copied and
 * then disposed.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
	public class CircularWedgeKit : Kit
	{
		internal CircularWedgeKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

		protected internal override void deleteCptr()
		{
			HPS_pinvoke.HPS_CircularWedgeKit_delete(cptr);
		}

		~CircularWedgeKit()
		{
			Dispose();
		}

		/// <summary>
		/// Release runs once: cMemOwn is cleared before deleteCptr, the handle is zeroed after it,
		/// and the lock stops two threads from freeing together.
		/// </summary>
		public override void Dispose()
		{
			lock (this)
			{
				if (cptr.Handle != IntPtr.Zero)
				{
					if (cMemOwn)
					{
						cMemOwn = false;
						deleteCptr();
					}
					cptr = new HandleRef(null, IntPtr.Zero);
				}
				GC.SuppressFinalize(this);
				base.Dispose();
			}
		}

		public CircularWedgeKit() : this(IntPtr.Zero, false)
		{
			IntPtr p = HPS_pinvoke.HPS_CircularWedgeKit_CircularWedgeKit_0();
			rebind(p, true);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		}

		/// <summary>
		/// A null kit leaves an empty wrapper with a zero handle; otherwise native code copies
		/// in_kit into a new object owned by this wrapper.
		/// </summary>
		public CircularWedgeKit(CircularWedgeKit in_kit) : this(IntPtr.Zero, false)
		{
			if (in_kit == null) return;
			IntPtr p = HPS_pinvoke.HPS_CircularWedgeKit_CircularWedgeKit_1(CircularWedgeKit.getCPtr(in_kit, false));
			rebind(p, true);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		}

		public override Type ObjectType()
		{
			Type tmp = HPS_pinvoke.HPS_CircularWedgeKit_ObjectType(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return tmp;
		}

		public void Consume(CircularWedgeKit in_kit)
		{
			HPS_pinvoke.HPS_CircularWedgeKit_Consume(cptr, CircularWedgeKit.getCPtr(in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		}

		public void Set(CircularWedgeKit in_kit)
		{
			HPS_pinvoke.HPS_CircularWedgeKit_Set(cptr, CircularWedgeKit.getCPtr(in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		}

		/// <summary>
		/// A fresh kit receives the copy. When its Type() and ObjectType() differ, castObject
		/// replaces it, so the caller gets the wrapper that castObject returns.
		/// </summary>
		public void Show(out CircularWedgeKit out_kit)
		{
			out_kit = new CircularWedgeKit();
			HPS_pinvoke.HPS_CircularWedgeKit_Show(cptr, CircularWedgeKit.getCPtr(out_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			if (out_kit.Type() != out_kit.ObjectType())
				out_kit = (CircularWedgeKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
		}

		public override bool Empty()
		{
			bool tmp = HPS_pinvoke.HPS_CircularWedgeKit_Empty(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return tmp;
		}

		/// <summary>
		/// Returns false for null or for an object that is not a CircularWedgeKit; otherwise the
		/// typed Equals overload asks native code to compare.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			var x = obj as CircularWedgeKit;
			if ((object)x == null)
				return false;
			return Equals(x);
		}

		/// <summary>
		/// Casting to object compares references, so two nulls or the same instance give true
		/// without any native call. Exactly one null gives false before a.Equals could be called on
		/// null.
		/// </summary>
		public static bool operator ==(CircularWedgeKit a, CircularWedgeKit b)
		{
			if ((object)a == (object)b) return true;
			if ((object)a == null || (object)b == null) return false;
			return a.Equals(b);
		}

		public static bool operator !=(CircularWedgeKit a, CircularWedgeKit b)
		{
			return !(a == b);
		}

		public override int GetHashCode()
		{
			// Mixes the hash of ObjectType() through xor, shift and multiply steps; 1 + (1 << 3)
			// is 9. For a starting hash of 0, the steps give 61, then 549, then 519 before the
			// final multiply. Right shifts on a signed int copy the sign bit, and the multiplies
			// wrap under default unchecked arithmetic.
			var hash = ObjectType().GetHashCode();
			hash = hash ^ 61 ^ (hash >> 16);
			hash *= 1 + (1 << 3);
			hash ^= hash >> 4;
			hash *= 0x27d4eb2d;
			hash ^= hash >> 15;
			return hash;
		}

		public bool Equals(CircularWedgeKit in_kit)
		{
			bool tmp = HPS_pinvoke.HPS_CircularWedgeKit_Equals(cptr, CircularWedgeKit.getCPtr(in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return tmp;
		}

		/// <summary>
		/// The priority int is passed as is. UnsetPriority clears it, and ShowPriority returns the
		/// bool straight from native code.
		/// </summary>
		public CircularWedgeKit SetPriority(int in_priority)
		{
			HPS_pinvoke.HPS_CircularWedgeKit_SetPriority(cptr, in_priority);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		public CircularWedgeKit UnsetPriority()
		{
			HPS_pinvoke.HPS_CircularWedgeKit_UnsetPriority(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		public bool ShowPriority(out int out_priority)
		{
			bool tmp = HPS_pinvoke.HPS_CircularWedgeKit_ShowPriority(cptr, out out_priority);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return tmp;
		}

		/// <summary>
		/// Each point is the method's own copy passed by ref, so the caller's variable never
		/// changes.
		/// </summary>
		public CircularWedgeKit SetStart(Point in_start)
		{
			HPS_pinvoke.HPS_CircularWedgeKit_SetStart(cptr, ref in_start);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		public CircularWedgeKit SetMiddle(Point in_middle)
		{
			HPS_pinvoke.HPS_CircularWedgeKit_SetMiddle(cptr, ref in_middle);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		public CircularWedgeKit SetEnd(Point in_end)
		{
			HPS_pinvoke.HPS_CircularWedgeKit_SetEnd(cptr, ref in_end);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		public CircularWedgeKit UnsetStart()
		{
			HPS_pinvoke.HPS_CircularWedgeKit_UnsetStart(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		public CircularWedgeKit UnsetMiddle()
		{
			HPS_pinvoke.HPS_CircularWedgeKit_UnsetMiddle(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		public CircularWedgeKit UnsetEnd()
		{
			HPS_pinvoke.HPS_CircularWedgeKit_UnsetEnd(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		/// <summary>
		/// Clears the kit's settings in one native call, rather than using the per-item Unset
		/// methods.
		/// </summary>
		public CircularWedgeKit UnsetEverything()
		{
			HPS_pinvoke.HPS_CircularWedgeKit_UnsetEverything(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		public bool ShowStart(out Point out_start)
		{
			bool tmp = HPS_pinvoke.HPS_CircularWedgeKit_ShowStart(cptr, out out_start);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return tmp;
		}

		public bool ShowMiddle(out Point out_middle)
		{
			bool tmp = HPS_pinvoke.HPS_CircularWedgeKit_ShowMiddle(cptr, out out_middle);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return tmp;
		}

		public bool ShowEnd(out Point out_end)
		{
			bool tmp = HPS_pinvoke.HPS_CircularWedgeKit_ShowEnd(cptr, out out_end);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return tmp;
		}

		/// <summary>
		/// in_bytes is passed as given, separate from in_data.Length. fixed pins the array so the
		/// collector cannot move it during the native call; a null array gives a null pointer.
		/// </summary>
		public CircularWedgeKit SetUserData(IntPtr in_index, ulong in_bytes, byte[] in_data)
		{
			unsafe
			{
				fixed (byte* in_data_ptr = in_data)
				{
					HPS_pinvoke.HPS_CircularWedgeKit_SetUserData_0(cptr, in_index, in_bytes, (IntPtr)in_data_ptr);
					if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
				}
			}
			return this;
		}

		/// <summary>
		/// The byte count is taken from in_data.Length, so in_data must not be null.
		/// </summary>
		public CircularWedgeKit SetUserData(IntPtr in_index, byte[] in_data)
		{
			unsafe
			{
				fixed (byte* in_data_ptr = in_data)
				{
					HPS_pinvoke.HPS_CircularWedgeKit_SetUserData_1(cptr, in_index, (IntPtr)in_data_ptr, in_data.Length);
					if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
				}
			}
			return this;
		}

		/// <summary>
		/// The jagged data goes through a ByteArrayArray wrapper, while the indices array is pinned
		/// and passed with its Length as the count. The wrapper is disposed after the call returns.
		/// </summary>
		public CircularWedgeKit SetUserData(IntPtr[] in_indices, byte[][] in_data)
		{
			ByteArrayArray in_data_swig = new ByteArrayArray(in_data);
			unsafe
			{
				fixed (IntPtr* in_indices_ptr = in_indices)
				{
					HPS_pinvoke.HPS_CircularWedgeKit_SetUserData_2(cptr, (IntPtr)in_indices_ptr, in_indices.Length, in_data_swig.getCPtr());
					in_data_swig.Dispose();
					if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
				}
			}
			return this;
		}

		public CircularWedgeKit UnsetUserData(IntPtr in_index)
		{
			HPS_pinvoke.HPS_CircularWedgeKit_UnsetUserData_0(cptr, in_index);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		/// <summary>
		/// Indices are pinned, and their count is passed as a ulong taken from the array Length.
		/// </summary>
		public CircularWedgeKit UnsetUserData(IntPtr[] in_indices)
		{
			unsafe
			{
				fixed (IntPtr* in_indices_ptr = in_indices)
				{
					HPS_pinvoke.HPS_CircularWedgeKit_UnsetUserData_1(cptr, (ulong)in_indices.Length, (IntPtr)in_indices_ptr);
					if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
				}
			}
			return this;
		}

		public CircularWedgeKit UnsetAllUserData()
		{
			HPS_pinvoke.HPS_CircularWedgeKit_UnsetAllUserData(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		public ulong ShowUserDataCount()
		{
			ulong tmp = HPS_pinvoke.HPS_CircularWedgeKit_ShowUserDataCount(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return tmp;
		}

		/// <summary>
		/// Native code returns a pointer to an index array, and the error check runs before that
		/// pointer is wrapped. IntPtrArray, built with true, then copies it into out_indices
		/// through ShowArray and is disposed at once.
		/// </summary>
		public bool ShowUserDataIndices(out IntPtr[] out_indices)
		{
			bool tmp;
			IntPtr in_out_indices;
			tmp = HPS_pinvoke.HPS_CircularWedgeKit_ShowUserDataIndices(cptr, out in_out_indices);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			var out_indices_array = new IntPtrArray(in_out_indices, true);
			out_indices_array.ShowArray(out out_indices);
			out_indices_array.Dispose();
			return tmp;
		}

		public bool ShowUserData(IntPtr in_index, out byte[] out_data)
		{
			bool tmp;
			IntPtr in_out_data;
			tmp = HPS_pinvoke.HPS_CircularWedgeKit_ShowUserData_0(cptr, in_index, out in_out_data);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			// ShowArray copies the native buffer into out_data and its wrapper is disposed, so
			// only the managed copy outlives the call.
			var out_data_array = new ByteArray(in_out_data, true);
			out_data_array.ShowArray(out out_data);
			out_data_array.Dispose();
			return tmp;
		}

		/// <summary>
		/// Two native arrays come back, one of indices and one of data. Each is wrapped, copied
		/// into its out array and disposed in turn.
		/// </summary>
		public bool ShowUserData(out IntPtr[] out_indices, out byte[][] out_data)
		{
			bool tmp;
			IntPtr in_out_indices, in_out_data;
			tmp = HPS_pinvoke.HPS_CircularWedgeKit_ShowUserData_1(cptr, out in_out_indices, out in_out_data);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			var out_indices_array = new IntPtrArray(in_out_indices, true);
			out_indices_array.ShowArray(out out_indices);
			out_indices_array.Dispose();
			var out_data_array = new ByteArrayArray(in_out_data, true);
			out_data_array.ShowArray(out out_data);
			out_data_array.Dispose();
			return tmp;
		}
	}
}
