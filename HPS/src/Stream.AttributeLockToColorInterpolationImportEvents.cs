/*
 * Binds the stream import types to native code: the import event handler, the import-completed
 * event, and the attribute-lock through color-interpolation import events. Each wrapper holds a
 * native handle (cptr) and an ownership flag. Constructors create a native object and adopt it as
 * owned through rebind, and Dispose frees it only while owned. ImportEventHandler and
 * ImportCompletedEvent also act as directors: when a subclass overrides one of their virtual
 * methods, DirectorConnect registers a static callback with native code, which finds the managed
 * wrapper by its native pointer and calls the override. The per-kind import events pair a segment
 * key with a kit, read and written through non-owning wrappers.
 */
using System.Runtime.InteropServices;


namespace HPS
{

    public partial class Stream : System.IDisposable {

        public partial class ImportEventHandler : System.IDisposable {

            /// <summary>
            /// Delegate type for the destructor callback.
            /// </summary>
            public delegate void DtorDelegate (System.IntPtr cPtr);

            /// <summary>
            /// Delegate type for overriding Handle.
            /// </summary>
            public delegate bool ImportEventHandlerDelegate_0 (System.IntPtr cPtr, System.IntPtr in_event);

            /// <summary>
            /// Connects the director functions for the virtual class.
            /// </summary>
            private void DirectorConnect () {
                // Director0 is hooked up only when the runtime type is a subclass that declares
                // its own Handle(ImportEvent). For any other case hpsDelegate0 is not assigned
                // here.
                if (IsUserDerived ()) {
                    if (DerivedClassHasMethod ("Handle", methodTypes0))
                        hpsDelegate0 = new ImportEventHandlerDelegate_0 (Director0);
                }
                // Registration runs in every case, so it needs cptr to be bound already. The
                // native handler receives whatever hpsDelegate0 holds at this point.
                HPS.HPS_pinvoke.HPS_Stream_ImportEventHandler_RegisterCallbacks (cptr, hpsDelegate0);
            }

            /// <summary>
            /// Test to see whether or not a class is derived from this base.
            /// </summary>
            protected virtual bool IsUserDerived () {
                // IsSubclassOf is strict: an object whose type is exactly ImportEventHandler gives
                // false, and any type deriving from it gives true.
                return GetType().IsSubclassOf(typeof (ImportEventHandler));
            }

            /// <summary>
            /// Test to see whether or not a method is overriden.
            /// </summary>
            protected virtual bool DerivedClassHasMethod (string methodName, System.Type[] methodTypes) {
                // Looks the method up on the runtime type by name and exact parameter types, among
                // public and non-public instance members. An override found this way has the
                // subclass as DeclaringType. A method that is only inherited has
                // ImportEventHandler as DeclaringType, so the test gives false.
                var method = GetType ().GetMethod (methodName, System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, methodTypes, null);
                return (method.DeclaringType.IsSubclassOf(typeof (ImportEventHandler)));
            }

            /// <summary>
            /// Method type array for director function callbacks.
            /// </summary>
            private static System.Type[] methodTypes0 = new System.Type[] {
                typeof (ImportEvent),
            };

            /// <summary>
            /// Director callback for the overriden function Handle.
            /// </summary>
            [HPS.MonoPInvokeCallback (typeof (ImportEventHandlerDelegate_0))]
            private static bool Director0 (System.IntPtr cPtr, System.IntPtr in_event) {
                // Native code passes the handler's own pointer, and FindCachedObject maps it back
                // to the managed handler whose Handle is called. The event is wrapped with false
                // as its ownership argument, and the bool result goes straight back to native
                // code.
                ImportEventHandler me = (ImportEventHandler)ImportEventHandler.FindCachedObject(cPtr);
                return me.Handle (ImportEvent.NewCachedObject(in_event, false));
            }

            /// <summary>
            /// One static lock shared by all handlers. SupportsRecursion lets a thread that already
            /// holds it enter again instead of getting a LockRecursionException.
            /// </summary>
            protected static System.Threading.ReaderWriterLockSlim mapLock =
				new System.Threading.ReaderWriterLockSlim(System.Threading.LockRecursionPolicy.SupportsRecursion);
            /// <summary>
            /// Keyed by handler object, each entry holding an inner map from a native pointer to a
            /// set of native pointers. Being static, one map serves every handler in the process.
            /// </summary>
            protected static System.Collections.Generic.Dictionary<ImportEventHandler,
				System.Collections.Generic.Dictionary<System.IntPtr, System.Collections.Generic.HashSet<System.IntPtr>>> cachedObjects =
				new System.Collections.Generic.Dictionary<ImportEventHandler,
				System.Collections.Generic.Dictionary<System.IntPtr, System.Collections.Generic.HashSet<System.IntPtr>>> ();
        }


        /// <summary>
        /// A completion event with a director. A subclass may override ClassName, Clone, Drop and
        /// Freshen, and native code then reaches those overrides through Director0 to Director3.
        /// </summary>
        public class ImportCompletedEvent : Event {

            /// <summary>
            /// Delegate type for overriding ClassName.
            /// </summary>
            public new delegate int ImportCompletedEventDelegate_0 (System.IntPtr cPtr, int ret_maxsize, System.IntPtr ret_str);

            /// <summary>
            /// Delegate type for overriding Clone.
            /// </summary>
            public new delegate System.IntPtr ImportCompletedEventDelegate_1 (System.IntPtr cPtr);

            /// <summary>
            /// Delegate type for overriding Drop.
            /// </summary>
            public new delegate bool ImportCompletedEventDelegate_2 (System.IntPtr cPtr, System.IntPtr in_that_event);

            /// <summary>
            /// Delegate type for overriding Freshen.
            /// </summary>
            public new delegate System.IntPtr ImportCompletedEventDelegate_3 (System.IntPtr cPtr);

