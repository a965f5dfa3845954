/*
 * Wraps a native kit that holds segment optimization settings, using the handle and ownership flag
 * kept by the Kit base. Every method makes one native call, then checks HPSPendingException and
 * rethrows what the native side recorded, so errors surface right after the failing step. Setters
 * and unsetters return this so calls can be chained. Construction creates or copies a native kit
 * and takes ownership of it, and Dispose frees it once before the base releases its own state.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{

	public class SegmentOptimizationOptionsKit : Kit
	{
		/// <summary>
		/// Binds an existing native pointer; cMemoryOwn decides whether Dispose deletes it.
		/// </summary>
		internal SegmentOptimizationOptionsKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{}
		/// <summary>
		/// Dispose calls this only while cMemOwn is true.
		/// </summary>
		protected internal override void deleteCptr()
		{
			HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_delete(cptr);
		}
		/// <summary>
		/// A kit left undisposed still has its native object freed when the finalizer runs.
		/// </summary>
		~SegmentOptimizationOptionsKit()
		{
			Dispose();
		}
		/// <summary>
		/// Clearing cMemOwn before deleting and zeroing the handle afterwards make a second call do
		/// nothing, and the lock keeps an explicit call and the finalizer from running this at
		/// once. base.Dispose runs last, after this class has released its pointer.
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
		/// <summary>
		/// Starts with a zero handle, then adopts the new native kit as owner; rebind precedes the
		/// exception check, so the pointer is owned even if this throws.
		/// </summary>
		public SegmentOptimizationOptionsKit() : this(IntPtr.Zero, false)
		{
			var ret_val =HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_SegmentOptimizationOptionsKit_0();
			rebind(ret_val, true);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
		/// <summary>
		/// A null source leaves the kit with a zero handle and no native object.
		/// </summary>
		public SegmentOptimizationOptionsKit(SegmentOptimizationOptionsKit in_kit) : this(IntPtr.Zero, false)
		{
			if (in_kit == null)
				return;
			var ret_val =HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_SegmentOptimizationOptionsKit_1(Object.getCPtr(in_kit));
			rebind(ret_val, true);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
		public override Type ObjectType()
		{
			var ret_val =HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_ObjectType(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return ret_val;
		}
		/// <summary>
		/// Consume and Set send both handles to the native side, which alone decides how in_kit's
		/// settings are applied.
		/// </summary>
		public void Consume(SegmentOptimizationOptionsKit in_kit)
		{
			HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_Consume(cptr, Object.getCPtr(in_kit));
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
		public void Set(SegmentOptimizationOptionsKit in_kit)
		{
			HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_Set(cptr, Object.getCPtr(in_kit));
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
		/// <summary>
		/// A new owned kit is always allocated before the native call fills it. If its Type()
		/// differs from the ObjectType() the native side reports, HPSInternalTypeCast replaces it
		/// with an object of the matching kind.
		/// </summary>
		public void Show(out SegmentOptimizationOptionsKit out_kit)
		{
			out_kit = new SegmentOptimizationOptionsKit();
			HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_Show(cptr, Object.getCPtr(out_kit));
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			if (out_kit.Type() != out_kit.ObjectType())
				out_kit = (SegmentOptimizationOptionsKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
		}
		public override bool Empty()
		{
			var ret_val =HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_Empty(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return ret_val;
		}
		/// <summary>
		/// Null and non-kit arguments compare unequal; any kit goes to the typed Equals and the
		/// native comparison.
		/// </summary>
		public override bool Equals(System.Object obj)
		{
			if (obj == null) return false;
			SegmentOptimizationOptionsKit in_kit = obj as SegmentOptimizationOptionsKit;
			if ((System.Object)in_kit == null)
                return false;
			else
                return Equals(in_kit);
		}
		/// <summary>
		/// The same reference, including two nulls, is equal; exactly one null is unequal;
		/// otherwise the native comparison decides.
		/// </summary>
		public static bool operator== (SegmentOptimizationOptionsKit a, SegmentOptimizationOptionsKit b)
		{
			if (System.Object.ReferenceEquals(a, b)) return true;
			if (((object)a == null) || ((object)b == null)) return false;
			return a.Equals(b);
		}
		public static bool operator!= (SegmentOptimizationOptionsKit a, SegmentOptimizationOptionsKit b)
		{
			return !(a == b);
		}
		/// <summary>
		/// Mixes a hash of the shown kit settings, so equal kits hash alike. Overflowing steps wrap in the
		/// default unchecked context. For example, a starting hash of 0 becomes 61, then 549 after
		/// adding the shift by 3, then 519 after the shift by 4, before the multiply.
		/// </summary>
		public override int GetHashCode()
		{
			SegmentOptimizationOptions.UserData user_data;
			SegmentOptimizationOptions.Matrix matrix;
			SegmentOptimizationOptions.Expansion expansion;
			SegmentOptimizationOptions.Scope scope;
			SegmentOptimizationOptions.Reorganization reorganization;
			bool shell_instancing, shell_merging, attribute_delocalization;
			int hash = 17;
			hash = hash * 31 + (ShowUserData(out user_data) ? user_data.GetHashCode() + 1 : 0);
			hash = hash * 31 + (ShowMatrix(out matrix) ? matrix.GetHashCode() + 1 : 0);
			hash = hash * 31 + (ShowExpansion(out expansion) ? expansion.GetHashCode() + 1 : 0);
			hash = hash * 31 + (ShowScope(out scope) ? scope.GetHashCode() + 1 : 0);
			hash = hash * 31 + (ShowReorganization(out reorganization) ? reorganization.GetHashCode() + 1 : 0);
			hash = hash * 31 + (ShowShellInstancing(out shell_instancing) ? shell_instancing.GetHashCode() + 1 : 0);
			hash = hash * 31 + (ShowShellMerging(out shell_merging) ? shell_merging.GetHashCode() + 1 : 0);
			hash = hash * 31 + (ShowAttributeDelocalization(out attribute_delocalization) ? attribute_delocalization.GetHashCode() + 1 : 0);
			hash = (hash ^ 61) ^ (hash >> 16);
			hash = hash + (hash << 3);
			hash = hash ^ (hash >> 4);
			hash = hash * 0x27d4eb2d;
			hash = hash ^ (hash >> 15);
			return hash;
		}
		public bool Equals(SegmentOptimizationOptionsKit in_kit)
		{
			var ret_val =HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_Equals(cptr, Object.getCPtr(in_kit));
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return ret_val;
		}
		/// <summary>
		/// Each setter stores one option in the native kit and returns this, so a call such as new
		/// SegmentOptimizationOptionsKit().SetScope(s).SetShellMerging(true) builds a kit in one
		/// expression.
		/// </summary>
		public SegmentOptimizationOptionsKit SetUserData(SegmentOptimizationOptions.UserData in_user_data)
		{
			HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_SetUserData(cptr, in_user_data);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		/// <summary>
		/// Enum values pass through unchanged, so Localize | Collapse arrives as 3.
		/// </summary>
		public SegmentOptimizationOptionsKit SetMatrix(SegmentOptimizationOptions.Matrix in_matrix)
		{
			HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_SetMatrix(cptr, in_matrix);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		/// <summary>
		/// IncludesAndReferences and Includes | References send the same value, 3.
		/// </summary>
		public SegmentOptimizationOptionsKit SetExpansion(SegmentOptimizationOptions.Expansion in_expansion)
		{
			HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_SetExpansion(cptr, in_expansion);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		public SegmentOptimizationOptionsKit SetScope(SegmentOptimizationOptions.Scope in_scope)
		{
			HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_SetScope(cptr, in_scope);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		public SegmentOptimizationOptionsKit SetReorganization(SegmentOptimizationOptions.Reorganization in_reorganization)
		{
			HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_SetReorganization(cptr, in_reorganization);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		public SegmentOptimizationOptionsKit SetShellInstancing(bool in_shell_instancing)
		{
			HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_SetShellInstancing(cptr, in_shell_instancing);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		public SegmentOptimizationOptionsKit SetShellMerging(bool in_shell_merging)
		{
			HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_SetShellMerging(cptr, in_shell_merging);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		public SegmentOptimizationOptionsKit SetAttributeDelocalization(bool in_attribute_delocalization)
		{
			HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_SetAttributeDelocalization(cptr, in_attribute_delocalization);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		/// <summary>
		/// Each Unset removes one option through its own native call and returns this for chaining.
		/// </summary>
		public SegmentOptimizationOptionsKit UnsetUserData()
		{
			HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_UnsetUserData(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		public SegmentOptimizationOptionsKit UnsetMatrix()
		{
			HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_UnsetMatrix(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		public SegmentOptimizationOptionsKit UnsetExpansion()
		{
			HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_UnsetExpansion(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		public SegmentOptimizationOptionsKit UnsetScope()
		{
			HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_UnsetScope(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		public SegmentOptimizationOptionsKit UnsetReorganization()
		{
			HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_UnsetReorganization(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		public SegmentOptimizationOptionsKit UnsetShellInstancing()
		{
			HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_UnsetShellInstancing(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		public SegmentOptimizationOptionsKit UnsetShellMerging()
		{
			HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_UnsetShellMerging(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		public SegmentOptimizationOptionsKit UnsetAttributeDelocalization()
		{
			HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_UnsetAttributeDelocalization(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		/// <summary>
		/// Makes a single native call for all options rather than one per option.
		/// </summary>
		public SegmentOptimizationOptionsKit UnsetEverything()
		{
			HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_UnsetEverything(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		/// <summary>
		/// Each Show query has the native side assign its out parameter, and returns the native
		/// call's bool only after the pending exception check.
		/// </summary>
		public bool ShowUserData(out SegmentOptimizationOptions.UserData out_user_data)
		{
			var ret_val =HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_ShowUserData(cptr, out out_user_data);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return ret_val;
		}
		public bool ShowMatrix(out SegmentOptimizationOptions.Matrix out_matrix)
		{
			var ret_val =HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_ShowMatrix(cptr, out out_matrix);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return ret_val;
		}
		public bool ShowExpansion(out SegmentOptimizationOptions.Expansion out_expansion)
		{
			var ret_val =HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_ShowExpansion(cptr, out out_expansion);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return ret_val;
		}
		public bool ShowScope(out SegmentOptimizationOptions.Scope out_scope)
		{
			var ret_val =HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_ShowScope(cptr, out out_scope);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return ret_val;
		}
		public bool ShowReorganization(out SegmentOptimizationOptions.Reorganization out_reorganization)
		{
			var ret_val =HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_ShowReorganization(cptr, out out_reorganization);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return ret_val;
		}
		public bool ShowShellInstancing(out bool out_shell_instancing)
		{
			var ret_val =HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_ShowShellInstancing(cptr, out out_shell_instancing);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return ret_val;
		}
		public bool ShowShellMerging(out bool out_shell_merging)
		{
			var ret_val =HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_ShowShellMerging(cptr, out out_shell_merging);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return ret_val;
		}
		public bool ShowAttributeDelocalization(out bool out_attribute_delocalization)
		{
			var ret_val =HPS_pinvoke.HPS_SegmentOptimizationOptionsKit_ShowAttributeDelocalization(cptr, out out_attribute_delocalization);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return ret_val;
		}
	}
}
