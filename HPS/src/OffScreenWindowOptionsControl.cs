/*
 * Edits and reads the options of one offscreen window through a native control object. Setters
 * forward their arguments unchanged and return this, so calls can chain, as in SetSize(800,
 * 600).SetAntiAliasCapable(true, 4). Show methods pass back values through out parameters and
 * return the native call's bool. The two Show methods that return arrays copy the native memory
 * into managed arrays through UTF8Array or ByteArray and then dispose the helper. Every native
 * call is followed by a pending-exception check, which throws before any value is returned or any
 * chained call can run.
 */
using System;
using System.Runtime.InteropServices;
using HPS;

// Class used to control window options of an offscreen window
namespace HPS
{
	/*!
		\class OffScreenWindowOptionsControl
		\brief Options control for an offscreen window.
	*/
	public class OffScreenWindowOptionsControl : Control
	{
		/// <summary>
		/// Stores the handle as given. GetWindowOptionsControl on the key creates controls through
		/// this constructor with ownership set.
		/// </summary>
		internal OffScreenWindowOptionsControl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}

		/// <summary>
		/// Deletion goes to the native delete for this control type.
		/// </summary>
		protected internal override void deleteCptr() {
			HPS_pinvoke.HPS_OffScreenWindowOptionsControl_delete(cptr);
		}

		~OffScreenWindowOptionsControl() {
			Dispose();
		}