            /// <summary>
            /// Instance of a delegate for overriding ClassName.
            /// </summary>
            private ImportCompletedEventDelegate_0 hpsDelegate0 = null;

            /// <summary>
            /// Instance of a delegate for overriding Clone.
            /// </summary>
            private ImportCompletedEventDelegate_1 hpsDelegate1 = null;

            /// <summary>
            /// Instance of a delegate for overriding Drop.
            /// </summary>
            private ImportCompletedEventDelegate_2 hpsDelegate2 = null;

            /// <summary>
            /// Instance of a delegate for overriding Freshen.
            /// </summary>
            private ImportCompletedEventDelegate_3 hpsDelegate3 = null;

            /// <summary>
            /// Instance of a delegate for dereferencing the object.
            /// </summary>
            private DtorDelegate hpsDtorDelegate = null;

            /// <summary>
            /// Reads and writes the native field through separate get and set calls. Neither
            /// accessor checks for a pending exception afterwards.
            /// </summary>
            public double import_completed_time
            {
                get
                {
                    return HPS.HPS_pinvoke.HPS_Stream_ImportCompletedEvent_import_completed_time_get(cptr);
                }
                set
                {
                    HPS.HPS_pinvoke.HPS_Stream_ImportCompletedEvent_import_completed_time_set(cptr, value);
                }
            }
            /// <summary>
            /// Wraps an existing native event, and cMemoryOwn decides whether Dispose frees it.
            /// This path never calls DirectorConnect, so no callbacks are registered for such a
            /// wrapper.
            /// </summary>
            internal ImportCompletedEvent(System.IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn)
            {

            }

            /// <summary>
            /// Dispose calls this only after finding a non-zero handle that this wrapper owns.
            /// </summary>
            protected internal override void deleteCptr() {
                HPS.HPS_pinvoke.HPS_Stream_ImportCompletedEvent_delete (cptr);
            }
            /// <summary>
            /// The finalizer runs the same Dispose, so an owning wrapper that was never disposed
            /// still frees its native event when collected.
            /// </summary>
            ~ImportCompletedEvent() {
                Dispose();
            }

            public override void Dispose() {
				// The lock keeps an explicit Dispose and the finalizer's call from interleaving.
				// cMemOwn is cleared before deleteCptr and cptr is zeroed afterwards, so a second
				// call deletes nothing here, although base.Dispose still runs every time.
				lock(this) {
					if (cptr.Handle != System.IntPtr.Zero) {
						if (cMemOwn) {
							cMemOwn = false;
							deleteCptr();
						}
						cptr = new HandleRef (null, System.IntPtr.Zero);
					}
					// After the first Dispose the finalizer has nothing left to release, so it is
					// switched off.
					System.GC.SuppressFinalize(this);
					base.Dispose ();
				}
            }
            /// <summary>
            /// Creates a new native event and owns it. DirectorConnect must follow rebind because
            /// it registers callbacks against cptr, which is zero until then. The pending check
            /// comes last, so if it throws, the wrapper already owns the new native event and can
            /// still free it.
            /// </summary>
            public ImportCompletedEvent () : this(System.IntPtr.Zero, false) { // constructor 0
				var temp = HPS.HPS_pinvoke.HPS_Stream_ImportCompletedEvent_ImportCompletedEvent_0();
				rebind(temp, true);
				DirectorConnect ();
				if (HPS.HPS_pinvoke.HPSPendingException.Pending) {
					throw HPS.HPS_pinvoke.HPSPendingException.Get();
				}
            }

            public ImportCompletedEvent (Event in_event) : this(System.IntPtr.Zero, false) { // constructor 1
				// A null source returns early: the wrapper keeps a zero handle, owns nothing and
				// registers no callbacks.
				if (in_event == null) return;
				// The source handle is lent with takeCMemoryOwn false, so the source wrapper keeps
				// its ownership. The native call builds a new event from it, and this wrapper owns
				// that new event.
				var temp = HPS.HPS_pinvoke.HPS_Stream_ImportCompletedEvent_ImportCompletedEvent_1(Event.getCPtr(in_event, false));
				rebind(temp, true);
				DirectorConnect ();
				if (HPS.HPS_pinvoke.HPSPendingException.Pending) {
					throw HPS.HPS_pinvoke.HPSPendingException.Get();
				}
            }

            /// <summary>
            /// Copies another ImportCompletedEvent with the same null and ownership rules as the
            /// Event overload, through its own native entry point.
            /// </summary>
            public ImportCompletedEvent (Stream.ImportCompletedEvent in_that) : this(System.IntPtr.Zero, false) { // constructor 2
				if (in_that == null) return;
				var temp = HPS.HPS_pinvoke.HPS_Stream_ImportCompletedEvent_ImportCompletedEvent_2(Event.getCPtr(in_that, false));
				rebind(temp, true);
				DirectorConnect ();
				if (HPS.HPS_pinvoke.HPSPendingException.Pending) {
					throw HPS.HPS_pinvoke.HPSPendingException.Get();
				}
            }

            public override string ClassName () {
				string ret_val;
				System.IntPtr ret_str;
				// The type test picks the native entry point. An exact ImportCompletedEvent uses
				// ClassName and any subclass uses ExplicitClassName. A subclass override that
				// calls base.ClassName() arrives here with GetType() being the subclass, so it
				// takes the Explicit path.
				if (GetType () == typeof (ImportCompletedEvent))
					HPS.HPS_pinvoke.HPS_Stream_ImportCompletedEvent_ClassName (cptr, out ret_str);
				else
					HPS.HPS_pinvoke.HPS_Stream_ImportCompletedEvent_ExplicitClassName (cptr, out ret_str);
				// The native string comes back as a pointer, and InternalString takes ownership of
				// it. Its text is copied into a managed string, then Dispose frees the native copy
				// before the pending check.
				var ret_str2 = new InternalString(ret_str, true);
				ret_val = ret_str2.ToString ();
				ret_str2.Dispose ();
				if (HPS.HPS_pinvoke.HPSPendingException.Pending) {
					throw HPS.HPS_pinvoke.HPSPendingException.Get();
				}
				return ret_val;
            }

