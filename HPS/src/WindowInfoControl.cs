/*
 * Reads facts about a native window: pixel counts and sizes, resolution, aspect ratios, texture,
 * light and memory limits, buffer depths, the last update and the GPU name. Each control is built
 * from a WindowKey or copied from another control, and it owns the native object it gets back.
 * Every Show call passes cptr to the native side, which fills the out values. The call then throws
 * any pending native exception and otherwise returns the native boolean unchanged.
 */
namespace HPS
{
	using System;
	using System.Runtime.InteropServices;
	
	public class WindowInfoControl : Control {
		internal WindowInfoControl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
		protected internal override void deleteCptr() {
			HPS_pinvoke.HPS_WindowInfoControl_delete(cptr);
		}
		~WindowInfoControl() => Dispose();
		/// <summary>
		/// Deletes the native object only if it is owned, clearing the flag first so a repeated
		/// call or the later finalizer does nothing. It then disposes the Control base.
		/// </summary>
		public override void Dispose() {
			lock (this) {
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

		/// <summary>
		/// A null key returns early, leaving a wrapper with a zero handle. Any later call passes
		/// that zero handle to native code.
		/// </summary>
		public WindowInfoControl(WindowKey in_window) : this(IntPtr.Zero, false) {
			if (in_window == (WindowKey) null) return;
			IntPtr retVal = HPS_pinvoke.HPS_WindowInfoControl_WindowInfoControl_0(WindowKey.getCPtr(in_window));
			rebind(retVal, true);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}

		/// <summary>
		/// The new wrapper owns the pointer returned for the copy, whatever ownership in_that
		/// holds.
		/// </summary>
		public WindowInfoControl(WindowInfoControl in_that) : this(IntPtr.Zero, false) {
			if (in_that == (WindowInfoControl) null) return;
			IntPtr retVal = HPS_pinvoke.HPS_WindowInfoControl_WindowInfoControl_1(WindowInfoControl.getCPtr(in_that));
			rebind(retVal, true);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}

		/// <summary>
		/// Type and ObjectType both cast the native value directly to Type, and they throw any
		/// pending native exception before returning it.
		/// </summary>
		public override Type Type() {
			var retVal = (Type) HPS_pinvoke.HPS_WindowInfoControl_Type(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}
		
		public override Type ObjectType() {
			var retVal = (Type) HPS_pinvoke.HPS_WindowInfoControl_ObjectType(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		/// <summary>
		/// Pixel counts come back as unsigned integers, whereas the size calls return floats.
		/// Native code writes the out values before the pending check, but if an exception is
		/// thrown the caller never sees them.
		/// </summary>
		public bool ShowPhysicalPixels(out uint out_width, out uint out_height) {
			bool retVal;
			retVal = HPS_pinvoke.HPS_WindowInfoControl_ShowPhysicalPixels(cptr, out out_width, out out_height);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		public bool ShowPhysicalSize(out float out_width, out float out_height) {
			bool retVal;
			retVal = HPS_pinvoke.HPS_WindowInfoControl_ShowPhysicalSize(cptr, out out_width, out out_height);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		public bool ShowWindowPixels(out uint out_width, out uint out_height) {
			bool retVal;
			retVal = HPS_pinvoke.HPS_WindowInfoControl_ShowWindowPixels(cptr, out out_width, out out_height);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		public bool ShowWindowSize(out float out_width, out float out_height) {
			bool retVal;
			retVal = HPS_pinvoke.HPS_WindowInfoControl_ShowWindowSize(cptr, out out_width, out out_height);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		public bool ShowResolution(out float out_horizontal, out float out_vertical) {
			bool retVal;
			retVal = HPS_pinvoke.HPS_WindowInfoControl_ShowResolution(cptr, out out_horizontal, out out_vertical);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		public bool ShowWindowAspectRatio(out float out_window_aspect) {
			bool retVal;
			retVal = HPS_pinvoke.HPS_WindowInfoControl_ShowWindowAspectRatio(cptr, out out_window_aspect);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		public bool ShowPixelAspectRatio(out float out_pixel_aspect) {
			bool retVal;
			retVal = HPS_pinvoke.HPS_WindowInfoControl_ShowPixelAspectRatio(cptr, out out_pixel_aspect);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		public bool ShowMaxTextureSize(out uint out_width, out uint out_height) {
			bool retVal;
			retVal = HPS_pinvoke.HPS_WindowInfoControl_ShowMaxTextureSize(cptr, out out_width, out out_height);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		public bool ShowLastUpdateTime(out double out_time) {
			bool retVal;
			retVal = HPS_pinvoke.HPS_WindowInfoControl_ShowLastUpdateTime(cptr, out out_time);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		public bool ShowDepthPeelingLayers(out ulong out_layers) {
			bool retVal;
			retVal = HPS_pinvoke.HPS_WindowInfoControl_ShowDepthPeelingLayers(cptr, out out_layers);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		/// <summary>
		/// The amount comes back as a ulong, so large values keep their full range on the managed
		/// side.
		/// </summary>
		public bool ShowVideoMemory(out ulong out_video_memory) {
			bool retVal;
			retVal = HPS_pinvoke.HPS_WindowInfoControl_ShowVideoMemory(cptr, out out_video_memory);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		public bool ShowDepthBufferSize(out ulong out_bits) {
			bool retVal;
			retVal = HPS_pinvoke.HPS_WindowInfoControl_ShowDepthBufferSize(cptr, out out_bits);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		public bool ShowMaxLights(out ulong out_lights) {
			bool retVal;
			retVal = HPS_pinvoke.HPS_WindowInfoControl_ShowMaxLights(cptr, out out_lights);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		public bool ShowColorBitPlanes(out ulong out_planes) {
			bool retVal;
			retVal = HPS_pinvoke.HPS_WindowInfoControl_ShowColorBitPlanes(cptr, out out_planes);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		/// <summary>
		/// The native call fills UpdateInfo directly as an out value, with no managed conversion.
		/// </summary>
		public bool ShowLastUpdateInfo(out UpdateInfo out_info) {
			bool retVal;
			retVal = HPS_pinvoke.HPS_WindowInfoControl_ShowLastUpdateInfo(cptr, out out_info);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		/// <summary>
		/// The pending-exception check runs before the returned pointer is wrapped. Otherwise the
		/// native string is copied into a managed string and its wrapper disposed.
		/// </summary>
		public bool ShowGPUName(out string out_name) {
			bool retVal;
			IntPtr out_name_obj;
			retVal = HPS_pinvoke.HPS_WindowInfoControl_ShowGPUName(cptr, out out_name_obj);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			var out_name_obj_stringed = new InternalString(out_name_obj, true);
			out_name = out_name_obj_stringed.ToString(); 
			out_name_obj_stringed.Dispose();
			return retVal;
		}
    }
}
