/*
 * Carries per-redraw statistics as a plain value type: two timings followed by counts of drawn
 * primitives, display list activity, culled segments, saved and restored regions, deferred items
 * and static segment figures. The counters use nuint, so their width follows the process pointer
 * size, 32 or 64 bits, and static_density is the only float. Nothing here computes a value; the
 * struct only holds what the engine fills in.
 */
namespace HPS {

using System;

public struct UpdateInfo {
    public double update_time;
    public double static_time;

    /// <summary>
    /// Most primitive counters come in pairs with dc and 3d suffixes for the same kind of
    /// primitive.
    /// </summary>
    public nuint dot_dc_count;
    public nuint dot_3d_count;

    public nuint line_dc_count;
    public nuint line_3d_count;

    public nuint triangle_dc_count;
    public nuint triangle_3d_count;

    public nuint polygon_dc_count;
    public nuint polygon_3d_count;

    public nuint polyhedron_count;

    public nuint text_3d_count;

    public nuint deleted_display_list_count;

    public nuint display_list_line_3d_count;

    public nuint display_list_triangle_3d_count;
    public nuint display_list_vertex_3d_count;

    public nuint display_list_tristrip_count;

    public nuint display_list_text_lines_3d_count;
    public nuint display_list_text_triangles_3d_count;

    public nuint non_display_list_tristrip_count;
    public nuint culled_display_list_tristrip_count;
    public nuint display_list_compilations;

    public nuint raster_count;

    public nuint segment_count;
    public nuint frustum_culled_segment_count;
    public nuint extent_culled_segment_count;
    public nuint vector_culled_segment_count;

    public nuint save_region_count;
    public nuint restore_region_count;

    public nuint statics_created_count;

    public nuint deferred_3d_items_created;
    public nuint deferred_3d_items_deleted;
    public nuint deferred_inplace_items;
    public nuint deferred_sprite_items;
    public nuint deferred_sprite_transparent_items;

    public nuint static_segments;
    public float static_density;
    public nuint static_not_drawing;
    public nuint static_not_flattened_invisible;
    public nuint static_not_flattened_big;

    /// <summary>
    /// Copies every field one by one, which gives the same result as plain struct assignment. A new
    /// field must be added here as well: before C# 11, leaving a field unassigned in a struct
    /// constructor is a compile error, and from C# 11 on it would silently stay zero in the copy.
    /// The assignments follow a different order from the declarations, which does no harm because
    /// each field is set on its own.
    /// </summary>
    public UpdateInfo (UpdateInfo ui) {
        update_time = ui.update_time;
        static_time = ui.static_time;

        dot_dc_count = ui.dot_dc_count;
        dot_3d_count = ui.dot_3d_count;

        line_dc_count = ui.line_dc_count;
        line_3d_count = ui.line_3d_count;

        text_3d_count = ui.text_3d_count;

        triangle_dc_count = ui.triangle_dc_count;
        triangle_3d_count = ui.triangle_3d_count;

        polygon_dc_count = ui.polygon_dc_count;
        polygon_3d_count = ui.polygon_3d_count;

        polyhedron_count = ui.polyhedron_count;

        deleted_display_list_count = ui.deleted_display_list_count;

        display_list_line_3d_count = ui.display_list_line_3d_count;

        display_list_triangle_3d_count = ui.display_list_triangle_3d_count;
        display_list_vertex_3d_count = ui.display_list_vertex_3d_count;

        display_list_tristrip_count = ui.display_list_tristrip_count;
        display_list_compilations = ui.display_list_compilations;

        display_list_text_lines_3d_count = ui.display_list_text_lines_3d_count;
        display_list_text_triangles_3d_count = ui.display_list_text_triangles_3d_count;

        non_display_list_tristrip_count = ui.non_display_list_tristrip_count;
        culled_display_list_tristrip_count = ui.culled_display_list_tristrip_count;

        raster_count = ui.raster_count;

        segment_count = ui.segment_count;
        frustum_culled_segment_count = ui.frustum_culled_segment_count;
        extent_culled_segment_count = ui.extent_culled_segment_count;
        vector_culled_segment_count = ui.vector_culled_segment_count;

        save_region_count = ui.save_region_count;
        restore_region_count = ui.restore_region_count;

        statics_created_count = ui.statics_created_count;

        deferred_3d_items_created = ui.deferred_3d_items_created;
        deferred_3d_items_deleted = ui.deferred_3d_items_deleted;
        deferred_inplace_items = ui.deferred_inplace_items;
        deferred_sprite_items = ui.deferred_sprite_items;
        deferred_sprite_transparent_items = ui.deferred_sprite_transparent_items;

        static_segments = ui.static_segments;
        static_density = ui.static_density;
        static_not_drawing = ui.static_not_drawing;
        static_not_flattened_invisible = ui.static_not_flattened_invisible;
        static_not_flattened_big = ui.static_not_flattened_big;
    }
}
}
