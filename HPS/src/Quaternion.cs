/*
 * Represents rotations as four floats, with w as the scalar part and x, y, z as the vector part,
 * and supplies the algebra to combine and interpolate them. The Hamilton product composes
 * rotations, and Log and Exp move between a quaternion and its rotation-vector form; these feed
 * Spline, which builds the control points that Squad consumes. Lerp and Slerp blend two rotations,
 * with Slerp falling back to Lerp when they are nearly aligned, and Squad chains three Slerps. The
 * ComputeRotation methods build quaternions from degrees about an axis or about the x, y and z
 * axes. Every method except Normalize returns a new value and leaves the receiver unchanged.
 */
using System;

namespace HPS
{
    public struct Quaternion
    {
        /// <summary>
        /// A default-constructed Quaternion is all zeros, not the identity rotation (1, 0, 0, 0);
        /// Log, Exp and ComputeRotation start from that zero value and assign every field.
        /// </summary>
        public Single w, x, y, z;

        public
                Quaternion(Single in_w, Single in_x, Single in_y, Single in_z)
        {
            w = in_w;
            x = in_x;
            y = in_y;
            z = in_z;
        }

        public
                Quaternion(Quaternion that)
            : this(that.w, that.x, that.y, that.z) { }

        /// <summary>
        /// Euclidean norm of the quaternion
        /// </summary>
        /// <returns> The norm of the quaternion.</returns>
        public
        Single Norm()
        {
            // Example: (1, 1, 1, 1) has norm sqrt(4) = 2.
            return (Single)System.Math.Sqrt(w * w + x * x + y * y + z * z);
        }

        /// <summary>
        /// Updates the quaternion such that the norm is 1
        /// </summary>
        /// <returns> The reference quaterion, after normalizing it's own value. </returns>
        public
        Quaternion Normalize()
        {
            // Divides each component by the norm in place, so (1, 1, 1, 1) becomes (0.5, 0.5, 0.5,
            // 0.5), while a zero quaternion is left as is because its norm is 0. The struct is
            // changed only when this is called on a variable, and a copy is returned.
            Single norm = Norm();
            if (norm > 0)
            {
                w /= norm;
                x /= norm;
                y /= norm;
                z /= norm;
            }
            return this;
        }
        public static
        bool
        operator ==(Quaternion a, Quaternion b)
        {
            return a.Equals(b);
        }
        public static
        bool
        operator !=(Quaternion a, Quaternion b)
        {
            return !a.Equals(b);
        }
        public override
        bool
        Equals(object obj)
        {
            // Only the exact Quaternion type matches, and the unboxed value is then compared
            // through ==.
            if (obj == null || obj.GetType() != typeof(Quaternion))
                return false;

            return this == (Quaternion)obj;
        }

        public
        bool
        Equals(Quaternion q)
        {
            if (q == null)
                return false;

            // All four components must pass Float.Equals, and the values are compared as stored,
            // with no normalization first.
            return Float.Equals(x, q.x) && Float.Equals(y, q.y) && Float.Equals(z, q.z) && Float.Equals(w, q.w);
        }

        // Since hashcode is just used for optimization, just return a sum.
        public override
        int
        GetHashCode()
        {
            return (int)((x + y + z + w) % int.MaxValue);
        }

        /// <summary>
        /// Composes rotation R  = R1*R2 such that if vector is transformed by
        /// v'=R*v then v'= R1*(R2*v) where v' R1, R2, v R4*4
        /// </summary>
        /// <param name="q1">The Quaternion of transform to be applied first.</param>
        /// <param name="q2">The Quaternion of transform to be applied second.</param>
        /// <returns>The combined rotation.</returns>
        public
        static
        Quaternion
        operator *(
                        Quaternion q1,
                        Quaternion q2)
        {
            // Hamilton product: w is w1·w2 minus the dot product of the vector parts, and the
            // vector part is w1·v2 + w2·v1 + v1×v2. It is not commutative: (0,1,0,0)*(0,0,1,0)
            // gives (0,0,0,1), while the reverse order gives (0,0,0,-1).
            return new Quaternion(q1.w * q2.w - q1.x * q2.x - q1.y * q2.y - q1.z * q2.z,
                                 q1.y * q2.z - q1.z * q2.y + q1.w * q2.x + q1.x * q2.w,
                                 q1.z * q2.x - q1.x * q2.z + q1.w * q2.y + q1.y * q2.w,
                                 q1.x * q2.y - q1.y * q2.x + q1.w * q2.z + q1.z * q2.w);
        }

