/*
 * Wraps a native kit that holds six optional on/off settings for colour interpolation:
 * interpolated face, edge and vertex colour, and the use of index colours for faces, edges and
 * vertices. Every instance keeps a handle to a native object plus an ownership flag. Constructors
 * obtain a native object and rebind to it with ownership, and Dispose or the finalizer deletes it
 * only while it is owned. Each setter, unsetter and query forwards to one native call, then checks
 * the pending-exception slot and throws what it holds, so a native error surfaces as a managed
 * exception right after the call. Setters and unsetters return this, so calls can be chained on
 * one kit.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
  public class ColorInterpolationKit : Kit
  {
    /// <summary>
    /// Wraps an existing native pointer, and cMemoryOwn decides whether this wrapper deletes the
    /// native kit on disposal. The public constructors pass IntPtr.Zero and false here and rebind
    /// afterwards, so an early return leaves an empty, non-owning wrapper.
    /// </summary>
    internal ColorInterpolationKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    /// <summary>
    /// Called from Dispose only while this wrapper owns the native kit, and only after the
    /// ownership flag has been cleared.
    /// </summary>
    override protected internal void deleteCptr()
    {
        HPS_pinvoke.HPS_ColorInterpolationKit_delete(cptr);
    }

    /// <summary>
    /// The finalizer runs the same Dispose, which deletes the native kit only if it is still owned
    /// and the handle is not zero.
    /// </summary>
    ~ColorInterpolationKit()
    {
        Dispose();
    }

    override public void Dispose()
    {
      // The lock serialises disposal on this instance, so two threads cannot both pass the
      // ownership check and delete the same handle.
      lock(this)
      {
        if(cptr.Handle != IntPtr.Zero)
        {
          if(cMemOwn)
          {
            // Clearing the flag before deleting means that even if deleteCptr throws, no later
            // Dispose call tries to delete the same native kit again.
            cMemOwn = false;
            deleteCptr();
          }
          // A zero handle makes any repeated Dispose skip this block, and any later call on this
          // kit passes a null native pointer.
          cptr = new HandleRef(null, IntPtr.Zero);
        }
        // Finalization is no longer needed once the native side has been handled; base.Dispose
        // then runs the parent's own cleanup under the same lock.
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Default Constructor
    /// Initializes the kit
    /// </summary>
    public ColorInterpolationKit() : this(IntPtr.Zero, false)
    {
      // Creates the native default kit and adopts it with ownership before the pending-exception
      // check. Whatever pointer came back is therefore owned and freed by Dispose, even when an
      // exception is then thrown.
      IntPtr ret = HPS_pinvoke.HPS_ColorInterpolationKit_ColorInterpolationKit_0();
      rebind(ret, true);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Copy Constructor
    /// Copies another ColorInterpolationKit
    /// </summary>
    /// <param name="in_kit">Kit to copy</param>
    public ColorInterpolationKit(ColorInterpolationKit in_kit) : this(IntPtr.Zero, false)
    {
      // A null source leaves this kit unbound, with a zero handle and no ownership, instead of
      // throwing.
      if(in_kit == null)
        return;

      // The native copy is a new object that this wrapper adopts with ownership; in_kit keeps its
      // own handle and ownership flag.
      IntPtr ret = HPS_pinvoke.HPS_ColorInterpolationKit_ColorInterpolationKit_1(Object.getCPtr(in_kit, false));
      rebind(ret, true);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Objecttype query method
    /// Used for discovering the real object's type
    /// </summary>
    /// <returns>The type of the actual class of the object</returns>
    override public Type ObjectType()
    {
      // Asks native code for the concrete type of the object behind the handle; Show compares it
      // with Type() to decide whether the returned wrapper needs a cast.
      Type ret = HPS_pinvoke.HPS_ColorInterpolationKit_ObjectType(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

    /// <summary>
    /// Method to reset the default options for this class.
    /// A new default ColorInterpolationKit is returned.
    /// </summary>
    /// <returns>The default ColorInterpolationKit</returns>
    public static ColorInterpolationKit GetDefault()
    {
      // The native default kit is wrapped with ownership set to true, so this wrapper deletes it
      // on Dispose.
      ColorInterpolationKit tmp = new ColorInterpolationKit(HPS_pinvoke.HPS_ColorInterpolationKit_GetDefault(), true);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return tmp;
    }

    /// <summary>
    /// Copies the passed in kit’s values into this kit.
    /// </summary>
    /// <param name="in_kit">Kit to copy</param>
    public void Set(ColorInterpolationKit in_kit)
    {
      // Native code copies in_kit's values into this kit's native object. Nothing is rebound, so
      // this wrapper keeps the same handle and ownership afterwards.
      HPS_pinvoke.HPS_ColorInterpolationKit_Set(cptr, Object.getCPtr(in_kit, false));
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Retrieves the current state from the kit.
    /// </summary>
    /// <param name="out_kit">Target kit for the current state</param>
    public void Show(out ColorInterpolationKit out_kit)
    {
      // A fresh owned kit is created first so that the native Show has a target to fill; whatever
      // out_kit referred to before is replaced.
      out_kit = new ColorInterpolationKit();
      HPS_pinvoke.HPS_ColorInterpolationKit_Show(cptr, Object.getCPtr(out_kit, false));
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      // When Type() and ObjectType() differ, HPSInternalTypeCast.castObject replaces the wrapper,
      // and the result is cast back to ColorInterpolationKit.
      if (out_kit.Type() != out_kit.ObjectType())
          out_kit = (ColorInterpolationKit) HPS.hps.HPSInternalTypeCast.castObject(out_kit);
    }

    /// <summary>
    /// Verify whether the kit has any state to it or whether it is empty
    /// An empty kit will have no effect upon execution
    /// </summary>
    /// <returns>Returns true if there is no state present within the kit</returns>
    override public bool Empty()
    {
      // The answer comes entirely from native code; the managed side keeps no copy of the
      // settings.
      var ret = HPS_pinvoke.HPS_ColorInterpolationKit_Empty(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();

      return ret;
    }

    override public bool Equals(object obj)
    {
      // A null argument, or any object that is not a ColorInterpolationKit, compares unequal.
      // Everything else goes to the typed Equals overload below, which compares through native
      // code.
      if(obj == null)
        return false;
      ColorInterpolationKit conv = obj as ColorInterpolationKit;
      if(conv == null)
        return false;
      return Equals(conv);
    }

    public static bool operator==(ColorInterpolationKit a, ColorInterpolationKit b)
    {
      // The same reference, including both sides null, counts as equal without a native call.
      if(ReferenceEquals(a, b))
        return true;
      // Casting to object keeps the null test from calling this operator again; if exactly one
      // side is null, the result is unequal.
      if(((object) a == null) || ((object) b == null))
        return false;

      return a.Equals(b);
    }

    public static bool operator!=(ColorInterpolationKit a, ColorInterpolationKit b)
    {
      // Defined in terms of ==, so the two operators always agree.
      return !(a == b);
    }

    public override int GetHashCode()
    {
      // Starts from the hash of ObjectType() and mixes its bits with xor, right shifts, a
      // left-shift add and one multiply, so that close values give widely different hashes.
      int hash = ObjectType().GetHashCode();
      hash ^= 61;
      hash ^= hash >> 16;
      hash += hash << 3;
      hash ^= hash >> 4;
      hash *= 668265261;
      hash ^= hash >> 15;
      return hash;
    }

    public bool Equals(ColorInterpolationKit in_kit)
    {
      // Native code compares the two kits by handle; native errors reach the caller through the
      // pending-exception check, not through the return value.
      var ret = HPS_pinvoke.HPS_ColorInterpolationKit_Equals(cptr, Object.getCPtr(in_kit, false));
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();

      return ret;
    }

    /// <summary>
    /// Controls whether to color each face with the face color as interpolated between the vertex colors. 
    /// </summary>
    /// <param name="in_state">Setting to enable face colors</param>
    /// <returns>The kit in use for the call</returns>
    public ColorInterpolationKit SetFaceColor(bool in_state)
    {
      // Stores the face colour setting on the native kit and returns this. All six Set methods
      // follow this shape, each writing one setting, so calls chain, for example new
      // ColorInterpolationKit().SetFaceColor(true).SetEdgeColor(false) sets two settings on one
      // kit.
      HPS_pinvoke.HPS_ColorInterpolationKit_SetFaceColor(cptr, in_state);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Controls whether to color each edge with the edge color as interpolated between the vertex colors. 
    /// </summary>
    /// <param name="in_state">Setting to enable edge colors</param>
    /// <returns>The kit in use for the call</returns>
    public ColorInterpolationKit SetEdgeColor(bool in_state)
    {
      // Writes only the edge colour setting; the other five settings are untouched.
      HPS_pinvoke.HPS_ColorInterpolationKit_SetEdgeColor(cptr, in_state);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Controls whether the vertices have color per vertex. 
    /// </summary>
    /// <param name="in_state">Setting to enable vertex colors</param>
    /// <returns>The kit in use for the call</returns>
    public ColorInterpolationKit SetVertexColor(bool in_state)
    {
      // Writes only the vertex colour setting; the other five settings are untouched.
      HPS_pinvoke.HPS_ColorInterpolationKit_SetVertexColor(cptr, in_state);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Controls whether each face will use the Visualize_Face_Index_Color attribute to determine the color of the face, rather than using the interpolated Visualize_Face_Color. 
    /// </summary>
    /// <param name="in_state">Setting to enable face index colors</param>
    /// <returns>The kit in use for the call</returns>
    public ColorInterpolationKit SetFaceIndex(bool in_state)
    {
      // Writes only the face index setting. The face colour setting is a separate value written by
      // SetFaceColor.
      HPS_pinvoke.HPS_ColorInterpolationKit_SetFaceIndex(cptr, in_state);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Controls whether each edge will use the Visualize_Edge_Index_Color attribute to determine the color of the edge, rather than using the interpolated Visualize_Edge_Color. 
    /// </summary>
    /// <param name="in_state">Setting to enable edge index colors</param>
    /// <returns>The kit in use for the call</returns>
    public ColorInterpolationKit SetEdgeIndex(bool in_state)
    {
      // Writes only the edge index setting, which is separate from the one written by
      // SetEdgeColor.
      HPS_pinvoke.HPS_ColorInterpolationKit_SetEdgeIndex(cptr, in_state);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Controls whether each vertex will use the Visualize_Vertex_Index_Color attribute to determine the color of the vertex, rather than using the Visualize_Vertex_Color. 
    /// </summary>
    /// <param name="in_state">Setting to enable vertex index colors</param>
    /// <returns>The kit in use for the call</returns>
    public ColorInterpolationKit SetVertexIndex(bool in_state)
    {
      // Writes only the vertex index setting, which is separate from the one written by
      // SetVertexColor.
      HPS_pinvoke.HPS_ColorInterpolationKit_SetVertexIndex(cptr, in_state);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Removes the enabling of color each face with the face color as interpolated between the vertex colors. 
    /// </summary>
    /// <returns>The kit in use for the call</returns>
    public ColorInterpolationKit UnsetFaceColor()
    {
      // Removes the stored face colour setting instead of storing a value, as SetFaceColor(false)
      // would. Like the other Unset methods, it returns this for chaining.
      HPS_pinvoke.HPS_ColorInterpolationKit_UnsetFaceColor(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Removes the enabling of coloring each edge with the edge color as interpolated between the vertex colors. 
    /// </summary>
    /// <returns>The kit in use for the call</returns>
    public ColorInterpolationKit UnsetEdgeColor()
    {
      // Removes only the edge colour setting.
      HPS_pinvoke.HPS_ColorInterpolationKit_UnsetEdgeColor(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Removes the enabling of whether the vertices have color per vertex. 
    /// </summary>
    /// <returns>The kit in use for the call</returns>
    public ColorInterpolationKit UnsetVertexColor()
    {
      // Removes only the vertex colour setting.
      HPS_pinvoke.HPS_ColorInterpolationKit_UnsetVertexColor(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Removes the enabling of whether each face will use the Visualize_Face_Index_Color attribute to determine the color of the face, rather than using the interpolated Visualize_Face_Color. 
    /// </summary>
    /// <returns>The kit in use for the call</returns>
    public ColorInterpolationKit UnsetFaceIndex()
    {
      // Removes only the face index setting.
      HPS_pinvoke.HPS_ColorInterpolationKit_UnsetFaceIndex(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Removes the enabling of whether each edge will use the Visualize_Edge_Index_Color attribute to determine the color of the edge, rather than using the interpolated Visualize_Edge_Color. 
    /// </summary>
    /// <returns>The kit in use for the call</returns>
    public ColorInterpolationKit UnsetEdgeIndex()
    {
      // Removes only the edge index setting.
      HPS_pinvoke.HPS_ColorInterpolationKit_UnsetEdgeIndex(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Removes the enabling of whether each vertex will use the Visualize_Vertex_Index_Color attribute to determine the color of the vertex, rather than using the Visualize_Vertex_Color. 
    /// </summary>
    /// <returns>The kit in use for the call</returns>
    public ColorInterpolationKit UnsetVertexIndex()
    {
      // Removes only the vertex index setting.
      HPS_pinvoke.HPS_ColorInterpolationKit_UnsetVertexIndex(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Removes the enabling of color each face with the face color as interpolated between the vertex colors, color each edge with the edge color as interpolated between the vertex colors, whether the vertices have color per vertex, whether each face will use the Visualize_Face_Index_Color attribute to determine the color of the face, rather than using the interpolated Visualize_Face_Color, whether each edge will use the Visualize_Edge_Index_Color attribute to determine the color of the edge, rather than using the interpolated Visualize_Edge_Color, and whether each vertex will use the Visualize_Vertex_Index_Color attribute to determine the color of the vertex, rather than using the Visualize_Vertex_Color. 
    /// </summary>
    /// <returns>The kit in use for the call</returns>
    public ColorInterpolationKit UnsetEverything()
    {
      // Removes all six settings with one native call instead of six separate Unset calls.
      HPS_pinvoke.HPS_ColorInterpolationKit_UnsetEverything(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Indicates whether the kit is set to control whether to color each face with the face color as interpolated between the vertex colors, the state of whether it is or not, and whether the information is returned.
    /// </summary>
    /// <param name="out_state">The state for color each face with the face color as interpolated between the vertex colors</param>
    /// <returns>True if the information is returned</returns>
    public bool ShowFaceColor(out bool out_state)
    {
      
      // Gives two results: the return value says whether the information is returned, and
      // out_state carries the face colour setting. Check the return value before relying on
      // out_state.
      var ret = HPS_pinvoke.HPS_ColorInterpolationKit_ShowFaceColor(cptr, out out_state);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();

      return ret;
    }

    /// <summary>
    /// Indicates whether the kit is set to control whether to color each edge with the edge color as interpolated between the vertex colors, the state of whether it is or not, and whether the information is returned.
    /// </summary>
    /// <param name="out_state">The state for color each edge with the edge color as interpolated between the vertex colors</param>
    /// <returns>True if the information is returned</returns>
    public bool ShowEdgeColor(out bool out_state)
    {
      
      // Same two-result pattern as ShowFaceColor, for the edge colour setting.
      var ret = HPS_pinvoke.HPS_ColorInterpolationKit_ShowEdgeColor(cptr, out out_state);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();

      return ret;
    }

    /// <summary>
    /// Indicates whether the kit is set to control whether the vertices have color per vertex, the state of whether it is or not, and whether the information is returned.
    /// </summary>
    /// <param name="out_state">The state for vertices have color per vertex</param>
    /// <returns>True if the information is returned</returns>
    public bool ShowVertexColor(out bool out_state)
    {
      
      // Same two-result pattern as ShowFaceColor, for the vertex colour setting.
      var ret = HPS_pinvoke.HPS_ColorInterpolationKit_ShowVertexColor(cptr, out out_state);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();

      return ret;
    }

    /// <summary>
    /// Indicates whether the kit is set to control whether each face will use the Visualize_Face_Index_Color attribute to determine the color of the face, rather than using the interpolated Visualize_Face_Color, the state of whether it is or not, and whether the information is returned.
    /// </summary>
    /// <param name="out_state">The state for each face will use the Visualize_Face_Index_Color attribute to determine the color of the face, rather than using the interpolated Visualize_Face_Color</param>
    /// <returns>True if the information is returned</returns>
    public bool ShowFaceIndex(out bool out_state)
    {
      
      // Same two-result pattern as ShowFaceColor, for the face index setting.
      var ret = HPS_pinvoke.HPS_ColorInterpolationKit_ShowFaceIndex(cptr, out out_state);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();

      return ret;
    }

    /// <summary>
    /// Indicates whether the kit is set to control whether each edge will use the Visualize_Edge_Index_Color attribute to determine the color of the edge, rather than using the interpolated Visualize_Edge_Color, the state of whether it is or not, and whether the information is returned.
    /// </summary>
    /// <param name="out_state">The state for each edge will use the Visualize_Edge_Index_Color attribute to determine the color of the edge, rather than using the interpolated Visualize_Edge_Color</param>
    /// <returns>True if the information is returned</returns>
    public bool ShowEdgeIndex(out bool out_state)
    {
      
      // Same two-result pattern as ShowFaceColor, for the edge index setting.
      var ret = HPS_pinvoke.HPS_ColorInterpolationKit_ShowEdgeIndex(cptr, out out_state);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();

      return ret;
    }

    /// <summary>
    /// Indicates whether the kit is set to control whether each vertex will use the Visualize_Vertex_Index_Color attribute to determine the color of the vertex, rather than using the Visualize_Vertex_Color, the state of whether it is or not, and whether the information is returned.
    /// </summary>
    /// <param name="out_state">The state for each vertex will use the Visualize_Vertex_Index_Color attribute to determine the color of the vertex, rather than using the Visualize_Vertex_Color</param>
    /// <returns>True if the information is returned</returns>
    public bool ShowVertexIndex(out bool out_state)
    {
      
      // Same two-result pattern as ShowFaceColor, for the vertex index setting.
      var ret = HPS_pinvoke.HPS_ColorInterpolationKit_ShowVertexIndex(cptr, out out_state);
      if(HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();

      return ret;
    }
  }
}
