/*
 * Wraps a native line-pattern object by handle and defines the enumerations for drawing patterned
 * lines: caps, joins, inset behavior, justification, how a pattern string is read, named default
 * patterns and size units. The wrapper tracks whether it owns its handle, and rebind, getCPtr and
 * Dispose together decide when deleteCptr releases the native object. Only a copy constructor is
 * public. It follows the same order as the other wrappers: create natively, rebind, then check for
 * a pending native error.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
/// This object defines a representation for lines.
/// There are various string values for LinePatterns. A string value consists of alphanumeric values along with the following keywords: <b>"-" = dash, "." = dot, "_" = gap , "(space)" = gap </b>.<p><p>Example of a few strings:
/// \verbatim

/// string_pattern1 = "--..";
/// string_pattern2 = "_.-";
/// string_pattern3 = "- -";
/// \endverbatim


/// 					\htmlonly 

/// <table border=1 cellpadding=5>
///     <tr>
///         <td><b>Dashed Line - simple </b></td><td>Dotted Line - simple</td>
///     </tr>
///     <tr>
///     	<td><img src="dash_line.jpg" /></td><td><img src="dot_line.jpg" /></td>
///     </tr>
///     <tr> 
///     	<td>--_-</td><td>.._.</td>
///     </tr>
///     <tr>
///         <td colspan=2 align=center><b>Dashed Line - compound</b></td>
///     </tr>
///     <tr>
///     	<td colspan=2 align=center><img src="compound_dash_line.jpg" /></td>
///     </tr>
///     <tr>
///     	<td colspan=2 align=center>----__-..</td>
///     </tr>
/// </table>
/// \endhtmlonly\n\n


public class LinePattern : IDisposable {
    /// <summary>
    /// Pairs the native pointer with this wrapper; as a HandleRef it keeps the wrapper from being
    /// collected while a P/Invoke call that receives it is still running.
    /// </summary>
    protected System.Runtime.InteropServices.HandleRef cptr;
    /// <summary>
    /// True only while this wrapper must delete the native object; rebind, getCPtr and Dispose each
    /// change it.
    /// </summary>
    protected bool cMemOwn;

    internal LinePattern(IntPtr cPtr, bool cMemoryOwn)
    {
        cMemOwn = cMemoryOwn;
        cptr = new HandleRef(this, cPtr);
    }

    internal void rebind(IntPtr in_cptr, bool cMemoryOwn) 
    {
      // An owned, non-zero handle is deleted before it is replaced, so rebinding does not leak the
      // previous native object; the new handle's ownership then comes from cMemoryOwn. In the
      // constructors the handle is still zero, so nothing is deleted.
      if(cptr.Handle != IntPtr.Zero && cMemOwn) deleteCptr();
      cMemOwn = cMemoryOwn;
      cptr = new HandleRef(this, in_cptr);
    }

    internal static HandleRef getCPtr(LinePattern obj, bool takeCMemoryOwn=false)
    {
        // With takeCMemoryOwn true, the wrapper gives up ownership, so its Dispose no longer
        // deletes the native object and whoever receives the handle becomes responsible for it. A
        // null obj yields a zero HandleRef instead of throwing.
        if(obj != null) 
        {
          if(takeCMemoryOwn) obj.cMemOwn = false;
          return obj.cptr;
        } else return new HandleRef(null, IntPtr.Zero);
    }

    protected internal virtual void deleteCptr()
    {
      HPS_pinvoke.HPS_LinePattern_delete(cptr);
    }

    ~LinePattern()
    {
       Dispose();
    }

    public virtual void Dispose()
    {
        // The lock keeps two threads from deleting the same handle. Ownership is cleared before
        // deleteCptr and the handle is zeroed afterwards, so repeated calls do nothing but
        // SuppressFinalize; a non-owning wrapper just drops its handle.
        lock(this) 
        {
          if(cptr.Handle != IntPtr.Zero) 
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

    /// Creates a copy of an existing LinePattern
    public LinePattern(LinePattern in_that) : this(IntPtr.Zero, false)
    {
      // A null in_that returns early and leaves a non-owning wrapper with a zero handle. Otherwise
      // in_that is passed without giving up its own ownership, and this wrapper owns the native
      // copy. Because rebind runs before the pending check, a thrown error still leaves the copy
      // owned, so Dispose frees it later.
      if(in_that == null ) return;
      IntPtr ret = HPS_pinvoke.HPS_LinePattern_LinePattern(getCPtr(in_that, false));
      rebind(ret, true);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    }

    /// <summary>
    /// Butt is 0, so default(Cap) is Butt.
    /// </summary>
    public enum Cap : uint
    {
        /// Makes a flat edge
        Butt = 0x0,
        /// Makes a "squared-off" edge
        Square = 1,
        /// Makes a "round-off" edge
        Round = 2,
        /// <p> Extends the corner to form a sharp point
        /// <p>
        Mitre = 3
    }

    /// <summary>
    /// The codes run from 0 to 9 with Solid as the zero value, so default(Default) is Solid.
    /// </summary>
    public enum Default : uint
    {
        /// Not supported
        Solid = 0x0,
        /// Not supported
        DashDot = 1,
        /// Not supported
        Dashed = 2,
        /// Not supported
        Dotted = 3,
        /// Default large dash, dot, dash, dot pattern
        Dash2Dot = 4,
        /// Default large dash, three small-dot pattern
        Dash3Dot = 5,
        /// Default long, un-patterned dash
        LongDash = 6,
        /// Default long dash, small dash pattern
        LongDashShortDash = 7,
        /// Default long dash, small dash, small dash pattern
        LongDash2ShortDash = 8,
        /// Default pixel dot pattern
        FineDot = 9
    }

    /// <summary>
    /// Overlap is 0, so an InsetBehavior that was never assigned reads as Overlap; Trim | Inline
    /// gives 3, which names no member.
    /// </summary>
    public enum InsetBehavior : uint
    {
        /// The endpoint is inset at the edge of the pattern.
        Overlap = 0x0,
        /// The endpoint is inset at the start of the next pattern cycle.
        Trim = 1,
        /// The endpoint of sub-pattern three is inset in the gap between sub-patterns one and two, at the end of the current pattern cycle and at the beginning of the next.
        Inline = 2
    }

    /// <summary>
    /// Mitre is 0 here, unlike in Cap where it is 3, so default(Join) is Mitre, and the two enums'
    /// values cannot be swapped for each other.
    /// </summary>
    public enum Join : uint
    {
        /// <p> Extends the segments to form a sharp point
        /// <p>
        Mitre = 0x0,
        /// The vertex is "rounded off" using a circle with a center at the vertex and a radius equal to the half the current line width
        Round = 1,
        /// The vertex is "flattened" by drawing a line at every right angle between endpoints (standard line joins)
        Bevel = 2
    }

    /// <summary>
    /// Center is 0, so an unassigned Justification reads as Center.
    /// </summary>
    public enum Justification : uint
    {
        /// Centers the pattern at the midpoint of the entire line, truncating the patterns to the right and left
        Center = 0x0,
        /// Stretches the pattern along the line.
        Stretch = 1
    }

    /// <summary>
    /// GlyphName is 0, so by default the string is taken as the pattern itself rather than as the
    /// name of an enumerated pattern.
    /// </summary>
    public enum Modifier : uint
    {
        /// value of the string is the actual pattern.
        GlyphName = 0x0,
        /// value of the string is the name of an enumerated pattern.
        Enumerated = 1
    }

    /// \enum LinePattern::SizeUnits
    /// These values define the units that are used to specify either the lengths in a discrete (sampled/raster) line pattern, or to specify the world space length or line-width used when using a N-byte encoded line pattern.
    public enum SizeUnits : uint
    {
        /// Units in object-space
        ObjectSpace = 0x0,
        /// Units in the fraction or percentage of the view width or height, as appropriate (0..1).
        SubscreenRelative = 1,
        /// Units relative to the window width or height, as appropriate.
        WindowRelative = 2,
        /// Units in world-space
        WorldSpace = 3,
        /// Units in points
        Points = 4,
        /// Units in pixels in the output device. Not relevant or applicable when warping lines.
        Pixels = 5,
        /// Units as a multiple of the current line-width.
        ScaleFactor = 6
    }
}

}
