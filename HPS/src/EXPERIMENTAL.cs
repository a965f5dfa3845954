using System;
using System.Drawing;

namespace HPS
{
    public partial class EXPERIMENTAL
    {
        #region classes
        /// <summary>Contains the points and associate shell vertex data.</summary>
        public partial class CellularVolumeKit : Kit
        {
            internal CellularVolumeKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }

            protected internal override void deleteCptr()
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_delete(cptr);
            }

            ~CellularVolumeKit()
            {
                Dispose();
            }

            public override void Dispose()
            {
                lock (this)
                {
                    if (cptr.Handle != IntPtr.Zero)
                    {
                        if (cMemOwn)
                        {
                            cMemOwn = false;
                            deleteCptr();
                        }
                        cptr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                    }
                    GC.SuppressFinalize(this);
                    base.Dispose();
                }
            }

            /// <summary>Creates an empty CellularVolumeKit.</summary>
            public CellularVolumeKit() : this(IntPtr.Zero, false)
            {
                IntPtr cPtr = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_CellularVolumeKit_0();
                rebind(cPtr, true);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>Creates a CellularVolumeKit as a copy of the given kit.</summary>
            /// <param name="in_kit">The kit to copy.</param>
            public CellularVolumeKit(EXPERIMENTAL.CellularVolumeKit in_kit) : this(IntPtr.Zero, false)
            {
                if (in_kit == null)
                    return;
                IntPtr cPtr = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_CellularVolumeKit_1(Object.getCPtr(in_kit, false));
                rebind(cPtr, true);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>Gets the type identifier for this object</summary><returns> The type identifier for EXPERIMENTAL::CellularVolumeKit </returns>
            override public Type ObjectType()
            {
                Type rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_ObjectType(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return rVal;
            }

            /// <summary>Shortcut for setting an unknown number of properties in a single command.\n\nShortcuts are implemented where they are not the sole access path for a property. Thus, this method can NOT be used to show properties.</summary>
            public void Consume(EXPERIMENTAL.CellularVolumeKit in_kit)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_Consume(cptr, EXPERIMENTAL.CellularVolumeKit.getCPtr(in_kit));
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>Shortcut for overwriting all the properties of the kit by the passed-in kit.</summary>
            public void Set(EXPERIMENTAL.CellularVolumeKit in_kit)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_Set(cptr, EXPERIMENTAL.CellularVolumeKit.getCPtr(in_kit));
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>Shortcut for showing an unknown number of properties in a single command.\n\nShortcuts are implemented where they are not the sole access path for a property. Thus, this method can NOT be used to set properties.</summary>
            public void Show(out EXPERIMENTAL.CellularVolumeKit out_kit)
            {

                out_kit = new EXPERIMENTAL.CellularVolumeKit();
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_Show(cptr, EXPERIMENTAL.CellularVolumeKit.getCPtr(out_kit));
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>
            /// Gets the number of points in the EXPERIMENTAL::CellularVolumeKit
            /// </summary>
            /// <returns>The number of points in the EXPERIMENTAL::CellularVolumeKit</returns>
            public ulong GetPointCount()
            {
                ulong rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_GetPointCount(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return rVal;
            }

            /// <summary>
            /// Gets the number of cells in the EXPERIMENTAL::CellularVolumeKit
            /// </summary>
            /// <returns>The number of cells in the EXPERIMENTAL::CellularVolumeKit</returns>
            public ulong GetCellCount()
            {
                ulong rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_GetCellCount(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return rVal;
            }

            /// <summary>Indicates whether this kit has any values set on it.</summary>
            /// <returns>True if no values are set on this kit, false otherwise.</returns>
            public override bool Empty()
            {
                bool rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_Empty(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return rVal;
            }

            /// <summary>Tests whether two objects are equal in value.</summary>
            /// <param name="obj">The object to compare against.</param>
            /// <returns>True if the values are equal.</returns>
            public override bool Equals(object obj)
            {
                if (obj == null)
                    return false;

                EXPERIMENTAL.CellularVolumeKit cellular_volume_kit_obj = obj as EXPERIMENTAL.CellularVolumeKit;
                if ((object)cellular_volume_kit_obj == null)
                    return false;

                return Equals(cellular_volume_kit_obj);
            }

            /// <summary>Tests whether two objects are equal in value.</summary>
            /// <param name="a">The first object to compare.</param>
            /// <param name="b">The second object to compare.</param>
            /// <returns>True if the values are equal.</returns>
            public static bool operator ==(EXPERIMENTAL.CellularVolumeKit a, EXPERIMENTAL.CellularVolumeKit b)
            {
                // If both are the same reference, or both are null, then they are equal.
                if ((object)a == (object)b)
                    return true;

                // If one is null but not both, then they aren't equal.
                if (((object)a == null) || ((object)b == null))
                    return false;

                return a.Equals(b);
            }

            /// <summary>Tests whether two objects are not equal in value.</summary>
            /// <param name="a">The first object to compare.</param>
            /// <param name="b">The second object to compare.</param>
            /// <returns>True if the values are not equal.</returns>
            public static bool operator !=(EXPERIMENTAL.CellularVolumeKit a, EXPERIMENTAL.CellularVolumeKit b)
            {
                return !(a == b);
            }

            /// <summary>Hash function</summary>
            /// <returns>A hash value (int) for the object.</returns>
            public override int GetHashCode()
            {
                int hash = ObjectType().GetHashCode();
                unchecked
                {
                    hash = (hash ^ 61) ^ (hash >> 16);
                    hash += (hash << 3);
                    hash ^= (hash >> 4);
                    hash *= 668265261;
                    hash ^= (hash >> 15);
                }
                return hash;
            }

            /// <summary>Equality test between two EXPERIMENTAL.CellularVolumeKit objects.</summary>
            /// <param name="in_kit">The CellularVolumeKit to compare to this CellularVolumeKit.</param>
            /// <returns>bool</returns>
            public bool Equals(EXPERIMENTAL.CellularVolumeKit in_kit)
            {
                bool rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_Equals(cptr, EXPERIMENTAL.CellularVolumeKit.getCPtr(in_kit));
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return rVal;
            }

            /// <summary>Sets the priority for the HPS::EXPERIMENTAL::CellularVolumeKit.</summary>
            /// <param name="in_priority">The priority for this geometry.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to HPS::EXPERIMENTAL::CellularVolumeKit.</remarks>
            public EXPERIMENTAL.CellularVolumeKit SetPriority(int in_priority)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetPriority(cptr, in_priority);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <summary>Marks priority as unset for the HPS::EXPERIMENTAL::CellularVolumeKit.</summary>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit</remarks>
            public new EXPERIMENTAL.CellularVolumeKit UnsetPriority()
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_UnsetPriority(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <summary>Gets the priority for the HPS::EXPERIMENTAL::CellularVolumeKit.</summary>
            /// <param name="out_priority">Returns the priority for this geometry.</param>
            /// <returns>False if priority has no local value</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit</remarks>
            public new bool ShowPriority(out int out_priority)
            {
                bool rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_ShowPriority(cptr, out out_priority);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return rVal;
            }

            #region user defined interface operator() added by processwrap.cs
            /// <summary>Sets the points of the CellularVolumeKit.<br/> <br/>To insert or overwrite point data within the existing list of points, use HPS::EXPERIMENTAL::CellularVolumeKit::EditPointsByInsertion() or HPS::EXPERIMENTAL::CellularVolumeKit::EditPointsByReplacement() respectively.</summary>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKit SetPoints(Point[] in_points)
            {
                fixed(Point* in_points_ = in_points)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetPoints(cptr, (ulong)in_points.Length, (IntPtr)in_points_);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }

            /// <summary>Sets the cells of the CellularVolumeKit. Defines connectivity referencing points defined via HPS::EXPERIMENTAL::CellularVolumeKit::SetPoints(). <br/> <br/>To insert data within the existing list of cells, use HPS::EXPERIMENTAL::CellularVolumeKit::EditCellsListByInsertion(). To overwrite allocated cell data see HPS::EXPERIMENTAL::CellularVolumeKit::EditCellsListByReplacement().</summary>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKit SetCellsList(int[] in_cells_list)
            {
                fixed(int* in_cells_list_ = in_cells_list)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetCellsList(cptr, (ulong)in_cells_list.Length, (IntPtr)in_cells_list_);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }
            #endregion

            /// <summary>Clears the points of the CellularVolumeKit.</summary>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public EXPERIMENTAL.CellularVolumeKit UnsetPoints()
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_UnsetPoints(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <summary>Clears the cells of the CellularVolumeKit defined via HPS::EXPERIMENTAL::CellularVolumeKit::SetCellsList().</summary>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public EXPERIMENTAL.CellularVolumeKit UnsetCellsList()
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_UnsetCellsList(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <summary>Clears all attributes, vertex and otherwise, of the CellularVolumeKit.</summary>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public EXPERIMENTAL.CellularVolumeKit UnsetEverything()
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_UnsetEverything(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <summary>Gets the points of the CellularVolumeKit.</summary>
            /// <param name="out_points">Returns the points of the CellularVolumeKit.</param>
            /// <returns>False if no points have been set.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public bool ShowPoints(out Point[] out_points)
            {
                bool rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_ShowPoints(cptr, out IntPtr out_points_);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                PointArray out_points_array = new PointArray(out_points_, true);
                out_points_array.ShowArray(out out_points);
                out_points_array.Dispose();
                return rVal;
            }

            /// <summary>Gets a range of the points of the CellularVolumeKit.</summary>
            /// <param name="in_start_index">The index at which to start retrieving points.</param>
            /// <param name="in_count">The number of points to retrieve.</param>
            /// <param name="out_points">Returns the requested points.</param>
            /// <returns>False if no points have been set.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public bool ShowPointsByRange(ulong in_start_index, ulong in_count, out Point[] out_points)
            {
                bool rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_ShowPointsByRange(cptr, in_start_index, in_count, out IntPtr out_points_);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                PointArray out_points_array = new PointArray(out_points_, true);
                out_points_array.ShowArray(out out_points);
                out_points_array.Dispose();
                return rVal;
            }

            /// <summary>Gets a list of the points of the CellularVolumeKit.</summary>
            /// <param name="in_indices">The indices of the points to retrieve.</param>
            /// <param name="out_points">Returns the requested points.</param>
            /// <returns>False if no points have been set, or in_indices contains invalid indices.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public unsafe bool ShowPointsByList(ulong[] in_indices, out Point[] out_points)
            {
                bool rVal;
                fixed(ulong* in_indices_ = in_indices)
                {
                    rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_ShowPointsByList(cptr, (ulong)in_indices.Length, (IntPtr)in_indices_, out IntPtr out_points_);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                    PointArray out_points_array = new PointArray(out_points_, true);
                    out_points_array.ShowArray(out out_points);
                    out_points_array.Dispose();
                }
                return rVal;
            }

            /// <summary>Gets the cells list of the CellularVolumeKit.</summary>
            /// <param name="out_cells_list">Returns the cells list of the CellularVolumeKit.</param>
            /// <returns>False if the kit has no cells list data.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public bool ShowCellsList(out int[] out_cells_list)
            {
                bool rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_ShowCellsList(cptr, out IntPtr out_cells_list_);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                IntArray out_cells_list_array = new IntArray(out_cells_list_, true);
                out_cells_list_array.ShowArray(out out_cells_list);
                out_cells_list_array.Dispose();
                return rVal;
            }

            /// <summary>Sets the material mapping for the HPS::EXPERIMENTAL::CellularVolumeKit.</summary>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to HPS::EXPERIMENTAL::CellularVolumeKit</remarks>
            public EXPERIMENTAL.CellularVolumeKit SetMaterialMapping(HPS.MaterialMappingKit in_kit)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetMaterialMapping(cptr, HPS.MaterialMappingKit.getCPtr(in_kit));
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            #region user defined interface operator() added by processwrap.cs
            /// <param name="in_start">The offset into the vertices of the CellularVolumeKit at which to start coloring.</param>
            /// <param name="in_rgb_colors">An array of RGBColor values used to color the CellularVolumeKit vertices.</param>
            /// <param name="in_apply_to">Whether the attribute should apply to the geometry or just to the material assignment.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKit SetVertexRGBColorsByRange(ulong in_start, RGBColor[] in_rgb_colors, CellularVolume.Component in_apply_to)
            {
                fixed(RGBColor* in_rgb_colors_ = in_rgb_colors)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetVertexRGBColorsByRange_0_0(cptr, in_start, (ulong)in_rgb_colors.Length, (IntPtr)in_rgb_colors_, in_apply_to);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }

            /// <param name="in_rgb_colors">An array of RGBColor values used to color the CellularVolumeKit vertices.  Each member of in_rgb_colors represents a separate color setting that will either be applied to the geometry or retained as a material value that can be assigned later (e.g. as in the case of uv texture coordinates referencing a material palette).</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKit SetVertexRGBColorsByRange(ulong in_start, RGBColor[] in_rgb_colors)
            {
                fixed(RGBColor* in_rgb_colors_ = in_rgb_colors)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetVertexRGBColorsByRange_0_1(cptr, in_start, (ulong)in_rgb_colors.Length, (IntPtr)in_rgb_colors_);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }
            #endregion

            #region user defined interface operator() added by processwrap.cs
            /// <param name="in_count">The number of vertices to be colored.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public EXPERIMENTAL.CellularVolumeKit SetVertexRGBColorsByRange(ulong in_start, ulong in_count, RGBColor in_rgb_color, CellularVolume.Component in_apply_to)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetVertexRGBColorsByRange_1_0(cptr, in_start, in_count, ref in_rgb_color, in_apply_to);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <param name="in_rgb_color">The RGBColor used to color the CellularVolumeKit vertices.  The in_rgb_color will either be applied to the geometry or retained as a material value.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public EXPERIMENTAL.CellularVolumeKit SetVertexRGBColorsByRange(ulong in_start, ulong in_count, RGBColor in_rgb_color)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetVertexRGBColorsByRange_1_1(cptr, in_start, in_count, ref in_rgb_color);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }
            #endregion

            #region user defined interface operator() added by processwrap.cs
            /// <param name="in_vertices">The vertices to color.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKit SetVertexRGBColorsByList(ulong[] in_vertices, RGBColor[] in_rgb_colors, CellularVolume.Component in_apply_to)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    fixed(RGBColor* in_rgb_colors_ = in_rgb_colors)
                    {
                        HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetVertexRGBColorsByList_0_0(cptr, (ulong)in_vertices.Length, (IntPtr)in_vertices_, (IntPtr)in_rgb_colors_, in_apply_to);
                        if (HPS_pinvoke.HPSPendingException.Pending)
                        {
                            throw HPS_pinvoke.HPSPendingException.Get();
                        }
                    }
                }
                return this;
            }

            /// <param name="in_vertices">The vertices to color.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKit SetVertexRGBColorsByList(ulong[] in_vertices, RGBColor[] in_rgb_colors)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    fixed(RGBColor* in_rgb_colors_ = in_rgb_colors)
                    {
                        HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetVertexRGBColorsByList_0_1(cptr, (ulong)in_vertices.Length, (IntPtr)in_vertices_, (IntPtr)in_rgb_colors_);
                        if (HPS_pinvoke.HPSPendingException.Pending)
                        {
                            throw HPS_pinvoke.HPSPendingException.Get();
                        }
                    }
                }
                return this;
            }
            #endregion

            #region user defined interface operator() added by processwrap.cs
            /// <param name="in_apply_to">Whether the attribute should apply to the geometry or just to the material assignment.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKit SetVertexRGBColorsByList(ulong[] in_vertices, RGBColor in_rgb_color, CellularVolume.Component in_apply_to)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetVertexRGBColorsByList_1_0(cptr, (ulong)in_vertices.Length, (IntPtr)in_vertices_, ref in_rgb_color, in_apply_to);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }

            /// <param name="in_rgb_color">The single color to apply to all of the vertices in the list.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKit SetVertexRGBColorsByList(ulong[] in_vertices, RGBColor in_rgb_color)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetVertexRGBColorsByList_1_1(cptr, (ulong)in_vertices.Length, (IntPtr)in_vertices_, ref in_rgb_color);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }
            #endregion

            #region user defined interface operator() added by processwrap.cs
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKit SetVertexIndexColorsByRange(ulong in_start, float[] in_indices, CellularVolume.Component in_apply_to)
            {
                fixed(float* in_indices_ = in_indices)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetVertexIndexColorsByRange_0_0(cptr, in_start, (ulong)in_indices.Length, (IntPtr)in_indices_, in_apply_to);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }

            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKit SetVertexIndexColorsByRange(ulong in_start, float[] in_indices)
            {
                fixed(float* in_indices_ = in_indices)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetVertexIndexColorsByRange_0_1(cptr, in_start, (ulong)in_indices.Length, (IntPtr)in_indices_);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }
            #endregion

            #region user defined interface operator() added by processwrap.cs
            /// <param name="in_index">An index into the locally defined material palette.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public EXPERIMENTAL.CellularVolumeKit SetVertexIndexColorsByRange(ulong in_start, ulong in_count, float in_index, CellularVolume.Component in_apply_to)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetVertexIndexColorsByRange_1_0(cptr, in_start, in_count, in_index, in_apply_to);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <param name="in_index">An index into the locally defined material palette.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public EXPERIMENTAL.CellularVolumeKit SetVertexIndexColorsByRange(ulong in_start, ulong in_count, float in_index)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetVertexIndexColorsByRange_1_1(cptr, in_start, in_count, in_index);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }
            #endregion

            #region user defined interface operator() added by processwrap.cs
            /// <param name="in_vertices">The vertices to color.</param>
            /// <param name="in_indices">Indices into the palette this CellularVolumeKit is referencing.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKit SetVertexIndexColorsByList(ulong[] in_vertices, float[] in_indices, CellularVolume.Component in_apply_to)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    fixed(float* in_indices_ = in_indices)
                    {
                        HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetVertexIndexColorsByList_0_0(cptr, (ulong)in_vertices.Length, (IntPtr)in_vertices_, (IntPtr)in_indices_, in_apply_to);
                        if (HPS_pinvoke.HPSPendingException.Pending)
                        {
                            throw HPS_pinvoke.HPSPendingException.Get();
                        }
                    }
                }
                return this;
            }

            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKit SetVertexIndexColorsByList(ulong[] in_vertices, float[] in_indices)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    fixed(float* in_indices_ = in_indices)
                    {
                        HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetVertexIndexColorsByList_0_1(cptr, (ulong)in_vertices.Length, (IntPtr)in_vertices_, (IntPtr)in_indices_);
                        if (HPS_pinvoke.HPSPendingException.Pending)
                        {
                            throw HPS_pinvoke.HPSPendingException.Get();
                        }
                    }
                }
                return this;
            }
            #endregion

            #region user defined interface operator() added by processwrap.cs
            /// <param name="in_vertices">The vertices to color.</param>
            /// <param name="in_index">An index into the palette this CellularVolumeKit is referencing.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKit SetVertexIndexColorsByList(ulong[] in_vertices, float in_index, CellularVolume.Component in_apply_to)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetVertexIndexColorsByList_1_0(cptr, (ulong)in_vertices.Length, (IntPtr)in_vertices_, in_index, in_apply_to);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }

            /// <param name="in_index">An index into the palette this CellularVolumeKit is referencing.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKit SetVertexIndexColorsByList(ulong[] in_vertices, float in_index)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetVertexIndexColorsByList_1_1(cptr, (ulong)in_vertices.Length, (IntPtr)in_vertices_, in_index);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }
            #endregion

            #region user defined interface operator() added by processwrap.cs
            /// <param name="in_params">A range of parameters to set.</param>
            /// <param name="in_param_width">The width of each parameter (a value of 1-4 is valid).</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKit SetVertexParametersByRange(ulong in_start, float[] in_params, ulong in_param_width)
            {
                fixed(float* in_params_ = in_params)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetVertexParametersByRange_0(cptr, in_start, (ulong)in_params.Length, (IntPtr)in_params_, in_param_width);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }

            /// <param name="in_params">A range of parameters to set.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKit SetVertexParametersByRange(ulong in_start, float[] in_params)
            {
                fixed(float* in_params_ = in_params)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetVertexParametersByRange_1(cptr, in_start, (ulong)in_params.Length, (IntPtr)in_params_);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }
            #endregion

            #region user defined interface operator() added by processwrap.cs
            /// <param name="in_vertices">An array containing the vertex indices.</param>
            /// <param name="in_params">A range of parameters to set.</param>
            /// <param name="in_param_width">The width of each parameter (a value of 1-4 is valid).  The provided array should have param_width values for each vertex index in the array of vertices.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKit SetVertexParametersByList(ulong[] in_vertices, float[] in_params, ulong in_param_width)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    fixed(float* in_params_ = in_params)
                    {
                        HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetVertexParametersByList_0(cptr, (ulong)in_vertices.Length, (IntPtr)in_vertices_, (ulong)in_params.Length, (IntPtr)in_params_, in_param_width);
                        if (HPS_pinvoke.HPSPendingException.Pending)
                        {
                            throw HPS_pinvoke.HPSPendingException.Get();
                        }
                    }
                }
                return this;
            }

            /// <param name="in_vertices">An array containing the vertex indices.</param>
            /// <param name="in_params">A range of parameters to set.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKit SetVertexParametersByList(ulong[] in_vertices, float[] in_params)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    fixed(float* in_params_ = in_params)
                    {
                        HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetVertexParametersByList_1(cptr, (ulong)in_vertices.Length, (IntPtr)in_vertices_, (ulong)in_params.Length, (IntPtr)in_params_);
                        if (HPS_pinvoke.HPSPendingException.Pending)
                        {
                            throw HPS_pinvoke.HPSPendingException.Get();
                        }
                    }
                }
                return this;
            }
            #endregion

            /// <summary>Resets the material mapping of the HPS::EXPERIMENTAL::CellularVolumeKit to its default value.</summary>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to HPS::EXPERIMENTAL::CellularVolumeKit.</remarks>
            public EXPERIMENTAL.CellularVolumeKit UnsetMaterialMapping()
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_UnsetMaterialMapping(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            #region user defined interface operator() added by processwrap.cs
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public EXPERIMENTAL.CellularVolumeKit UnsetVertexColors()
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_UnsetVertexColors_0(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public EXPERIMENTAL.CellularVolumeKit UnsetVertexColors(CellularVolume.Component in_apply_to)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_UnsetVertexColors_1(cptr, in_apply_to);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <param name="in_count">The number of vertices to be cleared.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public EXPERIMENTAL.CellularVolumeKit UnsetVertexColorsByRange(ulong in_start, ulong in_count)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_UnsetVertexColorsByRange_0(cptr, in_start, in_count);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <param name="in_count">The number of vertices to be cleared.</param>
            /// <param name="in_apply_to">Whether the attribute should apply to the geometry or just to the material assignment.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public EXPERIMENTAL.CellularVolumeKit UnsetVertexColorsByRange(ulong in_start, ulong in_count, CellularVolume.Component in_apply_to)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_UnsetVertexColorsByRange_1(cptr, in_start, in_count, in_apply_to);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <param name="in_vertices">The vertices to be cleared.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKit UnsetVertexColorsByList(ulong[] in_vertices)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_UnsetVertexColorsByList_0(cptr, (ulong)in_vertices.Length, (IntPtr)in_vertices_);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }

            /// <param name="in_vertices">The vertices to be cleared.</param>
            /// <param name="in_apply_to">Whether the attribute should apply to the geometry or just to the material assignment.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKit UnsetVertexColorsByList(ulong[] in_vertices, CellularVolume.Component in_apply_to)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_UnsetVertexColorsByList_1(cptr, (ulong)in_vertices.Length, (IntPtr)in_vertices_, in_apply_to);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }
            #endregion

            #region user defined interface operator() added by processwrap.cs
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public EXPERIMENTAL.CellularVolumeKit UnsetVertexParameters()
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_UnsetVertexParameters(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <param name="in_count">The number of vertex parameters to unset.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public EXPERIMENTAL.CellularVolumeKit UnsetVertexParametersByRange(ulong in_start, ulong in_count)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_UnsetVertexParametersByRange(cptr, in_start, in_count);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <param name="in_vertices">A list of vertices for which to unset the parameter value.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKit UnsetVertexParametersByList(ulong[] in_vertices)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_UnsetVertexParametersByList(cptr, (IntPtr)in_vertices_, in_vertices.Length);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }
            #endregion

            /// <summary>Clears all of the vertex attributes assigned directly within the EXPERIMENTAL::CellularVolumeKit.</summary>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public new EXPERIMENTAL.CellularVolumeKit UnsetVertexEverything()
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_UnsetVertexEverything(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <summary>Gets the material mapping for the HPS::EXPERIMENTAL::CellularVolumeKit.</summary>
            /// <param name="out_kit">Returns the HPS::EXPERIMENTAL::CellularVolumeKit's material mapping.</param>
            /// <returns>False if no material mapping has been assigned to the HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to HPS::EXPERIMENTAL::CellularVolumeKit.</remarks>
            public bool ShowMaterialMapping(out HPS.MaterialMappingKit out_kit)
            {

                out_kit = new HPS.MaterialMappingKit();
                bool rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_ShowMaterialMapping(cptr, HPS.MaterialMappingKit.getCPtr(out_kit));
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                if (out_kit.Type() != out_kit.ObjectType())
                    out_kit = (HPS.MaterialMappingKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
                return rVal;
            }

            #region user defined interface operator() added by processwrap.cs
            /// <summary>
            /// Gets the vertex colors assigned to the CellularVolumeKit.
            /// </summary>
            /// <param name="in_apply_to">Whether the attribute applies to the geometry, the material assignment, or both.</param>
            /// <param name="out_types">An output array of HPS::Material::Type values.  If the type value is HPS::Material::Type::FloatValue, then look for the corresponding float value in out_indices array.  If the type value is HPS::Material::Type::ColorValue, then look for the corresponding RGB value in the out_rgb_colors array.</param>
            /// <param name="out_rgb_colors">An output array of RGBColor values.</param>
            /// <param name="out_indices">An output array of floats corresponding to the indices into the material palette.</param>
            /// <returns>False if surface colors or material applications have not been assigned to the HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public new bool ShowVertexColors(CellularVolume.Component in_apply_to, out HPS.Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices)
            {
                bool rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_ShowVertexColors(cptr, in_apply_to, out IntPtr out_types_, out IntPtr out_rgb_colors_, out IntPtr out_indices_);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                MaterialTypeArray out_types_array = new MaterialTypeArray(out_types_, true);
                out_types_array.ShowArray(out out_types);
                out_types_array.Dispose();
                RGBColorArray out_rgb_colors_array = new RGBColorArray(out_rgb_colors_, true);
                out_rgb_colors_array.ShowArray(out out_rgb_colors);
                out_rgb_colors_array.Dispose();
                FloatArray out_indices_array = new FloatArray(out_indices_, true);
                out_indices_array.ShowArray(out out_indices);
                out_indices_array.Dispose();
                return rVal;
            }

            /// <param name="in_count">The number of vertex colors to show.</param>
            /// <param name="in_apply_to">Whether the attribute applies to the geometry, the material assignment, or both.</param>
            /// <param name="out_types">An output array of HPS::Material::Type values.  If the type value is HPS::Material::Type::FloatValue, then look for the corresponding float value in out_indices array.  If the type value is HPS::Material::Type::ColorValue, then look for the corresponding RGB value in the out_rgb_colors array.</param>
            /// <param name="out_rgb_colors">An output array of RGBColor values.</param>
            /// <param name="out_indices">An output array of floats corresponding to the indices into the material palette.</param>
            /// <returns>False if surface colors or material applications have not been assigned to the HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public bool ShowVertexColorsByRange(ulong in_start, ulong in_count, CellularVolume.Component in_apply_to, out HPS.Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices)
            {
                bool rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_ShowVertexColorsByRange(cptr, in_start, in_count, in_apply_to, out IntPtr out_types_, out IntPtr out_rgb_colors_, out IntPtr out_indices_);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                MaterialTypeArray out_types_array = new MaterialTypeArray(out_types_, true);
                out_types_array.ShowArray(out out_types);
                out_types_array.Dispose();
                RGBColorArray out_rgb_colors_array = new RGBColorArray(out_rgb_colors_, true);
                out_rgb_colors_array.ShowArray(out out_rgb_colors);
                out_rgb_colors_array.Dispose();
                FloatArray out_indices_array = new FloatArray(out_indices_, true);
                out_indices_array.ShowArray(out out_indices);
                out_indices_array.Dispose();
                return rVal;
            }

            /// <param name="in_apply_to">Whether the attribute applies to the geometry, the material assignment, or both.</param>
            /// <param name="out_types">An output array of HPS::Material::Type values.  If the type value is HPS::Material::Type::FloatValue, then look for the corresponding float value in out_indices array.  If the type value is HPS::Material::Type::ColorValue, then look for the corresponding RGB value in the out_rgb_colors array.</param>
            /// <param name="out_rgb_colors">An output array of RGBColor values.</param>
            /// <param name="out_indices">An output array of floats corresponding to the indices into the material palette.</param>
            /// <returns>False if surface colors or material applications have not been assigned to the HPS::EXPERIMENTAL::CellularVolumeKit.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public unsafe bool ShowVertexColorsByList(ulong[] in_vertices, CellularVolume.Component in_apply_to, out HPS.Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices)
            {
                bool rVal;
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_ShowVertexColorsByList(cptr, (IntPtr)in_vertices_, in_vertices.Length, in_apply_to, out IntPtr out_types_, out IntPtr out_rgb_colors_, out IntPtr out_indices_);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                    MaterialTypeArray out_types_array = new MaterialTypeArray(out_types_, true);
                    out_types_array.ShowArray(out out_types);
                    out_types_array.Dispose();
                    RGBColorArray out_rgb_colors_array = new RGBColorArray(out_rgb_colors_, true);
                    out_rgb_colors_array.ShowArray(out out_rgb_colors);
                    out_rgb_colors_array.Dispose();
                    FloatArray out_indices_array = new FloatArray(out_indices_, true);
                    out_indices_array.ShowArray(out out_indices);
                    out_indices_array.Dispose();
                }
                return rVal;
            }

            /// <param name="out_validities">If true, then the vertex parameter being returned was set.  If false, then the parameter being returned is a default value and no value has been set for the particular vertex.</param>
            /// <param name="out_params">An array of floats representing param_width params for each vertex.</param>
            /// <returns>False if no vertex parameters have been set.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public bool ShowVertexParameters(out bool[] out_validities, out float[] out_params)
            {
                bool rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_ShowVertexParameters_0(cptr, out IntPtr out_validities_, out IntPtr out_params_);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                BoolArray out_validities_array = new BoolArray(out_validities_, true);
                out_validities_array.ShowArray(out out_validities);
                out_validities_array.Dispose();
                FloatArray out_params_array = new FloatArray(out_params_, true);
                out_params_array.ShowArray(out out_params);
                out_params_array.Dispose();
                return rVal;
            }

            /// <param name="out_validities">If true, then the vertex parameter being returned was set.  If false, then the parameter being returned is a default value and no value has been set for the particular vertex.</param>
            /// <param name="out_params">An array of floats representing param_width params for each vertex.</param>
            /// <param name="out_param_width">The width of the params and validities.</param>
            /// <returns>False if no vertex parameters have been set.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public bool ShowVertexParameters(out bool[] out_validities, out float[] out_params, out ulong out_param_width)
            {
                bool rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_ShowVertexParameters_1(cptr, out IntPtr out_validities_, out IntPtr out_params_, out out_param_width);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                BoolArray out_validities_array = new BoolArray(out_validities_, true);
                out_validities_array.ShowArray(out out_validities);
                out_validities_array.Dispose();
                FloatArray out_params_array = new FloatArray(out_params_, true);
                out_params_array.ShowArray(out out_params);
                out_params_array.Dispose();
                return rVal;
            }

            /// <param name="in_count">The number of vertices to be shown.</param>
            /// <param name="out_validities">If true, then the vertex parameter being returned was set.  If false, then the parameter being returned is a default value and no value has been set for the particular vertex.</param>
            /// <param name="out_params">An array of floats representing param_width params for each vertex.</param>
            /// <returns>False if no vertex parameters have been set.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public bool ShowVertexParametersByRange(ulong in_start, ulong in_count, out bool[] out_validities, out float[] out_params)
            {
                bool rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_ShowVertexParametersByRange_0(cptr, in_start, in_count, out IntPtr out_validities_, out IntPtr out_params_);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                BoolArray out_validities_array = new BoolArray(out_validities_, true);
                out_validities_array.ShowArray(out out_validities);
                out_validities_array.Dispose();
                FloatArray out_params_array = new FloatArray(out_params_, true);
                out_params_array.ShowArray(out out_params);
                out_params_array.Dispose();
                return rVal;
            }

            /// <param name="in_count">The number of vertices to be shown.</param>
            /// <param name="out_validities">If true, then the vertex parameter being returned was set.  If false, then the parameter being returned is a default value and no value has been set for the particular vertex.</param>
            /// <param name="out_params">An array of floats representing param_width params for each vertex.</param>
            /// <param name="out_param_width">The width of the params and validities.</param>
            /// <returns>False if no vertex parameters have been set.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public bool ShowVertexParametersByRange(ulong in_start, ulong in_count, out bool[] out_validities, out float[] out_params, out ulong out_param_width)
            {
                bool rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_ShowVertexParametersByRange_1(cptr, in_start, in_count, out IntPtr out_validities_, out IntPtr out_params_, out out_param_width);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                BoolArray out_validities_array = new BoolArray(out_validities_, true);
                out_validities_array.ShowArray(out out_validities);
                out_validities_array.Dispose();
                FloatArray out_params_array = new FloatArray(out_params_, true);
                out_params_array.ShowArray(out out_params);
                out_params_array.Dispose();
                return rVal;
            }

            /// <param name="in_vertices">A list of vertices for which to show the vertex params.</param>
            /// <param name="out_validities">If true, then the vertex parameter being returned was set.  If false, then the parameter being returned is a default value and no value has been set for the particular vertex.</param>
            /// <param name="out_params">An array of floats representing param_width params for each vertex.</param>
            /// <returns>False if no vertex parameters have been set.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public unsafe bool ShowVertexParametersByList(ulong[] in_vertices, out bool[] out_validities, out float[] out_params)
            {
                bool rVal;
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_ShowVertexParametersByList_0(cptr, (IntPtr)in_vertices_, in_vertices.Length, out IntPtr out_validities_, out IntPtr out_params_);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                    BoolArray out_validities_array = new BoolArray(out_validities_, true);
                    out_validities_array.ShowArray(out out_validities);
                    out_validities_array.Dispose();
                    FloatArray out_params_array = new FloatArray(out_params_, true);
                    out_params_array.ShowArray(out out_params);
                    out_params_array.Dispose();
                }
                return rVal;
            }

            /// <param name="in_vertices">A list of vertices for which to show the vertex params.</param>
            /// <param name="out_validities">If true, then the vertex parameter being returned was set.  If false, then the parameter being returned is a default value and no value has been set for the particular vertex.</param>
            /// <param name="out_params">An array of floats representing param_width params for each vertex.</param>
            /// <param name="out_param_width">The width of the params and validities.</param>
            /// <returns>False if no vertex parameters have been set.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKit.</remarks>
            public unsafe bool ShowVertexParametersByList(ulong[] in_vertices, out bool[] out_validities, out float[] out_params, out ulong out_param_width)
            {
                bool rVal;
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_ShowVertexParametersByList_1(cptr, (IntPtr)in_vertices_, in_vertices.Length, out IntPtr out_validities_, out IntPtr out_params_, out out_param_width);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                    BoolArray out_validities_array = new BoolArray(out_validities_, true);
                    out_validities_array.ShowArray(out out_validities);
                    out_validities_array.Dispose();
                    FloatArray out_params_array = new FloatArray(out_params_, true);
                    out_params_array.ShowArray(out out_params);
                    out_params_array.Dispose();
                }
                return rVal;
            }
            #endregion

            #region user defined interface operator() added by processwrap.cs
            /// <summary>Inserts points into the CellularVolumeKit, starting at the given offset.</summary>
            /// <param name="in_offset">The offset in the point data at which to insert.</param>
            /// <param name="in_points">The points to insert.</param>
            /// <returns>A reference to the current kit.</returns>
            public unsafe EXPERIMENTAL.CellularVolumeKit EditPointsByInsertion(ulong in_offset, Point[] in_points)
            {
                fixed(HPS.Point* in_points_ = in_points)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_EditPointsByInsertion(cptr, in_offset, (ulong)in_points.Length, (IntPtr)in_points_);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }

            /// <summary>Deletes point data from the CellularVolumeKit.</summary>
            /// <param name="in_offset">The index of the first point to delete.</param>
            /// <param name="in_count">The count of points to delete.</param>
            /// <returns>A reference to the current kit.</returns>
            public EXPERIMENTAL.CellularVolumeKit EditPointsByDeletion(ulong in_offset, ulong in_count)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_EditPointsByDeletion(cptr, in_offset, in_count);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <summary>Replaces point data in the CellularVolumeKit, starting at the given offset.</summary>
            /// <param name="in_offset">The index of the first point to replace.</param>
            /// <param name="in_points">The points to replace.</param>
            /// <returns>A reference to the current kit.</returns>
            public unsafe EXPERIMENTAL.CellularVolumeKit EditPointsByReplacement(ulong in_offset, Point[] in_points)
            {
                fixed(HPS.Point* in_points_ = in_points)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_EditPointsByReplacement(cptr, in_offset, (ulong)in_points.Length, (IntPtr)in_points_);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }

            /// <summary>Inserts cells into the CellularVolumeKit, starting at the given offset.</summary>
            /// <param name="in_offset">The index of the first cells index list value.</param>
            /// <param name="in_cellslist">The cells list to insert.</param>
            /// <returns>A reference to the current kit.</returns>
            public unsafe EXPERIMENTAL.CellularVolumeKit EditCellsListByInsertion(ulong in_offset, int[] in_cellslist)
            {
                fixed(int* in_cellslist_ = in_cellslist)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_EditCellsListByInsertion(cptr, in_offset, (ulong)in_cellslist.Length, (IntPtr)in_cellslist_);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }

            /// <summary>Deletes cells from the CellularVolumeKit.</summary>
            /// <param name="in_offset">The index of the first cell to delete.</param>
            /// <param name="in_count">The count of cells to delete.</param>
            /// <returns>A reference to the current kit.</returns>
            public EXPERIMENTAL.CellularVolumeKit EditCellsByDeletion(ulong in_offset, ulong in_count)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_EditCellsByDeletion(cptr, in_offset, in_count);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <summary>Replaces cells in the CellularVolumeKit, starting at the given offset.</summary>
            /// <param name="in_offset">The offset in the cells list at which to start replacing.</param>
            /// <param name="in_cellslist">The cells list to replace.</param>
            /// <returns>A reference to the current kit.</returns>
            public unsafe EXPERIMENTAL.CellularVolumeKit EditCellsListByReplacement(ulong in_offset, int[] in_cellslist)
            {
                fixed(int* in_cellslist_ = in_cellslist)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_EditCellsListByReplacement(cptr, in_offset, (ulong)in_cellslist.Length, (IntPtr)in_cellslist_);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }
            #endregion

            #region user defined interface operator() added by processwrap.cs
            /// <summary>Sets user-defined data associated with a particular index.</summary>
            /// <param name="in_index">An arbitrary user-provided index.</param>
            /// <param name="in_bytes">The size of the data to be stored, in bytes.</param>
            /// <param name="in_data">The data to be stored.</param>
            /// <returns>A reference to the current CellularVolumeKit.</returns>
            public unsafe EXPERIMENTAL.CellularVolumeKit SetUserData(IntPtr in_index, ulong in_bytes, byte[] in_data)
            {
                fixed(byte* in_data_ = in_data)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetUserData_0(cptr, in_index, in_bytes, (IntPtr)in_data_);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }

            /// <summary>Sets user-defined data associated with a particular index.
            /// This overload takes the whole byte array as data.
            /// </summary>
            /// <param name="in_index">An arbitrary user-provided index.</param>
            /// <param name="in_data">The data to be stored.</param>
            /// <returns>A reference to the current CellularVolumeKit.</returns>
            public unsafe EXPERIMENTAL.CellularVolumeKit SetUserData(IntPtr in_index, byte[] in_data)
            {
                fixed(byte* in_data_ = in_data)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetUserData_1(cptr, in_index, (IntPtr)in_data_, in_data.Length);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }

            /// <summary>Sets user-defined data associated with a collection of indices.
            /// The data indexed begins at the same index as the index lists:
            ///   index( in_indices[0] ) = in_data[0]
            ///   index( in_indices[1] ) = in_data[1]
            ///   index( in_indices[2] ) = in_data[2]
            /// </summary>
            /// <param name="in_indices">An array of IntPtr. This IntPtr array defines the list of index values that are used to access stored user data.</param>
            /// <param name="in_data">An array of arrays of Byte. These Byte arrays each contain a single record of user data.</param>
            /// <returns>A reference to the current CellularVolumeKit.</returns>
            public unsafe EXPERIMENTAL.CellularVolumeKit SetUserData(IntPtr[] in_indices, byte[][] in_data)
            {
                ByteArrayArray in_data_ptr = new ByteArrayArray(in_data);
                fixed(IntPtr* in_indices_ = in_indices)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_SetUserData_2(cptr, (IntPtr)in_indices_, in_indices.Length, in_data_ptr.getCPtr());
                    in_data_ptr.Dispose();
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }
            #endregion

            #region user defined interface operator() added by processwrap.cs
            /// <summary>Clears user-defined data associated with the given index.
            /// <para><see cref="SetUserData(IntPtr,ulong,byte[])"/></para></summary>
            /// <param name="in_index">An arbitrary user-provided index.</param>
            /// <returns>A reference to the current CellularVolumeKit.</returns>
            public EXPERIMENTAL.CellularVolumeKit UnsetUserData(IntPtr in_index)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_UnsetUserData_0(cptr, in_index);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <summary>Clears user-defined data associated with the given indices.
            /// <para><see cref="SetUserData(IntPtr,ulong,byte[])"/></para></summary>
            /// <param name="in_indices">An array of arbitrary user-provided indices to clear.</param>
            /// <returns>A reference to the current CellularVolumeKit.</returns>
            public unsafe EXPERIMENTAL.CellularVolumeKit UnsetUserData(IntPtr[] in_indices)
            {
                fixed(IntPtr* in_indices_ = in_indices)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_UnsetUserData_1(cptr, (ulong)in_indices.Length, (IntPtr)in_indices_);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }

            /// <summary>Clears all user-defined data in all indices.
            /// <para><see cref="SetUserData(IntPtr,ulong,byte[])"/></para></summary>
            /// <returns>A reference to the current CellularVolumeKit.</returns>
            public EXPERIMENTAL.CellularVolumeKit UnsetAllUserData()
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_UnsetAllUserData(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }
            #endregion

            #region user defined interface operator() added by processwrap.cs
            /// <summary>Gets the number of indices for which user-defined data has been set.</summary>
            /// <returns>The number of indices with associated user-defined data.</returns>
            public ulong ShowUserDataCount()
            {
                ulong rVal;
                rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_ShowUserDataCount(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return rVal;
            }

            /// <summary>Gets the indices with which user-defined data is associated.</summary>
            /// <param name="out_indices">An array of IntPtr. Each IntPtr value in the returned array contains an
            /// index: an arbitrary user-defined value. This array can be correlated with data records in the array
            /// returned by ShowUserData, as obtained when using the "index+data" ShowUserData overload.</param>
            /// <returns>True if any user data is set, false otherwise.</returns>
            public bool ShowUserDataIndices(out IntPtr[] out_indices)
            {
                bool rVal;
                rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_ShowUserDataIndices(cptr, out IntPtr out_indices_);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                IntPtrArray out_indices_array = new IntPtrArray(out_indices_, true);
                out_indices_array.ShowArray(out out_indices);
                out_indices_array.Dispose();
                return rVal;
            }

            /// <summary>Shows user-defined data for a single index.</summary>
            /// <param name="in_index">An arbitrary user-provided index.</param>
            /// <param name="out_data">An array of System.Byte. Returned data contains the user-provided data
            /// at in_index.</param>
            /// <returns>True if data exists at the specified index.</returns>
            public bool ShowUserData(IntPtr in_index, out byte[] out_data)
            {
                bool rVal;
                rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_ShowUserData_0(cptr, in_index, out IntPtr out_data_);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                ByteArray out_data_array = new ByteArray(out_data_, true);
                out_data_array.ShowArray(out out_data);
                out_data_array.Dispose();
                return rVal;
            }

            /// <summary>Shows user-defined data for all indices.</summary>
            /// <param name="out_indices">An array of IntPtr. Each IntPtr value in the returned array is
            /// one index that has data stored.</param>
            /// <param name="out_data">An array of a System.Byte array. Each returned System.Byte array contains the
            /// user-provided data at index.</param>
            /// <returns>True if data exists at all, false otherwise (out_indices and out_data will be empty).</returns>
            public bool ShowUserData(out IntPtr[] out_indices, out byte[][] out_data)
            {
                bool rVal;
                rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKit_ShowUserData_1(cptr, out IntPtr out_indices_, out IntPtr out_data_);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                IntPtrArray out_indices_array = new IntPtrArray(out_indices_, true);
                out_indices_array.ShowArray(out out_indices);
                out_indices_array.Dispose();
                ByteArrayArray out_data_array = new ByteArrayArray(out_data_, true);
                out_data_array.ShowArray(out out_data);
                out_data_array.Dispose();
                return rVal;
            }
            #endregion
        } // end class CellularVolumeKit
        #endregion
    } // end class EXPERIMENTAL
} // end using HPS
