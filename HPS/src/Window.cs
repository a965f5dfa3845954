/*
 * Holds one native window object through a HandleRef, either owned or borrowed, and declares the
 * enumerations for driver, frame, image format, mobility and update options. rebind and Dispose
 * use cMemOwn to decide whether the native object gets deleted.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
	public class Window : IDisposable
	{
		public enum Driver : uint {
			Default3D = 0,
			OpenGL = 1,
			OpenGL2 = 2,
			DirectX11 = 3,
			OpenGL2Mesa = 4,
			Metal = 5,
		}
		
		public enum FrameOptions : uint {
			Inset = 0,
			Overlay = 1,
		}
		
		public enum FrameSize : uint {
			Single = 0,
			Double = 1,
		}
		
		public enum ImageFormat : uint {
			Default = 0 << 0,
			RGBA = 1 << 0,
			RGB = 2 << 0,
			Jpeg = 3 << 0,
			Png = 4 << 0,
		}
		
		public enum Mobility : uint {
			Locked = 0,
			Floating = 1,
			FixedRatio = 2,
			Free = 3,
		}
		
		public enum UpdateStatus : uint {
			InProgress = 0,
			Completed = 1,
			TimedOut = 2,
			Interrupted = 3,
			Failed = 4,
		}
		
		public enum UpdateType : uint {
			Default = 0,
			Complete = 1,
			Refresh = 2,
			CompileOnly = 3,
			Exhaustive = 4,
		}
		
		protected HandleRef cptr;
		protected bool cMemOwn;
		internal Window(IntPtr cPtr, bool cMemoryOwn) {
			cMemOwn = cMemoryOwn;
			cptr = new HandleRef(this, cPtr);
		}
		/// <summary>
		/// A native object this wrapper already owns is deleted before the new pointer replaces it.
		/// </summary>
		internal void rebind( IntPtr in_cptr, bool cMemoryOwn) {
			if (cptr.Handle != IntPtr.Zero && cMemOwn) deleteCptr();
			cMemOwn = cMemoryOwn;
			cptr = new HandleRef(this, in_cptr);
		}

		/// <summary>
		/// With takeCMemoryOwn the wrapper gives up ownership, so its own Dispose will not delete
		/// the object. A null wrapper yields a zero handle.
		/// </summary>
		internal static HandleRef getCPtr(Window obj, bool takeCMemoryOwn = false) {
			if (obj != null) {
				if(takeCMemoryOwn) obj.cMemOwn = false;
				return obj.cptr;
			}
			else return new HandleRef(null, IntPtr.Zero);
		}
		protected internal virtual void deleteCptr() {
			HPS_pinvoke.HPS_Window_delete(cptr);
		}
		~Window() => Dispose();
		public virtual void Dispose() {
			lock (this) {
				if (cptr.Handle != IntPtr.Zero) {
					if (cMemOwn) {
						cMemOwn = false;
						deleteCptr();
					}
					
					cptr = new HandleRef(null, IntPtr.Zero);
				}
				GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// A null source returns early and leaves an empty, non-owning wrapper. Otherwise the
		/// wrapper owns the pointer returned for the copy.
		/// </summary>
		public Window(Window in_that) : this(IntPtr.Zero, false) {
			if (in_that == (Window) null) return;
			IntPtr retVal = HPS_pinvoke.HPS_Window_Window(Window.getCPtr(in_that));
			rebind(retVal, true);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}

    }
}
