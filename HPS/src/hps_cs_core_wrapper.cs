/*
 * Provides double-precision 3D point and vector value types, plus a static facade over the native
 * engine's database. DPoint and DVector convert into each other and combine through operators:
 * point minus point gives a vector, and point plus vector gives a point. Each Database method
 * makes one P/Invoke call, then checks HPSPendingException.Pending and throws what Get returns, so
 * native failures surface as managed exceptions only after the call has run. Results come back
 * either as key wrappers that own their native pointer or as native arrays copied into managed
 * arrays. A Database instance wraps a native pointer plus a flag that decides whether Dispose
 * deletes it.
 */
using System;
using System.Runtime.InteropServices;
using HPS.hps;

namespace HPS
{
  /// <summary>
  /// Mutable value type, so assignment copies all three coordinates and changing a copy never
  /// affects the original.
  /// </summary>
  public struct DPoint
  {
  public double x;
  public double y;
  public double z;
  public DPoint(double in_x, double in_y, double in_z) {x = in_x; y = in_y; z = in_z;}
  public DPoint(DPoint p) : this(p.x, p.y, p.z) {}
  /// <summary>
  /// Reinterprets a vector's components as a position, which is how a displacement from the origin
  /// becomes a point.
  /// </summary>
  public DPoint(DVector v) : this(v.x, v.y, v.z) {}
  public static DPoint operator*(DPoint p, double s) {return new DPoint(p.x * s, p.y * s, p.z * s);}
  public static DPoint operator/(DPoint p, double s) {return new DPoint(p.x / s, p.y / s, p.z / s);}
  /// <summary>
  /// Subtracting two points yields a DVector rather than a DPoint, keeping positions and
  /// displacements as distinct types; for example, (5,5,5) - (1,2,3) gives the vector (4,3,2).
  /// </summary>
  public static DVector operator-(DPoint p1, DPoint p2) {return new DVector(p1.x - p2.x, p1.y - p2.y, p1.z - p2.z);}
  /// <summary>
  /// Point plus vector moves the point and stays a DPoint; there is no point-plus-point operator,
  /// so two positions must be combined through Midpoint or scaling instead.
  /// </summary>
  public static DPoint operator+(DPoint p, DVector v) {return new DPoint(p.x + v.x, p.y + v.y, p.z + v.z);}
  public static DPoint operator-(DPoint p, DVector v) {return new DPoint(p.x - v.x, p.y - v.y, p.z - v.z);}
  /// <summary>
  /// Both operators delegate to Equals(DPoint), so == follows whatever comparison Float.Equals
  /// applies to each coordinate rather than raw double equality.
  /// </summary>
  public static bool operator==(DPoint p1, DPoint p2) { return p1.Equals(p2);}
  public static bool operator!=(DPoint p1, DPoint p2) { return !p1.Equals(p2);}
  /// <summary>
  /// Requires the boxed value's exact runtime type to be DPoint, so a boxed DVector with the same
  /// coordinates compares unequal here even though Equals(DVector) would accept it.
  /// </summary>
  public override bool Equals(object obj) { if (obj == null || obj.GetType() != typeof(DPoint)) return false; else return Equals((DPoint)obj);}
  /// <summary>
  /// Cross-type overload that compares a point against a vector coordinate by coordinate, using the
  /// same per-component Float.Equals test as the DPoint overload.
  /// </summary>
  public bool Equals(DVector p) { if(p == null) return false; else return Float.Equals(x,p.x) && Float.Equals(y,p.y) && Float.Equals(z,p.z);}
  public bool Equals(DPoint p) { if(p == null) return false; else return Float.Equals(x,p.x) && Float.Equals(y,p.y) && Float.Equals(z,p.z);}
  /// <summary>
  /// Hashes the coordinate sum truncated to int, so points whose coordinates add to the same total
  /// collide: (1,2,3) and (3,2,1) both sum to 6 and hash to 6, and negative sums give negative
  /// hashes.
  /// </summary>
  public override int GetHashCode() { return (int)((x + y + z) % Int32.MaxValue); }
  /// <summary>
  /// Adds the coordinates and halves them through operator*, e.g. (0,0,0) and (2,4,6) give (1,2,3).
  /// </summary>
  public static DPoint Midpoint(DPoint a, DPoint b) { return new DPoint( (a.x + b.x), (a.y + b.y), (a.z + b.z) ) * 0.5; }
  /// <summary>
  /// Averages three points by multiplying their summed coordinates by one third; for (0,0,0),
  /// (3,0,0) and (0,3,0) the result is (1,1,0).
  /// </summary>
  public static DPoint Midpoint(DPoint a, DPoint b, DPoint c) { return new DPoint( (a.x + b.x + c.x), (a.y + b.y + c.y), (a.z + b.z + c.z) ) * (1.0 / 3.0); }
  public static DPoint Origin() { return new DPoint(0, 0, 0);}
  /// <summary>
  /// Returns the same value as Origin; both build a fresh (0,0,0) on each call.
  /// </summary>
  public static DPoint Zero() { return new DPoint(0, 0, 0); }
};