		/*!
			\brief Disposes of unmanaged objects not handled by garbage collector
		*/
		public override void Dispose() {
			lock( this ) {
				// Zeroing the handle here leaves the base Dispose nothing to delete, so the native
				// control is freed once.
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
			\param in_seg
		*/
		public OffScreenWindowOptionsControl(OffScreenWindowKey in_seg) : this(IntPtr.Zero, false) {
			// A null window gives an unbound, non-owning control. Setters on it then pass a zero
			// handle to native code.
			if (in_seg == null)
				return;

			// Binds to in_seg without taking its ownership, so the key and this control are
			// disposed independently.
			IntPtr retval = HPS_pinvoke.HPS_OffScreenWindowOptionsControl_OffScreenWindowOptionsControl_0(Object.getCPtr(in_seg));
			rebind(retval, true);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
		}

		/*!
			\brief Copy constructor
			\param in_that
		*/
		public OffScreenWindowOptionsControl(OffScreenWindowOptionsControl in_that) : this(IntPtr.Zero, false) {
			if (in_that == null)
				return;

			// Makes a native copy of in_that's control and owns that copy.
			IntPtr retval = HPS_pinvoke.HPS_OffScreenWindowOptionsControl_OffScreenWindowOptionsControl_1(Object.getCPtr(in_that));
			rebind(retval, true);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
		}

		public override HPS.Type Type() {
			// Both Type and ObjectType are answered by this control's native functions instead of
			// the base ones.
			HPS.Type retval = (HPS.Type)HPS_pinvoke.HPS_OffScreenWindowOptionsControl_Type(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
		}
		
		public override HPS.Type ObjectType() {
			HPS.Type retval = (HPS.Type)HPS_pinvoke.HPS_OffScreenWindowOptionsControl_ObjectType(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
		}

		/*!
			\brief Sets an offscreen windows size
			\param in_width The size of the offscreen window in pixels.
			\param in_height The height of the offscreen window in pixels.
			\return An OffScreenWindowOptionsControl
			\see HPS::hps::OffScreenWindow::SetSize
		*/
		public HPS.OffScreenWindowOptionsControl SetSize(uint in_width, uint in_height) {
			// Both sizes are uint, so negative values cannot be passed. Zero is not checked here
			// and goes to the native side as is.
			HPS_pinvoke.HPS_OffScreenWindowOptionsControl_SetSize(cptr, in_width, in_height);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/*!
			\brief Sets the image format and quality. Format and quality of 0 means no native format has been provided.
			\param in_format image format.
			\param in_quality Quality in the range [0-100]
			\return An OffScreenWindowOptionsControl.
			\see HPS::hps::OffScreenWindow::SetNativeFormat
			\see HPS::hps::Window::ImageFormat
		*/
		public HPS.OffScreenWindowOptionsControl SetNativeFormat(Window.ImageFormat in_format, float in_quality) {
			// Quality is forwarded unchecked. The documented range is 0 to 100, and a format and
			// quality of 0 mean no native format.
			HPS_pinvoke.HPS_OffScreenWindowOptionsControl_SetNativeFormat_0(cptr, in_format, in_quality);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/*!
			\brief Sets the image format with default quality setting
			\param in_format image format.
			\return An OffScreenWindowOptionsControl.
			\see HPS::hps::OffScreenWindow::SetNativeFormat
			\see HPS::hps::Window::ImageFormat
		*/
		public HPS.OffScreenWindowOptionsControl SetNativeFormat(Window.ImageFormat in_format) {
			// No quality is sent, so the native side applies its own default.
			HPS_pinvoke.HPS_OffScreenWindowOptionsControl_SetNativeFormat_1(cptr, in_format);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/*!
			\brief Sets the fallback fonts for this OffScreenWindowKey.
			\param in_fonts Preferred fonts that will be used by this OffScreenWindowKey, if available.
			\return An OffScreenWindowOptionsControl.
			\see HPS::hps::OffScreenWindow::SetFallbackFonts
		*/
		public HPS.OffScreenWindowOptionsControl SetFallbackFonts(string[] in_fonts) {
			// in_fonts must not be null because its Length is read for the count argument. An
			// empty array sends a count of 0.
			HPS_pinvoke.HPS_OffScreenWindowOptionsControl_SetFallbackFonts(cptr, in_fonts, in_fonts.Length);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/*!
			\brief Unsets the fallback fonts for this OffScreenWindowKey.
			\return An OffScreenWindowOptionsControl.
			\see HPS::hps::OffScreenWindow::SetFallbackFonts
		*/
		public HPS.OffScreenWindowOptionsControl UnsetFallbackFonts() {
			// Clears the fallback fonts set by SetFallbackFonts.
			HPS_pinvoke.HPS_OffScreenWindowOptionsControl_UnsetFallbackFonts(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/*!
			\brief Shows the fallback fonts instate for text rendering.
			\param out_fonts The fonts set.
			\return The number of fallback fonts set.
			\see HPS::hps::OffScreenWindow::ShowFallbackFonts
		*/
		public ulong ShowFallbackFonts(out string[] out_fonts) {
			IntPtr fontsPtr;
			// The native call returns the font count and fills a pointer to the font strings.
			ulong retval = HPS_pinvoke.HPS_OffScreenWindowOptionsControl_ShowFallbackFonts(cptr, out fontsPtr);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			// The helper is created with true, as the owning wrappers are, and is disposed only
			// after ShowArray has copied the strings into out_fonts.
			UTF8Array ptr1 = new UTF8Array(fontsPtr, true);
			ptr1.ShowArray(out out_fonts);
			ptr1.Dispose();
			return retval;
		}

		/*!
			\brief Gets the driver in use for this window.
			\param out_driver The Driver.
			\return Returns true if there is a driver provided.
			\see HPS::hps::Window::ShowDriver
		*/
		public bool ShowDriver(out Window.Driver out_driver) {
			// The driver enum is passed back directly. The bool tells whether a driver was
			// provided.
			bool retval = HPS_pinvoke.HPS_OffScreenWindowOptionsControl_ShowDriver(cptr, out out_driver);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
		}

		/*!
			\brief Sets the antialias capabilities for the offscreen window.
			\param in_state State to set antialiasing.
			\param in_samples Number of samples to use.
			\return An OffScreenWindowOptionsControl.
			\see HPS::hps::OffScreenWindow::SetAntiAliasCapable
		*/
		public HPS.OffScreenWindowOptionsControl SetAntiAliasCapable(bool in_state, uint in_samples) {
			// Both state and sample count are forwarded. The overload without samples leaves the
			// count to the native side.
			HPS_pinvoke.HPS_OffScreenWindowOptionsControl_SetAntiAliasCapable_0(cptr, (bool)in_state, in_samples);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/*!
			\brief Sets the antialias capabilities for the offscreen window.
			\param in_state State to set antialiasing.
			\return An OffScreenWindowOptionsControl.
			\see HPS::hps::OffScreenWindow::SetAntiAliasCapable
		*/
		public HPS.OffScreenWindowOptionsControl SetAntiAliasCapable(bool in_state) {
			HPS_pinvoke.HPS_OffScreenWindowOptionsControl_SetAntiAliasCapable_1(cptr, (bool)in_state);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/*!
			\brief Sets the default antialias state for the window.
			\param in_state State for the screen antialiasing.
			\return An OffScreenWindowOptionsControl.
			\see HPS::hps::OffScreenWindow::SetScreenAntiAliasing
		*/
		public HPS.OffScreenWindowOptionsControl SetScreenAntiAliasing(bool in_state) {
			// Sets the window's default antialiasing state, which is separate from the capability
			// set by SetAntiAliasCapable.
			HPS_pinvoke.HPS_OffScreenWindowOptionsControl_SetScreenAntiAliasing(cptr, (bool)in_state);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/*!
			\brief Shows the antialias settings for the operator.
			\param out_state True states the offscreen window is capable of antialiasing..
			\param out_samples The number of samples being used for antialiasing.
			\return bool
			\see HPS::hps::OffScreenWindow::ShowAntiAliasCapable
		*/
		public bool ShowAntiAliasCapable(out bool out_state, out uint out_samples) {
			// The state and the sample count come back together from one native call.
			bool retval = HPS_pinvoke.HPS_OffScreenWindowOptionsControl_ShowAntiAliasCapable(cptr, out out_state, out out_samples);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
		}

		/*!
			\brief Shows the size of the offscreen window.
			\param out_width The size of the offscreen window in pixels.
			\param out_height The height of the offscreen window in pixels.
			\return bool
		*/
		public bool ShowSize(out uint out_width, out uint out_height) {
			// Reads back the width and height that SetSize stores.
			bool retval = HPS_pinvoke.HPS_OffScreenWindowOptionsControl_ShowSize(cptr, out out_width, out out_height);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
		}

		/*!
			\brief Retrieves the ImageKit of the current bitmap in the native format.
			\param in_format The requested image format.
			\param out_image ImageKit with the bytes of the image and the format type.
			\return bool
			\see HPS::hps::ImageKit
			\see HPS::hps::OffScreenWindow::ShowImage
		*/
		public bool ShowImage(Image.Format in_format, out ImageKit out_image) {
			// A fresh ImageKit is made first, so out_image is non-null even when no image is
			// returned.
			out_image = new HPS.ImageKit();
			// in_format selects the requested image format, and the native side fills the kit.
			bool retval = HPS_pinvoke.HPS_OffScreenWindowOptionsControl_ShowImage_0(cptr, in_format, Object.getCPtr(out_image));
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			
			// As with the options kit, a kit whose Type and ObjectType differ is rewrapped by
			// HPSInternalTypeCast.castObject.
			if( ! ( out_image.Type() == out_image.ObjectType() ) )
				out_image = (ImageKit) HPS.hps.HPSInternalTypeCast.castObject( out_image );
			return retval;
		}

		/*!
			\brief Returns a byte array.
			\param out_bytes Bytes of the image in native format
			\return bool
			\see HPS::hps::ImageKit
			\see HPS::hps::OffScreenWindow::ShowImage
		*/
		public bool ShowImage(out Byte[] out_bytes) {
			IntPtr bytesPtr;
			// Returns the image bytes in the native format through a native pointer, not through a
			// kit.
			bool retval = HPS_pinvoke.HPS_OffScreenWindowOptionsControl_ShowImage_1(cptr, out bytesPtr);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			// The bytes are copied into out_bytes before the helper holding the native buffer is
			// disposed.
			ByteArray ptr1 = new ByteArray(bytesPtr, true);
			ptr1.ShowArray(out out_bytes);
			ptr1.Dispose();
			return retval;
		}

		/*!
			\brief Reports the hardware state.
			\param out_state True indicates this segment is in hardware.
			\return bool
			\see HPS::hps::OffScreenWindow::ShowHardwareResident
		*/
		public bool ShowHardwareResident(out bool out_state) {
			// out_state is true when the window is held in hardware.
			bool retval = HPS_pinvoke.HPS_OffScreenWindowOptionsControl_ShowHardwareResident(cptr, out out_state);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
		}

		/*!
			\brief Returns the opacity setting.
			\param out_state True Opacity has been set.
			\param out_opacity Opacity setting passed in.
			\return bool
			\see HPS::hps::OffScreenWindow::ShowOpacity
		*/
		public bool ShowOpacity(out bool out_state, out float out_opacity) {
			// out_state says whether opacity has been set, and out_opacity gives its value.
			bool retval = HPS_pinvoke.HPS_OffScreenWindowOptionsControl_ShowOpacity(cptr, out out_state, out out_opacity);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
		}

		/*!
			\brief Gets the native image format.
			\param out_format The native image format.
			\param out_quality The quality of the image [0-100].
			\return bool
			\retval True if the native format has been specified.
			\retval False, otherwise.
			\see HPS::hps::Window::ImageFormat
		*/
		public bool ShowNativeFormat(out Window.ImageFormat out_format, out float out_quality) {
			// Returns false when no native format was set. SetNativeFormat is what sets the format
			// and quality read here.
			bool retval = HPS_pinvoke.HPS_OffScreenWindowOptionsControl_ShowNativeFormat(cptr, out out_format, out out_quality);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
		}

		/*!
			\brief Gets the setting for retaining the framebuffer after show image.
			\param out_retain Whether or not the framebuffer is retained after show image.
			\return bool
			\retval True if the setting was successfully retrieved.
			\retval False, otherwise.
			\see HPS::hps::OffScreenWindow::ShowFramebufferRetention
		*/
		public bool ShowFramebufferRetention(out bool out_retain) {
			// Tells whether the framebuffer is kept after an image is shown.
			bool retval = HPS_pinvoke.HPS_OffScreenWindowOptionsControl_ShowFramebufferRetention(cptr, out out_retain);
			if (HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
		}
	}
}
