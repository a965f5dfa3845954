/*
 * Wraps a native kit of window facts. Physical and window pixel counts and sizes can be set, unset
 * and read; resolution and aspect ratios are only read here. Setters and Unset calls change the
 * native kit and return this, so calls can be chained. Set copies another kit into this one and
 * Show copies this one out into a fresh kit. Equality is decided by native comparison, while
 * hashing uses ObjectType().
 */
namespace HPS
{
	using System;
	using System.Runtime.InteropServices;
	
	public class WindowInfoKit : Kit {
		internal WindowInfoKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
		protected internal override void deleteCptr() {
			HPS_pinvoke.HPS_WindowInfoKit_delete(cptr);
		}
		~WindowInfoKit() => Dispose();
		/// <summary>
		/// Follows the same ownership rule as the other wrappers: it deletes only if owned, zeroes
		/// the handle, then disposes the Kit base. Repeated calls do nothing beyond the base
		/// Dispose.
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
		/// The pending native exception is thrown only after rebind, so by then the wrapper already
		/// owns whatever pointer came back.
		/// </summary>
		public WindowInfoKit() : this(IntPtr.Zero, false) {
			IntPtr retVal = HPS_pinvoke.HPS_WindowInfoKit_WindowInfoKit_0();
			rebind(retVal, true);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}

		/// <summary>
		/// A null source returns early with an empty, non-owning wrapper instead of copying.
		/// </summary>
		public WindowInfoKit(WindowInfoKit in_kit) : this(IntPtr.Zero, false) {
			if (in_kit == (WindowInfoKit) null) return;
			IntPtr retVal = HPS_pinvoke.HPS_WindowInfoKit_WindowInfoKit_1(WindowInfoKit.getCPtr(in_kit));
			rebind(retVal, true);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}