            public override Event Clone () {
				Event ret_val;
				// The result is always wrapped as an ImportCompletedEvent that owns the native
				// clone, even when this object is a subclass. Only the entry point differs, chosen
				// by the same type test as ClassName.
				if (GetType () == typeof (ImportCompletedEvent))
					ret_val = new ImportCompletedEvent(HPS.HPS_pinvoke.HPS_Stream_ImportCompletedEvent_Clone (cptr), true);
				else
					ret_val = new ImportCompletedEvent(HPS.HPS_pinvoke.HPS_Stream_ImportCompletedEvent_ExplicitClone (cptr), true);
				if (HPS.HPS_pinvoke.HPSPendingException.Pending) {
					throw HPS.HPS_pinvoke.HPSPendingException.Get();
				}
				return ret_val;
            }

            public override bool Drop (Event in_that_event) {
				bool ret_val;
				// in_that_event is lent without taking ownership. The native result is returned
				// unchanged once the pending check passes.
				if (GetType () == typeof (ImportCompletedEvent))
					ret_val = HPS.HPS_pinvoke.HPS_Stream_ImportCompletedEvent_Drop (cptr, Event.getCPtr(in_that_event, false));
				else
					ret_val = HPS.HPS_pinvoke.HPS_Stream_ImportCompletedEvent_ExplicitDrop (cptr, Event.getCPtr(in_that_event, false));
				if (HPS.HPS_pinvoke.HPSPendingException.Pending) {
					throw HPS.HPS_pinvoke.HPSPendingException.Get();
				}
				return ret_val;
            }

            public override System.IntPtr Freshen () {
				System.IntPtr ret_val;
				// The pointer from native code is returned as it is: no wrapper is made and no
				// ownership is taken.
				if (GetType () == typeof (ImportCompletedEvent))
					ret_val = HPS.HPS_pinvoke.HPS_Stream_ImportCompletedEvent_Freshen (cptr);
				else
					ret_val = HPS.HPS_pinvoke.HPS_Stream_ImportCompletedEvent_ExplicitFreshen (cptr);
				if (HPS.HPS_pinvoke.HPSPendingException.Pending) {
					throw HPS.HPS_pinvoke.HPSPendingException.Get();
				}
				return ret_val;
            }

            /// <summary>
            /// Connects the director functions for the virtual class.
            /// </summary>
            private void DirectorConnect () {
                // For a subclass, each of the four methods is tested on its own, so only
                // overridden ones get a delegate and the rest stay null. The destructor callback
                // is set for every subclass, whether or not it overrides anything. Holding the
                // delegates in instance fields keeps them reachable as long as this wrapper is.
                if (IsUserDerived ()) {
                    if (DerivedClassHasMethod ("ClassName", methodTypes0))
                        hpsDelegate0 = new ImportCompletedEventDelegate_0 (Director0);
                    if (DerivedClassHasMethod ("Clone", methodTypes1))
                        hpsDelegate1 = new ImportCompletedEventDelegate_1 (Director1);
                    if (DerivedClassHasMethod ("Drop", methodTypes2))
                        hpsDelegate2 = new ImportCompletedEventDelegate_2 (Director2);
                    if (DerivedClassHasMethod ("Freshen", methodTypes3))
                        hpsDelegate3 = new ImportCompletedEventDelegate_3 (Director3);
                    hpsDtorDelegate = new DtorDelegate (DtorCallback);
                }
                // Registration runs for every instance. An exact ImportCompletedEvent passes five
                // nulls.
                HPS.HPS_pinvoke.HPS_Stream_ImportCompletedEvent_RegisterCallbacks (cptr, hpsDtorDelegate, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3);
            }

            /// <summary>
            /// Test to see whether or not a class is derived from this base.
            /// </summary>
            protected override bool IsUserDerived () {
                // True only for types that strictly derive from ImportCompletedEvent. An exact
                // instance gets no director delegates.
                return GetType().IsSubclassOf(typeof (ImportCompletedEvent));
            }

            /// <summary>
            /// Test to see whether or not a method is overriden.
            /// </summary>
            protected override bool DerivedClassHasMethod (string methodName, System.Type[] methodTypes) {
                // A method counts as overridden only when the version found on the runtime type is
                // declared in a subclass. Example: a subclass overriding Drop(Event) but not
                // Freshen() gives true for Drop and false for Freshen, so only hpsDelegate2 is
                // created of those two.
                var method = GetType ().GetMethod (methodName, System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, methodTypes, null);
                return (method.DeclaringType.IsSubclassOf(typeof (ImportCompletedEvent)));
            }

            /// <summary>
            /// Method type array for director function callbacks.
            /// </summary>
            private static System.Type[] methodTypes0 = new System.Type[] {};

            /// <summary>
            /// Director callback for the overriden function ClassName.
            /// </summary>
            [HPS.MonoPInvokeCallback (typeof (ImportCompletedEventDelegate_0))]
            private static int Director0 (System.IntPtr cPtr, int ret_maxsize, System.IntPtr ret_str) {
                // Maps the native pointer back to the managed event, then calls its ClassName
                // override.
                ImportCompletedEvent me = (ImportCompletedEvent)Event.FindCachedObject(cPtr);
                string __ret = me.ClassName();
                // The name is sent as UTF-8 and cut to the native buffer's size. Example: a
                // 12-byte name with ret_maxsize 8 copies 8 bytes and returns 8, while ret_maxsize
                // 20 copies and returns 12. No terminator is written, so the returned count is the
                // only length given back.
                var __ret_bytes = System.Text.Encoding.UTF8.GetBytes(__ret);
                var sizeToCopy = System.Math.Min(__ret_bytes.Length, ret_maxsize);
                System.Runtime.InteropServices.Marshal.Copy(__ret_bytes, 0, ret_str, sizeToCopy);
                return sizeToCopy;
            }


