using System;
using System.Drawing;

namespace HPS
{
    public partial class EXPERIMENTAL
    {
        #region classes
        /// <summary>Owner interface for CellularVolumeKit.</summary>
        public partial class CellularVolumeKey : GeometryKey
        {
            internal CellularVolumeKey(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }

            protected internal override void deleteCptr()
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_delete(cptr);
            }

            ~CellularVolumeKey()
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

            /// <summary>Creates an uninitialized CellularVolumeKey.</summary>
            public CellularVolumeKey() : this(IntPtr.Zero, false)
            {
                IntPtr cPtr = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_CellularVolumeKey_0();
                rebind(cPtr, true);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>Creates a CellularVolumeKey from the given key.</summary>
            /// <param name="in_that">The key to copy.</param>
            public CellularVolumeKey(Key in_that) : this(IntPtr.Zero, false)
            {
                if (in_that == null)
                    return;
                IntPtr cPtr = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_CellularVolumeKey_1(Object.getCPtr(in_that, false));
                rebind(cPtr, true);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>Creates a CellularVolumeKey as a copy of the given CellularVolumeKey.</summary>
            /// <param name="in_that">The key to copy.</param>
            public CellularVolumeKey(EXPERIMENTAL.CellularVolumeKey in_that) : this(IntPtr.Zero, false)
            {
                if ((Key)in_that == null)
                    return;
                IntPtr cPtr = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_CellularVolumeKey_2(Object.getCPtr(in_that, false));
                rebind(cPtr, true);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>Gets the type identifier for this object</summary><returns> The type identifier for EXPERIMENTAL::CellularVolumeKey </returns>
            override public Type ObjectType()
            {
                Type rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_ObjectType(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return rVal;
            }

            /// <summary>Shortcut for applying the contents of an EXPERIMENTAL::CellularVolumeKit to this EXPERIMENTAL::CellularVolumeKey.</summary>
            public void Consume(EXPERIMENTAL.CellularVolumeKit in_kit)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_Consume(cptr, EXPERIMENTAL.CellularVolumeKit.getCPtr(in_kit));
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>Shortcut for replacing the contents of a HPS.EXPERIMENTAL.CellularVolumeKey with a HPS.EXPERIMENTAL.CellularVolumeKit</summary>
            public void Set(EXPERIMENTAL.CellularVolumeKit in_kit)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_Set(cptr, EXPERIMENTAL.CellularVolumeKit.getCPtr(in_kit));
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>Shortcut for exposing the contents of a EXPERIMENTAL::CellularVolumeKey into a EXPERIMENTAL::CellularVolumeKit.</summary>
            public void Show(out EXPERIMENTAL.CellularVolumeKit out_kit)
            {
                out_kit = new EXPERIMENTAL.CellularVolumeKit();
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_Show(cptr, EXPERIMENTAL.CellularVolumeKit.getCPtr(out_kit));
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
            }

            /// <summary>Gets the number of points in the EXPERIMENTAL::CellularVolumeKey</summary>
            public ulong GetPointCount()
            {
                ulong rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_GetPointCount(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return rVal;
            }

            /// <summary>Gets the number of cells in the EXPERIMENTAL::CellularVolumeKey</summary>
            public ulong GetCellCount()
            {
                ulong rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_GetCellCount(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return rVal;
            }

            /// <summary>Gets the number of faces in the EXPERIMENTAL::CellularVolumeKey</summary>
            public ulong GetFaceCount()
            {
                ulong rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_GetFaceCount(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return rVal;
            }

            #region user defined interface operator() added by processwrap.cs
            /// <summary>Sets the points of the EXPERIMENTAL.CellularVolumeKey.<br/> <br/>
            /// To insert or overwrite point data within the existing list of points,
            /// use HPS::EXPERIMENTAL::CellularVolumeKey::EditPointsByInsertion() or HPS::EXPERIMENTAL::CellularVolumeKey::EditPointsByReplacement() respectively.
            /// The connectivity for the points is defined via HPS::EXPERIMENTAL::CellularVolumeKey::SetCellsList().</summary>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKey SetPoints(Point[] in_points)
            {
                fixed(Point* in_points_ = in_points)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_SetPoints(cptr, (ulong)in_points.Length, (IntPtr)in_points_);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }

            /// <summary>Sets the cells of the EXPERIMENTAL::CellularVolumeKey. Defines connectivity referencing points defined via HPS::EXPERIMENTAL::CellularVolumeKey::SetPoints(). <br/> <br/>To insert data within the existing list of cells, use HPS::EXPERIMENTAL::CellularVolumeKey::EditCellsListByInsertion. To overwrite allocated cell data see HPS::EXPERIMENTAL::CellularVolumeKey::EditCellsListByReplacement.</summary>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKey SetCellsList(int[] in_cells_list)
            {
                fixed(int* in_cells_list_ = in_cells_list)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_SetCellsList(cptr, (ulong)in_cells_list.Length, (IntPtr)in_cells_list_);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }
            #endregion

            /// <summary>Sets the material mapping for the HPS::EXPERIMENTAL::CellularVolumeKey.</summary>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to HPS::EXPERIMENTAL::CellularVolumeKey</remarks>
            public EXPERIMENTAL.CellularVolumeKey SetMaterialMapping(HPS.MaterialMappingKit in_kit)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_SetMaterialMapping(cptr, HPS.MaterialMappingKit.getCPtr(in_kit));
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <summary>Clears the points of the CellularVolumeKey.</summary>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public EXPERIMENTAL.CellularVolumeKey UnsetPoints()
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_UnsetPoints(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <summary>Clears the cells of the EXPERIMENTAL::CellularVolumeKey defined via HPS::EXPERIMENTAL::CellularVolumeKey::SetCellsList().</summary>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public EXPERIMENTAL.CellularVolumeKey UnsetCellsList()
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_UnsetCellsList(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <summary>Resets the material mapping of the HPS::EXPERIMENTAL::CellularVolumeKey to its default value.</summary>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to HPS::EXPERIMENTAL::CellularVolumeKey.</remarks>
            public EXPERIMENTAL.CellularVolumeKey UnsetMaterialMapping()
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_UnsetMaterialMapping(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <summary>Clears all attributes, vertex and otherwise, of the CellularVolumeKey.</summary>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public EXPERIMENTAL.CellularVolumeKey UnsetEverything()
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_UnsetEverything(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <summary>Gets the points of the EXPERIMENTAL::CellularVolumeKey.</summary>
            /// <param name="out_points">Returns the points of the EXPERIMENTAL::CellularVolumeKey.</param>
            /// <returns>False if no points have been set.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public new bool ShowPoints(out Point[] out_points)
            {
                bool rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_ShowPoints(cptr, out IntPtr out_points_);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                PointArray out_points_array = new PointArray(out_points_, true);
                out_points_array.ShowArray(out out_points);
                out_points_array.Dispose();
                return rVal;
            }

            /// <summary>Gets a range of the points of the EXPERIMENTAL::CellularVolumeKey.</summary>
            /// <param name="in_start_index">The index at which to start retrieving points.</param>
            /// <param name="in_count">The number of points to retrieve.</param>
            /// <param name="out_points">Returns the requested points.</param>
            /// <returns>False if no points have been set.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public new bool ShowPointsByRange(ulong in_start_index, ulong in_count, out Point[] out_points)
            {
                bool rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_ShowPointsByRange(cptr, in_start_index, in_count, out IntPtr out_points_);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                PointArray out_points_array = new PointArray(out_points_, true);
                out_points_array.ShowArray(out out_points);
                out_points_array.Dispose();
                return rVal;
            }

            /// <summary>Gets a list of the points of the EXPERIMENTAL::CellularVolumeKey.</summary>
            /// <param name="in_indices">An array containing the indices of the points to retrieve.</param>
            /// <param name="out_points">Returns the requested points.</param>
            /// <returns>False if no points have been set, or in_indices contains invalid indices.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public unsafe bool ShowPointsByList(ulong[] in_indices, out Point[] out_points)
            {
                bool rVal;
                fixed(ulong* in_indices_ = in_indices)
                {
                    rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_ShowPointsByList(cptr, (ulong)in_indices.Length, (IntPtr)in_indices_, out IntPtr out_points_);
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

            /// <summary>Gets the cells list of the EXPERIMENTAL::CellularVolumeKey.</summary>
            /// <param name="out_cells_list">Returns the cells list of the EXPERIMENTAL::CellularVolumeKey.</param>
            /// <returns>False if the key has no cells list data.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public bool ShowCellsList(out int[] out_cells_list)
            {
                bool rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_ShowCellsList(cptr, out IntPtr out_cells_list_);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                IntArray out_cells_list_array = new IntArray(out_cells_list_, true);
                out_cells_list_array.ShowArray(out out_cells_list);
                out_cells_list_array.Dispose();
                return rVal;
            }

            /// <summary>Gets the material mapping for the HPS::EXPERIMENTAL::CellularVolumeKey.</summary>
            /// <param name="out_kit">Returns the material mapping for the HPS::EXPERIMENTAL::CellularVolumeKey.</param>
            /// <returns>False if no material mapping has been assigned to the HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to HPS::EXPERIMENTAL::CellularVolumeKey.</remarks>
            public bool ShowMaterialMapping(out HPS.MaterialMappingKit out_kit)
            {
                out_kit = new HPS.MaterialMappingKit();
                bool rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_ShowMaterialMapping(cptr, HPS.MaterialMappingKit.getCPtr(out_kit));
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                if (out_kit.Type() != out_kit.ObjectType())
                    out_kit = (HPS.MaterialMappingKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
                return rVal;
            }

            #region user defined interface operator() added by processwrap.cs
            /// <param name="in_start">The offset into the vertices of the CellularVolumeKey at which to start coloring.</param>
            /// <param name="in_rgb_colors">An array of RGBColor values used to color the CellularVolumeKey vertices.</param>
            /// <param name="in_apply_to">Whether the attribute should apply to the geometry or just to the material assignment.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKey SetVertexRGBColorsByRange(ulong in_start, RGBColor[] in_rgb_colors, CellularVolume.Component in_apply_to)
            {
                fixed(RGBColor* in_rgb_colors_ = in_rgb_colors)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_SetVertexRGBColorsByRange_0_0(cptr, in_start, (ulong)in_rgb_colors.Length, (IntPtr)in_rgb_colors_, in_apply_to);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }

            /// <param name="in_rgb_colors">An array of RGBColor values used to color the CellularVolumeKey vertices.  Each member of in_rgb_colors represents a separate color setting that will either be applied to the geometry or retained as a material value that can be assigned later (e.g. as in the case of uv texture coordinates referencing a material palette).</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKey SetVertexRGBColorsByRange(ulong in_start, RGBColor[] in_rgb_colors)
            {
                fixed(RGBColor* in_rgb_colors_ = in_rgb_colors)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_SetVertexRGBColorsByRange_0_1(cptr, in_start, (ulong)in_rgb_colors.Length, (IntPtr)in_rgb_colors_);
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
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public EXPERIMENTAL.CellularVolumeKey SetVertexRGBColorsByRange(ulong in_start, ulong in_count, RGBColor in_rgb_color, CellularVolume.Component in_apply_to)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_SetVertexRGBColorsByRange_1_0(cptr, in_start, in_count, ref in_rgb_color, in_apply_to);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <param name="in_rgb_color">The RGBColor used to color the CellularVolumeKey vertices.  The in_rgb_color will either be applied to the geometry or retained as a material value.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public EXPERIMENTAL.CellularVolumeKey SetVertexRGBColorsByRange(ulong in_start, ulong in_count, RGBColor in_rgb_color)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_SetVertexRGBColorsByRange_1_1(cptr, in_start, in_count, ref in_rgb_color);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }
            #endregion

            #region user defined interface operator() added by processwrap.cs
            /// <param name="in_vertices">The vertices to color.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKey SetVertexRGBColorsByList(ulong[] in_vertices, RGBColor[] in_rgb_colors, CellularVolume.Component in_apply_to)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    fixed(RGBColor* in_rgb_colors_ = in_rgb_colors)
                    {
                        HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_SetVertexRGBColorsByList_0_0(cptr, (ulong)in_vertices.Length, (IntPtr)in_vertices_, (IntPtr)in_rgb_colors_, in_apply_to);
                        if (HPS_pinvoke.HPSPendingException.Pending)
                        {
                            throw HPS_pinvoke.HPSPendingException.Get();
                        }
                    }
                }
                return this;
            }

            /// <param name="in_vertices">The vertices to color.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKey SetVertexRGBColorsByList(ulong[] in_vertices, RGBColor[] in_rgb_colors)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    fixed(RGBColor* in_rgb_colors_ = in_rgb_colors)
                    {
                        HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_SetVertexRGBColorsByList_0_1(cptr, (ulong)in_vertices.Length, (IntPtr)in_vertices_, (IntPtr)in_rgb_colors_);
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
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKey SetVertexRGBColorsByList(ulong[] in_vertices, RGBColor in_rgb_color, CellularVolume.Component in_apply_to)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_SetVertexRGBColorsByList_1_0(cptr, (ulong)in_vertices.Length, (IntPtr)in_vertices_, ref in_rgb_color, in_apply_to);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }

            /// <param name="in_rgb_color">The single color to apply to all of the vertices in the list.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKey SetVertexRGBColorsByList(ulong[] in_vertices, RGBColor in_rgb_color)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_SetVertexRGBColorsByList_1_1(cptr, (ulong)in_vertices.Length, (IntPtr)in_vertices_, ref in_rgb_color);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }
            #endregion

            #region user defined interface operator() added by processwrap.cs
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKey SetVertexIndexColorsByRange(ulong in_start, float[] in_indices, CellularVolume.Component in_apply_to)
            {
                fixed(float* in_indices_ = in_indices)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_SetVertexIndexColorsByRange_0_0(cptr, in_start, (ulong)in_indices.Length, (IntPtr)in_indices_, in_apply_to);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }

            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKey SetVertexIndexColorsByRange(ulong in_start, float[] in_indices)
            {
                fixed(float* in_indices_ = in_indices)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_SetVertexIndexColorsByRange_0_1(cptr, in_start, (ulong)in_indices.Length, (IntPtr)in_indices_);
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
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public EXPERIMENTAL.CellularVolumeKey SetVertexIndexColorsByRange(ulong in_start, ulong in_count, float in_index, CellularVolume.Component in_apply_to)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_SetVertexIndexColorsByRange_1_0(cptr, in_start, in_count, in_index, in_apply_to);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <param name="in_index">An index into the locally defined material palette.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public EXPERIMENTAL.CellularVolumeKey SetVertexIndexColorsByRange(ulong in_start, ulong in_count, float in_index)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_SetVertexIndexColorsByRange_1_1(cptr, in_start, in_count, in_index);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }
            #endregion

            #region user defined interface operator() added by processwrap.cs
            /// <param name="in_vertices">The vertices to color.</param>
            /// <param name="in_indices">Indices into the palette this CellularVolumeKey is referencing.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKey SetVertexIndexColorsByList(ulong[] in_vertices, float[] in_indices, CellularVolume.Component in_apply_to)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    fixed(float* in_indices_ = in_indices)
                    {
                        HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_SetVertexIndexColorsByList_0_0(cptr, (ulong)in_vertices.Length, (IntPtr)in_vertices_, (IntPtr)in_indices_, in_apply_to);
                        if (HPS_pinvoke.HPSPendingException.Pending)
                        {
                            throw HPS_pinvoke.HPSPendingException.Get();
                        }
                    }
                }
                return this;
            }

            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKey SetVertexIndexColorsByList(ulong[] in_vertices, float[] in_indices)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    fixed(float* in_indices_ = in_indices)
                    {
                        HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_SetVertexIndexColorsByList_0_1(cptr, (ulong)in_vertices.Length, (IntPtr)in_vertices_, (IntPtr)in_indices_);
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
            /// <param name="in_index">An index into the palette this CellularVolumeKey is referencing.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKey SetVertexIndexColorsByList(ulong[] in_vertices, float in_index, CellularVolume.Component in_apply_to)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_SetVertexIndexColorsByList_1_0(cptr, (ulong)in_vertices.Length, (IntPtr)in_vertices_, in_index, in_apply_to);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }

            /// <param name="in_index">An index into the palette this CellularVolumeKey is referencing.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKey SetVertexIndexColorsByList(ulong[] in_vertices, float in_index)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_SetVertexIndexColorsByList_1_1(cptr, (ulong)in_vertices.Length, (IntPtr)in_vertices_, in_index);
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
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKey SetVertexParametersByRange(ulong in_start, float[] in_params, ulong in_param_width)
            {
                fixed(float* in_params_ = in_params)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_SetVertexParametersByRange_0(cptr, in_start, (ulong)in_params.Length, (IntPtr)in_params_, in_param_width);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }

            /// <param name="in_params">A range of parameters to set.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKey SetVertexParametersByRange(ulong in_start, float[] in_params)
            {
                fixed(float* in_params_ = in_params)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_SetVertexParametersByRange_1(cptr, in_start, (ulong)in_params.Length, (IntPtr)in_params_);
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
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKey SetVertexParametersByList(ulong[] in_vertices, float[] in_params, ulong in_param_width)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    fixed(float* in_params_ = in_params)
                    {
                        HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_SetVertexParametersByList_0(cptr, (ulong)in_vertices.Length, (IntPtr)in_vertices_, (ulong)in_params.Length, (IntPtr)in_params_, in_param_width);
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
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKey SetVertexParametersByList(ulong[] in_vertices, float[] in_params)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    fixed(float* in_params_ = in_params)
                    {
                        HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_SetVertexParametersByList_1(cptr, (ulong)in_vertices.Length, (IntPtr)in_vertices_, (ulong)in_params.Length, (IntPtr)in_params_);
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
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public EXPERIMENTAL.CellularVolumeKey UnsetVertexColors()
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_UnsetVertexColors_0(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public EXPERIMENTAL.CellularVolumeKey UnsetVertexColors(CellularVolume.Component in_apply_to)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_UnsetVertexColors_1(cptr, in_apply_to);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <param name="in_count">The number of vertices to be cleared.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public EXPERIMENTAL.CellularVolumeKey UnsetVertexColorsByRange(ulong in_start, ulong in_count)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_UnsetVertexColorsByRange_0(cptr, in_start, in_count);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <param name="in_count">The number of vertices to be cleared.</param>
            /// <param name="in_apply_to">Whether the attribute should apply to the geometry or just to the material assignment.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public EXPERIMENTAL.CellularVolumeKey UnsetVertexColorsByRange(ulong in_start, ulong in_count, CellularVolume.Component in_apply_to)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_UnsetVertexColorsByRange_1(cptr, in_start, in_count, in_apply_to);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <param name="in_vertices">The vertices to be cleared.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKey UnsetVertexColorsByList(ulong[] in_vertices)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_UnsetVertexColorsByList_0(cptr, (ulong)in_vertices.Length, (IntPtr)in_vertices_);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }

            /// <param name="in_vertices">The vertices to be cleared.</param>
            /// <param name="in_apply_to">Whether the attribute should apply to the geometry or just to the material assignment.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKey UnsetVertexColorsByList(ulong[] in_vertices, CellularVolume.Component in_apply_to)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_UnsetVertexColorsByList_1(cptr, (ulong)in_vertices.Length, (IntPtr)in_vertices_, in_apply_to);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }
            #endregion

            #region user defined interface operator() added by processwrap.cs
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public EXPERIMENTAL.CellularVolumeKey UnsetVertexParameters()
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_UnsetVertexParameters(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <param name="in_count">The number of vertex parameters to unset.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public EXPERIMENTAL.CellularVolumeKey UnsetVertexParametersByRange(ulong in_start, ulong in_count)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_UnsetVertexParametersByRange(cptr, in_start, in_count);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            /// <param name="in_vertices">A list of vertices for which to unset the parameter value.</param>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public unsafe EXPERIMENTAL.CellularVolumeKey UnsetVertexParametersByList(ulong[] in_vertices)
            {
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_UnsetVertexParametersByList(cptr, (IntPtr)in_vertices_, in_vertices.Length);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }
            #endregion

            /// <summary>Clears all of the vertex attributes assigned directly within the EXPERIMENTAL::CellularVolumeKey.</summary>
            /// <returns>A reference to this HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public new EXPERIMENTAL.CellularVolumeKey UnsetVertexEverything()
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_UnsetVertexEverything(cptr);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }

            #region user defined interface operator() added by processwrap.cs
            /// <summary>
            /// Gets the vertex colors assigned to the CellularVolumeKey.
            /// </summary>
            /// <param name="in_apply_to">Whether the attribute applies to the geometry, the material assignment, or both.</param>
            /// <param name="out_types">An output array of HPS::Material::Type values.  If the type value is HPS::Material::Type::FloatValue, then look for the corresponding float value in out_indices array.  If the type value is HPS::Material::Type::ColorValue, then look for the corresponding RGB value in the out_rgb_colors array.</param>
            /// <param name="out_rgb_colors">An output array of RGBColor values.</param>
            /// <param name="out_indices">An output array of floats corresponding to the indices into the material palette.</param>
            /// <returns>False if surface colors or material applications have not been assigned to the HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public new bool ShowVertexColors(CellularVolume.Component in_apply_to, out HPS.Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices)
            {
                bool rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_ShowVertexColors(cptr, in_apply_to, out IntPtr out_types_, out IntPtr out_rgb_colors_, out IntPtr out_indices_);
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
            /// <returns>False if surface colors or material applications have not been assigned to the HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public bool ShowVertexColorsByRange(ulong in_start, ulong in_count, CellularVolume.Component in_apply_to, out HPS.Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices)
            {
                bool rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_ShowVertexColorsByRange(cptr, in_start, in_count, in_apply_to, out IntPtr out_types_, out IntPtr out_rgb_colors_, out IntPtr out_indices_);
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
            /// <returns>False if surface colors or material applications have not been assigned to the HPS::EXPERIMENTAL::CellularVolumeKey.</returns>
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public unsafe bool ShowVertexColorsByList(ulong[] in_vertices, CellularVolume.Component in_apply_to, out HPS.Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices)
            {
                bool rVal;
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_ShowVertexColorsByList(cptr, (IntPtr)in_vertices_, in_vertices.Length, in_apply_to, out IntPtr out_types_, out IntPtr out_rgb_colors_, out IntPtr out_indices_);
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
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public bool ShowVertexParameters(out bool[] out_validities, out float[] out_params)
            {
                bool rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_ShowVertexParameters_0(cptr, out IntPtr out_validities_, out IntPtr out_params_);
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
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public bool ShowVertexParameters(out bool[] out_validities, out float[] out_params, out ulong out_param_width)
            {
                bool rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_ShowVertexParameters_1(cptr, out IntPtr out_validities_, out IntPtr out_params_, out out_param_width);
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
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public bool ShowVertexParametersByRange(ulong in_start, ulong in_count, out bool[] out_validities, out float[] out_params)
            {
                bool rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_ShowVertexParametersByRange_0(cptr, in_start, in_count, out IntPtr out_validities_, out IntPtr out_params_);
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
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public bool ShowVertexParametersByRange(ulong in_start, ulong in_count, out bool[] out_validities, out float[] out_params, out ulong out_param_width)
            {
                bool rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_ShowVertexParametersByRange_1(cptr, in_start, in_count, out IntPtr out_validities_, out IntPtr out_params_, out out_param_width);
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
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public unsafe bool ShowVertexParametersByList(ulong[] in_vertices, out bool[] out_validities, out float[] out_params)
            {
                bool rVal;
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_ShowVertexParametersByList_0(cptr, (IntPtr)in_vertices_, in_vertices.Length, out IntPtr out_validities_, out IntPtr out_params_);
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
            /// <remarks>Back to EXPERIMENTAL::CellularVolumeKey.</remarks>
            public unsafe bool ShowVertexParametersByList(ulong[] in_vertices, out bool[] out_validities, out float[] out_params, out ulong out_param_width)
            {
                bool rVal;
                fixed(ulong* in_vertices_ = in_vertices)
                {
                    rVal = HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_ShowVertexParametersByList_1(cptr, (IntPtr)in_vertices_, in_vertices.Length, out IntPtr out_validities_, out IntPtr out_params_, out out_param_width);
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
            /// <summary>Inserts points into the CellularVolumeKey, starting at the given offset.</summary>
            /// <param name="in_offset">The offset in the point data at which to insert.</param>
            /// <param name="in_points">The points to insert.</param>
            /// <returns>A reference to the current key.</returns>
            public unsafe EXPERIMENTAL.CellularVolumeKey EditPointsByInsertion(ulong in_offset, Point[] in_points)
            {
                fixed(HPS.Point* in_points_ = in_points)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_EditPointsByInsertion(cptr, in_offset, (ulong)in_points.Length, (IntPtr)in_points_);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }

            /// <summary>Deletes point data.</summary>
            /// <param name="in_offset">The index of the first point to delete.</param>
            /// <param name="in_count">The count of points to delete.</param>
            /// <returns>A reference to the current key.</returns>
            public EXPERIMENTAL.CellularVolumeKey EditPointsByDeletion(ulong in_offset, ulong in_count)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_EditPointsByDeletion_0(cptr, in_offset, in_count);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }
            #endregion

            #region user defined interface operator() added by processwrap.cs
            /// <summary>Deletes points in the CellularVolume.</summary>
            /// <param name="in_points_list">The list of points to delete.</param>
            /// <returns>A reference to the current key.</returns>
            public unsafe EXPERIMENTAL.CellularVolumeKey EditPointsByDeletion(int[] in_points_list)
            {
                fixed(int* in_points_list_ = in_points_list)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_EditPointsByDeletion_1(cptr, (ulong)in_points_list.Length, (IntPtr)in_points_list_);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }

            /// <summary>Replaces point data.</summary>
            /// <param name="in_offset">The index of the first point to replace.</param>
            /// <param name="in_points">The points to replace.</param>
            /// <returns>A reference to the current key.</returns>
            public unsafe EXPERIMENTAL.CellularVolumeKey EditPointsByReplacement(ulong in_offset, Point[] in_points)
            {
                fixed(HPS.Point* in_points_ = in_points)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_EditPointsByReplacement(cptr, in_offset, (ulong)in_points.Length, (IntPtr)in_points_);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }
            #endregion

            /// <summary>Inserts cells into the CellularVolumeKey, starting at the given offset.</summary>
            /// <param name="in_offset">The index of the first cells index list value.</param>
            /// <param name="in_cells_list">The cells list to insert.</param>
            /// <returns>A reference to the current key.</returns>
            public unsafe EXPERIMENTAL.CellularVolumeKey EditCellsListByInsertion(ulong in_offset, int[] in_cells_list)
            {
                fixed(int* in_cells_list_ = in_cells_list)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_EditCellsListByInsertion(cptr, in_offset, (ulong)in_cells_list.Length, (IntPtr)in_cells_list_);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }

            #region user defined interface operator() added by processwrap.cs
            /// <summary>Deletes cells from the CellularVolumeKey.</summary>
            /// <param name="in_offset">The index of the first cell to delete.</param>
            /// <param name="in_count">The count of cells to delete.</param>
            /// <returns>A reference to the current key.</returns>
            public EXPERIMENTAL.CellularVolumeKey EditCellsByDeletion(ulong in_offset, ulong in_count)
            {
                HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_EditCellsByDeletion_0(cptr, in_offset, in_count);
                if (HPS_pinvoke.HPSPendingException.Pending)
                {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }
                return this;
            }
            #endregion

            #region user defined interface operator() added by processwrap.cs
            /// <summary>Deletes cells from the CellularVolumeKey.</summary>
            /// <param name="in_cells_list">The cells to delete.</param>
            /// <returns>A reference to the current key.</returns>
            public unsafe EXPERIMENTAL.CellularVolumeKey EditCellsByDeletion(int[] in_cells_list)
            {
                fixed(int* in_cells_list_ = in_cells_list)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_EditCellsByDeletion_1(cptr, (ulong)in_cells_list.Length, (IntPtr)in_cells_list_);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }

            /// <summary>Replaces cells, starting at the given offset.</summary>
            /// <param name="in_offset">The offset in the cells list at which to start replacing.</param>
            /// <param name="in_cells_list">The cells list to replace.</param>
            /// <returns>A reference to the current key.</returns>
            public unsafe EXPERIMENTAL.CellularVolumeKey EditCellsListByReplacement(ulong in_offset, int[] in_cells_list)
            {
                fixed(int* in_cells_list_ = in_cells_list)
                {
                    HPS_pinvoke.HPS_EXPERIMENTAL_CellularVolumeKey_EditCellsListByReplacement(cptr, in_offset, (ulong)in_cells_list.Length, (IntPtr)in_cells_list_);
                    if (HPS_pinvoke.HPSPendingException.Pending)
                    {
                        throw HPS_pinvoke.HPSPendingException.Get();
                    }
                }
                return this;
            }
            #endregion
        } // end class CellularVolumeKey
        #endregion
    } // end class EXPERIMENTAL
} // end using HPS
