/*
 * Abstract base for interactive control wrappers: it forwards Type and ObjectType queries to the
 * native control, and it frees an owned native control once, through Dispose or the finalizer.
 */
using System ;
using System.Runtime.InteropServices ;

namespace HPS
{
	public abstract class Control : Object
	{
		internal Control(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}
		protected internal override void deleteCptr()
		{
			HPS_pinvoke.HPS_Control_delete(cptr);
		}
		~Control()
		{
			Dispose();
		}
		public override void Dispose()
		{
			lock(this)
			{
				if(cptr.Handle != IntPtr.Zero)
				{
					if(cMemOwn)
					{
						// Ownership is dropped before the native delete and the handle is zeroed
						// after it, so repeated calls reach no native code.
						cMemOwn = false;
						deleteCptr();
					}
					cptr = new HandleRef(null, IntPtr.Zero);
				}
				GC.SuppressFinalize(this);
				base.Dispose();
			}
		}
		public override Type Type()
		{
			Type tmpRet = HPS_pinvoke.HPS_Control_Type(cptr);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return tmpRet;
		}
		public override Type ObjectType()
		{
			Type tmpRet = HPS_pinvoke.HPS_Control_ObjectType(cptr);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return tmpRet;
		}
		/// <summary>
		/// A null in_that leaves a zero, unowned handle; otherwise the wrapper owns the native
		/// copy.
		/// </summary>
		public Control(Control in_that) : this(IntPtr.Zero, false)
		{
			if(in_that == null)
				return;
			IntPtr cPtr = HPS_pinvoke.HPS_Control_Control(getCPtr(in_that));
			rebind(cPtr, true);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
		}
	}
}
