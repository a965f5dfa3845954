/*
 * Wraps the native base kit object, exposing its object type and kit type and a copy constructor;
 * disposal follows the same rules as the other wrappers, where only an owned native object is
 * deleted, once.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{

    public class Kit : Object {
        internal Kit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

        protected internal override void deleteCptr() {
            HPS_pinvoke.HPS_Kit_delete(cptr);
        }

        ~Kit() { Dispose(); }

        public override void Dispose() {
            lock(this) {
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

        public override Type ObjectType() {
            Type rvalue = HPS_pinvoke.HPS_Kit_ObjectType(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return rvalue;
        }

        /// <summary>
        /// Type() and ObjectType() read two separate values from native code.
        /// </summary>
        public override Type Type() {
            Type rvalue = HPS_pinvoke.HPS_Kit_Type(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return rvalue;
        }

        /// <summary>
        /// A null in_that returns early with no native object; otherwise the new wrapper owns a
        /// native object built from in_that.
        /// </summary>
        public Kit(Kit in_that) : this(IntPtr.Zero, false)
        {

            if (in_that == null)
              return;
            IntPtr retval = HPS_pinvoke.HPS_Kit_Kit(Object.getCPtr(in_that, false));
            rebind(retval, true);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }

        }


    }

}
