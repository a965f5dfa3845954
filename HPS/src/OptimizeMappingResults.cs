/*
 * Wraps the native results of an optimization that merged shells. It offers constructors, Reset,
 * Assign, a count, FlushMerged and an iterator factory. Each call passes the native handle to
 * HPS_pinvoke and rethrows any exception left pending. GetIterator returns an
 * OptimizeMappingResultsIterator bound to its own native iterator, which callers walk to read each
 * entry. Dispose frees the native results once, guarded by the ownership flag, and the finalizer
 * calls it too.
 */
using System;

namespace HPS
{
public class OptimizeMappingResults : Object
{
  internal OptimizeMappingResults ( IntPtr cPtr, bool cMemoryOwn ) : base ( cPtr, cMemoryOwn ) {}

  protected internal override  void deleteCptr () { HPS_pinvoke.HPS_OptimizeMappingResults_delete ( cptr ); }

  ~OptimizeMappingResults ( ) { Dispose ( ); }

  public override void Dispose ()
  {
    lock ( this )
    {
      if ( cptr.Handle != IntPtr.Zero )
      {
        if ( cMemOwn )
        {
          // Ownership is cleared before the delete, so a repeated Dispose or a later finalizer run
          // cannot free the native results twice.
          cMemOwn = false;
          deleteCptr ( );
        }
        cptr = new System.Runtime.InteropServices.HandleRef ( null, IntPtr.Zero );
      }
      GC.SuppressFinalize ( this );
      base.Dispose ( );
    }
  }


  public OptimizeMappingResults ( ) : this ( IntPtr.Zero, false )
  {
     IntPtr instance = HPS_pinvoke.HPS_OptimizeMappingResults_OptimizeMappingResults_0 ( );
     rebind ( instance, true );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
  }

  public OptimizeMappingResults ( OptimizeMappingResults in_mappping ) : this ( IntPtr.Zero, false )
  {
    // A null source returns early, leaving a wrapper with a zero handle that owns nothing.
    if ( in_mappping == null ) return;
     IntPtr instance = HPS_pinvoke.HPS_OptimizeMappingResults_OptimizeMappingResults_1 ( Object.getCPtr ( in_mappping, false ) );
     rebind ( instance, true );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
  }

  public  override  void Reset ()
  {
    HPS_pinvoke.HPS_OptimizeMappingResults_Reset ( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
  }

  public  override  Type ObjectType ()
  {
    Type res = HPS_pinvoke.HPS_OptimizeMappingResults_ObjectType ( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return res;
  }

  public void Assign (OptimizeMappingResults in_mappping)
  {
    // This object's handle and the source's handle both go to the native Assign.
    HPS_pinvoke.HPS_OptimizeMappingResults_Assign ( cptr, Object.getCPtr ( in_mappping, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
  }

  public ulong GetCount ()
  {
    ulong res = HPS_pinvoke.HPS_OptimizeMappingResults_GetCount ( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return res;
  }

  public bool FlushMerged ()
  {
    bool res = HPS_pinvoke.HPS_OptimizeMappingResults_FlushMerged ( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return res;
  }

  public OptimizeMappingResultsIterator GetIterator ()
  {
    // The native iterator is wrapped with ownership true, so each call yields a separate iterator
    // that is freed when it is disposed.
    OptimizeMappingResultsIterator res = new OptimizeMappingResultsIterator ( HPS_pinvoke.HPS_OptimizeMappingResults_GetIterator ( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return res;
  }
}
}
