/*
 * Holds a standalone, copyable set of line pattern and weight settings backed by a native kit,
 * apart from any segment. Kits are built empty, copied, or taken from GetDefault, which wraps the
 * native default kit as owner. Set merges another kit into this one, and Show fills a fresh kit
 * with this one's state. The typed Equals compares native contents, while GetHashCode uses only
 * ObjectType(). Setters forward to native code, rethrow any pending native error and return
 * this, so calls can chain.
 */
using System;
using System.Runtime.InteropServices;
using HPS;

/// <summary>A type of kit for handling LineAttribute (LineAttributeKit) state settings.</summary>
/// <remarks>
/// <para>This is a particular kit class dedicated to controlling state for the Line class.</para>
/// <para>Kits simplify sets and shows of HPS attribute settings, as well as provide a convenient way to transport
/// and manage the complex state of rendering.</para>
/// <para>This class is intended to have not only its selectors but also its mutators used by customers.</para>
/// <para>@sa HPS::Kit</para>
/// </remarks>
namespace HPS
{
	/***********************************************/
	/** LineAttributeKit */
	/***********************************************/
	public class LineAttributeKit : Kit
	{
		internal LineAttributeKit (System.IntPtr cPtr, bool cMemoryOwn)
			: base (cPtr, cMemoryOwn)
		{
		}
		
		/// <exclude />
		protected internal override void deleteCptr()
		{
			
			// Dispose calls this only while the wrapper owns the native kit.
			HPS_pinvoke.HPS_LineAttributeKit_delete (cptr);
			return;
		}
		
		// Finalizer to cleanup native objects.
		~LineAttributeKit ()
		{
			Dispose ();
		}
		
		// Destroy native objects.
		public override void Dispose ()
		{
			lock(this)
			{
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
				// cptr was zeroed above, so the base Dispose finds no handle to delete.
				base.Dispose ();
			}
		}
		/// <exclude />