            /// <summary>
            /// Method type array for director function callbacks.
            /// </summary>
            private static System.Type[] methodTypes1 = new System.Type[] {};

            /// <summary>
            /// Director callback for the overriden function Clone.
            /// </summary>
            [HPS.MonoPInvokeCallback (typeof (ImportCompletedEventDelegate_1))]
            private static System.IntPtr Director1 (System.IntPtr cPtr) {
                ImportCompletedEvent me = (ImportCompletedEvent)Event.FindCachedObject(cPtr);
                // The override's result is cast to ImportCompletedEvent, so an override that
                // returns another Event type makes this cast throw InvalidCastException.
                ImportCompletedEvent __ret = (ImportCompletedEvent) me.Clone();
                // Passes takeCMemoryOwn true, whereas the other calls here lend handles with
                // false. The raw handle is what native code receives.
                System.IntPtr retCPtr = Event.getCPtr (__ret, true).Handle;
                // The new wrapper goes to StoreCachedObject after its handle has been read and
                // before the pointer is returned.
                Event.StoreCachedObject (__ret);
                return retCPtr;
            }


            /// <summary>
            /// Method type array for director function callbacks.
            /// </summary>
            private static System.Type[] methodTypes2 = new System.Type[] {
                typeof (Event),
            };

            /// <summary>
            /// Director callback for the overriden function Drop.
            /// </summary>
            [HPS.MonoPInvokeCallback (typeof (ImportCompletedEventDelegate_2))]
            private static bool Director2 (System.IntPtr cPtr, System.IntPtr in_that_event) {
                // The other event is wrapped with false as its ownership argument before the Drop
                // override sees it. The override's bool is returned unchanged.
                ImportCompletedEvent me = (ImportCompletedEvent)Event.FindCachedObject(cPtr);
                return me.Drop (Event.NewCachedObject(in_that_event, false));
            }


            /// <summary>
            /// Method type array for director function callbacks.
            /// </summary>
            private static System.Type[] methodTypes3 = new System.Type[] {};

            /// <summary>
            /// Director callback for the overriden function Freshen.
            /// </summary>
            [HPS.MonoPInvokeCallback (typeof (ImportCompletedEventDelegate_3))]
            private static System.IntPtr Director3 (System.IntPtr cPtr) {
                // The Freshen override's pointer passes straight back to native code, with no
                // pending check on this path.
                ImportCompletedEvent me = (ImportCompletedEvent)Event.FindCachedObject(cPtr);
                return me.Freshen ();
            }

            /// <summary>
            /// Returns the class ID of the native type without the director layer, from a static
            /// native call that takes no handle.
            /// </summary>
            protected internal override System.IntPtr GetNonDirectorClassID () {
                return HPS.HPS_pinvoke.HPS_Stream_ImportCompletedEvent_nondirector_classid();
            }
        }

        /// <summary>
        /// Carries a segment key and an attribute lock kit. Its constructors never call
        /// DirectorConnect, so no managed overrides are registered for it.
        /// </summary>
        public class AttributeLockImportEvent : ImportEvent {

            public SegmentKey segment_key
            {
                get
                {
                    // Each read builds a new SegmentKey over the pointer native code returns,
                    // created with ownership false, so two reads give two wrappers and neither
                    // frees the key. No pending-exception check follows.
                    return new SegmentKey(HPS.HPS_pinvoke.HPS_Stream_AttributeLockImportEvent_segment_key_get(cptr), false);
                }
                set
                {
                    // The value's handle is lent with takeCMemoryOwn false, so the caller's
                    // wrapper keeps its ownership.
                    HPS.HPS_pinvoke.HPS_Stream_AttributeLockImportEvent_segment_key_set(cptr, Object.getCPtr(value, false));
                }
            }
            public AttributeLockKit attribute_lock_kit
            {
                get
                {
                    // Same non-owning pattern as segment_key: a fresh AttributeLockKit wrapper on
                    // every read.
                    return new AttributeLockKit(HPS.HPS_pinvoke.HPS_Stream_AttributeLockImportEvent_attribute_lock_kit_get(cptr), false);
                }
                set
                {
                    HPS.HPS_pinvoke.HPS_Stream_AttributeLockImportEvent_attribute_lock_kit_set(cptr, Object.getCPtr(value, false));
                }
            }
            /// <summary>
            /// Wraps an existing native event, and cMemoryOwn decides whether Dispose frees it.
            /// </summary>
            internal AttributeLockImportEvent(System.IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn)
            {

            }

            protected internal override void deleteCptr() {
                HPS.HPS_pinvoke.HPS_Stream_AttributeLockImportEvent_delete (cptr);
            }
            ~AttributeLockImportEvent() {
                Dispose();
            }

            /// <summary>
            /// Same guarded release as ImportCompletedEvent: only an owned, non-zero handle is
            /// deleted, and the handle is zeroed either way.
            /// </summary>
            public override void Dispose() {
				lock(this) {
					if (cptr.Handle != System.IntPtr.Zero) {
						if (cMemOwn) {
							cMemOwn = false;
							deleteCptr();
						}
						cptr = new HandleRef (null, System.IntPtr.Zero);
					}
					System.GC.SuppressFinalize(this);
					base.Dispose ();
				}
            }
            /// <summary>
            /// Creates an empty native event and adopts it as owned before the pending check.
            /// </summary>
            public AttributeLockImportEvent () : this(System.IntPtr.Zero, false) { // constructor 0
				var temp = HPS.HPS_pinvoke.HPS_Stream_AttributeLockImportEvent_AttributeLockImportEvent_0();
				rebind(temp, true);
				if (HPS.HPS_pinvoke.HPSPendingException.Pending) {
					throw HPS.HPS_pinvoke.HPSPendingException.Get();
				}
            }

