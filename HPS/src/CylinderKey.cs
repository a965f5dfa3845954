using System;
using System.Runtime.InteropServices;

namespace HPS
{
    /*!
    The CylinderKey class provides access to a Key for Cylinder, which may represent 0 or more Cylinder.

    \sa CylinderKit
    */
    public class CylinderKey : GeometryKey
    {
        internal CylinderKey(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn){}

        protected internal override void deleteCptr()
        {
            HPS_pinvoke.HPS_CylinderKey_delete(cptr);
        }

        ~CylinderKey()
        {
            Dispose();
        }

        public override void Dispose()
        {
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
                base.Dispose();
            }
        }

        /*!
        Construct a key which is not opened
        */

        public CylinderKey() : this(IntPtr.Zero, false)
        {
            var result = HPS_pinvoke.HPS_CylinderKey_CylinderKey_0();
            rebind(result, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
        /*!
        Construct this key as a copy of another

        \param in_that Reference to the source Key to copy from.
        */

        public CylinderKey(Key in_that) : this(IntPtr.Zero, false)
        {
            if (in_that == null)
                return;

            var result = HPS_pinvoke.HPS_CylinderKey_CylinderKey_1(Object.getCPtr(in_that, false));
            rebind(result, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
        /*!
        Construct this key as a copy of another

        \param in_that Reference to the source CylinderKey to copy from.
        */

        public CylinderKey(CylinderKey in_that) : this(IntPtr.Zero, false)
        {
            if ((Key)in_that == null)
                return;

            var result = HPS_pinvoke.HPS_CylinderKey_CylinderKey_2(Object.getCPtr(in_that, false));
            rebind(result, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
        /*!
        Get the Type of object this key represents.

        Type::Cylinder is the only allowed type for a CylinderKey.
        */

        public override Type ObjectType()
        {
            Type result = HPS_pinvoke.HPS_CylinderKey_ObjectType(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return result;
        }
        /*!
        Adds one or more Cylinder from an existing CylinderKit.

        \param in_kit CylinderKit to consume.
        */

        public void Consume(CylinderKit in_kit)
        {
            HPS_pinvoke.HPS_CylinderKey_Consume(cptr, Object.getCPtr(in_kit, false));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
        /*!
        Replaces all contents of this CylinderKey with one or more Cylinder from an existing CylinderKit.

        \param in_kit The CylinderKit to be used in the operation
        */

        public void Set(CylinderKit in_kit)
        {
            HPS_pinvoke.HPS_CylinderKey_Set(cptr, Object.getCPtr(in_kit, false));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
        /*!
        Insert points for an existing Cylinder from an array.
        The points will be inserted into the existing points of the Cylinder.

        If \p in_offset is zero, the inserted points will become the first points of the existing Cylinder.

        If \p in_offset is equal to the number of existing points in the Cylinder, the inserted points will become the last points of the existing Cylinder.

        For all other possible values of \p in_offset, the points will be inserted at that index.

        \param in_offset The location in the points of an existing Cylinder to start inserting the points. Cannot be greater than the existing number of points.
        \param in_points The Point array that will be inserted into the existing points array.
        */

        public unsafe CylinderKey EditPointsByInsertion(UInt64 in_offset, Point[] in_points)
        { unsafe{fixed (Point* in_points_ptr = in_points)
        { 
            HPS_pinvoke.HPS_CylinderKey_EditPointsByInsertion(cptr, in_offset, (UInt64)in_points.Length, (IntPtr)in_points_ptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        } }

            return this;
        }
        /*!
        Delete points of an existing Cylinder.

        If \p in_count is zero, the edit has no effect and will not fail.

        \param in_offset The location in the points of an existing Cylinder to start deleting points. Cannot be greater than or equal to the existing number of points.
        \param in_count The number of points to delete from the points array.
        */

        public CylinderKey EditPointsByDeletion(UInt64 in_offset, UInt64 in_count)
        {
            HPS_pinvoke.HPS_CylinderKey_EditPointsByDeletion(cptr, in_offset, in_count);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /*!
        Replace points of an existing Cylinder from an array. The Cylinder size may change as a result of this call
        if the provided Point array is larger than the available count of available points starting at
        \p in_offset.

        If \p in_offset is equal to the number of existing points in the Cylinder, the replacement points will become the last points of the existing Cylinder.

        If \p in_offset is greater than the number of existing points in the Cylinder, the points will be appended to the end of the Cylinder.

        For all other possible values of \p in_offset, the points will be replaced at that index. If the points to be replaced exceed the count of the
        array of existing points, new points will be appended to the existing Cylinder.

        \param in_offset The location in the points of an existing Cylinder to start replacing. 
        \param in_points The Point array that will replace points at the offset.
        */

        public unsafe CylinderKey EditPointsByReplacement(UInt64 in_offset, Point[] in_points)
        { unsafe{fixed (Point* in_points_ptr = in_points)
        { 
            HPS_pinvoke.HPS_CylinderKey_EditPointsByReplacement(cptr, in_offset, (UInt64)in_points.Length, (IntPtr)in_points_ptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        } }

            return this;
        }
        /*!
        Insert radii for an existing Cylinder from an array.
        The radii will be inserted into the existing radii of the Cylinder.

        If \p in_offset is zero, the inserted radii will become the first radii of the existing Cylinder.

        If \p in_offset is equal to the number of existing radii in the Cylinder, the inserted radii will become the last radii of the existing Cylinder.

        For all other possible values of \p in_offset, the radii will be inserted at that index.

        \param in_offset The location in the radii of an existing Cylinder to start inserting the radii. Cannot be greater than the existing number of radii.
        \param in_radii The float array that will be inserted into the existing radii array.
        */

        public unsafe CylinderKey EditRadiiByInsertion(UInt64 in_offset, float[] in_radii)
        { unsafe{fixed (float* in_radii_ptr = in_radii)
        { 
            HPS_pinvoke.HPS_CylinderKey_EditRadiiByInsertion(cptr, in_offset, (UInt64)in_radii.Length, (IntPtr)in_radii_ptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        } }

            return this;
        }
        /*!
        Delete radii of an existing Cylinder.

        If \p in_count is zero, the edit has no effect and will not fail.

        \param in_offset The location in the radii of an existing Cylinder to start deleting radii. Cannot be greater than or equal to the existing number of radii.
        \param in_count The number of radii to delete from the radii array.
        */

        public CylinderKey EditRadiiByDeletion(UInt64 in_offset, UInt64 in_count)
        {
            HPS_pinvoke.HPS_CylinderKey_EditRadiiByDeletion(cptr, in_offset, in_count);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /*!
        Replace radii of an existing Cylinder from an array. The Cylinder size may change as a result of this call
        if the provided float array is larger than the available count of available radii starting at
        \p in_offset.

        If \p in_offset is equal to the number of existing radii in the Cylinder, the replacement radii will become the last radii of the existing Cylinder.

        If \p in_offset is greater than the number of existing radii in the Cylinder, the radii will be appended to the end of the Cylinder.

        For all other possible values of \p in_offset, the radii will be replaced at that index. If the radii to be replaced exceed the count of the
        array of existing radii, new radii will be appended to the existing Cylinder.

        \param in_offset The location in the radii of an existing Cylinder to start replacing. 
        \param in_radii The float array that will replace radii at the offset.
        */

        public unsafe CylinderKey EditRadiiByReplacement(UInt64 in_offset, float[] in_radii)
        { unsafe{fixed (float* in_radii_ptr = in_radii)
        { 
            HPS_pinvoke.HPS_CylinderKey_EditRadiiByReplacement(cptr, in_offset, (UInt64)in_radii.Length, (IntPtr)in_radii_ptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        } }

            return this;
        }
        /*!
        Show the entire Cylinder associated with this Key.

        \param out_kit CylinderKit to populate.
        */
        public void Show(out CylinderKit out_kit)
        {
            out_kit = new CylinderKit();
            HPS_pinvoke.HPS_CylinderKey_Show(cptr, Object.getCPtr(out_kit, false));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            if (!(out_kit.Type() == out_kit.ObjectType()))
                out_kit = (CylinderKit)(object)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
        }
        /*!
        Get the count of points for the Cylinder associated with this Key.

        \return The number of points.
        */
        public UInt64 GetPointCount()
        {
            UInt64 result = HPS_pinvoke.HPS_CylinderKey_GetPointCount(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return result;
        }
        /*!
        Show all points of the Cylinder associated with this Key.

        \param out_points Receives the point array.

        \return true if the key is valid.
        */
        public bool ShowPoints(out Point[] out_points)
        {

            bool result;
            IntPtr out_points_ptr;


            result = HPS_pinvoke.HPS_CylinderKey_ShowPoints(cptr, out out_points_ptr);

            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            var out_points__wrap = new PointArray(out_points_ptr, true);
            out_points__wrap.ShowArray(out out_points);
            out_points__wrap.Dispose();
            return result;
        }
        /*!
        Shows a range of points of the Cylinder associated with this Key.

        \param in_start_index An initial point index to start from.
        \param in_count The number of points to retrieve beginning from \p in_start_index.
        \param out_points Receives the point array.

        \return true if the key is valid.
        */
        public bool ShowPointsByRange(UInt64 in_start_index, UInt64 in_count, out Point[] out_points)
        {

            bool result;
            IntPtr out_points_ptr;


            result = HPS_pinvoke.HPS_CylinderKey_ShowPointsByRange(cptr, in_start_index, in_count, out out_points_ptr);

            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            var out_points__wrap = new PointArray(out_points_ptr, true);
            out_points__wrap.ShowArray(out out_points);
            out_points__wrap.Dispose();
            return result;
        }
        /*!
        Shows a list of points of the Cylinder associated with this Key.

        \param in_indices Reference to a list of indices to point values.
        \param out_points Reference to Point values.

        \return true if the key is valid.
        */

        public unsafe bool ShowPointsByList(UInt64[] in_indices, out Point[] out_points)
        {

            bool result;
            IntPtr out_points_ptr;

            unsafe { fixed (UInt64* in_indices_ptr = in_indices){

            result = HPS_pinvoke.HPS_CylinderKey_ShowPointsByList(cptr, (UInt64)in_indices.Length, (IntPtr)in_indices_ptr, out out_points_ptr);

            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            } }
            var out_points__wrap = new PointArray(out_points_ptr, true);
            out_points__wrap.ShowArray(out out_points);
            out_points__wrap.Dispose();
            return result;
        }
        /*!
        Show all radii of the Cylinder associated with this Key.

        \param out_radii Receives the radius array.

        \return true if the key is valid.
        */
        public bool ShowRadii(out float[] out_radii)
        {

            bool result;
            IntPtr out_radii_ptr;


            result = HPS_pinvoke.HPS_CylinderKey_ShowRadii(cptr, out out_radii_ptr);

            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            var out_radii__wrap = new FloatArray(out_radii_ptr, true);
            out_radii__wrap.ShowArray(out out_radii);
            out_radii__wrap.Dispose();
            return result;
        }
        /*!
        Show the normal vector of the Cylinder end that is closest to the beginning of the Cylinder.

        \param out_normal Receives the normal vector.

        \return true if the key is valid.
        */
        public bool ShowBeginNormal(out Vector out_normal)
        {
            bool result = HPS_pinvoke.HPS_CylinderKey_ShowBeginNormal(cptr, out out_normal);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return result;
        }
        /*!
        Show the normal vector of the Cylinder end that is closest to the end of the Cylinder.

        \param out_normal Receives the normal vector.

        \return true if the key is valid.
        */
        public bool ShowEndNormal(out Vector out_normal)
        {
            bool result = HPS_pinvoke.HPS_CylinderKey_ShowEndNormal(cptr, out out_normal);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return result;
        }
        /*!
        Show the capping of the Cylinder, which determines whether the beginning and/or the end of the Cylinder is closed or open.

        \param out_caps Receives the capping state.

        \return true if the key is valid.
        */
        public bool ShowCaps(out Cylinder.Capping out_caps)
        {
            bool result = HPS_pinvoke.HPS_CylinderKey_ShowCaps(cptr, out out_caps);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return result;
        }
        /*!
        Set the vertex RGB colors.

        \param in_start The starting vertex index to begin applying colors.
        \param in_rgb_colors The RGB colors to be applied.
        \param in_apply_to Whether to apply to the cylinder body, both caps, or all of the above.
        */

        public unsafe CylinderKey SetVertexRGBColorsByRange(UInt64 in_start, RGBColor[] in_rgb_colors, Cylinder.Component in_apply_to)
        { unsafe{fixed (RGBColor* in_rgb_colors_ptr = in_rgb_colors)
        { 
            HPS_pinvoke.HPS_CylinderKey_SetVertexRGBColorsByRange_0_0(cptr, in_start, (UInt64)in_rgb_colors.Length, (IntPtr)in_rgb_colors_ptr, in_apply_to);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        } }

            return this;
        }
        /*!
        Set the vertex RGB colors.

        \param in_start The starting vertex index to begin applying colors.
        \param in_rgb_colors The RGB colors to be applied.
        */

        public unsafe CylinderKey SetVertexRGBColorsByRange(UInt64 in_start, RGBColor[] in_rgb_colors)
        { unsafe{fixed (RGBColor* in_rgb_colors_ptr = in_rgb_colors)
        { 
            HPS_pinvoke.HPS_CylinderKey_SetVertexRGBColorsByRange_0_1(cptr, in_start, (UInt64)in_rgb_colors.Length, (IntPtr)in_rgb_colors_ptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        } }

            return this;
        }
        /*!
        Set the vertex RGB color.

        \param in_start The starting vertex index to begin applying colors.
        \param in_count The number of vertices to apply the RGB color.
        \param in_rgb_color The RGB color to be applied.
        \param in_apply_to Whether to apply the color to the body, the caps, or all of the above.
        */
        public CylinderKey SetVertexRGBColorsByRange(UInt64 in_start, UInt64 in_count, RGBColor in_rgb_color, Cylinder.Component in_apply_to)
        {
            HPS_pinvoke.HPS_CylinderKey_SetVertexRGBColorsByRange_1_0(cptr, in_start, in_count, ref in_rgb_color, in_apply_to);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /*!
        Set the vertex RGB color.

        \param in_start The starting vertex index to begin applying colors.
        \param in_count The number of vertices to apply the RGB color.
        \param in_rgb_color The RGB color to be applied.
        */
        public CylinderKey SetVertexRGBColorsByRange(UInt64 in_start, UInt64 in_count, RGBColor in_rgb_color)
        {
            HPS_pinvoke.HPS_CylinderKey_SetVertexRGBColorsByRange_1_1(cptr, in_start, in_count, ref in_rgb_color);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /*!
        Set the vertex index colors.

        \param in_start The starting vertex index to begin applying indices.
        \param in_indices The index colors to be applied.
        \param in_apply_to Whether to apply to the cylinder body, both caps, or all of the above.
        */

        public unsafe CylinderKey SetVertexIndexColorsByRange(UInt64 in_start, float[] in_indices, Cylinder.Component in_apply_to)
        { unsafe{fixed (float* in_indices_ptr = in_indices)
        { 
            HPS_pinvoke.HPS_CylinderKey_SetVertexIndexColorsByRange_0_0(cptr, in_start, (UInt64)in_indices.Length, (IntPtr)in_indices_ptr, in_apply_to);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        } }

            return this;
        }
        /*!
        Set the vertex index colors.

        \param in_start The starting vertex index to begin applying indices.
        \param in_indices The index colors to be applied.
        */

        public unsafe CylinderKey SetVertexIndexColorsByRange(UInt64 in_start, float[] in_indices)
        { unsafe{fixed (float* in_indices_ptr = in_indices)
        { 
            HPS_pinvoke.HPS_CylinderKey_SetVertexIndexColorsByRange_0_1(cptr, in_start, (UInt64)in_indices.Length, (IntPtr)in_indices_ptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        } }

            return this;
        }
        /*!
        Set the vertex index color.

        \param in_start The starting vertex index to begin applying indices.
        \param in_count The number of vertices to apply the index color.
        \param in_index The index color to be applied.
        \param in_apply_to Whether to apply the color to the body, the caps, or all of the above.
        */
        public CylinderKey SetVertexIndexColorsByRange(UInt64 in_start, UInt64 in_count, float in_index, Cylinder.Component in_apply_to)
        {
            HPS_pinvoke.HPS_CylinderKey_SetVertexIndexColorsByRange_1_0(cptr, in_start, in_count, in_index, in_apply_to);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /*!
        Set the vertex index color.

        \param in_start The starting vertex index to begin applying indices.
        \param in_count The number of vertices to apply the index color.
        \param in_index The index color to be applied.
        */
        public CylinderKey SetVertexIndexColorsByRange(UInt64 in_start, UInt64 in_count, float in_index)
        {
            HPS_pinvoke.HPS_CylinderKey_SetVertexIndexColorsByRange_1_1(cptr, in_start, in_count, in_index);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /*!
        Set the vertex RGB colors.

        \param in_vertices The list of vertex indices to apply colors.
        \param in_rgb_colors The RGB colors to be applied.
        \param in_apply_to Whether to apply to the cylinder body, both caps, or all of the above.
        */

        public unsafe CylinderKey SetVertexRGBColorsByList(UInt64[] in_vertices, RGBColor[] in_rgb_colors, Cylinder.Component in_apply_to)
        { unsafe{fixed (UInt64* in_vertices_ptr = in_vertices)
        {
            fixed (RGBColor* in_rgb_colors_ptr = in_rgb_colors)
            { 
            HPS_pinvoke.HPS_CylinderKey_SetVertexRGBColorsByList_0_0(cptr, (UInt64)in_vertices.Length, (IntPtr)in_vertices_ptr, (IntPtr)in_rgb_colors_ptr, in_apply_to);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        } } }

            return this;
        }
        /*!
        Set the vertex RGB colors.

        \param in_vertices The list of vertex indices to apply colors.
        \param in_rgb_colors The RGB colors to be applied.
        */

        public unsafe CylinderKey SetVertexRGBColorsByList(UInt64[] in_vertices, RGBColor[] in_rgb_colors)
        { unsafe{fixed (UInt64* in_vertices_ptr = in_vertices)
        {
            fixed (RGBColor* in_rgb_colors_ptr = in_rgb_colors)
            { 
            HPS_pinvoke.HPS_CylinderKey_SetVertexRGBColorsByList_0_1(cptr, (UInt64)in_vertices.Length, (IntPtr)in_vertices_ptr, (IntPtr)in_rgb_colors_ptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        } } }

            return this;
        }
        /*!
        Set the vertex RGB color.

        \param in_vertices The list of vertex indices to apply the color.
        \param in_rgb_color The RGB color to be applied.
        \param in_apply_to Whether to apply the color to the body, the caps, or all of the above.
        */

        public unsafe CylinderKey SetVertexRGBColorsByList(UInt64[] in_vertices, RGBColor in_rgb_color, Cylinder.Component in_apply_to)
        { unsafe{fixed (UInt64* in_vertices_ptr = in_vertices)
        { 
            HPS_pinvoke.HPS_CylinderKey_SetVertexRGBColorsByList_1_0(cptr, (UInt64)in_vertices.Length, (IntPtr)in_vertices_ptr, ref in_rgb_color, in_apply_to);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        } }

            return this;
        }
        /*!
        Set the vertex RGB color.

        \param in_vertices The list of vertex indices to apply the color.
        \param in_rgb_color The RGB color to be applied.
        */

        public unsafe CylinderKey SetVertexRGBColorsByList(UInt64[] in_vertices, RGBColor in_rgb_color)
        { unsafe{fixed (UInt64* in_vertices_ptr = in_vertices)
        { 
            HPS_pinvoke.HPS_CylinderKey_SetVertexRGBColorsByList_1_1(cptr, (UInt64)in_vertices.Length, (IntPtr)in_vertices_ptr, ref in_rgb_color);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        } }

            return this;
        }
        /*!
        Set the vertex index colors.

        \param in_vertices The list of vertex indices to apply colors.
        \param in_indices The index colors to be applied.
        \param in_apply_to Whether to apply to the cylinder body, both caps, or all of the above.
        */

        public unsafe CylinderKey SetVertexIndexColorsByList(UInt64[] in_vertices, float[] in_indices, Cylinder.Component in_apply_to)
        { unsafe{fixed (UInt64* in_vertices_ptr = in_vertices)
        {
            fixed (float* in_indices_ptr = in_indices)
            { 
            HPS_pinvoke.HPS_CylinderKey_SetVertexIndexColorsByList_0_0(cptr, (UInt64)in_vertices.Length, (IntPtr)in_vertices_ptr, (IntPtr)in_indices_ptr, in_apply_to);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        } } }

            return this;
        }
        /*!
        Set the vertex index colors.

        \param in_vertices The list of vertex indices to apply colors.
        \param in_indices The index colors to be applied.
        */

        public unsafe CylinderKey SetVertexIndexColorsByList(UInt64[] in_vertices, float[] in_indices)
        { unsafe{fixed (UInt64* in_vertices_ptr = in_vertices)
        {
            fixed (float* in_indices_ptr = in_indices)
            { 
            HPS_pinvoke.HPS_CylinderKey_SetVertexIndexColorsByList_0_1(cptr, (UInt64)in_vertices.Length, (IntPtr)in_vertices_ptr, (IntPtr)in_indices_ptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        } } }

            return this;
        }
        /*!
        Set the vertex index color.

        \param in_vertices The list of vertex indices to apply the index color.
        \param in_index The index color to be applied.
        \param in_apply_to Whether to apply the color to the body, the caps, or all of the above.
        */

        public unsafe CylinderKey SetVertexIndexColorsByList(UInt64[] in_vertices, float in_index, Cylinder.Component in_apply_to)
        { unsafe{fixed (UInt64* in_vertices_ptr = in_vertices)
        { 
            HPS_pinvoke.HPS_CylinderKey_SetVertexIndexColorsByList_1_0(cptr, (UInt64)in_vertices.Length, (IntPtr)in_vertices_ptr, in_index, in_apply_to);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        } }

            return this;
        }
        /*!
        Set the vertex index color.

        \param in_vertices The list of vertex indices to apply the index color.
        \param in_index The index color to be applied.
        */

        public unsafe CylinderKey SetVertexIndexColorsByList(UInt64[] in_vertices, float in_index)
        { unsafe{fixed (UInt64* in_vertices_ptr = in_vertices)
        { 
            HPS_pinvoke.HPS_CylinderKey_SetVertexIndexColorsByList_1_1(cptr, (UInt64)in_vertices.Length, (IntPtr)in_vertices_ptr, in_index);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        } }

            return this;
        }
        /*!
        Unset vertex colors.
        */
        public CylinderKey UnsetVertexColors()
        {
            HPS_pinvoke.HPS_CylinderKey_UnsetVertexColors_0(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /*!
        Unset vertex colors.
        */
        public CylinderKey UnsetVertexColors(Cylinder.Component in_apply_to)
        {
            HPS_pinvoke.HPS_CylinderKey_UnsetVertexColors_1(cptr, in_apply_to);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /*!
        Unset vertex colors.

        \param in_start The starting vertex index to unset.
        \param in_count The number of vertices to unset.
        */
        public CylinderKey UnsetVertexColorsByRange(UInt64 in_start, UInt64 in_count)
        {
            HPS_pinvoke.HPS_CylinderKey_UnsetVertexColorsByRange_0(cptr, in_start, in_count);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /*!
        Unset vertex colors.

        \param in_start The starting vertex index to unset.
        \param in_count The number of vertices to unset.
        \param in_apply_to Whether to unset the color to the body, the caps, or all of the above.
        */
        public CylinderKey UnsetVertexColorsByRange(UInt64 in_start, UInt64 in_count, Cylinder.Component in_apply_to)
        {
            HPS_pinvoke.HPS_CylinderKey_UnsetVertexColorsByRange_1(cptr, in_start, in_count, in_apply_to);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }
        /*!
        Unset vertex colors.

        \param in_vertices The list of vertex indices to unset.
        */

        public unsafe CylinderKey UnsetVertexColorsByList(UInt64[] in_vertices)
        { unsafe{fixed (UInt64* in_vertices_ptr = in_vertices)
        { 
            HPS_pinvoke.HPS_CylinderKey_UnsetVertexColorsByList_0(cptr, (UInt64)in_vertices.Length, (IntPtr)in_vertices_ptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        } }

            return this;
        }
        /*!
        Unset vertex colors.

        \param in_vertices The list of vertex indices to unset.
        \param in_apply_to Whether to unset the color to the body, the caps, or all of the above.
        */

        public unsafe CylinderKey UnsetVertexColorsByList(UInt64[] in_vertices, Cylinder.Component in_apply_to)
        { unsafe{fixed (UInt64* in_vertices_ptr = in_vertices)
        { 
            HPS_pinvoke.HPS_CylinderKey_UnsetVertexColorsByList_1(cptr, (UInt64)in_vertices.Length, (IntPtr)in_vertices_ptr, in_apply_to);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        } }

            return this;
        }
        /*!
        Shows all material and colors set on all vertices of the Cylinder

        \param in_apply_to Valid components according to component selection definitions.
        \param out_types Receives the color set types.
        \param out_rgb_colors Receives the RGB color set values.
        \param out_indices Receive the index color set values.

        \return true if the key is valid.
        */
        public bool ShowVertexColors(Cylinder.Component in_apply_to, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices)
        {

            bool result;
            IntPtr out_types_ptr, out_rgb_colors_ptr, out_indices_ptr;


            result = HPS_pinvoke.HPS_CylinderKey_ShowVertexColors(cptr, in_apply_to, out out_types_ptr, out out_rgb_colors_ptr, out out_indices_ptr);

            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            var out_types__wrap = new MaterialTypeArray(out_types_ptr, true);
            out_types__wrap.ShowArray(out out_types);
            out_types__wrap.Dispose();
            var out_rgb_colors__wrap = new RGBColorArray(out_rgb_colors_ptr, true);
            out_rgb_colors__wrap.ShowArray(out out_rgb_colors);
            out_rgb_colors__wrap.Dispose();
            var out_indices__wrap = new FloatArray(out_indices_ptr, true);
            out_indices__wrap.ShowArray(out out_indices);
            out_indices__wrap.Dispose();
            return result;
        }
        /*!
        Shows a range of material and color values.

        \param in_start An initial vertex index to start from.
        \param in_count The number of vertices to show beginning from \p in_start.
        \param in_apply_to Valid components according to component selection definitions.
        \param out_types Receives the color set types.
        \param out_rgb_colors Receives the RGB color set values.
        \param out_indices Receive the index color set values.

        \return true if the key is valid.
        */
        public bool ShowVertexColorsByRange(UInt64 in_start, UInt64 in_count, Cylinder.Component in_apply_to, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices)
        {

            bool result;
            IntPtr out_types_ptr, out_rgb_colors_ptr, out_indices_ptr;


            result = HPS_pinvoke.HPS_CylinderKey_ShowVertexColorsByRange(cptr, in_start, in_count, in_apply_to, out out_types_ptr, out out_rgb_colors_ptr, out out_indices_ptr);

            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            var out_types__wrap = new MaterialTypeArray(out_types_ptr, true);
            out_types__wrap.ShowArray(out out_types);
            out_types__wrap.Dispose();
            var out_rgb_colors__wrap = new RGBColorArray(out_rgb_colors_ptr, true);
            out_rgb_colors__wrap.ShowArray(out out_rgb_colors);
            out_rgb_colors__wrap.Dispose();
            var out_indices__wrap = new FloatArray(out_indices_ptr, true);
            out_indices__wrap.ShowArray(out out_indices);
            out_indices__wrap.Dispose();
            return result;
        }
        /*!
        Shows a list of material and color values.

        \param in_vertices A list of vertex indices.
        \param in_apply_to Valid components according to component selection definitions.
        \param out_types Receives the color set types.
        \param out_rgb_colors Receives the RGB color set values.
        \param out_indices Receive the index color set values.

        \return true if the key is valid.
        */

        public unsafe bool ShowVertexColorsByList(UInt64[] in_vertices, Cylinder.Component in_apply_to, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices)
        {

            bool result;
            IntPtr out_types_ptr, out_rgb_colors_ptr, out_indices_ptr;

            unsafe { fixed (UInt64* in_vertices_ptr = in_vertices){

            result = HPS_pinvoke.HPS_CylinderKey_ShowVertexColorsByList(cptr, (IntPtr)in_vertices_ptr, in_vertices.Length, in_apply_to, out out_types_ptr, out out_rgb_colors_ptr, out out_indices_ptr);

            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            } }
            var out_types__wrap = new MaterialTypeArray(out_types_ptr, true);
            out_types__wrap.ShowArray(out out_types);
            out_types__wrap.Dispose();
            var out_rgb_colors__wrap = new RGBColorArray(out_rgb_colors_ptr, true);
            out_rgb_colors__wrap.ShowArray(out out_rgb_colors);
            out_rgb_colors__wrap.Dispose();
            var out_indices__wrap = new FloatArray(out_indices_ptr, true);
            out_indices__wrap.ShowArray(out out_indices);
            out_indices__wrap.Dispose();
            return result;
        }
    }
}
