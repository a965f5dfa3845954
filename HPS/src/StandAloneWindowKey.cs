/*
 * Wraps a native key for a standalone window, using the same lifetime pattern as the other
 * wrappers: constructors create or convert a native key and own it, Dispose deletes it only while
 * owned, and each call rethrows any pending native exception. Through the key, callers get an
 * options control for the window, open the options dialog and receive its settings in a kit, or
 * pause the window.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
	/// <summary>
	/// An internal reference to an HPS::StandAloneWindow index and its associated options.
	/// </summary>
	public class StandAloneWindowKey : WindowKey
	{
		/// <summary>
		/// Binds to an existing pointer without creating one; cMemoryOwn decides whether Dispose
		/// deletes it.
		/// </summary>
		internal StandAloneWindowKey(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

		/// <summary>
		/// delete class hps instance
		/// </summary>
		protected internal override void deleteCptr()
		{
			HPS_pinvoke.HPS_StandAloneWindowKey_delete(cptr);
		}

		// <summary>
		// destructor
		// </summary>
		~StandAloneWindowKey()
		{
			Dispose();
		}

		/// <summary>
		/// disconnect and delete memory
		/// </summary>
		public override void Dispose()
		{
			lock (this)
			{
				// A zero handle means nothing is left to release, which makes repeated Dispose
				// calls harmless.
				if (cptr.Handle != IntPtr.Zero)
				{
					if (cMemOwn)
					{
						// Ownership is cleared before the delete so it can never run twice for one
						// native key.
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
		/// Construct an empty key.
		/// </summary>
		public StandAloneWindowKey()
		: this(IntPtr.Zero, false)
		{
			// Creates a new empty native key and takes ownership of it.
			IntPtr handle = HPS_pinvoke.HPS_StandAloneWindowKey_StandAloneWindowKey_0();
			rebind(handle, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Cast a key to a StandAloneWindowKey.
		/// </summary>
		public StandAloneWindowKey(Key in_key)
		: this(IntPtr.Zero, false)
		{
			// A null key leaves a wrapper with a zero handle and no native key.
			if (in_key == null) return;
			// The conversion from a general Key is done on the native side; the result is a new
			// native key that this wrapper owns.
			IntPtr handle = HPS_pinvoke.HPS_StandAloneWindowKey_StandAloneWindowKey_1(Key.getCPtr(in_key, false));
			rebind(handle, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		public StandAloneWindowKey(StandAloneWindowKey in_that)
		: this(IntPtr.Zero, false)
		{
			if (in_that == null) return;
			IntPtr handle = HPS_pinvoke.HPS_StandAloneWindowKey_StandAloneWindowKey_2(StandAloneWindowKey.getCPtr(in_that, false));
			rebind(handle, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Returns the object type.
		/// </summary>
		public override Type ObjectType()
		{
			Type ret = HPS_pinvoke.HPS_StandAloneWindowKey_ObjectType(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return ret;
		}

		/// <summary>
		/// Gets the %StandAloneWindowOptionsControl for this %StandAloneWindow.
		/// </summary>
		/// <returns>An %StandAloneWindowOptionsControl to the maintaining %StandAloneWindow.</returns>
		public StandAloneWindowOptionsControl GetWindowOptionsControl()
		{
			// The returned control wrapper owns its native object and frees it on its own Dispose.
			StandAloneWindowOptionsControl ret = new StandAloneWindowOptionsControl(HPS_pinvoke.HPS_StandAloneWindowKey_GetWindowOptionsControl(cptr), true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return ret;
		}

		/// <summary>
		/// Initiates the default user-interface for changing %StandAloneWindow settings.
		/// </summary>
		/// <returns>true if the user completed the dialog via the "OK" button (all %StandAloneWindow settings as displayed in the dialog will override the %StandAloneWindow's
		/// corresponding settings, overriding whatever settings are retained in the %StandAloneWindow's options kit); returns false if the user cancelled the
		/// dialog via the "cancel" button (no changes to the %StandAloneWindow settings are made).</returns>
		/// <param name="out_kit">The kit containing options settings for the %StandAloneWindow.</param>
		public bool ShowWindowOptions(out StandAloneWindowOptionsKit out_kit)
		{
			// The kit is created before the native call so the dialog can fill it; out_kit is
			// therefore never null, even when the dialog is cancelled.
			out_kit = new StandAloneWindowOptionsKit();
			bool ret = HPS_pinvoke.HPS_StandAloneWindowKey_ShowWindowOptions(cptr, StandAloneWindowOptionsKit.getCPtr(out_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			// When the kit's Type differs from its ObjectType, the kit is replaced by the object
			// HPSInternalTypeCast.castObject returns; otherwise the original kit is kept.
			if (out_kit.Type() != out_kit.ObjectType())
				out_kit = (StandAloneWindowOptionsKit) hps.HPSInternalTypeCast.castObject(out_kit);
			return ret;
		}

		/// <summary>
		/// Pause the %StandAloneWindow.
		/// </summary>
		/// <returns>Completion status of the window visit (if left unpaused).</returns>
		public Window.UpdateStatus Pause()
		{
			// The native update status is returned unchanged.
			Window.UpdateStatus ret = HPS_pinvoke.HPS_StandAloneWindowKey_Pause(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return ret;
		}

	}
}