            public AttributeLockImportEvent (SegmentKey in_segment_key, AttributeLockKit in_attribute_lock_kit) : this(System.IntPtr.Zero, false) { // constructor 1
				// Both arguments are lent with takeCMemoryOwn false, so the caller keeps owning
				// its key and kit. Unlike the ImportCompletedEvent copy constructors, this one has
				// no early return for null arguments.
				var temp = HPS.HPS_pinvoke.HPS_Stream_AttributeLockImportEvent_AttributeLockImportEvent_1(Object.getCPtr(in_segment_key, false), Object.getCPtr(in_attribute_lock_kit, false));
				rebind(temp, true);
				if (HPS.HPS_pinvoke.HPSPendingException.Pending) {
					throw HPS.HPS_pinvoke.HPSPendingException.Get();
				}
            }

            /// <summary>
            /// Although an instance method, it uses no handle, so every AttributeLockImportEvent
            /// returns the same ID.
            /// </summary>
            public System.IntPtr GetClassID () {
				return HPS.HPS_pinvoke.HPS_Stream_AttributeLockImportEvent_GetClassID();
            }
        }

        /// <summary>
        /// Pairs a segment key with a BoundingKit and follows the same ownership, constructor and
        /// class-ID pattern as AttributeLockImportEvent.
        /// </summary>
        public class BoundingImportEvent : ImportEvent {

            public SegmentKey segment_key
            {
                get
                {
                    return new SegmentKey(HPS.HPS_pinvoke.HPS_Stream_BoundingImportEvent_segment_key_get(cptr), false);
                }
                set
                {
                    HPS.HPS_pinvoke.HPS_Stream_BoundingImportEvent_segment_key_set(cptr, Object.getCPtr(value, false));
                }
            }
            public BoundingKit bounding_kit
            {
                get
                {
                    // The BoundingKit is created with ownership false on every read, so its
                    // Dispose never deletes the native kit it points at.
                    return new BoundingKit(HPS.HPS_pinvoke.HPS_Stream_BoundingImportEvent_bounding_kit_get(cptr), false);
                }
                set
                {
                    // Only the handle of the given kit crosses over, and the caller's wrapper
                    // keeps ownership of it.
                    HPS.HPS_pinvoke.HPS_Stream_BoundingImportEvent_bounding_kit_set(cptr, Object.getCPtr(value, false));
                }
            }
            internal BoundingImportEvent(System.IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn)
            {

            }

            protected internal override void deleteCptr() {
                HPS.HPS_pinvoke.HPS_Stream_BoundingImportEvent_delete (cptr);
            }
            ~BoundingImportEvent() {
                Dispose();
            }

            /// <summary>
            /// An owned handle is deleted once, then the handle is zeroed, so repeated calls only
            /// reach base.Dispose.
            /// </summary>
            public override void Dispose() {
				lock(this) {
					if (cptr.Handle != System.IntPtr.Zero) {
						if (cMemOwn) {
							cMemOwn = false;
							deleteCptr();
						}
						cptr = new HandleRef (null, System.IntPtr.Zero);
					}
					System.GC.SuppressFinalize(this);
					base.Dispose ();
				}
            }
            public BoundingImportEvent () : this(System.IntPtr.Zero, false) { // constructor 0
				var temp = HPS.HPS_pinvoke.HPS_Stream_BoundingImportEvent_BoundingImportEvent_0();
				rebind(temp, true);
				if (HPS.HPS_pinvoke.HPSPendingException.Pending) {
					throw HPS.HPS_pinvoke.HPSPendingException.Get();
				}
            }

            public BoundingImportEvent (SegmentKey in_segment_key, BoundingKit in_bounding_kit) : this(System.IntPtr.Zero, false) { // constructor 1
				// Builds the native event from the lent key and kit handles and then owns it. The
				// caller's wrappers stay as they were.
				var temp = HPS.HPS_pinvoke.HPS_Stream_BoundingImportEvent_BoundingImportEvent_1(Object.getCPtr(in_segment_key, false), Object.getCPtr(in_bounding_kit, false));
				rebind(temp, true);
				if (HPS.HPS_pinvoke.HPSPendingException.Pending) {
					throw HPS.HPS_pinvoke.HPSPendingException.Get();
				}
            }

            public System.IntPtr GetClassID () {
				return HPS.HPS_pinvoke.HPS_Stream_BoundingImportEvent_GetClassID();
            }
        }

        /// <summary>
        /// Pairs a segment key with a CameraKit. Like the other import events, it is created either
        /// owned by a public constructor or wrapped from a native pointer.
        /// </summary>
        public class CameraImportEvent : ImportEvent {

            public SegmentKey segment_key
            {
                get
                {
                    return new SegmentKey(HPS.HPS_pinvoke.HPS_Stream_CameraImportEvent_segment_key_get(cptr), false);
                }
                set
                {
                    HPS.HPS_pinvoke.HPS_Stream_CameraImportEvent_segment_key_set(cptr, Object.getCPtr(value, false));
                }
            }
            public CameraKit camera_kit
            {
                get
                {
                    // Each read wraps the native kit pointer in a new, non-owning CameraKit.
                    return new CameraKit(HPS.HPS_pinvoke.HPS_Stream_CameraImportEvent_camera_kit_get(cptr), false);
                }
                set
                {
                    HPS.HPS_pinvoke.HPS_Stream_CameraImportEvent_camera_kit_set(cptr, Object.getCPtr(value, false));
                }
            }
            internal CameraImportEvent(System.IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn)
            {

            }

