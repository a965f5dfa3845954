/*
 * Wraps a native circular-arc kit that holds optional start, middle and end points, a priority and
 * indexed user data. Set and Unset calls return this so that edits chain, while Show calls return
 * the native bool along with out values. Equality is decided in native code, and the hash is
 * derived from ObjectType(). User-data calls pin managed arrays with fixed for the span of one
 * native call. Arrays returned from native code are wrapped in an owning IntPtrArray, ByteArray or
 * ByteArrayArray, copied out and disposed. Every native call is followed by the pending-exception
 * check.
 */
namespace HPS
{
	using HPS.hps;
	using System;
	using System.Runtime.InteropServices;
	public class CircularArcKit : Kit {
		internal CircularArcKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
			}
		protected internal override void deleteCptr() {
			HPS_pinvoke.HPS_CircularArcKit_delete(cptr);
			}
		~CircularArcKit() {
			Dispose();
			}
		/// <summary>
		/// Ownership is cleared before deleteCptr and the handle is zeroed under the lock, so
		/// repeat calls and the finalizer never delete the native kit twice.
		/// </summary>
		public override void Dispose() {
			lock(this) {
				if (cptr.Handle != IntPtr.Zero) {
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
		public CircularArcKit() :
			this(IntPtr.Zero, false) {
			var retval = HPS_pinvoke.HPS_CircularArcKit_CircularArcKit_0();
			rebind(retval, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			}
		public CircularArcKit(CircularArcKit in_kit) :
			this(IntPtr.Zero, false) {
			// A null source skips the native copy and leaves a zero, unowned handle.
			if (in_kit == null)
				return;
			var retval = HPS_pinvoke.HPS_CircularArcKit_CircularArcKit_1(Object.getCPtr(in_kit, false));
			rebind(retval, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			}
		public override Type ObjectType() {
			var retval = HPS_pinvoke.HPS_CircularArcKit_ObjectType(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
			}
		public void Consume(CircularArcKit in_kit) {
			HPS_pinvoke.HPS_CircularArcKit_Consume(cptr, Object.getCPtr(in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			}
		public void Set(CircularArcKit in_kit) {
			HPS_pinvoke.HPS_CircularArcKit_Set(cptr, Object.getCPtr(in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			}
		public void Show(out CircularArcKit out_kit) {
			// Copies this kit into a new one that native code fills; the cast step runs only when
			// Type() and ObjectType() disagree.
			out_kit = new CircularArcKit();
			HPS_pinvoke.HPS_CircularArcKit_Show(cptr, Object.getCPtr(out_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			if (out_kit.Type() != out_kit.ObjectType())
				out_kit = (CircularArcKit) HPSInternalTypeCast.castObject(out_kit);
			}
		public override bool Empty() {
			var retval = HPS_pinvoke.HPS_CircularArcKit_Empty(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
			}
		public override bool Equals(object obj) {
			// Null or non-CircularArcKit arguments give false before any native call; otherwise
			// the typed overload asks native code to compare the two kits.
			if (obj == null) {
				return false;
				}
			CircularArcKit o = obj as CircularArcKit;
			if ((object)o == null) {
				return false;
				}
			return this.Equals(o);
			}
		public static bool operator ==(CircularArcKit a, CircularArcKit b) {
			// Casting to object makes these checks compare references instead of recursing into
			// this operator: two nulls are equal, exactly one null is not, and otherwise Equals
			// decides.
			return ((object)a == (object)b) ||
				   ((object)a != null && (object)b != null && a.Equals(b));
			}
		public static bool operator !=(CircularArcKit a, CircularArcKit b) {
			return !(a == b);
			}
		public override int GetHashCode() {
			// Uses only ObjectType(), passed through xor-shifts and one multiply that wraps on
			// overflow in an unchecked context; every step is deterministic, so the same type always
			// gives the same hash.
			int hash = ObjectType().GetHashCode();
			hash ^= 61 ^ (hash >> 16);
			hash += (hash << 3);
			hash ^= (hash >> 4);
			hash *= 668265261;
			hash ^= (hash >> 15);
			return hash;
			}
		public bool Equals(CircularArcKit in_kit) {
			var retval = HPS_pinvoke.HPS_CircularArcKit_Equals(cptr, Object.getCPtr(in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
			}
		public CircularArcKit SetPriority(int in_priority) {
			// The int is handed to native code as is; UnsetPriority clears it, and ShowPriority
			// returns the native bool with the value in out_priority.
			HPS_pinvoke.HPS_CircularArcKit_SetPriority(cptr, in_priority);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
			}
		public CircularArcKit UnsetPriority() {
			HPS_pinvoke.HPS_CircularArcKit_UnsetPriority(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
			}
		public bool ShowPriority(out int out_priority) {
			var retval = HPS_pinvoke.HPS_CircularArcKit_ShowPriority(cptr, out out_priority);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
			}
		public CircularArcKit SetStart(Point in_start) {
			HPS_pinvoke.HPS_CircularArcKit_SetStart(cptr, ref in_start);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
			}
		public CircularArcKit SetMiddle(Point in_middle) {
			HPS_pinvoke.HPS_CircularArcKit_SetMiddle(cptr, ref in_middle);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
			}
		public CircularArcKit SetEnd(Point in_end) {
			HPS_pinvoke.HPS_CircularArcKit_SetEnd(cptr, ref in_end);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
			}
		public CircularArcKit UnsetStart() {
			// Unset calls return this like the setters, so they chain with them, for example
			// kit.UnsetStart().SetEnd(p).
			HPS_pinvoke.HPS_CircularArcKit_UnsetStart(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
			}
		public CircularArcKit UnsetMiddle() {
			HPS_pinvoke.HPS_CircularArcKit_UnsetMiddle(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
			}
		public CircularArcKit UnsetEnd() {
			HPS_pinvoke.HPS_CircularArcKit_UnsetEnd(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
			}
		public CircularArcKit UnsetEverything() {
			HPS_pinvoke.HPS_CircularArcKit_UnsetEverything(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
			}
		public bool ShowStart(out Point out_start) {
			var retval = HPS_pinvoke.HPS_CircularArcKit_ShowStart(cptr, out out_start);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
			}
		public bool ShowMiddle(out Point out_middle) {
			var retval = HPS_pinvoke.HPS_CircularArcKit_ShowMiddle(cptr, out out_middle);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
			}
		public bool ShowEnd(out Point out_end) {
			var retval = HPS_pinvoke.HPS_CircularArcKit_ShowEnd(cptr, out out_end);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
			}
		public unsafe CircularArcKit SetUserData(IntPtr in_index, ulong in_bytes, byte[] in_data) {
			// fixed pins in_data so the garbage collector cannot move it while native code reads
			// it. in_bytes is passed on unchanged rather than taken from in_data.Length, so a
			// 16-byte array with in_bytes 8 passes 8.
			fixed (byte* ptr_in_data = in_data) {
				HPS_pinvoke.HPS_CircularArcKit_SetUserData_0(cptr, in_index, in_bytes, (IntPtr)(void*)ptr_in_data);
				if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
				}
			return this;
			}
		public unsafe CircularArcKit SetUserData(IntPtr in_index, byte[] in_data) {
			fixed (byte* ptr_in_data = in_data) {
				// The count is read from in_data.Length, so in_data must not be null; an empty
				// array pins as a null pointer with length 0.
				HPS_pinvoke.HPS_CircularArcKit_SetUserData_1(cptr, in_index, (IntPtr)(void*)ptr_in_data, in_data.Length);
				if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
				}
			return this;
			}
		public unsafe CircularArcKit SetUserData(IntPtr[] in_indices, byte[][] in_data) {
			// The jagged array is copied into a ByteArrayArray so that native code receives one
			// pointer. in_indices is pinned, and the count comes only from in_indices.Length. The
			// temporary is disposed after the native call has used it.
			ByteArrayArray temp_in_data = new ByteArrayArray(in_data);
			fixed (IntPtr* ptr_in_indices = in_indices) {
				HPS_pinvoke.HPS_CircularArcKit_SetUserData_2(cptr, (IntPtr)(void*)ptr_in_indices, in_indices.Length, temp_in_data.getCPtr());
				temp_in_data.Dispose();
				if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
				}
			return this;
			}
		public CircularArcKit UnsetUserData(IntPtr in_index) {
			HPS_pinvoke.HPS_CircularArcKit_UnsetUserData_0(cptr, in_index);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
			}
		public unsafe CircularArcKit UnsetUserData(IntPtr[] in_indices) {
			fixed (IntPtr* ptr_in_indices = in_indices) {
				// In this overload the count comes before the pointer and is converted to ulong.
				HPS_pinvoke.HPS_CircularArcKit_UnsetUserData_1(cptr, (ulong)in_indices.Length, (IntPtr)(void*)ptr_in_indices);
				if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
				}
			return this;
			}
		public CircularArcKit UnsetAllUserData() {
			HPS_pinvoke.HPS_CircularArcKit_UnsetAllUserData(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
			}
		public ulong ShowUserDataCount() {
			var retval = HPS_pinvoke.HPS_CircularArcKit_ShowUserDataCount(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
			}
		public bool ShowUserDataIndices(out IntPtr[] out_indices) {
			bool retval;
			IntPtr swig_out_indices;
			// Native code returns an array pointer that IntPtrArray takes with ownership (true);
			// ShowArray copies it into a managed array and Dispose frees the native copy. Because
			// the exception check runs first, nothing is wrapped when an error is pending.
			retval = HPS_pinvoke.HPS_CircularArcKit_ShowUserDataIndices(cptr, out swig_out_indices);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			IntPtrArray temp_out_indices = new IntPtrArray(swig_out_indices, true);
			temp_out_indices.ShowArray(out out_indices);
			temp_out_indices.Dispose();
			return retval;
			}
		public bool ShowUserData(IntPtr in_index, out byte[] out_data) {
			bool retval;
			IntPtr swig_out_data;
			// Uses the same wrap, copy and dispose sequence with ByteArray for the single entry at
			// in_index.
			retval = HPS_pinvoke.HPS_CircularArcKit_ShowUserData_0(cptr, in_index, out swig_out_data);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			ByteArray temp_out_data = new ByteArray(swig_out_data, true);
			temp_out_data.ShowArray(out out_data);
			temp_out_data.Dispose();
			return retval;
			}
		public bool ShowUserData(out IntPtr[] out_indices, out byte[][] out_data) {
			bool retval;
			IntPtr swig_out_indices, swig_out_data;
			// Returns every entry as two separate outputs, each wrapped, copied and freed in turn,
			// with the indices handled before the data.
			retval = HPS_pinvoke.HPS_CircularArcKit_ShowUserData_1(cptr, out swig_out_indices, out swig_out_data);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			IntPtrArray temp_out_indices = new IntPtrArray(swig_out_indices, true);
			temp_out_indices.ShowArray(out out_indices);
			temp_out_indices.Dispose();
			ByteArrayArray temp_out_data = new ByteArrayArray(swig_out_data, true);
			temp_out_data.ShowArray(out out_data);
			temp_out_data.Dispose();
			return retval;
			}
		}
	}
