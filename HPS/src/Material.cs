/*
 * Declares the managed side of native surface materials. Material and its nested Color and Texture
 * classes each hold a native handle and an ownership flag. Unlike the kits, they share no base
 * class, so each carries its own rebind, getCPtr and deleteCptr. The only public constructors copy
 * an existing instance; other instances come from the internal constructor wrapping a pointer from
 * native code. The enums name material channels, the kind of value a material holds, and texture
 * options for channel mapping, decimation, interpolation, parameterization and tiling.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
	public class Material : IDisposable {
		~Material()                       { this.Dispose();                   }
		/// <summary>
		/// There is no base.Dispose here, because Material implements IDisposable directly.
		/// Ownership is cleared before deleteCptr so a repeated call frees nothing.
		/// </summary>
		public virtual void Dispose()    { 	lock(this) { 
									if (cptr.Handle != IntPtr.Zero) { 
                                                        if (cMemOwn) { cMemOwn = false; deleteCptr(); } 
                                                        cptr = new HandleRef(null, IntPtr.Zero);
                                                }
                                                GC.SuppressFinalize(this); 
                                                } }
		
        /// <summary>
        /// A null source leaves a zero, unowned handle. Otherwise this wrapper owns a native copy.
        /// </summary>
        public Material(Material in_that) : this(IntPtr.Zero, false) { if(in_that == null) return; 
                        IntPtr ptr = HPS_pinvoke.HPS_Material_Material(Material.getCPtr(in_that)); 
                        rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
                }
		/// <summary>
		/// Records the pointer and ownership without allocating or copying anything.
		/// </summary>
		internal Material(IntPtr cPtr, bool cMemoryOwn) { cMemOwn = cMemoryOwn; cptr = new HandleRef(this, cPtr); }
		/// <summary>
		/// An owned previous object is freed before the new pointer is adopted, so rebinding does
		/// not leave it behind. Example: the copy constructor starts with a zero, unowned handle,
		/// so nothing is freed, and the new copy becomes owned.
		/// </summary>
		internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
			if (cptr.Handle != IntPtr.Zero && cMemOwn) this.deleteCptr();
			cMemOwn = cMemoryOwn;
			cptr = new HandleRef(this, in_cptr);
		}
		
		/// <summary>
		/// A null object maps to a zero handle. With takeCMemoryOwn true, the wrapper stops owning
		/// its native object, so its Dispose will no longer delete it.
		/// </summary>
		internal static HandleRef getCPtr(Material obj, bool takeCMemoryOwn = false) {
		  if(obj != null) { if(takeCMemoryOwn) obj.cMemOwn = false; return obj.cptr; }
		  return new HandleRef(null, IntPtr.Zero); }

		/// <summary>
		/// Virtual so that a derived wrapper can release through its own native delete.
		/// </summary>
		protected internal virtual void deleteCptr() { HPS_pinvoke.HPS_Material_delete(cptr); }
				
		   /// <summary>
		   /// Color repeats Material's handle lifecycle but frees with its own native delete.
		   /// </summary>
		   public class Color : IDisposable {
		   ~Color()                       { this.Dispose();                   }
		   public virtual void Dispose()    { 	lock(this) { 
		   							if (cptr.Handle != IntPtr.Zero) { 
                                                        if (cMemOwn) { cMemOwn = false; deleteCptr(); } 
                                                        cptr = new HandleRef(null, IntPtr.Zero);
                                                }
                                                GC.SuppressFinalize(this); 
                                                } }
		   
           public Color(Material.Color in_that) : this(IntPtr.Zero, false) { if(in_that == null) return; 
                        IntPtr ptr = HPS_pinvoke.HPS_Material_Color_Color(Material.Color.getCPtr(in_that)); 
                        rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
                }
		   internal Color(IntPtr cPtr, bool cMemoryOwn) { cMemOwn = cMemoryOwn; cptr = new HandleRef(this, cPtr); }
		   internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
		   	if (cptr.Handle != IntPtr.Zero && cMemOwn) this.deleteCptr();
		   	cMemOwn = cMemoryOwn;
		   	cptr = new HandleRef(this, in_cptr);
		   }
		   
		   internal static HandleRef getCPtr(Material.Color obj, bool takeCMemoryOwn = false) {
		     if(obj != null) { if(takeCMemoryOwn) obj.cMemOwn = false; return obj.cptr; }
		     return new HandleRef(null, IntPtr.Zero); }

		   protected internal virtual void deleteCptr() { HPS_pinvoke.HPS_Material_Color_delete(cptr); }
		   		
		   		/// <summary>
		   		/// Each value equals the number for the same name in Material.Channel, so a Color
		   		/// channel converts to the matching Material channel by number.
		   		/// </summary>
		   		public enum Channel : uint {
		   			DiffuseColor = 1,
		   			Specular = 3,
		   			Emission = 4,
		   			Mirror = 6
		   		}
		   
			/// <summary>
			/// HandleRef keeps the wrapper reachable until a P/Invoke call using the handle
			/// returns. cMemOwn decides whether Dispose and rebind delete the native object.
			/// </summary>
			protected HandleRef cptr;
			protected bool cMemOwn;
		   }
		   /// <summary>
		   /// Texture follows the same lifecycle as Color, with its own native delete.
		   /// </summary>
		   public class Texture : IDisposable {
		   ~Texture()                       { this.Dispose();                   }
		   public virtual void Dispose()    { 	lock(this) { 
		   							if (cptr.Handle != IntPtr.Zero) { 
                                                        if (cMemOwn) { cMemOwn = false; deleteCptr(); } 
                                                        cptr = new HandleRef(null, IntPtr.Zero);
                                                }
                                                GC.SuppressFinalize(this); 
                                                } }
		   
           public Texture(Material.Texture in_that) : this(IntPtr.Zero, false) { if(in_that == null) return; 
                        IntPtr ptr = HPS_pinvoke.HPS_Material_Texture_Texture(Material.Texture.getCPtr(in_that)); 
                        rebind(ptr, true);
                if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
                }
		   internal Texture(IntPtr cPtr, bool cMemoryOwn) { cMemOwn = cMemoryOwn; cptr = new HandleRef(this, cPtr); }
		   internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
		   	if (cptr.Handle != IntPtr.Zero && cMemOwn) this.deleteCptr();
		   	cMemOwn = cMemoryOwn;
		   	cptr = new HandleRef(this, in_cptr);
		   }
		   
		   internal static HandleRef getCPtr(Material.Texture obj, bool takeCMemoryOwn = false) {
		     if(obj != null) { if(takeCMemoryOwn) obj.cMemOwn = false; return obj.cptr; }
		     return new HandleRef(null, IntPtr.Zero); }

		   protected internal virtual void deleteCptr() { HPS_pinvoke.HPS_Material_Texture_delete(cptr); }
		   		
		   		/// <summary>
		   		/// Shared names carry the same numbers as in Material.Channel. DiffuseColor, Gloss
		   		/// and Alpha are not texture channels here.
		   		/// </summary>
		   		public enum Channel : uint {
		   			DiffuseTexture = 2,
		   			Specular = 3,
		   			Emission = 4,
		   			Transmission = 5,
		   			Mirror = 6,
		   			Bump = 7,
		   			EnvironmentTexture = 8,
		   			EnvironmentCubeMap = 9
		   		}
		   		/// <summary>
		   		/// Names the source component a texture channel can be mapped from, including the
		   		/// constants Zero and One.
		   		/// </summary>
		   		public enum ChannelMapping : uint {
		   			Red = 0,
		   			Green = 1,
		   			Blue = 2,
		   			Alpha = 3,
		   			Zero = 4,
		   			One = 5,
		   			Luminance = 6
		   		}
		   		[FlagsAttribute] public enum Decimation : uint {
		   			None = 0,
		   			Anisotropic = 1,
		   			Mipmap = 2
		   		}
		   		[FlagsAttribute] public enum Interpolation : uint {
		   			None = 0,
		   			Bilinear = 1
		   		}
		   		public enum Parameterization : uint {
		   			Cylinder = 0,
		   			PhysicalReflection = 1,
		   			Object = 2,
		   			NaturalUV = 3,
		   			ReflectionVector = 4,
		   			SurfaceNormal = 5,
		   			Sphere = 6,
		   			UV = 7,
		   			World = 8
		   		}
		   		public enum Tiling : uint {
		   			Clamp = 0,
		   			Repeat = 1,
		   			Reflect = 2,
		   			Trim = 3
		   		}
		   
			protected HandleRef cptr;
			protected bool cMemOwn;
		   }
		/// <summary>
		/// Combines the channels of both nested enums and adds Gloss and Alpha, keeping the same
		/// numbers for the same names.
		/// </summary>
		public enum Channel : uint {
			DiffuseColor = 1,
			DiffuseTexture = 2,
			Specular = 3,
			Emission = 4,
			Transmission = 5,
			Mirror = 6,
			Bump = 7,
			EnvironmentTexture = 8,
			EnvironmentCubeMap = 9,
			Gloss = 10,
			Alpha = 11
		}
		/// <summary>
		/// Inside Material, this nested enum named Type hides System.Type.
		/// </summary>
		public enum Type : uint {
			None = 0,
			FullMaterial = 1,
			RGBColor = 2,
			RGBAColor = 3,
			MaterialIndex = 4,
			TextureName = 5,
			ModulatedTexture = 6,
			CubeMapName = 7,
			ModulatedCubeMap = 8,
			GlossValue = 9,
			DiffuseChannelAlpha = 10
		}

			/// <summary>
			/// The handle and ownership flag that Dispose, rebind and getCPtr read and update.
			/// </summary>
			protected HandleRef cptr;
			protected bool cMemOwn;
	}
	
	
}