            protected internal override void deleteCptr() {
                HPS.HPS_pinvoke.HPS_Stream_CameraImportEvent_delete (cptr);
            }
            ~CameraImportEvent() {
                Dispose();
            }

            public override void Dispose() {
				lock(this) {
					if (cptr.Handle != System.IntPtr.Zero) {
						if (cMemOwn) {
							cMemOwn = false;
							deleteCptr();
						}
						cptr = new HandleRef (null, System.IntPtr.Zero);
					}
					System.GC.SuppressFinalize(this);
					base.Dispose ();
				}
            }
            /// <summary>
            /// The default constructor starts from a zero, non-owning state and then rebinds to the
            /// new native event as owner.
            /// </summary>
            public CameraImportEvent () : this(System.IntPtr.Zero, false) { // constructor 0
				var temp = HPS.HPS_pinvoke.HPS_Stream_CameraImportEvent_CameraImportEvent_0();
				rebind(temp, true);
				if (HPS.HPS_pinvoke.HPSPendingException.Pending) {
					throw HPS.HPS_pinvoke.HPSPendingException.Get();
				}
            }

            public CameraImportEvent (SegmentKey in_segment_key, CameraKit in_camera_kit) : this(System.IntPtr.Zero, false) { // constructor 1
				var temp = HPS.HPS_pinvoke.HPS_Stream_CameraImportEvent_CameraImportEvent_1(Object.getCPtr(in_segment_key, false), Object.getCPtr(in_camera_kit, false));
				rebind(temp, true);
				if (HPS.HPS_pinvoke.HPSPendingException.Pending) {
					throw HPS.HPS_pinvoke.HPSPendingException.Get();
				}
            }

            /// <summary>
            /// A static native call: the ID is the same for every CameraImportEvent.
            /// </summary>
            public System.IntPtr GetClassID () {
				return HPS.HPS_pinvoke.HPS_Stream_CameraImportEvent_GetClassID();
            }
        }

        /// <summary>
        /// Pairs a segment key with a kit from the EXPERIMENTAL namespace, exposed as cv_kit.
        /// </summary>
        public class CellularVolumeImportEvent : ImportEvent {

            public SegmentKey segment_key
            {
                get
                {
                    return new SegmentKey(HPS.HPS_pinvoke.HPS_Stream_CellularVolumeImportEvent_segment_key_get(cptr), false);
                }
                set
                {
                    HPS.HPS_pinvoke.HPS_Stream_CellularVolumeImportEvent_segment_key_set(cptr, Object.getCPtr(value, false));
                }
            }
            public EXPERIMENTAL.CellularVolumeKit cv_kit
            {
                get
                {
                    // Wraps the returned pointer without ownership in an
                    // EXPERIMENTAL.CellularVolumeKit, a new one per read.
                    return new EXPERIMENTAL.CellularVolumeKit(HPS.HPS_pinvoke.HPS_Stream_CellularVolumeImportEvent_cv_kit_get(cptr), false);
                }
                set
                {
                    HPS.HPS_pinvoke.HPS_Stream_CellularVolumeImportEvent_cv_kit_set(cptr, Object.getCPtr(value, false));
                }
            }
            internal CellularVolumeImportEvent(System.IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn)
            {

            }

            protected internal override void deleteCptr() {
                HPS.HPS_pinvoke.HPS_Stream_CellularVolumeImportEvent_delete (cptr);
            }
            ~CellularVolumeImportEvent() {
                Dispose();
            }

            public override void Dispose() {
				lock(this) {
					if (cptr.Handle != System.IntPtr.Zero) {
						if (cMemOwn) {
							cMemOwn = false;
							deleteCptr();
						}
						cptr = new HandleRef (null, System.IntPtr.Zero);
					}
					System.GC.SuppressFinalize(this);
					base.Dispose ();
				}
            }
            public CellularVolumeImportEvent () : this(System.IntPtr.Zero, false) { // constructor 0
				var temp = HPS.HPS_pinvoke.HPS_Stream_CellularVolumeImportEvent_CellularVolumeImportEvent_0();
				rebind(temp, true);
				if (HPS.HPS_pinvoke.HPSPendingException.Pending) {
					throw HPS.HPS_pinvoke.HPSPendingException.Get();
				}
            }

            public CellularVolumeImportEvent (SegmentKey in_segment_key, EXPERIMENTAL.CellularVolumeKit in_cv_kit) : this(System.IntPtr.Zero, false) { // constructor 1
				// The key and cv_kit handles are lent, and the resulting native event belongs to
				// this wrapper.
				var temp = HPS.HPS_pinvoke.HPS_Stream_CellularVolumeImportEvent_CellularVolumeImportEvent_1(Object.getCPtr(in_segment_key, false), Object.getCPtr(in_cv_kit, false));
				rebind(temp, true);
				if (HPS.HPS_pinvoke.HPSPendingException.Pending) {
					throw HPS.HPS_pinvoke.HPSPendingException.Get();
				}
            }

            public System.IntPtr GetClassID () {
				return HPS.HPS_pinvoke.HPS_Stream_CellularVolumeImportEvent_GetClassID();
            }
        }

        /// <summary>
        /// Pairs a segment key with a CircleKit, with the same wrapper rules as the other import
        /// events.
        /// </summary>
        public class CircleImportEvent : ImportEvent {

