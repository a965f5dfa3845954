/*
 * Holds a standalone, copyable set of lighting settings backed by a native kit object, apart from
 * any segment. The parameterless constructor creates an empty native kit, the copy constructor
 * clones one, and GetDefault wraps the native default kit. Set merges another kit into this one,
 * Show fills a fresh kit with this one's state, and the typed Equals compares native contents.
 * Setters return this so they chain, and every native call rethrows any pending native error.
 */
using System;
using System.Runtime.InteropServices;
using HPS;

/// <summary>A type of kit for handling Lighting Attribute (LightingAttributeKit) state settings.</summary>
/// <remarks>
/// <para>This is a particular kit class dedicated to controlling state for the Lighting class.</para>
/// <para>Kits simplify sets and shows of HPS attribute settings, as well as provide a convenient way to transport
/// and manage the complex state of rendering.</para>
/// <para>This class is intended to have not only its selectors but also its mutators  used by customers.</para>
/// <para>@sa HPS::Kit</para>
/// </remarks>
namespace HPS
{
	/***********************************************/
	/** LightingAttributeKit */
	/***********************************************/
	public class LightingAttributeKit : Kit
	{
		internal LightingAttributeKit (System.IntPtr cPtr, bool cMemoryOwn)
			: base (cPtr, cMemoryOwn)
		{
		}
		
		/// <exclude />
		protected internal override void deleteCptr()
		{
			
			HPS_pinvoke.HPS_LightingAttributeKit_delete (cptr);
			return;
		}
		
		// Finalizer to cleanup native objects.
		~LightingAttributeKit ()
		{
			Dispose ();
		}
		
		// Destroy native objects.
		public override void Dispose ()
		{
			lock(this)
			{
				// The cleanup order matches the other wrappers: delete this level's owned object,
				// zero the handle, then let base.Dispose see a zero handle and skip it.
				if (cptr.Handle != IntPtr.Zero)
				{
					if (cMemOwn)
					{
						cMemOwn = false;
						deleteCptr();
					}
					cptr = new HandleRef (null, IntPtr.Zero);
				}
				System.GC.SuppressFinalize (this);
				base.Dispose ();
			}
		}
		/// <exclude />