		/// <summary>Creates an empty LineAttributeKit.</summary>
		public LineAttributeKit ()
			: this (IntPtr.Zero, false)
		{
			// The native kit is created first and then owned through rebind, so this constructor
			// never leaves a zero handle unless native creation raised an error.
			IntPtr ptr = HPS_pinvoke.HPS_LineAttributeKit_LineAttributeKit_0 ();
			rebind (ptr, true);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
		/// <exclude />
		/// <summary>Copy constructor.</summary>
		/// <param name="in_kit">A LineAttributeKit with which to copy.</param>
		public LineAttributeKit (LineAttributeKit in_kit)
			: this (IntPtr.Zero, false)
		{
			// The cast makes this use the kit's own == operator, which is true at once for null.
			if (in_kit == (LineAttributeKit)null) return;
			IntPtr ptr = HPS_pinvoke.HPS_LineAttributeKit_LineAttributeKit_1 ( LineAttributeKit.getCPtr(in_kit));
			rebind (ptr, true);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
		
		public override HPS.Type ObjectType ()
		{
			HPS.Type tmpobj;
			tmpobj = HPS_pinvoke.HPS_LineAttributeKit_ObjectType (cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return tmpobj;
		}
		
		/// <summary>Returns a C++ static object reference to the default kit for this type.</summary>
		public static HPS.LineAttributeKit GetDefault ()
		{
			HPS.LineAttributeKit tmpobj;
			// Marked as owner, so disposing the returned kit deletes the native object it was
			// handed.
			tmpobj = new LineAttributeKit(HPS_pinvoke.HPS_LineAttributeKit_GetDefault ( ),true);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return tmpobj;
		}
		
		/// <summary>Merges contents of the given LineAttributeKit into this LineAttributeKit.</summary>
		/// <param name="in_kit">The LineAttributeKit to merge.</param>
		public void Set (LineAttributeKit in_kit)
		{
			// A null in_kit reaches native code as a zero handle through getCPtr.
			HPS_pinvoke.HPS_LineAttributeKit_Set ( cptr, LineAttributeKit.getCPtr(in_kit));
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}

		public void Show (out LineAttributeKit out_kit)
		{
			// A new empty kit is created so native code has an object to fill; the caller's
			// variable is overwritten, not reused.
			out_kit = new LineAttributeKit();
			HPS_pinvoke.HPS_LineAttributeKit_Show ( cptr, LineAttributeKit.getCPtr(out_kit));
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			// When the kit's reported type differs from ObjectType, castObject replaces the
			// wrapper with one that matches the native type.
			if (out_kit.Type() != out_kit.ObjectType())
				out_kit = (LineAttributeKit) HPS.hps.HPSInternalTypeCast.castObject(out_kit);
		}
		/// <summary>Determines if this LineAttributeKit is empty: no state contained.</summary>
		public override bool Empty ()
		{
			bool tmpobj;
			tmpobj = HPS_pinvoke.HPS_LineAttributeKit_Empty ( cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return tmpobj;
		}
		/// <exclude />
		public override bool Equals (System.Object obj)
		{
			// Null or any other type returns false, and a LineAttributeKit goes on to the typed
			// Equals, which compares native contents.
			if (obj == null)
				return false;
			LineAttributeKit that = obj as LineAttributeKit;
			if ((object)that == null)
				return false;
			else
				return Equals (that);
		}
		/// <exclude />
		public static bool operator == (LineAttributeKit a, LineAttributeKit b)
		{
			// ReferenceEquals is true for two nulls or the same instance. The casts to object keep
			// the null tests below from recursing into this operator.
			if (object.ReferenceEquals(a, b))
				return true;
			if ((object)a == null || (object)b == null)
				return false;
			return a.Equals (b);
		}
		/// <exclude />
		public static bool operator != (LineAttributeKit a, LineAttributeKit b)
		{
			return !(a == b);
		}
		/// <exclude />
		public override int GetHashCode ()
		{
			int hash;
			// Only ObjectType() feeds the hash; the pattern and weight settings play no part.
			hash = ObjectType().GetHashCode();
			// The shifts and xors mix high bits into low ones, and the next step adds hash times 8
			// to itself.
			hash  = ((hash ^ 0x3d) ^ (hash >> 16));
			hash += (hash << 3);
			hash ^= (hash >> 4);
			// The product can overflow int; in C#'s default unchecked context it wraps rather than
			// throws.
			hash *= 0x27d4eb2d;
			hash ^= (hash >> 15);
			return hash;
		}
		/// <summary>Indicates whether or not this kit is equal to the given kit.</summary>
		/// <param name="in_kit">LineAttributeKit which to test for equality.</param>
		public bool Equals (LineAttributeKit in_kit)
		{
			bool tmpobj;
			// A null in_kit reaches native code as a zero handle.
			tmpobj = HPS_pinvoke.HPS_LineAttributeKit_Equals ( cptr, LineAttributeKit.getCPtr(in_kit));
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return tmpobj;
		}
		
		/// <summary>Sets the line pattern.</summary>
		/// <param name="in_name">The name of the line pattern.</param>
		public LineAttributeKit SetPattern (string in_name)
		{
			// Changes only the pattern name; any pattern options already in the kit are left to
			// native code to keep or replace.
			HPS_pinvoke.HPS_LineAttributeKit_SetPattern_0 ( cptr, in_name);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		/// <summary>Sets the line pattern with options.</summary>
		/// <param name="in_name">The name of the line pattern.</param>
		/// <param name="in_options">Altering the pattern with options.</param>
		public LineAttributeKit SetPattern (string in_name, HPS.LinePatternOptionsKit in_options)
		{
			// A null in_options reaches native code as a zero handle through getCPtr.
			HPS_pinvoke.HPS_LineAttributeKit_SetPattern_1 ( cptr, in_name,  Object.getCPtr(in_options));
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		/// <summary>Sets the width of a line.</summary>
		/// <param name="in_weight">The weight of the line.</param>
		/// <param name="in_units">The units to use to determine the thickness.</param>
		public LineAttributeKit SetWeight (float in_weight, HPS.Line.SizeUnits in_units)
		{
			// Example: SetWeight(0.5f, Line.SizeUnits.WorldSpace) sends 0.5 with the unit value 4.
			HPS_pinvoke.HPS_LineAttributeKit_SetWeight_0 ( cptr, in_weight, in_units);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		/// <summary>Sets the width of a line (uses HPS::Line::SizeUnits::ScaleFactor).</summary>
		/// <param name="in_weight">Relative width of the line.</param>
		public LineAttributeKit SetWeight (float in_weight)
		{
			// The unit for this overload is chosen by native code.
			HPS_pinvoke.HPS_LineAttributeKit_SetWeight_1 ( cptr, in_weight);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		/// <summary>Unsets any local Line pattern overriding the default.</summary>
		public LineAttributeKit UnsetPattern ()
		{
			HPS_pinvoke.HPS_LineAttributeKit_UnsetPattern ( cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		/// <summary>Unsets any local Line weight overriding the default.</summary>
		public LineAttributeKit UnsetWeight ()
		{
			HPS_pinvoke.HPS_LineAttributeKit_UnsetWeight ( cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}
		/// <summary>Unsets any local LineAttribute options.</summary>
		public LineAttributeKit UnsetEverything ()
		{
			// Clears both pattern and weight from the kit, where UnsetPattern and UnsetWeight each
			// clear one.
			HPS_pinvoke.HPS_LineAttributeKit_UnsetEverything ( cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>Shows whether or not a pattern exists, and if so what the line pattern is.</summary>
		/// <param name="out_pattern">The current pattern setting.</param>
		/// <param name="out_options">Controls how the HPS::Line pattern behaves when drawing.</param>
		public bool ShowPattern (out string out_pattern, out HPS.LinePatternOptionsKit out_options)
		{
			// A new options kit is created for native code to write into, replacing whatever the
			// caller's variable held before.
			out_options = new HPS.LinePatternOptionsKit();
			bool tmpobj;
			IntPtr unmanaged1;
			tmpobj = HPS_pinvoke.HPS_LineAttributeKit_ShowPattern ( cptr, out unmanaged1,  Object.getCPtr(out_options));
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			// The string wrapper takes ownership, so disposing it after ToString frees the native
			// string while out_pattern keeps the managed copy.
			InternalString unmanaged1T = new InternalString (unmanaged1, true);
			out_pattern = unmanaged1T.ToString ();
			unmanaged1T.Dispose ();
			// If the native options object has a more derived type, castObject swaps in a matching
			// wrapper.
			if (out_options.Type() != out_options.ObjectType())
				out_options = (HPS.LinePatternOptionsKit) HPS.hps.HPSInternalTypeCast.castObject(out_options);
			return tmpobj;
		}
		/// <summary>Shows whether or not a Line weight has been set, and if so the width.</summary>
		/// <param name="out_weight">The weight. If not overridden, returns default.</param>
		/// <param name="out_units">The units of the width value.</param>
		public bool ShowWeight (out float out_weight, out HPS.Line.SizeUnits out_units)
		{
			bool tmpobj;
			// The bool tells whether a weight is set locally; out_weight and out_units hold what
			// native code wrote.
			tmpobj = HPS_pinvoke.HPS_LineAttributeKit_ShowWeight ( cptr, out out_weight, out out_units);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return tmpobj;
		}
	}
}