        public
        static
        Quaternion
        operator *(
                        Quaternion q,
                        Single s)
        {
            // Scales all four components; Slerp uses -1 * q, which gives the same rotation from
            // the opposite side of the sphere.
            return new Quaternion(q.w * s, q.x * s, q.y * s, q.z * s);
        }

        public
        static
        Quaternion
        operator *(
                        Single s,
                        Quaternion q)
        {
            return q * s;
        }

        public
        static
        Quaternion
        operator /(
                        Quaternion q,
                        Single s)
        {
            // Division by zero follows float rules and yields infinities or NaN instead of
            // throwing.
            return new Quaternion(q.w / s, q.x / s, q.y / s, q.z / s);
        }

        public
        static
        Quaternion
        operator -(
                        Quaternion q1,
                        Quaternion q2)
        {
            return new Quaternion(q1.w - q2.w, q1.x - q2.x, q1.y - q2.y, q1.z - q2.z);
        }
        public
        static
        Quaternion
        operator +(
                        Quaternion q1,
                        Quaternion q2)
        {
            return new Quaternion(q1.w + q2.w, q1.x + q2.x, q1.y + q2.y, q1.z + q2.z);
        }

        /// <summary>
        /// Logarithm of the quaternion (must be a unit quaternion)
        /// </summary>
        /// <returns>The logarithmic value of the quaternion.</returns>
        public
        Quaternion
        Log()
        {
            Quaternion result = new Quaternion();

            // Uses the full norm, so for a non-unit input the scalar part becomes ln of the norm
            // and the angle is measured on w divided by that norm; a zero quaternion gives ln(0),
            // which is negative infinity.
            Single vecNorm = this.Norm();
            Single imVecNorm = (Single)System.Math.Sqrt(this.x * this.x + this.y * this.y + this.z * this.z);
            result.w = (Single)System.Math.Log(vecNorm);

            // Example: (0.7071, 0, 0, 0.7071), a 90° turn about z, has vector norm 0.7071 and
            // Acos(0.7071) = π/4, so c ≈ 1.1107 and the result is (0, 0, 0, ≈0.7854).
            if (imVecNorm > 0)
            {
                Single c = (Single)(System.Math.Acos(this.w / vecNorm) / imVecNorm);
                result.x = x * c;
                result.y = y * c;
                result.z = z * c;
            }
            else
            {
                // A pure scalar has no rotation axis, so its vector part is set to zero instead of
                // dividing by zero.
                result.x = 0f;
                result.y = 0f;
                result.z = 0f;
            }

            return result;
        }

        /// <summary>
        /// Exponentiate the quaternion
        /// </summary>
        /// <returns>The exponentiated value of the quaternion.</returns>
        public
        Quaternion
        Exp()
        {
            Quaternion result = new Quaternion();

            // Computes e^w times (cos n, sin n · v/n), with n the vector length; for example, exp
            // of (0, 0, 0, π/4) is (0.7071, 0, 0, 0.7071), which undoes the Log example.
            Single eToW = (Single)System.Math.Exp(this.w);
            Single n = (Single)System.Math.Sqrt(x * x + y * y + z * z);
            // When the vector part is zero, c is 0, so the result is (e^w, 0, 0, 0) with no
            // division by n.
            Single c = n > 0 ? (Single)(eToW * System.Math.Sin(n) / n) : 0f;
            result.w = (Single)(eToW * System.Math.Cos(n));
            result.x = c * this.x;
            result.y = c * this.y;
            result.z = c * this.z;

            return result;
        }

        /// <summary>
        /// Returns a rotation that gets computed automatically with linear 
        /// interpolation between the two values given. Keep in mind this should
        /// only be used between SLERP operations to gain better performance.
        /// The quaternion should be normalized on return.
        /// </summary>
        /// <param name="in_right">The second quaternion to LERP with.</param>
        /// <param name="in_fraction">Value between 0 and 1. How far between the two values to LERP.</param>
        /// <returns>The reference Quaternion that called the LERP, after its value has been updated.</returns>
        public
        Quaternion
        Lerp(
                        Quaternion in_right,
                        Single in_fraction)
        {
            // Blends componentwise as this + t·(right − this) and then normalizes that temporary,
            // so t = 0 gives this normalized and t = 1 gives in_right normalized. No sign flip
            // happens here.
            return (this + in_fraction * (in_right - this)).Normalize();
        }

