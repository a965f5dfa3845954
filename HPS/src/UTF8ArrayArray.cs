/*
 * Copies a native list of string lists into a jagged array: the outer count sizes the result, each
 * inner list is read through a non-owning UTF8Array, and Dispose releases owned native memory
 * once.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
	internal class UTF8ArrayArray
	{
		private HandleRef cptr;
		private bool ownsMemory;

		public UTF8ArrayArray(IntPtr cPtr, bool ownMem)
		{
			cptr = new HandleRef(this, cPtr);
			ownsMemory = ownMem;
		}

		~UTF8ArrayArray()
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
						HPS_pinvoke.HPS_StringArrayArray_Delete(cptr);
					// Zeroing the handle makes a later Dispose, such as the finalizer's, skip the
					// delete.
					cptr = new HandleRef(null, IntPtr.Zero);
				}
				GC.SuppressFinalize(this);
			}
		}

	    // these are unicode strings
		public void ShowArray(out string[][] out_array)
		{
			int count = HPS_pinvoke.HPS_StringArrayArray_Count(cptr);
			out_array = new string[count][];
			for(int i = 0; i < count; i++) {
			    int c = HPS_pinvoke.HPS_StringArrayArray_OneCount(cptr, i);
			    if(c > 0) {
				    IntPtr cv = IntPtr.Zero;
				    HPS_pinvoke.HPS_StringArrayArray_ShowOne(cptr, i, ref cv);
				    // Passing false means disposing da frees nothing native.
				    UTF8Array da = new UTF8Array(cv, false);
				    da.ShowArray(out out_array[i]);
				    da.Dispose();
			    }
				else {
					// A count of zero or less skips the native fetch.
					out_array[i] = new  string[0];
    			}

			}
		}
	}
}
