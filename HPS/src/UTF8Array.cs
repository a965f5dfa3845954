/*
 * Copies a native list of UTF-8 strings into a managed string array: the count sizes the result
 * and each string is decoded in turn. Dispose releases owned native memory once.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
	internal class UTF8Array : IDisposable
	{
		private HandleRef cptr;
		private bool ownsMemory;

		public UTF8Array(IntPtr cPtr, bool ownMem)
		{
			cptr = new HandleRef(this, cPtr);
			ownsMemory = ownMem;
		}

		~UTF8Array()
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
						HPS_pinvoke.HPS_StringArray_Delete(cptr);
					cptr = new HandleRef(null, IntPtr.Zero);
				}
				GC.SuppressFinalize(this);
			}
		}

		public void ShowArray(out string[] out_array)
		{
			if(cptr.Handle == IntPtr.Zero)
			{
				out_array = new string[0];
				return;
			}
			int count = HPS_pinvoke.HPS_StringArray_Count(cptr);
			out_array = new string[count];
			for(int i = 0; i < count; i++)
				out_array[i] = InternalString.FromUTF8(HPS_pinvoke.HPS_StringArray_ShowOne(cptr, i));
		}
	}
}