        /// <summary>
        /// Returns a spherical rotation that gets computed automatically with linear
        /// interpolation between the two values given. The quaternion should be normalized,
        /// on return (only SLERPing normalized rotation).
        /// </summary>
        /// <param name="in_right">The second quaternion to SLERP with.</param>
        /// <param name="in_fraction">Value between 0 and 1. How far between the two values to SLERP.</param>
        /// <param name="in_shortest_path_only">Default value of true. Forces the use of the shortest path.</param>
        /// <returns>The reference Quaternion that called the SLERP, after its value has been updated</returns>
        public
        Quaternion
        Slerp(
                        Quaternion in_right,
                        Single in_fraction,
                        bool in_shortest_path_only = true)
        {
            Quaternion right = new Quaternion();

            // The 4D dot product, which equals the cosine of half the angle between the two
            // rotations for unit inputs.
            Single cosHalfTheta = this.x * in_right.x + this.y * in_right.y + this.z * in_right.z + this.w * in_right.w;

            // q and -q encode the same rotation, so negating right when the dot product is
            // negative makes the blend take the shorter of the two arcs.
            if (in_shortest_path_only && cosHalfTheta < 0)
            {
                cosHalfTheta = -cosHalfTheta;
                right = -1 * in_right;
            }
            else
            {
                right = in_right;
            }

            // Near ±1 the sine in the denominator approaches zero, so nearly aligned or nearly
            // opposite inputs use Lerp instead. Example: (1,0,0,0) and (0.7071,0,0,0.7071) at t =
            // 0.5 give halfTheta = π/4, both sine weights 0.3827, and the result (0.9239, 0, 0,
            // 0.3827), a 45° turn about z.
            if (cosHalfTheta > -0.95 && cosHalfTheta < 0.95)
            {
                Single halfTheta = (Single)System.Math.Acos(cosHalfTheta);
                Single sinHalfTheta = (Single)System.Math.Sin(halfTheta);
                Single r1InvSinc = (Single)System.Math.Sin(halfTheta * in_fraction);
                Single t1InvSinc = (Single)System.Math.Sin(halfTheta * (1 - in_fraction));

                // This branch does not normalize, and its result stays unit length only when both
                // inputs are unit quaternions.
                return (this * t1InvSinc + right * r1InvSinc) / sinHalfTheta;
            }
            else return Lerp(right, in_fraction);
        }

        /// <summary>
        /// Returns a spherical rotation that gets computing automatically with 
        /// quadratic interpolation between the two the given values and their
        /// control points. Make sure to normalize the reference quaternion.
        /// Usage: q.Squad(q1, q.Spline(q0, q1, q2), q1.Spline(q, q2, q3))
        /// </summary>
        /// <param name="in_right">The second quaternion to SQUAD with.</param>
        /// <param name="in_control1">The first control point for quadratic interpolation.</param>
        /// <param name="in_control2">The second control point for quadratic interpolation.</param>
        /// <param name="in_fraction">Value between 0 and 1. How far between the two values to SQUAD.</param>
        /// <returns>The reference Quaternion that called the SQUAD, after its value has been updated</returns>
        public
        Quaternion
        Squad(
                        Quaternion in_right,
                        Quaternion in_control1,
                        Quaternion in_control2,
                        Single in_fraction)
        {
            // All three Slerps skip the shortest-path flip, so the endpoints and the control
            // points are blended with the signs they were given.
            Quaternion s1 = this.Slerp(in_right, in_fraction, false);
            Quaternion s2 = in_control1.Slerp(in_control2, in_fraction, false);
            // The weight 2t(1−t) is 0 at t = 0 and t = 1, so there the result equals s1 and the
            // curve passes through both endpoints; the weight peaks at 0.5 when t = 0.5.
            return s1.Slerp(s2, 2 * in_fraction * (1 - in_fraction), false);
        }

