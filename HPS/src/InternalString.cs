/*
 * Wraps a native string that a native call handed out, such as a class name or a text string.
 * The native side keeps its text as UTF-8; ToString copies it into a managed string, and Dispose
 * frees the native string only while owned, so callers wrap, read and dispose at once.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
	internal class InternalString : IDisposable
	{
		private HandleRef cptr;
		private bool ownsMemory;

		public InternalString(IntPtr cPtr, bool ownMem)
		{
			cptr = new HandleRef(this, cPtr);
			ownsMemory = ownMem;
		}

		~InternalString()
		{
			this.Dispose();
		}

		public virtual void Dispose()
		{
			lock(this)
			{
				if(cptr.Handle != IntPtr.Zero)
				{
					if(ownsMemory)
						HPS_pinvoke.HPS_InternalString_Delete(cptr);
					cptr = new HandleRef(null, IntPtr.Zero);
				}
				GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// The text of the native string; a zero handle gives the empty string.
		/// </summary>
		public override string ToString()
		{
			if(cptr.Handle == IntPtr.Zero)
				return "";
			return FromUTF8(HPS_pinvoke.HPS_InternalString_GetChars(cptr));
		}

		/// <summary>
		/// Decodes a zero-terminated UTF-8 string; a null pointer gives the empty string.
		/// </summary>
		internal static string FromUTF8(IntPtr chars)
		{
			if(chars == IntPtr.Zero)
				return "";
			int length = 0;
			while(Marshal.ReadByte(chars, length) != 0)
				length++;
			byte[] bytes = new byte[length];
			Marshal.Copy(chars, bytes, 0, length);
			return System.Text.Encoding.UTF8.GetString(bytes);
		}
	}
}
