/*
 * Holds a mutable x, y, z float point in object space. Each WindowKey constructor asks the window
 * to convert a point from the space named by its argument type into object space, then copies the
 * resulting Point. The other constructors copy values or set them directly, with missing y and z
 * set to 0. The struct converts implicitly to Point, and ==, != and Equals all compare coordinate
 * by coordinate through Float.Equals.
 */
using System;

namespace HPS
{
	/*!
		\struct ObjectPoint
		\brief Used to represent a point in Object space.
	*/
	public struct ObjectPoint
	{
		/// <summary>
		/// The fields are public and the type is a struct, so assignments copy all three values.
		/// </summary>
		public float x;
		public float y;
		public float z;
		
		/*!
			\brief Copy Constructor
			\param op
		*/
		public ObjectPoint(ObjectPoint op) {
			x = op.x;
			y = op.y;
			z = op.z;
		}

		/*!
			\brief Constructor
			\param p
		*/
		public ObjectPoint(Point p) {
			x = p.x;
			y = p.y;
			z = p.z;
		}

		/*!
			\brief Constructor
			\param in_window
			\param in_point
		*/
		public ObjectPoint(WindowKey in_window, ObjectPoint in_point) {
			Point p = new Point();
			// Source and target spaces are both Object here. The result is whatever the window's
			// conversion returns for that pair.
			in_window.ConvertCoordinate(Coordinate.Space.Object, in_point, Coordinate.Space.Object, out p);
			x = p.x;
			y = p.y;
			z = p.z;
		}

		/*!
			\brief Constructor
			\param in_window
			\param in_point
		*/
		public ObjectPoint(WindowKey in_window, WorldPoint in_point) {
			Point p = new Point();
			// The conversion is done by in_window, so the same WorldPoint may map to different
			// object coordinates in different windows.
			in_window.ConvertCoordinate(Coordinate.Space.World, in_point, Coordinate.Space.Object, out p);
			x = p.x;
			y = p.y;
			z = p.z;
		}

		/*!
			\brief Constructor
			\param in_window
			\param in_point
		*/
		public ObjectPoint(WindowKey in_window, CameraPoint in_point) {
			Point p = new Point();
			in_window.ConvertCoordinate(Coordinate.Space.Camera, in_point, Coordinate.Space.Object, out p);
			x = p.x;
			y = p.y;
			z = p.z;
		}

		/*!
			\brief Constructor
			\param in_window
			\param in_point
		*/
		public ObjectPoint(WindowKey in_window, InnerWindowPoint in_point) {
			Point p = new Point();
			// InnerWindow is passed here; the next constructor differs only in passing InnerPixel.
			in_window.ConvertCoordinate(Coordinate.Space.InnerWindow, in_point, Coordinate.Space.Object, out p);
			x = p.x;
			y = p.y;
			z = p.z;
		}

		/*!
			\brief Constructor
			\param in_window
			\param in_point
		*/
		public ObjectPoint(WindowKey in_window, InnerPixelPoint in_point) {
			Point p = new Point();
			in_window.ConvertCoordinate(Coordinate.Space.InnerPixel, in_point, Coordinate.Space.Object, out p);
			x = p.x;
			y = p.y;
			z = p.z;
		}

		/*!
			\brief Constructor
			\param in_window
			\param in_point
		*/
		public ObjectPoint(WindowKey in_window, WindowPoint in_point) {
			Point p = new Point();
			in_window.ConvertCoordinate(Coordinate.Space.Window, in_point, Coordinate.Space.Object, out p);
			x = p.x;
			y = p.y;
			z = p.z;
		}

		/*!
			\brief Constructor
			\param in_window
			\param in_point
		*/
		public ObjectPoint(WindowKey in_window, PixelPoint in_point) {
			Point p = new Point();
			in_window.ConvertCoordinate(Coordinate.Space.Pixel, in_point, Coordinate.Space.Object, out p);
			x = p.x;
			y = p.y;
			z = p.z;
		}

		/*!
			\brief Constructor
			\param in_x
			\param in_y
			\param in_z
		*/
		public ObjectPoint(float in_x, float in_y, float in_z) {
			// The one-value and two-value constructors chain here, filling the unset coordinates
			// with 0, so ObjectPoint(2) is (2, 0, 0).
			x = in_x;
			y = in_y;
			z = in_z;
		}

		/*!
			\brief Constructor
			\param in_x
			\param in_y
		*/
		public ObjectPoint(float in_x, float in_y) : this( in_x, in_y, 0) {			
		}

		/*!
			\brief Constructor
			\param in_x
		*/
		public ObjectPoint(float in_x) : this(in_x, 0, 0) {			
		}

		/*!
			\brief Conversion to a base type
			\param p An objectpoint
			\return Point
		*/
		public static implicit operator Point(ObjectPoint p) {
			// All three coordinates are copied, so the conversion to Point loses nothing.
			return new Point(p.x, p.y, p.z);
		}

		/*!
			\brief Equivalence
			\param p1
			\param p2
			\return bool
			\retval True, if the objectpoints are equivalent.
			\retval False, otherwise.
		*/
		public static bool operator ==(ObjectPoint p1, ObjectPoint p2) {
			// Both operators route through Equals(ObjectPoint), so == and != always agree.
			return p1.Equals(p2);
		}

		/*!
			\brief Inequivalence
			\param p1
			\param p2
			\return bool
			\retval True, if the objectpoints are not equivalent.
			\retval False, otherwise.
		*/
		public static bool operator !=(ObjectPoint p1, ObjectPoint p2) {
			return !p1.Equals(p2);
		}

		/*!
			\brief Determine if this object equals another object
			\param obj
			\return bool
			\retval True, if the objects are equivalent
			\retval False, otherwise
		*/
		public override bool Equals(object obj) {
			// The exact type check means a boxed Point or Vector with the same coordinates is not
			// equal to this point.
			if( obj == null || obj.GetType() != typeof(ObjectPoint) )
				return false;

			return Equals((ObjectPoint)obj);
		}

		/*!
			\brief Equivalence
			\param p Vector
			\return bool
			\retval True, if equivalent.
			\retval False, otherwise.
		*/
		public bool Equals(Vector p) {
			if ((object)p == null)
				return false;
			// Each coordinate is compared with Float.Equals, the same rule used for ObjectPoint.
			return Float.Equals(x, p.x) && Float.Equals(y, p.y) && Float.Equals(z, p.z);
		}

		/*!
			\brief Equivalence
			\param p ObjectPoint
			\return bool
			\retval True, if equivalent.
			\retval False, otherwise.
		*/
		public bool Equals(ObjectPoint p) {
			if ((object)p == null)
				return false;
			return Float.Equals(x, p.x) && Float.Equals(y, p.y) && Float.Equals(z, p.z);
		}

		/*!
			\brief Hashing function for collection use
			\return int
		*/
		public override int GetHashCode() {
			// The sum is taken modulo 0x7FFFFFFF as a float and truncated. For example, (1.5, 2,
			// 3) sums to 6.5 and hashes to 6, and (1, 2, 3) and (3, 2, 1) both hash to 6.
			return (int)((x+y+z) % (0x7FFFFFFF));
		}
	}

}
