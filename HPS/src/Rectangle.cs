/*
 * Holds an axis-aligned rectangle as left, right, bottom and top floats, with top the larger y.
 * Intersecting and Contains only read the fields. Expand, Contract, Intersect, Union and the two
 * scope remaps change this value in place and then return a copy of it. The remaps convert between
 * a rectangle given in the -1..1 range of FullScope() and absolute coordinates inside a scope
 * rectangle. InvalidScope() has left > right and bottom > top, the same inverted shape that
 * Intersect yields for rectangles that don't overlap.
 */
namespace HPS
{
	public struct Rectangle
	{
        /// <returns>new Rectangle{in_left, in_right, in_bottom, in_top}</returns>
		public Rectangle(float in_left, float in_right, float in_bottom , float in_top) {
            // The arguments come in left, right, bottom, top order, not left, bottom, right, top.
            left = in_left;
            right = in_right;
            bottom = in_bottom;
            top = in_top;
        }
        /// <returns>new Rectangle{that}</returns>
		public Rectangle(Rectangle that) : this(that.left, that.right, that.bottom, that.top) {}
		/// <summary>
		/// Builds the bounding box of the first count points. points[0] is read before the loop, so
		/// an empty array throws. count must not exceed points.Length, and a count of 0 or 1 gives
		/// the one-point box of points[0].
		/// </summary>
		public Rectangle(int count, Point[] points) {
            left   = points[0].x;
            right  = points[0].x;
            top    = points[0].y;
            bottom = points[0].y;
            for (int i = 1; i < count; i++) {
                // The else is enough because left <= right holds throughout, so a value below left
                // is also below right. For example, x values 3, 1, 5 give left 1 and right 5.
                if (left   > points[i].x) left   = points[i].x; else if (right < points[i].x) right = points[i].x;
                if (bottom > points[i].y) bottom = points[i].y; else if (top   < points[i].y) top   = points[i].y;
            }
		}

		/// <summary>
		/// Both operators go through Equals(Rectangle), which compares each edge with Float.Equals.
		/// </summary>
		public static bool operator ==(Rectangle a, Rectangle b) {
			return a.Equals(b);
		}

		public static bool operator !=(Rectangle a, Rectangle b) {
			return !a.Equals(b);
		}

		
		/// <summary>
		/// Only a boxed Rectangle can match.
		/// </summary>
		public override bool Equals(object obj) {
            if (obj == null || obj.GetType() != typeof(Rectangle)) return false; else return Equals((Rectangle)obj);
		}

		public bool Equals(Rectangle r) {
			if (r == null) return false; else return 
				Float.Equals(left,  r.left ) &&
				Float.Equals(right, r.right) &&
				Float.Equals(top,    r.top  ) &&
				Float.Equals(bottom, r.bottom);
		}

		/// <summary>
		/// This is the truncated sum of the four edges, so FullScope() sums to 0 and hashes to 0.
		/// </summary>
		public override int GetHashCode() {
            unchecked {
                return (int)((left + right + top + bottom) % int.MaxValue);
            }
		}

		/// <returns>Width</returns>
		private float Width() { return right - left; }
		/// <returns>Height</returns>
		private float Height() { return top - bottom; }
		/// <returns>Area</returns>
		private float Area() { return this.Width() * this.Height(); }

