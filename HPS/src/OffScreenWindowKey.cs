/*
 * Wraps a native offscreen window key and exposes its options in two ways: live, through an
 * OffScreenWindowOptionsControl bound to the key, or by filling a new OffScreenWindowOptionsKit.
 * It follows the base lifetime rules: constructors create an owned native object and rebind to it.
 * Dispose frees that object through this type's own delete before handing on to the base Dispose.
 */
using System;
using System.Runtime.InteropServices;
using HPS;

// Automatically generated wrapper for class OffScreenWindowKey in the HPS namespace.
namespace HPS
{
	/*!
		\class OffScreenWindowKey
		\brief Represents an offscreen window key.
		\see HPS::hps::OffScreenWindowKey
	*/
	public class OffScreenWindowKey : WindowKey
	{
		internal OffScreenWindowKey(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}

		/// <summary>
		/// Routes deletion to the offscreen window key's own native delete.
		/// </summary>
		protected internal override void deleteCptr() {
			HPS_pinvoke.HPS_OffScreenWindowKey_delete(cptr);
		}

		~OffScreenWindowKey() {
			Dispose();
		}

		/*!
			\brief Disposes of unmanaged objects not handled by garbage collector
		*/
		public override void Dispose() {
			lock( this ) {
				// The handle is zeroed before base.Dispose runs, so the base class finds nothing
				// left to delete and the native object is freed only once.
				if(cptr.Handle != IntPtr.Zero ) {
					if (cMemOwn) {
						cMemOwn = false;
						deleteCptr();
					}
					cptr = new HandleRef( null, IntPtr.Zero );
				}
				GC.SuppressFinalize( this );
				base.Dispose();
			}
		}
		/*!
			\brief Constructor
		*/
		public OffScreenWindowKey() : this(IntPtr.Zero, false) {
			// Creates a new owned native key. Any native failure is rethrown after the handle is
			// stored.
			IntPtr retval = HPS_pinvoke.HPS_OffScreenWindowKey_OffScreenWindowKey_0();
			rebind(retval, true);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
		}

		/*!
			\brief Constructor
			\param in_key Segment to bind to.
		*/
		public OffScreenWindowKey(Key in_key) : this(IntPtr.Zero, false) {
			// A null key gives an empty, non-owning wrapper, and later calls on it pass a zero
			// handle.
			if (in_key == null)
				return;

			// getCPtr is called without taking ownership, so in_key still frees its own native
			// object.
			IntPtr retval = HPS_pinvoke.HPS_OffScreenWindowKey_OffScreenWindowKey_1(Object.getCPtr(in_key));
			rebind(retval, true);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
		}

		/*!
			\brief Copy Constructor
			\param in_that
		*/
		public OffScreenWindowKey(OffScreenWindowKey in_that) : this(IntPtr.Zero, false) {
			if (in_that == null)
				return;

			IntPtr retval = HPS_pinvoke.HPS_OffScreenWindowKey_OffScreenWindowKey_2(Object.getCPtr(in_that));
			rebind(retval, true);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
		}

		public override HPS.Type ObjectType() {
			// The native object type replaces the base query, so this reports the offscreen key's
			// type.
			HPS.Type retval = (HPS.Type)HPS_pinvoke.HPS_OffScreenWindowKey_ObjectType(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
		}

		/*!
			\brief Returns the options control binding for the actual window.
			\return OffScreenWindowOptionsControl
			\see HPS.OffScreenWindowOptionsControl
		*/
		public HPS.OffScreenWindowOptionsControl GetWindowOptionsControl() {
			// The control owns its own native handle. Disposing the control frees only that handle
			// and leaves this key intact.
			HPS.OffScreenWindowOptionsControl retval = new HPS.OffScreenWindowOptionsControl(HPS_pinvoke.HPS_OffScreenWindowKey_GetWindowOptionsControl(cptr), true);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
		}

		/*!
			\brief Shows the options being used for a window.
			\param out_kit Options currently being used.
			\return bool
			\retval True if the options were retrieved.
			\retval False, otherwise.
			\see HPS::hps::Window::ShowOptions()
		*/
		public bool ShowWindowOptions(out OffScreenWindowOptionsKit out_kit) {
			// The kit is created before the call, so out_kit is never null even when the call
			// returns false.
			out_kit = new OffScreenWindowOptionsKit();
			bool retval = HPS_pinvoke.HPS_OffScreenWindowKey_ShowWindowOptions(cptr, Object.getCPtr(out_kit));
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			
			// When the kit's Type differs from its ObjectType, the kit is rewrapped by
			// HPSInternalTypeCast.castObject, and the cast result replaces out_kit.
			if( ! ( out_kit.Type() == out_kit.ObjectType() ) )
				out_kit = (OffScreenWindowOptionsKit) HPS.hps.HPSInternalTypeCast.castObject( out_kit );
			return retval;
		}
	}

}
