/*
 * Changes and reads the options of one standalone window through a native control object. Every
 * setter forwards its argument to native code, rethrows any pending native exception and returns
 * this, so calls can be chained, e.g. control.SetMobility(m).SetFullScreen(true). Every Show
 * method fills its out parameters from native code and returns the native bool result. Strings and
 * string arrays come back as native handles; they are copied into managed values and the handles
 * freed at once. A control is built from a StandAloneWindowKey or copied from another control, and
 * it owns its native object until disposed.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
	/// <summary>
	/// An object that allows for changes to a %StandAloneWindow's current set of options.
	/// </summary>
	/// <remarks>
	/// An %StandAloneWindowOptionsControl permits direct changing of an existing %StandAloneWindow's options.
	/// Settings with "Show" methods retrieve the corresponding settings information from the existing %StandAloneWindow's options file or
	/// associated kit. Settings
	/// with "Set" methods assign new values to those corresponding member settings to replace what is in the existing
	/// %StandAloneWindow's options member or kit. Invisible window controls are unsupported on all platforms.
	/// </remarks>
	public class StandAloneWindowOptionsControl : Control
	{
		/// <summary>
		/// Attaches to an existing native control; cMemoryOwn decides whether Dispose deletes it.
		/// </summary>
		internal StandAloneWindowOptionsControl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

		/// <summary>
		/// delete class hps instance
		/// </summary>
		protected internal override void deleteCptr()
		{
			HPS_pinvoke.HPS_StandAloneWindowOptionsControl_delete(cptr);
		}

		// <summary>
		// destructor
		// </summary>
		~StandAloneWindowOptionsControl()
		{
			// The finalizer reuses Dispose, which skips the native delete once ownership is gone.
			Dispose();
		}

		/// <summary>
		/// disconnect and delete memory
		/// </summary>
		public override void Dispose()
		{
			// The lock keeps a repeated Dispose on the same instance from deleting the native
			// control twice.
			lock (this)
			{
				if (cptr.Handle != IntPtr.Zero)
				{
					if (cMemOwn)
					{
						// Ownership is cleared before the delete, so a second pass finds nothing
						// to delete.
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
		/// Constructor with a %StandAloneWindowKey.
		/// </summary>
		public StandAloneWindowOptionsControl(StandAloneWindowKey in_seg)
		: this(IntPtr.Zero, false)
		{
			// A null key leaves a wrapper with a zero handle and no native control.
			if (in_seg == null) return;
			IntPtr handle = HPS_pinvoke.HPS_StandAloneWindowOptionsControl_StandAloneWindowOptionsControl_0(StandAloneWindowKey.getCPtr(in_seg, false));
			rebind(handle, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		public StandAloneWindowOptionsControl(StandAloneWindowOptionsControl in_that)
		: this(IntPtr.Zero, false)
		{
			if (in_that == null) return;
			// The native copy is a separate object owned by this wrapper, so disposing either
			// control leaves the other intact.
			IntPtr handle = HPS_pinvoke.HPS_StandAloneWindowOptionsControl_StandAloneWindowOptionsControl_1(StandAloneWindowOptionsControl.getCPtr(in_that, false));
			rebind(handle, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Returns the type.
		/// </summary>
		public override Type Type()
		{
			// Compared against ObjectType when the options dialog decides whether to cast its kit.
			Type ret = HPS_pinvoke.HPS_StandAloneWindowOptionsControl_Type(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return ret;
		}

		/// <summary>
		/// Returns the object type.
		/// </summary>
		public override Type ObjectType()
		{
			Type ret = HPS_pinvoke.HPS_StandAloneWindowOptionsControl_ObjectType(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return ret;
		}

		/// <summary>
		/// Sets the initial screen coordinates for the parent shell window.
		/// </summary>
		/// <remarks>
		/// If not supplied, the window manager defines the screen coordinates for the shell on supported platforms.
		/// </remarks>
		/// <param name="in_subscreen">The top left and bottom right coordinates of the shell or <see cref="HPS.Point.Undefine"/>.</param>
		public StandAloneWindowOptionsControl SetSubscreen(Rectangle in_subscreen)
		{
			// The rectangle goes by reference from the parameter's own copy, so the caller's value
			// is never changed.
			HPS_pinvoke.HPS_StandAloneWindowOptionsControl_SetSubscreen(cptr, ref in_subscreen);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Sets a flag to control the ability to programmatically move the window.
		/// </summary>
		/// <param name="in_mobility">A flag to allow or disallow programmatic movement of the window.</param>
		public StandAloneWindowOptionsControl SetMobility(Window.Mobility in_mobility)
		{
			// The mobility value goes to native code unchanged.
			HPS_pinvoke.HPS_StandAloneWindowOptionsControl_SetMobility(cptr, in_mobility);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Sets the window to full screen mode.
		/// </summary>
		/// <param name="in_state">If true, opens the window in full screen mode.</param>
		/// <remarks>
		/// This option is not supported on all platforms.
		/// </remarks>
		public StandAloneWindowOptionsControl SetFullScreen(bool in_state)
		{
			// The flag is only passed on; this wrapper keeps no copy of it.
			HPS_pinvoke.HPS_StandAloneWindowOptionsControl_SetFullScreen(cptr, in_state);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Sets a list of additional fonts that can be used by the %StandAloneWindow.
		/// </summary>
		/// <param name="in_fonts">The font list.</param>
		/// <remarks>
		/// Fallback fonts are used if, after attempting to match the typeface designated in the Text_Font attribute to a font in Windows' font directory, no match is found. <para/>
		/// Calling <see cref="SetFallbackFonts(string[])"/> with NULL will clear any existing options and reset the default fallback font to Helvetica.
		/// </remarks>
		public StandAloneWindowOptionsControl SetFallbackFonts(string[] in_fonts)
		{
			// The count is worked out here: null gives 0, so native code receives an empty list;
			// {"A", "B"} gives 2.
			HPS_pinvoke.HPS_StandAloneWindowOptionsControl_SetFallbackFonts(cptr, in_fonts, in_fonts == null ? 0 : in_fonts.Length);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Unsets the list of additional fonts that can be used by the Stand_Alone_Window.
		/// </summary>
		public StandAloneWindowOptionsControl UnsetFallbackFonts()
		{
			// Unlike SetFallbackFonts with null, this calls a separate native entry.
			HPS_pinvoke.HPS_StandAloneWindowOptionsControl_UnsetFallbackFonts(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Shows the list of additional fonts that can be used by the %StandAloneWindow. The size of the array returned is the return value of the function.
		/// </summary>
		/// <param name="out_fonts">The list of fonts.</param>
		public ulong ShowFallbackFonts(out string[] out_fonts)
		{
			ulong ret;
			IntPtr outFonts;
			// Native code returns the font count as the result and writes a handle to the font
			// array.
			ret = HPS_pinvoke.HPS_StandAloneWindowOptionsControl_ShowFallbackFonts(cptr, out outFonts);
			// On a pending error the method throws before out_fonts is filled.
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			// The array wrapper owns the native handle; ShowArray copies the strings into managed
			// memory before Dispose frees it.
			UTF8Array outFontsPtr = new UTF8Array(outFonts, true);
			outFontsPtr.ShowArray(out out_fonts);
			outFontsPtr.Dispose();
			return ret;
		}

		/// <summary>
		/// Shows the current graphics driver.
		/// </summary>
		/// <remarks>
		/// This corresponds to the Window_Driver driver field attribute defined in the options file.
		/// </remarks>
		/// <param name="out_driver">The driver designation.</param>
		public bool ShowDriver(out Window.Driver out_driver)
		{
			bool ret;
			// The driver value is written straight into out_driver by native code.
			ret = HPS_pinvoke.HPS_StandAloneWindowOptionsControl_ShowDriver(cptr, out out_driver);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return ret;
		}

		/// <summary>
		/// Sets the anti-aliasing state and the anti-aliasing quality level to use for the %StandAloneWindow to anti-alias lines and text.
		/// </summary>
		/// <remarks>
		/// Line and the text quality setting ranges from one to eight.A quality setting a high value will use spatially antialias to performed the desired quality
		/// level requested.A quality setting of one will disables spatial antialiasing. Further subtle antialiasing quality control is available:
		/// see <see cref="StandAloneWindowOptionsControl.SetScreenAntiAliasing(bool)"/>.
		/// The system can be configured to silently ignore too high of a quality setting and select the largest available spatial antialiasing support.
		/// Hardware supported antialiasing may not be supported for all graphics cards.
		/// Line and the text quality order of precedence:
		/// 1)If a window is not forcing antialiasing the antialiasing strategies set for lines and text in graphics attribute options take effect. 2)If a view is not forcing antialiasing the view
		/// background window_attributes take effect. 3)If no overriding antialiasing strategy for lines and text is provided system default strategies are used.
		/// </remarks>
		/// <param name="in_state">When true antialiasing is enabled for lines and text.</param>
		/// <param name="in_samples">The specific quality setting to use for antialiasing, or 0 to use the system configured default antialiasing quality.</param>
		public StandAloneWindowOptionsControl SetAntiAliasCapable(bool in_state, uint in_samples)
		{
			// The sample count is forwarded unchanged, with no managed-side check on its range.
			HPS_pinvoke.HPS_StandAloneWindowOptionsControl_SetAntiAliasCapable_0(cptr, in_state, in_samples);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Sets the anti-aliasing state and the anti-aliasing quality level to use for the %StandAloneWindow to anti-alias lines and text.
		/// </summary>
		/// <remarks>
		/// Line and the text quality setting ranges from one to eight.A quality setting a high value will use spatially antialias to performed the desired quality
		/// level requested.A quality setting of one will disables spatial antialiasing. Further subtle antialiasing quality control is available:
		/// see <see cref="StandAloneWindowOptionsControl.SetScreenAntiAliasing(bool)"/>.
		/// The system can be configured to silently ignore too high of a quality setting and select the largest available spatial antialiasing support.
		/// Hardware supported antialiasing may not be supported for all graphics cards.
		/// Line and the text quality order of precedence:
		/// 1)If a window is not forcing antialiasing the antialiasing strategies set for lines and text in graphics attribute options take effect. 2)If a view is not forcing antialiasing the view
		/// background window_attributes take effect. 3)If no overriding antialiasing strategy for lines and text is provided system default strategies are used.
		/// </remarks>
		/// <param name="in_state">When true antialiasing is enabled for lines and text.</param>
		public StandAloneWindowOptionsControl SetAntiAliasCapable(bool in_state)
		{
			// This overload calls its own native entry rather than passing a default sample count
			// from here.
			HPS_pinvoke.HPS_StandAloneWindowOptionsControl_SetAntiAliasCapable_1(cptr, in_state);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Whether or not to explicitly request any multisampling configuration from the hardware.
		/// </summary>
		/// <remarks>
		/// By default, multisampling is <ref refid="StandAloneWindowKit&amp;u32&amp;u8&amp;many" kindref="member">configured differently</ref> for each target.
		/// In many cases this default configuration is not desired and users may want finer control when antialiasing is on or explicitly turn off multisampling at the hardware level. In such cases, the option causes intentional bypassing of processing performed to enable it.
		/// </remarks>
		public StandAloneWindowOptionsControl SetScreenAntiAliasing(bool in_state)
		{
			// Separate from SetAntiAliasCapable; only the flag is forwarded.
			HPS_pinvoke.HPS_StandAloneWindowOptionsControl_SetScreenAntiAliasing(cptr, in_state);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>
		/// Shows the anti-aliasing state and the anti-aliasing quality level.
		/// </summary>
		/// <param name="out_state">True if anti-aliasing is enabled.</param>
		/// <param name="out_samples">The number of samples used to compute an anti-aliased segment.</param>
		public bool ShowAntiAliasCapable(out bool out_state, out uint out_samples)
		{
			// Both out values are written by native code; the bool result comes from native code
			// as well.
			bool ret = HPS_pinvoke.HPS_StandAloneWindowOptionsControl_ShowAntiAliasCapable(cptr, out out_state, out out_samples);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return ret;
		}

		/// <summary>
		/// Shows a string containing the name of the %StandAloneWindow.
		/// </summary>
		public bool ShowTitle(out string out_window_name)
		{
			bool ret;
			IntPtr outWindowName;
			// The title comes back as a native string handle, not a managed string.
			ret = HPS_pinvoke.HPS_StandAloneWindowOptionsControl_ShowTitle(cptr, out outWindowName);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			// The handle is wrapped as owned, copied into out_window_name and freed at once.
			InternalString outWindowNameS = new InternalString(outWindowName, true);
			out_window_name = outWindowNameS.ToString();
			outWindowNameS.Dispose();
			return ret;
		}

		/// <summary>
		/// Shows the initial virtual screen coordinates for the parent shell window. If <see cref="HPS.Point.Undefine"/>, the window manager defines the virtual screen coordinates for the shell on supported platforms.
		/// </summary>
		public bool ShowSubscreen(out Rectangle out_subscreen)
		{
			// The rectangle struct is filled directly by native code.
			bool ret = HPS_pinvoke.HPS_StandAloneWindowOptionsControl_ShowSubscreen(cptr, out out_subscreen);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return ret;
		}

		/// <summary>
		/// Shows the mobility flag.
		/// </summary>
		public bool ShowMobility(out Window.Mobility out_mobility)
		{
			// Mobility comes back as the same enum SetMobility takes.
			bool ret = HPS_pinvoke.HPS_StandAloneWindowOptionsControl_ShowMobility(cptr, out out_mobility);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return ret;
		}

		/// <summary>
		/// Shows the full screen state.
		/// </summary>
		/// <remarks>
		/// This option is not supported on all platforms.
		/// </remarks>
		public bool ShowFullScreen(out bool out_state)
		{
			// The state is written to out_state; the result is the native bool return.
			bool ret = HPS_pinvoke.HPS_StandAloneWindowOptionsControl_ShowFullScreen(cptr, out out_state);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return ret;
		}

		/// <summary>
		/// Shows the handle to the window (this API is not supported by all windows system).
		/// </summary>
		public bool ShowWindowHandle(out IntPtr out_window_handle)
		{
			// The handle is returned as a raw IntPtr; this wrapper takes no ownership of it.
			bool ret = HPS_pinvoke.HPS_StandAloneWindowOptionsControl_ShowWindowHandle(cptr, out out_window_handle);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return ret;
		}

	}
}