            public SegmentKey segment_key
            {
                get
                {
                    return new SegmentKey(HPS.HPS_pinvoke.HPS_Stream_CircleImportEvent_segment_key_get(cptr), false);
                }
                set
                {
                    HPS.HPS_pinvoke.HPS_Stream_CircleImportEvent_segment_key_set(cptr, Object.getCPtr(value, false));
                }
            }
            public CircleKit circle_kit
            {
                get
                {
                    // Non-owning CircleKit, rebuilt on each read and never freed through this
                    // getter's wrapper.
                    return new CircleKit(HPS.HPS_pinvoke.HPS_Stream_CircleImportEvent_circle_kit_get(cptr), false);
                }
                set
                {
                    HPS.HPS_pinvoke.HPS_Stream_CircleImportEvent_circle_kit_set(cptr, Object.getCPtr(value, false));
                }
            }
            internal CircleImportEvent(System.IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn)
            {

            }

            protected internal override void deleteCptr() {
                HPS.HPS_pinvoke.HPS_Stream_CircleImportEvent_delete (cptr);
            }
            ~CircleImportEvent() {
                Dispose();
            }

            public override void Dispose() {
				lock(this) {
					if (cptr.Handle != System.IntPtr.Zero) {
						if (cMemOwn) {
							cMemOwn = false;
							deleteCptr();
						}
						cptr = new HandleRef (null, System.IntPtr.Zero);
					}
					System.GC.SuppressFinalize(this);
					base.Dispose ();
				}
            }
            public CircleImportEvent () : this(System.IntPtr.Zero, false) { // constructor 0
				var temp = HPS.HPS_pinvoke.HPS_Stream_CircleImportEvent_CircleImportEvent_0();
				rebind(temp, true);
				if (HPS.HPS_pinvoke.HPSPendingException.Pending) {
					throw HPS.HPS_pinvoke.HPSPendingException.Get();
				}
            }

            public CircleImportEvent (SegmentKey in_segment_key, CircleKit in_circle_kit) : this(System.IntPtr.Zero, false) { // constructor 1
				// Both handles are passed with takeCMemoryOwn false, and the new native event
				// becomes owned by this wrapper before the pending check.
				var temp = HPS.HPS_pinvoke.HPS_Stream_CircleImportEvent_CircleImportEvent_1(Object.getCPtr(in_segment_key, false), Object.getCPtr(in_circle_kit, false));
				rebind(temp, true);
				if (HPS.HPS_pinvoke.HPSPendingException.Pending) {
					throw HPS.HPS_pinvoke.HPSPendingException.Get();
				}
            }

            public System.IntPtr GetClassID () {
				return HPS.HPS_pinvoke.HPS_Stream_CircleImportEvent_GetClassID();
            }
        }

        /// <summary>
        /// Pairs a segment key with a CircularArcKit.
        /// </summary>
        public class CircularArcImportEvent : ImportEvent {

            public SegmentKey segment_key
            {
                get
                {
                    return new SegmentKey(HPS.HPS_pinvoke.HPS_Stream_CircularArcImportEvent_segment_key_get(cptr), false);
                }
                set
                {
                    HPS.HPS_pinvoke.HPS_Stream_CircularArcImportEvent_segment_key_set(cptr, Object.getCPtr(value, false));
                }
            }
            public CircularArcKit circular_arc_kit
            {
                get
                {
                    // Each read gives a new CircularArcKit wrapper that does not own its pointer.
                    return new CircularArcKit(HPS.HPS_pinvoke.HPS_Stream_CircularArcImportEvent_circular_arc_kit_get(cptr), false);
                }
                set
                {
                    HPS.HPS_pinvoke.HPS_Stream_CircularArcImportEvent_circular_arc_kit_set(cptr, Object.getCPtr(value, false));
                }
            }
            internal CircularArcImportEvent(System.IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn)
            {

            }

            protected internal override void deleteCptr() {
                HPS.HPS_pinvoke.HPS_Stream_CircularArcImportEvent_delete (cptr);
            }
            ~CircularArcImportEvent() {
                Dispose();
            }

            public override void Dispose() {
				lock(this) {
					if (cptr.Handle != System.IntPtr.Zero) {
						if (cMemOwn) {
							cMemOwn = false;
							deleteCptr();
						}
						cptr = new HandleRef (null, System.IntPtr.Zero);
					}
					System.GC.SuppressFinalize(this);
					base.Dispose ();
				}
            }
            public CircularArcImportEvent () : this(System.IntPtr.Zero, false) { // constructor 0
				var temp = HPS.HPS_pinvoke.HPS_Stream_CircularArcImportEvent_CircularArcImportEvent_0();
				rebind(temp, true);
				if (HPS.HPS_pinvoke.HPSPendingException.Pending) {
					throw HPS.HPS_pinvoke.HPSPendingException.Get();
				}
            }

            public CircularArcImportEvent (SegmentKey in_segment_key, CircularArcKit in_circular_arc_kit) : this(System.IntPtr.Zero, false) { // constructor 1
				// Lends the key and arc kit handles. The caller's wrappers keep their ownership
				// and this wrapper owns the native result.
				var temp = HPS.HPS_pinvoke.HPS_Stream_CircularArcImportEvent_CircularArcImportEvent_1(Object.getCPtr(in_segment_key, false), Object.getCPtr(in_circular_arc_kit, false));
				rebind(temp, true);
				if (HPS.HPS_pinvoke.HPSPendingException.Pending) {
					throw HPS.HPS_pinvoke.HPSPendingException.Get();
				}
            }

            public System.IntPtr GetClassID () {
				return HPS.HPS_pinvoke.HPS_Stream_CircularArcImportEvent_GetClassID();
            }
        }

        /// <summary>
        /// Pairs a segment key with a CircularWedgeKit.
        /// </summary>
        public class CircularWedgeImportEvent : ImportEvent {