  /// <summary>
  /// Mutable value type like DPoint; methods that assign to this, such as Normalize, change the
  /// variable they are called on.
  /// </summary>
  public struct DVector
  {
    public double x;
    public double y;
    public double z;
    public DVector( double in_x,  double in_y,  double in_z) { x = in_x; y = in_y; z = in_z; }
    public DVector( DVector v) : this( v.x,  v.y,  v.z) {}
    public DVector( DPoint p) : this( p.x,  p.y,  p.z) {}
    /// <summary>
    /// Derived from LengthSquared, so (3,4,0) has squared length 25 and length 5.
    /// </summary>
    public  double Length() { return System.Math.Sqrt(this.LengthSquared()); }
    public  double LengthSquared() { return ((double)this.x * (double)this.x) + ((double)this.y * (double)this.y) + ((double)this.z * (double)this.z); }
    /// <summary>
    /// Ignores z entirely, so (3,4,12) has a 2D length of 5 although its full length is 13.
    /// </summary>
    public  double Length2D() { return System.Math.Sqrt(this.LengthSquared2D()); }
    public  double LengthSquared2D() { return ((double)this.x * (double)this.x) + ( (double )this.y * (double)this.y); }
    /// <summary>
    /// Mutates this vector in place and also returns the result. With check_range, a largest x or y
    /// magnitude above 1e+10 is divided out first so squaring stays in range; z is not part of that
    /// check. For example, (3e10,4e10,0) becomes (0.75,1,0), whose length 1.25 then gives
    /// (0.6,0.8,0). A length at or below epsilon sets the vector to zero instead of dividing.
    /// </summary>
    public  DVector Normalize(bool check_range = false, double epsilon = 1e-20 )
    { if (check_range) { double check = System.Math.Max(System.Math.Abs(this.x), System.Math.Abs(this.y)); if (check > 1e+10) this /= check; } double length = this.Length(); if (length > epsilon) this /= length; else this = DVector.Zero(); return this; }
    /// <summary>
    /// Shortcut that keeps range checking off and only overrides the zero-length threshold.
    /// </summary>
    public  DVector Normalize(double epsilon) { return this.Normalize(false, epsilon); }
    /// <summary>
    /// Returns the largest absolute component, while Manhattan sums them; for (1,-5,2), Magnitude
    /// is 5 and Manhattan is 8.
    /// </summary>
    public  double Magnitude() { return System.Math.Max(System.Math.Max(System.Math.Abs(this.x), System.Math.Abs(this.y)), System.Math.Abs(this.z)); }
    public  double Manhattan() { return System.Math.Abs(this.x) + System.Math.Abs(this.y) + System.Math.Abs(this.z); }
    public  double Dot( DVector v) { return ((this.x * v.x) + ((this.y * v.y) + (this.z * v.z))); }
    /// <summary>
    /// Right-handed cross product with this as the left operand: XAxis().Cross(YAxis()) gives
    /// (0,0,1), and swapping the operands negates the result.
    /// </summary>
    public  DVector Cross(DVector  v) { return new DVector( ((this.y * v.z) - (this.z * v.y)), ((this.z * v.x) - (this.x * v.z)), ((this.x * v.y) - (this.y * v.x)) ); }
    /// <summary>
    /// Multiplies component by component, so (2,3,4) scaled by (1,0,2) gives (2,0,8); this is
    /// neither a dot nor a cross product.
    /// </summary>
    public  DVector Scale(DVector  v) { return new DVector( (this.x * v.x), (this.y * v.y), (this.z * v.z)); }
    public static DVector XAxis() { return new DVector(1.0, 0.0, 0.0);}
    public static DVector YAxis() { return new DVector(0.0, 1.0, 0.0);}
    public static DVector ZAxis() { return new DVector(0.0, 0.0, 1.0);}
    public static DVector Zero() { return new DVector(0.0, 0.0, 0.0); }
    /// <summary>
    /// All three components are 1, so this vector's length is the square root of 3, not 1.
    /// </summary>
    public static DVector Unit() { return new DVector(1.0, 1.0, 1.0); }
    public static DVector operator+(DVector v1, DVector v2) { return new DVector(v1.x + v2.x, v1.y + v2.y, v1.z + v2.z); }
    public static DVector operator-(DVector v1, DVector v2) { return new DVector(v1.x - v2.x, v1.y - v2.y, v1.z - v2.z); }
    public static DVector operator*(DVector v, double s) { return new DVector(v.x * s, v.y * s, v.z * s); }
    /// <summary>
    /// Scalar-first form, so both 2 * v and v * 2 compile and give the same result.
    /// </summary>
    public static DVector operator*(double f, DVector v) { return new DVector(f * v.x, f * v.y, f * v.z); }
    public static DVector operator/(DVector v, double s) { return new DVector(v.x / s, v.y / s, v.z / s); }
    public static bool operator==(DVector p1, DVector p2) { return p1.Equals(p2);}
    public static bool operator!=(DVector p1, DVector p2) { return !p1.Equals(p2);}
    /// <summary>
    /// Like DPoint.Equals(object), this accepts only a boxed DVector, so a boxed DPoint with equal
    /// coordinates returns false.
    /// </summary>
    public override bool Equals(object obj) { if (obj == null || obj.GetType() != typeof(DVector)) return false; else return Equals((DVector)obj);}
    public  bool Equals(DVector p) { if(p == null) return false; else return Float.Equals(x,p.x) && Float.Equals(y,p.y) && Float.Equals(z,p.z);}
    public  bool Equals(DPoint p) { if(p == null) return false; else return Float.Equals(x,p.x) && Float.Equals(y,p.y) && Float.Equals(z,p.z);}
    /// <summary>
    /// Same sum-based hash as DPoint, so a point and a vector with equal coordinates hash alike,
    /// and so do vectors whose components add to the same total.
    /// </summary>
    public override int GetHashCode() { return (int)((x + y + z) % Int32.MaxValue); }
  };

