/*
 * Declares the native entry points of the hps_sprk_ooc library and routes the library's errors
 * back into managed exceptions. Each binding is a static extern: calls on an existing native
 * object pass it as a leading HandleRef named obj, while entry points named after their type
 * return the new object's address as an IntPtr for a wrapper to hold. When this class is
 * initialized, its static constructor creates HPSExceptionHelper, whose own static constructor
 * hands eight managed callbacks to the library. On an error, native code calls one of them. That
 * callback builds the matching HPS exception and parks it in HPSPendingException, chaining any
 * exception already parked on that thread as its inner exception. Pending and Get then let wrapper
 * code find and clear the parked exception once the native call has returned.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {

/// <summary>
/// Holds no instance state. The only static field is hpsExceptionHelper, and the useful effect of
/// setting it is the callback registration that follows from it. Entry points with no obj
/// parameter, such as GetDefault, ShowPointClouds and File_Import, act on no existing instance.
/// </summary>
internal class HPS_pinvoke_hps_sprk_ooc{
  /// <summary>
  /// Unicode makes string parameters such as in_name and in_file_name marshal as UTF-16. The array
  /// bindings below leave CharSet unset, but they take no strings.
  /// </summary>
  internal const CharSet CHARSET = CharSet.Unicode;
  /// <summary>
  /// Every DllImport here, including the registration call in the nested helper, resolves against
  /// this one library name.
  /// </summary>
  internal const string HPSDLL = "hps_sprk_ooc";

  /// <summary>
  /// Assigned once in the static constructor. Constructing the helper forces its static constructor
  /// to run, and that is where the callbacks are registered. Nothing in this class reads the field
  /// afterwards.
  /// </summary>
  protected static HPSExceptionHelper hpsExceptionHelper;

#pragma warning disable 626
  /// <summary>
  /// The HandleRef keeps the managed wrapper that owns the native array from being collected until
  /// the call returns. This holds for every HandleRef parameter in the class.
  /// </summary>
  [DllImport(HPSDLL, EntryPoint="CSharp_HPS_AreaArray_Count")]
  public static extern int HPS_AreaArray_Count(HandleRef obj);
#pragma warning restore 626

#pragma warning disable 626
  /// <summary>
  /// out_array is allocated on the managed side and passed as a pointer to its first element. The
  /// native side fills the slots in place, so the array must already have room for them, for
  /// example the length that Count reports for the same handle. Each slot receives a raw native
  /// pointer that still has to be wrapped.
  /// </summary>
  [DllImport(HPSDLL, EntryPoint="CSharp_HPS_AreaArray_ShowArray")]
  public static extern void HPS_AreaArray_ShowArray(HandleRef obj, IntPtr[] out_array);
#pragma warning restore 626

#pragma warning disable 626
  /// <summary>
  /// Frees the native array, so the handle must not be passed to Count or ShowArray afterwards.
  /// </summary>
  [DllImport(HPSDLL, EntryPoint="CSharp_HPS_AreaArray_Delete")]
  public static extern void HPS_AreaArray_Delete(HandleRef obj);
#pragma warning restore 626

#pragma warning disable 626
  /// <summary>
  /// Same Count, ShowArray and Delete pattern as the area array, applied to point cloud arrays.
  /// </summary>
  [DllImport(HPSDLL, EntryPoint="CSharp_HPS_PointCloudArray_Count")]
  public static extern int HPS_PointCloudArray_Count(HandleRef obj);
#pragma warning restore 626

#pragma warning disable 626
  [DllImport(HPSDLL, EntryPoint="CSharp_HPS_PointCloudArray_ShowArray")]
  public static extern void HPS_PointCloudArray_ShowArray(HandleRef obj, IntPtr[] out_array);
#pragma warning restore 626

#pragma warning disable 626
  [DllImport(HPSDLL, EntryPoint="CSharp_HPS_PointCloudArray_Delete")]
  public static extern void HPS_PointCloudArray_Delete(HandleRef obj);
#pragma warning restore 626

  /// <summary>
  /// The _0, _1 and _2 suffixes give separate native entry points to overloads of the same member.
  /// Each object created here is paired with HPS_OOC_Area_delete further down.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_Area_Area_0")]
  public static extern IntPtr HPS_OOC_Area_Area_0();

  /// <summary>
  /// Rectangle goes by reference, so native code receives the address of the caller's struct.
  /// in_world_to_window is another native object, passed as a handle.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_Area_Area_1")]
  public static extern IntPtr HPS_OOC_Area_Area_1(ref Rectangle in_rect, HandleRef in_world_to_window, String in_name);

  /// <summary>
  /// Builds a new native object from an existing one given as in_that, and returns its own address.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_Area_Area_2")]
  public static extern IntPtr HPS_OOC_Area_Area_2(HandleRef in_that);

  /// <summary>
  /// UnmanagedType.I1 reads the native return as a single byte. Without it, the marshaler would
  /// read a four-byte BOOL and could take stray upper bytes as true. The same attribute sits on
  /// every bool return in this class.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_Area_Intersects_0")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_Area_Intersects_0(HandleRef obj, ref SimpleCuboid world_space_bounding);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_Area_Intersects_1")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_Area_Intersects_1(HandleRef obj, ref Point world_space_point);

  /// <summary>
  /// The Point result comes back through an out parameter, so native code writes the struct
  /// straight into the caller's storage. GetWindowMax follows the same pattern.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_Area_GetWindowMin")]
  public static extern void HPS_OOC_Area_GetWindowMin(HandleRef obj, out Point out_ret);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_Area_GetWindowMax")]
  public static extern void HPS_OOC_Area_GetWindowMax(HandleRef obj, out Point out_ret);

  /// <summary>
  /// Returns the address of a native object, not a managed value, so the caller has to wrap it.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_Area_GetWorldToWindow")]
  public static extern IntPtr HPS_OOC_Area_GetWorldToWindow(HandleRef obj);

  /// <summary>
  /// The name arrives as a raw pointer in out_string. This declaration neither converts it to a
  /// managed string nor frees it; GetAreas and CommitDeltasToFile_1 return their results the same
  /// way.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_Area_GetName")]
  public static extern void HPS_OOC_Area_GetName(HandleRef obj, out IntPtr out_string);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_Area_delete")]
  public static extern void HPS_OOC_Area_delete(HandleRef obj);

  /// <summary>
  /// _0 takes no arguments, while _1 builds from a model handle. Both return a new native address.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_PointCloud_PointCloud_0")]
  public static extern IntPtr HPS_OOC_PointCloud_PointCloud_0();

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_PointCloud_PointCloud_1")]
  public static extern IntPtr HPS_OOC_PointCloud_PointCloud_1(HandleRef in_model);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_PointCloud_Equals")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_PointCloud_Equals(HandleRef obj, HandleRef other);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_PointCloud_Empty")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_PointCloud_Empty(HandleRef obj);

  /// <summary>
  /// Returns a native address for the caller to wrap.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_PointCloud_GetSegment")]
  public static extern IntPtr HPS_OOC_PointCloud_GetSegment(HandleRef obj);

  /// <summary>
  /// Destroy, Release and delete are three distinct entry points for the same point cloud object.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_PointCloud_Destroy")]
  public static extern void HPS_OOC_PointCloud_Destroy(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_PointCloud_Release")]
  public static extern void HPS_OOC_PointCloud_Release(HandleRef obj);

  /// <summary>
  /// node_key is an existing native object. The returned node handle is a separate native object
  /// that has its own HPS_OOC_NodeHandle_delete.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_PointCloud_GetNodeHandle")]
  public static extern IntPtr HPS_OOC_PointCloud_GetNodeHandle(HandleRef obj, HandleRef node_key);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_PointCloud_PollUpdateNeeded")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_PointCloud_PollUpdateNeeded(HandleRef obj);

  /// <summary>
  /// synchronized is a Synchronized object, the type that registers a managed callback through
  /// HPS_OOC_Synchronized_RegisterCallbacks. The Result enum is returned directly as its underlying
  /// integer.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_PointCloud_Synchronize")]
  public static extern OOC.SynchronizedActions.Result HPS_OOC_PointCloud_Synchronize(HandleRef obj, HandleRef synchronized);

  /// <summary>
  /// filter is a QueryFilter, whose five managed callbacks are registered separately through
  /// HPS_OOC_QueryFilter_RegisterCallbacks. The result is a raw native address.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_PointCloud_QueryPoints")]
  public static extern IntPtr HPS_OOC_PointCloud_QueryPoints(HandleRef obj, HandleRef filter);

  /// <summary>
  /// Both overloads return OOC.IOResult by value. _1 also hands back a file name as a raw pointer.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_PointCloud_CommitDeltasToFile_0")]
  public static extern OOC.IOResult HPS_OOC_PointCloud_CommitDeltasToFile_0(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_PointCloud_CommitDeltasToFile_1")]
  public static extern OOC.IOResult HPS_OOC_PointCloud_CommitDeltasToFile_1(HandleRef obj, out IntPtr out_delta_file_name);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_PointCloud_HasUncommittedDeltas")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_PointCloud_HasUncommittedDeltas(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_PointCloud_DeleteFromPointCloud")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_PointCloud_DeleteFromPointCloud(HandleRef obj, HandleRef tracker);

  /// <summary>
  /// Takes no obj: the model is given directly, and the point cloud collection comes back through
  /// out_point_clouds, with a one-byte bool returned alongside it.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_PointCloud_ShowPointClouds")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_PointCloud_ShowPointClouds(HandleRef in_model, out IntPtr out_point_clouds);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_PointCloud_delete")]
  public static extern void HPS_OOC_PointCloud_delete(HandleRef obj);

  /// <summary>
  /// The delegate is marshaled to a function pointer, and that pointer does not keep the delegate
  /// alive. The caller must keep d0 referenced for as long as native code may call it, or the
  /// pointer will refer to a collected thunk.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_RegisterCallbacks")]
  public static extern void HPS_OOC_AreaHighlightTracker_RegisterCallbacks(HandleRef obj, OOC.AreaHighlightTracker.AreaHighlightTrackerDelegate_0 d0);

  /// <summary>
  /// Each Explicit entry point in this type has the same managed signature as the plain one it sits
  /// next to. Only the native entry name differs.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_AreaHighlightTracker_0")]
  public static extern IntPtr HPS_OOC_AreaHighlightTracker_AreaHighlightTracker_0(HandleRef in_canvas, HandleRef in_area_cameras);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_ExplicitAreaHighlightTracker_0")]
  public static extern IntPtr HPS_OOC_AreaHighlightTracker_ExplicitAreaHighlightTracker_0(HandleRef in_canvas, HandleRef in_area_cameras);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_AreaHighlightTracker_1")]
  public static extern IntPtr HPS_OOC_AreaHighlightTracker_AreaHighlightTracker_1(HandleRef in_that);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_ExplicitAreaHighlightTracker_1")]
  public static extern IntPtr HPS_OOC_AreaHighlightTracker_ExplicitAreaHighlightTracker_1(HandleRef in_that);

  /// <summary>
  /// An IntPtr[] marshals as a bare pointer, so the native side never sees its length.
  /// shell_keys_count carries the length and must not exceed shell_keys.Length.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_Process")]
  public static extern void HPS_OOC_AreaHighlightTracker_Process(HandleRef obj, IntPtr[] shell_keys, int shell_keys_count);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_ExplicitProcess")]
  public static extern void HPS_OOC_AreaHighlightTracker_ExplicitProcess(HandleRef obj, IntPtr[] shell_keys, int shell_keys_count);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_Clear")]
  public static extern void HPS_OOC_AreaHighlightTracker_Clear(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_ExplicitClear")]
  public static extern void HPS_OOC_AreaHighlightTracker_ExplicitClear(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_Empty")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_AreaHighlightTracker_Empty(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_ExplicitEmpty")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_AreaHighlightTracker_ExplicitEmpty(HandleRef obj);

  /// <summary>
  /// in_clear is a plain bool parameter with no MarshalAs, so it uses the default bool marshaling.
  /// The rectangle goes by reference, as in the Area constructor.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_AddArea")]
  public static extern void HPS_OOC_AreaHighlightTracker_AddArea(HandleRef obj, ref Rectangle in_rect, HandleRef in_world_to_window, bool in_clear);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_ExplicitAddArea")]
  public static extern void HPS_OOC_AreaHighlightTracker_ExplicitAddArea(HandleRef obj, ref Rectangle in_rect, HandleRef in_world_to_window, bool in_clear);

  /// <summary>
  /// WorldPoint goes by reference, so native code reads the caller's struct in place.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_AddPoint")]
  public static extern void HPS_OOC_AreaHighlightTracker_AddPoint(HandleRef obj, ref WorldPoint in_point, bool in_clear);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_ExplicitAddPoint")]
  public static extern void HPS_OOC_AreaHighlightTracker_ExplicitAddPoint(HandleRef obj, ref WorldPoint in_point, bool in_clear);

  /// <summary>
  /// The cuboid and point overloads mirror HPS_OOC_Area_Intersects_0 and _1 on the tracker's own
  /// set of areas.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_Intersects_0")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_AreaHighlightTracker_Intersects_0(HandleRef obj, ref SimpleCuboid world_space_bounding);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_ExplicitIntersects_0")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_AreaHighlightTracker_ExplicitIntersects_0(HandleRef obj, ref SimpleCuboid world_space_bounding);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_Intersects_1")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_AreaHighlightTracker_Intersects_1(HandleRef obj, ref Point world_space_point);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_ExplicitIntersects_1")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_AreaHighlightTracker_ExplicitIntersects_1(HandleRef obj, ref Point world_space_point);

  /// <summary>
  /// The areas come back as a raw pointer through out_ret, not as a marshaled array.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_GetAreas")]
  public static extern void HPS_OOC_AreaHighlightTracker_GetAreas(HandleRef obj, out IntPtr out_ret);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_ExplicitGetAreas")]
  public static extern void HPS_OOC_AreaHighlightTracker_ExplicitGetAreas(HandleRef obj, out IntPtr out_ret);

  /// <summary>
  /// GetCanvas, GetWindowKey and GetAreaCameraSegment, together with their Explicit twins, each
  /// return a native address for the caller to wrap.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_GetCanvas")]
  public static extern IntPtr HPS_OOC_AreaHighlightTracker_GetCanvas(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_ExplicitGetCanvas")]
  public static extern IntPtr HPS_OOC_AreaHighlightTracker_ExplicitGetCanvas(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_GetWindowKey")]
  public static extern IntPtr HPS_OOC_AreaHighlightTracker_GetWindowKey(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_ExplicitGetWindowKey")]
  public static extern IntPtr HPS_OOC_AreaHighlightTracker_ExplicitGetWindowKey(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_GetAreaCameraSegment")]
  public static extern IntPtr HPS_OOC_AreaHighlightTracker_GetAreaCameraSegment(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_ExplicitGetAreaCameraSegment")]
  public static extern IntPtr HPS_OOC_AreaHighlightTracker_ExplicitGetAreaCameraSegment(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_GetInspecting")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_AreaHighlightTracker_GetInspecting(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_ExplicitGetInspecting")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_AreaHighlightTracker_ExplicitGetInspecting(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_AreaHighlightTracker_delete")]
  public static extern void HPS_OOC_AreaHighlightTracker_delete(HandleRef obj);

  /// <summary>
  /// _1 and _2 have identical managed signatures, each taking one handle. They differ only in which
  /// native entry point they call.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportNotifier_ImportNotifier_0")]
  public static extern IntPtr HPS_OOC_ImportNotifier_ImportNotifier_0();

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportNotifier_ImportNotifier_1")]
  public static extern IntPtr HPS_OOC_ImportNotifier_ImportNotifier_1(HandleRef in_that);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportNotifier_ImportNotifier_2")]
  public static extern IntPtr HPS_OOC_ImportNotifier_ImportNotifier_2(HandleRef in_that);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportNotifier_ObjectType")]
  public static extern Type HPS_OOC_ImportNotifier_ObjectType(HandleRef obj);

  /// <summary>
  /// Writes the state of in_that into the existing object obj. Nothing new is allocated on the
  /// managed side.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportNotifier_Assign")]
  public static extern void HPS_OOC_ImportNotifier_Assign(HandleRef obj, HandleRef in_that);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportNotifier_GetTarget")]
  public static extern IntPtr HPS_OOC_ImportNotifier_GetTarget(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportNotifier_delete")]
  public static extern void HPS_OOC_ImportNotifier_delete(HandleRef obj);

  /// <summary>
  /// _0 creates an empty kit, and _1 builds one from in_kit.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportOptionsKit_ImportOptionsKit_0")]
  public static extern IntPtr HPS_OOC_ImportOptionsKit_ImportOptionsKit_0();

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportOptionsKit_ImportOptionsKit_1")]
  public static extern IntPtr HPS_OOC_ImportOptionsKit_ImportOptionsKit_1(HandleRef in_kit);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportOptionsKit_ObjectType")]
  public static extern Type HPS_OOC_ImportOptionsKit_ObjectType(HandleRef obj);

  /// <summary>
  /// Static: there is no obj, and a new native kit address is returned.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportOptionsKit_GetDefault")]
  public static extern IntPtr HPS_OOC_ImportOptionsKit_GetDefault();

  /// <summary>
  /// Set copies in_kit into obj. Show writes obj into out_kit, which is a HandleRef rather than an
  /// out IntPtr, so the destination kit must already exist before the call.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportOptionsKit_Set")]
  public static extern void HPS_OOC_ImportOptionsKit_Set(HandleRef obj, HandleRef in_kit);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportOptionsKit_Show")]
  public static extern void HPS_OOC_ImportOptionsKit_Show(HandleRef obj, HandleRef out_kit);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportOptionsKit_Empty")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_ImportOptionsKit_Empty(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportOptionsKit_Equals")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_ImportOptionsKit_Equals(HandleRef obj, HandleRef in_kit);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportOptionsKit_SetTarget")]
  public static extern void HPS_OOC_ImportOptionsKit_SetTarget(HandleRef obj, HandleRef in_target);

  /// <summary>
  /// out_model also arrives as a HandleRef, so the caller supplies an existing model object for
  /// native code to fill.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportOptionsKit_ShowTarget")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_ImportOptionsKit_ShowTarget(HandleRef obj, HandleRef out_model);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportOptionsKit_UnsetTarget")]
  public static extern void HPS_OOC_ImportOptionsKit_UnsetTarget(HandleRef obj);

  /// <summary>
  /// Each option has a Set, Show and Unset triple. Show returns a one-byte bool and delivers the
  /// stored value through the out parameter.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportOptionsKit_SetManualUpdates")]
  public static extern void HPS_OOC_ImportOptionsKit_SetManualUpdates(HandleRef obj, bool in_manual_updates);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportOptionsKit_ShowManualUpdates")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_ImportOptionsKit_ShowManualUpdates(HandleRef obj, out bool out_manual_updates);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportOptionsKit_UnsetManualUpdates")]
  public static extern void HPS_OOC_ImportOptionsKit_UnsetManualUpdates(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportOptionsKit_SetCenterBounding")]
  public static extern void HPS_OOC_ImportOptionsKit_SetCenterBounding(HandleRef obj, bool in_center_bounding);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportOptionsKit_ShowCenterBounding")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_ImportOptionsKit_ShowCenterBounding(HandleRef obj, out bool out_center_bounding);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportOptionsKit_UnsetCenterBounding")]
  public static extern void HPS_OOC_ImportOptionsKit_UnsetCenterBounding(HandleRef obj);

  /// <summary>
  /// The three components are passed as separate doubles by value. ShowTranslation returns them
  /// through three out doubles in the same x, y, z order.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportOptionsKit_SetTranslation")]
  public static extern void HPS_OOC_ImportOptionsKit_SetTranslation(HandleRef obj, double in_x, double in_y, double in_z);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportOptionsKit_ShowTranslation")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_ImportOptionsKit_ShowTranslation(HandleRef obj, out double out_x, out double out_y, out double out_z);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportOptionsKit_UnsetTranslation")]
  public static extern void HPS_OOC_ImportOptionsKit_UnsetTranslation(HandleRef obj);

  /// <summary>
  /// Links the tracker's native object into the kit by handle.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportOptionsKit_SetAreaHighlightTracker")]
  public static extern void HPS_OOC_ImportOptionsKit_SetAreaHighlightTracker(HandleRef obj, HandleRef in_area_highlight_tracker);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportOptionsKit_UnsetAreaHighlightTracker")]
  public static extern void HPS_OOC_ImportOptionsKit_UnsetAreaHighlightTracker(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportOptionsKit_UnsetEverything")]
  public static extern void HPS_OOC_ImportOptionsKit_UnsetEverything(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_ImportOptionsKit_delete")]
  public static extern void HPS_OOC_ImportOptionsKit_delete(HandleRef obj);

  /// <summary>
  /// Static: in_file_name marshals as UTF-16, and the returned IntPtr is the address of a new
  /// native object.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_File_Import")]
  public static extern IntPtr HPS_OOC_File_Import(String in_file_name, HandleRef in_options);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_File_File")]
  public static extern IntPtr HPS_OOC_File_File(HandleRef in_that);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_File_delete")]
  public static extern void HPS_OOC_File_delete(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_SynchronizedActions_DeleteNode")]
  public static extern OOC.SynchronizedActions.Result HPS_OOC_SynchronizedActions_DeleteNode(HandleRef obj, HandleRef node_handle);

  /// <summary>
  /// point_indices is a raw address, so nothing is marshaled or pinned for it. The buffer must hold
  /// count entries and stay in place until the call returns; count is a 64-bit unsigned value.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_SynchronizedActions_DeleteSpecificPoints")]
  public static extern OOC.SynchronizedActions.Result HPS_OOC_SynchronizedActions_DeleteSpecificPoints(HandleRef obj, HandleRef node_handle, IntPtr point_indices, ulong count);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_SynchronizedActions_OptimizeDeltas")]
  public static extern OOC.SynchronizedActions.Result HPS_OOC_SynchronizedActions_OptimizeDeltas(HandleRef obj);

  /// <summary>
  /// These bindings build SynchronizedActions only from an existing instance; there is no
  /// parameterless entry point.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_SynchronizedActions_SynchronizedActions")]
  public static extern IntPtr HPS_OOC_SynchronizedActions_SynchronizedActions(HandleRef in_that);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_SynchronizedActions_delete")]
  public static extern void HPS_OOC_SynchronizedActions_delete(HandleRef obj);

  /// <summary>
  /// All five delegates are marshaled to function pointers in one call. Each one must stay
  /// referenced by the caller for as long as the filter can call back, for the same reason as with
  /// the tracker callbacks.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_QueryFilter_RegisterCallbacks")]
  public static extern void HPS_OOC_QueryFilter_RegisterCallbacks(HandleRef obj, OOC.QueryFilter.QueryFilterDelegate_0 d0, OOC.QueryFilter.QueryFilterDelegate_1 d1, OOC.QueryFilter.QueryFilterDelegate_2 d2, OOC.QueryFilter.QueryFilterDelegate_3 d3, OOC.QueryFilter.QueryFilterDelegate_4 d4);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_QueryFilter_QueryFilter_0")]
  public static extern IntPtr HPS_OOC_QueryFilter_QueryFilter_0();

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_QueryFilter_ExplicitQueryFilter_0")]
  public static extern IntPtr HPS_OOC_QueryFilter_ExplicitQueryFilter_0();

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_QueryFilter_QueryFilter_1")]
  public static extern IntPtr HPS_OOC_QueryFilter_QueryFilter_1(HandleRef in_that);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_QueryFilter_ExplicitQueryFilter_1")]
  public static extern IntPtr HPS_OOC_QueryFilter_ExplicitQueryFilter_1(HandleRef in_that);

  /// <summary>
  /// Each filter decision appears twice, a plain entry point and an Explicit one, with matching
  /// managed signatures.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_QueryFilter_RejectPointsInMemory")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_QueryFilter_RejectPointsInMemory(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_QueryFilter_ExplicitRejectPointsInMemory")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_QueryFilter_ExplicitRejectPointsInMemory(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_QueryFilter_RejectPointsOnDisk")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_QueryFilter_RejectPointsOnDisk(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_QueryFilter_ExplicitRejectPointsOnDisk")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_QueryFilter_ExplicitRejectPointsOnDisk(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_QueryFilter_RejectNode")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_QueryFilter_RejectNode(HandleRef obj, HandleRef node_handle);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_QueryFilter_ExplicitRejectNode")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_QueryFilter_ExplicitRejectNode(HandleRef obj, HandleRef node_handle);

  /// <summary>
  /// min_bound and max_bound go by reference as two Points that bound a box.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_QueryFilter_RejectBounding")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_QueryFilter_RejectBounding(HandleRef obj, ref Point min_bound, ref Point max_bound);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_QueryFilter_ExplicitRejectBounding")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_QueryFilter_ExplicitRejectBounding(HandleRef obj, ref Point min_bound, ref Point max_bound);

  /// <summary>
  /// point_index is a ulong, so point indices here are not limited to the range of int.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_QueryFilter_AcceptPoint")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_QueryFilter_AcceptPoint(HandleRef obj, ref Point point, ulong point_index);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_QueryFilter_ExplicitAcceptPoint")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_QueryFilter_ExplicitAcceptPoint(HandleRef obj, ref Point point, ulong point_index);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_QueryFilter_delete")]
  public static extern void HPS_OOC_QueryFilter_delete(HandleRef obj);

  /// <summary>
  /// Parameterless, returning a new native iterator.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_QueryIterator_QueryIterator")]
  public static extern IntPtr HPS_OOC_QueryIterator_QueryIterator();

  /// <summary>
  /// GetStatus and GetStorage return enums by value. The node, point, color and index getters read
  /// the iterator's current position.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_QueryIterator_GetStatus")]
  public static extern OOC.QueryIterator.Status HPS_OOC_QueryIterator_GetStatus(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_QueryIterator_GetNodeHandle")]
  public static extern IntPtr HPS_OOC_QueryIterator_GetNodeHandle(HandleRef obj);

  /// <summary>
  /// The RGBColor struct is written into the caller's storage through out_ret.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_QueryIterator_GetNodePointColor")]
  public static extern void HPS_OOC_QueryIterator_GetNodePointColor(HandleRef obj, out RGBColor out_ret);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_QueryIterator_GetNodePoint")]
  public static extern void HPS_OOC_QueryIterator_GetNodePoint(HandleRef obj, out Point out_ret);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_QueryIterator_GetNodePointIndex")]
  public static extern ulong HPS_OOC_QueryIterator_GetNodePointIndex(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_QueryIterator_GetStorage")]
  public static extern OOC.QueryIterator.Storage HPS_OOC_QueryIterator_GetStorage(HandleRef obj);

  /// <summary>
  /// Advances the native iterator in place. The new position is read through the getters, since
  /// nothing is returned here.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_QueryIterator_Next")]
  public static extern void HPS_OOC_QueryIterator_Next(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_QueryIterator_delete")]
  public static extern void HPS_OOC_QueryIterator_delete(HandleRef obj);

  /// <summary>
  /// Compares two node handles on the native side; it does not compare managed references.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_NodeHandle_Equals")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_NodeHandle_Equals(HandleRef obj, HandleRef other);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_NodeHandle_Empty")]
  [return: MarshalAs(UnmanagedType.I1)]
  public static extern bool HPS_OOC_NodeHandle_Empty(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_NodeHandle_GetSegment")]
  public static extern IntPtr HPS_OOC_NodeHandle_GetSegment(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_NodeHandle_GetShell")]
  public static extern IntPtr HPS_OOC_NodeHandle_GetShell(HandleRef obj);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_NodeHandle_delete")]
  public static extern void HPS_OOC_NodeHandle_delete(HandleRef obj);

  /// <summary>
  /// A single delegate, with the same lifetime rule as the other RegisterCallbacks bindings.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_Synchronized_RegisterCallbacks")]
  public static extern void HPS_OOC_Synchronized_RegisterCallbacks(HandleRef obj, OOC.Synchronized.SynchronizedDelegate_0 d0);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_Synchronized_Synchronized_0")]
  public static extern IntPtr HPS_OOC_Synchronized_Synchronized_0();

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_Synchronized_ExplicitSynchronized_0")]
  public static extern IntPtr HPS_OOC_Synchronized_ExplicitSynchronized_0();

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_Synchronized_Synchronized_1")]
  public static extern IntPtr HPS_OOC_Synchronized_Synchronized_1(HandleRef in_that);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_Synchronized_ExplicitSynchronized_1")]
  public static extern IntPtr HPS_OOC_Synchronized_ExplicitSynchronized_1(HandleRef in_that);

  /// <summary>
  /// Actions and ExplicitActions both take a SynchronizedActions handle and return its Result enum.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_Synchronized_Actions")]
  public static extern OOC.SynchronizedActions.Result HPS_OOC_Synchronized_Actions(HandleRef obj, HandleRef actions);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_Synchronized_ExplicitActions")]
  public static extern OOC.SynchronizedActions.Result HPS_OOC_Synchronized_ExplicitActions(HandleRef obj, HandleRef actions);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_Synchronized_delete")]
  public static extern void HPS_OOC_Synchronized_delete(HandleRef obj);

  /// <summary>
  /// Builds from an existing instance given as in_that, with a matching HPS_OOC_delete.
  /// </summary>
  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_OOC")]
  public static extern IntPtr HPS_OOC_OOC(HandleRef in_that);

  [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_OOC_delete")]
  public static extern void HPS_OOC_delete(HandleRef obj);

  /// <summary>
  /// Runs once, before the class is first used, so the callbacks are registered before wrapper code
  /// relies on pending exceptions.
  /// </summary>
  static HPS_pinvoke_hps_sprk_ooc() {
    hpsExceptionHelper = new HPSExceptionHelper();
  }

  /// <summary>
  /// Maps the library's error categories onto eight managed exception types, one callback for each.
  /// </summary>
  protected class HPSExceptionHelper {
    /// <summary>
    /// message carries the native error text. result is used only by the IOException callback and
    /// ignored by the other seven.
    /// </summary>
    public delegate void ExceptionDelegate(string message, int result);

    /// <summary>
    /// The delegates live in static fields, so they stay reachable for the life of the process.
    /// Native code keeps only function pointers, and a collected delegate would leave those
    /// pointers dangling. Static field initializers run before the static constructor body, so all
    /// eight are non-null when they are registered.
    /// </summary>
    static ExceptionDelegate HPS_AbstractMethodExceptionDelegate = new ExceptionDelegate(SetPendingHPS_AbstractMethodException);

    static ExceptionDelegate HPS_ExceptionDelegate = new ExceptionDelegate(SetPendingHPS_Exception);

    static ExceptionDelegate HPS_InvalidObjectExceptionDelegate = new ExceptionDelegate(SetPendingHPS_InvalidObjectException);

    static ExceptionDelegate HPS_IndexOutOfRangeExceptionDelegate = new ExceptionDelegate(SetPendingHPS_IndexOutOfRangeException);

    static ExceptionDelegate HPS_InvalidSpecificationExceptionDelegate = new ExceptionDelegate(SetPendingHPS_InvalidSpecificationException);

    static ExceptionDelegate HPS_InvalidLicenseExceptionDelegate = new ExceptionDelegate(SetPendingHPS_InvalidLicenseException);

    static ExceptionDelegate HPS_InvalidOperationExceptionDelegate = new ExceptionDelegate(SetPendingHPS_InvalidOperationException);

    static ExceptionDelegate HPS_IOExceptionDelegate = new ExceptionDelegate(SetPendingHPS_IOException);

    /// <summary>
    /// The eight delegates are positional. Swapping two arguments would make native errors of one
    /// kind surface as the other kind's exception type.
    /// </summary>
    [DllImport(HPSDLL, EntryPoint="CSharp_HPSRegisterExceptionCallbacks")]
    public static extern void HPSRegisterExceptionCallbacks(ExceptionDelegate HPS_AbstractMethodExceptionDelegate, ExceptionDelegate HPS_ExceptionDelegate, ExceptionDelegate HPS_InvalidObjectExceptionDelegate, ExceptionDelegate HPS_IndexOutOfRangeExceptionDelegate, ExceptionDelegate HPS_InvalidSpecificationExceptionDelegate, ExceptionDelegate HPS_InvalidLicenseExceptionDelegate, ExceptionDelegate HPS_InvalidOperationExceptionDelegate, ExceptionDelegate HPS_IOExceptionDelegate);

    /// <summary>
    /// MonoPInvokeCallback marks a static method that native code calls back into, as Mono's
    /// ahead-of-time compilation requires for such callbacks.
    /// </summary>
    [MonoPInvokeCallback(typeof(ExceptionDelegate))]
    static void SetPendingHPS_AbstractMethodException(string message, int result) {
      // Get() is evaluated before Set is entered, so an exception already parked on this thread is
      // taken out first and becomes the new one's inner exception. A chain of native errors
      // therefore nests instead of tripping the check in Set.
      HPSPendingException.Set(new HPS.AbstractMethodException(message, HPSPendingException.Get()));
    }

    [MonoPInvokeCallback(typeof(ExceptionDelegate))]
    static void SetPendingHPS_Exception(string message, int result) {
      // The other callbacks follow this same shape and differ only in the exception type they
      // construct.
      HPSPendingException.Set(new HPS.Exception(message, HPSPendingException.Get()));
    }

    [MonoPInvokeCallback(typeof(ExceptionDelegate))]
    static void SetPendingHPS_InvalidObjectException(string message, int result) {
      HPSPendingException.Set(new HPS.InvalidObjectException(message, HPSPendingException.Get()));
    }

    [MonoPInvokeCallback(typeof(ExceptionDelegate))]
    static void SetPendingHPS_IndexOutOfRangeException(string message, int result) {
      HPSPendingException.Set(new HPS.IndexOutOfRangeException(message, HPSPendingException.Get()));
    }

    [MonoPInvokeCallback(typeof(ExceptionDelegate))]
    static void SetPendingHPS_InvalidSpecificationException(string message, int result) {
      HPSPendingException.Set(new HPS.InvalidSpecificationException(message, HPSPendingException.Get()));
    }

    [MonoPInvokeCallback(typeof(ExceptionDelegate))]
    static void SetPendingHPS_InvalidLicenseException(string message, int result) {
      HPSPendingException.Set(new HPS.InvalidLicenseException(message, HPSPendingException.Get()));
    }

    [MonoPInvokeCallback(typeof(ExceptionDelegate))]
    static void SetPendingHPS_InvalidOperationException(string message, int result) {
      HPSPendingException.Set(new HPS.InvalidOperationException(message, HPSPendingException.Get()));
    }

    [MonoPInvokeCallback(typeof(ExceptionDelegate))]
    static void SetPendingHPS_IOException(string message, int result) {
      // The only callback that uses result, casting it to HPS.IOResult. An enum cast does no
      // checking, so an integer with no matching member is kept as its raw number.
      HPSPendingException.Set(new HPS.IOException(message, (HPS.IOResult)result, HPSPendingException.Get()));
    }

    /// <summary>
    /// Runs once per process, so the library receives the callbacks a single time however many
    /// helpers are created.
    /// </summary>
    static HPSExceptionHelper() {
      HPSRegisterExceptionCallbacks(HPS_AbstractMethodExceptionDelegate, HPS_ExceptionDelegate, HPS_InvalidObjectExceptionDelegate, HPS_IndexOutOfRangeExceptionDelegate, HPS_InvalidSpecificationExceptionDelegate, HPS_InvalidLicenseExceptionDelegate, HPS_InvalidOperationExceptionDelegate, HPS_IOExceptionDelegate);
    }
  }

  /// <summary>
  /// Holds exceptions raised inside native callbacks until managed code, after the native call
  /// returns, picks them up.
  /// </summary>
  public class HPSPendingException {
    /// <summary>
    /// Each thread has its own slot, so an error raised during a native call on one thread is
    /// invisible to Pending and Get on another.
    /// </summary>
    [ThreadStatic]
    static System.Exception pendingException;
    /// <summary>
    /// Not thread-static: this is one process-wide count of slots set across all threads, changed
    /// only under the lock in Set and Get.
    /// </summary>
    static int numExceptionsPending;

    /// <summary>
    /// True only when the shared count is above zero and this thread's slot is non-null. For
    /// example, if thread A has one pending exception, the count is 1, but thread B reads a null
    /// slot and gets false.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    /// <summary>
    /// Two Sets on one thread with no Get between them end here. The thrown ApplicationException
    /// names the earlier exception in its message and carries the new one as its inner exception,
    /// while the slot and the count stay unchanged.
    /// </summary>
    public static void Set(System.Exception e) {
      if (pendingException != null)
        throw new System.ApplicationException("An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      // The slot is written before the count rises. Until the increment, Pending on this thread
      // still reports false.
      pendingException = e;
      // The lock serializes the increment, because the count is shared by all threads. The slot
      // itself is per thread and needs no lock.
      lock(typeof(HPSPendingException)) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Takes and clears this thread's exception, returning null when none is pending. For example,
    /// after one Set the count is 1; Get returns the exception and leaves the count at 0 with an
    /// empty slot, and a second Get returns null.
    /// </summary>
    public static System.Exception Get() {
      System.Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          // Clearing the slot is what lets the next Set on this thread succeed instead of
          // throwing.
          pendingException = null;
          // Decremented under the same lock as Set's increment, so the count stays equal to the
          // number of non-null slots across threads.
          lock(typeof(HPSPendingException)) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

}

}
