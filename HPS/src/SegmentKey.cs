/*
 * Wraps a native scene-graph segment behind the handle in cptr, forwarding each call to a matching
 * HPS_pinvoke entry point and then throwing any exception the native side left pending. Factory
 * and insert methods wrap each returned native pointer in a new owning key, kit or control,
 * setters return this so edits chain, and Show methods fill a freshly made out kit, string or
 * array and report a bool or count. Arrays cross the boundary pinned by fixed beside an explicit
 * length, and native result arrays are copied out and released at once. cMemOwn and cptr are the
 * only state every method shares, and Dispose clears both.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {
/// <summary>
/// Segment provides detail information about a segment key.
/// </summary>
public class SegmentKey : Key {
  /// <summary>
  /// Wraps a pointer already obtained from native code and makes no native call of its own; every
  /// factory method in this class passes true for cMemoryOwn, so the new wrapper takes over the
  /// native object that call returned.
  /// </summary>
  internal SegmentKey( System.IntPtr cPtr, bool cMemoryOwn ) : base( cPtr, cMemoryOwn ) {
  }
  /// <summary>
  /// Frees the native segment object through its type-specific delete entry point; Dispose is the
  /// caller shown here, and it reaches this only while cMemOwn is still set.
  /// </summary>
  protected internal override void deleteCptr( ) {
    HPS_pinvoke.HPS_SegmentKey_delete( cptr );
  }
  /// <summary>
  /// Runs Dispose for wrappers that were never disposed explicitly, such as a key built inside a
  /// method that then threw its pending exception, so an owned native object is still released.
  /// </summary>
  ~SegmentKey( ) {
    Dispose( );
  }
  /// <summary>
  /// Repeatable teardown: the first call deletes an owned native object and zeroes the handle,
  /// while later calls find the handle already zero and only repeat the finalizer suppression and
  /// base Dispose.
  /// </summary>
  public override void Dispose( ) {
    // Locking on the instance keeps two callers, for example an explicit Dispose on one thread and
    // another Dispose on a second, from both passing the ownership test and deleting the same
    // native object twice.
    lock ( this ) {
      if ( cptr.Handle!=IntPtr.Zero ) {
        if ( cMemOwn ) {
          // The flag is cleared before deleteCptr runs, so a repeated or re-entrant call sees
          // false and skips the delete.
          cMemOwn=false;
          deleteCptr( );
        }
        // Borrowed and owned handles are both zeroed, so later calls through this wrapper pass a
        // null handle rather than a pointer to an object that may already be gone.
        cptr=new HandleRef( null, IntPtr.Zero );
      }
      // With the native object released there is nothing left for the finalizer to do;
      // base.Dispose still runs on every call, inside the same lock.
      GC.SuppressFinalize( this );
      base.Dispose( );
    }
  }
  /// <summary>
  /// Creates a brand-new native segment: the chained constructor leaves a zero, non-owning handle,
  /// and rebind then attaches the pointer from the native create call with ownership set.
  /// </summary>
  public SegmentKey( ) : this( IntPtr.Zero, false ) {
    IntPtr retPtr=HPS_pinvoke.HPS_SegmentKey_SegmentKey_0( );
    rebind( retPtr, true );
    // The pending-exception check follows rebind, so if native code reported an error the returned
    // pointer is already owned by this wrapper and is released through Dispose or the finalizer.
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
  }
  
  /// <summary>
  /// Copy form: a null argument yields a wrapper with a zero handle and no ownership, while a
  /// non-null one makes native code build a separate key object from the argument's handle, which
  /// this wrapper then owns.
  /// </summary>
  public SegmentKey( SegmentKey in_that ) : this( IntPtr.Zero, false ) {
    // Casting to Key routes the null test through Key's comparison, the same check the Key
    // overload below performs on its argument.
    if ( (Key)in_that==null ) return;
    IntPtr retPtr=HPS_pinvoke.HPS_SegmentKey_SegmentKey_1( Object.getCPtr( in_that, false ) );
    rebind( retPtr, true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
  }
  
  /// <summary>
  /// Accepts any Key and leaves it to native code to decide whether that key can stand for a
  /// segment; a key it refuses surfaces as the pending exception thrown after rebind.
  /// </summary>
  public SegmentKey( Key in_that ) : this( IntPtr.Zero, false ) {
    if ( in_that==null ) return;
    IntPtr retPtr=HPS_pinvoke.HPS_SegmentKey_SegmentKey_2( Object.getCPtr( in_that, false ) );
    rebind( retPtr, true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
  }
  
  /// <summary>
  /// Returns the native type tag for this object; the Find and Show methods compare Type() with
  /// ObjectType() on their results to decide whether a more specific wrapper class is needed.
  /// </summary>
  public override HPS.Type ObjectType() {
    HPS.Type retValue=HPS_pinvoke.HPS_SegmentKey_ObjectType( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return retValue;
  }
  
  /// <summary>
  /// Returns the segment's name.
  /// </summary>
  /// <returns>
  /// The segment's name. 
  /// </returns>
  public string Name( ) {
    // Native code returns a string object through tmpOut, which InternalString takes ownership of,
    // converts to a managed string and releases, all before the pending exception is checked, so
    // the wrapping and release run on both the success and error paths.
    string result;
    IntPtr tmpOut;
    HPS_pinvoke.HPS_SegmentKey_Name( cptr, out tmpOut );
    InternalString tmpResult=new InternalString( tmpOut, true );
    result=tmpResult.ToString( );
    tmpResult.Dispose( );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return result;
  }
  

  
  /// <summary>
  /// Sets a name for this segment.
  /// </summary>
  /// <param name="in_name">
  /// The new segment name. 
  /// </param>
  /// <returns>
  /// The <see cref="SegmentKey"/> that was created or edited.
  /// </returns>
  public SegmentKey SetName(
    string in_name
  ) {
    // Returns this so a rename chains with other setters, e.g.
    // seg.SetName("parts").SetPriority(2); the name is not inspected here, so any rejection
    // arrives as the pending exception.
    HPS_pinvoke.HPS_SegmentKey_SetName( cptr, in_name );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  

  /// <summary>
  /// Returns a SegmentKey of the segment of the given name, creating one if it does not exist.
  /// </summary>
  /// <param name="in_segment_name">
  /// The name of the SegmentKey to be returned。 
  /// </param>
  /// <param name="in_create_if_not_present">
  /// Whether or not the created SegmentKey should be opened. 
  /// If false, this will throw an exception if the named segment does not exist. 
  /// </param>
  /// <returns>
  /// A SegmentKey of the segment of the given name. 
  /// </returns>
  public SegmentKey Down(
    string in_segment_name,
    bool in_create_if_not_present
  ) {
    // The returned key owns the native result and is built before the exception check, so when
    // native code reports an error the new wrapper is dropped unreturned and left to its
    // finalizer.
    SegmentKey tmpReturn=new SegmentKey( HPS_pinvoke.HPS_SegmentKey_Down_0( cptr, in_segment_name, in_create_if_not_present ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  public SegmentKey Down(
    string in_segment_name
  ) {
    // Calls its own native entry point without the create flag, so the value used in its place is
    // chosen on the native side, not by this wrapper.
    SegmentKey tmpReturn=new SegmentKey( HPS_pinvoke.HPS_SegmentKey_Down_1( cptr, in_segment_name ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Creates a segment as a subsegment of this segment.
  /// </summary>
  /// <param name="in_segment_name">
  /// The name of the subsegment to return. If no name is given, one is generated. 
  /// </param>
  /// <param name="in_create_if_not_present">
  /// If false, an exception will be thrown if the subsegment does not exist (useful for avoiding generating new names). 
  /// </param>
  /// <returns>
  /// A <see cref="SegmentKey"/> for a subsegment of this segment. 
  /// </returns>
  public SegmentKey Subsegment(
    string in_segment_name,
    bool in_create_if_not_present
  ) {
    // Produces a new owning wrapper on every call, even when the child already existed, so two
    // calls for the same name give two separate managed wrapper objects, each with its own
    // Dispose.
    SegmentKey tmpReturn=new SegmentKey( HPS_pinvoke.HPS_SegmentKey_Subsegment_0( cptr, in_segment_name, in_create_if_not_present ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  public SegmentKey Subsegment(
    string in_segment_name
  ) {
    // Name-only overload with its own native entry point; whether a missing child is created is
    // left to native code.
    SegmentKey tmpReturn=new SegmentKey( HPS_pinvoke.HPS_SegmentKey_Subsegment_1( cptr, in_segment_name ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  public SegmentKey Subsegment( ) {
    // Passes only this segment's handle, so any name the new child receives comes from native
    // code.
    SegmentKey tmpReturn=new SegmentKey( HPS_pinvoke.HPS_SegmentKey_Subsegment_2( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Flushes content of a SegmentKey from an optional search space.
  /// </summary>
  /// <param name="in_type_to_remove">
  /// The type of contents to remove from the search space. 
  /// </param>
  /// <param name="in_search_space">
  /// The search space from which to remove contents. 
  /// </param>
  public void Flush(
    Search.Type in_type_to_remove,
    Search.Space in_search_space
  ) {
    // Removal happens wholly on the native side and nothing is returned, so the pending exception
    // is the only sign of failure.
    HPS_pinvoke.HPS_SegmentKey_Flush_0_0( cptr, in_type_to_remove, in_search_space );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
  }
  
  public void Flush(
    Search.Type in_type_to_remove
  ) {
    // Omits the search space and calls a separate native entry point, so the space applied is
    // chosen natively.
    HPS_pinvoke.HPS_SegmentKey_Flush_0_1( cptr, in_type_to_remove );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
  }
  
  public void Flush( ) {
    // Passes only the handle; which contents and which space are flushed is decided entirely by
    // this native entry point.
    HPS_pinvoke.HPS_SegmentKey_Flush_0_2( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
  }
  
  /// <summary>
  /// Flushes content of a SegmentKey from an optional search space.
  /// </summary>
  /// <param name="in_types_to_remove">
  /// The types of contents to remove from the search space. 
  /// </param>
  /// <param name="in_search_space">
  /// The search space from which to remove contents. 
  /// </param>
  public void Flush(
    Search.Type[] in_types_to_remove,
    Search.Space in_search_space
  ) {
    unsafe{
      // fixed pins the managed enum array so the garbage collector cannot move it while native
      // code reads it; the pin lasts to the end of the block, past the exception check.
      fixed( Search.Type* tmp_in_types_to_remove=in_types_to_remove ) {
        // The element count travels as a ulong beside the raw pointer, e.g. three types send 3; an
        // empty array gives a null pointer and 0, and a null array throws NullReferenceException
        // on Length before the native call.
        HPS_pinvoke.HPS_SegmentKey_Flush_1_0( cptr, (ulong)( in_types_to_remove.Length ), (IntPtr)tmp_in_types_to_remove, in_search_space );
        if ( HPS_pinvoke.HPSPendingException.Pending ) {
          throw HPS_pinvoke.HPSPendingException.Get( );
        }
      }
    }
  }
  
  public void Flush(
    Search.Type[] in_types_to_remove
  ) {
    unsafe{
      // Pins the array the same way as the overload above and differs only in leaving the search
      // space to native code.
      fixed( Search.Type* tmp_in_types_to_remove=in_types_to_remove ) {
        HPS_pinvoke.HPS_SegmentKey_Flush_1_1( cptr, (ulong)( in_types_to_remove.Length ), (IntPtr)tmp_in_types_to_remove );
        if ( HPS_pinvoke.HPSPendingException.Pending ) {
          throw HPS_pinvoke.HPSPendingException.Get( );
        }
      }
    }
  }
  

  /// <summary>
  /// Runs a single-type search over the given space, returns the native match count, and hands back
  /// the results in a wrapper that may be swapped for a more specific class.
  /// </summary>
  public ulong Find(
    Search.Type in_request,
    Search.Space in_search_space,
    out SearchResults out_results
  ) {
    // The results object is made before the call because native code fills the existing object
    // through its handle instead of returning a new one.
    out_results=new SearchResults( );
    ulong retValue=HPS_pinvoke.HPS_SegmentKey_Find_0( cptr, in_request, in_search_space, Object.getCPtr( out_results, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    // When the filled object's Type() differs from its wrapper's ObjectType(), HPSInternalTypeCast
    // replaces it with a wrapper of the matching class; this runs only after the exception test,
    // so a failed search throws before any recast.
    if ( !( out_results.Type()==out_results.ObjectType() ) ) out_results=(SearchResults)HPS.hps.HPSInternalTypeCast.castObject( out_results );
    return retValue;
  }
  
  public ulong Find(
    Search.Type[] in_requests,
    Search.Space in_search_space,
    out SearchResults out_results
  ) {
    // Created up front for the same reason as in the single-type search: native code writes into
    // this object through its handle.
    out_results=new SearchResults( );
    ulong retValue;
    unsafe{
      fixed( Search.Type* tmp_in_requests=in_requests ) {
        // The pinned request array and its length go together, e.g. two requested types send 2;
        // reading in_requests.Length on a null array throws before native code runs.
        retValue=HPS_pinvoke.HPS_SegmentKey_Find_1( cptr, (ulong)( in_requests.Length ), (IntPtr)tmp_in_requests, in_search_space, Object.getCPtr( out_results, false ) );
        if ( HPS_pinvoke.HPSPendingException.Pending ) {
          throw HPS_pinvoke.HPSPendingException.Get( );
        }
      }
    }
    // Same recast step as the other Find overloads, done after the pin has ended since only the
    // results object is involved.
    if ( !( out_results.Type()==out_results.ObjectType() ) ) out_results=(SearchResults)HPS.hps.HPSInternalTypeCast.castObject( out_results );
    return retValue;
  }
  
  
  public ulong Find(
    Search.Type in_request,
    Search.Space in_search_space,
    Search.Behavior in_behavior,
    out SearchResults out_results
  ) {
    out_results=new SearchResults( );
    // Adds a Search.Behavior value that is passed straight through; how it changes matching is
    // decided natively.
    ulong retValue=HPS_pinvoke.HPS_SegmentKey_Find_2( cptr, in_request, in_search_space, in_behavior, Object.getCPtr( out_results, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_results.Type()==out_results.ObjectType() ) ) out_results=(SearchResults)HPS.hps.HPSInternalTypeCast.castObject( out_results );
    return retValue;
  }
  
  public ulong Find(
    Search.Type[] in_requests,
    Search.Space in_search_space,
    Search.Behavior in_behavior,
    out SearchResults out_results
  ) {
    out_results=new SearchResults( );
    ulong retValue;
    unsafe{
      fixed( Search.Type* tmp_in_requests=in_requests ) {
        // Combines the array form with a behavior value; count, pointer, space and behavior are
        // passed in that order while the array stays pinned.
        retValue=HPS_pinvoke.HPS_SegmentKey_Find_3( cptr, (ulong)( in_requests.Length ), (IntPtr)tmp_in_requests, in_search_space, in_behavior, Object.getCPtr( out_results, false ) );
        if ( HPS_pinvoke.HPSPendingException.Pending ) {
          throw HPS_pinvoke.HPSPendingException.Get( );
        }
      }
    }
    if ( !( out_results.Type()==out_results.ObjectType() ) ) out_results=(SearchResults)HPS.hps.HPSInternalTypeCast.castObject( out_results );
    return retValue;
  }
  
  
  /// <summary>
  /// Searches for items within this SegmentKey and provides detailed search results.
  /// </summary>
  /// <param name="in_options">
  /// The options to use for this search call。 
  /// </param>
  /// <param name="out_results">
  /// The results of the search。 
  /// </param>
  /// <returns>
  /// The number of matches returned from the search. 
  /// </returns>
  public ulong Find(
    SearchOptionsKit in_options,
    out SearchResults out_results
  ) {
    out_results=new SearchResults( );
    // All search settings come from the options kit, read through its handle; the results object
    // is filled the same way as in the other overloads.
    ulong retValue=HPS_pinvoke.HPS_SegmentKey_Find_4( cptr, Object.getCPtr( in_options, false ), Object.getCPtr( out_results, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    // Same recast of the results wrapper as the other Find overloads.
    if ( !( out_results.Type()==out_results.ObjectType() ) ) out_results=(SearchResults)HPS.hps.HPSInternalTypeCast.castObject( out_results );
    return retValue;
  }
  
  /// <summary>
  /// Searches for items within this SegmentKey.
  /// Analogous to HPS.SegmentKey.Find(HPS.SearchOptionsKit, out HPS.SearchResults) except it does not provides detailed search results.
  /// </summary>
  /// <param name="in_options">
  /// The options to use for this Find call. 
  /// </param>
  /// <returns>
  /// The number of matches returned from the search. 
  /// </returns>
  public ulong Find(
    SearchOptionsKit in_options
  ) {
    // Count-only form: no results object is created, so no results wrapper is allocated, filled or
    // recast.
    ulong retValue=HPS_pinvoke.HPS_SegmentKey_Find_5( cptr, Object.getCPtr( in_options, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return retValue;
  }
  

  /// <summary>
  /// Includes the contents of a segment in this SegmentKey, and returns its IncludeKey.
  /// </summary>
  /// <param name="in_seg">
  /// The SegmentKey to include 
  /// </param>
  /// <returns>
  /// The new IncludeKey connecting the contents of the segment
  /// </returns>
  public IncludeKey IncludeSegment(
    SegmentKey in_seg
  ) {
    // Wraps the native result in a new IncludeKey that owns the returned handle; both segments are
    // passed to native code only as handles.
    IncludeKey tmpReturn=new IncludeKey( HPS_pinvoke.HPS_SegmentKey_IncludeSegment_0( cptr, Object.getCPtr( in_seg, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Includes the contents of a conditional segment to this SegmentKey. This is a convenience function.
  /// It is fully equal to the call HPS.SegmentKey.SetCondition() followed by HPS.SegmentKey.IncludeSegment(HPS.SegmentKey).
  /// </summary>
  /// <param name="in_seg">
  /// The SegmentKey to add. 
  /// </param>
  /// <param name="in_conditional">
  /// The HPS.Visualize.ConditionalExpression which correlates to the SegmentKey's contents.
  /// </param>
  /// <returns>
  /// The new IncludeKey connecting the contents of the segment
  /// </returns>
  public IncludeKey IncludeSegment(
    SegmentKey in_seg,
    ConditionalExpression in_conditional
  ) {
    // Segment and conditional expression go to a single native entry point together by handle, and
    // the result is wrapped the same way as the plain include.
    IncludeKey tmpReturn=new IncludeKey( HPS_pinvoke.HPS_SegmentKey_IncludeSegment_1( cptr, Object.getCPtr( in_seg, false ), Object.getCPtr( in_conditional, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Includes the contents of the owner of the provided key in this SegmentKey, and returns its ReferenceKey.
  /// If used, the ReferenceKey returned will maintain an internal reference to the passed in Key. If this Key becomes invalid, all operations using the ReferenceKey will become invalid, as well. Multiple operations can be applied to the single ReferenceKey.
  /// e.g. ReferenceGeometry(LineKey) returns a ReferenceKey, which maintains a reference to the LineKey. Because the ReferenceKey returned maintains this references, applying other operations using the returned key will fail if the LineKey becomes invalid.
  /// </summary>
  /// <param name="in_key">
  /// The Key to reference. 
  /// </param>
  /// <returns>
  /// The new ReferenceKey connecting the geometry of the includee's owner
  /// </returns>
  public ReferenceKey ReferenceGeometry(
    Key in_key
  ) {
    // The referenced key goes by handle and the new ReferenceKey owns the returned native object;
    // the exception check follows construction, so a refused key still leaves a wrapper for the
    // finalizer.
    ReferenceKey tmpReturn=new ReferenceKey( HPS_pinvoke.HPS_SegmentKey_ReferenceGeometry_0( cptr, Object.getCPtr( in_key, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Includes the contents of the owner of the provided key in this SegmentKey, and returns its ReferenceKey.
  /// If used, the ReferenceKey returned will maintain an internal reference to the passed in Key. If this Key becomes invalid, all operations using the ReferenceKey will become invalid, as well. Multiple operations can be applied to the single ReferenceKey.
  /// e.g. ReferenceGeometry(LineKey) returns a ReferenceKey, which maintains a reference to the LineKey. Because the ReferenceKey returned maintains this references, applying other operations using the returned key will fail if the LineKey becomes invalid.
  /// Additionally, performing operations on either the owner of the Key, or the returned ReferenceKey (e.g. SetVisibility on the ReferenceKey) is the same operation.
  /// </summary>
  /// <param name="in_key">
  /// The Key to reference. 
  /// </param>
  /// <param name="in_conditional">
  /// The conditional that conjunctively applies to the referenced geometry.
  /// </param>
  /// <returns>
  /// The new ReferenceKey connecting the geometry of the includee's owner
  /// </returns>
  public ReferenceKey ReferenceGeometry(
    Key in_key,
    ConditionalExpression in_conditional
  ) {
    // Adds a conditional expression, passed by handle, to the same single native call; result
    // wrapping matches the unconditioned form.
    ReferenceKey tmpReturn=new ReferenceKey( HPS_pinvoke.HPS_SegmentKey_ReferenceGeometry_1( cptr, Object.getCPtr( in_key, false ), Object.getCPtr( in_conditional, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Show the subsegments of this SegmentKey.
  /// </summary>
  /// <returns>
  /// The number of subsegments. 
  /// </returns>
  public ulong ShowSubsegments( ) {
    // Count-only form: the native call returns the number directly and no array is built or
    // released.
    ulong retValue=HPS_pinvoke.HPS_SegmentKey_ShowSubsegments_0( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return retValue;
  }
  
  /// <summary>
  /// Shows all the subsegments of this SegmentKey.
  /// </summary>
  /// <param name="out_children">
  /// The subsegments of this segment. 
  /// </param>
  /// <returns>
  /// The number of children subsegments. 
  /// </returns>
  public ulong ShowSubsegments(
    out SegmentKey[] out_children
  ) {
    // Assigned first so the out parameter is definitely assigned on every path; ShowArray later
    // replaces it with the copied children.
    out_children=new SegmentKey[ 0 ];
    ulong retValue;
    IntPtr tmpOut;
    // Native code returns an array object through tmpOut along with the count; the array is only
    // wrapped after the exception check passes.
    retValue=HPS_pinvoke.HPS_SegmentKey_ShowSubsegments_1( cptr, out tmpOut );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    // SegmentKeyArray takes ownership of the native array, ShowArray copies its elements into a
    // managed array, and Dispose releases the native array straight away.
    SegmentKeyArray tmpOutArray=new SegmentKeyArray(tmpOut, true);
    tmpOutArray.ShowArray(out out_children);
    tmpOutArray.Dispose();
    // Each element is recast through HPSInternalTypeCast so a child that is really a more specific
    // segment type comes back as that class; the loop does nothing for an empty result.
    for(int loop_out_children=0;loop_out_children<out_children.Length;loop_out_children++) out_children[loop_out_children]=(SegmentKey)HPS.hps.HPSInternalTypeCast.castObject( out_children[loop_out_children] );
    return retValue;
  }
  

  

  /// <summary>
  /// Shows all SegmentKeys that reference this SegmentKey using ReferenceSegment.
  /// </summary>
  /// <param name="out_segments">
  /// The SegmentKeys that reference this SegmentKey. 
  /// </param>
  /// <returns>
  /// The number of SegmentKeys that reference this SegmentKey. 
  /// </returns>
  public ulong ShowReferrers(
    out SegmentKey[] out_segments
  ) {
    out_segments=new SegmentKey[ 0 ];
    ulong retValue;
    IntPtr tmpOut;
    // Same array hand-off as ShowSubsegments: count returned, native array wrapped after the
    // exception check, copied, released, then each element recast.
    retValue=HPS_pinvoke.HPS_SegmentKey_ShowReferrers_0( cptr, out tmpOut );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    SegmentKeyArray tmpOutArray=new SegmentKeyArray(tmpOut, true);
    tmpOutArray.ShowArray(out out_segments);
    tmpOutArray.Dispose();
    for(int loop_out_segments=0;loop_out_segments<out_segments.Length;loop_out_segments++) out_segments[loop_out_segments]=(SegmentKey)HPS.hps.HPSInternalTypeCast.castObject( out_segments[loop_out_segments] );
    return retValue;
  }
  
  /// <summary>
  /// Shows all ReferenceKeys that reference this SegmentKey using ReferenceSegment.
  /// </summary>
  /// <param name="out_references">
  /// The ReferenceKeys that reference this SegmentKey. 
  /// </param>
  /// <returns>
  /// The number of ReferenceKeys that reference this SegmentKey. 
  /// </returns>
  public ulong ShowReferrers(
    out ReferenceKey[] out_references
  ) {
    out_references=new ReferenceKey[ 0 ];
    ulong retValue;
    IntPtr tmpOut;
    // The overload is chosen by the out array's type alone; this one copies through
    // ReferenceKeyArray and recasts each entry to ReferenceKey.
    retValue=HPS_pinvoke.HPS_SegmentKey_ShowReferrers_1( cptr, out tmpOut );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    ReferenceKeyArray tmpOutArray=new ReferenceKeyArray(tmpOut, true);
    tmpOutArray.ShowArray(out out_references);
    tmpOutArray.Dispose();
    for(int loop_out_references=0;loop_out_references<out_references.Length;loop_out_references++) out_references[loop_out_references]=(ReferenceKey)HPS.hps.HPSInternalTypeCast.castObject( out_references[loop_out_references] );
    return retValue;
  }
  

  /// <summary>
  /// Shows all SegmentKeys that apply to this SegmentKey via StyleGeometry.
  /// </summary>
  /// <param name="out_segments">
  /// The SegmentKeys and this SegmentKey is styled by.
  /// </param>
  /// <returns>
  /// The number of SegmentKeys that applys to this SegmentKey via StyleGeometry. 
  /// </returns>
  public ulong ShowStylers(
    out SegmentKey[] out_segments
  ) {
    out_segments=new SegmentKey[ 0 ];
    ulong retValue;
    IntPtr tmpOut;
    // Same copy, release and recast steps, through SegmentKeyArray and to SegmentKey.
    retValue=HPS_pinvoke.HPS_SegmentKey_ShowStylers_0( cptr, out tmpOut );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    SegmentKeyArray tmpOutArray=new SegmentKeyArray(tmpOut, true);
    tmpOutArray.ShowArray(out out_segments);
    tmpOutArray.Dispose();
    for(int loop_out_segments=0;loop_out_segments<out_segments.Length;loop_out_segments++) out_segments[loop_out_segments]=(SegmentKey)HPS.hps.HPSInternalTypeCast.castObject( out_segments[loop_out_segments] );
    return retValue;
  }
  
  /// <summary>
  /// Shows all StyleKeys that apply to this SegmentKey via StyleGeometry.
  /// </summary>
  /// <param name="out_styles">
  /// The StyleKeys applying to this SegmentKey. 
  /// </param>
  /// <returns>
  /// The number of SegmentKeys that applys to this SegmentKey via StyleGeometry. 
  /// </returns>
  public ulong ShowStylers(
    out StyleKey[] out_styles
  ) {
    out_styles=new StyleKey[ 0 ];
    ulong retValue;
    IntPtr tmpOut;
    // Picks the StyleKey form by the out parameter's type; the native array is copied through
    // StyleKeyArray and each element recast to StyleKey.
    retValue=HPS_pinvoke.HPS_SegmentKey_ShowStylers_1( cptr, out tmpOut );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    StyleKeyArray tmpOutArray=new StyleKeyArray(tmpOut, true);
    tmpOutArray.ShowArray(out out_styles);
    tmpOutArray.Dispose();
    for(int loop_out_styles=0;loop_out_styles<out_styles.Length;loop_out_styles++) out_styles[loop_out_styles]=(StyleKey)HPS.hps.HPSInternalTypeCast.castObject( out_styles[loop_out_styles] );
    return retValue;
  }
  
  /// <summary>
  /// Shows all SegmentKeys that include contents of this SegmentKey.
  /// By the definition of include, this function will never return SegmentKeys that were used in AttributeLock operations.
  /// </summary>
  /// <param name="out_segments">
  /// The SegmentKeys that include this SegmentKey. 
  /// </param>
  /// <returns>
  /// The number of SegmentKeys that include this SegmentKey. 
  /// </returns>
  public ulong ShowIncluders(
    out SegmentKey[] out_segments
  ) {
    out_segments=new SegmentKey[ 0 ];
    ulong retValue;
    IntPtr tmpOut;
    // Same copy, release and recast steps, producing the including segments rather than the
    // include links.
    retValue=HPS_pinvoke.HPS_SegmentKey_ShowIncluders_0( cptr, out tmpOut );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    SegmentKeyArray tmpOutArray=new SegmentKeyArray(tmpOut, true);
    tmpOutArray.ShowArray(out out_segments);
    tmpOutArray.Dispose();
    for(int loop_out_segments=0;loop_out_segments<out_segments.Length;loop_out_segments++) out_segments[loop_out_segments]=(SegmentKey)HPS.hps.HPSInternalTypeCast.castObject( out_segments[loop_out_segments] );
    return retValue;
  }
  
  /// <summary>
  /// Shows all IncludeKeys that include the contents of this SegmentKey.
  /// By the definition of include, this function will never return IncludeKeys that were used in AttributeLock operations.
  /// </summary>
  /// <param name="out_includes">
  /// The IncludeKeys that include this SegmentKey. 
  /// </param>
  /// <returns>
  /// The number of IncludeKeys that include this SegmentKey. 
  /// </returns>
  public ulong ShowIncluders(
    out IncludeKey[] out_includes
  ) {
    out_includes=new IncludeKey[ 0 ];
    ulong retValue;
    IntPtr tmpOut;
    // Copies through IncludeKeyArray and recasts each link to IncludeKey, so callers get the
    // include objects themselves.
    retValue=HPS_pinvoke.HPS_SegmentKey_ShowIncluders_1( cptr, out tmpOut );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    IncludeKeyArray tmpOutArray=new IncludeKeyArray(tmpOut, true);
    tmpOutArray.ShowArray(out out_includes);
    tmpOutArray.Dispose();
    for(int loop_out_includes=0;loop_out_includes<out_includes.Length;loop_out_includes++) out_includes[loop_out_includes]=(IncludeKey)HPS.hps.HPSInternalTypeCast.castObject( out_includes[loop_out_includes] );
    return retValue;
  }
  
  /// <summary>
  /// Returns this SegmentKey's style controls.
  /// </summary>
  /// <returns>
  /// The style controls attached to this segment. 
  /// </returns>
  public StyleControl GetStyleControl( ) {
    // Returns a fresh wrapper on each call that owns the native control object it was given, so
    // each control has its own Dispose, separate from this key.
    StyleControl tmpReturn=new StyleControl( HPS_pinvoke.HPS_SegmentKey_GetStyleControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Returns this SegmentKey's portfolio controls.
  /// </summary>
  /// <returns>
  /// The portfolio controls attached to this segment. 
  /// </returns>
  public PortfolioControl GetPortfolioControl( ) {
    // Same ownership as GetStyleControl: a new owning wrapper on each call.
    PortfolioControl tmpReturn=new PortfolioControl( HPS_pinvoke.HPS_SegmentKey_GetPortfolioControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Adds a condition to this SegmentKey.
  /// </summary>
  /// <param name="in_condition">
  /// The condition to add. 
  /// </param>
  /// <returns>
  /// The <see cref="SegmentKey"/> that was created or edited.
  /// </returns>
  public SegmentKey SetCondition(
    string in_condition
  ) {
    // A single condition string goes straight to native code; returning this lets SetCondition be
    // chained before other edits on the same segment.
    HPS_pinvoke.HPS_SegmentKey_SetCondition( cptr, in_condition );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Adds an arbitrary number of conditions to this SegmentKey.
  /// </summary>
  /// <param name="in_conditions">
  /// An array of conditions. 
  /// </param>
  /// <returns>
  /// The <see cref="SegmentKey"/> that was created or edited.
  /// </returns>
  public SegmentKey SetConditions(
    string[] in_conditions
  ) {
    // Passes the managed string array with its Length as an int; an empty array sends 0, and a
    // null array fails on Length before the native call.
    HPS_pinvoke.HPS_SegmentKey_SetConditions( cptr, in_conditions, in_conditions.Length );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  

  /// <summary>
  /// Removes all conditions from this SegmentKey.
  /// </summary>
  /// <returns>
  /// The <see cref="SegmentKey"/> that was created or edited.
  /// </returns>
  public SegmentKey UnsetConditions( ) {
    // Clears every condition in one native call and returns this for chaining.
    HPS_pinvoke.HPS_SegmentKey_UnsetConditions( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  

  /// <summary>
  /// Shows the conditions assigned to this SegmentKey.
  /// </summary>
  /// <param name="out_conditions">
  /// An array of conditions.
  /// </param>
  /// <returns>
  /// True if the <see cref="SegmentKey"/> has conditions set. 
  /// </returns>
  public bool ShowConditions(
    out string[] out_conditions
  ) {
    bool retValue;
    IntPtr tmpOut;
    // Native code returns a bool and a string array through tmpOut; the array is wrapped only
    // after the exception check passes.
    retValue=HPS_pinvoke.HPS_SegmentKey_ShowConditions( cptr, out tmpOut );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    // UTF8Array takes ownership of the native strings, ShowArray copies them into out_conditions,
    // and Dispose releases the native array before the bool is returned.
    UTF8Array tmpOutArray=new UTF8Array(tmpOut, true);
    tmpOutArray.ShowArray(out out_conditions);
    tmpOutArray.Dispose();
    return retValue;
  }
  

  /// <summary>
  /// Get this SegmentKey's condition controls.
  /// </summary>
  /// <returns>
  /// The condition controls attached to this segment. 
  /// </returns>
  public ConditionControl GetConditionControl( ) {
    // A new owning ConditionControl on each call, like the other Get...Control methods.
    ConditionControl tmpReturn=new ConditionControl( HPS_pinvoke.HPS_SegmentKey_GetConditionControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Sets a Material palette for this SegmentKey.
  /// </summary>
  /// <param name="in_name">
  /// The name of the material palette. 
  /// </param>
  /// <returns>
  /// The <see cref="SegmentKey"/> that was created or edited.
  /// </returns>
  public SegmentKey SetMaterialPalette(
    string in_name
  ) {
    // The palette is named by string only; whether that name must already be defined is decided
    // natively.
    HPS_pinvoke.HPS_SegmentKey_SetMaterialPalette( cptr, in_name );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  

  /// <summary>
  /// Removes the material color set from this SegmentKey.
  /// </summary>
  /// <returns>
  /// The <see cref="SegmentKey"/> that was created or edited.
  /// </returns>
  public SegmentKey UnsetMaterialPalette( ) {
    // One native call clears the palette setting; returns this for chaining.
    HPS_pinvoke.HPS_SegmentKey_UnsetMaterialPalette( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  

  /// <summary>
  /// Shows the material palette for this SegmentKey.
  /// </summary>
  /// <param name="out_name">
  /// The name of the material palette. 
  /// </param>
  /// <returns>
  /// True if the material palette assigned to the <see cref="SegmentKey"/> was set on this SegmentKey. 
  /// </returns>
  public bool ShowMaterialPalette(
    out string out_name
  ) {
    bool retValue;
    IntPtr tmpOut;
    // Unlike Name, the native string here is wrapped and converted only after the pending
    // exception check passes.
    retValue=HPS_pinvoke.HPS_SegmentKey_ShowMaterialPalette( cptr, out tmpOut );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    // InternalString owns the returned native string and is disposed right after conversion, so
    // out_name is a plain managed copy.
    InternalString tmpResult=new InternalString( tmpOut, true );
    out_name=tmpResult.ToString( );
    tmpResult.Dispose( );
    return retValue;
  }
  

  /// <summary>
  /// Sets a priority for this SegmentKey.
  /// </summary>
  /// <param name="in_priority">
  /// An int representing a priority level. 
  /// </param>
  /// <returns>
  /// The <see cref="SegmentKey"/> that was created or edited.
  /// </returns>
  public SegmentKey SetPriority(
    int in_priority
  ) {
    // The int is passed unchanged; negative and large values are not screened here.
    HPS_pinvoke.HPS_SegmentKey_SetPriority( cptr, in_priority );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  

  /// <summary>
  /// Removes the priority from this SegmentKey.
  /// </summary>
  /// <returns>
  /// The <see cref="SegmentKey"/> that was created or edited.
  /// </returns>
  public SegmentKey UnsetPriority( ) {
    // Clears the priority in one native call and returns this.
    HPS_pinvoke.HPS_SegmentKey_UnsetPriority( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  

  /// <summary>
  /// Shows the priority for this SegmentKey.
  /// </summary>
  /// <param name="out_priority">
  /// The priority for the <see cref="SegmentKey"/>. 
  /// </param>
  /// <returns>
  /// True if the <see cref="SegmentKey"/> has priority information. 
  /// </returns>
  public bool ShowPriority(
    out int out_priority
  ) {
    // The priority comes back through the native call's own out parameter, with no wrapper object
    // to release, unlike the string and array Show methods.
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowPriority( cptr, out out_priority );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return retValue;
  }
  

  
  /// <summary>
  /// Sets user data indices pointing to an array of byte arrays.
  /// </summary>
  /// <param name="in_indices">
  /// An int pointing to the array of byte arrays. 
  /// </param>
  /// <param name="in_data">
  /// An array of byte arrays. 
  /// </param>
  /// <returns>
  /// The <see cref="SegmentKey"/> that was created or edited.
  /// </returns>
  public SegmentKey SetUserData(
    IntPtr[] in_indices,
    byte[][] in_data
  ) {
    // The jagged byte arrays are wrapped in a ByteArrayArray so native code receives one handle
    // for all of them, alongside the pinned indices.
    ByteArrayArray tmpArray=new ByteArrayArray( in_data ) ;
    unsafe{
      fixed( IntPtr* tmp_in_indices=in_indices ) {
        // Indices are pinned and passed as a pointer with in_indices.Length as an int, while the
        // data goes by the ByteArrayArray handle; this wrapper does not compare the two lengths.
        HPS_pinvoke.HPS_SegmentKey_SetUserData_0( cptr, (IntPtr)tmp_in_indices, in_indices.Length, tmpArray.getCPtr( ) );
        tmpArray.Dispose( );
        if ( HPS_pinvoke.HPSPendingException.Pending ) {
          throw HPS_pinvoke.HPSPendingException.Get( );
        }
      }
    }
    return this;
  }
  
  /// <summary>
  /// Sets user data. Deletes any existing user data for that index.
  /// </summary>
  /// <param name="in_index">
  /// The index to locate the user data. 
  /// </param>
  /// <param name="in_bytes">
  /// The number of bytes stored by this array. 
  /// </param>
  /// <param name="in_data">
  /// The pointer to the data to store. 
  /// </param>
  /// <returns>
  /// The <see cref="SegmentKey"/> that was created or edited.
  /// </returns>
  public SegmentKey SetUserData(
    IntPtr in_index,
    ulong in_bytes,
    byte[] in_data
  ) {
    unsafe{
      fixed( byte* tmp_in_data=in_data ) {
        // in_bytes is sent exactly as given and is not compared with in_data.Length here, so the
        // caller keeps it within the array, e.g. 16 for a 16-byte array.
        HPS_pinvoke.HPS_SegmentKey_SetUserData_1( cptr, in_index, in_bytes, (IntPtr)tmp_in_data );
        if ( HPS_pinvoke.HPSPendingException.Pending ) {
          throw HPS_pinvoke.HPSPendingException.Get( );
        }
      }
    }
    return this;
  }
  
  /// <summary>
  /// Sets user data.
  /// </summary>
  /// <param name="in_index">
  /// The index to locate the user data. 
  /// </param>
  /// <param name="in_data">
  /// The data to store. 
  /// </param>
  /// <returns>
  /// The <see cref="SegmentKey"/> that was created or edited.
  /// </returns>
  public SegmentKey SetUserData(
    IntPtr in_index,
    byte[] in_data
  ) {
    unsafe{
      fixed( byte* tmp_in_data=in_data ) {
        // Derives the size from in_data.Length, passed as an int after the pointer, so the whole
        // array is stored; an empty array sends a null pointer and 0.
        HPS_pinvoke.HPS_SegmentKey_SetUserData_2( cptr, in_index, (IntPtr)tmp_in_data, in_data.Length );
        if ( HPS_pinvoke.HPSPendingException.Pending ) {
          throw HPS_pinvoke.HPSPendingException.Get( );
        }
      }
    }
    return this;
  }
  

  /// <summary>
  /// Unsets the user data from this SegmentKey for the given index.
  /// </summary>
  /// <param name="in_index">
  /// The index of the user data to remove. 
  /// </param>
  /// <returns>
  /// The <see cref="SegmentKey"/> that was created or edited.
  /// </returns>
  public SegmentKey UnsetUserData(
    IntPtr in_index
  ) {
    // Removes the entry for one index; returns this for chaining.
    HPS_pinvoke.HPS_SegmentKey_UnsetUserData_0( cptr, in_index );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Unsets the user data from this SegmentKey for the given indices.
  /// </summary>
  /// <param name="in_indices">
  /// A pointer to an array of indices of user data. 
  /// </param>
  /// <returns>
  /// The <see cref="SegmentKey"/> that was created or edited.
  /// </returns>
  public SegmentKey UnsetUserData(
    IntPtr[] in_indices
  ) {
    unsafe{
      fixed( IntPtr* tmp_in_indices=in_indices ) {
        // Indices are pinned and sent with a ulong count, so an empty array sends 0 with a null
        // pointer.
        HPS_pinvoke.HPS_SegmentKey_UnsetUserData_1( cptr, (ulong)( in_indices.Length ), (IntPtr)tmp_in_indices );
        if ( HPS_pinvoke.HPSPendingException.Pending ) {
          throw HPS_pinvoke.HPSPendingException.Get( );
        }
      }
    }
    return this;
  }
  

  /// <summary>
  /// Unsets all user data on SegmentKey.
  /// </summary>
  /// <returns>
  /// The <see cref="SegmentKey"/> that was created or edited.
  /// </returns>
  public SegmentKey UnsetAllUserData( ) {
    // Clears every user data entry on the segment in one native call.
    HPS_pinvoke.HPS_SegmentKey_UnsetAllUserData( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  

  public ulong ShowUserDataCount( ) {
    // Returns the native count of user data entries directly, with nothing to allocate or release.
    ulong retValue=HPS_pinvoke.HPS_SegmentKey_ShowUserDataCount( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return retValue;
  }
  

  
  /// <summary>
  /// Shows user indices and data pointers to an array of byte arrays.
  /// </summary>
  /// <param name="out_indices">
  /// An int pointing to the array of user data indices. 
  /// </param>
  /// <param name="out_data">
  /// An array of byte arrays. 
  /// </param>
  /// <returns>
  /// True if the <see cref="SegmentKey"/> includes user data. 
  /// </returns>
  public bool ShowUserData(
    out IntPtr[] out_indices,
    out byte[][] out_data
  ) {
    bool retValue;
    IntPtr tmpOut;
    IntPtr tmpOut2;
    // Native code returns two separate arrays, indices through tmpOut and data through tmpOut2,
    // and both are wrapped only after the exception check.
    retValue=HPS_pinvoke.HPS_SegmentKey_ShowUserData_0( cptr, out tmpOut, out tmpOut2 );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    // Each array gets its own owning wrapper, is copied out with ShowArray and released at once,
    // so the indices and the data come back as two separate managed arrays.
    IntPtrArray tmpOutArray=new IntPtrArray(tmpOut, true);
    tmpOutArray.ShowArray(out out_indices);
    tmpOutArray.Dispose();
    ByteArrayArray tmpOut2Array=new ByteArrayArray(tmpOut2, true);
    tmpOut2Array.ShowArray(out out_data);
    tmpOut2Array.Dispose();
    return retValue;
  }
  
  /// <summary>
  /// Returns user data from SegmentKey for the given index.
  /// </summary>
  /// <param name="in_index">
  /// The index of the user data. 
  /// </param>
  /// <param name="out_data">
  /// A pointer to the user data. 
  /// </param>
  /// <returns>
  /// True if the <see cref="SegmentKey"/> includes user data. 
  /// </returns>
  public bool ShowUserData(
    IntPtr in_index,
    out byte[] out_data
  ) {
    bool retValue;
    IntPtr tmpOut;
    // Looks up one index; the bytes arrive as a native ByteArray that is copied into out_data and
    // released.
    retValue=HPS_pinvoke.HPS_SegmentKey_ShowUserData_1( cptr, in_index, out tmpOut );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    ByteArray tmpOutArray=new ByteArray(tmpOut, true);
    tmpOutArray.ShowArray(out out_data);
    tmpOutArray.Dispose();
    return retValue;
  }
  
  /// <summary>
  /// Shows user indices of SegmentKey.
  /// </summary>
  /// <param name="out_indices">
  /// An int pointing to the array of user data indices. 
  /// </param>
  /// <returns>
  /// True if the <see cref="SegmentKey"/> includes user data. 
  /// </returns>
  public bool ShowUserDataIndices(
    out IntPtr[] out_indices
  ) {
    bool retValue;
    IntPtr tmpOut;
    // Returns only the indices; the IntPtrArray holding them is copied and released the same way
    // as in ShowUserData.
    retValue=HPS_pinvoke.HPS_SegmentKey_ShowUserDataIndices( cptr, out tmpOut );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    IntPtrArray tmpOutArray=new IntPtrArray(tmpOut, true);
    tmpOutArray.ShowArray(out out_indices);
    tmpOutArray.Dispose();
    return retValue;
  }
  

  /// <summary>
  /// Insert a LineKey into this SegmentKey using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to preset the line. 
  /// </param>
  /// <returns>
  /// The new LineKey. 
  /// </returns>
  public LineKey InsertLine(
    LineKit in_kit
  ) {
    // Kit-based insert: all line settings are read from the kit through its handle, and the new
    // LineKey owns the returned native object.
    LineKey tmpReturn=new LineKey( HPS_pinvoke.HPS_SegmentKey_InsertLine_0( cptr, Object.getCPtr( in_kit, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Insert a LineKey into this SegmentKey using the given Points.
  /// </summary>
  /// <param name="in_pts">
  /// The points used to define the line. 
  /// </param>
  /// <returns>
  /// The new LineKey. 
  /// </returns>
  public LineKey InsertLine(
    Point[] in_pts
  ) {
    LineKey tmpReturn;
    unsafe{
      // The point array is pinned and sent with its length as a ulong, e.g. four points send 4; an
      // empty array sends a null pointer and 0.
      fixed( Point* tmp_in_pts=in_pts ) {
        tmpReturn=new LineKey( HPS_pinvoke.HPS_SegmentKey_InsertLine_1( cptr, (ulong)( in_pts.Length ), (IntPtr)tmp_in_pts ), true );
        if ( HPS_pinvoke.HPSPendingException.Pending ) {
          throw HPS_pinvoke.HPSPendingException.Get( );
        }
      }
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Insert a LineKey into this SegmentKey using the two given Points.
  /// </summary>
  /// <param name="pt1">
  /// The first point used to define the line. 
  /// </param>
  /// <param name="pt2">
  /// The second point used to define the line. 
  /// </param>
  /// <returns>
  /// The new LineKey. 
  /// </returns>
  public LineKey InsertLine(
    Point pt1,
    Point pt2
  ) {
    // The points travel by ref, which passes each struct's address; since pt1 and pt2 are by-value
    // copies, nothing the native side might write can reach the caller's variables.
    LineKey tmpReturn=new LineKey( HPS_pinvoke.HPS_SegmentKey_InsertLine_2( cptr, ref pt1, ref pt2 ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a CylinderKey into the segment using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to preset the cylinder。 
  /// </param>
  /// <returns>
  /// The new CylinderKey. 
  /// </returns>
  public CylinderKey InsertCylinder(
    CylinderKit in_kit
  ) {
    // Cylinder settings come from the kit by handle; the new CylinderKey owns the result.
    CylinderKey tmpReturn=new CylinderKey( HPS_pinvoke.HPS_SegmentKey_InsertCylinder_0( cptr, Object.getCPtr( in_kit, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Insert a CylinderKey using the given Points, radii and capping options.
  /// </summary>
  /// <param name="in_points">
  /// An ordered, one dimensional array of points. 
  /// </param>
  /// <param name="in_radii">
  /// An ordered, one dimensional array of floats. 
  /// </param>
  /// <param name="in_caps">
  /// How to cap the cylinder tube. 
  /// </param>
  /// <returns>
  /// The new CylinderKey. 
  /// </returns>
  public CylinderKey InsertCylinder(
    Point[] in_points,
    float[] in_radii,
    Cylinder.Capping in_caps
  ) {
    CylinderKey tmpReturn;
    unsafe{
      fixed( Point* tmp_in_points=in_points ) {
        // Points and radii are pinned in nested fixed blocks and each keeps its own ulong count,
        // e.g. 3 points and 1 radius send 3 and 1; this wrapper does not compare them.
        fixed( float* tmp_in_radii=in_radii ) {
          tmpReturn=new CylinderKey( HPS_pinvoke.HPS_SegmentKey_InsertCylinder_1_0( cptr, (ulong)( in_points.Length ), (IntPtr)tmp_in_points, (ulong)( in_radii.Length ), (IntPtr)tmp_in_radii, in_caps ), true );
          if ( HPS_pinvoke.HPSPendingException.Pending ) {
            throw HPS_pinvoke.HPSPendingException.Get( );
          }
        }
      }
    }
    return tmpReturn;
  }
  
  public CylinderKey InsertCylinder(
    Point[] in_points,
    float[] in_radii
  ) {
    CylinderKey tmpReturn;
    unsafe{
      fixed( Point* tmp_in_points=in_points ) {
        fixed( float* tmp_in_radii=in_radii ) {
          // Same two pinned arrays without a capping value; this overload's own native entry point
          // decides the capping.
          tmpReturn=new CylinderKey( HPS_pinvoke.HPS_SegmentKey_InsertCylinder_1_1( cptr, (ulong)( in_points.Length ), (IntPtr)tmp_in_points, (ulong)( in_radii.Length ), (IntPtr)tmp_in_radii ), true );
          if ( HPS_pinvoke.HPSPendingException.Pending ) {
            throw HPS_pinvoke.HPSPendingException.Get( );
          }
        }
      }
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a CylinderKey into the segment.
  /// </summary>
  /// <param name="in_point1">
  /// The Point representing the center of the first cap. 
  /// </param>
  /// <param name="in_point2">
  /// The Point representing the center of the second cap. 
  /// </param>
  /// <param name="in_radius">
  /// The radius of the cylinder. 
  /// </param>
  /// <param name="in_caps">
  /// The capping option for the cylinder. 
  /// </param>
  /// <returns>
  /// The new CylinderKey. 
  /// </returns>
  public CylinderKey InsertCylinder(
    Point in_point1,
    Point in_point2,
    float in_radius,
    Cylinder.Capping in_caps
  ) {
    // Both cap centres go by ref from local copies, with radius and capping passed by value.
    CylinderKey tmpReturn=new CylinderKey( HPS_pinvoke.HPS_SegmentKey_InsertCylinder_2_0( cptr, ref in_point1, ref in_point2, in_radius, in_caps ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  public CylinderKey InsertCylinder(
    Point in_point1,
    Point in_point2,
    float in_radius
  ) {
    // Leaves capping to its own native entry point; otherwise the same as the form above.
    CylinderKey tmpReturn=new CylinderKey( HPS_pinvoke.HPS_SegmentKey_InsertCylinder_2_1( cptr, ref in_point1, ref in_point2, in_radius ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a SphereKey into the segment using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to preset the sphere. 
  /// </param>
  /// <returns>
  /// The new SphereKey. 
  /// </returns>
  public SphereKey InsertSphere(
    SphereKit in_kit
  ) {
    // Sphere settings come from the kit by handle; the new SphereKey owns the result.
    SphereKey tmpReturn=new SphereKey( HPS_pinvoke.HPS_SegmentKey_InsertSphere_0( cptr, Object.getCPtr( in_kit, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Insert a SphereKey into the segment.
  /// </summary>
  /// <param name="in_center">
  /// The center point for the sphere. 
  /// </param>
  /// <param name="in_radius">
  /// The radius of the sphere. 
  /// </param>
  /// <param name="in_axis">
  /// The axis of the sphere. 
  /// </param>
  /// <param name="in_prime_meridian">
  /// The prime meridian of the sphere. 
  /// </param>
  /// <returns>
  /// The new SphereKey. 
  /// </returns>
  public SphereKey InsertSphere(
    Point in_center,
    float in_radius,
    Vector in_axis,
    Vector in_prime_meridian
  ) {
    // Center, axis and prime meridian travel by ref from the method's own copies; the radius goes
    // by value and is not checked for zero or sign here.
    SphereKey tmpReturn=new SphereKey( HPS_pinvoke.HPS_SegmentKey_InsertSphere_1_0( cptr, ref in_center, in_radius, ref in_axis, ref in_prime_meridian ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  public SphereKey InsertSphere(
    Point in_center,
    float in_radius,
    Vector in_axis
  ) {
    // Omits the prime meridian; a separate native entry point supplies whatever it uses instead.
    SphereKey tmpReturn=new SphereKey( HPS_pinvoke.HPS_SegmentKey_InsertSphere_1_1( cptr, ref in_center, in_radius, ref in_axis ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  public SphereKey InsertSphere(
    Point in_center,
    float in_radius
  ) {
    // Center and radius only; axis and meridian are left to this overload's native entry point.
    SphereKey tmpReturn=new SphereKey( HPS_pinvoke.HPS_SegmentKey_InsertSphere_1_2( cptr, ref in_center, in_radius ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a CircleKey into this SegmentKey using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to preset the circle. 
  /// </param>
  /// <returns>
  /// The new CircleKey. 
  /// </returns>
  public CircleKey InsertCircle(
    CircleKit in_kit
  ) {
    // Circle settings come from the kit by handle; the new CircleKey owns the result.
    CircleKey tmpReturn=new CircleKey( HPS_pinvoke.HPS_SegmentKey_InsertCircle_0( cptr, Object.getCPtr( in_kit, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Insert a CircleKey using the three given Points.
  /// </summary>
  /// <param name="in_start">
  /// The start point of the circle. 
  /// </param>
  /// <param name="in_middle">
  /// A point on the circle. 
  /// </param>
  /// <param name="in_end">
  /// The end point of the circle. 
  /// </param>
  /// <returns>
  /// The new CircleKey. 
  /// </returns>
  public CircleKey InsertCircle(
    Point in_start,
    Point in_middle,
    Point in_end
  ) {
    // The three points go by ref from local copies; whether they define a usable circle, for
    // instance when collinear, is left to native code.
    CircleKey tmpReturn=new CircleKey( HPS_pinvoke.HPS_SegmentKey_InsertCircle_1( cptr, ref in_start, ref in_middle, ref in_end ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Insert a CircleKey using the given center point, radius and normal.
  /// </summary>
  /// <param name="in_center">
  /// The center point of the circle. 
  /// </param>
  /// <param name="in_radius">
  /// The radius of the circle. 
  /// </param>
  /// <param name="in_normal">
  /// The normal of the circle. 
  /// </param>
  /// <returns>
  /// The new CircleKey. 
  /// </returns>
  public CircleKey InsertCircle(
    Point in_center,
    float in_radius,
    Vector in_normal
  ) {
    // Center and normal go by ref and the radius by value; no check on the normal's length is made
    // here.
    CircleKey tmpReturn=new CircleKey( HPS_pinvoke.HPS_SegmentKey_InsertCircle_2( cptr, ref in_center, in_radius, ref in_normal ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a CircularArcKey into this SegmentKey using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to preset the circular arc. 
  /// </param>
  /// <returns>
  /// The new CircularArcKey. 
  /// </returns>
  public CircularArcKey InsertCircularArc(
    CircularArcKit in_kit
  ) {
    // Arc settings come from the kit by handle; the new CircularArcKey owns the result.
    CircularArcKey tmpReturn=new CircularArcKey( HPS_pinvoke.HPS_SegmentKey_InsertCircularArc_0( cptr, Object.getCPtr( in_kit, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Insert a CircularArcKey using the given Points.
  /// </summary>
  /// <param name="in_start">
  /// The start point of the arc. 
  /// </param>
  /// <param name="in_middle">
  /// A point on the arc. 
  /// </param>
  /// <param name="in_end">
  /// The end point of the arc. 
  /// </param>
  /// <returns>
  /// The new CircularArcKey. 
  /// </returns>
  public CircularArcKey InsertCircularArc(
    Point in_start,
    Point in_middle,
    Point in_end
  ) {
    // Start, middle and end points go by ref from local copies in that order, which the native
    // call receives unchanged.
    CircularArcKey tmpReturn=new CircularArcKey( HPS_pinvoke.HPS_SegmentKey_InsertCircularArc_1( cptr, ref in_start, ref in_middle, ref in_end ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a CircularWedgeKey into this SegmentKey using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to preset the circular wedge. 
  /// </param>
  /// <returns>
  /// The new CircularWedgeKey. 
  /// </returns>
  public CircularWedgeKey InsertCircularWedge(
    CircularWedgeKit in_kit
  ) {
    // Wedge settings come from the kit by handle; the new CircularWedgeKey owns the result.
    CircularWedgeKey tmpReturn=new CircularWedgeKey( HPS_pinvoke.HPS_SegmentKey_InsertCircularWedge_0( cptr, Object.getCPtr( in_kit, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Insert a CircularWedgeKey using the given Points.
  /// </summary>
  /// <param name="in_start">
  /// The start point of the arc of the wedge. 
  /// </param>
  /// <param name="in_middle">
  /// A point on the arc of the wedge. 
  /// </param>
  /// <param name="in_end">
  /// The end point of the arc wedge. 
  /// </param>
  /// <returns>
  /// The new CircularWedgeKey. 
  /// </returns>
  public CircularWedgeKey InsertCircularWedge(
    Point in_start,
    Point in_middle,
    Point in_end
  ) {
    // Same three-point layout as InsertCircularArc, sent to the wedge entry point instead.
    CircularWedgeKey tmpReturn=new CircularWedgeKey( HPS_pinvoke.HPS_SegmentKey_InsertCircularWedge_1( cptr, ref in_start, ref in_middle, ref in_end ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a EllipseKey into this SegmentKey using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to preset the ellipse. 
  /// </param>
  /// <returns>
  /// The new EllipseKey. 
  /// </returns>
  public EllipseKey InsertEllipse(
    EllipseKit in_kit
  ) {
    // Ellipse settings come from the kit by handle; the new EllipseKey owns the result.
    EllipseKey tmpReturn=new EllipseKey( HPS_pinvoke.HPS_SegmentKey_InsertEllipse_0( cptr, Object.getCPtr( in_kit, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Insert a EllipseKey using the given Points.
  /// </summary>
  /// <param name="in_center">
  /// The center of the ellipse. 
  /// </param>
  /// <param name="in_major">
  /// A point along the major radius. 
  /// </param>
  /// <param name="in_minor">
  /// A point along the minor radius. 
  /// </param>
  /// <returns>
  /// The new EllipseKey. 
  /// </returns>
  public EllipseKey InsertEllipse(
    Point in_center,
    Point in_major,
    Point in_minor
  ) {
    // Center, major and minor points go by ref from local copies; their geometric consistency is
    // left to native code.
    EllipseKey tmpReturn=new EllipseKey( HPS_pinvoke.HPS_SegmentKey_InsertEllipse_1( cptr, ref in_center, ref in_major, ref in_minor ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a EllipticalArcKey into this SegmentKey using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to preset the elliptical arc. 
  /// </param>
  /// <returns>
  /// The new EllipticalArcKey. 
  /// </returns>
  public EllipticalArcKey InsertEllipticalArc(
    EllipticalArcKit in_kit
  ) {
    // Elliptical arc settings come from the kit by handle; the new EllipticalArcKey owns the
    // result.
    EllipticalArcKey tmpReturn=new EllipticalArcKey( HPS_pinvoke.HPS_SegmentKey_InsertEllipticalArc_0( cptr, Object.getCPtr( in_kit, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Insert a EllipticalArcKey using the given parameters.
  /// </summary>
  /// <param name="in_center">
  /// the center of the elliptical arc. 
  /// </param>
  /// <param name="in_major">
  /// A point along the major radius. 
  /// </param>
  /// <param name="in_minor">
  /// A point along the minor radius. 
  /// </param>
  /// <param name="in_start">
  /// The starting angle of the arc. 
  /// </param>
  /// <param name="in_end">
  /// The ending angle of the arc. 
  /// </param>
  /// <returns>
  /// The new EllipticalArcKey. 
  /// </returns>
  public EllipticalArcKey InsertEllipticalArc(
    Point in_center,
    Point in_major,
    Point in_minor,
    float in_start,
    float in_end
  ) {
    // The start and end values are plain floats passed by value after the three points; their unit
    // and range are not checked here.
    EllipticalArcKey tmpReturn=new EllipticalArcKey( HPS_pinvoke.HPS_SegmentKey_InsertEllipticalArc_1( cptr, ref in_center, ref in_major, ref in_minor, in_start, in_end ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a PolygonKey into this SegmentKey.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to preset the polygon.
  /// </param>
  /// <returns>
  /// The new PolygonKey.
  /// </returns>
  public PolygonKey InsertPolygon(
    PolygonKit in_kit
  ) {
    // Polygon settings come from the kit by handle; the new PolygonKey owns the result.
    PolygonKey tmpReturn=new PolygonKey( HPS_pinvoke.HPS_SegmentKey_InsertPolygon_0( cptr, Object.getCPtr( in_kit, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Insert a PolygonKey into this SegmentKey using the given Points.
  /// </summary>
  /// <param name="in_points">
  /// The vertex points of the polygon. The first point is assumed to match the last one, if they don't. Where p1 is 1 past the point count.
  /// </param>
  /// <returns>
  /// The new PolygonKey.
  /// </returns>
  public PolygonKey InsertPolygon(
    Point[] in_points
  ) {
    PolygonKey tmpReturn;
    unsafe{
      fixed( Point* tmp_in_points=in_points ) {
        // Pinned points go with a ulong count; any closing of the outline is done natively, since
        // no point is added here.
        tmpReturn=new PolygonKey( HPS_pinvoke.HPS_SegmentKey_InsertPolygon_1( cptr, (ulong)( in_points.Length ), (IntPtr)tmp_in_points ), true );
        if ( HPS_pinvoke.HPSPendingException.Pending ) {
          throw HPS_pinvoke.HPSPendingException.Get( );
        }
      }
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a ShellKey into the segment using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to preset the shell。 
  /// </param>
  /// <returns>
  /// The new ShellKey. 
  /// </returns>
  public ShellKey InsertShell(
    ShellKit in_kit
  ) {
    // Shell settings come from the kit by handle; the new ShellKey owns the result.
    ShellKey tmpReturn=new ShellKey( HPS_pinvoke.HPS_SegmentKey_InsertShell_0( cptr, Object.getCPtr( in_kit, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Insert a ShellKey using face lists.
  /// </summary>
  /// <param name="in_points">
  /// An ordered, one dimensional array of points. 
  /// </param>
  /// <param name="in_facelist">
  /// The face information describing the connectivity of the shell. 
  /// </param>
  /// <returns>
  /// The new ShellKey. 
  /// </returns>
  public ShellKey InsertShell(
    Point[] in_points,
    int[] in_facelist
  ) {
    ShellKey tmpReturn;
    unsafe{
      fixed( Point* tmp_in_points=in_points ) {
        fixed( int* tmp_in_facelist=in_facelist ) {
          // Points and face list are pinned together, each with its own ulong count; the face list
          // is sent as raw ints, so its encoding is checked only by native code.
          tmpReturn=new ShellKey( HPS_pinvoke.HPS_SegmentKey_InsertShell_1( cptr, (ulong)( in_points.Length ), (IntPtr)tmp_in_points, (ulong)( in_facelist.Length ), (IntPtr)tmp_in_facelist ), true );
          if ( HPS_pinvoke.HPSPendingException.Pending ) {
            throw HPS_pinvoke.HPSPendingException.Get( );
          }
        }
      }
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Insert a ShellKey using tristrips.
  /// </summary>
  /// <param name="in_points">
  /// An ordered, one dimensional array of points. 
  /// </param>
  /// <param name="in_tristrips">
  /// The face information describing the connectivity of the shell. 
  /// </param>
  /// <returns>
  /// The new ShellKey. 
  /// </returns>
  public ShellKey InsertShellByTristrips(
    Point[] in_points,
    int[] in_tristrips
  ) {
    ShellKey tmpReturn;
    unsafe{
      fixed( Point* tmp_in_points=in_points ) {
        fixed( int* tmp_in_tristrips=in_tristrips ) {
          // Same layout as InsertShell, but the int array goes to a different native entry point
          // that reads it as triangle strips.
          tmpReturn=new ShellKey( HPS_pinvoke.HPS_SegmentKey_InsertShellByTristrips( cptr, (ulong)( in_points.Length ), (IntPtr)tmp_in_points, (ulong)( in_tristrips.Length ), (IntPtr)tmp_in_tristrips ), true );
          if ( HPS_pinvoke.HPSPendingException.Pending ) {
            throw HPS_pinvoke.HPSPendingException.Get( );
          }
        }
      }
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a MeshKey into the segment using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to preset the mesh。 
  /// </param>
  /// <returns>
  /// The new MeshKey. 
  /// </returns>
  public MeshKey InsertMesh(
    MeshKit in_kit
  ) {
    // Mesh settings come from the kit by handle; the new MeshKey owns the result.
    MeshKey tmpReturn=new MeshKey( HPS_pinvoke.HPS_SegmentKey_InsertMesh_0( cptr, Object.getCPtr( in_kit, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Insert a MeshKey into the segment.
  /// </summary>
  /// <param name="in_rows">
  /// The number of rows in the mesh. 
  /// </param>
  /// <param name="in_columns">
  /// The number of columns in the mesh. 
  /// </param>
  /// <param name="in_points">
  /// An ordered, one dimensional array of points. 
  /// </param>
  /// <returns>
  /// The new MeshKey. 
  /// </returns>
  public MeshKey InsertMesh(
    ulong in_rows,
    ulong in_columns,
    Point[] in_points
  ) {
    MeshKey tmpReturn;
    unsafe{
      fixed( Point* tmp_in_points=in_points ) {
        // Rows and columns are passed as given beside the actual point count, and this wrapper
        // does not compare them.
        tmpReturn=new MeshKey( HPS_pinvoke.HPS_SegmentKey_InsertMesh_1( cptr, in_rows, in_columns, (ulong)( in_points.Length ), (IntPtr)tmp_in_points ), true );
        if ( HPS_pinvoke.HPSPendingException.Pending ) {
          throw HPS_pinvoke.HPSPendingException.Get( );
        }
      }
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a CellularVolumeKey into this SegmentKey using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to preset the CellularVolumeKit.
  /// </param>
  /// <returns>
  /// The new CellularVolumeKey.
  /// </returns>
  public EXPERIMENTAL.CellularVolumeKey InsertCellularVolume(
    EXPERIMENTAL.CellularVolumeKit in_kit
  ) {
    // Cellular volume settings come from the kit by handle; the new CellularVolumeKey owns the
    // result.
    EXPERIMENTAL.CellularVolumeKey tmpReturn=new EXPERIMENTAL.CellularVolumeKey( HPS_pinvoke.HPS_SegmentKey_InsertCellularVolume_0( cptr, Object.getCPtr( in_kit, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Insert a CellularVolumeKey into this SegmentKey as described in the list of points and cells.
  /// </summary>
  /// <param name="in_points">
  /// An array of points each cell refers to. 
  /// </param>
  /// <param name="in_cells_list">
  /// The list of cells. 
  /// </param>
  /// <returns>
  /// The new CellularVolumeKey.
  /// </returns>
  public EXPERIMENTAL.CellularVolumeKey InsertCellularVolume(
    Point[] in_points,
    int[] in_cells_list
  ) {
    EXPERIMENTAL.CellularVolumeKey tmpReturn;
    unsafe{
      fixed( Point* tmp_in_points=in_points ) {
        fixed( int* tmp_in_cells_list=in_cells_list ) {
          // Points and cell list are pinned together, each with its own ulong count; the cell
          // list's layout is read only by native code.
          tmpReturn=new EXPERIMENTAL.CellularVolumeKey( HPS_pinvoke.HPS_SegmentKey_InsertCellularVolume_1( cptr, (ulong)( in_points.Length ), (IntPtr)tmp_in_points, (ulong)( in_cells_list.Length ), (IntPtr)tmp_in_cells_list ), true );
          if ( HPS_pinvoke.HPSPendingException.Pending ) {
            throw HPS_pinvoke.HPSPendingException.Get( );
          }
        }
      }
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a MarkerKey into this SegmentKey.
  /// </summary>
  /// <param name="in_position">
  /// The position of the Marker.
  /// </param>
  /// <returns>
  /// The new MarkerKey. 
  /// </returns>
  public MarkerKey InsertMarker(
    Point in_position
  ) {
    // The position goes by ref from the method's copy; the new MarkerKey owns the result.
    MarkerKey tmpReturn=new MarkerKey( HPS_pinvoke.HPS_SegmentKey_InsertMarker_0( cptr, ref in_position ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Insert a MarkerKey into this SegmentKey using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to define the Marker.
  /// </param>
  /// <returns>
  /// The new MarkerKey.
  /// </returns>
  public MarkerKey InsertMarker(
    MarkerKit in_kit
  ) {
    // Marker settings come from the kit by handle; the new MarkerKey owns the result.
    MarkerKey tmpReturn=new MarkerKey( HPS_pinvoke.HPS_SegmentKey_InsertMarker_1( cptr, Object.getCPtr( in_kit, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Inserts a DistantLightKey into the segment.
  /// </summary>
  /// <param name="in_direction">
  /// The light direction vector.
  /// </param>
  /// <returns>
  /// The new DistantLightKey.
  /// </returns>
  public DistantLightKey InsertDistantLight(
    Vector in_direction
  ) {
    // The direction vector goes by ref; it is not normalised or checked for zero length here.
    DistantLightKey tmpReturn=new DistantLightKey( HPS_pinvoke.HPS_SegmentKey_InsertDistantLight_0( cptr, ref in_direction ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Insert a DistantLightKey into the segment using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to define the DistantLightKey
  /// </param>
  /// <returns>
  /// The new DistantLight.
  /// </returns>
  public DistantLightKey InsertDistantLight(
    DistantLightKit in_kit
  ) {
    // Light settings come from the kit by handle; the new DistantLightKey owns the result.
    DistantLightKey tmpReturn=new DistantLightKey( HPS_pinvoke.HPS_SegmentKey_InsertDistantLight_1( cptr, Object.getCPtr( in_kit, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Inserts a CuttingSectionKey into the scene.
  /// </summary>
  /// <param name="in_plane">
  /// The plane to define the cut.
  /// </param>
  /// <returns>
  /// The new CuttingSectionKey.
  /// </returns>
  public CuttingSectionKey InsertCuttingSection(
    Plane in_plane
  ) {
    // A single plane goes by ref from the method's copy; the new CuttingSectionKey owns the
    // result.
    CuttingSectionKey tmpReturn=new CuttingSectionKey( HPS_pinvoke.HPS_SegmentKey_InsertCuttingSection_0( cptr, ref in_plane ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Inserts a CuttingSectionKey in the scene using the definition in the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to define the CuttingSectionKey.
  /// </param>
  /// <returns>
  /// The new CuttingSectionKey.
  /// </returns>
  public CuttingSectionKey InsertCuttingSection(
    CuttingSectionKit in_kit
  ) {
    // Cutting section settings come from the kit by handle.
    CuttingSectionKey tmpReturn=new CuttingSectionKey( HPS_pinvoke.HPS_SegmentKey_InsertCuttingSection_1( cptr, Object.getCPtr( in_kit, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Inserts a CuttingSectionKey into the scene using the given plane definitions.
  /// </summary>
  /// <param name="in_planes">
  /// The plane definitions to be used in the cutting section.
  /// </param>
  /// <returns>
  /// The new CuttingSectionKey.
  /// </returns>
  public CuttingSectionKey InsertCuttingSection(
    Plane[] in_planes
  ) {
    CuttingSectionKey tmpReturn;
    unsafe{
      fixed( Plane* tmp_in_planes=in_planes ) {
        // Planes are pinned and sent with a ulong count, e.g. two planes send 2; an empty array
        // sends a null pointer and 0.
        tmpReturn=new CuttingSectionKey( HPS_pinvoke.HPS_SegmentKey_InsertCuttingSection_2( cptr, (ulong)( in_planes.Length ), (IntPtr)tmp_in_planes ), true );
        if ( HPS_pinvoke.HPSPendingException.Pending ) {
          throw HPS_pinvoke.HPSPendingException.Get( );
        }
      }
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a InfiniteLine into the segment using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to preset the line.
  /// </param>
  /// <returns>
  /// The new InfiniteLine.
  /// </returns>
  public InfiniteLineKey InsertInfiniteLine(
    InfiniteLineKit in_kit
  ) {
    // Infinite line settings come from the kit by handle; the new InfiniteLineKey owns the result.
    InfiniteLineKey tmpReturn=new InfiniteLineKey( HPS_pinvoke.HPS_SegmentKey_InsertInfiniteLine_0( cptr, Object.getCPtr( in_kit, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Insert a InfiniteLine into the segment.
  /// </summary>
  /// <param name="in_first">
  /// The first point.
  /// </param>
  /// <param name="in_second">
  /// The second point.
  /// </param>
  /// <param name="in_type">
  /// The type of infinite line to create.
  /// </param>
  /// <returns>
  /// The new InfiniteLine.
  /// </returns>
  public InfiniteLineKey InsertInfiniteLine(
    Point in_first,
    Point in_second,
    InfiniteLine.Type in_type
  ) {
    // Both points go by ref and the line type by value; two equal points are not screened here.
    InfiniteLineKey tmpReturn=new InfiniteLineKey( HPS_pinvoke.HPS_SegmentKey_InsertInfiniteLine_1( cptr, ref in_first, ref in_second, in_type ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a SpotlightKey into the segment.
  /// </summary>
  /// <param name="in_position">
  /// The light position vector.
  /// </param>
  /// <param name="in_target">
  /// The light target position.
  /// </param>
  /// <returns>
  /// The new SpotlightKey.
  /// </returns>
  public SpotlightKey InsertSpotlight(
    Point in_position,
    Point in_target
  ) {
    // Position and target go by ref; a target equal to the position is not screened here.
    SpotlightKey tmpReturn=new SpotlightKey( HPS_pinvoke.HPS_SegmentKey_InsertSpotlight_0( cptr, ref in_position, ref in_target ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Insert a SpotlightKey into the segment using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to define the SpotlightKey
  /// </param>
  /// <returns>
  /// The new Spotlight.
  /// </returns>
  public SpotlightKey InsertSpotlight(
    SpotlightKit in_kit
  ) {
    // Spotlight settings come from the kit by handle; the new SpotlightKey owns the result.
    SpotlightKey tmpReturn=new SpotlightKey( HPS_pinvoke.HPS_SegmentKey_InsertSpotlight_1( cptr, Object.getCPtr( in_kit, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a NURBSCurveKey into this SegmentKey using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to preset the NURBS curve.
  /// </param>
  /// <returns>
  /// The new NURBSCurveKey.
  /// </returns>
  public NURBSCurveKey InsertNURBSCurve(
    NURBSCurveKit in_kit
  ) {
    // NURBS curve settings come from the kit by handle; the new NURBSCurveKey owns the result.
    NURBSCurveKey tmpReturn=new NURBSCurveKey( HPS_pinvoke.HPS_SegmentKey_InsertNURBSCurve_0( cptr, Object.getCPtr( in_kit, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Insert a NURBSCurveKey into this SegmentKey.
  /// </summary>
  /// <param name="in_degree">
  /// The minimum degree is 1 and the maximum degree is 10.
  /// </param>
  /// <param name="in_points">
  /// An array of Points representing the control points of the NURBS curve.
  /// </param>
  /// <param name="in_weights">
  /// An array of floats representing the weights of the NURBS curve.
  /// </param>
  /// <param name="in_knots">
  /// An array of floats representing the knots of the NURBS curve.
  /// </param>
  /// <param name="in_start_u">
  /// A float specifying the start parameter value for this NURBS curve.
  /// </param>
  /// <param name="in_end_u">
  /// A float specifying the end parameter value for this NURBS curve.
  /// </param>
  /// <returns>
  /// The new NURBSCurveKey.
  /// </returns>
  public NURBSCurveKey InsertNURBSCurve(
    ulong in_degree,
    Point[] in_points,
    float[] in_weights,
    float[] in_knots,
    float in_start_u,
    float in_end_u
  ) {
    NURBSCurveKey tmpReturn;
    unsafe{
      fixed( Point* tmp_in_points=in_points ) {
        fixed( float* tmp_in_weights=in_weights ) {
          fixed( float* tmp_in_knots=in_knots ) {
            // Points, weights and knots are pinned in nested fixed blocks, but only the point and
            // knot counts are sent, so the weights pointer carries no length of its own;
            // in_degree, in_start_u and in_end_u pass through unchecked.
            tmpReturn=new NURBSCurveKey( HPS_pinvoke.HPS_SegmentKey_InsertNURBSCurve_1( cptr, in_degree, (ulong)( in_points.Length ), (IntPtr)tmp_in_points, (IntPtr)tmp_in_weights, (ulong)( in_knots.Length ), (IntPtr)tmp_in_knots, in_start_u, in_end_u ), true );
            if ( HPS_pinvoke.HPSPendingException.Pending ) {
              throw HPS_pinvoke.HPSPendingException.Get( );
            }
          }
        }
      }
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a NURBSSurfaceKey into this SegmentKey using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to define the NURBS surface.
  /// </param>
  /// <returns>
  /// The new NURBSSurfaceKey.
  /// </returns>
  public NURBSSurfaceKey InsertNURBSSurface(
    NURBSSurfaceKit in_kit
  ) {
    // NURBS surface settings come from the kit by handle; the new NURBSSurfaceKey owns the result.
    NURBSSurfaceKey tmpReturn=new NURBSSurfaceKey( HPS_pinvoke.HPS_SegmentKey_InsertNURBSSurface_0( cptr, Object.getCPtr( in_kit, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Insert a NURBSSurfaceKey into this SegmentKey.
  /// </summary>
  /// <param name="in_udegree">
  /// The U Degree, the minimum for this is 1, the maximum is 10.
  /// </param>
  /// <param name="in_vdegree">
  /// The V Degree, the minimum for this is 1, the maximum is 10.
  /// </param>
  /// <param name="in_ucount">
  /// The number of U control points
  /// </param>
  /// <param name="in_vcount">
  /// The number of V control points
  /// </param>
  /// <param name="in_points">
  /// An array of Points representing the control points of the NURBS surface.
  /// </param>
  /// <param name="in_weights">
  /// An array of floats representing the weights of the NURBS surface.
  /// </param>
  /// <param name="in_uknots">
  /// An array of floats representing the U knots of the NURBS surface.
  /// </param>
  /// <param name="in_vknots">
  /// An array of floats representing the V knots of the NURBS surface.
  /// </param>
  /// <returns>
  /// The new NURBSSurfaceKey.
  /// </returns>
  public NURBSSurfaceKey InsertNURBSSurface(
    ulong in_udegree,
    ulong in_vdegree,
    ulong in_ucount,
    ulong in_vcount,
    Point[] in_points,
    float[] in_weights,
    float[] in_uknots,
    float[] in_vknots
  ) {
    NURBSSurfaceKey tmpReturn;
    unsafe{
      fixed( Point* tmp_in_points=in_points ) {
        fixed( float* tmp_in_weights=in_weights ) {
          fixed( float* tmp_in_uknots=in_uknots ) {
            fixed( float* tmp_in_vknots=in_vknots ) {
              // Four arrays are pinned; points, U knots and V knots each send their own length
              // while the weights go without one, and in_ucount and in_vcount are passed as given
              // beside the actual point count.
              tmpReturn=new NURBSSurfaceKey( HPS_pinvoke.HPS_SegmentKey_InsertNURBSSurface_1( cptr, in_udegree, in_vdegree, in_ucount, in_vcount, (ulong)( in_points.Length ), (IntPtr)tmp_in_points, (IntPtr)tmp_in_weights, (ulong)( in_uknots.Length ), (IntPtr)tmp_in_uknots, (ulong)( in_vknots.Length ), (IntPtr)tmp_in_vknots ), true );
              if ( HPS_pinvoke.HPSPendingException.Pending ) {
                throw HPS_pinvoke.HPSPendingException.Get( );
              }
            }
          }
        }
      }
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Insert a NURBSSurfaceKey into this SegmentKey with trimming.
  /// </summary>
  /// <param name="in_udegree">
  /// The U Degree, the minimum for this is 1, the maximum is 10.
  /// </param>
  /// <param name="in_vdegree">
  /// The V Degree, the minimum for this is 1, the maximum is 10.
  /// </param>
  /// <param name="in_ucount">
  /// The number of U control points
  /// </param>
  /// <param name="in_vcount">
  /// The number of V control points
  /// </param>
  /// <param name="in_points">
  /// An array of Points representing the control points of the NURBS surface.
  /// </param>
  /// <param name="in_weights">
  /// An array of floats representing the weights of the NURBS surface.
  /// </param>
  /// <param name="in_uknots">
  /// An array of floats representing the U knots of the NURBS surface.
  /// </param>
  /// <param name="in_vknots">
  /// An array of floats representing the V knots of the NURBS surface.
  /// </param>
  /// <param name="in_trims">
  /// An array of TrimKit representing the trims of the NURBS surface.
  /// </param>
  /// <returns>
  /// The new NURBSSurfaceKey.
  /// </returns>
  public NURBSSurfaceKey InsertNURBSSurface(
    ulong in_udegree,
    ulong in_vdegree,
    ulong in_ucount,
    ulong in_vcount,
    Point[] in_points,
    float[] in_weights,
    float[] in_uknots,
    float[] in_vknots,
    TrimKit[] in_trims
  ) {
    NURBSSurfaceKey tmpReturn;
    unsafe{
      IntPtr[] tmp_in_trims_ret;
      // ToCptrArray turns the managed TrimKit array into an array of native handles before any
      // pinning, and that handle array is later passed with in_trims.Length as an int.
      TrimKitArray.ToCptrArray( in_trims, out tmp_in_trims_ret );
      fixed( Point* tmp_in_points=in_points ) {
        fixed( float* tmp_in_weights=in_weights ) {
          fixed( float* tmp_in_uknots=in_uknots ) {
            fixed( float* tmp_in_vknots=in_vknots ) {
              // Same pinned arrays and counts as the untrimmed form, followed by the trim handles
              // and their count.
              tmpReturn=new NURBSSurfaceKey( HPS_pinvoke.HPS_SegmentKey_InsertNURBSSurface_2( cptr, in_udegree, in_vdegree, in_ucount, in_vcount, (ulong)( in_points.Length ), (IntPtr)tmp_in_points, (IntPtr)tmp_in_weights, (ulong)( in_uknots.Length ), (IntPtr)tmp_in_uknots, (ulong)( in_vknots.Length ), (IntPtr)tmp_in_vknots, tmp_in_trims_ret, in_trims.Length ), true );
              if ( HPS_pinvoke.HPSPendingException.Pending ) {
                throw HPS_pinvoke.HPSPendingException.Get( );
              }
            }
          }
        }
      }
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a TextKey into this SegmentKey.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to preset the text.
  /// </param>
  /// <returns>
  /// The new TextKey.
  /// </returns>
  public TextKey InsertText(
    TextKit in_kit
  ) {
    // Text settings come from the kit by handle; the new TextKey owns the result.
    TextKey tmpReturn=new TextKey( HPS_pinvoke.HPS_SegmentKey_InsertText_0( cptr, Object.getCPtr( in_kit, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Insert a TextKey into this SegmentKey.
  /// </summary>
  /// <param name="in_position">
  /// The position of the text in 3D space.
  /// </param>
  /// <param name="in_text">
  /// The text string to be inserted.
  /// </param>
  /// <returns>
  /// The new TextKey.
  /// </returns>
  public TextKey InsertText(
    Point in_position,
    string in_text
  ) {
    // The position goes by ref and the string is marshalled by the interop layer in the same call.
    TextKey tmpReturn=new TextKey( HPS_pinvoke.HPS_SegmentKey_InsertText_1( cptr, ref in_position, in_text ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a GridKey into this SegmentKey using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to preset the grid.
  /// </param>
  /// <returns>
  /// The new GridKey.
  /// </returns>
  public GridKey InsertGrid(
    GridKit in_kit
  ) {
    // Grid settings come from the kit by handle; the new GridKey owns the result.
    GridKey tmpReturn=new GridKey( HPS_pinvoke.HPS_SegmentKey_InsertGrid_0( cptr, Object.getCPtr( in_kit, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Insert a GridKey into this SegmentKey.
  /// </summary>
  /// <param name="in_origin">
  /// The origin of the grid.
  /// </param>
  /// <param name="in_first_point">
  /// The first grid point.
  /// </param>
  /// <param name="in_second_point">
  /// The second grid point.
  /// </param>
  /// <param name="in_first_count">
  /// The number of grid cells along the first axis. (>= 0)
  /// </param>
  /// <param name="in_second_count">
  /// The number of grid cells along the second axis. (>= 0)
  /// </param>
  /// <param name="in_type">
  /// The way the grid labels should be displayed.
  /// </param>
  /// <returns>
  /// The new GridKey.
  /// </returns>
  public GridKey InsertGrid(
    Point in_origin,
    Point in_first_point,
    Point in_second_point,
    int in_first_count,
    int in_second_count,
    Grid.Type in_type
  ) {
    // All six values are passed through; the counts are plain ints, so any range rule on them is
    // applied natively.
    GridKey tmpReturn=new GridKey( HPS_pinvoke.HPS_SegmentKey_InsertGrid_1_0( cptr, ref in_origin, ref in_first_point, ref in_second_point, in_first_count, in_second_count, in_type ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Each shorter grid overload calls its own native entry point instead of forwarding to the
  /// longest one, so every omitted argument is filled in natively; this one leaves out the grid
  /// type.
  /// </summary>
  public GridKey InsertGrid(
    Point in_origin,
    Point in_first_point,
    Point in_second_point,
    int in_first_count,
    int in_second_count
  ) {
    GridKey tmpReturn=new GridKey( HPS_pinvoke.HPS_SegmentKey_InsertGrid_1_1( cptr, ref in_origin, ref in_first_point, ref in_second_point, in_first_count, in_second_count ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Drops the second count as well; native code chooses both it and the type.
  /// </summary>
  public GridKey InsertGrid(
    Point in_origin,
    Point in_first_point,
    Point in_second_point,
    int in_first_count
  ) {
    GridKey tmpReturn=new GridKey( HPS_pinvoke.HPS_SegmentKey_InsertGrid_1_2( cptr, ref in_origin, ref in_first_point, ref in_second_point, in_first_count ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Only the three points are sent; both counts and the type are chosen natively.
  /// </summary>
  public GridKey InsertGrid(
    Point in_origin,
    Point in_first_point,
    Point in_second_point
  ) {
    GridKey tmpReturn=new GridKey( HPS_pinvoke.HPS_SegmentKey_InsertGrid_1_3( cptr, ref in_origin, ref in_first_point, ref in_second_point ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Origin and first point only; the second point, counts and type come from native code.
  /// </summary>
  public GridKey InsertGrid(
    Point in_origin,
    Point in_first_point
  ) {
    GridKey tmpReturn=new GridKey( HPS_pinvoke.HPS_SegmentKey_InsertGrid_1_4( cptr, ref in_origin, ref in_first_point ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Origin alone is sent; every other grid setting is chosen by this native entry point.
  /// </summary>
  public GridKey InsertGrid(
    Point in_origin
  ) {
    GridKey tmpReturn=new GridKey( HPS_pinvoke.HPS_SegmentKey_InsertGrid_1_5( cptr, ref in_origin ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a LineKey into this SegmentKey approximating the contents of CircleKey with a max deviation from the original curve.
  /// </summary>
  /// <param name="in_circle">
  /// The CircleKey to use as a curve for the LineKey.
  /// </param>
  /// <param name="in_deviation">
  /// The maximum distance that LineKey can deviate from CircleKey while still being a valid approximation.
  /// If in_deviation is 0, the approximation will be an exact approximation of CircleKey, but it may have many more points.
  /// </param>
  /// <returns>
  /// The new LineKey. 
  /// </returns>
  public LineKey InsertLineFromGeometry(
    CircleKey in_circle,
    float in_deviation
  ) {
    // The source circle goes by handle and the new LineKey owns the native line the call returns;
    // in_deviation is passed unchanged, including 0.
    LineKey tmpReturn=new LineKey( HPS_pinvoke.HPS_SegmentKey_InsertLineFromGeometry_0_0( cptr, Object.getCPtr( in_circle, false ), in_deviation ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// No deviation argument: this overload's native entry point picks the tolerance.
  /// </summary>
  public LineKey InsertLineFromGeometry(
    CircleKey in_circle
  ) {
    LineKey tmpReturn=new LineKey( HPS_pinvoke.HPS_SegmentKey_InsertLineFromGeometry_0_1( cptr, Object.getCPtr( in_circle, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a LineKey into this SegmentKey approximating the contents of CircularArcKey with a max deviation from the original curve.
  /// </summary>
  /// <param name="in_circular_arc">
  /// The CircularArcKey to use as a curve for the LineKey.
  /// </param>
  /// <param name="in_deviation">
  /// The maximum distance that LineKey can deviate from CircularArcKey while still being a valid approximation.
  /// If in_deviation is 0, the approximation will be an exact approximation of CircularArcKey, but it may have many more points.
  /// </param>
  /// <returns>
  /// The new LineKey. 
  /// </returns>
  public LineKey InsertLineFromGeometry(
    CircularArcKey in_circular_arc,
    float in_deviation
  ) {
    // Same tessellation as the circle form, applied to a circular arc passed by handle.
    LineKey tmpReturn=new LineKey( HPS_pinvoke.HPS_SegmentKey_InsertLineFromGeometry_1_0( cptr, Object.getCPtr( in_circular_arc, false ), in_deviation ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Tolerance left to the native entry point.
  /// </summary>
  public LineKey InsertLineFromGeometry(
    CircularArcKey in_circular_arc
  ) {
    LineKey tmpReturn=new LineKey( HPS_pinvoke.HPS_SegmentKey_InsertLineFromGeometry_1_1( cptr, Object.getCPtr( in_circular_arc, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a LineKey into this SegmentKey approximating the arc contents of CircularWedgeKey with a max deviation from the original curve.
  /// </summary>
  /// <param name="in_circular_wedge">
  /// The CircularWedgeKey to use as a curve for the LineKey.
  /// </param>
  /// <param name="in_deviation">
  /// The maximum distance that LineKey can deviate from CircularWedgeKey while still being a valid approximation.
  /// If in_deviation is 0, the approximation will be an exact approximation of CircularWedgeKey, but it may have many more points.
  /// </param>
  /// <returns>
  /// The new LineKey. 
  /// </returns>
  public LineKey InsertLineFromGeometry(
    CircularWedgeKey in_circular_wedge,
    float in_deviation
  ) {
    // Approximates the wedge's arc into a new owned LineKey, with in_deviation passed unchanged.
    LineKey tmpReturn=new LineKey( HPS_pinvoke.HPS_SegmentKey_InsertLineFromGeometry_2_0( cptr, Object.getCPtr( in_circular_wedge, false ), in_deviation ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Tolerance left to the native entry point.
  /// </summary>
  public LineKey InsertLineFromGeometry(
    CircularWedgeKey in_circular_wedge
  ) {
    LineKey tmpReturn=new LineKey( HPS_pinvoke.HPS_SegmentKey_InsertLineFromGeometry_2_1( cptr, Object.getCPtr( in_circular_wedge, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a LineKey into this SegmentKey approximating the contents of EllipseKey with a max deviation from the original curve.
  /// </summary>
  /// <param name="in_ellipse">
  /// The EllipseKey to use as a curve for the LineKey.
  /// </param>
  /// <param name="in_deviation">
  /// The maximum distance that LineKey can deviate from EllipseKey while still being a valid approximation.
  /// If in_deviation is 0, the approximation will be an exact approximation of EllipseKey, but it may have many more points.
  /// </param>
  /// <returns>
  /// The new LineKey. 
  /// </returns>
  public LineKey InsertLineFromGeometry(
    EllipseKey in_ellipse,
    float in_deviation
  ) {
    // The ellipse goes by handle and the tolerance by value into a new owned LineKey.
    LineKey tmpReturn=new LineKey( HPS_pinvoke.HPS_SegmentKey_InsertLineFromGeometry_3_0( cptr, Object.getCPtr( in_ellipse, false ), in_deviation ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Tolerance left to the native entry point.
  /// </summary>
  public LineKey InsertLineFromGeometry(
    EllipseKey in_ellipse
  ) {
    LineKey tmpReturn=new LineKey( HPS_pinvoke.HPS_SegmentKey_InsertLineFromGeometry_3_1( cptr, Object.getCPtr( in_ellipse, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a LineKey into this SegmentKey approximating the contents of EllipticalArcKey with a max deviation from the original curve.
  /// </summary>
  /// <param name="in_elliptical_arc">
  /// The EllipticalArcKey to use as a curve for the LineKey.
  /// </param>
  /// <param name="in_deviation">
  /// The maximum distance that LineKey can deviate from EllipticalArcKey while still being a valid approximation.
  /// If in_deviation is 0, the approximation will be an exact approximation of EllipticalArcKey, but it may have many more points.
  /// </param>
  /// <returns>
  /// The new LineKey. 
  /// </returns>
  public LineKey InsertLineFromGeometry(
    EllipticalArcKey in_elliptical_arc,
    float in_deviation
  ) {
    // The elliptical arc goes by handle and the tolerance by value into a new owned LineKey.
    LineKey tmpReturn=new LineKey( HPS_pinvoke.HPS_SegmentKey_InsertLineFromGeometry_4_0( cptr, Object.getCPtr( in_elliptical_arc, false ), in_deviation ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Tolerance left to the native entry point.
  /// </summary>
  public LineKey InsertLineFromGeometry(
    EllipticalArcKey in_elliptical_arc
  ) {
    LineKey tmpReturn=new LineKey( HPS_pinvoke.HPS_SegmentKey_InsertLineFromGeometry_4_1( cptr, Object.getCPtr( in_elliptical_arc, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a LineKey into this SegmentKey approximating the contents of NURBSCurveKey with a max deviation from the original curve.
  /// </summary>
  /// <param name="in_nurbs_curve">
  /// The NURBSCurveKey to use as a curve for the LineKey.
  /// </param>
  /// <param name="in_deviation">
  /// The maximum distance that LineKey can deviate from NURBSCurveKey while still being a valid approximation.
  /// If in_deviation is 0, the approximation will be an exact approximation of NURBSCurveKey, but it may have many more points.
  /// </param>
  /// <returns>
  /// The new LineKey. 
  /// </returns>
  public LineKey InsertLineFromGeometry(
    NURBSCurveKey in_nurbs_curve,
    float in_deviation
  ) {
    // The NURBS curve goes by handle and the tolerance by value into a new owned LineKey.
    LineKey tmpReturn=new LineKey( HPS_pinvoke.HPS_SegmentKey_InsertLineFromGeometry_5_0( cptr, Object.getCPtr( in_nurbs_curve, false ), in_deviation ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  
  /// <summary>
  /// Tolerance left to the native entry point.
  /// </summary>
  public LineKey InsertLineFromGeometry(
    NURBSCurveKey in_nurbs_curve
  ) {
    LineKey tmpReturn=new LineKey( HPS_pinvoke.HPS_SegmentKey_InsertLineFromGeometry_5_1( cptr, Object.getCPtr( in_nurbs_curve, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert ShellKey into this SegmentKey approximating the contents of SphereKey.
  /// </summary>
  /// <param name="in_sphere">
  /// The SphereKey to use as a geometry for the ShellKey.
  /// </param>
  /// <returns>
  /// The new ShellKey. 
  /// </returns>
  public ShellKey InsertShellFromGeometry(
    SphereKey in_sphere
  ) {
    // The sphere goes by handle and a new ShellKey owns the native shell built from it; no
    // tolerance is passed, so the tessellation is chosen natively.
    ShellKey tmpReturn=new ShellKey( HPS_pinvoke.HPS_SegmentKey_InsertShellFromGeometry_0( cptr, Object.getCPtr( in_sphere, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert ShellKey into this SegmentKey approximating the contents of CylinderKey.
  /// </summary>
  /// <param name="in_cylinder">
  /// The CylinderKey to use as a geometry for the ShellKey.
  /// </param>
  /// <returns>
  /// The new ShellKey. 
  /// </returns>
  public ShellKey InsertShellFromGeometry(
    CylinderKey in_cylinder
  ) {
    // Same conversion for a cylinder passed by handle.
    ShellKey tmpReturn=new ShellKey( HPS_pinvoke.HPS_SegmentKey_InsertShellFromGeometry_1( cptr, Object.getCPtr( in_cylinder, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert ShellKey into this SegmentKey approximating the contents of NURBSSurfaceKey.
  /// </summary>
  /// <param name="in_nurbs_surface">
  /// The NURBSSurfaceKey to use as a geometry for the ShellKey.
  /// </param>
  /// <returns>
  /// The new ShellKey.
  /// </returns>
  public ShellKey InsertShellFromGeometry(
    NURBSSurfaceKey in_nurbs_surface
  ) {
    // Same conversion for a NURBS surface passed by handle.
    ShellKey tmpReturn=new ShellKey( HPS_pinvoke.HPS_SegmentKey_InsertShellFromGeometry_2( cptr, Object.getCPtr( in_nurbs_surface, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert a Shell into this SegmentKey with the contents of the MeshKey.
  /// </summary>
  /// <param name="in_mesh">
  /// The mesh object whose contents will be added to this segment.
  /// </param>
  /// <returns>
  /// The new ShellKey.
  /// </returns>
  public ShellKey InsertShellFromGeometry(
    MeshKey in_mesh
  ) {
    // Same conversion for a mesh passed by handle.
    ShellKey tmpReturn=new ShellKey( HPS_pinvoke.HPS_SegmentKey_InsertShellFromGeometry_3( cptr, Object.getCPtr( in_mesh, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert ShellKey into this SegmentKey approximating the contents of PolygonKey.
  /// </summary>
  /// <param name="in_polygon">
  /// The PolygonKey to use as a geometry for the ShellKey.
  /// </param>
  /// <returns>
  /// The new ShellKey.
  /// </returns>
  public ShellKey InsertShellFromGeometry(
    PolygonKey in_polygon
  ) {
    // Same conversion for a polygon passed by handle.
    ShellKey tmpReturn=new ShellKey( HPS_pinvoke.HPS_SegmentKey_InsertShellFromGeometry_4( cptr, Object.getCPtr( in_polygon, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert ShellKey into this SegmentKey approximating the contents of EllipseKey.
  /// </summary>
  /// <param name="in_ellipse">
  /// The EllipseKey to use as a geometry for the ShellKey.
  /// </param>
  /// <returns>
  /// The new ShellKey. 
  /// </returns>
  public ShellKey InsertShellFromGeometry(
    EllipseKey in_ellipse
  ) {
    // Same conversion for an ellipse passed by handle.
    ShellKey tmpReturn=new ShellKey( HPS_pinvoke.HPS_SegmentKey_InsertShellFromGeometry_5( cptr, Object.getCPtr( in_ellipse, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert ShellKey into this SegmentKey approximating the contents of CircleKey.
  /// </summary>
  /// <param name="in_circle">
  /// The CircleKey to use as a geometry for the ShellKey.
  /// </param>
  /// <returns>
  /// The new ShellKey.
  /// </returns>
  public ShellKey InsertShellFromGeometry(
    CircleKey in_circle
  ) {
    // Same conversion for a circle passed by handle.
    ShellKey tmpReturn=new ShellKey( HPS_pinvoke.HPS_SegmentKey_InsertShellFromGeometry_6( cptr, Object.getCPtr( in_circle, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert ShellKey into this SegmentKey approximating the contents of CircularWedgeKey.
  /// </summary>
  /// <param name="in_circular_wedge">
  /// The CircularWedgeKey to use as a geometry for the ShellKey.
  /// </param>
  /// <returns>
  /// The new ShellKey.
  /// </returns>
  public ShellKey InsertShellFromGeometry(
    CircularWedgeKey in_circular_wedge
  ) {
    // Same conversion for a circular wedge passed by handle.
    ShellKey tmpReturn=new ShellKey( HPS_pinvoke.HPS_SegmentKey_InsertShellFromGeometry_7( cptr, Object.getCPtr( in_circular_wedge, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Insert ShellKey into this SegmentKey approximating the contents of TextKey.
  /// </summary>
  /// <param name="in_text">
  /// The TextKey to use as a geometry for the ShellKey.
  /// </param>
  /// <returns>
  /// The new ShellKey.
  /// </returns>
  public ShellKey InsertShellFromGeometry(
    TextKey in_text
  ) {
    // Same conversion for a text key passed by handle.
    ShellKey tmpReturn=new ShellKey( HPS_pinvoke.HPS_SegmentKey_InsertShellFromGeometry_8( cptr, Object.getCPtr( in_text, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Generates edges from all geometries in the provided geometry key using prespecified options.
  /// </summary>
  /// <param name="in_geometry">
  /// The geometry to analyze.
  /// </param>
  /// <returns>
  /// The number of edges in the generated edge shell.
  /// </returns>
  public ulong InsertEdgesFromGeometry(
    Key in_geometry
  ) {
    // Returns the edge count from the native call directly; no key is returned here, only the
    // number.
    ulong retValue=HPS_pinvoke.HPS_SegmentKey_InsertEdgesFromGeometry_0( cptr, Object.getCPtr( in_geometry, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return retValue;
  }
  
  /// <summary>
  /// Generates edges from all geometries in the provided geometry key using custom options.
  /// </summary>
  /// <param name="in_geometry">
  /// The geometry to analyze.
  /// </param>
  /// <param name="in_options">
  /// The options to use for this generation.
  /// </param>
  /// <returns>
  /// The number of edges in the generated edge shell.
  /// </returns>
  public ulong InsertEdgesFromGeometry(
    Key in_geometry,
    EdgeGenerationOptionsKit in_options
  ) {
    // Same as above, with the generation options read from the kit by handle.
    ulong retValue=HPS_pinvoke.HPS_SegmentKey_InsertEdgesFromGeometry_1( cptr, Object.getCPtr( in_geometry, false ), Object.getCPtr( in_options, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return retValue;
  }
  

  /// <summary>
  /// Sets the AttributeLock attribute using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to initialize the attribute lock.
  /// </param>
  public SegmentKey SetAttributeLock(
    AttributeLockKit in_kit
  ) {
    // Lock settings are read from the kit by handle, and the segment itself is returned for
    // chaining.
    HPS_pinvoke.HPS_SegmentKey_SetAttributeLock( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Removes the attribute lock in one native call and returns this, mirroring SetAttributeLock.
  /// </summary>
  public SegmentKey UnsetAttributeLock( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetAttributeLock( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Shows the AttributeLock attribute.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the attribute lock. It will be unmodified if ShowAttributeLock returns false.
  /// </param>
  public bool ShowAttributeLock(
    out AttributeLockKit out_kit
  ) {
    // out_kit is always a new kit, created here and filled by native code through its handle; the
    // native bool is passed back unchanged.
    out_kit=new AttributeLockKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowAttributeLock( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    // Recast only when the filled kit reports a Type() other than its wrapper's ObjectType(), and
    // only after the exception check.
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(AttributeLockKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the attribute lock controls for the segment key.
  /// </summary>
  public AttributeLockControl GetAttributeLockControl( ) {
    // A new owning control wrapper on each call; it is separate from this key and has its own
    // Dispose.
    AttributeLockControl tmpReturn=new AttributeLockControl( HPS_pinvoke.HPS_SegmentKey_GetAttributeLockControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Sets the Bounding attribute using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The Bounding lock to use for the kit.
  /// </param>
  public SegmentKey SetBounding(
    BoundingKit in_kit
  ) {
    // Bounding settings come from the kit by handle; returns this for chaining.
    HPS_pinvoke.HPS_SegmentKey_SetBounding( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Clears the bounding attribute natively and returns this.
  /// </summary>
  public SegmentKey UnsetBounding( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetBounding( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Shows the Bounding attribute.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the bounding. It will be unmodified if ShowBounding returns false.
  /// </param>
  public bool ShowBounding(
    out BoundingKit out_kit
  ) {
    // Fresh BoundingKit filled through its handle, then recast if its reported type is more
    // specific.
    out_kit=new BoundingKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowBounding( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(BoundingKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the Bounding controls for the segment key.
  /// </summary>
  public BoundingControl GetBoundingControl( ) {
    // A new owning BoundingControl on each call.
    BoundingControl tmpReturn=new BoundingControl( HPS_pinvoke.HPS_SegmentKey_GetBoundingControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Sets the camera on the segment.
  /// </summary>
  /// <param name="in_kit">
  /// The camera kit to set.
  /// </param>
  /// <returns>
  /// The <see cref="SegmentKey"/> for this segment.
  /// </returns>
  public SegmentKey SetCamera(
    CameraKit in_kit
  ) {
    // Camera values are read from the kit by handle; the same segment is returned, so calls chain.
    HPS_pinvoke.HPS_SegmentKey_SetCamera( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Unsets the camera on the segment.
  /// </summary>
  public SegmentKey UnsetCamera( ) {
    // Clears the camera natively and returns this.
    HPS_pinvoke.HPS_SegmentKey_UnsetCamera( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Shows the camera attribute.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the camera values. It will be unmodified if ShowCamera returns false.
  /// </param>
  public bool ShowCamera(
    out CameraKit out_kit
  ) {
    // Fresh CameraKit filled through its handle; the bool from native code is returned as is.
    out_kit=new CameraKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowCamera( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    // Same conditional recast as the other Show methods.
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(CameraKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the camera controls for the segment key.
  /// </summary>
  public CameraControl GetCameraControl( ) {
    // A new owning CameraControl on each call.
    CameraControl tmpReturn=new CameraControl( HPS_pinvoke.HPS_SegmentKey_GetCameraControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Sets the ColorInterpolation attribute using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to initialize the ColorInterpolation.
  /// </param>
  public SegmentKey SetColorInterpolation(
    ColorInterpolationKit in_kit
  ) {
    // Interpolation settings come from the kit by handle; returns this.
    HPS_pinvoke.HPS_SegmentKey_SetColorInterpolation( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Clears color interpolation natively and returns this.
  /// </summary>
  public SegmentKey UnsetColorInterpolation( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetColorInterpolation( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Shows the ColorInterpolation attribute.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the ColorInterpolation. It will be unmodified if ShowColorInterpolation returns false.
  /// </param>
  public bool ShowColorInterpolation(
    out ColorInterpolationKit out_kit
  ) {
    // Fresh ColorInterpolationKit filled through its handle, then recast if needed.
    out_kit=new ColorInterpolationKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowColorInterpolation( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(ColorInterpolationKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the ColorInterpolation controls for the segment key.
  /// </summary>
  public ColorInterpolationControl GetColorInterpolationControl( ) {
    // A new owning ColorInterpolationControl on each call.
    ColorInterpolationControl tmpReturn=new ColorInterpolationControl( HPS_pinvoke.HPS_SegmentKey_GetColorInterpolationControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Sets the ContourLine attribute using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The ContourLinekit to initialize the attribute.
  /// </param>
  public SegmentKey SetContourLine(
    ContourLineKit in_kit
  ) {
    // Contour line settings come from the kit by handle; returns this.
    HPS_pinvoke.HPS_SegmentKey_SetContourLine( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Clears the contour line attribute natively and returns this.
  /// </summary>
  public SegmentKey UnsetContourLine( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetContourLine( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Shows the ContourLine attribute.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the ContourLine attributes。 It will be unmodified if ShowContourLine returns false.
  /// </param>
  public bool ShowContourLine(
    out ContourLineKit out_kit
  ) {
    // Fresh ContourLineKit filled through its handle, then recast if needed.
    out_kit=new ContourLineKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowContourLine( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(ContourLineKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the contour line controls for the segment key.
  /// </summary>
  public ContourLineControl GetContourLineControl( ) {
    // A new owning ContourLineControl on each call.
    ContourLineControl tmpReturn=new ContourLineControl( HPS_pinvoke.HPS_SegmentKey_GetContourLineControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Initializes a Culling attribute set for all scene geometries in this segment key.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to preset the culling.
  /// </param>
  public SegmentKey SetCulling(
    CullingKit in_kit
  ) {
    // Culling settings come from the kit by handle; returns this.
    HPS_pinvoke.HPS_SegmentKey_SetCulling( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Clears culling natively and returns this.
  /// </summary>
  public SegmentKey UnsetCulling( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetCulling( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Gets the Culling attribute set for this segment key.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the culling attribute set for this segment key. It will be unmodified if ShowCulling returns false.
  /// </param>
  public bool ShowCulling(
    out CullingKit out_kit
  ) {
    // Fresh CullingKit filled through its handle, then recast if needed.
    out_kit=new CullingKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowCulling( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(CullingKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the Culling controls for the segment key.
  /// </summary>
  public CullingControl GetCullingControl( ) {
    // A new owning CullingControl on each call.
    CullingControl tmpReturn=new CullingControl( HPS_pinvoke.HPS_SegmentKey_GetCullingControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Initializes a CurveAttribute attribute set for all scene curves in this segment key.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to preset the curve attribute.
  /// </param>
  public SegmentKey SetCurveAttribute(
    CurveAttributeKit in_kit
  ) {
    // Curve attribute settings come from the kit by handle; returns this.
    HPS_pinvoke.HPS_SegmentKey_SetCurveAttribute( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Clears the curve attribute natively and returns this.
  /// </summary>
  public SegmentKey UnsetCurveAttribute( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetCurveAttribute( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Gets the CurveAttribute attribute set for this segment key.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the CurveAttribute attribute set for this segment key. It will be unmodified if ShowCurveAttribute returns false.
  /// </param>
  public bool ShowCurveAttribute(
    out CurveAttributeKit out_kit
  ) {
    // Fresh CurveAttributeKit filled through its handle, then recast if needed.
    out_kit=new CurveAttributeKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowCurveAttribute( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(CurveAttributeKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the CurveAttribute controls for the segment key.
  /// </summary>
  public CurveAttributeControl GetCurveAttributeControl( ) {
    // A new owning CurveAttributeControl on each call.
    CurveAttributeControl tmpReturn=new CurveAttributeControl( HPS_pinvoke.HPS_SegmentKey_GetCurveAttributeControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Initializes a CuttingSectionAttribute attribute set for all scene cutting sections in this segment key.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to preset the cutting section attribute.
  /// </param>
  public SegmentKey SetCuttingSectionAttribute(
    CuttingSectionAttributeKit in_kit
  ) {
    // Cutting section attribute settings come from the kit by handle; returns this.
    HPS_pinvoke.HPS_SegmentKey_SetCuttingSectionAttribute( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Clears the cutting section attribute natively and returns this.
  /// </summary>
  public SegmentKey UnsetCuttingSectionAttribute( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetCuttingSectionAttribute( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Gets the CuttingSectionAttribute attribute set for this segment key.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the cutting section attribute attribute set for this segment key. It will be unmodified if ShowCuttingSectionAttribute returns false.
  /// </param>
  public bool ShowCuttingSectionAttribute(
    out CuttingSectionAttributeKit out_kit
  ) {
    // Fresh CuttingSectionAttributeKit filled through its handle, then recast if needed.
    out_kit=new CuttingSectionAttributeKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowCuttingSectionAttribute( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(CuttingSectionAttributeKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the CuttingSectionAttribute controls for the segment key.
  /// </summary>
  public CuttingSectionAttributeControl GetCuttingSectionAttributeControl( ) {
    // A new owning CuttingSectionAttributeControl on each call.
    CuttingSectionAttributeControl tmpReturn=new CuttingSectionAttributeControl( HPS_pinvoke.HPS_SegmentKey_GetCuttingSectionAttributeControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Initializes a CylinderAttribute attribute set for all scene cylinders in this segment key.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to preset the cylinder attribute.
  /// </param>
  public SegmentKey SetCylinderAttribute(
    CylinderAttributeKit in_kit
  ) {
    // Cylinder attribute settings come from the kit by handle; returns this.
    HPS_pinvoke.HPS_SegmentKey_SetCylinderAttribute( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Clears the cylinder attribute natively and returns this.
  /// </summary>
  public SegmentKey UnsetCylinderAttribute( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetCylinderAttribute( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Gets the CylinderAttribute attribute set for this segment key.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the cylinder attribute attribute set for this segment key. It will be unmodified if ShowCylinderAttribute returns false.
  /// </param>
  public bool ShowCylinderAttribute(
    out CylinderAttributeKit out_kit
  ) {
    // Fresh CylinderAttributeKit filled through its handle, then recast if needed.
    out_kit=new CylinderAttributeKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowCylinderAttribute( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(CylinderAttributeKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the CylinderAttribute controls for the segment key.
  /// </summary>
  public CylinderAttributeControl GetCylinderAttributeControl( ) {
    // A new owning CylinderAttributeControl on each call.
    CylinderAttributeControl tmpReturn=new CylinderAttributeControl( HPS_pinvoke.HPS_SegmentKey_GetCylinderAttributeControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Initializes a DrawingAttribute attribute set for all scene geometries in this segment key.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to preset the drawing attribute.
  /// </param>
  public SegmentKey SetDrawingAttribute(
    DrawingAttributeKit in_kit
  ) {
    // Drawing attribute settings come from the kit by handle; returns this.
    HPS_pinvoke.HPS_SegmentKey_SetDrawingAttribute( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Clears the drawing attribute natively and returns this.
  /// </summary>
  public SegmentKey UnsetDrawingAttribute( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetDrawingAttribute( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Shows the DrawingAttribute attribute set for this segment key.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the drawing attribute attribute set for this segment key. It will be unmodified if ShowDrawingAttribute returns false.
  /// </param>
  public bool ShowDrawingAttribute(
    out DrawingAttributeKit out_kit
  ) {
    // Fresh DrawingAttributeKit filled through its handle, then recast if needed.
    out_kit=new DrawingAttributeKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowDrawingAttribute( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(DrawingAttributeKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the DrawingAttribute controls for the segment key.
  /// </summary>
  public DrawingAttributeControl GetDrawingAttributeControl( ) {
    // A new owning DrawingAttributeControl on each call.
    DrawingAttributeControl tmpReturn=new DrawingAttributeControl( HPS_pinvoke.HPS_SegmentKey_GetDrawingAttributeControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Initializes a EdgeAttribute attribute set for all scene edges in this segment key.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to preset the edge attribute.
  /// </param>
  public SegmentKey SetEdgeAttribute(
    EdgeAttributeKit in_kit
  ) {
    // Edge attribute settings come from the kit by handle; returns this.
    HPS_pinvoke.HPS_SegmentKey_SetEdgeAttribute( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Clears the edge attribute natively and returns this.
  /// </summary>
  public SegmentKey UnsetEdgeAttribute( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetEdgeAttribute( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Shows the EdgeAttribute attribute set for this segment key.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the edge attribute attribute set for this segment key. It will be unmodified if ShowEdgeAttribute returns false.
  /// </param>
  public bool ShowEdgeAttribute(
    out EdgeAttributeKit out_kit
  ) {
    // Fresh EdgeAttributeKit filled through its handle, then recast if needed.
    out_kit=new EdgeAttributeKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowEdgeAttribute( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(EdgeAttributeKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the EdgeAttribute controls for the segment key.
  /// </summary>
  public EdgeAttributeControl GetEdgeAttributeControl( ) {
    // A new owning EdgeAttributeControl on each call.
    EdgeAttributeControl tmpReturn=new EdgeAttributeControl( HPS_pinvoke.HPS_SegmentKey_GetEdgeAttributeControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Initializes a HiddenLineAttribute attribute set for all scene geometries in this segment key.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to preset the attributes.
  /// </param>
  public SegmentKey SetHiddenLineAttribute(
    HiddenLineAttributeKit in_kit
  ) {
    // Hidden line settings come from the kit by handle; returns this.
    HPS_pinvoke.HPS_SegmentKey_SetHiddenLineAttribute( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Clears the hidden line attribute natively and returns this.
  /// </summary>
  public SegmentKey UnsetHiddenLineAttribute( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetHiddenLineAttribute( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Shows the HiddenLineAttribute attribute set for this segment key.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the HiddenLineAttribute attribute set for this segment key. It will be unmodified if ShowHiddenLineAttribute returns false.
  /// </param>
  public bool ShowHiddenLineAttribute(
    out HiddenLineAttributeKit out_kit
  ) {
    // Fresh HiddenLineAttributeKit filled through its handle, then recast if needed.
    out_kit=new HiddenLineAttributeKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowHiddenLineAttribute( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(HiddenLineAttributeKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the HiddenLineAttribute controls for the segment key.
  /// </summary>
  public HiddenLineAttributeControl GetHiddenLineAttributeControl( ) {
    // A new owning HiddenLineAttributeControl on each call.
    HiddenLineAttributeControl tmpReturn=new HiddenLineAttributeControl( HPS_pinvoke.HPS_SegmentKey_GetHiddenLineAttributeControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Sets the LightingAttribute attribute using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to initialize the LightingAttribute.
  /// </param>
  public SegmentKey SetLightingAttribute(
    LightingAttributeKit in_kit
  ) {
    // Lighting settings come from the kit by handle; returns this.
    HPS_pinvoke.HPS_SegmentKey_SetLightingAttribute( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Clears the lighting attribute natively and returns this.
  /// </summary>
  public SegmentKey UnsetLightingAttribute( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetLightingAttribute( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Shows the LightingAttribute attribute.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the LightingAttribute. It will be unmodified if ShowLightingAttribute returns false.
  /// </param>
  public bool ShowLightingAttribute(
    out LightingAttributeKit out_kit
  ) {
    // Fresh LightingAttributeKit filled through its handle, then recast if needed.
    out_kit=new LightingAttributeKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowLightingAttribute( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(LightingAttributeKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the LightingAttribute controls for the segment key.
  /// </summary>
  public LightingAttributeControl GetLightingAttributeControl( ) {
    // A new owning LightingAttributeControl on each call.
    LightingAttributeControl tmpReturn=new LightingAttributeControl( HPS_pinvoke.HPS_SegmentKey_GetLightingAttributeControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Sets the LineAttribute attribute using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to initialize the LineAttribute.
  /// </param>
  public SegmentKey SetLineAttribute(
    LineAttributeKit in_kit
  ) {
    // Line attribute settings come from the kit by handle; returns this.
    HPS_pinvoke.HPS_SegmentKey_SetLineAttribute( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Clears the line attribute natively and returns this.
  /// </summary>
  public SegmentKey UnsetLineAttribute( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetLineAttribute( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Shows the LineAttribute attribute.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the LineAttribute. It will be unmodified if ShowLineAttribute returns false.
  /// </param>
  public bool ShowLineAttribute(
    out LineAttributeKit out_kit
  ) {
    // Fresh LineAttributeKit filled through its handle, then recast if needed.
    out_kit=new LineAttributeKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowLineAttribute( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(LineAttributeKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the LineAttribute controls for the segment key.
  /// </summary>
  public LineAttributeControl GetLineAttributeControl( ) {
    // A new owning LineAttributeControl on each call.
    LineAttributeControl tmpReturn=new LineAttributeControl( HPS_pinvoke.HPS_SegmentKey_GetLineAttributeControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Sets the MaterialMapping attribute using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to initialize the mapping.
  /// </param>
  public SegmentKey SetMaterialMapping(
    MaterialMappingKit in_kit
  ) {
    // Material mapping settings come from the kit by handle; returns this.
    HPS_pinvoke.HPS_SegmentKey_SetMaterialMapping( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Clears the material mapping natively and returns this.
  /// </summary>
  public SegmentKey UnsetMaterialMapping( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetMaterialMapping( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Shows the MaterialMapping attribute.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the mapping. It will be unmodified if ShowMaterialMapping returns false.
  /// </param>
  public bool ShowMaterialMapping(
    out MaterialMappingKit out_kit
  ) {
    // Fresh MaterialMappingKit filled through its handle, then recast if needed.
    out_kit=new MaterialMappingKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowMaterialMapping( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(MaterialMappingKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the MaterialMapping controls for the segment key.
  /// </summary>
  public MaterialMappingControl GetMaterialMappingControl( ) {
    // A new owning MaterialMappingControl on each call.
    MaterialMappingControl tmpReturn=new MaterialMappingControl( HPS_pinvoke.HPS_SegmentKey_GetMaterialMappingControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Set the PBR Material attribute with the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to initialize the PBR Material attribute.
  /// </param>
  public SegmentKey SetPBRMaterial(
    PBRMaterialKit in_kit
  ) {
    // PBR material settings come from the kit by handle; returns this.
    HPS_pinvoke.HPS_SegmentKey_SetPBRMaterial( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Clears the PBR material natively and returns this.
  /// </summary>
  public SegmentKey UnsetPBRMaterial( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetPBRMaterial( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Show the PBR Material attribute.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the PBR Material attribute. It will be unmodified if ShowPBRMaterial returns false.
  /// </param>
  public bool ShowPBRMaterial(
    out PBRMaterialKit out_kit
  ) {
    // Fresh PBRMaterialKit filled through its handle, then recast if needed; there is no matching
    // Get...Control method in this class.
    out_kit=new PBRMaterialKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowPBRMaterial( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(PBRMaterialKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Sets a pixel shader for the scene graph under this segment.
  /// </summary>
  /// <param name="in_shader">
  /// The pixel shader to apply to hoops graphics objects.
  /// </param>
  /// <param name="in_target">
  /// The geometric type to apply the shader to.
  /// Note: This indicates the geometric type of the vertex shaders to apply the pixel shader to,
  /// so to apply a shader to just triangles, the target shader program should be directed at HPS.Shader.Primitives.LinesAndTriangles.
  /// </param>
  public SegmentKey SetPixelShader(
    PixelShaderKey in_shader,
    Shader.Primitives in_target
  ) {
    // Shader key and target primitive go in one native call; the target selects which primitive
    // category receives this shader.
    HPS_pinvoke.HPS_SegmentKey_SetPixelShader( cptr, Object.getCPtr( in_shader, false ), in_target );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  

  /// <summary>
  /// Unsets the pixel shader attribute for the hoops scene graph under this segment, for the given geometric type.
  /// </summary>
  /// <param name="in_target">
  /// The geometric type to remove the shader from. HPS.Shader.Primitives.All will remove the shader from all primitives.
  /// </param>
  /// <returns>
  /// The <see cref="SegmentKey"/> that was created or edited.
  /// </returns>
  public SegmentKey UnsetPixelShader(
    Shader.Primitives in_target
  ) {
    // Removes the pixel shader for the named target only, in one native call.
    HPS_pinvoke.HPS_SegmentKey_UnsetPixelShader_0( cptr, in_target );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Unsets the pixel shader attribute for the hoops scene graph under this segment, for all primitive types.
  /// </summary>
  public SegmentKey UnsetPixelShader( ) {
    // No target argument: this overload calls its own native entry point, which covers every
    // primitive type.
    HPS_pinvoke.HPS_SegmentKey_UnsetPixelShader_1( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  

  /// <summary>
  /// Shows the pixel shader attribute for a primitive type, under this segment's scene.
  /// </summary>
  /// <param name="out_shader">
  /// The pixel shader.
  /// </param>
  /// <param name="in_target">
  /// The geometric type to return the shader for. It will be unmodified if ShowPixelShader returns false
  /// or represents the error state if it returns true.
  /// </param>
  /// <returns>
  /// True if a pixel shader is applied.
  /// </returns>
  public bool ShowPixelShader(
    out PixelShaderKey out_shader,
    Shader.Primitives in_target
  ) {
    // out_shader is a new default PixelShaderKey that native code fills through its handle, then
    // recast if its reported type is more specific.
    out_shader=new PixelShaderKey( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowPixelShader( cptr, Object.getCPtr( out_shader, false ), in_target );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_shader.Type()==out_shader.ObjectType() ) ) out_shader=(PixelShaderKey)HPS.hps.HPSInternalTypeCast.castObject( out_shader );
    return retValue;
  }
  

  /// <summary>
  /// Sets a vertex shader for the scene graph under this segment.
  /// </summary>
  /// <param name="in_shader">
  /// The vertex shader to apply to hoops graphics objects.
  /// </param>
  /// <param name="in_target">
  /// The geometric type to apply the shader to.
  /// Note: This indicates the geometric type of the vertex shaders to apply the vertex shader to,
  /// so to apply a shader to just triangles, the target shader program should be directed at HPS.Shader.Primitives.LinesAndTriangles.
  /// </param>
  public SegmentKey SetVertexShader(
    VertexShaderKey in_shader,
    Shader.Primitives in_target
  ) {
    // Vertex shader key and target go in one native call, the same way as SetPixelShader.
    HPS_pinvoke.HPS_SegmentKey_SetVertexShader( cptr, Object.getCPtr( in_shader, false ), in_target );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  

  /// <summary>
  /// Unsets the vertex shader attribute for the hoops scene graph under this segment, for the given geometric type.
  /// </summary>
  /// <param name="in_target">
  /// The geometric type to remove the shader from. HPS.Shader.Primitives.All will remove the shader from all primitives.
  /// </param>
  /// <returns>
  /// The <see cref="SegmentKey"/> that was created or edited.
  /// </returns>
  public SegmentKey UnsetVertexShader(
    Shader.Primitives in_target
  ) {
    // Removes the vertex shader for the named target only.
    HPS_pinvoke.HPS_SegmentKey_UnsetVertexShader_0( cptr, in_target );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Unsets the vertex shader attribute for the hoops scene graph under this segment, for all primitive types.
  /// </summary>
  public SegmentKey UnsetVertexShader( ) {
    // No target argument: its own native entry point clears the vertex shader for every primitive
    // type.
    HPS_pinvoke.HPS_SegmentKey_UnsetVertexShader_1( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  

  /// <summary>
  /// Shows the vertex shader attribute for a primitive type, under this segment's scene.
  /// </summary>
  /// <param name="out_shader">
  /// The vertex shader.
  /// </param>
  /// <param name="in_target">
  /// The geometric type to return the shader for. It will be unmodified if ShowVertexShader returns false
  /// or represents the error state if it returns true.
  /// </param>
  /// <returns>
  /// True if a vertex shader is applied.
  /// </returns>
  public bool ShowVertexShader(
    out VertexShaderKey out_shader,
    Shader.Primitives in_target
  ) {
    // out_shader is a new default VertexShaderKey filled through its handle, then recast if
    // needed.
    out_shader=new VertexShaderKey( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowVertexShader( cptr, Object.getCPtr( out_shader, false ), in_target );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_shader.Type()==out_shader.ObjectType() ) ) out_shader=(VertexShaderKey)HPS.hps.HPSInternalTypeCast.castObject( out_shader );
    return retValue;
  }
  

  /// <summary>
  /// Sets user data bytes to be submitted to a pixel shader associated with HPS.Shader.Primitives as uniforms.
  /// </summary>
  /// <param name="in_target">
  /// The geometric type to set data on. If the data has not been set, then it reverts to the default 16-byte structure with a value of -1 (modelling-space).
  /// </param>
  /// <param name="in_size">
  /// The size, in bytes, of the data to store.
  /// </param>
  /// <param name="in_data">
  /// The data to store.
  /// </param>
  /// <returns>
  /// The <see cref="SegmentKey"/> that was created or edited.
  /// </returns>
  public SegmentKey SetPixelShaderUniformData(
    Shader.Primitives in_target,
    ulong in_size,
    byte[] in_data
  ) {
    unsafe{
      fixed( byte* tmp_in_data=in_data ) {
        // in_size is sent as given beside the pinned data and is not compared with in_data.Length
        // here, e.g. 16 for a 16-byte array.
        HPS_pinvoke.HPS_SegmentKey_SetPixelShaderUniformData_0( cptr, in_target, in_size, (IntPtr)tmp_in_data );
        if ( HPS_pinvoke.HPSPendingException.Pending ) {
          throw HPS_pinvoke.HPSPendingException.Get( );
        }
      }
    }
    return this;
  }
  
  
  public SegmentKey SetPixelShaderUniformData(
    Shader.Primitives in_target,
    byte[] in_data
  ) {
    unsafe{
      fixed( byte* tmp_in_data=in_data ) {
        // The size is taken from in_data.Length as an int, so the whole array is sent; an empty
        // array sends a null pointer and 0.
        HPS_pinvoke.HPS_SegmentKey_SetPixelShaderUniformData_1( cptr, in_target, (IntPtr)tmp_in_data, in_data.Length );
        if ( HPS_pinvoke.HPSPendingException.Pending ) {
          throw HPS_pinvoke.HPSPendingException.Get( );
        }
      }
    }
    return this;
  }
  

  /// <summary>
  /// Shows the user data bytes to be submitted to a pixel shader associated with HPS.Shader.Primitives as uniforms.
  /// </summary>
  /// <param name="in_target">
  /// The geometric type to show data on.
  /// </param>
  /// <param name="out_data">
  /// The stored user data.
  /// </param>
  /// <returns>
  /// Whether or not the data could be retreived.
  /// A return value of false means that the data has not been set, and the default 16-byte structure with a value of -1 is in use (modelling-space)
  /// </returns>
  public bool ShowPixelShaderUniformData(
    Shader.Primitives in_target,
    out byte[] out_data
  ) {
    bool retValue;
    IntPtr tmpOut;
    // The native call returns a bool and, through tmpOut, a byte array object that is wrapped only
    // after the exception check.
    retValue=HPS_pinvoke.HPS_SegmentKey_ShowPixelShaderUniformData( cptr, in_target, out tmpOut );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    // ByteArray owns the native bytes, ShowArray copies them into out_data, and Dispose releases
    // the native copy before returning.
    ByteArray tmpOutArray=new ByteArray(tmpOut, true);
    tmpOutArray.ShowArray(out out_data);
    tmpOutArray.Dispose();
    return retValue;
  }
  

  /// <summary>
  /// Sets user data bytes to be submitted to a vertex shader associated with HPS.Shader.Primitives as uniforms.
  /// </summary>
  /// <param name="in_target">
  /// The geometric type to set data on. If the data has not been set, then it reverts to the default 16-byte structure with a value of -1 (modelling-space).
  /// </param>
  /// <param name="in_size">
  /// The size, in bytes, of the data to store.
  /// </param>
  /// <param name="in_data">
  /// The data to store.
  /// </param>
  /// <returns>
  /// The <see cref="SegmentKey"/> that was created or edited.
  /// </returns>
  public SegmentKey SetVertexShaderUniformData(
    Shader.Primitives in_target,
    ulong in_size,
    byte[] in_data
  ) {
    unsafe{
      fixed( byte* tmp_in_data=in_data ) {
        // Same explicit-size rule as SetPixelShaderUniformData: in_size is passed as given and not
        // compared with the array length.
        HPS_pinvoke.HPS_SegmentKey_SetVertexShaderUniformData_0( cptr, in_target, in_size, (IntPtr)tmp_in_data );
        if ( HPS_pinvoke.HPSPendingException.Pending ) {
          throw HPS_pinvoke.HPSPendingException.Get( );
        }
      }
    }
    return this;
  }
  
  
  public SegmentKey SetVertexShaderUniformData(
    Shader.Primitives in_target,
    byte[] in_data
  ) {
    unsafe{
      fixed( byte* tmp_in_data=in_data ) {
        // Size taken from in_data.Length as an int; an empty array sends a null pointer and 0.
        HPS_pinvoke.HPS_SegmentKey_SetVertexShaderUniformData_1( cptr, in_target, (IntPtr)tmp_in_data, in_data.Length );
        if ( HPS_pinvoke.HPSPendingException.Pending ) {
          throw HPS_pinvoke.HPSPendingException.Get( );
        }
      }
    }
    return this;
  }
  

  /// <summary>
  /// Shows the user data bytes to be submitted to a vertex shader associated with HPS.Shader.Primitives as uniforms.
  /// </summary>
  /// <param name="in_target">
  /// The geometric type to show data on.
  /// </param>
  /// <param name="out_data">
  /// The stored user data.
  /// </param>
  /// <returns>
  /// Whether or not the data could be retreived.
  /// A return value of false means that the data has not been set, and the default 16-byte structure with a value of -1 is in use (modelling-space)
  /// </returns>
  public bool ShowVertexShaderUniformData(
    Shader.Primitives in_target,
    out byte[] out_data
  ) {
    bool retValue;
    IntPtr tmpOut;
    // Same hand-off as ShowPixelShaderUniformData: bool returned, bytes copied out of an owned
    // ByteArray and released.
    retValue=HPS_pinvoke.HPS_SegmentKey_ShowVertexShaderUniformData( cptr, in_target, out tmpOut );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    ByteArray tmpOutArray=new ByteArray(tmpOut, true);
    tmpOutArray.ShowArray(out out_data);
    tmpOutArray.Dispose();
    return retValue;
  }
  

  /// <summary>
  /// Sets the marker attribute using the kit
  /// </summary>
  /// <param name="in_kit">
  /// The kit to initialize the marker attribute.
  /// </param>
  public SegmentKey SetMarkerAttribute(
    MarkerAttributeKit in_kit
  ) {
    // Marker attribute settings come from the kit by handle; returns this.
    HPS_pinvoke.HPS_SegmentKey_SetMarkerAttribute( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Clears the marker attribute natively and returns this.
  /// </summary>
  public SegmentKey UnsetMarkerAttribute( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetMarkerAttribute( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Shows the marker attribute.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds marker attribute contents. It will be unmodified if ShowMarkerAttribute returns false.
  /// </param>
  public bool ShowMarkerAttribute(
    out MarkerAttributeKit out_kit
  ) {
    // Fresh MarkerAttributeKit filled through its handle, then recast if needed.
    out_kit=new MarkerAttributeKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowMarkerAttribute( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(MarkerAttributeKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the MarkerAttribute controls for the segment key.
  /// </summary>
  public MarkerAttributeControl GetMarkerAttributeControl( ) {
    // A new owning MarkerAttributeControl on each call.
    MarkerAttributeControl tmpReturn=new MarkerAttributeControl( HPS_pinvoke.HPS_SegmentKey_GetMarkerAttributeControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Sets a matrix for the current modelling coordinate system. This matrix maps objects into world space.
  /// </summary>
  /// <param name="in_kit">
  /// The matrix kit.
  /// </param>
  public SegmentKey SetModellingMatrix(
    MatrixKit in_kit
  ) {
    // The matrix kit is passed through MatrixKit.getCPtr rather than the Object.getCPtr used for
    // the other kits.
    HPS_pinvoke.HPS_SegmentKey_SetModellingMatrix( cptr, MatrixKit.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Removes the modelling matrix set on this SegmentKey.
  /// </summary>
  /// <returns>
  /// The <see cref="SegmentKey"/> that was created or edited.
  /// </returns>
  public SegmentKey UnsetModellingMatrix( ) {
    // Clears the modelling matrix natively and returns this.
    HPS_pinvoke.HPS_SegmentKey_UnsetModellingMatrix( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  

  /// <summary>
  /// Shows the modelling matrix.
  /// </summary>
  /// <param name="out_kit">
  /// The matrixkit to hold the modelling matrix. It will be unmodified if ShowModellingMatrix returns false.
  /// </param>
  public bool ShowModellingMatrix(
    out MatrixKit out_kit
  ) {
    // A new MatrixKit is filled natively, and unlike the other Show methods no recast step
    // follows.
    out_kit=new MatrixKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowModellingMatrix( cptr, MatrixKit.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return retValue;
  }
  

  /// <summary>
  /// Gets the modelling matrix controls for the segment key.
  /// </summary>
  public ModellingMatrixControl GetModellingMatrixControl( ) {
    // A new owning ModellingMatrixControl on each call.
    ModellingMatrixControl tmpReturn=new ModellingMatrixControl( HPS_pinvoke.HPS_SegmentKey_GetModellingMatrixControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Sets the NURBSSurfaceAttribute attribute using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The NURBSSurfaceAttributekit to initialize the attribute.
  /// </param>
  public SegmentKey SetNURBSSurfaceAttribute(
    NURBSSurfaceAttributeKit in_kit
  ) {
    // NURBS surface attribute settings come from the kit by handle; returns this.
    HPS_pinvoke.HPS_SegmentKey_SetNURBSSurfaceAttribute( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Clears the NURBS surface attribute natively and returns this.
  /// </summary>
  public SegmentKey UnsetNURBSSurfaceAttribute( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetNURBSSurfaceAttribute( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Shows the NURBSSurfaceAttribute attribute.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the NURBS surface attributes. It will be unmodified if ShowNURBSSurfaceAttribute returns false.
  /// </param>
  public bool ShowNURBSSurfaceAttribute(
    out NURBSSurfaceAttributeKit out_kit
  ) {
    // Fresh NURBSSurfaceAttributeKit filled through its handle, then recast if needed.
    out_kit=new NURBSSurfaceAttributeKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowNURBSSurfaceAttribute( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(NURBSSurfaceAttributeKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the NURBSSurfaceAttribute controls for the segment key.
  /// </summary>
  public NURBSSurfaceAttributeControl GetNURBSSurfaceAttributeControl( ) {
    // A new owning NURBSSurfaceAttributeControl on each call.
    NURBSSurfaceAttributeControl tmpReturn=new NURBSSurfaceAttributeControl( HPS_pinvoke.HPS_SegmentKey_GetNURBSSurfaceAttributeControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Set the Performance attribute using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit that contains the performance settings.
  /// </param>
  public SegmentKey SetPerformance(
    PerformanceKit in_kit
  ) {
    // Performance settings come from the kit by handle; returns this.
    HPS_pinvoke.HPS_SegmentKey_SetPerformance( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Clears the performance attribute natively and returns this.
  /// </summary>
  public SegmentKey UnsetPerformance( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetPerformance( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Show the Performance attribute.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the performance settings. It will be unmodified if ShowPerformance returns false.
  /// </param>
  public bool ShowPerformance(
    out PerformanceKit out_kit
  ) {
    // Fresh PerformanceKit filled through its handle, then recast if needed.
    out_kit=new PerformanceKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowPerformance( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(PerformanceKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the Performance controls
  /// </summary>
  public PerformanceControl GetPerformanceControl( ) {
    // A new owning PerformanceControl on each call.
    PerformanceControl tmpReturn=new PerformanceControl( HPS_pinvoke.HPS_SegmentKey_GetPerformanceControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Sets the Selectability attribute using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit that contains the selectability.
  /// </param>
  public SegmentKey SetSelectability(
    SelectabilityKit in_kit
  ) {
    // Selectability settings come from the kit by handle; returns this.
    HPS_pinvoke.HPS_SegmentKey_SetSelectability( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Clears selectability natively and returns this.
  /// </summary>
  public SegmentKey UnsetSelectability( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetSelectability( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Show the Selectability attribute.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the selectablity settings. It will be unmodified if ShowSelectability returns false.
  /// </param>
  public bool ShowSelectability(
    out SelectabilityKit out_kit
  ) {
    // Fresh SelectabilityKit filled through its handle, then recast if needed.
    out_kit=new SelectabilityKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowSelectability( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(SelectabilityKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the Selectability controls
  /// </summary>
  public SelectabilityControl GetSelectabilityControl( ) {
    // A new owning SelectabilityControl on each call.
    SelectabilityControl tmpReturn=new SelectabilityControl( HPS_pinvoke.HPS_SegmentKey_GetSelectabilityControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Initializes a SphereAttribute attribute set for all scene spheres in this segment key.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to preset the sphere attribute.
  /// </param>
  public SegmentKey SetSphereAttribute(
    SphereAttributeKit in_kit
  ) {
    // Sphere attribute settings come from the kit by handle; returns this.
    HPS_pinvoke.HPS_SegmentKey_SetSphereAttribute( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Clears the sphere attribute natively and returns this.
  /// </summary>
  public SegmentKey UnsetSphereAttribute( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetSphereAttribute( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Gets the SphereAttribute attribute set for this segment key.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the sphere attribute attribute set for this segment key. It will be unmodified if ShowSphereAttribute returns false.
  /// </param>
  public bool ShowSphereAttribute(
    out SphereAttributeKit out_kit
  ) {
    // Fresh SphereAttributeKit filled through its handle, then recast if needed.
    out_kit=new SphereAttributeKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowSphereAttribute( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(SphereAttributeKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the SphereAttribute controls for the segment key.
  /// </summary>
  public SphereAttributeControl GetSphereAttributeControl( ) {
    // A new owning SphereAttributeControl on each call.
    SphereAttributeControl tmpReturn=new SphereAttributeControl( HPS_pinvoke.HPS_SegmentKey_GetSphereAttributeControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Sets the Subwindow attribute.
  /// </summary>
  /// <param name="in_kit">
  /// The SubwindowKit to initialize the attribute.
  /// </param>
  public SegmentKey SetSubwindow(
    SubwindowKit in_kit
  ) {
    // Subwindow settings come from the kit by handle; returns this.
    HPS_pinvoke.HPS_SegmentKey_SetSubwindow( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Clears the subwindow natively and returns this.
  /// </summary>
  public SegmentKey UnsetSubwindow( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetSubwindow( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Shows the Subwindow attribute.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the subwindow attributes. It will be unmodified if ShowSubwindow returns false.
  /// </param>
  public bool ShowSubwindow(
    out SubwindowKit out_kit
  ) {
    // Fresh SubwindowKit filled through its handle, then recast if needed.
    out_kit=new SubwindowKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowSubwindow( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(SubwindowKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the subwindow controls for the segment key.
  /// </summary>
  public SubwindowControl GetSubwindowControl( ) {
    // A new owning SubwindowControl on each call.
    SubwindowControl tmpReturn=new SubwindowControl( HPS_pinvoke.HPS_SegmentKey_GetSubwindowControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Sets the TextAttribute attribute using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to initialize the TextAttribute.
  /// </param>
  public SegmentKey SetTextAttribute(
    TextAttributeKit in_kit
  ) {
    // Text attribute settings come from the kit by handle; returns this.
    HPS_pinvoke.HPS_SegmentKey_SetTextAttribute( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Clears the text attribute natively and returns this.
  /// </summary>
  public SegmentKey UnsetTextAttribute( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetTextAttribute( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Shows the TextAttribute attribute.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the TextAttribute. It will be unmodified if ShowTextAttribute returns false.
  /// </param>
  public bool ShowTextAttribute(
    out TextAttributeKit out_kit
  ) {
    // Fresh TextAttributeKit filled through its handle, then recast if needed.
    out_kit=new TextAttributeKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowTextAttribute( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(TextAttributeKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the TextAttribute controls for the segment key.
  /// </summary>
  public TextAttributeControl GetTextAttributeControl( ) {
    // A new owning TextAttributeControl on each call.
    TextAttributeControl tmpReturn=new TextAttributeControl( HPS_pinvoke.HPS_SegmentKey_GetTextAttributeControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Sets a matrix for the current texture coordinate system. This matrix maps textures into world space.
  /// </summary>
  /// <param name="in_kit">
  /// The matrix kit.
  /// </param>
  public SegmentKey SetTextureMatrix(
    MatrixKit in_kit
  ) {
    // Like SetModellingMatrix, the kit goes through MatrixKit.getCPtr.
    HPS_pinvoke.HPS_SegmentKey_SetTextureMatrix( cptr, MatrixKit.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Removes the texture matrix set on this SegmentKey.
  /// </summary>
  /// <returns>
  /// The <see cref="SegmentKey"/> that was created or edited.
  /// </returns>
  public SegmentKey UnsetTextureMatrix( ) {
    // Clears the texture matrix natively and returns this.
    HPS_pinvoke.HPS_SegmentKey_UnsetTextureMatrix( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  

  /// <summary>
  /// Shows the texture matrix.
  /// </summary>
  /// <param name="out_kit">
  /// The matrixkit to hold the texture matrix. It will be unmodified if ShowTextureMatrix returns false.
  /// </param>
  public bool ShowTextureMatrix(
    out MatrixKit out_kit
  ) {
    // A new MatrixKit is filled natively with no recast step afterwards, as with
    // ShowModellingMatrix.
    out_kit=new MatrixKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowTextureMatrix( cptr, MatrixKit.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return retValue;
  }
  

  /// <summary>
  /// Gets the texture matrix controls for the segment key.
  /// </summary>
  public TextureMatrixControl GetTextureMatrixControl( ) {
    // A new owning TextureMatrixControl on each call.
    TextureMatrixControl tmpReturn=new TextureMatrixControl( HPS_pinvoke.HPS_SegmentKey_GetTextureMatrixControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Initializes a TransformMask attribute set for all scene geometries in this segment key.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to preset the transform mask.
  /// </param>
  public SegmentKey SetTransformMask(
    TransformMaskKit in_kit
  ) {
    // Transform mask settings come from the kit by handle; returns this.
    HPS_pinvoke.HPS_SegmentKey_SetTransformMask( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Clears the transform mask natively and returns this.
  /// </summary>
  public SegmentKey UnsetTransformMask( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetTransformMask( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Shows the TransformMask attribute set for this segment key.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the transform mask attribute set for this segment key. It will be unmodified if ShowTransformMask returns false.
  /// </param>
  public bool ShowTransformMask(
    out TransformMaskKit out_kit
  ) {
    // Fresh TransformMaskKit filled through its handle, then recast if needed.
    out_kit=new TransformMaskKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowTransformMask( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(TransformMaskKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the TransformMask controls for the segment key.
  /// </summary>
  public TransformMaskControl GetTransformMaskControl( ) {
    // A new owning TransformMaskControl on each call.
    TransformMaskControl tmpReturn=new TransformMaskControl( HPS_pinvoke.HPS_SegmentKey_GetTransformMaskControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Sets the transparency attribute using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit that contains the transparency.
  /// </param>
  public SegmentKey SetTransparency(
    TransparencyKit in_kit
  ) {
    // Transparency settings come from the kit by handle; returns this.
    HPS_pinvoke.HPS_SegmentKey_SetTransparency( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Clears transparency natively and returns this.
  /// </summary>
  public SegmentKey UnsetTransparency( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetTransparency( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Show the Transparency attribute.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the trasparency settings. It will be unmodified if ShowTransparency returns false.
  /// </param>
  public bool ShowTransparency(
    out TransparencyKit out_kit
  ) {
    // Fresh TransparencyKit filled through its handle, then recast if needed.
    out_kit=new TransparencyKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowTransparency( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(TransparencyKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the transparency controls
  /// </summary>
  public TransparencyControl GetTransparencyControl( ) {
    // A new owning TransparencyControl on each call.
    TransparencyControl tmpReturn=new TransparencyControl( HPS_pinvoke.HPS_SegmentKey_GetTransparencyControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Sets the visibility attribute using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit that contains the visibility.
  /// </param>
  public SegmentKey SetVisibility(
    VisibilityKit in_kit
  ) {
    // Visibility settings come from the kit by handle; returns this.
    HPS_pinvoke.HPS_SegmentKey_SetVisibility( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Clears visibility natively and returns this.
  /// </summary>
  public SegmentKey UnsetVisibility( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetVisibility( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Show the Visibility attribute.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the visibility settings. It will be unmodified if ShowVisibility returns false.
  /// </param>
  public bool ShowVisibility(
    out VisibilityKit out_kit
  ) {
    // Fresh VisibilityKit filled through its handle, then recast if needed.
    out_kit=new VisibilityKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowVisibility( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(VisibilityKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the Visibility controls.
  /// </summary>
  public VisibilityControl GetVisibilityControl( ) {
    // A new owning VisibilityControl on each call.
    VisibilityControl tmpReturn=new VisibilityControl( HPS_pinvoke.HPS_SegmentKey_GetVisibilityControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Set the VisualEffects attribute using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit that contains the VisualEffects settings.
  /// </param>
  public SegmentKey SetVisualEffects(
    VisualEffectsKit in_kit
  ) {
    // Visual effects settings come from the kit by handle; returns this.
    HPS_pinvoke.HPS_SegmentKey_SetVisualEffects( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Clears visual effects natively and returns this.
  /// </summary>
  public SegmentKey UnsetVisualEffects( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetVisualEffects( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return this;
  }
  
  /// <summary>
  /// Show the VisualEffects attribute.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the VisualEffects. It will be unmodified if ShowVisualEffects returns false.
  /// </param>
  public bool ShowVisualEffects(
    out VisualEffectsKit out_kit
  ) {
    // Fresh VisualEffectsKit filled through its handle, then recast if needed.
    out_kit=new VisualEffectsKit( );
    bool retValue=HPS_pinvoke.HPS_SegmentKey_ShowVisualEffects( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(VisualEffectsKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
    return retValue;
  }
  

  /// <summary>
  /// Gets the VisualEffects controls for the segment key.
  /// </summary>
  public VisualEffectsControl GetVisualEffectsControl( ) {
    // A new owning VisualEffectsControl on each call.
    VisualEffectsControl tmpReturn=new VisualEffectsControl( HPS_pinvoke.HPS_SegmentKey_GetVisualEffectsControl( cptr ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Optimizes this segment using the provided segment optimization options kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit that contains options for this optimization.
  /// </param>
  public void Optimize(
    SegmentOptimizationOptionsKit in_kit
  ) {
    // Runs the optimization natively with the kit's options and returns nothing, so any failure
    // arrives only as the pending exception.
    HPS_pinvoke.HPS_SegmentKey_Optimize( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
  }
  

  /// <summary>
  /// Optimizes this segment using the provided options kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit that contains options for this optimization.
  /// </param>
  /// <returns>
  /// The object returned contains information on how elements were moved during the optimization.
  /// </returns>
  public OptimizeMappingResults OptimizeWithMapping(
    SegmentOptimizationOptionsKit in_kit
  ) {
    // Same optimization, but the native call also returns mapping results, which are wrapped in a
    // new owning OptimizeMappingResults.
    OptimizeMappingResults tmpReturn=new OptimizeMappingResults( HPS_pinvoke.HPS_SegmentKey_OptimizeWithMapping( cptr, Object.getCPtr( in_kit, false ) ), true );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    return tmpReturn;
  }
  

  /// <summary>
  /// Sets the CharacterAttribute attribute using the kit.
  /// </summary>
  /// <param name="in_kit">
  /// The kit to initialize the CharacterAttribute.
  /// </param>
  public void SetCharacterAttribute(
    CharacterAttributeKit in_kit
  ) {
    // Unlike the other setters this returns void, so it cannot sit in the middle of a chain.
    HPS_pinvoke.HPS_SegmentKey_SetCharacterAttribute( cptr, Object.getCPtr( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
  }
  
  /// <summary>
  /// Clears the character attribute natively; also void, so it does not chain.
  /// </summary>
  public void UnsetCharacterAttribute( ) {
    HPS_pinvoke.HPS_SegmentKey_UnsetCharacterAttribute( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
  }
  
  /// <summary>
  /// Shows the CharacterAttribute attribute.
  /// </summary>
  /// <param name="out_kit">
  /// The kit that holds the CharacterAttribute.
  /// </param>
  public void ShowCharacterAttribute(
    out CharacterAttributeKit out_kit
  ) {
    // out_kit is always new and filled through its handle; the native call's result is not read,
    // so callers get only the kit.
    out_kit=new CharacterAttributeKit( );
    HPS_pinvoke.HPS_SegmentKey_ShowCharacterAttribute( cptr, Object.getCPtr( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get( );
    }
    // Same conditional recast as the other Show methods, done after the exception check.
    if ( !( out_kit.Type()==out_kit.ObjectType() ) ) out_kit=(CharacterAttributeKit)HPS.hps.HPSInternalTypeCast.castObject( out_kit );
  }
  
}
}