        /// <summary>
        /// Computes the spline control quaternion for this, in_previous, and in_next. 
        /// Used for the following function 
        ///Usage: q.Squad(q1, q.Spline(q0, q1, q2), q1.Spline(q, q2, q3))
        /// </summary>
        /// <param name="in_previous">The quaternion previous to this in control points</param>
        /// <param name="in_next">The quaternion that will be next to this in control points</param>
        /// <returns>The control point quaternion.</returns>
        public
        Quaternion
        Spline(
                        Quaternion in_previous,
                        Quaternion in_next)
        {
            // The conjugate, which is the inverse only for a unit quaternion.
            Quaternion inverse = new Quaternion(this.w, -this.x, -this.y, -this.z);

            Quaternion start = this;
            Quaternion preMult = inverse * in_previous;
            Quaternion log1 = preMult.Log();

            preMult = inverse * in_next;
            // Combines the logs of the relative rotations to the previous and next keys, giving
            // control = this · exp(−(log(q⁻¹·prev) + log(q⁻¹·next)) / 4).
            preMult = new Quaternion((log1 + preMult.Log()) / -4.0f);

            return start * preMult.Exp();
        }

        /// <summary>
        /// converts a in_vector to a quaternion that represents the Euler axis for a
        /// rotation about an axis in_vector of a given angle in_degrees
        /// </summary>
        /// <param name="in_degrees">How many simple rotations there should be.</param>
        /// <param name="in_axis">Around which axis the rotation will allow for.</param>
        /// <returns>The result Quaternion.</returns>
        public
        static
        Quaternion
        ComputeRotation(
                        Single in_degrees,
                        Vector in_axis)
        {
            Vector localAxis = new Vector(in_axis);
            localAxis.Normalize(false, 1e-20f);

            Quaternion result = new Quaternion();

            // Half the angle in radians: 90° gives π/4, where sin and cos are both 0.7071, so a
            // unit z axis yields (w 0.7071, 0, 0, 0.7071).
            double halfTheta = (Math.PI / 180) * (in_degrees) * 0.5;
            Single sinAtTheta = (Single)System.Math.Sin(halfTheta);

            result.x = sinAtTheta * localAxis.x;
            result.y = sinAtTheta * localAxis.y;
            result.z = sinAtTheta * localAxis.z;
            result.w = (Single)System.Math.Cos(halfTheta);

            return result;
        }

        /// <summary>
        /// Returns a Quaternion that represent the quaternion if the angle x_degrees,
        /// rotates about the x-axis, y_degrees rotates around the y axis, and z_degrees
        /// rotates around the z axis.
        /// </summary>
        /// <param name="in_x"> How many simple rotations to be performed about the x axis. </param>
        /// <param name="in_y"> How many simple rotations to be performed about the y axis. </param>
        /// <param name="in_z"> How many simple rotations to be performed about the z axis. </param>
        /// <returns> A quaternion representing a rotation about each of the axes.</returns>
        public
        static
        Quaternion
        ComputeRotation(
                        Single in_x,
                        Single in_y,
                        Single in_z)
        {
            // Each angle is converted to radians and halved before its sine and cosine are taken.
            double x, y, z;
            Quaternion q;

            // Degree to Radian
            x = ((Math.PI / 180) * in_x) / 2.0;
            y = ((Math.PI / 180) * in_y) / 2.0;
            z = ((Math.PI / 180) * in_z) / 2.0;

            Single cosx = (Single)System.Math.Cos(x);
            Single cosy = (Single)System.Math.Cos(y);
            Single cosz = (Single)System.Math.Cos(z);

            Single sinx = (Single)System.Math.Sin(x);
            Single siny = (Single)System.Math.Sin(y);
            Single sinz = (Single)System.Math.Sin(z);

            // This equals qz * qy * qx under this type's operator *, as tracing the product of the
            // three single-axis quaternions shows. Example: in_x = 180 with the other two at 0
            // gives cosx 0 and sinx 1, so q = (0, 1, 0, 0).
            q.w = cosx * cosy * cosz + sinx * siny * sinz;
            q.x = sinx * cosy * cosz - cosx * siny * sinz;
            q.y = cosx * siny * cosz + sinx * cosy * sinz;
            q.z = cosx * cosy * sinz - sinx * siny * cosz;

            return q;
        }
    }
}
