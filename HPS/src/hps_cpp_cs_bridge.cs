/*
 * Ties unmanaged memory to IDisposable objects and loads a managed core assembly on demand.
 * marshal_context holds a list of objects and disposes each disposable one when it is disposed.
 * MarshaledString copies a string into unmanaged UTF-16 memory and frees it on disposal.
 * NativeBuffer hands its pointer to NativeModule.Free. Bridge keeps the loaded assembly in a
 * static field so later calls reuse it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

// Support Code
namespace msclr.interop
{
    internal class context_node_base
    {
        public static bool _Needs_Context = true;
    }

    internal class marshal_context : IDisposable
    {
        /// <summary>
        /// clean_up walks this list in insertion order and disposes each entry that implements
        /// IDisposable; other entries are skipped.
        /// </summary>
        internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

        public marshal_context()
        {
        }

        private void clean_up()
        {
            foreach (object _item in _clean_up_list)
            {
                IDisposable _disp = _item as IDisposable;
                if (_disp != null)
                    _disp.Dispose();
            }
        }

        protected virtual void Dispose(bool A_0)
        {
            // Cleanup runs only when the argument is true, as it is from the public Dispose.
            if (A_0)
                this.clean_up();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    internal class NativeBuffer : context_node_base, IDisposable
    {
        private unsafe sbyte* _ptr;

        private unsafe void _clean_it()
        {
            NativeModule.Free((void*)_ptr);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose(bool A_0)
        {
            if (A_0)
                NativeModule.Free((void*)_ptr);
            else
                _clean_it();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    internal class MarshaledString : context_node_base, IDisposable
    {
        private IntPtr _ip;

        public unsafe MarshaledString(char** _to_object, string _from_object)
        {
            // StringToHGlobalUni allocates a null-terminated UTF-16 copy, and the caller gets the
            // pointer through _to_object. That pointer is invalid once Dispose frees the block.
            IntPtr _native_pointer = Marshal.StringToHGlobalUni(_from_object);
            _ip = _native_pointer;
            *_to_object = (char*)_ip.ToPointer();
        }

        private void _clean_up()
        {
            // A null source string yields IntPtr.Zero, so nothing is freed.
            if (_ip != IntPtr.Zero)
                Marshal.FreeHGlobal(_ip);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool A_0)
        {
            if (A_0)
            {
                _clean_up();
            }
            else
            {
                _clean_up();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace HPS
{
    /// <summary>Provides communication between %HOOPS/Stream Cache Managed (C++/CLI) 
    /// and %HOOPS/Stream Cache Core .NET (C#) communication.</summary>
    public class Bridge
    {
        private static Assembly hpsCoreAssembly = null;

        private static void LoadHPSCoreAssembly()
        {
            // If LoadFrom throws, the field stays null and the next call tries again. A relative
            // path is resolved against the current directory.
            if (hpsCoreAssembly == null)
                hpsCoreAssembly = Assembly.LoadFrom("hps_cs_core.dll");
        }
    }
}
