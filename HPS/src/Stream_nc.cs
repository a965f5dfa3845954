/*
 * Wraps native stream event objects and event handlers in managed classes so that native code and
 * .NET subclasses can work with each other. Each wrapper holds a HandleRef to its native object
 * and a flag saying whether this wrapper must delete it. Constructors build the native object,
 * take ownership through rebind, and then register delegates with DirectorConnect so that native
 * code can call overrides written in managed subclasses. The static Director callbacks map a
 * native pointer back to its managed wrapper through static caches guarded by recursive
 * reader-writer locks. After most native calls, an exception left pending by the interop layer is
 * rethrown in .NET.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Threading;

namespace HPS
{
    public partial class Stream : IDisposable
    {
        public partial class ExportEventHandler : IDisposable
        {
            /// <summary>
            /// The finalizer runs on the GC thread and goes through the same locked, repeatable
            /// Dispose path as an explicit call.
            /// </summary>
            ~ExportEventHandler()
            {
                Dispose();
            }

            /// <summary>
            /// Dispose can be called more than once: the first call clears the handle, so later
            /// calls find IntPtr.Zero and do nothing. The native object is deleted only when this
            /// wrapper owns it.
            /// </summary>
            public virtual void Dispose()
            {
                lock (this)
                {
                    if (cptr.Handle != IntPtr.Zero)
                    {
                        if (cMemOwn)
                        {
                            // The flag is cleared before deleteCptr runs, so a second Dispose
                            // cannot delete the same native object again.
                            cMemOwn = false;
                            deleteCptr();
                        }
                        cptr = new HandleRef(null, IntPtr.Zero);
                    }
                    // After an explicit Dispose there is nothing left to finalize, so the
                    // finalizer is turned off.
                    GC.SuppressFinalize(this);
                }
            }
        }
        public partial class ExportEventHandler
        {
            /// <summary>
            /// Chains to the pointer constructor with a zero, non-owning handle. Then it creates
            /// the native handler and takes ownership of it. rebind deletes nothing here because
            /// the handle is still zero.
            /// </summary>
            public ExportEventHandler()
                : this(IntPtr.Zero, false)
            {
                // The native handler must exist before DirectorConnect runs, because the callbacks
                // are registered against this cptr.
                IntPtr tmpptr = HPS_pinvoke.HPS_Stream_ExportEventHandler_ExportEventHandler_0();
                rebind(tmpptr, true);
                DirectorConnect();
                if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            }

            /// <summary>
            /// Copy constructor. If in_that is null, it returns early and leaves a wrapper with a
            /// zero handle that owns nothing. The source is passed without taking its ownership.
            /// </summary>
            public ExportEventHandler(HPS.Stream.ExportEventHandler in_that)
                : this(IntPtr.Zero, false)
            {
                if (in_that == null) return;
                IntPtr tmpptr = HPS_pinvoke.HPS_Stream_ExportEventHandler_ExportEventHandler_1(HPS.Stream.ExportEventHandler.getCPtr(in_that, false));
                rebind(tmpptr, true);
                DirectorConnect();
                if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            }

            /// <summary>
            /// Native dispatch for the event. For any runtime type other than ExportEventHandler
            /// itself, the Explicit entry point is used. Director0 calls Handle on the managed
            /// object, so a subclass that calls base.Handle from its override reaches this method
            /// and takes the Explicit branch.
            /// </summary>
            public virtual void Handle(HPS.Stream.ExportEvent in_event)
            {
                if (GetType() != typeof(ExportEventHandler))
                    HPS_pinvoke.HPS_Stream_ExportEventHandler_ExplicitHandle(cptr, HPS.Stream.ExportEvent.getCPtr(in_event, false));
                else
                    HPS_pinvoke.HPS_Stream_ExportEventHandler_Handle(cptr, HPS.Stream.ExportEvent.getCPtr(in_event, false));
                if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }            }

            /// <summary>
            /// A delegate is created only for a subclass that declares its own Handle(ExportEvent).
            /// Otherwise hpsDelegate0 stays unset and is passed as it is. Storing the delegate in a
            /// field keeps it alive for as long as the wrapper, so the GC does not collect it while
            /// native code still holds the function pointer.
            /// </summary>
            private void DirectorConnect()
            {
                if (IsUserDerived())
                {
                    if (DerivedClassHasMethod("Handle", methodTypes0))
                        hpsDelegate0 = new ExportEventHandlerDelegate_0(Director0);
                }
                HPS_pinvoke.HPS_Stream_ExportEventHandler_RegisterCallbacks(cptr, hpsDelegate0);
            }

            /// <summary>
            /// True for any class derived from ExportEventHandler, and false for an
            /// ExportEventHandler instance itself.
            /// </summary>
            protected virtual bool IsUserDerived()
            {
                return GetType().IsSubclassOf(typeof(ExportEventHandler));
            }

            /// <summary>
            /// Looks up the most-derived instance method with exactly these parameter types, public
            /// or not. It returns true only when that method is declared below ExportEventHandler.
            /// For example, with class H : ExportEventHandler overriding Handle(ExportEvent),
            /// DeclaringType is H, so the result is true.
            /// </summary>
            protected virtual bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes)
            {
                System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName,
                  System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public |
                  System.Reflection.BindingFlags.Instance, null, methodTypes, null);

                return methodInfo.DeclaringType.IsSubclassOf(typeof(ExportEventHandler));
            }

            /// <summary>
            /// Static entry point that native code calls for Handle. It uses cPtr to find the
            /// managed handler that owns the call and dispatches virtually to its Handle override.
            /// </summary>
            [MonoPInvokeCallback(typeof(ExportEventHandlerDelegate_0))]
            static private void Director0(IntPtr cPtr, System.IntPtr in_event)
            {
                HPS.Stream.ExportEventHandler obj = (HPS.Stream.ExportEventHandler)FindCachedObject(cPtr);
                // The incoming event is wrapped without ownership, so disposing the wrapper never
                // deletes the native event that the caller passed in.
                obj.Handle(HPS.Stream.ExportEvent.NewCachedObject(in_event, false));
            }
            /// <summary>
            /// Parameter signature that DerivedClassHasMethod uses to find the Handle(ExportEvent)
            /// overload by reflection.
            /// </summary>
            static private System.Type[] methodTypes0 = new System.Type[] { typeof(HPS.Stream.ExportEvent) };
            /// <summary>
            /// SupportsRecursion lets a thread that already holds the write lock also take the read
            /// lock. The ImportEventHandler removal methods depend on this: they call
            /// FindCachedObject while holding the write lock.
            /// </summary>
            protected static ReaderWriterLockSlim mapLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
            /// <summary>
            /// Maps each handler to the native parent pointers it is registered with, and each
            /// parent to a set of type identifiers.
            /// </summary>
            protected static Dictionary<HPS.Stream.ExportEventHandler, System.Collections.Generic.Dictionary<System.IntPtr, System.Collections.Generic.HashSet<System.IntPtr>>> cachedObjects = new Dictionary<HPS.Stream.ExportEventHandler, System.Collections.Generic.Dictionary<System.IntPtr, System.Collections.Generic.HashSet<System.IntPtr>>>();

            public delegate void DtorDelegate(IntPtr cPtr);
            public delegate void ExportEventHandlerDelegate_0(IntPtr cPtr, System.IntPtr in_event);
        }
        /// <summary>
        /// Managed view of a native geometry export event that carries a key.
        /// </summary>
        public class GeometryExportEvent : HPS.Stream.ExportEvent
        {
            /// <summary>
            /// Wraps an existing native pointer. cMemoryOwn decides whether this wrapper deletes it
            /// on Dispose.
            /// </summary>
            internal GeometryExportEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }

            /// <summary>
            /// Overridden so that Dispose and rebind delete through the geometry-event destructor
            /// entry point.
            /// </summary>
            protected internal override void deleteCptr()
            {
                HPS_pinvoke.HPS_Stream_GeometryExportEvent_delete(cptr);
            }

            ~GeometryExportEvent()
            {
                Dispose();
            }

            /// <summary>
            /// Releases this level's native object first and zeroes the shared inherited handle.
            /// base.Dispose then sees IntPtr.Zero and does not delete a second time.
            /// </summary>
            public override void Dispose()
            {
                lock (this)
                {
                    if (cptr.Handle != IntPtr.Zero)
                    {
                        if (cMemOwn)
                        {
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
            /// Creates a new owned native geometry event. Unlike the handler classes, this class
            /// registers no callbacks.
            /// </summary>
            public GeometryExportEvent()
                : this(IntPtr.Zero, false)
            {
                IntPtr tmpptr = HPS_pinvoke.HPS_Stream_GeometryExportEvent_GeometryExportEvent_0();
                rebind(tmpptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            }

            /// <summary>
            /// A null key returns early and leaves a wrapper with a zero handle instead of a native
            /// event.
            /// </summary>
            public GeometryExportEvent(HPS.Key in_key)
                : this(IntPtr.Zero, false)
            {
                if (in_key == null) return;
                IntPtr tmpptr = HPS_pinvoke.HPS_Stream_GeometryExportEvent_GeometryExportEvent_1(HPS.Object.getCPtr(in_key, false));
                rebind(tmpptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            }

            /// <summary>
            /// The getter returns a new non-owning Key wrapper on each call, so disposing it does
            /// not delete the key held by the event. The setter passes the value's pointer without
            /// giving up its ownership.
            /// </summary>
            public HPS.Key key
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_GeometryExportEvent_key_set(cptr, HPS.Object.getCPtr(value, false));
                }
                get
                {
                    HPS.Key temp;
                    temp = new HPS.Key(HPS_pinvoke.HPS_Stream_GeometryExportEvent_key_get(cptr), false);
                    return temp;
                }
            }

            /// <summary>
            /// Static native query that needs no instance. Unlike the instance calls, it does not
            /// check for a pending exception.
            /// </summary>
            public IntPtr GetClassID()
            {
                IntPtr tmpptr = HPS_pinvoke.HPS_Stream_GeometryExportEvent_GetClassID();
                return tmpptr;
            }
        }
        /// <summary>
        /// Managed view of a native segment export event that carries a segment key. Its lifetime
        /// rules are the same as GeometryExportEvent's.
        /// </summary>
        public class SegmentExportEvent : HPS.Stream.ExportEvent
        {
            internal SegmentExportEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }

            protected internal override void deleteCptr()
            {
                HPS_pinvoke.HPS_Stream_SegmentExportEvent_delete(cptr);
            }

            ~SegmentExportEvent()
            {
                Dispose();
            }

            /// <summary>
            /// Deletes this level's native object once and zeroes the inherited handle before
            /// base.Dispose, so the base class does not delete it again.
            /// </summary>
            public override void Dispose()
            {
                lock (this)
                {
                    if (cptr.Handle != IntPtr.Zero)
                    {
                        if (cMemOwn)
                        {
                            cMemOwn = false;
                            deleteCptr();
                        }
                        cptr = new HandleRef(null, IntPtr.Zero);
                    }
                    GC.SuppressFinalize(this);
                    base.Dispose();
                }
            }

            public SegmentExportEvent()
                : this(IntPtr.Zero, false)
            {
                IntPtr tmpptr = HPS_pinvoke.HPS_Stream_SegmentExportEvent_SegmentExportEvent_0();
                rebind(tmpptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            }

            /// <summary>
            /// A null segment key returns early and leaves a wrapper with a zero handle.
            /// </summary>
            public SegmentExportEvent(HPS.SegmentKey in_segment_key)
                : this(IntPtr.Zero, false)
            {
                if (in_segment_key == null) return;
                IntPtr tmpptr = HPS_pinvoke.HPS_Stream_SegmentExportEvent_SegmentExportEvent_1(HPS.Object.getCPtr(in_segment_key, false));
                rebind(tmpptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            }

            /// <summary>
            /// Each get builds a fresh SegmentKey wrapper that does not own the native key. Set
            /// passes the key's pointer without transferring ownership.
            /// </summary>
            public HPS.SegmentKey segment_key
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_SegmentExportEvent_segment_key_set(cptr, HPS.Object.getCPtr(value, false));
                }
                get
                {
                    HPS.SegmentKey temp;
                    temp = new HPS.SegmentKey(HPS_pinvoke.HPS_Stream_SegmentExportEvent_segment_key_get(cptr), false);
                    return temp;
                }
            }

            public IntPtr GetClassID()
            {
                IntPtr tmpptr = HPS_pinvoke.HPS_Stream_SegmentExportEvent_GetClassID();
                return tmpptr;
            }
        }
        /// <summary>
        /// Event raised when an export starts. Managed subclasses can override ClassName, Clone,
        /// Drop and Freshen, and native code reaches those overrides through the Director
        /// callbacks.
        /// </summary>
        public class ExportStartedEvent : HPS.Event
        {
            internal ExportStartedEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }

            protected internal override void deleteCptr()
            {
                HPS_pinvoke.HPS_Stream_ExportStartedEvent_delete(cptr);
            }

            ~ExportStartedEvent()
            {
                Dispose();
            }

            /// <summary>
            /// Same once-only release as the other events: after this level deletes the owned
            /// native object and zeroes the handle, the base Dispose has nothing left to delete.
            /// </summary>
            public override void Dispose()
            {
                lock (this)
                {
                    if (cptr.Handle != IntPtr.Zero)
                    {
                        if (cMemOwn)
                        {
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
            /// Reads and writes the native field directly on each access. No copy is held on the
            /// managed side.
            /// </summary>
            public double export_started_time
            {
                set
                {
                    HPS_pinvoke.HPS_Stream_ExportStartedEvent_export_started_time_set(cptr, value);
                }
                get
                {
                    double temp;
                    temp = HPS_pinvoke.HPS_Stream_ExportStartedEvent_export_started_time_get(cptr);
                    return temp;
                }
            }

            /// <summary>
            /// Creates an owned native event and then registers callbacks for any overrides in a
            /// subclass.
            /// </summary>
            public ExportStartedEvent()
                : this(IntPtr.Zero, false)
            {
                IntPtr tmpptr = HPS_pinvoke.HPS_Stream_ExportStartedEvent_ExportStartedEvent_0();
                rebind(tmpptr, true);
                DirectorConnect();
                if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            }

            /// <summary>
            /// Builds a new native event from a general Event. A null argument returns before
            /// anything is created or registered.
            /// </summary>
            public ExportStartedEvent(HPS.Event in_event)
                : this(IntPtr.Zero, false)
            {
                if (in_event == null) return;
                IntPtr tmpptr = HPS_pinvoke.HPS_Stream_ExportStartedEvent_ExportStartedEvent_1(HPS.Event.getCPtr(in_event, false));
                rebind(tmpptr, true);
                DirectorConnect();
                if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            }

            /// <summary>
            /// Copy constructor. A null source leaves the wrapper empty and with no callbacks
            /// registered.
            /// </summary>
            public ExportStartedEvent(HPS.Stream.ExportStartedEvent in_that)
                : this(IntPtr.Zero, false)
            {
                if (in_that == null) return;
                IntPtr tmpptr = HPS_pinvoke.HPS_Stream_ExportStartedEvent_ExportStartedEvent_2(HPS.Event.getCPtr(in_that, false));
                rebind(tmpptr, true);
                DirectorConnect();
                if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            }

            /// <summary>
            /// Gets the name through an out pointer to a native string. The InternalString takes
            /// ownership of that pointer, is read into a .NET string, and is disposed at once, so
            /// the native buffer is freed before the pending-exception check.
            /// </summary>
            public override string ClassName()
            {
                string retval; IntPtr tmpptr;
                if (GetType() != typeof(ExportStartedEvent))
                    HPS_pinvoke.HPS_Stream_ExportStartedEvent_ExplicitClassName(cptr, out tmpptr);
                else
                    HPS_pinvoke.HPS_Stream_ExportStartedEvent_ClassName(cptr, out tmpptr);
                HPS.InternalString tmp_retval = new HPS.InternalString(tmpptr, true);
                retval = tmp_retval.ToString(); tmp_retval.Dispose();
                if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }                return retval;
            }

            /// <summary>
            /// The result is always a new owning ExportStartedEvent wrapper around the native
            /// clone, even when this object is a subclass. The Explicit path is chosen for derived
            /// types so that an override can call base.Clone.
            /// </summary>
            public override HPS.Event Clone()
            {
                HPS.Event retval;
                if (GetType() != typeof(ExportStartedEvent))
                    retval = new HPS.Stream.ExportStartedEvent(HPS_pinvoke.HPS_Stream_ExportStartedEvent_ExplicitClone(cptr), true);
                else
                    retval = new HPS.Stream.ExportStartedEvent(HPS_pinvoke.HPS_Stream_ExportStartedEvent_Clone(cptr), true);
                if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }                return retval;
            }

            /// <summary>
            /// Returns the native result for in_that_event, which is passed without transferring
            /// ownership. Subclasses take the Explicit entry point.
            /// </summary>
            public override bool Drop(HPS.Event in_that_event)
            {
                bool retval;
                if (GetType() != typeof(ExportStartedEvent))
                    retval = HPS_pinvoke.HPS_Stream_ExportStartedEvent_ExplicitDrop(cptr, HPS.Event.getCPtr(in_that_event, false));
                else
                    retval = HPS_pinvoke.HPS_Stream_ExportStartedEvent_Drop(cptr, HPS.Event.getCPtr(in_that_event, false));
                if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }                return retval;
            }

            /// <summary>
            /// Returns the native pointer result unchanged. The Explicit/plain choice depends only
            /// on the runtime type.
            /// </summary>
            public override IntPtr Freshen()
            {
                IntPtr retval;
                if (GetType() != typeof(ExportStartedEvent))
                    retval = HPS_pinvoke.HPS_Stream_ExportStartedEvent_ExplicitFreshen(cptr);
                else
                    retval = HPS_pinvoke.HPS_Stream_ExportStartedEvent_Freshen(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }                return retval;
            }

            /// <summary>
            /// For a subclass, each delegate is created only if that subclass declares the matching
            /// method. The destructor callback is created for every subclass. All five delegates
            /// are stored in fields so they stay alive while native code can call them. Unset ones
            /// are passed as they are.
            /// </summary>
            private void DirectorConnect()
            {
                if (IsUserDerived())
                {
                    if (DerivedClassHasMethod("ClassName", methodTypes0))
                        hpsDelegate0 = new ExportStartedEventDelegate_0(Director0);
                    if (DerivedClassHasMethod("Clone", methodTypes1))
                        hpsDelegate1 = new ExportStartedEventDelegate_1(Director1);
                    if (DerivedClassHasMethod("Drop", methodTypes2))
                        hpsDelegate2 = new ExportStartedEventDelegate_2(Director2);
                    if (DerivedClassHasMethod("Freshen", methodTypes3))
                        hpsDelegate3 = new ExportStartedEventDelegate_3(Director3);
                    hpsDtorDelegate = new DtorDelegate(HPS.Event.DtorCallback);
                }
                HPS_pinvoke.HPS_Stream_ExportStartedEvent_RegisterCallbacks(cptr, hpsDtorDelegate, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3);
            }

            /// <summary>
            /// True only for types derived from ExportStartedEvent. The base class itself registers
            /// no delegates.
            /// </summary>
            protected override bool IsUserDerived()
            {
                return GetType().IsSubclassOf(typeof(ExportStartedEvent));
            }

            /// <summary>
            /// Returns true when the most-derived matching method is declared below
            /// ExportStartedEvent, which means a subclass overrides or redeclares it.
            /// </summary>
            protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes)
            {
                System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName,
                  System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public |
                  System.Reflection.BindingFlags.Instance, null, methodTypes, null);

                return methodInfo.DeclaringType.IsSubclassOf(typeof(ExportStartedEvent));
            }

            /// <summary>
            /// Writes the override's class name as UTF-8 into the native buffer, copying at most
            /// ret_maxsize bytes, and returns the number of bytes copied. For example, "MyEvent" is
            /// 7 bytes: with ret_maxsize 4, only 4 bytes are copied and 4 is returned. No
            /// terminator is written.
            /// </summary>
            [MonoPInvokeCallback(typeof(ExportStartedEventDelegate_0))]
            static private int Director0(IntPtr cPtr, int ret_maxsize, System.IntPtr ret_str)
            {
                HPS.Stream.ExportStartedEvent obj = (HPS.Stream.ExportStartedEvent)FindCachedObject(cPtr);
                string retval = obj.ClassName();
                byte[] data = System.Text.Encoding.UTF8.GetBytes(retval);
                int length = Math.Min(data.Length, ret_maxsize);
                Marshal.Copy(data, 0, ret_str, length);
                return length;
            }
            /// <summary>
            /// The cast requires a subclass's Clone to return an ExportStartedEvent. Taking
            /// ownership through getCPtr(…, true) clears the wrapper's flag, so the native side
            /// becomes responsible for deleting the clone.
            /// </summary>
            [MonoPInvokeCallback(typeof(ExportStartedEventDelegate_1))]
            static private System.IntPtr Director1(IntPtr cPtr)
            {
                HPS.Stream.ExportStartedEvent obj = (HPS.Stream.ExportStartedEvent)FindCachedObject(cPtr);
                HPS.Stream.ExportStartedEvent tmp_retval = (HPS.Stream.ExportStartedEvent)obj.Clone();
                var tmpcPtr = HPS.Event.getCPtr(tmp_retval, true).Handle;
                // Caching the clone lets later native callbacks on the clone's pointer find this
                // same managed object through FindCachedObject.
                HPS.Event.StoreCachedObject(tmp_retval);
                return tmpcPtr;
            }
            /// <summary>
            /// The other event is wrapped without ownership before being handed to the subclass's
            /// Drop override.
            /// </summary>
            [MonoPInvokeCallback(typeof(ExportStartedEventDelegate_2))]
            static private bool Director2(IntPtr cPtr, System.IntPtr in_that_event)
            {
                HPS.Stream.ExportStartedEvent obj = (HPS.Stream.ExportStartedEvent)FindCachedObject(cPtr);
                return obj.Drop(HPS.Event.NewCachedObject(in_that_event, false));
            }
            [MonoPInvokeCallback(typeof(ExportStartedEventDelegate_3))]
            static private System.IntPtr Director3(IntPtr cPtr)
            {
                HPS.Stream.ExportStartedEvent obj = (HPS.Stream.ExportStartedEvent)FindCachedObject(cPtr);
                return obj.Freshen();
            }

            /// <summary>
            /// Supplies the class identifier used for this type when no managed override applies.
            /// It comes from a static native call.
            /// </summary>
            protected internal override System.IntPtr GetNonDirectorClassID()
            {
                System.IntPtr tmpptr = HPS_pinvoke.HPS_Stream_ExportStartedEvent_nondirector_classid();
                return tmpptr;
            }
            /// <summary>
            /// Reflection signatures for ClassName, Clone, Drop and Freshen, in that order. Only
            /// Drop takes a parameter, an HPS.Event.
            /// </summary>
            static private System.Type[] methodTypes0 = new System.Type[] { };
            static private System.Type[] methodTypes1 = new System.Type[] { };
            static private System.Type[] methodTypes2 = new System.Type[] { typeof(HPS.Event) };
            static private System.Type[] methodTypes3 = new System.Type[] { };
            /// <summary>
            /// Kept as a field so the destructor delegate is not collected while registered with
            /// native code.
            /// </summary>
            private DtorDelegate hpsDtorDelegate;
            public delegate int ExportStartedEventDelegate_0(IntPtr cPtr, int ret_maxsize, System.IntPtr ret_str);
            private ExportStartedEventDelegate_0 hpsDelegate0;
            public delegate System.IntPtr ExportStartedEventDelegate_1(IntPtr cPtr);
            private ExportStartedEventDelegate_1 hpsDelegate1;
            public delegate bool ExportStartedEventDelegate_2(IntPtr cPtr, System.IntPtr in_that_event);
            private ExportStartedEventDelegate_2 hpsDelegate2;
            public delegate System.IntPtr ExportStartedEventDelegate_3(IntPtr cPtr);
            private ExportStartedEventDelegate_3 hpsDelegate3;
        }
        /// <summary>
        /// Managed view of a native import event. Unlike the export handlers, it keeps its own
        /// cache keyed directly by native pointer, so lookups are a single dictionary access.
        /// </summary>
        public class ImportEvent : IDisposable
        {
            protected HandleRef cptr;
            protected bool cMemOwn;

            /// <summary>
            /// The recursive lock lets a thread that holds the write lock also take the read lock.
            /// </summary>
            protected static ReaderWriterLockSlim mapLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
            protected static Dictionary<IntPtr, Stream.ImportEvent> cachedObjects = new Dictionary<IntPtr, HPS.Stream.ImportEvent>();

            /// <summary>
            /// Returns null when no wrapper has been stored for cptr. The read lock allows
            /// concurrent lookups while blocking writers.
            /// </summary>
            internal static HPS.Stream.ImportEvent FindCachedObject(IntPtr cptr)
            {
                HPS.Stream.ImportEvent obj = null;

                mapLock.EnterReadLock();
                try
                {
                    if (cachedObjects.ContainsKey(cptr))
                        obj = cachedObjects[cptr];
                }
                finally { mapLock.ExitReadLock(); }
                return obj;
            }

            /// <summary>
            /// Returns the cached wrapper for obj's pointer if one exists, and otherwise obj
            /// itself, so the result is never null for a non-null obj.
            /// </summary>
            internal static HPS.Stream.ImportEvent FindCachedObject(HPS.Stream.ImportEvent obj)
            {
                HPS.Stream.ImportEvent tmp_obj = FindCachedObject(obj.cptr.Handle);
                if (tmp_obj == null) return obj;
                else return tmp_obj;
            }

            /// <summary>
            /// Reuses the cached wrapper when there is one. Otherwise it creates a base wrapper and
            /// lets castEvent return a more specific type for the same pointer and ownership. The
            /// new wrapper is not added to the cache here.
            /// </summary>
            internal static HPS.Stream.ImportEvent NewCachedObject(IntPtr cPtr, bool cMemoryOwn)
            {
                HPS.Stream.ImportEvent obj = FindCachedObject(cPtr);
                if (obj == null)
                {
                    obj = new HPS.Stream.ImportEvent(cPtr, cMemoryOwn);
                    obj = HPS.hps.HPSInternalStreamImportEventTypeCast.castEvent(obj, cPtr, cMemoryOwn);
                }
                return obj;
            }

            /// <summary>
            /// Overwrites any existing entry for the same pointer, so the most recently stored
            /// wrapper wins.
            /// </summary>
            internal static void StoreCachedObject(HPS.Stream.ImportEvent obj)
            {
                mapLock.EnterWriteLock();
                try { cachedObjects[obj.cptr.Handle] = obj; }
                finally { mapLock.ExitWriteLock(); }
            }

            /// <summary>
            /// Removing a pointer that is not cached does nothing.
            /// </summary>
            internal static void RemoveCachedObject(IntPtr cPtr)
            {
                mapLock.EnterWriteLock();
                try { cachedObjects.Remove(cPtr); }
                finally { mapLock.ExitWriteLock(); }
            }

            internal static void RemoveCachedObject(HPS.Stream.ImportEvent obj)
            {
                RemoveCachedObject(obj.cptr.Handle);
            }

            internal static void RemoveCachedObjects(IntPtr[] arr)
            {
                foreach (IntPtr elem in arr)
                    RemoveCachedObject(elem);
            }

            internal static void RemoveCachedObjects(HPS.Stream.ImportEvent[] arr)
            {
                foreach (HPS.Stream.ImportEvent elem in arr)
                    RemoveCachedObject(elem);
            }

            /// <summary>
            /// Static callback passed to native code. It drops the cache entry for pointer p so
            /// that no stale wrapper is found for that address later.
            /// </summary>
            [MonoPInvokeCallback(typeof(DtorDelegate))]
            protected static void DtorCallback(IntPtr p)
            {
                HPS.Stream.ImportEvent.RemoveCachedObject(p);
            }
            /// <summary>
            /// Stores the pointer and ownership as given. It makes no native call and registers
            /// nothing.
            /// </summary>
            internal ImportEvent(IntPtr cPtr, bool cMemoryOwn)
            {
                cMemOwn = cMemoryOwn;
                cptr = new HandleRef(this, cPtr);
            }

            /// <summary>
            /// Releases the previous native object, if this wrapper owns one, before pointing at
            /// in_cptr with the new ownership.
            /// </summary>
            internal void rebind(IntPtr in_cptr, bool cMemoryOwn)
            {
                if (cptr.Handle != IntPtr.Zero && cMemOwn) deleteCptr();
                cMemOwn = cMemoryOwn;
                cptr = new HandleRef(this, in_cptr);
            }

            /// <summary>
            /// With takeCMemoryOwn true, the wrapper stops owning the native object and will not
            /// delete it, so the caller takes over that responsibility. A null obj yields a zero
            /// HandleRef.
            /// </summary>
            internal static HandleRef getCPtr(HPS.Stream.ImportEvent obj, bool takeCMemoryOwn = false)
            {
                if (obj != null)
                {
                    if (takeCMemoryOwn) obj.cMemOwn = false;
                    return obj.cptr;
                }
                else
                    return new HandleRef(null, IntPtr.Zero);
            }

            protected internal virtual void deleteCptr()
            {
                HPS_pinvoke.HPS_Stream_ImportEvent_delete(cptr);
            }

            ~ImportEvent()
            {
                Dispose();
            }

            /// <summary>
            /// Can be called more than once: once the handle is zeroed, later calls only suppress
            /// finalization. The native delete happens only if this wrapper owned the object.
            /// </summary>
            public virtual void Dispose()
            {
                lock (this)
                {
                    if (cptr.Handle != IntPtr.Zero)
                    {
                        if (cMemOwn)
                        {
                            cMemOwn = false;
                            deleteCptr();
                        }
                        cptr = new HandleRef(null, IntPtr.Zero);
                    }
                    GC.SuppressFinalize(this);
                }
            }

            /// <summary>
            /// Asks the native event for its class identifier and rethrows any pending native
            /// exception before returning it.
            /// </summary>
            public IntPtr GetClassID()
            {
                IntPtr tmpptr = HPS_pinvoke.HPS_Stream_ImportEvent_GetClassID(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }                return tmpptr;
            }

            /// <summary>
            /// Copy constructor. A null source leaves a wrapper with a zero handle, without a
            /// native object or registered callbacks.
            /// </summary>
            public ImportEvent(HPS.Stream.ImportEvent in_that)
                : this(IntPtr.Zero, false)
            {
                if (in_that == null) return;
                IntPtr tmpptr = HPS_pinvoke.HPS_Stream_ImportEvent_ImportEvent(getCPtr(in_that, false));
                rebind(tmpptr, true);
                DirectorConnect();
                if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            }

            /// <summary>
            /// Only subclasses register DtorCallback, stored in a field to keep it alive. For the
            /// exact ImportEvent type, the unset field is passed.
            /// </summary>
            private void DirectorConnect()
            {
                if (IsUserDerived())
                {
                    hpsDtorDelegate = new DtorDelegate(DtorCallback);
                }
                HPS_pinvoke.HPS_Stream_ImportEvent_RegisterCallbacks(cptr, hpsDtorDelegate);
            }

            protected virtual bool IsUserDerived()
            {
                return GetType().IsSubclassOf(typeof(ImportEvent));
            }

            /// <summary>
            /// True when the most-derived instance method with these exact parameter types is
            /// declared below ImportEvent.
            /// </summary>
            protected virtual bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes)
            {
                System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName,
                  System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public |
                  System.Reflection.BindingFlags.Instance, null, methodTypes, null);

                return methodInfo.DeclaringType.IsSubclassOf(typeof(ImportEvent));
            }

            public delegate void DtorDelegate(IntPtr cPtr);
            private DtorDelegate hpsDtorDelegate;
        }
        public partial class ImportEventHandler : IDisposable
        {
            protected HandleRef cptr;
            protected bool cMemOwn;
            private ImportEventHandlerDelegate_0 hpsDelegate0;

            /// <summary>
            /// Finds a handler by native pointer with a linear scan over the cached handlers, so
            /// the cost grows with the number of cached handlers. It returns null when none
            /// matches.
            /// </summary>
            internal static HPS.Stream.ImportEventHandler FindCachedObject(IntPtr cptr)
            {
                HPS.Stream.ImportEventHandler obj = null;

                mapLock.EnterReadLock();
                try
                {
                    foreach (Stream.ImportEventHandler current in cachedObjects.Keys)
                    {
                        if (current.cptr.Handle == cptr)
                        {
                            obj = current;
                            break;
                        }
                    }
                }
                finally { mapLock.ExitReadLock(); }
                return obj;
            }

            /// <summary>
            /// Returns the cached handler sharing obj's pointer, or obj itself if none is cached.
            /// </summary>
            internal static HPS.Stream.ImportEventHandler FindCachedObject(HPS.Stream.ImportEventHandler obj)
            {
                HPS.Stream.ImportEventHandler tmp_obj = FindCachedObject(obj.cptr.Handle);
                if (tmp_obj == null) return obj;
                else return tmp_obj;
            }

            /// <summary>
            /// Reuses a cached handler for cPtr when there is one, and otherwise wraps the pointer
            /// without adding it to the cache.
            /// </summary>
            internal static HPS.Stream.ImportEventHandler NewCachedObject(IntPtr cPtr, bool cMemoryOwn)
            {
                HPS.Stream.ImportEventHandler obj = FindCachedObject(cPtr);
                if (obj == null)
                {
                    obj = new HPS.Stream.ImportEventHandler(cPtr, cMemoryOwn);
                }
                return obj;
            }

            /// <summary>
            /// Creates the per-handler and per-parent levels on demand and then adds the type.
            /// Because the innermost level is a HashSet, storing the same handler, parent and type
            /// twice leaves a single entry.
            /// </summary>
            internal static void StoreCachedObject(HPS.Stream.ImportEventHandler obj, HPS.Stream.ImportOptionsKit parent, IntPtr type)
            {
                mapLock.EnterWriteLock();
                try
                {
                    if (!cachedObjects.ContainsKey(obj)) cachedObjects[obj] = new Dictionary<IntPtr, System.Collections.Generic.HashSet<System.IntPtr>>();
                    IntPtr cptr = HPS.Object.getCPtr(parent, false).Handle;
                    if (!cachedObjects[obj].ContainsKey(cptr)) cachedObjects[obj][cptr] = new System.Collections.Generic.HashSet<System.IntPtr>();
                    cachedObjects[obj][cptr].Add(type);
                }
                finally { mapLock.ExitWriteLock(); }
            }

            /// <summary>
            /// The caller must already hold the write lock and guarantee that both keys exist,
            /// since the indexers throw otherwise. Empty levels are pruned from the inside out: for
            /// example, h→{kitA→{}} loses kitA, and then h is removed because it has no parents
            /// left.
            /// </summary>
            internal static void CleanupDictionary(HPS.Stream.ImportEventHandler obj, IntPtr parentCptr)
            {
                if (cachedObjects[obj][parentCptr].Count == 0)
                {
                    cachedObjects[obj].Remove(parentCptr);
                    if (cachedObjects[obj].Count == 0)
                    {
                        cachedObjects.Remove(obj);
                    }
                }
            }

            /// <summary>
            /// Drops the handler and all of its parent and type registrations. FindCachedObject
            /// takes the read lock while the write lock is held, which the recursive lock policy
            /// allows.
            /// </summary>
            internal static void RemoveCachedObject(IntPtr cPtr)
            {
                mapLock.EnterWriteLock();
                try
                {
                    HPS.Stream.ImportEventHandler obj = FindCachedObject(cPtr);
                    if (obj != null)
                        cachedObjects.Remove(obj);
                }
                finally { mapLock.ExitWriteLock(); }
            }

            internal static void RemoveCachedObject(HPS.Stream.ImportEventHandler obj)
            {
                RemoveCachedObject(obj.cptr.Handle);
            }

            internal static void RemoveCachedObjects(IntPtr[] cPtrs)
            {
                foreach (IntPtr cPtr in cPtrs)
                    RemoveCachedObject(cPtr);
            }

            internal static void RemoveCachedObjects(HPS.Stream.ImportEventHandler[] objs)
            {
                foreach (HPS.Stream.ImportEventHandler obj in objs)
                    RemoveCachedObject(obj);
            }

            /// <summary>
            /// Removes one type under one parent for the handler found at cPtr, then prunes empty
            /// levels. Nothing happens if the handler or the parent is not cached.
            /// </summary>
            internal static void RemoveCachedObject(IntPtr cPtr, HPS.Stream.ImportOptionsKit parent, IntPtr type)
            {
                mapLock.EnterWriteLock();
                try
                {
                    HPS.Stream.ImportEventHandler obj = FindCachedObject(cPtr);

                    if (obj != null)
                    {
                        IntPtr parentCptr = HPS.Object.getCPtr(parent, false).Handle;
                        if (cachedObjects[obj].ContainsKey(parentCptr))
                        {
                            cachedObjects[obj][parentCptr].Remove(type);
                            CleanupDictionary(obj, parentCptr);
                        }
                    }
                }
                finally { mapLock.ExitWriteLock(); }
            }

            internal static void RemoveCachedObject(HPS.Stream.ImportEventHandler obj, HPS.Stream.ImportOptionsKit parent)
            {
                RemoveCachedObject(obj.cptr.Handle, parent);
            }

            /// <summary>
            /// Clears every type this handler has under the given parent. The lookup happens before
            /// the write lock is taken, so the entry is checked again under the lock in case it was
            /// removed in between.
            /// </summary>
            internal static void RemoveCachedObject(IntPtr cPtr, HPS.Stream.ImportOptionsKit parent)
            {
                HPS.Stream.ImportEventHandler obj = FindCachedObject(cPtr);
                if (obj == null) return;

                mapLock.EnterWriteLock();
                try
                {
                    IntPtr parentCptr = HPS.Object.getCPtr(parent, false).Handle;
                    if (cachedObjects.ContainsKey(obj) && cachedObjects[obj].ContainsKey(parentCptr))
                    {
                        cachedObjects[obj][parentCptr].Clear();
                        CleanupDictionary(obj, parentCptr);
                    }
                }
                finally { mapLock.ExitWriteLock(); }
            }

            /// <summary>
            /// Removes a type under a parent from every handler that has it. Matches are collected
            /// first because CleanupDictionary may remove keys from cachedObjects, which cannot
            /// change while its Keys are being enumerated.
            /// </summary>
            internal static void RemoveCachedObject(HPS.Stream.ImportOptionsKit parent, IntPtr type)
            {
                IntPtr parentCptr = HPS.Object.getCPtr(parent, false).Handle;

                mapLock.EnterWriteLock();
                try
                {
                    List<HPS.Stream.ImportEventHandler> remove_list = new List<Stream.ImportEventHandler>();

                    foreach (Stream.ImportEventHandler obj in cachedObjects.Keys)
                    {
                        if (!cachedObjects[obj].ContainsKey(parentCptr)) continue;

                        if (cachedObjects[obj][parentCptr].Contains(type))
                            remove_list.Add(obj);
                    }

                    foreach (HPS.Stream.ImportEventHandler obj in remove_list)
                    {
                        cachedObjects[obj][parentCptr].Remove(type);
                        CleanupDictionary(obj, parentCptr);
                    }
                }
                finally { mapLock.ExitWriteLock(); }
            }

            internal static void RemoveCachedObject(HPS.Stream.ImportEventHandler obj, HPS.Stream.ImportOptionsKit parent, IntPtr type)
            {
                RemoveCachedObject(obj.cptr.Handle, parent, type);
            }

            internal static void RemoveCachedObjects(IntPtr[] cPtrs, HPS.Stream.ImportOptionsKit parent, IntPtr type)
            {
                foreach (IntPtr cPtr in cPtrs)
                    RemoveCachedObject(cPtr, parent, type);
            }

            internal static void RemoveCachedObjects(HPS.Stream.ImportEventHandler[] objs, HPS.Stream.ImportOptionsKit parent, IntPtr type)
            {
                foreach (HPS.Stream.ImportEventHandler obj in objs)
                    RemoveCachedObject(obj, parent, type);
            }

            /// <summary>
            /// Wraps the pointer with the given ownership and makes no native call.
            /// </summary>
            internal ImportEventHandler(IntPtr cPtr, bool cMemoryOwn)
            {
                cMemOwn = cMemoryOwn;
                cptr = new HandleRef(this, cPtr);
            }

            /// <summary>
            /// Deletes the currently owned native handler, if there is one, before switching to
            /// in_cptr.
            /// </summary>
            internal void rebind(IntPtr in_cptr, bool cMemoryOwn)
            {
                if (cptr.Handle != IntPtr.Zero && cMemOwn) deleteCptr();
                cMemOwn = cMemoryOwn;
                cptr = new HandleRef(this, in_cptr);
            }

            /// <summary>
            /// Passing takeCMemoryOwn true moves deletion responsibility away from this wrapper. A
            /// null handler gives a zero HandleRef.
            /// </summary>
            internal static HandleRef getCPtr(HPS.Stream.ImportEventHandler obj, bool takeCMemoryOwn = false)
            {
                if (obj != null)
                {
                    if (takeCMemoryOwn) obj.cMemOwn = false;
                    return obj.cptr;
                }
                else
                    return new HandleRef(null, IntPtr.Zero);
            }

            protected internal virtual void deleteCptr()
            {
                HPS_pinvoke.HPS_Stream_ImportEventHandler_delete(cptr);
            }

            ~ImportEventHandler()
            {
                Dispose();
            }

            /// <summary>
            /// Repeat calls are harmless because the handle is zeroed after the first one. The
            /// native handler is deleted only if owned.
            /// </summary>
            public virtual void Dispose()
            {
                lock (this)
                {
                    if (cptr.Handle != IntPtr.Zero)
                    {
                        if (cMemOwn)
                        {
                            cMemOwn = false;
                            deleteCptr();
                        }
                        cptr = new HandleRef(null, IntPtr.Zero);
                    }
                    GC.SuppressFinalize(this);
                }
            }
        }
        public partial class ImportEventHandler
        {
            /// <summary>
            /// Creates and owns a native handler, then registers delegates for any managed
            /// overrides.
            /// </summary>
            public ImportEventHandler()
                : this(IntPtr.Zero, false)
            {
                IntPtr tmpptr = HPS_pinvoke.HPS_Stream_ImportEventHandler_ImportEventHandler_0();
                rebind(tmpptr, true);
                DirectorConnect();
                if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            }

            /// <summary>
            /// Copy constructor. A null source returns before any native object is created.
            /// </summary>
            public ImportEventHandler(HPS.Stream.ImportEventHandler in_that)
                : this(IntPtr.Zero, false)
            {
                if (in_that == null) return;
                IntPtr tmpptr = HPS_pinvoke.HPS_Stream_ImportEventHandler_ImportEventHandler_1(getCPtr(in_that, false));
                rebind(tmpptr, true);
                DirectorConnect();
                if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
            }

            /// <summary>
            /// Returns the native result for the event, which is passed without transferring
            /// ownership. As with the export handler, every derived runtime type takes the Explicit
            /// entry point, so an override that calls base.Handle lands on that branch.
            /// </summary>
            public virtual bool Handle(HPS.Stream.ImportEvent in_event)
            {
                bool retval;

                if (GetType() != typeof(ImportEventHandler))
                    retval = HPS_pinvoke.HPS_Stream_ImportEventHandler_ExplicitHandle(cptr, HPS.Stream.ImportEvent.getCPtr(in_event, false));
                else
                    retval = HPS_pinvoke.HPS_Stream_ImportEventHandler_Handle(cptr, HPS.Stream.ImportEvent.getCPtr(in_event, false));

                if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }                return retval;
            }
        }
    }
}
