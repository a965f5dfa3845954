/*
 * Walks native optimization results entry by entry. Next advances, IsValid reports whether the
 * current position is usable, and Reset goes back. GetItem returns the current key.
 * GetMergedShellInfo returns a shell key with the vertex, face and edge offsets for the current
 * entry. Every call passes the native handle to HPS_pinvoke and rethrows any pending native
 * exception. Dispose releases the native iterator once, guarded by the ownership flag.
 */
using System;

namespace HPS
{
public class OptimizeMappingResultsIterator : Object
{
  internal OptimizeMappingResultsIterator ( IntPtr cPtr, bool cMemoryOwn ) : base ( cPtr, cMemoryOwn ) {}

  protected internal override  void deleteCptr () { HPS_pinvoke.HPS_OptimizeMappingResultsIterator_delete ( cptr ); }

  ~OptimizeMappingResultsIterator ( ) { Dispose ( ); }

  public override void Dispose ()
  {
    lock ( this )
    {
      if ( cptr.Handle != IntPtr.Zero )
      {
        if ( cMemOwn )
        {
          // Clearing the flag first keeps a second Dispose, or the finalizer, from deleting the
          // same native iterator again.
          cMemOwn = false;
          deleteCptr ( );
        }
        cptr = new System.Runtime.InteropServices.HandleRef ( null, IntPtr.Zero );
      }
      GC.SuppressFinalize ( this );
      base.Dispose ( );
    }
  }


  public OptimizeMappingResultsIterator ( ) : this ( IntPtr.Zero, false )
  {
     IntPtr instance = HPS_pinvoke.HPS_OptimizeMappingResultsIterator_OptimizeMappingResultsIterator_0 ( );
     rebind ( instance, true );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
  }

  public OptimizeMappingResultsIterator ( OptimizeMappingResultsIterator in_mapping_results_iterator ) : this ( IntPtr.Zero, false )
  {
    // A null source returns early, leaving a wrapper with a zero handle that owns nothing.
    if ( in_mapping_results_iterator == null ) return;
     IntPtr instance = HPS_pinvoke.HPS_OptimizeMappingResultsIterator_OptimizeMappingResultsIterator_1 ( Object.getCPtr ( in_mapping_results_iterator, false ) );
     rebind ( instance, true );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
  }

  public  override  Type ObjectType ()
  {
    Type res = HPS_pinvoke.HPS_OptimizeMappingResultsIterator_ObjectType ( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return res;
  }

  public void Set (OptimizeMappingResultsIterator in_mapping_results_iterator)
  {
    HPS_pinvoke.HPS_OptimizeMappingResultsIterator_Set ( cptr, Object.getCPtr ( in_mapping_results_iterator, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
  }

  public void Next ()
  {
    // In a loop, test IsValid before reading with GetItem or GetMergedShellInfo, and call Next
    // afterwards.
    HPS_pinvoke.HPS_OptimizeMappingResultsIterator_Next ( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
  }

  public bool IsValid ()
  {
    bool res = HPS_pinvoke.HPS_OptimizeMappingResultsIterator_IsValid ( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return res;
  }

  public  override  void Reset ()
  {
    HPS_pinvoke.HPS_OptimizeMappingResultsIterator_Reset ( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
  }

  public Key GetItem ()
  {
    // The returned native key is wrapped with ownership true, so every call produces a new Key
    // object that frees its own native key.
    Key res = new Key ( HPS_pinvoke.HPS_OptimizeMappingResultsIterator_GetItem ( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return res;
  }

  public bool GetMergedShellInfo (out ShellKey out_shell_key, out ulong out_vertex_offset, out ulong out_face_offset, out ulong out_edge_offset)
  {
        // A fresh ShellKey is created first because the native call writes into an existing key.
        // The three offsets are plain out ulongs written directly by the call.
        out_shell_key = new ShellKey ();
    bool res = HPS_pinvoke.HPS_OptimizeMappingResultsIterator_GetMergedShellInfo ( cptr, Object.getCPtr ( out_shell_key, false ), out out_vertex_offset, out out_face_offset, out out_edge_offset );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
      // When the key's Type differs from ObjectType, it is re-wrapped through
      // HPSInternalTypeCast.castObject so the caller gets the matching wrapper class.
      if ( out_shell_key.Type () != out_shell_key.ObjectType ())
        out_shell_key = (ShellKey) HPS.hps.HPSInternalTypeCast.castObject ( out_shell_key );
    // The native bool is returned unchanged, after the pending-exception check and the cast.
    return res ;
  }
}
}