		public override Type ObjectType() {
			var retVal = (Type) HPS_pinvoke.HPS_WindowInfoKit_ObjectType(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		/// <summary>
		/// getCPtr is called without taking ownership, so in_kit's wrapper keeps its handle and
		/// ownership.
		/// </summary>
		public void Set(WindowInfoKit in_kit) {
			HPS_pinvoke.HPS_WindowInfoKit_Set(cptr, WindowInfoKit.getCPtr(in_kit));
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}

		/// <summary>
		/// out_kit is created before the native call so the native side has an object to fill. If
		/// the filled kit's Type differs from its ObjectType, it is replaced by the object
		/// castObject returns, cast back to WindowInfoKit.
		/// </summary>
		public void Show(out WindowInfoKit out_kit) {
			out_kit = new WindowInfoKit();
			HPS_pinvoke.HPS_WindowInfoKit_Show(cptr, WindowInfoKit.getCPtr(out_kit));
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			if (out_kit.Type() != out_kit.ObjectType())
				out_kit = (WindowInfoKit) hps.HPSInternalTypeCast.castObject(out_kit);
		}

		public override bool Empty() {
			bool retVal = HPS_pinvoke.HPS_WindowInfoKit_Empty(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		public override bool Equals(object obj) {
			if (obj == null) return false;
			WindowInfoKit windowInfoKitObj = obj as WindowInfoKit;
			if (windowInfoKitObj == null) return false;
			return Equals(windowInfoKitObj);
		}

		public static bool operator ==(WindowInfoKit a, WindowInfoKit b) {
			if(ReferenceEquals(a, b)) return true;
			if(((object)a == null) || ((object)b == null)) return false;
			return a.Equals(b);
		}

		public static bool operator !=(WindowInfoKit a, WindowInfoKit b) {
			return !(a == b);
		}

		/// <summary>
		/// Mixes the hash of ObjectType() through shifts, xors and a multiply, in integer
		/// arithmetic that wraps in the default unchecked context. Kits that compare equal
		/// always hash the same.
		/// </summary>
		public override int GetHashCode() {
			int hash = ObjectType().GetHashCode();
			hash = (hash ^ 61) ^ (hash >> 16);
			hash = hash + (hash << 3);
			hash = hash ^ (hash >> 4);
			hash = hash * 0x27d4eb2d;
			hash = hash ^ (hash >> 15);
			return hash;
		}

		/// <summary>
		/// The native side decides equality, so two distinct wrappers may compare equal.
		/// </summary>
		public bool Equals(WindowInfoKit in_kit) {
			bool retVal = HPS_pinvoke.HPS_WindowInfoKit_Equals(cptr, WindowInfoKit.getCPtr(in_kit));
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		/// <summary>
		/// Each setter passes its values to native code without managed checks and returns this.
		/// For example, new WindowInfoKit().SetWindowPixels(800, 600).SetWindowSize(8.0f, 6.0f)
		/// sets both values on one native kit.
		/// </summary>
		public WindowInfoKit SetPhysicalPixels(uint in_width, uint in_height) {
			HPS_pinvoke.HPS_WindowInfoKit_SetPhysicalPixels(cptr, in_width, in_height);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		public WindowInfoKit SetPhysicalSize(float in_width, float in_height) {
			HPS_pinvoke.HPS_WindowInfoKit_SetPhysicalSize(cptr, in_width, in_height);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		public WindowInfoKit SetWindowPixels(uint in_width, uint in_height) {
			HPS_pinvoke.HPS_WindowInfoKit_SetWindowPixels(cptr, in_width, in_height);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		public WindowInfoKit SetWindowSize(float in_width, float in_height) {
			HPS_pinvoke.HPS_WindowInfoKit_SetWindowSize(cptr, in_width, in_height);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Each Unset call changes only the native kit and returns this, so it chains the same way
		/// the setters do.
		/// </summary>
		public WindowInfoKit UnsetPhysicalPixels() {
			HPS_pinvoke.HPS_WindowInfoKit_UnsetPhysicalPixels(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		public WindowInfoKit UnsetPhysicalSize() {
			HPS_pinvoke.HPS_WindowInfoKit_UnsetPhysicalSize(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		public WindowInfoKit UnsetWindowPixels() {
			HPS_pinvoke.HPS_WindowInfoKit_UnsetWindowPixels(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		public WindowInfoKit UnsetWindowSize() {
			HPS_pinvoke.HPS_WindowInfoKit_UnsetWindowSize(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		public WindowInfoKit UnsetEverything() {
			HPS_pinvoke.HPS_WindowInfoKit_UnsetEverything(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Each Show call fills its out values from the kit and returns the native boolean. A
		/// pending native exception is thrown before the caller can use the values.
		/// </summary>
		public bool ShowPhysicalPixels(out uint out_width, out uint out_height) {
			bool retVal;
			retVal = HPS_pinvoke.HPS_WindowInfoKit_ShowPhysicalPixels(cptr, out out_width, out out_height);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		public bool ShowPhysicalSize(out float out_width, out float out_height) {
			bool retVal;
			retVal = HPS_pinvoke.HPS_WindowInfoKit_ShowPhysicalSize(cptr, out out_width, out out_height);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		public bool ShowWindowPixels(out uint out_width, out uint out_height) {
			bool retVal;
			retVal = HPS_pinvoke.HPS_WindowInfoKit_ShowWindowPixels(cptr, out out_width, out out_height);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		public bool ShowWindowSize(out float out_width, out float out_height) {
			bool retVal;
			retVal = HPS_pinvoke.HPS_WindowInfoKit_ShowWindowSize(cptr, out out_width, out out_height);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		public bool ShowResolution(out float out_horizontal, out float out_vertical) {
			bool retVal;
			retVal = HPS_pinvoke.HPS_WindowInfoKit_ShowResolution(cptr, out out_horizontal, out out_vertical);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		public bool ShowWindowAspectRatio(out float out_window_aspect) {
			bool retVal;
			retVal = HPS_pinvoke.HPS_WindowInfoKit_ShowWindowAspectRatio(cptr, out out_window_aspect);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		public bool ShowPixelAspectRatio(out float out_pixel_aspect) {
			bool retVal;
			retVal = HPS_pinvoke.HPS_WindowInfoKit_ShowPixelAspectRatio(cptr, out out_pixel_aspect);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}
    }
}
