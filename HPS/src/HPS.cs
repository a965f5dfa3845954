/*
 * Wraps native STL import objects so managed code can build import options, start an import of a
 * named file and read back its results. Every wrapper holds a HandleRef to a native object plus an
 * ownership flag. Public constructors start from a zero, unowned handle and then adopt a freshly
 * created native pointer through rebind. Dispose or the finalizer deletes the native object only
 * while the wrapper owns it. The usual path builds an ImportOptionsKit with chained setters,
 * passes it to File.Import, then reads an ImportResultsKit from the returned ImportNotifier. After
 * every native call the wrapper checks HPS_pinvoke.HPSPendingException and throws it, so failures
 * surface right after the call that caused them.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
	/** @class Wrapper for the native STL support. Holds the STL import kits, the import notifier and the file operations. */
	public partial class STL : IDisposable
	{
		/// <summary>
		/// Handle to the native object. A zero handle means the wrapper holds nothing, and both
		/// Dispose and rebind test for that case.
		/// </summary>
		protected HandleRef cptr;
		/// <summary>
		/// True when this wrapper must delete the native object itself. It is cleared once deletion
		/// runs, or when getCPtr hands ownership elsewhere.
		/// </summary>
		protected bool cMemOwn;

		/// <summary>
		/// Adopts cPtr as given, with no native call. The public constructors pass a zero handle
		/// here and fill it in later through rebind.
		/// </summary>
		internal STL(IntPtr cPtr, bool cMemoryOwn)
		{
			cMemOwn = cMemoryOwn;
			cptr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// Replaces the wrapped pointer. An owned, non-zero pointer is deleted first so it is not
		/// leaked, while a zero or unowned one is simply dropped. When a constructor calls this,
		/// the handle is still zero, so nothing is deleted.
		/// </summary>
		internal void rebind(IntPtr in_cptr, bool cMemoryOwn)
		{
			if (this.cptr.Handle != IntPtr.Zero && cMemOwn)
				deleteCptr();

			cMemOwn = cMemoryOwn;
			cptr = new HandleRef(this, in_cptr);
		}

		/// <summary>
		/// Returns the raw handle for a native call. With takeCMemoryOwn true the wrapper gives up
		/// ownership, so its own Dispose will no longer delete the object. A null wrapper yields a
		/// zero handle instead of throwing.
		/// </summary>
		internal static HandleRef getCPtr(STL obj, bool takeCMemoryOwn = false)
		{
			if (obj != null)
			{
				if (takeCMemoryOwn)
					obj.cMemOwn = false;
				return obj.cptr;
			}
			else
				return new HandleRef(null, IntPtr.Zero);
		}

		protected internal virtual void deleteCptr()
		{ HPS_pinvoke.HPS_STL_delete(cptr); }

		/// <summary>
		/// Runs only if Dispose was never called, because Dispose suppresses finalization.
		/// </summary>
		~STL()
		{ Dispose(); }

		/** Releases the underlying native object. */
		public virtual void Dispose()
		{
			// Locking on the instance stops two concurrent Dispose calls from both seeing an owned
			// handle and deleting twice.
			lock (this)
			{
				if (cptr.Handle != IntPtr.Zero)
				{
					if (cMemOwn)
					{
						// The flag is cleared before deleting, so a repeated Dispose cannot delete
						// the same object again.
						cMemOwn = false;
						deleteCptr();
					}
					// Resetting to a zero handle makes every later Dispose call a no-op.
					cptr = new HandleRef(null, IntPtr.Zero);
				}
				GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// Copy constructor. A null source leaves an empty, unowned wrapper. Otherwise the native
		/// copy is adopted with ownership before the pending-exception check, so the pointer is
		/// already owned if that check throws.
		/// </summary>
		public STL(HPS.STL in_that) : this(IntPtr.Zero, false) {
			if (in_that == null) return;
			IntPtr ret = HPS_pinvoke.HPS_STL_STL(getCPtr(in_that, false));
			rebind(ret, true);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		}
	}

	/** @class Base Kit for all STL Import Operations */
	public partial class STL : IDisposable
	{
		/// <summary>
		/// Import Options Kit
		///  [STL::ImportOptionsKit]
		/// </summary>
		public class ImportOptionsKit : Kit
{
		/// <summary>
		/// Wraps a pointer returned by a native call, such as from GetDefault or GetResults, with
		/// the caller choosing whether this kit owns it.
		/// </summary>
		internal ImportOptionsKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}

		protected internal override void deleteCptr()
		{ HPS_pinvoke.HPS_STL_ImportOptionsKit_delete(cptr); }

		~ImportOptionsKit()
		{ Dispose(); }

		/** Releases the underlying native object. */
		public override void Dispose()
		{
			lock (this)
			{
				// cptr is inherited, so clearing it here means base.Dispose runs against a zero
				// handle and the native object is deleted once, through this class's deleteCptr.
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
	/// Creates a new native options kit that this wrapper owns.
	/// </summary>
	public ImportOptionsKit() : this(IntPtr.Zero, false) {
		 IntPtr ret = HPS_pinvoke.HPS_STL_ImportOptionsKit_ImportOptionsKit_0();
		rebind(ret, true);
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
	}

	public ImportOptionsKit(HPS.STL.ImportOptionsKit in_kit) : this(IntPtr.Zero, false) {
		// The cast makes this comparison use the class's own operator ==, which treats null by
		// reference and never reaches the native side.
		if (in_kit == (STL.ImportOptionsKit)null) return;
		 IntPtr ret = HPS_pinvoke.HPS_STL_ImportOptionsKit_ImportOptionsKit_1(HPS.Object.getCPtr(in_kit, false));
		rebind(ret, true);
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
	}

	public override HPS.Type ObjectType() {
		HPS.Type ret = HPS_pinvoke.HPS_STL_ImportOptionsKit_ObjectType(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		return ret;
	}

	/// <summary>
	/// Copies in_kit's settings into this kit through the native call. getCPtr is called with
	/// false, so neither wrapper's ownership changes.
	/// </summary>
	public void Set(HPS.STL.ImportOptionsKit in_kit) {
		HPS_pinvoke.HPS_STL_ImportOptionsKit_Set(cptr, HPS.Object.getCPtr(in_kit, false));
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
	}

	public void Show(out HPS.STL.ImportOptionsKit out_kit) {
		// out_kit is always a freshly allocated owning kit, which the native call then fills from
		// this one. The caller is responsible for disposing it.
		out_kit = new STL.ImportOptionsKit();
		HPS_pinvoke.HPS_STL_ImportOptionsKit_Show(cptr, HPS.Object.getCPtr(out_kit, false));
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
	}

	public override bool Empty() {
		bool ret = HPS_pinvoke.HPS_STL_ImportOptionsKit_Empty(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		return ret;
	}

	/** Casts the passed in object to a STL::ImportOptionsKit and returns the result of Equals(ImportOptionsKit) */
	public override bool Equals(object obj) {
		// Returns false for null or for an object of another type. Otherwise the native
		// Equals(ImportOptionsKit) decides.
		if (obj == null)
			return false;
		STL.ImportOptionsKit dobj = obj as STL.ImportOptionsKit;
        if (dobj == null)
            return false;
        else
            return Equals(dobj);
    }

	/** Calls Equals(ImportOptionsKit). */
	public static bool operator == (STL.ImportOptionsKit a, STL.ImportOptionsKit b)
    {
		// ReferenceEquals covers the same instance and the both-null case. The object casts below
		// avoid recursing into this operator.
		if (Object.ReferenceEquals(a, b))
            return true;

        if (((object) a == null) || ((object) b == null))
            return false;

        return a.Equals(b);
	}

	/** Calls !Equals(ImportOptionsKit). */
	public static bool operator != (STL.ImportOptionsKit a, STL.ImportOptionsKit b)
	{ return !(a == b); }

	/** Mixes the hash of ObjectType(). */
    public override int GetHashCode()
    {
            // Worked example: a starting hash of 1 gives 1 ^ 61 ^ (1 >> 16) = 60, since shifts
            // bind tighter than ^. Then 60 + 480 = 540, and 540 ^ 33 = 573, before the multiply.
            // The multiply wraps on overflow in the default unchecked context, and >> is
            // arithmetic on int, so negative values keep their sign bits.
            int hash = ObjectType().GetHashCode();
            hash = hash ^ 61 ^ hash >> 16;
            hash += hash << 3;
            hash ^= hash >> 4;
            hash *= 668265261;
            hash ^= hash >> 15;
            return hash;
    }

	/** Compares this kit to another through the native library. */
	public bool Equals(STL.ImportOptionsKit in_kit) {
		// A null argument passes a zero handle, and the result comes straight from the native
		// comparison.
		bool ret = HPS_pinvoke.HPS_STL_ImportOptionsKit_Equals(cptr, HPS.Object.getCPtr(in_kit, false));
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		return ret;
	}

	public static STL.ImportOptionsKit GetDefault() {
		// Wraps the returned pointer with ownership, so each call yields a separate kit that the
		// caller must dispose.
		HPS.STL.ImportOptionsKit ret = new STL.ImportOptionsKit(HPS_pinvoke.HPS_STL_ImportOptionsKit_GetDefault(), true);
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		return ret;
	}

	/// <summary>
	/// Setters return this so calls chain, e.g. new
	/// ImportOptionsKit().SetSegment(seg).SetOptimization(opts).
	/// </summary>
	public HPS.STL.ImportOptionsKit SetSegment(HPS.SegmentKey in_segment) {
		HPS_pinvoke.HPS_STL_ImportOptionsKit_SetSegment(cptr, HPS.SegmentKey.getCPtr(in_segment, false));
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		return this;
	}

	/// <summary>
	/// This overload also passes in_state to the native side, while the next one passes only the
	/// options kit.
	/// </summary>
	public HPS.STL.ImportOptionsKit SetOptimization(bool in_state, HPS.ShellOptimizationOptionsKit in_optimization_kit) {
		HPS_pinvoke.HPS_STL_ImportOptionsKit_SetOptimization_0(cptr, in_state, HPS.ShellOptimizationOptionsKit.getCPtr(in_optimization_kit, false));
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		return this;
	}

	public HPS.STL.ImportOptionsKit SetOptimization(HPS.ShellOptimizationOptionsKit in_optimization_kit) {
		HPS_pinvoke.HPS_STL_ImportOptionsKit_SetOptimization_1(cptr, HPS.ShellOptimizationOptionsKit.getCPtr(in_optimization_kit, false));
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		return this;
	}

	/// <summary>
	/// Unset methods also return this, so they can be chained with the setters.
	/// </summary>
	public HPS.STL.ImportOptionsKit UnsetSegment() {
		HPS_pinvoke.HPS_STL_ImportOptionsKit_UnsetSegment(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		return this;
	}

	public HPS.STL.ImportOptionsKit UnsetOptimization() {
		HPS_pinvoke.HPS_STL_ImportOptionsKit_UnsetOptimization(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		return this;
	}

	public HPS.STL.ImportOptionsKit UnsetEverything() {
		HPS_pinvoke.HPS_STL_ImportOptionsKit_UnsetEverything(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		return this;
	}

	public bool ShowSegment(out HPS.SegmentKey out_segment) {
		// The key is allocated before the call so the native side has an object to write into. The
		// returned flag comes straight from the native call.
		out_segment = new SegmentKey();
		bool ret = HPS_pinvoke.HPS_STL_ImportOptionsKit_ShowSegment(cptr, HPS.SegmentKey.getCPtr(out_segment, false));
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		// When the native type reported by Type() differs from the wrapper's static type,
		// castObject swaps in a wrapper matching it. The cast back requires that wrapper to be a
		// SegmentKey or a subclass.
		if (out_segment.Type() != out_segment.ObjectType())
			out_segment = (HPS.SegmentKey)HPS.hps.HPSInternalTypeCast.castObject(out_segment);
		return ret;
	}

	public bool ShowOptimization(out bool out_state, out HPS.ShellOptimizationOptionsKit out_optimization_options) {
		out_optimization_options = new ShellOptimizationOptionsKit();
		// out_state is written directly by the native call, while the options kit is created first
		// so it can be filled.
		bool ret = HPS_pinvoke.HPS_STL_ImportOptionsKit_ShowOptimization(cptr, out out_state, HPS.ShellOptimizationOptionsKit.getCPtr(out_optimization_options, false));
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		if (out_optimization_options.Type() != out_optimization_options.ObjectType())
			out_optimization_options = (HPS.ShellOptimizationOptionsKit)HPS.hps.HPSInternalTypeCast.castObject(out_optimization_options);
		return ret;
	}
} // class ImportOptionsKit

/// <summary>
/// Import Results Kit
/// [STL::ImportResultsKit]
/// </summary>
public class ImportResultsKit : Kit
{
		/// <summary>
		/// GetResults uses this to wrap the pointer a notifier hands back, with ownership.
		/// </summary>
		internal ImportResultsKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}

		protected internal override void deleteCptr()
		{ HPS_pinvoke.HPS_STL_ImportResultsKit_delete(cptr); }

		~ImportResultsKit()
		{ Dispose(); }

		/** Releases the underlying native object. */
		public override void Dispose()
		{
			lock (this)
			{
				// As in ImportOptionsKit, clearing the inherited cptr first means base.Dispose
				// sees a zero handle.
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
	/// Creates a new, owned native results kit.
	/// </summary>
	public ImportResultsKit() : this(IntPtr.Zero, false) {
		 IntPtr ret = HPS_pinvoke.HPS_STL_ImportResultsKit_ImportResultsKit_0();
		rebind(ret, true);
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
	}

	public ImportResultsKit(HPS.STL.ImportResultsKit in_kit) : this(IntPtr.Zero, false) {
		// A null source leaves an empty, unowned wrapper.
		if (in_kit == (STL.ImportResultsKit)null) return;
		 IntPtr ret = HPS_pinvoke.HPS_STL_ImportResultsKit_ImportResultsKit_1(HPS.Object.getCPtr(in_kit, false));
		rebind(ret, true);
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
	}

	public override HPS.Type ObjectType() {
		HPS.Type ret = HPS_pinvoke.HPS_STL_ImportResultsKit_ObjectType(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		return ret;
	}

	public void Set(HPS.STL.ImportResultsKit in_kit) {
		HPS_pinvoke.HPS_STL_ImportResultsKit_Set(cptr, HPS.Object.getCPtr(in_kit, false));
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
	}

	public void Show(out HPS.STL.ImportResultsKit out_kit) {
		// out_kit is always a new owning kit filled from this one, and the caller must dispose it.
		out_kit = new STL.ImportResultsKit();
		HPS_pinvoke.HPS_STL_ImportResultsKit_Show(cptr, HPS.Object.getCPtr(out_kit, false));
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
	}

	public override bool Empty() {
		bool ret = HPS_pinvoke.HPS_STL_ImportResultsKit_Empty(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		return ret;
	}

	/** Casts the passed in object to a STL::ImportResultsKit and returns the result of Equals(ImportResultsKit) */
	public override bool Equals(object obj) {
		if (obj == null)
			return false;
		STL.ImportResultsKit dobj = obj as STL.ImportResultsKit;
        if (dobj == null)
            return false;
        else
            return Equals(dobj);
    }

	/** Calls Equals(ImportResultsKit). */
	public static bool operator == (STL.ImportResultsKit a, STL.ImportResultsKit b)
    {
		if (Object.ReferenceEquals(a, b))
            return true;

        // Both operands are cast to object so this null test does not recurse into operator ==.
        if (((object) a == null) || ((object) b == null))
            return false;

        return a.Equals(b);
	}

	/** Calls !Equals(ImportResultsKit). */
	public static bool operator != (STL.ImportResultsKit a, STL.ImportResultsKit b)
	{ return !(a == b); }

	/** Mixes the hash of ObjectType(). */
    public override int GetHashCode()
    {
            int hash = ObjectType().GetHashCode();
            hash = hash ^ 61 ^ hash >> 16;
            hash += hash << 3;
            hash ^= hash >> 4;
            hash *= 668265261;
            hash ^= hash >> 15;
            return hash;
    }

	/** Compares this kit to another through the native library. */
	public bool Equals(STL.ImportResultsKit in_kit) {
		bool ret = HPS_pinvoke.HPS_STL_ImportResultsKit_Equals(cptr, HPS.Object.getCPtr(in_kit, false));
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		return ret;
	}

	/// <summary>
	/// Records a segment in the results kit and returns this for chaining.
	/// </summary>
	public HPS.STL.ImportResultsKit SetSegment(HPS.SegmentKey in_segment) {
		HPS_pinvoke.HPS_STL_ImportResultsKit_SetSegment(cptr, HPS.SegmentKey.getCPtr(in_segment, false));
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		return this;
	}

	public HPS.STL.ImportResultsKit UnsetSegment() {
		HPS_pinvoke.HPS_STL_ImportResultsKit_UnsetSegment(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		return this;
	}

	public bool ShowSegment(out HPS.SegmentKey out_segment) {
		// Follows the same steps as ImportOptionsKit.ShowSegment: allocate, fill natively, then
		// narrow the wrapper type if needed.
		out_segment = new SegmentKey();
		bool ret = HPS_pinvoke.HPS_STL_ImportResultsKit_ShowSegment(cptr, HPS.SegmentKey.getCPtr(out_segment, false));
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		if (out_segment.Type() != out_segment.ObjectType())
			out_segment = (HPS.SegmentKey)HPS.hps.HPSInternalTypeCast.castObject(out_segment);
		return ret;
	}

	public HPS.STL.ImportResultsKit UnsetEverything() {
		HPS_pinvoke.HPS_STL_ImportResultsKit_UnsetEverything(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		return this;
	}
} // class ImportResultsKit

	}

	/** @class Base Notifier for all of the STL Operations
 [STL::ImportNotifier] */
	public partial class STL : IDisposable
	{
		public class ImportNotifier : IONotifier
{
		/// <summary>
		/// Wraps an existing native notifier, such as the one File.Import returns, with the caller
		/// choosing ownership.
		/// </summary>
		internal ImportNotifier(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}

		protected internal override void deleteCptr()
		{ HPS_pinvoke.HPS_STL_ImportNotifier_delete(cptr); }

		~ImportNotifier()
		{ Dispose(); }

		/** Releases the underlying native object. */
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
	public ImportNotifier() : this(IntPtr.Zero, false) {
		 IntPtr ret = HPS_pinvoke.HPS_STL_ImportNotifier_ImportNotifier_0();
		rebind(ret, true);
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
	}

	public ImportNotifier(HPS.STL.ImportNotifier in_that) : this(IntPtr.Zero, false) {
		if (in_that == null) return;
		 IntPtr ret = HPS_pinvoke.HPS_STL_ImportNotifier_ImportNotifier_1(HPS.Object.getCPtr(in_that, false));
		rebind(ret, true);
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
	}

	/// <summary>
	/// Builds an STL notifier from a general IONotifier. A null argument leaves it empty and
	/// unowned.
	/// </summary>
	public ImportNotifier(HPS.IONotifier in_that) : this(IntPtr.Zero, false) {
		if (in_that == null) return;
		 IntPtr ret = HPS_pinvoke.HPS_STL_ImportNotifier_ImportNotifier_2(HPS.Object.getCPtr(in_that, false));
		rebind(ret, true);
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
	}

	public override HPS.Type ObjectType() {
		HPS.Type ret = HPS_pinvoke.HPS_STL_ImportNotifier_ObjectType(cptr);
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		return ret;
	}

	/// <summary>
	/// Copies in_that's native state into this notifier. Ownership of both wrappers is unchanged.
	/// </summary>
	public void Assign(HPS.STL.ImportNotifier in_that) {
		HPS_pinvoke.HPS_STL_ImportNotifier_Assign(cptr, HPS.Object.getCPtr(in_that, false));
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
	}

	public HPS.STL.ImportResultsKit GetResults() {
		// Each call wraps a new native results object with ownership, so the caller should dispose
		// every kit it receives.
		HPS.STL.ImportResultsKit ret = new STL.ImportResultsKit(HPS_pinvoke.HPS_STL_ImportNotifier_GetResults(cptr), true);
		if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		return ret;
	}
} // class ImportNotifier

	}

	/** @class An STL Operations Class
 [STL::File] */
	public partial class STL : IDisposable
	{
		/// <summary>
		/// Uses the same handle and ownership pattern as STL, but has no base class of its own.
		/// </summary>
		public class File : IDisposable
	{
			protected HandleRef cptr;
			protected bool cMemOwn;

			internal File(IntPtr cPtr, bool cMemoryOwn)
			{
				cMemOwn = cMemoryOwn;
				cptr = new HandleRef(this, cPtr);
			}

			internal void rebind(IntPtr in_cptr, bool cMemoryOwn)
			{
				// Deletes the old pointer only when it is owned and non-zero. This keeps rebind
				// safe right after construction from a zero handle.
				if (this.cptr.Handle != IntPtr.Zero && cMemOwn)
					deleteCptr();

				cMemOwn = cMemoryOwn;
				cptr = new HandleRef(this, in_cptr);
			}

			/// <summary>
			/// With takeCMemoryOwn true the File stops owning its pointer. A null File gives a zero
			/// handle.
			/// </summary>
			internal static HandleRef getCPtr(STL.File obj, bool takeCMemoryOwn = false)
			{
				if (obj != null)
				{
					if (takeCMemoryOwn)
						obj.cMemOwn = false;
					return obj.cptr;
				}
				else
					return new HandleRef(null, IntPtr.Zero);
			}

			protected internal virtual void deleteCptr()
			{ HPS_pinvoke.HPS_STL_File_delete(cptr); }

			~File()
			{ Dispose(); }

			/** Releases the underlying native object. */
			public virtual void Dispose()
			{
				// Locking, clearing the flag before deleting, and zeroing the handle make repeated
				// Dispose calls harmless, as in STL.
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
				}
			}

			/// <summary>
			/// Starts importing in_file_name with in_options and returns a new notifier that owns
			/// the native result. Null options pass a zero handle.
			/// </summary>
			public static HPS.STL.ImportNotifier Import(string in_file_name, HPS.STL.ImportOptionsKit in_options) {
				STL.ImportNotifier ret = new STL.ImportNotifier(HPS_pinvoke.HPS_STL_File_Import_0(in_file_name, HPS.Object.getCPtr(in_options, false)), true);
				if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
				return ret;
			}

			/// <summary>
			/// Reports through a notifier the caller already holds. The caller keeps ownership of
			/// both the options and the notifier.
			/// </summary>
			public static void Import(string in_file_name, HPS.STL.ImportOptionsKit in_options, HPS.STL.ImportNotifier in_notifier) {
				HPS_pinvoke.HPS_STL_File_Import_1(in_file_name, HPS.Object.getCPtr(in_options, false), HPS.Object.getCPtr(in_notifier, false));
				if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			}

			public File(HPS.STL.File in_that) : this(IntPtr.Zero, false) {
				if (in_that == null) return;
				 // Uses File.getCPtr rather than HPS.Object.getCPtr, because File does not derive
				 // from HPS.Object.
				 IntPtr ret = HPS_pinvoke.HPS_STL_File_File(HPS.STL.File.getCPtr(in_that, false));
				rebind(ret, true);
				if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			}

		} // class File

	}
}
