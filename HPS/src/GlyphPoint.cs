/*
 * Holds a glyph coordinate as two signed bytes with value equality. It makes no native calls, so
 * copies are independent and comparing two points is a plain field compare.
 */
using System;

namespace HPS {
/// <summary>
/// Specifies a point within a glyph's coordinate system.
/// </summary>
/// <remarks>
/// HPS::GlyphPoint is defined in terms of quarter-point precision, a coordinate
/// space relative to the glyph that permits the unit square of a glyph to resolve to 
/// any 0.25 spacing between the x and y axes, inclusively. In this manner, each of its
/// x and y components specify a value of 0.25 per unit. For
/// example, the point (-8,0) is located at the far left, causing the horizontal
/// (x) component of the unit square to resolve to the -2 unit mark at the y-axis.
/// Similarly, the point (0,4), located at the top, causes the vertical (y) component of the
/// unit square to resolve to the 1 unit mark at the x-axis.
/// </remarks>
public struct GlyphPoint
{
  /// <summary>
  /// Each component counts quarter units, so the sbyte range of -128 to 127 spans -32 to 31.75
  /// units. For example, (-8, 0) is -2 units along x.
  /// </summary>
  public sbyte x;
  public sbyte y;
/// <summary>
/// Default constructor. Two optional const HPS::GlyphPoint references
/// allow users to specify existing points from which to extract the initial x- and y-values
/// of a new HPS::GlyphPoint instance.
/// </summary>
/// <param name="gp">
/// A reference to an HPS::GlyphPoint from which to extract
/// the initial x- and y-values of a new HPS::GlyphPoint.
/// </param>
  public GlyphPoint(GlyphPoint gp) : this(gp.x, gp.y) {}

/// <summary>
/// Default constructor that allows users to specify the initial x- and y-coordinates
/// of a new HPS::GlyphPoint.
/// </summary>
/// <param name="new_x">
/// The initial x-coordinate of the new GlyphPoint.
/// </param>
/// <param name="new_y">
/// The initial y-coordinate of the new GlyphPoint.
/// </param>
  public GlyphPoint(sbyte new_x, sbyte new_y)
  {
    // Stored exactly as given, with no range check beyond the limits of the sbyte type.
    x = new_x;
    y = new_y;
  }

/// <summary>
/// Equality operator for HPS::GlyphPoint.
/// </summary>
/// <param name="p1">
/// The reference HPS::GlyphPoint value.
/// </param>
/// <param name="p2">
/// The HPS::GlyphPoint value to compare against the reference
/// HPS::GlyphPoint value.
/// </param>
/// <returns>
/// true if the two points are the same, false otherwise.
/// </returns>
  public static bool operator==(GlyphPoint p1, GlyphPoint p2) {
    // Forwards to the typed Equals, so == and Equals always give the same answer.
    return p1.Equals(p2);
  }
/// <summary>
/// Inequality operator for HPS::GlyphPoint.
/// </summary>
/// <param name="p1">
/// The reference HPS::GlyphPoint value.
/// </param>
/// <param name="p2">
/// The HPS::GlyphPoint value to compare against the reference
/// HPS::GlyphPoint value.
/// </param>
/// <returns>
/// true if the two points are not the same, false otherwise.
/// </returns>
  public static bool operator!=(GlyphPoint p1, GlyphPoint p2) {
    // Defined as the negation of Equals, so != is always the opposite of ==.
    return !p1.Equals(p2);
  }

/// <exclude />
public override bool Equals(object obj) {
  // Only a boxed GlyphPoint of exactly this type can match. null and any other type return false
  // before the unboxing cast.
  if( obj == null || obj.GetType() != typeof(GlyphPoint) ) return false;
  else return Equals((GlyphPoint)obj);
}
/// <summary>
/// Equality operator for HPS::GlyphPoint.
/// </summary>
/// <param name="p">
/// An HPS::GlyphPoint to compare against.
/// </param>
/// <returns>
/// true if the glyph point p is equal.
/// </returns>
public bool Equals(GlyphPoint p) {
  if( object.ReferenceEquals(p,null) ) return false;
  else return (x == p.x) && (y == p.y);
}
/// <exclude />
public override int GetHashCode() {
  // Each sbyte is widened to int before adding, so the sum cannot overflow. Equal points give
  // equal hashes, while swapped points such as (1,2) and (2,1) both give 3 and share a bucket.
  return x + y;
}
};

}