  /// <summary>
  /// Instance state is only the native pointer and its ownership flag; nearly all functionality is
  /// static and goes straight to the engine.
  /// </summary>
  public class Database : IDisposable
  {
    /// <summary>
    /// HandleRef keeps this wrapper reachable for the duration of each native call that receives
    /// the pointer.
    /// </summary>
    protected HandleRef cptr;
    /// <summary>
    /// True when this wrapper is responsible for deleting the native object; Dispose and rebind
    /// delete it only when this is set.
    /// </summary>
    protected bool cMemOwn;
    internal Database(IntPtr cPtr, bool cMemoryOwn) { cMemOwn = cMemoryOwn; cptr = new HandleRef(this, cPtr); }
    /// <summary>
    /// Deletes the currently held native object before adopting the new pointer, but only if it is
    /// non-null and owned; an unowned pointer is simply dropped.
    /// </summary>
    internal void rebind(IntPtr in_cptr, bool cMemoryOwn) { if (this.cptr.Handle != IntPtr.Zero && this.cMemOwn) { deleteCptr(); } this.cMemOwn = cMemoryOwn; this.cptr = new HandleRef(this, in_cptr); }
    /// <summary>
    /// Passing takeCMemoryOwn clears the ownership flag, handing deletion to the receiver so this
    /// wrapper's Dispose will not delete the same object. A null wrapper yields a zero handle
    /// instead of throwing.
    /// </summary>
    internal static HandleRef getCPtr(Database obj, bool takeCMemoryOwn = false) { if (obj != null) { if (takeCMemoryOwn) obj.cMemOwn = false ; return obj.cptr; } return new HandleRef(null, IntPtr.Zero); }
    protected internal virtual void deleteCptr() { HPS_pinvoke.HPS_Database_delete(cptr); }
    /// <summary>
    /// Finalizer falls back to Dispose, which deletes the native object if it was still owned.
    /// </summary>
    ~Database() { Dispose(); }
    /// <summary>
    /// Clears cMemOwn before calling deleteCptr and then zeroes the handle, so a second Dispose, or
    /// the finalizer after an explicit Dispose, never deletes twice. The lock serialises concurrent
    /// Dispose calls on the same instance.
    /// </summary>
    public virtual void Dispose() { lock(this) { if (cptr.Handle != IntPtr.Zero) { if (cMemOwn) { cMemOwn = false; deleteCptr(); } cptr = new HandleRef(null, IntPtr.Zero); } GC.SuppressFinalize(this); } }
    /// <summary>
    /// Every static method follows this order: the native call runs first, then any error it left
    /// pending is thrown, so side effects of a failing call have already happened.
    /// </summary>
    public static void Execute(bool in_once) {HPS_pinvoke.HPS_Database_Execute_0(in_once); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } }
    public static void Execute() {HPS_pinvoke.HPS_Database_Execute_1(); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } }
    public static double GetTime() {double retval = HPS_pinvoke.HPS_Database_GetTime(); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static void Sleep(double milliseconds) {HPS_pinvoke.HPS_Database_Sleep(milliseconds); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } }
    public static void RelinquishMemory() {HPS_pinvoke.HPS_Database_RelinquishMemory(); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } }
    /// <summary>
    /// Both counters are filled through out parameters by the native call before the pending error
    /// check, so they are assigned even when an exception follows.
    /// </summary>
    public static void ShowMemoryUsage(out ulong out_allocated, out ulong out_used) { HPS_pinvoke.HPS_Database_ShowMemoryUsage(out out_allocated, out out_used); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } }
    public static void Reset() {HPS_pinvoke.HPS_Database_Reset(); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } }
    public static void Synchronize() {HPS_pinvoke.HPS_Database_Synchronize(); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } }
    /// <summary>
    /// The native side returns a pointer to an array object. Wrapping it with ownership true and
    /// disposing it after ShowArray frees that array, leaving only the managed copy in the returned
    /// WindowKey array. The same sequence appears in the other array getters below.
    /// </summary>
    public static WindowKey[] GetWindowKeys() { IntPtr p_retval; HPS_pinvoke.HPS_Database_GetWindowKeys(out p_retval); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } WindowKey[] out_array; WindowKeyArray array = new WindowKeyArray(p_retval, true); array.ShowArray(out out_array); array.Dispose(); return out_array; }
    public static SegmentKey[] GetRootSegments() { IntPtr p_retval; HPS_pinvoke.HPS_Database_GetRootSegments(out p_retval); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } SegmentKey[] out_array; SegmentKeyArray array = new SegmentKeyArray(p_retval, true); array.ShowArray(out out_array); array.Dispose(); return out_array; }
    public static PortfolioKey[] GetPortfolios() { IntPtr p_retval; HPS_pinvoke.HPS_Database_GetPortfolios(out p_retval); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } PortfolioKey[] out_array; PortfolioKeyArray array = new PortfolioKeyArray(p_retval, true); array.ShowArray(out out_array); array.Dispose(); return out_array; }
    /// <summary>
    /// The key wrapper is built with ownership true before the error check, so a successful call
    /// hands the caller a key that owns its native pointer.
    /// </summary>
    public static PortfolioKey GetMaterialLibraryPortfolio() { var retval = new PortfolioKey(HPS_pinvoke.HPS_Database_GetMaterialLibraryPortfolio(), true); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static ShaderKey[] GetShaders() { IntPtr p_retval; HPS_pinvoke.HPS_Database_GetShaders(out p_retval); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } ShaderKey[] out_array; ShaderKeyArray array = new ShaderKeyArray(p_retval, true); array.ShowArray(out out_array); array.Dispose(); return out_array; }
    public static PixelShaderKey DefinePixelShader() { var retval = new PixelShaderKey(HPS_pinvoke.HPS_Database_DefinePixelShader_0(), true); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    /// <summary>
    /// Only the kit's pointer is passed through getCPtr without taking ownership, so the caller's
    /// kit stays owned by its wrapper and can be reused.
    /// </summary>
    public static PixelShaderKey DefinePixelShader(PixelShaderKit in_kit) { var retval = new PixelShaderKey(HPS_pinvoke.HPS_Database_DefinePixelShader_1(PixelShaderKit.getCPtr(in_kit)), true); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static PixelShaderKey[] GetPixelShaders() { IntPtr p_retval; HPS_pinvoke.HPS_Database_GetPixelShaders(out p_retval); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } PixelShaderKey[] out_array; PixelShaderKeyArray array = new PixelShaderKeyArray(p_retval, true); array.ShowArray(out out_array); array.Dispose(); return out_array; }
    public static VertexShaderKey DefineVertexShader() { var retval = new VertexShaderKey(HPS_pinvoke.HPS_Database_DefineVertexShader_0(), true); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static VertexShaderKey DefineVertexShader(VertexShaderKit in_kit) { var retval = new VertexShaderKey(HPS_pinvoke.HPS_Database_DefineVertexShader_1(VertexShaderKit.getCPtr(in_kit)), true); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static VertexShaderKey[] GetVertexShaders() { IntPtr p_retval; HPS_pinvoke.HPS_Database_GetVertexShaders(out p_retval); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } VertexShaderKey[] out_array; VertexShaderKeyArray array = new VertexShaderKeyArray(p_retval, true); array.ShowArray(out out_array); array.Dispose(); return out_array; }
    public static ShaderTextureKey DefineShaderTexture(ShaderTextureKit in_kit) { var retval = new ShaderTextureKey(HPS_pinvoke.HPS_Database_DefineShaderTexture(ShaderTextureKit.getCPtr(in_kit)), true); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static ShaderSamplerKey DefineShaderSampler(ShaderSamplerKit in_kit) { var retval = new ShaderSamplerKey(HPS_pinvoke.HPS_Database_DefineShaderSampler(ShaderSamplerKit.getCPtr(in_kit)), true); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    /// <summary>
    /// The handle is passed to the engine as a raw IntPtr, and nothing in this method checks it, so
    /// its validity rests with the caller.
    /// </summary>
    public static ApplicationWindowKey CreateApplicationWindow(IntPtr in_window_handle, Window.Driver in_driver) { var retval = new ApplicationWindowKey(HPS_pinvoke.HPS_Database_CreateApplicationWindow_0_0(in_window_handle, in_driver), true); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static ApplicationWindowKey CreateApplicationWindow(IntPtr in_window_handle) { var retval = new ApplicationWindowKey(HPS_pinvoke.HPS_Database_CreateApplicationWindow_0_1(in_window_handle), true); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static ApplicationWindowKey CreateApplicationWindow(IntPtr in_window_handle, ApplicationWindowOptionsKit in_options) { var retval = new ApplicationWindowKey(HPS_pinvoke.HPS_Database_CreateApplicationWindow_1(in_window_handle, ApplicationWindowOptionsKit.getCPtr(in_options)), true); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static StandAloneWindowKey CreateStandAloneWindow(Window.Driver in_driver) { var retval = new StandAloneWindowKey(HPS_pinvoke.HPS_Database_CreateStandAloneWindow_0_0(in_driver), true); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static StandAloneWindowKey CreateStandAloneWindow() { var retval = new StandAloneWindowKey(HPS_pinvoke.HPS_Database_CreateStandAloneWindow_0_1(), true); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static StandAloneWindowKey CreateStandAloneWindow(StandAloneWindowOptionsKit in_options) { var retval = new StandAloneWindowKey(HPS_pinvoke.HPS_Database_CreateStandAloneWindow_1(StandAloneWindowOptionsKit.getCPtr(in_options)), true); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static OffScreenWindowKey CreateOffScreenWindow(uint in_width, uint in_height, Window.Driver in_driver) { var retval = new OffScreenWindowKey(HPS_pinvoke.HPS_Database_CreateOffScreenWindow_0_0(in_width, in_height, in_driver), true); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static OffScreenWindowKey CreateOffScreenWindow(uint in_width, uint in_height) { var retval = new OffScreenWindowKey(HPS_pinvoke.HPS_Database_CreateOffScreenWindow_0_1(in_width, in_height), true); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static OffScreenWindowKey CreateOffScreenWindow(uint in_width, uint in_height, OffScreenWindowOptionsKit in_options) { var retval = new OffScreenWindowKey(HPS_pinvoke.HPS_Database_CreateOffScreenWindow_1(in_width, in_height, OffScreenWindowOptionsKit.getCPtr(in_options)), true); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    /// <summary>
    /// Builds the window from a destination image definition instead of pixel dimensions; the image
    /// wrapper keeps ownership of its native object.
    /// </summary>
    public static OffScreenWindowKey CreateOffScreenWindow(ImageDefinition in_destination_image, Window.Driver in_driver) { var retval = new OffScreenWindowKey(HPS_pinvoke.HPS_Database_CreateOffScreenWindow_2_0(ImageDefinition.getCPtr(in_destination_image), in_driver), true); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static OffScreenWindowKey CreateOffScreenWindow(ImageDefinition in_destination_image) { var retval = new OffScreenWindowKey(HPS_pinvoke.HPS_Database_CreateOffScreenWindow_2_1(ImageDefinition.getCPtr(in_destination_image)), true); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static OffScreenWindowKey CreateOffScreenWindow(ImageDefinition in_destination_image, OffScreenWindowOptionsKit in_options) { var retval = new OffScreenWindowKey(HPS_pinvoke.HPS_Database_CreateOffScreenWindow_3(ImageDefinition.getCPtr(in_destination_image), OffScreenWindowOptionsKit.getCPtr(in_options)), true); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static SegmentKey CreateRootSegment() { var retval = new SegmentKey(HPS_pinvoke.HPS_Database_CreateRootSegment(), true); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static PortfolioKey CreatePortfolio() { var retval = new PortfolioKey(HPS_pinvoke.HPS_Database_CreatePortfolio(), true); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    /// <summary>
    /// The overloads differ only in whether a name string is handed to the native constructor.
    /// </summary>
    public static EventDispatcher CreateEventDispatcher() { var retval = new EventDispatcher(HPS_pinvoke.HPS_Database_CreateEventDispatcher_0(), true); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static EventDispatcher CreateEventDispatcher(String in_name) { var retval = new EventDispatcher(HPS_pinvoke.HPS_Database_CreateEventDispatcher_1(in_name), true); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    /// <summary>
    /// A fresh SelectionResults is created and filled by the native call. If its reported Type
    /// differs from ObjectType, it is replaced by the more specific wrapper that castObject
    /// returns, so callers can downcast. The ulong comes straight from the native call.
    /// </summary>
    public static ulong SelectByShell(ShellKit in_shell, SelectionOptionsKit in_options, out SelectionResults out_results) { out_results = new SelectionResults(); var retval = HPS_pinvoke.HPS_Database_SelectByShell_0(ShellKit.getCPtr(in_shell), SelectionOptionsKit.getCPtr(in_options), SelectionResults.getCPtr(out_results)); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } if (out_results.Type() != out_results.ObjectType()) out_results = (SelectionResults)hps.HPSInternalTypeCast.castObject(out_results); return retval; }
    public static ulong SelectByShell(ShellKey in_shell, SelectionOptionsKit in_options, out SelectionResults out_results) { out_results = new SelectionResults(); var retval = HPS_pinvoke.HPS_Database_SelectByShell_1(ShellKey.getCPtr(in_shell), SelectionOptionsKit.getCPtr(in_options), SelectionResults.getCPtr(out_results)); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } if (out_results.Type() != out_results.ObjectType()) out_results = (SelectionResults)hps.HPSInternalTypeCast.castObject(out_results); return retval; }
    /// <summary>
    /// The cuboid is passed by ref so the native side reads the caller's struct directly rather
    /// than a marshalled copy made for the call.
    /// </summary>
    public static ulong SelectByVolume(SimpleCuboid in_volume, SelectionOptionsKit in_options, out SelectionResults out_results) { out_results = new SelectionResults(); var retval = HPS_pinvoke.HPS_Database_SelectByVolume(ref in_volume, SelectionOptionsKit.getCPtr(in_options), SelectionResults.getCPtr(out_results)); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } if (out_results.Type() != out_results.ObjectType()) out_results = (SelectionResults)hps.HPSInternalTypeCast.castObject(out_results); return retval; }
    /// <summary>
    /// Start point and direction are both passed by ref, following the same results-filling and
    /// recasting steps as SelectByShell.
    /// </summary>
    public static ulong SelectByRay(Point in_start_point, Vector in_direction, SelectionOptionsKit in_options, out SelectionResults out_results) { out_results = new SelectionResults(); var retval = HPS_pinvoke.HPS_Database_SelectByRay(ref in_start_point, ref in_direction, SelectionOptionsKit.getCPtr(in_options), SelectionResults.getCPtr(out_results)); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } if (out_results.Type() != out_results.ObjectType()) out_results = (SelectionResults)hps.HPSInternalTypeCast.castObject(out_results); return retval; }
    public static EventDispatcher GetEventDispatcher() { var retval = new EventDispatcher(HPS_pinvoke.HPS_Database_GetEventDispatcher(), true); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    /// <summary>
    /// The three getters share one shape and differ only in which native filter table is queried
    /// for the given code.
    /// </summary>
    public static bool GetInformationEventFilter(Info.Code in_code) { bool retval = HPS_pinvoke.HPS_Database_GetInformationEventFilter(in_code); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static bool GetWarningEventFilter(Info.Code in_code) { bool retval = HPS_pinvoke.HPS_Database_GetWarningEventFilter(in_code); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static bool GetErrorEventFilter(Info.Code in_code) { bool retval = HPS_pinvoke.HPS_Database_GetErrorEventFilter(in_code); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    /// <summary>
    /// Returns whatever bool the native setter produces; the new filtered state is applied by the
    /// engine, not by this wrapper.
    /// </summary>
    public static bool SetInformationEventFilter(Info.Code in_code, bool in_filtered) { bool retval = HPS_pinvoke.HPS_Database_SetInformationEventFilter(in_code, in_filtered); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static bool SetWarningEventFilter(Info.Code in_code, bool in_filtered) { bool retval = HPS_pinvoke.HPS_Database_SetWarningEventFilter(in_code, in_filtered); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static bool SetErrorEventFilter(Info.Code in_code, bool in_filtered) { bool retval = HPS_pinvoke.HPS_Database_SetErrorEventFilter(in_code, in_filtered); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    /// <summary>
    /// Caches the managed handler before giving its pointer to the engine, and removes it from the
    /// cache if the engine reports an error, so a failed registration leaves no cached entry
    /// behind.
    /// </summary>
    public static void SetEmergencyHandler(EmergencyHandler in_emergency_handler) { EmergencyHandler.StoreCachedObject(in_emergency_handler); HPS_pinvoke.HPS_Database_SetEmergencyHandler(EmergencyHandler.getCPtr(in_emergency_handler)); if ( HPS_pinvoke.HPSPendingException.Pending ) { EmergencyHandler.RemoveCachedObject(in_emergency_handler); throw HPS_pinvoke.HPSPendingException.Get(); } }
    /// <summary>
    /// Only the native registration is cleared here; nothing is removed from the EmergencyHandler
    /// cache.
    /// </summary>
    public static void UnsetEmergencyHandler() { HPS_pinvoke.HPS_Database_UnsetEmergencyHandler(); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } }
    public static ulong GetSoftMemoryLimit() { ulong retval = HPS_pinvoke.HPS_Database_GetSoftMemoryLimit(); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    /// <summary>
    /// The ulong returned is passed through from the engine unchanged; this wrapper does no range
    /// checking on the byte limit.
    /// </summary>
    public static ulong SetSoftMemoryLimit(ulong in_limit_bytes) { ulong retval = HPS_pinvoke.HPS_Database_SetSoftMemoryLimit(in_limit_bytes); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static double GetVideoMemoryLimitRatio() { double retval = HPS_pinvoke.HPS_Database_GetVideoMemoryLimitRatio(); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    /// <summary>
    /// The ratio is forwarded as given, so any bounds on it are enforced only by the engine.
    /// </summary>
    public static double SetVideoMemoryLimitRatio(double in_limit_ratio) { double retval = HPS_pinvoke.HPS_Database_SetVideoMemoryLimitRatio(in_limit_ratio); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static ulong GetOOCMemoryLimit() { ulong retval = HPS_pinvoke.HPS_Database_GetOOCMemoryLimit(); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static ulong SetOOCMemoryLimit(ulong in_limit_bytes) { ulong retval = HPS_pinvoke.HPS_Database_SetOOCMemoryLimit(in_limit_bytes); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    public static bool IsDriverAvailable(Window.Driver in_driver) { bool retval = HPS_pinvoke.HPS_Database_IsDriverAvailable(in_driver); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } return retval; }
    /// <summary>
    /// Same array pattern as the key getters, with UTF8Array turning the native string list into
    /// managed strings before it is disposed.
    /// </summary>
    public static bool ShowAvailableGPUs(out String[] out_available_gpus) { bool retval; IntPtr p_out_available_gpus; retval = HPS_pinvoke.HPS_Database_ShowAvailableGPUs(out p_out_available_gpus); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); } UTF8Array _out_available_gpus = new UTF8Array(p_out_available_gpus, true); _out_available_gpus.ShowArray(out out_available_gpus); _out_available_gpus.Dispose(); return retval; }
    /// <summary>
    /// Starts as an empty, unowned wrapper, so a null argument yields a Database with a zero
    /// handle. Otherwise the native copy is adopted with ownership through rebind, which deletes
    /// nothing here because the starting handle is zero.
    /// </summary>
    public Database(Database in_that) : this(IntPtr.Zero, false) { if (in_that == null) return; var retval = HPS_pinvoke.HPS_Database_Database(Database.getCPtr(in_that)); rebind(retval, true); if ( HPS_pinvoke.HPSPendingException.Pending ) { throw HPS_pinvoke.HPSPendingException.Get(); }
    }
  }
}