		/// <summary>Creates an empty LightingAttributeKit.</summary>
		public LightingAttributeKit ()
			: this (IntPtr.Zero, false)
		{
			// No null check is needed here; the native kit is always created first and then owned
			// through rebind.
			IntPtr ptr = HPS_pinvoke.HPS_LightingAttributeKit_LightingAttributeKit_0 ();
			rebind (ptr, true);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
		/// <exclude />
		/// <summary>Copy constructor.</summary>
		/// <param name="in_kit">A LightingAttributeKit with which to copy.</param>
		public LightingAttributeKit (LightingAttributeKit in_kit)
			: this (IntPtr.Zero, false)
		{
			// The cast makes this a call to the kit's own == operator, which returns true at once
			// when both sides are null.
			if (in_kit == (LightingAttributeKit)null) return;
			IntPtr ptr = HPS_pinvoke.HPS_LightingAttributeKit_LightingAttributeKit_1 ( LightingAttributeKit.getCPtr(in_kit));
			rebind (ptr, true);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
		
		public override HPS.Type ObjectType ()
		{
			HPS.Type tmpobj;
			tmpobj = HPS_pinvoke.HPS_LightingAttributeKit_ObjectType (cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return tmpobj;
		}
		
		/// <summary>Returns a C++ static object reference to the default kit for this type.</summary>
		public static HPS.LightingAttributeKit GetDefault ()
		{
			HPS.LightingAttributeKit tmpobj;
			// The wrapper is marked as owner, so disposing the returned kit deletes the native
			// object it was handed.
			tmpobj = new LightingAttributeKit(HPS_pinvoke.HPS_LightingAttributeKit_GetDefault ( ),true);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return tmpobj;
		}
		
		/// <summary>Merges contents of the given LightingAttributeKit into this LightingAttributeKit.</summary>
		/// <param name="in_kit">The LightingAttributeKit to merge.</param>
		public void Set (LightingAttributeKit in_kit)
		{
			// A null in_kit reaches native code as a zero handle through getCPtr.
			HPS_pinvoke.HPS_LightingAttributeKit_Set ( cptr, LightingAttributeKit.getCPtr(in_kit));
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}

		public void Show (out LightingAttributeKit out_kit)
		{
			// A new empty kit is created first so native code has an object to write into. Any kit
			// the caller's variable held before is replaced, not filled.
			out_kit = new LightingAttributeKit();
			HPS_pinvoke.HPS_LightingAttributeKit_Show ( cptr, LightingAttributeKit.getCPtr(out_kit));
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			// When the type reported for the kit differs from ObjectType, castObject swaps in a
			// wrapper that matches the native type.
			if (out_kit.Type() != out_kit.ObjectType())
				out_kit = (LightingAttributeKit) HPS.hps.HPSInternalTypeCast.castObject(out_kit);
		}
		/// <summary>Determines if this LightingAttributeKit is empty: no state contained.</summary>
		public override bool Empty ()
		{
			bool tmpobj;
			tmpobj = HPS_pinvoke.HPS_LightingAttributeKit_Empty ( cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return tmpobj;
		}
		/// <exclude />
		public override bool Equals (System.Object obj)
		{
			// Null or any other type gives false before the typed Equals is reached, and that
			// typed Equals compares native contents.
			if (obj == null)
				return false;
			LightingAttributeKit that = obj as LightingAttributeKit;
			if ((object)that == null)
				return false;
			else
				return Equals (that);
		}
		/// <exclude />
		public static bool operator == (LightingAttributeKit a, LightingAttributeKit b)
		{
			// ReferenceEquals covers both-null and the same instance. The casts to object keep the
			// null tests below from calling this operator again.
			if (object.ReferenceEquals(a, b))
				return true;
			if ((object)a == null || (object)b == null)
				return false;
			return a.Equals (b);
		}
		/// <exclude />
		public static bool operator != (LightingAttributeKit a, LightingAttributeKit b)
		{
			return !(a == b);
		}
		/// <exclude />
		public override int GetHashCode ()
		{
			int hash;
			// The hash is built from ObjectType() rather than from the kit's settings. Shifts,
			// xors and a multiply then mix its bits; the multiply can overflow int, and C# wraps
			// it in its default unchecked context.
			hash = ObjectType().GetHashCode();
			hash  = ((hash ^ 0x3d) ^ (hash >> 16));
			hash += (hash << 3);
			hash ^= (hash >> 4);
			hash *= 0x27d4eb2d;
			hash ^= (hash >> 15);
			return hash;
		}
		/// <summary>Indicates whether or not this kit is equal to the given kit.</summary>
		/// <param name="in_kit">LightingAttributeKit which to test for equality.</param>
		public bool Equals (LightingAttributeKit in_kit)
		{
			bool tmpobj;
			// A null in_kit reaches native code as a zero handle.
			tmpobj = HPS_pinvoke.HPS_LightingAttributeKit_Equals ( cptr, LightingAttributeKit.getCPtr(in_kit));
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return tmpobj;
		}
		
		/// <summary>Sets the lighting interpolation algorithm.</summary>
		/// <param name="in_interpolation">The new InterpolationAlgorithm.</param>
		public LightingAttributeKit SetInterpolationAlgorithm (HPS.Lighting.InterpolationAlgorithm in_interpolation)
		{
			HPS_pinvoke.HPS_LightingAttributeKit_SetInterpolationAlgorithm ( cptr, in_interpolation);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		/// <summary>Unsets any local lighting interpolation algorithm overriding the default.</summary>
		public LightingAttributeKit UnsetInterpolationAlgorithm ()
		{
			HPS_pinvoke.HPS_LightingAttributeKit_UnsetInterpolationAlgorithm ( cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		/// <summary>Unsets any local LightingAttributeKit options.</summary>
		public LightingAttributeKit UnsetEverything ()
		{
			// Unlike UnsetInterpolationAlgorithm, this clears every setting the kit holds.
			HPS_pinvoke.HPS_LightingAttributeKit_UnsetEverything ( cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>Shows whether a lighting interpolation algorithm is set, and if so which one.</summary>
		/// <param name="out_interpolation">The current InterpolationAlgorithm value.</param>
		public bool ShowInterpolationAlgorithm (out HPS.Lighting.InterpolationAlgorithm out_interpolation)
		{
			bool tmpobj;
			// The return value tells whether the kit holds an algorithm at all. out_interpolation
			// is only what native code wrote, so check the bool first.
			tmpobj = HPS_pinvoke.HPS_LightingAttributeKit_ShowInterpolationAlgorithm ( cptr, out out_interpolation);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return tmpobj;
		}
	}
}