            public SegmentKey segment_key
            {
                get
                {
                    return new SegmentKey(HPS.HPS_pinvoke.HPS_Stream_CircularWedgeImportEvent_segment_key_get(cptr), false);
                }
                set
                {
                    HPS.HPS_pinvoke.HPS_Stream_CircularWedgeImportEvent_segment_key_set(cptr, Object.getCPtr(value, false));
                }
            }
            public CircularWedgeKit circular_wedge_kit
            {
                get
                {
                    // A non-owning CircularWedgeKit, built afresh per read.
                    return new CircularWedgeKit(HPS.HPS_pinvoke.HPS_Stream_CircularWedgeImportEvent_circular_wedge_kit_get(cptr), false);
                }
                set
                {
                    HPS.HPS_pinvoke.HPS_Stream_CircularWedgeImportEvent_circular_wedge_kit_set(cptr, Object.getCPtr(value, false));
                }
            }
            internal CircularWedgeImportEvent(System.IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn)
            {

            }

            protected internal override void deleteCptr() {
                HPS.HPS_pinvoke.HPS_Stream_CircularWedgeImportEvent_delete (cptr);
            }
            ~CircularWedgeImportEvent() {
                Dispose();
            }

            public override void Dispose() {
				lock(this) {
					if (cptr.Handle != System.IntPtr.Zero) {
						if (cMemOwn) {
							cMemOwn = false;
							deleteCptr();
						}
						cptr = new HandleRef (null, System.IntPtr.Zero);
					}
					System.GC.SuppressFinalize(this);
					base.Dispose ();
				}
            }
            public CircularWedgeImportEvent () : this(System.IntPtr.Zero, false) { // constructor 0
				var temp = HPS.HPS_pinvoke.HPS_Stream_CircularWedgeImportEvent_CircularWedgeImportEvent_0();
				rebind(temp, true);
				if (HPS.HPS_pinvoke.HPSPendingException.Pending) {
					throw HPS.HPS_pinvoke.HPSPendingException.Get();
				}
            }

            public CircularWedgeImportEvent (SegmentKey in_segment_key, CircularWedgeKit in_circular_wedge_kit) : this(System.IntPtr.Zero, false) { // constructor 1
				var temp = HPS.HPS_pinvoke.HPS_Stream_CircularWedgeImportEvent_CircularWedgeImportEvent_1(Object.getCPtr(in_segment_key, false), Object.getCPtr(in_circular_wedge_kit, false));
				rebind(temp, true);
				if (HPS.HPS_pinvoke.HPSPendingException.Pending) {
					throw HPS.HPS_pinvoke.HPSPendingException.Get();
				}
            }

            /// <summary>
            /// The same ID for every CircularWedgeImportEvent, since the native call takes no
            /// handle.
            /// </summary>
            public System.IntPtr GetClassID () {
				return HPS.HPS_pinvoke.HPS_Stream_CircularWedgeImportEvent_GetClassID();
            }
        }

        public partial class ColorInterpolationImportEvent : ImportEvent {

            /// <summary>
            /// The segment key of the color interpolation event, wrapped without ownership on each
            /// read and lent without ownership on each write.
            /// </summary>
            public SegmentKey segment_key
            {
                get
                {
                    return new SegmentKey(HPS.HPS_pinvoke.HPS_Stream_ColorInterpolationImportEvent_segment_key_get(cptr), false);
                }
                set
                {
                    HPS.HPS_pinvoke.HPS_Stream_ColorInterpolationImportEvent_segment_key_set(cptr, Object.getCPtr(value, false));
                }
            }
            public ColorInterpolationKit color_interpolation_kit
            {
                get
                {
                    // A fresh ColorInterpolationKit wrapper with ownership false for every read.
                    return new ColorInterpolationKit(HPS.HPS_pinvoke.HPS_Stream_ColorInterpolationImportEvent_color_interpolation_kit_get(cptr), false);
                }
                set
                {
                    HPS.HPS_pinvoke.HPS_Stream_ColorInterpolationImportEvent_color_interpolation_kit_set(cptr, Object.getCPtr(value, false));
                }
            }
            internal ColorInterpolationImportEvent(System.IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn)
            {

            }

            protected internal override void deleteCptr() {
                HPS.HPS_pinvoke.HPS_Stream_ColorInterpolationImportEvent_delete (cptr);
            }
            ~ColorInterpolationImportEvent() {
                Dispose();
            }

            public override void Dispose() {
				lock(this) {
					if (cptr.Handle != System.IntPtr.Zero) {
						if (cMemOwn) {
							cMemOwn = false;
							deleteCptr();
						}
						cptr = new HandleRef (null, System.IntPtr.Zero);
					}
					System.GC.SuppressFinalize(this);
					base.Dispose ();
				}
            }
            public ColorInterpolationImportEvent () : this(System.IntPtr.Zero, false) { // constructor 0
				var temp = HPS.HPS_pinvoke.HPS_Stream_ColorInterpolationImportEvent_ColorInterpolationImportEvent_0();
				rebind(temp, true);
				if (HPS.HPS_pinvoke.HPSPendingException.Pending) {
					throw HPS.HPS_pinvoke.HPSPendingException.Get();
				}
            }

            /// <summary>
            /// Lends the key and color interpolation kit handles, then owns the native event built
            /// from them. Any pending native exception is thrown only after that ownership is
            /// taken.
            /// </summary>
            public ColorInterpolationImportEvent (SegmentKey in_segment_key, ColorInterpolationKit in_color_interpolation_kit) : this(System.IntPtr.Zero, false) { // constructor 1
				var temp = HPS.HPS_pinvoke.HPS_Stream_ColorInterpolationImportEvent_ColorInterpolationImportEvent_1(Object.getCPtr(in_segment_key, false), Object.getCPtr(in_color_interpolation_kit, false));
				rebind(temp, true);
				if (HPS.HPS_pinvoke.HPSPendingException.Pending) {
					throw HPS.HPS_pinvoke.HPSPendingException.Get();
				}
            }
        }
    }
}