		/// <returns>true if rectangles overlap in any way</returns>
		public bool Intersecting(Rectangle rect) {
			// Both axes must overlap. Edges that only touch count, since the tests use >= and <=:
			// x ranges 0..1 and 1..2 intersect.
			return ((right >= rect.left && left <= rect.right) || (rect.right >= left && rect.left <= right))
				&& ((top >= rect.bottom && bottom <= rect.top) || (rect.top >= bottom && rect.bottom <= top));
		}
		/// <returns>true if 'contained' is within the edges of the rectange</returns>
		public bool Contains(Point contained) {
			// Inclusive on all four edges, so a point on a border is contained.
			return (contained.x >= left && contained.x <= right &&
				  contained.y >= bottom && contained.y <= top);
		}
		/// <returns>true if the passed rectangle is within this rectangle.</returns>
		public bool Contains(Rectangle rect) {
			// The tests are inclusive, so a rectangle contains itself.
			return 
				left <= rect.left &&
				right >= rect.right &&
				bottom <= rect.bottom &&
				top >= rect.top;
		}
		/// <returns>true if the passed rectangle is within this rectangle with an error value.</returns>
		public bool Contains(Rectangle rect, float epsilon) {
			// Each test is loosened by epsilon. With epsilon 0.1 and this left at 0, a rect whose
			// left is -0.05 still passes, since 0 <= 0.05.
			return 
				left <= rect.left   + epsilon &&
				right >= rect.right - epsilon &&
				bottom <= rect.bottom + epsilon &&
				top >= rect.top - epsilon;
		}
		/// <returns>this with border expanded equally outside of all its edges</returns>
		public Rectangle Expand(float border) {
			// Changes this value in place and returns a copy; when called on a temporary copy,
			// only that copy changes. A negative border shrinks the rectangle.
			left -= border;
			right += border;
			bottom -= border;
			top += border;
			return this;
		}
		/// <returns>this with border contracted equally from inside all its edges</returns>
		public Rectangle Contract(float border) {
			// A border larger than half the width or height pushes left past right or bottom past
			// top, and nothing checks for this.
			left += border;
			right -= border;
			bottom += border;
			top -= border;
			return this;
		}
		/// <returns>this with each edge contracted inward by the matching edge of rect</returns>
		public Rectangle Contract(Rectangle rect) {
			// Here rect holds four margins, not a rectangle: its right and top are subtracted, so
			// new Rectangle(1, 2, 0, 0) moves left in by 1 and right in by 2.
			left += rect.left;
			right -= rect.right;
			bottom += rect.bottom;
			top -= rect.top;
			return this;
		}
		/// <returns>intersection region of two Rectangles.</returns>
		public Rectangle Intersect(Rectangle rect) {
			// For rectangles that don't overlap the result is inverted: x ranges 0..1 and 2..3
			// give left 2 and right 1.
			left   = Max(left  , rect.left  );
			right  = Min(right , rect.right );
			bottom = Max(bottom, rect.bottom);
			top    = Min(top   , rect.top   );
			return this;
		}
		/// <returns>union region of two Rectangles.</returns>
		public Rectangle Union(Rectangle rect) {
			// The result spans both rectangles and any gap between them, so x ranges 0..1 and 2..3
			// give 0..3.
			left   = Min(left  , rect.left  );
			right  = Max(right , rect.right );
			bottom = Min(bottom, rect.bottom);
			top    = Max(top   , rect.top   );
			return this;
		}
		/// <summary>
		/// Remap this Rectangle into the Rectangle scope and return this.
		/// </summary>
		/// <param name="scope">Rectangle, scope within which this Rectangle is inscribed.</param>
		/// <returns>this</returns>
		public Rectangle Inscribe_Scope(Rectangle scope) {
			float scale, offset;
			// Maps -1..1 onto the scope along x, with scale half the scope width and offset its
			// center. With scope left 0 and right 10, scale and offset are both 5, so -1 maps to
			// 0, 0 to 5 and 1 to 10.
			scale  = (scope.right - scope.left) * 0.5F;
			offset = (scope.right + scope.left) * 0.5F;
			this.left  = this.left  * scale + offset;
			this.right = this.right * scale + offset;
			// The same mapping along y, using the scope's bottom and top.
			scale   = (scope.top - scope.bottom) * 0.5F;
			offset  = (scope.top + scope.bottom) * 0.5F;
			this.bottom = this.bottom * scale + offset;
			this.top    = this.top    * scale + offset;
			return this;
		}
		/// <summary>
		/// Remap this Rectangle's scope the Rectangle scope and return this.
		/// </summary>
		/// <param name="scope">Rectangle, scope from which this Rectangle is remapped.</param>
		/// <returns>this</returns>
		public Rectangle Circumscribe_Scope(Rectangle scope) {
			// Reverses Inscribe_Scope, mapping scope.left..scope.right onto -1..1. With scope
			// 0..10 the scale is 0.2, so 10 maps to 1 and 5 to 0. A zero-width scope divides by
			// zero and gives infinite or NaN edges.
			float scale = 2.0F / (scope.right - scope.left);
			this.right = (this.right - scope.left) * scale - 1.0F;
			this.left  = (this.left  - scope.left) * scale - 1.0F;
			// The same inverse mapping along y, using the scope's bottom and top.
			scale = 2.0F / (scope.top - scope.bottom);
			this.top    = (this.top    - scope.bottom) * scale - 1.0F;
			this.bottom = (this.bottom - scope.bottom) * scale - 1.0F;
			return this;
		}
		/// <returns>Rectangle{-1.0f, 1.0f, -1.0f, 1.0f}</returns>
		public static Rectangle full_scope() { return new Rectangle(-1.0F, 1.0F, -1.0F, 1.0F); }
		
		/// <returns>The smaller of a and b.</returns>
		private float Min(float a, float b) { return a < b ? a : b; }
		/// <returns>The larger of a and b.</returns>
		private float Max(float a, float b) { return a > b ? a : b; }

		/// <returns>Rectangle{0.0f, 0.0f, 0.0f, 0.0f}</returns>
		public static Rectangle Zero() { return new Rectangle(0.0F, 0.0F, 0.0F, 0.0F); }
		/// <returns>Rectangle{-1.0f, 1.0f, -1.0f, 1.0f}</returns>
		public static Rectangle FullScope() { return new Rectangle(-1.0F, 1.0F, -1.0F, 1.0F); }
		/// <returns>Rectangle{1.0f, -1.0f, 1.0f, -1.0f}</returns>
		public static Rectangle InvalidScope() { return new Rectangle(1.0F, -1.0F, 1.0F, -1.0F); }

		/// <summary>
		/// No edge order is enforced; only the constructor from points guarantees left &lt;= right
		/// and bottom &lt;= top.
		/// </summary>
		public float left;
		public float right;
		public float bottom;
		public float top;
	}
} // namespace HPS
