/*
 * Holds a native shader pointer together with a flag that says whether this wrapper must free it,
 * and frees it at most once through Dispose or the finalizer. An instance starts empty through the
 * internal constructor, then rebinds to a pointer from a native constructor and takes ownership;
 * getCPtr hands the handle to native calls and can give up ownership. The nested enumerations
 * supply values other types take, such as the filter, address mode and border colour passed to
 * ShaderSamplerKit. PixelInputs, Primitives and VertexInputs give each input its own bit, e.g.
 * TexCoord0 | TexCoord2 is 5 and AnyTexCoords is 255.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
/// <summary>
/// The base class used by all shader sources
/// </summary>
public class Shader : System.IDisposable {
	/// <summary>
	/// Native pointer; a zero handle means there is no native object to use or free.
	/// </summary>
	protected HandleRef cptr; 
	/// <summary>
	/// True when this wrapper must free the native object. Dispose clears it before the delete, and
	/// getCPtr clears it when ownership is handed off.
	/// </summary>
	protected bool cMemOwn; 

	/// <summary>
	/// Wraps an existing pointer without calling native code; the public constructors call it with
	/// IntPtr.Zero and false and then rebind.
	/// </summary>
	internal Shader(IntPtr cPtr, bool cMemoryOwn) 
	 {
		cMemOwn = cMemoryOwn; 
		// Tying the HandleRef to this instance keeps the wrapper reachable while a platform invoke
		// call uses it, so the finalizer cannot free the native object mid-call.
		cptr = new HandleRef(this, cPtr); 
	 } 

	/// <summary>
	/// Swaps the wrapped pointer for another. The current pointer is freed first, but only when it
	/// is non-zero and owned.
	/// </summary>
	internal void rebind(IntPtr in_cptr, bool cMemoryOwn)
	 {
		// Example: a wrapper built with IntPtr.Zero and false skips the delete, while one that
		// already owns a native shader deletes it before taking the new pointer.
		if (cptr.Handle != IntPtr.Zero && cMemOwn)
			deleteCptr ();
		cMemOwn = cMemoryOwn; 
		// The new HandleRef is tied to this instance, as in the constructor.
		cptr = new System.Runtime.InteropServices.HandleRef(this, in_cptr); 
	 }

	/// <summary>
	/// Returns the handle to pass to a native call. A null wrapper gives a zero handle instead of
	/// being dereferenced.
	/// </summary>
	internal static HandleRef getCPtr(Shader obj, bool takeCMemoryOwn = false) 
	 {
		if (obj != null) { 
			// With takeCMemoryOwn set, the wrapper stops owning the pointer, so its Dispose and
			// finalizer no longer free it and the receiver becomes responsible. The handle itself
			// stays in the wrapper.
			if (takeCMemoryOwn) 
				obj.cMemOwn = false; 
			// Returns the pointer the wrapper already holds; no native object is created.
			return obj.cptr; 
		} 
		else 
		   return new HandleRef(null, IntPtr.Zero); 
	 } 

	/// <summary>
	/// Hook that frees the native object; an override replaces the delete call that rebind and
	/// Dispose use.
	/// </summary>
	protected internal virtual void deleteCptr () 
	 {
		// Passing the HandleRef keeps this wrapper alive for the duration of the native delete.
		HPS_pinvoke.HPS_Shader_delete (cptr); 
	 }

	/// <summary>
	/// Runs Dispose when the wrapper is collected without having been disposed, so an owned native
	/// object is still freed.
	/// </summary>
	~Shader() 
	 {
		 Dispose();
	 }
	
	/// <summary>
	/// Public disposal entry point, also reached from the finalizer; virtual so an override can
	/// release its own handle first.
	/// </summary>
	public virtual void Dispose()
		 { 
		// Locking on the instance keeps two concurrent Dispose calls from both reaching
		// deleteCptr.
		lock(this)
		 {  
			// A zero handle means the wrapper was already disposed or never bound, so a repeated
			// call goes straight to suppressing finalization.
			if (cptr.Handle != IntPtr.Zero)
			  { 
				if (cMemOwn)
				  {
					// Ownership is dropped before deleteCptr runs, so no later path treats the
					// pointer as owned.
					cMemOwn = false; 

					deleteCptr();
				  }

			  // The handle is reset even when the pointer was not owned, so after disposal this
			  // wrapper no longer passes the native object to calls.
			  cptr = new HandleRef(null, IntPtr.Zero);
			  } 

			// Once disposed there is nothing left for the finalizer, so it is skipped.
			GC.SuppressFinalize(this);
		 }
	 }

/// <summary>
/// Copy constructor
/// </summary>
public Shader(Shader in_that) : this (IntPtr.Zero, false)
	 {
		// A null source leaves this wrapper with a zero handle that owns nothing, and no native
		// call is made.
		if (in_that == null)
			return; 
		// getCPtr is called with its default false, so the source keeps ownership of its own
		// pointer; the pointer the native call returns belongs to this wrapper.
		IntPtr ret = HPS_pinvoke.HPS_Shader_Shader (getCPtr(in_that) );
		rebind(ret, true); 
		// Any exception the native side left pending is rethrown here, after ownership of the
		// returned pointer has already been taken.
		if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); 
	 }

	/// <summary>
	/// Sampler details
	/// </summary>
	public static class Sampler {
		/// <summary>
		/// Controls how UV values outside the range [0, 1] will be addressed. 
		/// For values higher than 1.0 the integral part will be ignored (repeat, mirror_repeat). 
		/// The latter is done component wise. So if the U value is out of the range, but the V value is not, only the U value will be repeated. 
		/// For values lower than 0 the fractional part will be used (clamps).
		/// </summary>
		public enum AddressMode : uint {
			/// <summary>
			/// The integer part is ignored, and only the fractional part is used to lookup the appropriate texture value.
			/// ex: For temporal animation loops
			/// </summary>
			Repeat = 0,

			/// <summary>
			/// The integer part is ignored, and only the fractional part is used to lookup the appropriate texture value. 
			/// The result is "mirrored" if the integral part is odd. 
			/// Mirror will cause jarring jumps as the mirroring switches on and off, 
			/// it is best to use in conjunction with sin-based wave or other interpolation.
			/// </summary>
			MirrorRepeat = 1,

			/// <summary>
			/// Values below zero or above one are clamped to zero or one, so effectively the nearest boundary is repeated. 
			/// ex: For projected values
			/// </summary>
			ClampToEdge = 2,

			/// <summary>
			/// Coordinates outside of range [0, 1] are forced to the border color.
			/// </summary>
			ClampToBorder = 3,

			/// <summary>
			/// Values below zero are mirrored to [0, 1] and then clamped to one. 
			/// Values above one are clamped to one.
			/// </summary>
			MirrorClampToEdge = 4
		}

		/// <summary>
		/// Controls the predefined border color of the texture.
		/// </summary>
		[FlagsAttribute()]
		public enum BorderColor : uint {
			/// <summary>
			/// sets the border color value at float = (0.0, 0.0, 0.0, 0.0) and int = (0, 0, 0, 0)
			/// </summary>
			TransparentBlack = 0,

			/// <summary>
			/// The same as TransparentBlack. Shown here for naming consistency.
			/// </summary>
			Transparent = 0,

			/// <summary>
			/// sets the border color value at float = (0.0, 0.0, 0.0, 1.0) and int = (0, 0, 0, 1)
			/// </summary>
			OpaqueBlack = 1,

			/// <summary>
			/// sets the border color value at float = (1.0, 1.0, 1.0, 1.0) and int = (1, 1, 1, 1)
			/// </summary>
			OpaqueWhite = 2
		}

		/// <summary>
		/// Controls the filtering of the texture pixels.
		/// </summary>
		[FlagsAttribute()]
		public enum Filter : uint {
			/// <summary>
			/// Use the texel or miplevel that is closest to the sampled point.
			/// </summary>
			Nearest = 0,

			/// <summary>
			/// Linearly interpolates the top and bottom texels or miplevels.
			/// </summary>
			Linear = 1
		}

		/// <summary>
		/// Specify attributes of the sampler
		/// </summary>
		public enum Options : uint {
			/// <summary>
			/// Filter to apply on pixel-size-minimize or nearer surfaces.
			/// </summary>
			MinFilter = 0,

			/// <summary>
			/// Filter to apply on pixel-size-maximized or more distant surfaces.
			/// </summary>
			MagFilter = 1,

			/// <summary>
			/// Filter mode between mipmaps.
			/// </summary>
			MipFilter = 2,

			/// <summary>
			/// The max anisotropy to use during the filtering.
			/// This value must between 1 and the maximum anisotropy supported by the GPU.
			///
			/// Anisotropic filtering does not require linear or mip filtering to be enabled.
			/// </summary>
			MaxAnisotropy = 3,

			/// <summary>
			/// Minimum level of detail. The lod is a value which that controls the mipmap levels. 
			/// How many mipmaps you choose to use effects how much, and at what range, of the texture is viewable.
			/// </summary>
			MinLOD = 4,

			/// <summary>
			/// Maximum level of detail. The lod is a value which that controls the mipmap levels. 
			/// How many mipmaps you choose to use effects how much, and at what range, of the texture is viewable.
			/// </summary>
			MaxLOD = 5,

			/// <summary>
			/// Addressing modes for each axes. 
			///
			/// Controls how UV values outside the range [0, 1] will be addressed. 
			/// For values higher than 1.0 the integral part will be ignored (repeat, mirror_repeat). 
			/// For values lower than 0 the fractional part will be used (clamps, wraps).
			/// </summary>
			WidthAddress = 6,

			/// <summary>
			/// Addressing modes for each axes. 
			///
			/// Controls how UV values outside the range [0, 1] will be addressed. 
			/// For values higher than 1.0 the integral part will be ignored (repeat, mirror_repeat). 
			/// For values lower than 0 the fractional part will be used (clamps, wraps).
			/// </summary>
			HeightAddress = 7,

			/// <summary>
			/// The border color of the sampler, both in float and integer format.
			/// </summary>
			BorderColor = 8
		}
	}

	/// <summary>
	/// Texture details
	/// </summary>
	public static class Texture {
		/// <summary>
		/// Controls how each texel is composed. 
		///
		/// Puts in order on how many bytes each texel is composed of.
		/// </summary>
		public enum Format : uint {
			/// <summary>
			/// unsigned normalized 8-bit red, green, blue and alpha channels.
			/// ex: when coming from an µat = { diffuse_texture: __an_8_bit_per_channel_texture }
			/// </summary>
			RGBA8Unorm,

			/// <summary>
			/// 8-bit unsigned integer for red, green, blue and alpha channels.
			/// ex: A 8 bit texture with normals per channel in the [0, 255] range.
			/// </summary>
			RGBA8Uint,

			/// <summary>
			/// 16-bit unsigned integer red, green, blue and alpha channels.
			/// ex: A 16 bit texture with normals per channel in the [0, 65535] range.
			/// </summary>
			RGBA16Uint,

			/// <summary>
			/// 32-bit unsigned integer for red, green, blue and alpha channels.
			/// ex: A 32 bit texture with normals per channel in the [0, 4294967295] range.
			/// </summary>
			RGBA32Uint,

			/// <summary>
			/// 32-bit single precision IEEE float for red, green, blue and alpha channels.
			/// ex: A float texture with normals per channel in the [0.0f, 1.0f] range.
			/// </summary>
			RGBA32Float,

			/// <summary>
			/// 8-bit unsigned normalized red channel.
			/// ex: A texture with the left 1/3 black or 1/3 the U axis of the texture.
			/// </summary>
			R8Unorm,

			/// <summary>
			/// 8-bit unsigned integer red channel.
			/// ex: A 8 bit texture with the left 1/3 with 0x00 or 1/3 the U axis of the texture.
			/// </summary>
			R8Uint,

			/// <summary>
			/// 16-bit unsigned integer red channel.
			/// ex: A 16 bit texture with the left 1/3 with 0x0000 or 1/3 the U axis of the texture.
			/// </summary>
			R16Uint,

			/// <summary>
			/// 32-bit unsigned integer red channel.
			/// ex: A 32 bit texture with the left 1/3 with 0x00000000 or 1/3 the U axis of the texture.
			/// </summary>
			R32Uint,

			/// <summary>
			/// 32-bit single precision IEEE float for a red channel.
			/// ex: A float texture with the left 1/3 with 0.0 or 1/3 the U axis of the texture.
			/// </summary>
			R32Float,

			/// <summary>
			/// unsigned normalized 8-bit red and green channels.
			/// </summary>
			RG8Unorm,

			/// <summary>
			/// 8-bit unsigned integer red and green channels.
			/// ex: A 8 bit texture with red and green in the left 1/3 and 0x00 in the right 2/3 of the texture.
			/// </summary>
			RG8Uint,

			/// <summary>
			/// 16-bit unsigned integer red and green channels.
			/// ex: A 16 bit texture with red and green in the left 1/3 and 0x0000 in the right 2/3 of the texture.
			/// </summary>
			RG16Uint,

			/// <summary>
			/// 32-bit unsigned integer for red and green channels.
			/// ex: A 32 bit texture with red and green in the left 1/3 and 0x00000000 in the right 2/3 of the texture.
			/// </summary>
			RG32Uint,

			/// <summary>
			/// 32-bit single precision IEEE float for red and green channels.
			///
			/// ex: A float texture with red and green in the left 1/3 and 0.0 in the right 2/3 of the texture.
			/// </summary>
			RG32Float
		}
	}

	/// <summary>
	/// Controls the precision of the uniforms. (rarely used)
	/// </summary>
	public enum UniformPrecision : uint {
		/// <summary>
		/// No flags
		/// </summary>
		NoFlags = 0,

		/// <summary>
		/// low precision
		/// </summary>
		Low = 1,

		/// <summary>
		/// medium precision (recommended)
		/// </summary>
		Medium = 2,

		/// <summary>
		/// high precision
		/// </summary>
		High = 3
	}

	/// <summary>
	/// Flags specifing which variables are accessible from the pixel shaders
	/// </summary>
	[FlagsAttribute()]
	public enum PixelInputs : uint {
		/// <summary>
		/// No flags
		/// </summary>
		NoFlags = 0,

		/// <summary>
		/// Access to texture coordinate 0
		/// </summary>
		TexCoord0 = 1U << 0,

		/// <summary>
		/// Access to texture coordinate 1
		/// </summary>
		TexCoord1 = 1U << 1,

		/// <summary>
		/// Access to texture coordinate 2
		/// </summary>
		TexCoord2 = 1U << 2,

		/// <summary>
		/// Access to texture coordinate 3
		/// </summary>
		TexCoord3 = 1U << 3,

		/// <summary>
		/// Access to texture coordinate 4
		/// </summary>
		TexCoord4 = 1U << 4,

		/// <summary>
		/// Access to texture coordinate 5
		/// </summary>
		TexCoord5 = 1U << 5,

		/// <summary>
		/// Access to texture coordinate 6
		/// </summary>
		TexCoord6 = 1U << 6,

		/// <summary>
		/// Access to texture coordinate 7
		/// </summary>
		TexCoord7 = 1U << 7,

		/// <summary>
		/// Access to all texture coordinates
		/// </summary>
		AnyTexCoords = TexCoord0 | TexCoord1 | TexCoord2 | TexCoord3 | TexCoord4 | TexCoord5 | TexCoord6 | TexCoord7,

		/// <summary>
		/// Access to the eye space position vector
		/// </summary>
		EyePosition = 1U << 8,

		/// <summary>
		/// Access to the eye space normal vector
		/// </summary>
		EyeNormal = 1U << 9,

		/// <summary>
		/// Access to the object space position vector
		/// </summary>
		ObjectView = 1U << 10,

		/// <summary>
		/// Access to the object space normal vector
		/// </summary>
		ObjectNormal = 1U << 11
	}

	/// <summary>
	/// Controls which primitive type the shader actions will apply to.
	/// </summary>
	[FlagsAttribute()]
	public enum Primitives : uint
	{
		/// <summary>
		/// No flags
		/// </summary>
		NoFlags = 0,

		/// <summary>
		/// Apply to triangles
		/// </summary>
		Triangles = 1U << 0,

		/// <summary>
		/// Apply to lines
		/// </summary>
		Lines = 1U << 1,

		/// <summary>
		/// Apply to points
		/// </summary>
		Points = 1U << 2,

		/// <summary>
		/// Apply to all primitives
		/// </summary>
		All = Triangles | Lines | Points
	}

	/// <summary>
	/// Flags specfying which varibles are accessible from the vertex shaders.
	/// </summary>
	[FlagsAttribute()]
	public enum VertexInputs : uint {
		/// <summary>
		/// No flags
		/// </summary>
		NoFlags = 0,

		/// <summary>
		/// Flags access to texture coordinate 0.
		/// </summary>
		TexCoord0 = 1U << 0,

		/// <summary>
		/// Flags access to texture coordinate 1.
		/// </summary>
		TexCoord1 = 1U << 1,

		/// <summary>
		/// Flags access to texture coordinate 2.
		/// </summary>
		TexCoord2 = 1U << 2,

		/// <summary>
		/// Flags access to texture coordinate 3.
		/// </summary>
		TexCoord3 = 1U << 3,

		/// <summary>
		/// Flags access to texture coordinate 4.
		/// </summary>
		TexCoord4 = 1U << 4,

		/// <summary>
		/// Flags access to texture coordinate 5.
		/// </summary>
		TexCoord5 = 1U << 5,

		/// <summary>
		/// Flags access to texture coordinate 6.
		/// </summary>
		TexCoord6 = 1U << 6,

		/// <summary>
		/// Flags access to texture coordinate 7.
		/// </summary>
		TexCoord7 = 1U << 7,

		/// <summary>
		/// Flags access to all texture coordinates.
		/// </summary>
		AnyTexCoords = TexCoord0 | TexCoord1 | TexCoord2 | TexCoord3 | TexCoord4 | TexCoord5 | TexCoord6 | TexCoord7,

		/// <summary>
		/// Flags access to the normal vector.
		/// </summary>
		Normal = 1U << 8
	}
}
}
