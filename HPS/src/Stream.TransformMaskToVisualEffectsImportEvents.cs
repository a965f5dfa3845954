/*
 * Wraps native import-event objects, an import-results kit and an export-options kit as managed
 * classes. Every operation forwards to an HPS_pinvoke entry point through the cptr handle. Each
 * public constructor first runs the internal (pointer, owner) constructor with a zero handle, then
 * asks the native side for a new object and calls rebind with ownership set, so that Dispose or
 * the finalizer later deletes it through deleteCptr. After most native calls a pending native
 * error is rethrown as a managed exception. Values read back are wrapped in new managed objects,
 * and keys and kits shown by the results kit are recast to their most specific wrapper type.
 */
namespace HPS
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

public partial class Stream : IDisposable
  {
  public partial class TransformMaskImportEvent : Stream.ImportEvent
  {
    /// <summary>
    /// Releases the native object only when this wrapper owns it, then zeroes the handle so later
    /// calls skip the delete. The lock keeps concurrent callers on this instance from deleting the
    /// same native object twice.
    /// </summary>
    public override void Dispose()
    {
      lock(this)
      {
        if(cptr.Handle != System.IntPtr.Zero)
        {
          if(cMemOwn)
          {
            // Ownership is cleared before deleteCptr runs, so any second pass through Dispose sees
            // the object as not owned and does not delete it again.
            cMemOwn = false;
            deleteCptr();
          }
          // A zeroed handle makes the outer check fail on every later call, so repeated Dispose
          // calls do nothing at this level.
          cptr = new HandleRef(null, IntPtr.Zero);
        }
        // The native side has already been released here, so the finalizer, which would only call
        // Dispose again, is suppressed.
        GC.SuppressFinalize(this);
        // The base class is disposed last and still inside the lock, after this level has let go
        // of its own native object.
        base.Dispose();
      }
    }
    /// <summary>
    /// Chains to the internal constructor with a zero, non-owned handle. No native object exists
    /// until the one created below is bound.
    /// </summary>
    public TransformMaskImportEvent()
      : this(System.IntPtr.Zero, false)
      {
        IntPtr tmp_ptr = HPS_pinvoke.HPS_Stream_TransformMaskImportEvent_TransformMaskImportEvent_0();
        // Passing true makes this wrapper the owner, which is what lets Dispose delete the native
        // object later.
        rebind ( tmp_ptr, true );
        // If the native constructor reported an error, the exception leaves the constructor and
        // the caller never receives the half-built wrapper.
        if(HPS_pinvoke.HPSPendingException.Pending)
        {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }

      /// <summary>
      /// Builds the native event from the key and kit handles in a single native call, instead of
      /// creating an empty event and setting both fields afterwards.
      /// </summary>
      public TransformMaskImportEvent(SegmentKey in_segment_key, TransformMaskKit in_transform_mask_kit)
      : this(System.IntPtr.Zero, false)
      {
        IntPtr tmp_ptr = HPS_pinvoke.HPS_Stream_TransformMaskImportEvent_TransformMaskImportEvent_1(Object.getCPtr(in_segment_key, false), Object.getCPtr(in_transform_mask_kit, false));
        rebind ( tmp_ptr, true );
        if(HPS_pinvoke.HPSPendingException.Pending)
        {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    /// <summary>
    /// Reads a class identifier from a static entry point that takes no instance handle, so the
    /// result does not depend on which instance calls it.
    /// </summary>
    public System.IntPtr GetClassID()
    {
      System.IntPtr ret = HPS_pinvoke.HPS_Stream_TransformMaskImportEvent_GetClassID();
      return ret;
    }
  }
  /// <summary>
  /// Carries a segment key and a transparency kit. Its members follow the same pattern as the other
  /// key-and-kit events here and differ only in the native entry points they call.
  /// </summary>
  public class TransparencyImportEvent : Stream.ImportEvent
  {

    /// <summary>
    /// The setter passes the key's handle to the native event. The getter builds a new SegmentKey
    /// around the returned pointer on every read, with ownership false, so disposing that wrapper
    /// does not delete the native key.
    /// </summary>
    public SegmentKey segment_key
    {
      set
      {
        HPS_pinvoke.HPS_Stream_TransparencyImportEvent_segment_key_set(cptr, Object.getCPtr(value, false));
      }

      get
      {
        SegmentKey ret = new SegmentKey(HPS_pinvoke.HPS_Stream_TransparencyImportEvent_segment_key_get(cptr), false);
        return ret;
      }
    }
    /// <summary>
    /// Like segment_key, each read returns a new non-owning wrapper, so two reads give two distinct
    /// managed objects over the native kit.
    /// </summary>
    public TransparencyKit transparency_kit
    {
      set
      {
        HPS_pinvoke.HPS_Stream_TransparencyImportEvent_transparency_kit_set(cptr, Object.getCPtr(value, false));
      }

      get
      {
        TransparencyKit ret = new TransparencyKit(HPS_pinvoke.HPS_Stream_TransparencyImportEvent_transparency_kit_get(cptr), false);
        return ret;
      }
    }
    /// <summary>
    /// Wraps an existing native pointer, and the flag decides whether Dispose may delete it. The
    /// public constructors call this with a zero pointer and bind the real one afterwards.
    /// </summary>
    internal TransparencyImportEvent(IntPtr cPtr, bool cMemoryOwn)  :
        base(cPtr, cMemoryOwn)
      {
      }

    /// <summary>
    /// Reached only from Dispose while this wrapper owns the native object. It deletes through the
    /// entry point for this exact event type.
    /// </summary>
    protected internal override void deleteCptr()
      {
      HPS_pinvoke.HPS_Stream_TransparencyImportEvent_delete(cptr);
      }
      /// <summary>
      /// Runs only if Dispose was never called. Dispose then deletes an owned native object and
      /// suppresses any further finalization.
      /// </summary>
      ~TransparencyImportEvent()
      {
      Dispose();
      }
    /// <summary>
    /// Same release order as the other wrappers: clear ownership, delete, zero the handle, suppress
    /// finalization, then dispose the base.
    /// </summary>
    public override void Dispose()
    {
      lock(this)
      {
        if(cptr.Handle != System.IntPtr.Zero)
        {
          if(cMemOwn)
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
    /// Creates an empty native event and takes ownership of it. The exception check follows
    /// binding, as in every constructor here.
    /// </summary>
    public TransparencyImportEvent()
      : this(System.IntPtr.Zero, false)
      {
        IntPtr tmp_ptr = HPS_pinvoke.HPS_Stream_TransparencyImportEvent_TransparencyImportEvent_0();
        rebind ( tmp_ptr, true );
        if(HPS_pinvoke.HPSPendingException.Pending)
        {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }

      /// <summary>
      /// Passes both handles to the native constructor, so the event is complete as soon as the
      /// constructor returns.
      /// </summary>
      public TransparencyImportEvent(SegmentKey in_segment_key, TransparencyKit in_transparency_kit)
      : this(System.IntPtr.Zero, false)
      {
        IntPtr tmp_ptr = HPS_pinvoke.HPS_Stream_TransparencyImportEvent_TransparencyImportEvent_1(Object.getCPtr(in_segment_key, false), Object.getCPtr(in_transparency_kit, false));
        rebind ( tmp_ptr, true );
        if(HPS_pinvoke.HPSPendingException.Pending)
        {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    public System.IntPtr GetClassID()
    {
      System.IntPtr ret = HPS_pinvoke.HPS_Stream_TransparencyImportEvent_GetClassID();
      return ret;
    }
  }
  /// <summary>
  /// Pairs a segment key with a subwindow kit. Each read of a property wraps the native value in a
  /// new, non-owning managed object.
  /// </summary>
  public class SubwindowImportEvent : Stream.ImportEvent
  {

    public SegmentKey segment_key
    {
      set
      {
        HPS_pinvoke.HPS_Stream_SubwindowImportEvent_segment_key_set(cptr, Object.getCPtr(value, false));
      }

      get
      {
        SegmentKey ret = new SegmentKey(HPS_pinvoke.HPS_Stream_SubwindowImportEvent_segment_key_get(cptr), false);
        return ret;
      }
    }
    /// <summary>
    /// The setter hands only the kit's handle to native code; the getter's wrapper is built with
    /// ownership false, so disposing it leaves the native kit alone.
    /// </summary>
    public SubwindowKit subwindow_kit
    {
      set
      {
        HPS_pinvoke.HPS_Stream_SubwindowImportEvent_subwindow_kit_set(cptr, Object.getCPtr(value, false));
      }

      get
      {
        SubwindowKit ret = new SubwindowKit(HPS_pinvoke.HPS_Stream_SubwindowImportEvent_subwindow_kit_get(cptr), false);
        return ret;
      }
    }
    /// <summary>
    /// Used by the public constructors with a zero pointer, which rebind then replaces with an
    /// owned native event.
    /// </summary>
    internal SubwindowImportEvent(IntPtr cPtr, bool cMemoryOwn)  :
        base(cPtr, cMemoryOwn)
      {
      }

    protected internal override void deleteCptr()
      {
      HPS_pinvoke.HPS_Stream_SubwindowImportEvent_delete(cptr);
      }
      ~SubwindowImportEvent()
      {
      Dispose();
      }
    public override void Dispose()
    {
      lock(this)
      {
        if(cptr.Handle != System.IntPtr.Zero)
        {
          if(cMemOwn)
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
    public SubwindowImportEvent()
      : this(System.IntPtr.Zero, false)
      {
        IntPtr tmp_ptr = HPS_pinvoke.HPS_Stream_SubwindowImportEvent_SubwindowImportEvent_0();
        rebind ( tmp_ptr, true );
        if(HPS_pinvoke.HPSPendingException.Pending)
        {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }

      public SubwindowImportEvent(SegmentKey in_segment_key, SubwindowKit in_subwindow_kit)
      : this(System.IntPtr.Zero, false)
      {
        IntPtr tmp_ptr = HPS_pinvoke.HPS_Stream_SubwindowImportEvent_SubwindowImportEvent_1(Object.getCPtr(in_segment_key, false), Object.getCPtr(in_subwindow_kit, false));
        rebind ( tmp_ptr, true );
        if(HPS_pinvoke.HPSPendingException.Pending)
        {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    public System.IntPtr GetClassID()
    {
      System.IntPtr ret = HPS_pinvoke.HPS_Stream_SubwindowImportEvent_GetClassID();
      return ret;
    }
  }
  /// <summary>
  /// Carries a raw byte payload with no key or kit attached.
  /// </summary>
  public class NonDBUserDataImportEvent : Stream.ImportEvent
  {

    /// <summary>
    /// The setter pins the array and passes its length as ulong with its address. An empty array
    /// pins to a null pointer with length 0. A null array throws NullReferenceException at
    /// value.Length.
    /// </summary>
    public unsafe byte[] user_data
    {
      set
      {
        fixed (byte* tmp_user_data = value)
        {
          // The pinned address is valid only inside the fixed block, which is why the native call
          // is made within it.
          HPS_pinvoke.HPS_Stream_NonDBUserDataImportEvent_user_data_set(cptr, (ulong)value.Length, (System.IntPtr)tmp_user_data);
        }
      }

      get
      {
        // The native side writes the address of a native byte array into tmp_user_data; any
        // pending error is thrown before that address is used.
        System.IntPtr tmp_user_data = new System.IntPtr();
        HPS_pinvoke.HPS_Stream_NonDBUserDataImportEvent_user_data_get(cptr, out tmp_user_data);
        if(HPS_pinvoke.HPSPendingException.Pending)
        {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        byte[] user_data;
        // The ByteArray wrapper is created as owner. ShowArray must fill the managed array before
        // Dispose, because disposing an owning wrapper releases the native buffer.
        HPS.ByteArray user_data_array = new HPS.ByteArray(tmp_user_data, true);
        user_data_array.ShowArray(out user_data);
        user_data_array.Dispose();
        return user_data;
      }
    }
    internal NonDBUserDataImportEvent(IntPtr cPtr, bool cMemoryOwn)  :
        base(cPtr, cMemoryOwn)
      {
      }

    protected internal override void deleteCptr()
      {
      HPS_pinvoke.HPS_Stream_NonDBUserDataImportEvent_delete(cptr);
      }
      ~NonDBUserDataImportEvent()
      {
      Dispose();
      }
    public override void Dispose()
    {
      lock(this)
      {
        if(cptr.Handle != System.IntPtr.Zero)
        {
          if(cMemOwn)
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
    public NonDBUserDataImportEvent()
      : this(System.IntPtr.Zero, false)
      {
        IntPtr tmp_ptr = HPS_pinvoke.HPS_Stream_NonDBUserDataImportEvent_NonDBUserDataImportEvent_0();
        rebind ( tmp_ptr, true );
        if(HPS_pinvoke.HPSPendingException.Pending)
        {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }

      /// <summary>
      /// Pins the input bytes only for the native constructor call. A null in_data throws
      /// NullReferenceException at in_data.Length before any native object is created.
      /// </summary>
      public unsafe NonDBUserDataImportEvent(byte[] in_data)
      : this(System.IntPtr.Zero, false)
      {
        fixed (byte* data_ptr = in_data)
        {
          IntPtr tmp_ptr = HPS_pinvoke.HPS_Stream_NonDBUserDataImportEvent_NonDBUserDataImportEvent_1((ulong)in_data.Length, (System.IntPtr)data_ptr);
          rebind ( tmp_ptr, true );
          if(HPS_pinvoke.HPSPendingException.Pending)
          {
            throw HPS_pinvoke.HPSPendingException.Get();
          }
        }
      }
    public System.IntPtr GetClassID()
    {
      System.IntPtr ret = HPS_pinvoke.HPS_Stream_NonDBUserDataImportEvent_GetClassID();
      return ret;
    }
  }
  /// <summary>
  /// Carries a key, an index and a byte payload together.
  /// </summary>
  public class UserDataImportEvent : Stream.ImportEvent
  {

    /// <summary>
    /// Unlike the segment_key getters, which wrap a returned pointer, this getter allocates an
    /// empty Key and has the native side fill it through the key's handle.
    /// </summary>
    public Key key
    {
      set
      {
        HPS_pinvoke.HPS_Stream_UserDataImportEvent_key_set(cptr, Object.getCPtr(value, false));
      }

      get
      {
        Key ret = new Key();
        HPS_pinvoke.HPS_Stream_UserDataImportEvent_key_get(cptr, Object.getCPtr(ret, false));
        return ret;
      }
    }
    /// <summary>
    /// The index goes to and from native code as a raw IntPtr, with no conversion in either
    /// direction.
    /// </summary>
    public System.IntPtr index
    {
      set
      {
        HPS_pinvoke.HPS_Stream_UserDataImportEvent_index_set(cptr, value);
      }

      get
      {
        System.IntPtr ret =  HPS_pinvoke.HPS_Stream_UserDataImportEvent_index_get(cptr);
        return ret;
      }
    }
    /// <summary>
    /// Same pinning rules as the payload of the non-keyed event: an empty array passes a null
    /// pointer with length 0, and a null array fails at value.Length.
    /// </summary>
    public unsafe byte[] user_data
    {
      set
      {
        fixed (byte* tmp_user_data = value)
        {
          HPS_pinvoke.HPS_Stream_UserDataImportEvent_user_data_set(cptr, (ulong)value.Length, (System.IntPtr)tmp_user_data);
        }
      }

      get
      {
        // The returned buffer is copied out through an owning ByteArray, and any pending error is
        // thrown before it is wrapped.
        System.IntPtr tmp_user_data = new System.IntPtr();
        HPS_pinvoke.HPS_Stream_UserDataImportEvent_user_data_get(cptr, out tmp_user_data);
        if(HPS_pinvoke.HPSPendingException.Pending)
        {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        byte[] user_data;
        HPS.ByteArray user_data_array = new HPS.ByteArray(tmp_user_data, true);
        user_data_array.ShowArray(out user_data);
        user_data_array.Dispose();
        return user_data;
      }
    }
    internal UserDataImportEvent(IntPtr cPtr, bool cMemoryOwn)  :
        base(cPtr, cMemoryOwn)
      {
      }

    protected internal override void deleteCptr()
      {
      HPS_pinvoke.HPS_Stream_UserDataImportEvent_delete(cptr);
      }
      ~UserDataImportEvent()
      {
      Dispose();
      }
    public override void Dispose()
    {
      lock(this)
      {
        if(cptr.Handle != System.IntPtr.Zero)
        {
          if(cMemOwn)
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
    public UserDataImportEvent()
      : this(System.IntPtr.Zero, false)
      {
        IntPtr tmp_ptr = HPS_pinvoke.HPS_Stream_UserDataImportEvent_UserDataImportEvent_0();
        rebind ( tmp_ptr, true );
        if(HPS_pinvoke.HPSPendingException.Pending)
        {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }

      /// <summary>
      /// Key handle, raw index and pinned payload go to the native constructor in one call made
      /// inside the fixed block, so the pointer stays valid for the call.
      /// </summary>
      public unsafe UserDataImportEvent(Key in_key, System.IntPtr in_index, byte[] in_data)
      : this(System.IntPtr.Zero, false)
      {
        fixed (byte* data_ptr = in_data)
        {
          IntPtr tmp_ptr = HPS_pinvoke.HPS_Stream_UserDataImportEvent_UserDataImportEvent_1(Object.getCPtr(in_key, false), in_index, (ulong)in_data.Length, (System.IntPtr)data_ptr);
          rebind ( tmp_ptr, true );
          if(HPS_pinvoke.HPSPendingException.Pending)
          {
            throw HPS_pinvoke.HPSPendingException.Get();
          }
        }
      }
    public System.IntPtr GetClassID()
    {
      System.IntPtr ret = HPS_pinvoke.HPS_Stream_UserDataImportEvent_GetClassID();
      return ret;
    }
  }
  /// <summary>
  /// Pairs a segment key with a visibility kit, using the same non-owning property wrappers as the
  /// other key-and-kit events.
  /// </summary>
  public class VisibilityImportEvent : Stream.ImportEvent
  {

    public SegmentKey segment_key
    {
      set
      {
        HPS_pinvoke.HPS_Stream_VisibilityImportEvent_segment_key_set(cptr, Object.getCPtr(value, false));
      }

      get
      {
        SegmentKey ret = new SegmentKey(HPS_pinvoke.HPS_Stream_VisibilityImportEvent_segment_key_get(cptr), false);
        return ret;
      }
    }
    public VisibilityKit visibility_kit
    {
      set
      {
        HPS_pinvoke.HPS_Stream_VisibilityImportEvent_visibility_kit_set(cptr, Object.getCPtr(value, false));
      }

      get
      {
        VisibilityKit ret = new VisibilityKit(HPS_pinvoke.HPS_Stream_VisibilityImportEvent_visibility_kit_get(cptr), false);
        return ret;
      }
    }
    internal VisibilityImportEvent(IntPtr cPtr, bool cMemoryOwn)  :
        base(cPtr, cMemoryOwn)
      {
      }

    protected internal override void deleteCptr()
      {
      HPS_pinvoke.HPS_Stream_VisibilityImportEvent_delete(cptr);
      }
      ~VisibilityImportEvent()
      {
      Dispose();
      }
    public override void Dispose()
    {
      lock(this)
      {
        if(cptr.Handle != System.IntPtr.Zero)
        {
          if(cMemOwn)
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
    public VisibilityImportEvent()
      : this(System.IntPtr.Zero, false)
      {
        IntPtr tmp_ptr = HPS_pinvoke.HPS_Stream_VisibilityImportEvent_VisibilityImportEvent_0();
        rebind ( tmp_ptr, true );
        if(HPS_pinvoke.HPSPendingException.Pending)
        {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }

      /// <summary>
      /// Creates the native event from both handles and binds it as owned before checking for a
      /// native error.
      /// </summary>
      public VisibilityImportEvent(SegmentKey in_segment_key, VisibilityKit in_visibility_kit)
      : this(System.IntPtr.Zero, false)
      {
        IntPtr tmp_ptr = HPS_pinvoke.HPS_Stream_VisibilityImportEvent_VisibilityImportEvent_1(Object.getCPtr(in_segment_key, false), Object.getCPtr(in_visibility_kit, false));
        rebind ( tmp_ptr, true );
        if(HPS_pinvoke.HPSPendingException.Pending)
        {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    public System.IntPtr GetClassID()
    {
      System.IntPtr ret = HPS_pinvoke.HPS_Stream_VisibilityImportEvent_GetClassID();
      return ret;
    }
  }
  /// <summary>
  /// Pairs a segment key with a visual effects kit. Its lifetime handling matches the other events.
  /// </summary>
  public class VisualEffectsImportEvent : Stream.ImportEvent
  {

    public SegmentKey segment_key
    {
      set
      {
        HPS_pinvoke.HPS_Stream_VisualEffectsImportEvent_segment_key_set(cptr, Object.getCPtr(value, false));
      }

      get
      {
        SegmentKey ret = new SegmentKey(HPS_pinvoke.HPS_Stream_VisualEffectsImportEvent_segment_key_get(cptr), false);
        return ret;
      }
    }
    /// <summary>
    /// Each read wraps the native kit pointer in a new VisualEffectsKit with ownership false.
    /// </summary>
    public VisualEffectsKit visual_effects_kit
    {
      set
      {
        HPS_pinvoke.HPS_Stream_VisualEffectsImportEvent_visual_effects_kit_set(cptr, Object.getCPtr(value, false));
      }

      get
      {
        VisualEffectsKit ret = new VisualEffectsKit(HPS_pinvoke.HPS_Stream_VisualEffectsImportEvent_visual_effects_kit_get(cptr), false);
        return ret;
      }
    }
    internal VisualEffectsImportEvent(IntPtr cPtr, bool cMemoryOwn)  :
        base(cPtr, cMemoryOwn)
      {
      }

    protected internal override void deleteCptr()
      {
      HPS_pinvoke.HPS_Stream_VisualEffectsImportEvent_delete(cptr);
      }
      ~VisualEffectsImportEvent()
      {
      Dispose();
      }
    public override void Dispose()
    {
      lock(this)
      {
        if(cptr.Handle != System.IntPtr.Zero)
        {
          if(cMemOwn)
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
    public VisualEffectsImportEvent()
      : this(System.IntPtr.Zero, false)
      {
        IntPtr tmp_ptr = HPS_pinvoke.HPS_Stream_VisualEffectsImportEvent_VisualEffectsImportEvent_0();
        rebind ( tmp_ptr, true );
        if(HPS_pinvoke.HPSPendingException.Pending)
        {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }

      public VisualEffectsImportEvent(SegmentKey in_segment_key, VisualEffectsKit in_visual_effects_kit)
      : this(System.IntPtr.Zero, false)
      {
        IntPtr tmp_ptr = HPS_pinvoke.HPS_Stream_VisualEffectsImportEvent_VisualEffectsImportEvent_1(Object.getCPtr(in_segment_key, false), Object.getCPtr(in_visual_effects_kit, false));
        rebind ( tmp_ptr, true );
        if(HPS_pinvoke.HPSPendingException.Pending)
        {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    public System.IntPtr GetClassID()
    {
      System.IntPtr ret = HPS_pinvoke.HPS_Stream_VisualEffectsImportEvent_GetClassID();
      return ret;
    }
  }
  /// <summary>
  /// Holds optional import results: a segment, an alternate root, a portfolio, a default camera and
  /// named alternate cameras. Each has Set, Unset and Show methods. Set and Unset return this so
  /// calls can be chained.
  /// </summary>
  public class ImportResultsKit : Kit
  {
    internal ImportResultsKit(IntPtr cPtr, bool cMemoryOwn)  :
        base(cPtr, cMemoryOwn)
      {
      }

    protected internal override void deleteCptr()
      {
      HPS_pinvoke.HPS_Stream_ImportResultsKit_delete(cptr);
      }
      ~ImportResultsKit()
      {
      Dispose();
      }
    public override void Dispose()
    {
      lock(this)
      {
        if(cptr.Handle != System.IntPtr.Zero)
        {
          if(cMemOwn)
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
    public ImportResultsKit()
      : this(System.IntPtr.Zero, false)
      {
        IntPtr tmp_ptr = HPS_pinvoke.HPS_Stream_ImportResultsKit_ImportResultsKit_0();
        rebind ( tmp_ptr, true );
        if(HPS_pinvoke.HPSPendingException.Pending)
        {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }

      /// <summary>
      /// A null in_kit returns early and leaves the handle zero and not owned, so the object has no
      /// native kit and Dispose does nothing for it.
      /// </summary>
      public ImportResultsKit(Stream.ImportResultsKit in_kit)
      : this(System.IntPtr.Zero, false)
      {
        if (in_kit == null)
        {
          return;
        }
        IntPtr tmp_ptr = HPS_pinvoke.HPS_Stream_ImportResultsKit_ImportResultsKit_1(Object.getCPtr(in_kit, false));
        rebind ( tmp_ptr, true );
        if(HPS_pinvoke.HPSPendingException.Pending)
        {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }

    /// <summary>
    /// The native type tag is also the only input to GetHashCode.
    /// </summary>
    public override Type ObjectType()
    {
      Type ret = HPS_pinvoke.HPS_Stream_ImportResultsKit_ObjectType(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return ret;
    }
    /// <summary>
    /// Hands the other kit's handle to native code, which writes its settings into the kit behind
    /// this wrapper.
    /// </summary>
    public void Set(Stream.ImportResultsKit in_kit)
    {
      HPS_pinvoke.HPS_Stream_ImportResultsKit_Set(cptr, Object.getCPtr(in_kit, false));
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    /// <summary>
    /// Always allocates a new kit, which the native side fills from this one, so out_kit is
    /// non-null after a normal return.
    /// </summary>
    public void Show(out Stream.ImportResultsKit out_kit)
    {
      out_kit = new Stream.ImportResultsKit();
      HPS_pinvoke.HPS_Stream_ImportResultsKit_Show(cptr, Object.getCPtr(out_kit, false));
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    public override bool Empty()
    {
      bool ret = HPS_pinvoke.HPS_Stream_ImportResultsKit_Empty(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return ret;
    }
    /// <summary>
    /// Returns false for null or for any object that is not an ImportResultsKit; otherwise it
    /// defers to the native content comparison.
    /// </summary>
    public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            Stream.ImportResultsKit cast = obj as Stream.ImportResultsKit;
            if ((object)cast == null)
            {
                return false;
            }
            return Equals(cast);
        }
    /// <summary>
    /// ReferenceEquals covers both the same instance and two nulls. After that, a single null gives
    /// false before Equals could be called on it.
    /// </summary>
    public static bool operator ==(Stream.ImportResultsKit a, Stream.ImportResultsKit b)
        {
            if (Object.ReferenceEquals(a, b))
                return true;
            if ((object)a == null || (object)b == null)
                return false;
            return a.Equals(b);
        }
    public static bool operator !=(Stream.ImportResultsKit a, Stream.ImportResultsKit b)
        {
            return !(a == b);
        }
        /// <summary>
        /// The hash depends only on ObjectType, so every kit of the same type gets the same hash
        /// and content equality is left to Equals.
        /// </summary>
        public override int GetHashCode()
        {
          int hashCode = ObjectType().GetHashCode();
          // Tracing an input hash of 0: 0^61 is 61 and 61>>16 is 0, so 61; adding 61<<3 (488)
          // gives 549; 549>>4 is 34, and 549^34 gives 519.
          hashCode = (hashCode ^ 61) ^ (hashCode >> 16);
          hashCode += hashCode << 3;
          hashCode ^= hashCode >> 4;
          // The multiply overflows for most inputs; in an unchecked context it wraps, and the
          // final shift folds high bits back into the low ones.
          hashCode *= 668265261;
          hashCode ^= hashCode >> 15;
          return hashCode;
        }
    public bool Equals(Stream.ImportResultsKit in_kit)
    {
      // Equality is decided entirely by native code comparing the two kits' contents.
      bool ret = HPS_pinvoke.HPS_Stream_ImportResultsKit_Equals(cptr, Object.getCPtr(in_kit, false));
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return ret;
    }
    /// <summary>
    /// Returns this so further setters can be chained on the same kit.
    /// </summary>
    public Stream.ImportResultsKit SetSegment(SegmentKey in_segment)
    {
      HPS_pinvoke.HPS_Stream_ImportResultsKit_SetSegment(cptr, Object.getCPtr(in_segment, false));
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }
    public Stream.ImportResultsKit UnsetSegment()
    {
      HPS_pinvoke.HPS_Stream_ImportResultsKit_UnsetSegment(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }
    /// <summary>
    /// The returned bool comes from native code. out_segment is a new SegmentKey even when the
    /// result is false.
    /// </summary>
    public bool ShowSegment(out SegmentKey out_segment)
    {
      out_segment = new SegmentKey();
      bool ret = HPS_pinvoke.HPS_Stream_ImportResultsKit_ShowSegment(cptr, Object.getCPtr(out_segment, false));
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      // When the general key's Type differs from its ObjectType, the key is recast so the caller
      // gets the more specific wrapper.
      if(!(out_segment.Type() == out_segment.ObjectType()))
             out_segment = (SegmentKey) hps.HPSInternalTypeCast.castObject(out_segment);
      return ret;
    }
    public Stream.ImportResultsKit SetAlternateRoot(SegmentKey in_segment)
    {
      HPS_pinvoke.HPS_Stream_ImportResultsKit_SetAlternateRoot(cptr, Object.getCPtr(in_segment, false));
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }
    public Stream.ImportResultsKit UnsetAlternateRoot()
    {
      HPS_pinvoke.HPS_Stream_ImportResultsKit_UnsetAlternateRoot(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }
    /// <summary>
    /// Works like ShowSegment: the native side fills a new key, and the key is recast when its
    /// reported types differ.
    /// </summary>
    public bool ShowAlternateRoot(out SegmentKey out_segment)
    {
      out_segment = new SegmentKey();
      bool ret = HPS_pinvoke.HPS_Stream_ImportResultsKit_ShowAlternateRoot(cptr, Object.getCPtr(out_segment, false));
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      if(!(out_segment.Type() == out_segment.ObjectType()))
             out_segment = (SegmentKey) hps.HPSInternalTypeCast.castObject(out_segment);
      return ret;
    }
    public Stream.ImportResultsKit SetPortfolio(PortfolioKey in_portfolio)
    {
      HPS_pinvoke.HPS_Stream_ImportResultsKit_SetPortfolio(cptr, Object.getCPtr(in_portfolio, false));
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }
    public Stream.ImportResultsKit UnsetPortfolio()
    {
      HPS_pinvoke.HPS_Stream_ImportResultsKit_UnsetPortfolio(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }
    /// <summary>
    /// Fills a new PortfolioKey and recasts it when Type and ObjectType disagree, then returns the
    /// native result.
    /// </summary>
    public bool ShowPortfolio(out PortfolioKey out_portfolio)
    {
      out_portfolio = new PortfolioKey();
      bool ret = HPS_pinvoke.HPS_Stream_ImportResultsKit_ShowPortfolio(cptr, Object.getCPtr(out_portfolio, false));
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      if(!(out_portfolio.Type() == out_portfolio.ObjectType()))
             out_portfolio = (PortfolioKey) hps.HPSInternalTypeCast.castObject(out_portfolio);
      return ret;
    }
    public Stream.ImportResultsKit SetDefaultCamera(CameraKit in_camera)
    {
      HPS_pinvoke.HPS_Stream_ImportResultsKit_SetDefaultCamera(cptr, Object.getCPtr(in_camera, false));
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }
    public Stream.ImportResultsKit UnsetDefaultCamera()
    {
      HPS_pinvoke.HPS_Stream_ImportResultsKit_UnsetDefaultCamera(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }
    /// <summary>
    /// Fills a new CameraKit and recasts it the same way the key getters do.
    /// </summary>
    public bool ShowDefaultCamera(out CameraKit out_camera)
    {
      out_camera = new CameraKit();
      bool ret = HPS_pinvoke.HPS_Stream_ImportResultsKit_ShowDefaultCamera(cptr, Object.getCPtr(out_camera, false));
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      if(!(out_camera.Type() == out_camera.ObjectType()))
             out_camera = (CameraKit) hps.HPSInternalTypeCast.castObject(out_camera);
      return ret;
    }
    /// <summary>
    /// Names and camera handles are passed to native code with their own counts. A null array
    /// throws NullReferenceException at its Length.
    /// </summary>
    public Stream.ImportResultsKit SetAlternateCameras(string[] in_names, CameraKit[] in_cameras)
    {
      IntPtr[] cameraCptrs;
      // Turns each CameraKit into its native handle so the whole array can be passed in one call.
      CameraKitArray.ToCptrArray ( in_cameras, out cameraCptrs );
      HPS_pinvoke.HPS_Stream_ImportResultsKit_SetAlternateCameras(cptr, in_names, in_names.Length, cameraCptrs, in_cameras.Length);
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }
    public Stream.ImportResultsKit UnsetAlternateCameras()
    {
      HPS_pinvoke.HPS_Stream_ImportResultsKit_UnsetAlternateCameras(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }
    public bool ShowAlternateCameras(out string[] out_names, out CameraKit[] out_cameras)
    {
      // out_cameras starts as an empty array and is replaced below by the array that ShowArray
      // produces.
      out_cameras = new CameraKit[0];
      bool ret;
      System.IntPtr in_names = new System.IntPtr();
      System.IntPtr cameras = new System.IntPtr();
      // Native code returns two native arrays, one of names and one of camera kits.
      ret = HPS_pinvoke.HPS_Stream_ImportResultsKit_ShowAlternateCameras(cptr, out in_names, out cameras);
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      // Both arrays are wrapped as owners, copied out with ShowArray, and disposed only after
      // copying, which releases the native storage.
      UTF8Array placeholder_out_names = new UTF8Array(in_names, true);
      placeholder_out_names.ShowArray ( out out_names );
      placeholder_out_names.Dispose();
      CameraKitArray placeholder_out_cameras = new CameraKitArray(cameras, true);
      placeholder_out_cameras.ShowArray ( out out_cameras );
      placeholder_out_cameras.Dispose();
      // Each camera is recast so its wrapper matches the type the native side reports.
      for (int i = 0; i < out_cameras.Length; ++i)
        out_cameras[i] = (CameraKit) hps.HPSInternalTypeCast.castObject(out_cameras[i]);
      return ret;
    }
    /// <summary>
    /// Clears every setting in one native call and returns this for chaining.
    /// </summary>
    public Stream.ImportResultsKit UnsetEverything()
    {
      HPS_pinvoke.HPS_Stream_ImportResultsKit_UnsetEverything(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }
  }
  public partial class ExportOptionsKit : Kit
  {
    /// <summary>
    /// Wraps an existing native export-options kit. The flag decides whether Dispose deletes it.
    /// </summary>
    internal ExportOptionsKit(IntPtr cPtr, bool cMemoryOwn)  :
        base(cPtr, cMemoryOwn)
      {
      }

    protected internal override void deleteCptr()
      {
      HPS_pinvoke.HPS_Stream_ExportOptionsKit_delete(cptr);
      }
      ~ExportOptionsKit()
      {
      Dispose();
      }
    public override void Dispose()
    {
      lock(this)
      {
        if(cptr.Handle != System.IntPtr.Zero)
        {
          if(cMemOwn)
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
    public ExportOptionsKit()
      : this(System.IntPtr.Zero, false)
      {
        IntPtr tmp_ptr = HPS_pinvoke.HPS_Stream_ExportOptionsKit_ExportOptionsKit_0();
        rebind ( tmp_ptr, true );
        if(HPS_pinvoke.HPSPendingException.Pending)
        {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }

      /// <summary>
      /// A null in_kit leaves this wrapper with no native kit, as in the results-kit copy
      /// constructor.
      /// </summary>
      public ExportOptionsKit(Stream.ExportOptionsKit in_kit)
      : this(System.IntPtr.Zero, false)
      {
        if (in_kit == null)
        {
          return;
        }
        IntPtr tmp_ptr = HPS_pinvoke.HPS_Stream_ExportOptionsKit_ExportOptionsKit_1(Object.getCPtr(in_kit, false));
        rebind ( tmp_ptr, true );
        if(HPS_pinvoke.HPSPendingException.Pending)
        {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }

    /// <summary>
    /// Wraps the returned native kit with ownership true, so disposing the result deletes that
    /// native kit.
    /// </summary>
    public static Stream.ExportOptionsKit GetDefault()
    {
      Stream.ExportOptionsKit ret = new Stream.ExportOptionsKit(HPS_pinvoke.HPS_Stream_ExportOptionsKit_GetDefault(), true);
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return ret;
    }
    public override Type ObjectType()
    {
      Type ret = HPS_pinvoke.HPS_Stream_ExportOptionsKit_ObjectType(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return ret;
    }
    public void Set(Stream.ExportOptionsKit in_kit)
    {
      HPS_pinvoke.HPS_Stream_ExportOptionsKit_Set(cptr, Object.getCPtr(in_kit, false));
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    /// <summary>
    /// Allocates a new kit for native code to fill from this one, so out_kit is non-null after a
    /// normal return.
    /// </summary>
    public void Show(out Stream.ExportOptionsKit out_kit)
    {
      out_kit = new Stream.ExportOptionsKit();
      HPS_pinvoke.HPS_Stream_ExportOptionsKit_Show(cptr, Object.getCPtr(out_kit, false));
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    /// <summary>
    /// Whether the kit has any settings is decided by native code; the wrapper only rethrows any
    /// pending native error.
    /// </summary>
    public override bool Empty()
    {
      bool ret = HPS_pinvoke.HPS_Stream_ExportOptionsKit_Empty(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return ret;
    }
  }
  }
}
