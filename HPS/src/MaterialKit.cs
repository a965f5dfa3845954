/*
 * Wraps one native material kit behind the handle cptr so managed code can build, copy, compare
 * and query material settings. Every member forwards cptr and its arguments to a matching
 * HPS_pinvoke entry point, then checks HPSPendingException.Pending and throws the stored
 * exception, so a native failure surfaces right after the call that raised it. Setters return this
 * so calls can be chained. Show methods return the native flag plus out values, copying native
 * strings and arrays into managed ones and disposing the temporary wrappers. The kit deletes its
 * native object only while cMemOwn is true; Dispose, which the finalizer also calls, does this
 * once and then zeroes the handle.
 */
namespace HPS
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// <para>A material kit specifies the behavior of rendering primitives.</para>
	/// </summary>
	public class MaterialKit : HPS.Kit
	{
		/// <summary>
		/// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose will later
		/// delete it. The public constructors chain here with a zero pointer and no ownership, then
		/// call rebind with the object they create, so they start empty and only take ownership
		/// once the native side has produced a pointer.
		/// </summary>
		internal MaterialKit(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

		/// <summary>
		/// Releases the native object behind cptr through the matching native delete entry point.
		/// Dispose calls this only while cMemOwn is set and clears that flag first, so a kit built
		/// over a borrowed pointer never deletes it here, and an owned pointer is deleted at most
		/// once per wrapper.
		/// </summary>
		protected internal override void deleteCptr()
		{
			HPS_pinvoke.HPS_MaterialKit_delete(cptr);
		}

		/// <summary>
		/// Runs on the finalizer thread when the kit was never disposed. It reuses Dispose, so the
		/// same ownership check decides whether the native object is deleted, and the
		/// GC.SuppressFinalize inside Dispose has no further effect at that point.
		/// </summary>
		~MaterialKit()
		{
			Dispose();
		}

		/// <summary>
		/// Releases all resource used by the <see cref="HPS.MaterialKit"/> object.
		/// </summary>
		/// <remark>
		/// Call <see cref="Dispose()"/> when you are finished using the
		/// <see cref="HPS.MaterialKit"/>. The <see cref="Dispose()"/> method leaves the
		/// <see cref="HPS.MaterialKit"/> in an unusable state. After calling <see cref="Dispose()"/>, you
		/// must release all references to the <see cref="HPS.MaterialKit"/> so the garbage collector can
		/// reclaim the memory that the <see cref="HPS.MaterialKit"/> was occupying.
		/// </remark>
		public override void Dispose()
		{
			// The lock is taken on the instance itself, so concurrent Dispose calls on the same
			// kit run one after another. The second caller then finds a zero handle and skips the
			// release.
			lock(this)
			{
				// A zero handle means the kit was already disposed, or was built by the copy
				// constructor from a null source. In both cases there is nothing native to
				// release, and only the finalizer suppression and base cleanup below run.
				if(cptr.Handle != System.IntPtr.Zero)
				{
					// Only an owning wrapper deletes. A kit created through the internal
					// constructor with cMemoryOwn false just drops its handle and leaves the
					// native object to whoever owns it.
					if(cMemOwn)
					{
						// Ownership is cleared before the delete, not after it. If Dispose is
						// reached again on this instance, cMemOwn is already false, so the same
						// native object cannot be freed twice even when the handle test still
						// passes.
						cMemOwn = false;
						deleteCptr();
					}
					// Replacing the handle with a zero HandleRef makes any later Dispose skip the
					// release block. Methods called on the kit afterwards send a zero handle to
					// their native entry points.
					cptr = new HandleRef(null, IntPtr.Zero);
				}
				// This runs whether or not a handle was released, so an explicitly disposed kit is
				// never visited by the finalizer. A kit that was never disposed still is.
				System.GC.SuppressFinalize(this);
				// Base cleanup runs while this method still holds the lock, and only after this
				// class has dropped its own handle and ownership flag.
				base.Dispose();
			}
		}

		/// <summary>
		/// Constructs a new <see cref="HPS.MaterialKit"/> with default values.
		/// </summary>
		public MaterialKit() : this(System.IntPtr.Zero, false)
		{
			// Asks the native side for a kit with default values. rebind with true makes this
			// wrapper the owner, so Dispose or the finalizer will later delete it.
			System.IntPtr retVal = HPS_pinvoke.HPS_MaterialKit_MaterialKit_0();
			rebind(retVal, true);
			// The pending check comes after rebind. If the native call reported an error, the
			// pointer it returned has already been adopted by the time the exception leaves the
			// constructor.
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}

		/// <summary>
		/// Constructs a copy of an existing <see cref="HPS.MaterialKit"/>.
		/// </summary>
		/// <param name="in_kit">The <see cref="HPS.MaterialKit"/> to copy from.</param>
		public MaterialKit(HPS.MaterialKit in_kit) : this(System.IntPtr.Zero, false)
		{
			// A null source does not throw. The kit keeps the zero handle and false ownership set
			// by the chained constructor, so it has no native object behind it and Dispose has
			// nothing to release.
			if(in_kit == null) { return; } 
			// getCPtr reads in_kit's handle with the false flag used throughout this class. The
			// pointer returned by the copy entry point is adopted with ownership, while in_kit
			// keeps its own pointer and its own ownership flag.
			System.IntPtr retVal = HPS_pinvoke.HPS_MaterialKit_MaterialKit_1(HPS.MaterialKit.getCPtr(in_kit, false));
			rebind(retVal, true);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}

		/// <summary>
		/// Returns the type of the object.
		/// </summary>
		/// <returns>The type of this very object even if it is upcast to a more generic type.</returns>
		/// <remarks>
		///	Example:
		/// <code>
		/// HPS.Object key = anInstance;
		/// HPS.Object.Type type = key.ObjectType();
		/// // Assert(type == anInstance.Type())
		/// // Assert(type != HPS.Object.ObjectType())
		/// key = new HPS.SegmentKey();
		/// type = key.ObjectType();	// HPS.Object.Type.SegmentKey
		/// key = (HPS.Object) null;
		/// type = key.ObjectType(); // HPS.Object.Type.HPSObject
		/// </code>
		/// In the example above <c>anInstance</c> can be of any type.
		///
		/// While you should always prefer to use <c>ObjectType</c>, in most cases you may also be able
		/// to use <c>Type</c>. <c>ObjectType</c> is, however, the only choice when the reference is
		/// <c>null</c>.
		/// </remarks>
		public override Type ObjectType()
		{
			// The native side reports the type of the object behind cptr. Show compares this value
			// with Type() to decide whether its result must be recast, so it is checked for a
			// pending error before it is returned.
			Type retVal = HPS_pinvoke.HPS_MaterialKit_ObjectType(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		/// <summary>
		/// <para>Sets the state of the material kit to that of <c>in_kit</c>.</para>
		/// <para>Any state not set on the material kit <c>in_kit</c> to be set will be unaffected in the
		/// material kit itself.</para>
		/// </summary>
		/// <param name="in_kit">The material kit to set.</param>
		public void Set(HPS.MaterialKit in_kit)
		{
			// This call passes this kit's handle with in_kit's handle. Nothing is returned, so a
			// native error can only show up through the pending check that follows. in_kit's
			// handle is read with getCPtr(…, false), as for every other kit argument here.
			HPS_pinvoke.HPS_MaterialKit_Set(cptr, HPS.MaterialKit.getCPtr(in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}

		/// <summary>
		/// <para>Loads the state of the material kit.</para>
		/// <para>Any state not set on the material kit will be unaffected in the material kit
		/// <c>out_kit</c>.</para>
		/// </summary>
		/// <param name="out_kit">The material kit to load information into.</param>
		public void Show(out HPS.MaterialKit out_kit)
		{
			// A fresh owning kit is created first so the native call has a target to fill.
			// Whatever out_kit held before is never read, as the out parameter requires, and the
			// new kit is the caller's to dispose.
			out_kit = new MaterialKit();
			// The native call writes this kit's state into out_kit through out_kit's handle. This
			// kit is passed as the source, and the wrapper object that receives the state stays
			// the one created just above.
			HPS_pinvoke.HPS_MaterialKit_Show(cptr, HPS.MaterialKit.getCPtr(out_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			// When Type() and ObjectType() differ, out_kit is replaced by what
			// HPSInternalTypeCast.castObject returns, cast back to MaterialKit. When they match,
			// the freshly filled kit is returned unchanged. The comparison runs only after the
			// pending check has passed.
			if (out_kit.Type() != out_kit.ObjectType()) out_kit = (HPS.MaterialKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
		}

		/// <summary>
		/// Returns whether or not the material kit has defined any state.
		/// </summary>
		/// <returns>Whether or not the material kit has defined any state.</returns>
		public override bool Empty()
		{
			// The native flag is returned unchanged once the pending check passes. A kit that has
			// just been built by the default constructor is queried the same way as one that has
			// been filled by setters.
			bool retVal = HPS_pinvoke.HPS_MaterialKit_Empty(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		/// <summary>
		/// Determines whether the specified <see cref="HPS.MaterialKit"/> is equal to the current
		/// <see cref="HPS.MaterialKit"/>.
		/// </summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns>
		/// <c>true</c> if the specified <see cref="object"/> is equal to the current
		/// <see cref="HPS.MaterialKit"/>, <c>false</c> if it isn't.
		/// </returns>
		public override bool Equals(object obj)
		{
			// A null argument is never equal to a kit, and the native comparison is never reached
			// for it.
			if (obj == null)
				return false;
			MaterialKit item = obj as MaterialKit;
			// as gives null for any object that is not a MaterialKit, so other types compare
			// false. The cast to object turns the null test into a plain reference check instead
			// of a call to the overloaded == operator, which would itself go on to call Equals.
			if ((object)item == null)
				return false;
			// Overload resolution picks Equals(MaterialKit) here because item is statically a
			// MaterialKit. The two handles are then compared natively rather than by reference.
			return Equals(item);
		}

		/// <summary>
		/// Determines whether the specified left <see cref="HPS.MaterialKit"/> is equal to the right
		/// <see cref="HPS.MaterialKit"/>.
		/// </summary>
		/// <param name="a">The left <see cref="HPS.MaterialKit"/> to compare.</param>
		/// <param name="b">The right <see cref="HPS.MaterialKit"/> to compare.</param>
		/// <returns>
		/// <c>true</c> if the specified left <see cref="HPS.MaterialKit"/> is equal to the right
		/// <see cref="HPS.MaterialKit"/>, <c>false</c> if it isn't.
		/// </returns>
		public static bool operator==(HPS.MaterialKit a, HPS.MaterialKit b)
		{
			// This covers both the same instance and two null references. For example,
			// (MaterialKit)null == (MaterialKit)null is true without touching native code.
			if (ReferenceEquals(a, b))
				return true;
			// Casting to object keeps this test from recursing into the operator itself. When
			// exactly one side is null the result is false.
			if (((object)a == null) || ((object)b == null))
				return false;
			// Both sides are non-null here, and the static type selects Equals(MaterialKit), so
			// the native comparison decides the result.
			return a.Equals(b);
		}

		/// <summary>
		/// Determines whether the specified left <see cref="HPS.MaterialKit"/> is not equal to the right
		/// <see cref="HPS.MaterialKit"/>.
		/// </summary>
		/// <param name="a">The left <see cref="HPS.MaterialKit"/> to compare.</param>
		/// <param name="b">The right <see cref="HPS.MaterialKit"/> to compare.</param>
		/// <returns>
		/// <c>true</c> if the specified left <see cref="HPS.MaterialKit"/> is not equal to the right
		/// <see cref="HPS.MaterialKit"/>, <c>false</c> if it is equal.
		/// </returns>
		public static bool operator!=(HPS.MaterialKit a, HPS.MaterialKit b)
		{
			// Defined as the negation of == so the two operators always give opposite answers,
			// including for null operands.
			return !(a == b);
		}

		/// <summary>
		/// Returns a hash code for the current <see cref="HPS.MaterialKit"/>.
		/// </summary>
		/// <returns>A hash code that identifies the current <see cref="HPS.MaterialKit"/>.</returns>
		public override int GetHashCode() {
			// The seed comes from ObjectType() alone, so changing material settings through the
			// setters does not change the hash. The lines below only mix the bits of that seed.
			int hash = ObjectType().GetHashCode();
			// XORs with 0x3d and folds in the upper 16 bits. For a seed of 0 the result is 0x3d,
			// which is 61.
			hash = ( hash ^ 0x3d ) ^ ( hash >> 16 );
			// Adding the value shifted left by three multiplies it by 9, so 61 becomes 549.
			hash += hash << 3;
			// Folds higher bits downward: 549 >> 4 is 34, and 549 ^ 34 is 519. For negative
			// values, >> on an int is an arithmetic shift, so copies of the sign bit are shifted
			// in.
			hash ^= hash >> 4;
			// In C#'s default unchecked context the product wraps to 32 bits instead of throwing.
			// For example, 519 times this constant wraps to a negative int.
			hash *= 0x27d4eb2d;
			// A last fold of the upper bits into the lower ones. The result is returned as is, so
			// the hash may be negative.
			hash ^= hash >> 15;
			return hash;
		}

		/// <summary>
		/// Returns whether <c>this</c> material kit is equal to <c>in_kit</c>.
		/// </summary>
		/// <param name="in_kit">The material kit to compare to.</param>
		/// <returns>Whether the material kits are equal.</returns>
		public bool Equals(HPS.MaterialKit in_kit)
		{
			// No managed null check comes before this call. Equals(object) and operator== filter
			// out null before they reach it, but a direct call hands getCPtr whatever in_kit is.
			bool retVal = HPS_pinvoke.HPS_MaterialKit_Equals(cptr, HPS.MaterialKit.getCPtr(in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		/// <summary>
		///<para>Sets the diffuse color of the material to the given RGB color <c>in_color</c>.</para> 
		///<para>This function does not
		/// clear any existing diffuse textures on the material kit, and turns diffuse lighting on for the material kit. Additionally, if the
		/// material kit has a legacy shader set this function will set the diffuse flag in the legacy shader and not the color so that the diffuse
		/// color will come from the modeling file or driver.</para>
		/// </summary>
		/// <param name="in_color">The new color of the diffuse lights</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetDiffuse(HPS.RGBColor in_color)
		{
			// ref points at the method's own parameter, so whatever the native side does through
			// it, the caller's variable is not reassigned. Each setter in this class hands its
			// color to native code this way.
			HPS_pinvoke.HPS_MaterialKit_SetDiffuse_0(cptr, ref in_color);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			// Returning this lets setters chain, for example new
			// MaterialKit().SetDiffuse(c).SetGloss(0.5f), where every call acts on the same native
			// kit.
			return this;
		}

		/// <summary>
		///<para>Sets the diffuse color of the material to the given RGBA color <c>color</c>.</para> 
		///<para>This function does not
		/// clear any existing diffuse textures on the material kit, and turns diffuse lighting on for the material kit. Additionally, if the
		/// material kit has a legacy shader set this function will set the diffuse flag in the legacy shader and not the color so that the diffuse
		/// color will come from the modeling file or driver.</para>
		/// </summary>
		/// <param name="in_color">The new color of the diffuse lights</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetDiffuse(HPS.RGBAColor in_color)
		{
			// This uses the same pattern as the RGB overload but goes through the _1 entry point,
			// so the alpha travels together with the color.
			HPS_pinvoke.HPS_MaterialKit_SetDiffuse_1(cptr, ref in_color);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		///<para>Sets the diffuse color of the material to the given RGB color <c>in_color</c>.</para> 
		///<para>This function does not
		/// clear any existing diffuse textures on the material kit, and turns diffuse lighting on for the material kit. Additionally, if the
		/// material kit has a legacy shader set this function will set the diffuse flag in the legacy shader and not the color so that the diffuse
		/// color will come from the modeling file or driver.</para>
		/// </summary>
		/// <param name="in_color">The new color of the diffuse lights</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetDiffuseColor(HPS.RGBColor in_color)
		{
			// This goes to its own native entry point, separate from SetDiffuse, although the
			// parameter and the chained return are the same.
			HPS_pinvoke.HPS_MaterialKit_SetDiffuseColor_0(cptr, ref in_color);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		///<para>Sets the diffuse color of the material to the given RGBA color <c>color</c>.</para> 
		///<para>This function does not
		/// clear any existing diffuse textures on the material kit, and turns diffuse lighting on for the material kit. Additionally, if the
		/// material kit has a legacy shader set this function will set the diffuse flag in the legacy shader and not the color so that the diffuse
		/// color will come from the modeling file or driver.</para>
		/// </summary>
		/// <param name="in_color">The new color of the diffuse lights</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetDiffuseColor(HPS.RGBAColor in_color)
		{
			// This is the RGBA counterpart of the overload above and passes the whole
			// four-component value by ref to the _1 entry point.
			HPS_pinvoke.HPS_MaterialKit_SetDiffuseColor_1(cptr, ref in_color);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Sets the alpha of the diffuse color of the material kit to <c>in_alpha</c> without modifying any other diffuse color components.
		/// </summary>
		/// <param name="in_alpha">The new alpha of the diffuse color.</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetDiffuseAlpha(float in_alpha)
		{
			// Only a float crosses the boundary. This wrapper does not clamp or otherwise validate
			// in_alpha, so a value such as 2.0f or NaN reaches the native side unchanged.
			HPS_pinvoke.HPS_MaterialKit_SetDiffuseAlpha(cptr, in_alpha);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		///<para>Sets the texture of the material kit to texture <c>in_texture_name</c>. If the
		/// texture isn't set as RGBA, the given <c>in_modulating_color</c> will modulate the texture's
		/// color - this color won't modulate the texture's alpha.</para> 
		///<para>if the texture is set to be
		/// RGBA, this modulating color is ignored. The given modulating color only affects this texture layer - this
		/// fact is important when using multi-texturing.</para> 
		///<para>This function turns diffuse lighting on for the material
		/// kit. Additionally, if the material kit has a legacy shader set this function will set the diffuse flag in the legacy shader
		/// and not the texture so that the diffuse texture will come from the modeling file or driver.</para>
		/// </summary>
		/// <param name="in_texture_name">The name of the texture to use as the diffuse texture</param>
		/// <param name="in_layer">The layer in which this texture operates - textures with higher layer numbers operate after textures with lower layers.</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetDiffuseTexture(string in_texture_name, UInt64 in_layer)
		{
			// in_layer is a UInt64, so a negative layer cannot be passed. A caller holding an int
			// layer of 3 converts it implicitly to 3UL.
			HPS_pinvoke.HPS_MaterialKit_SetDiffuseTexture_0_0(cptr, in_texture_name, in_layer);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		///<para>Sets the texture of the material kit to texture <c>in_texture_name</c>. If the
		/// texture isn't set as RGBA, the given <c>in_modulating_color</c> will modulate the texture's
		/// color - this color won't modulate the texture's alpha.</para> 
		///<para>if the texture is set to be
		/// RGBA, this modulating color is ignored. The given modulating color only affects this texture layer - this
		/// fact is important when using multi-texturing.</para> 
		///<para>This function turns diffuse lighting on for the material
		/// kit. Additionally, if the material kit has a legacy shader set this function will set the diffuse flag in the legacy shader
		/// and not the texture so that the diffuse texture will come from the modeling file or driver.</para>
		/// </summary>
		/// <param name="in_texture_name">The name of the texture to use as the diffuse texture</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetDiffuseTexture(string in_texture_name)
		{
			// The overload without a layer calls its own entry point instead of passing an
			// explicit layer from managed code.
			HPS_pinvoke.HPS_MaterialKit_SetDiffuseTexture_0_1(cptr, in_texture_name);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		///<para>Sets the texture of the material kit to texture <c>in_texture_name</c>. If the
		/// texture isn't set as RGBA, the given <c>in_modulating_color</c> will modulate the texture's
		/// color - this color won't modulate the texture's alpha.</para> 
		///<para>if the texture is set to be
		/// RGBA, this modulating color is ignored. The given modulating color only affects this texture layer - this
		/// fact is important when using multi-texturing.</para> 
		///<para>This function turns diffuse lighting on for the material
		/// kit. Additionally, if the material kit has a legacy shader set this function will set the diffuse flag in the legacy shader
		/// and not the texture so that the diffuse texture will come from the modeling file or driver.</para>
		/// </summary>
		/// <param name="in_texture_name">The name of the texture to use as the diffuse texture</param>
		/// <param name="in_modulating_color">The color with which to modulate the texture's color.</param>
		/// <param name="in_layer">The layer in which this texture operates - textures with higher layer numbers operate after textures with lower layers.</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetDiffuseTexture(string in_texture_name, HPS.RGBAColor in_modulating_color, UInt64 in_layer)
		{
			// Name, modulating color and layer go to the native side together. The color is passed
			// by ref to the parameter copy, as in the other color setters.
			HPS_pinvoke.HPS_MaterialKit_SetDiffuseTexture_1_0(cptr, in_texture_name, ref in_modulating_color, in_layer);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		///<para>Sets the texture of the material kit to texture <c>in_texture_name</c>. If the
		/// texture isn't set as RGBA, the given <c>in_modulating_color</c> will modulate the texture's
		/// color - this color won't modulate the texture's alpha.</para> 
		///<para>if the texture is set to be
		/// RGBA, this modulating color is ignored. The given modulating color only affects this texture layer - this
		/// fact is important when using multi-texturing.</para> 
		///<para>This function turns diffuse lighting on for the material
		/// kit. Additionally, if the material kit has a legacy shader set this function will set the diffuse flag in the legacy shader
		/// and not the texture so that the diffuse texture will come from the modeling file or driver.</para>
		/// </summary>
		/// <param name="in_texture_name">The name of the texture to use as the diffuse texture</param>
		/// <param name="in_modulating_color">The color with which to modulate the texture's color.</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetDiffuseTexture(string in_texture_name, HPS.RGBAColor in_modulating_color)
		{
			// This is the color overload without a layer and has its own entry point, _1_1,
			// instead of supplying a layer value in managed code.
			HPS_pinvoke.HPS_MaterialKit_SetDiffuseTexture_1_1(cptr, in_texture_name, ref in_modulating_color);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		///<para>Sets the textures of the material kit to textures <c>in_texture_names</c>, one texture per layer. If the
		/// texture isn't set as RGBA, the given <c>in_modulating_color</c> will modulate the texture's
		/// color - this color won't modulate the texture's alpha.</para> 
		///<para>if the texture is set to be
		/// RGBA, this modulating color is ignored. The given modulating color only affects this texture layer - this
		/// fact is important when using multi-texturing.</para> 
		///<para>This function turns diffuse lighting on for the material
		/// kit. Additionally, if the material kit has a legacy shader set this function will set the diffuse flag in the legacy shader
		/// and not the texture so that the diffuse texture will come from the modeling file or driver.</para>
		/// </summary>
		/// <param name="in_texture_names">The names of the textures to use as the diffuse texture.</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetDiffuseTexture(string[] in_texture_names)
		{
			// The array length is converted to IntPtr to give the native side a pointer-sized
			// count; for three names the count is 3. A null array throws NullReferenceException on
			// Length before any native call is made.
			HPS_pinvoke.HPS_MaterialKit_SetDiffuseTexture_2(cptr, in_texture_names, (System.IntPtr)(in_texture_names.Length));
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		///<para>Sets the textures of the material kit to textures <c>in_texture_names</c>, one texture per layer. If the
		/// texture isn't set as RGBA, the given <c>in_modulating_color</c> will modulate the texture's
		/// color - this color won't modulate the texture's alpha.</para> 
		///<para>if the texture is set to be
		/// RGBA, this modulating color is ignored. The given modulating color only affects this texture layer - this
		/// fact is important when using multi-texturing.</para> 
		///<para>This function turns diffuse lighting on for the material
		/// kit. Additionally, if the material kit has a legacy shader set this function will set the diffuse flag in the legacy shader
		/// and not the texture so that the diffuse texture will come from the modeling file or driver.</para>
		/// </summary>
		/// <param name="in_texture_names">The names of the textures to use as the diffuse texture.</param>
		/// <param name="in_modulating_colors">The colors with which to modulate each layer of textures's color.</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetDiffuseTexture(string[] in_texture_names, HPS.RGBAColor[] in_modulating_colors)
		{
			// unsafe is required for the pointer taken in the fixed statement below.
			unsafe
			{
				// fixed pins the color array so the garbage collector cannot move it while native
				// code holds the pointer. A null or zero-length array yields a null pointer here
				// rather than throwing.
				fixed (HPS.RGBAColor* p_in_modulating_colors = in_modulating_colors)
				{
					// The colors pointer is passed with no length of its own. The names count is
					// the only count the native side receives, and reading Length on a null names
					// array throws before the call.
					HPS_pinvoke.HPS_MaterialKit_SetDiffuseTexture_3(cptr, in_texture_names, (System.IntPtr)(in_texture_names.Length), (System.IntPtr)p_in_modulating_colors);
					// The pending check runs inside the fixed block, so the array stays pinned
					// until the call and the check have both finished. Throwing leaves the block,
					// and that releases the pin.
					if (HPS_pinvoke.HPSPendingException.Pending)
					{
						throw HPS_pinvoke.HPSPendingException.Get();
					}
				}
			}
			// Reached only after the pin has been released and no native error is pending.
			return this;
		}

		/// <summary>
		///<para>Sets the legacy shader of the material kit to <c>in_legacy_shader_name</c>. This will enable the each shader property
		/// that is defined in this material kit on the the legacy shader. Diffuse color and specular color are set on the shader by setting the color component of
		/// the material.</para>
		/// <para>For example: <c>material->SetDiffuse(HPS::RGBColor::Green());</c> or
		/// <c>material->SetSpecular(HPS::RGBAColor(0, 0, 0, 192));</c></para></summary>
		/// <param name="in_legacy_shader_name">The name of the legacy shader to enable.</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetLegacyShader(string in_legacy_shader_name)
		{
			// Only the shader name crosses the boundary. Because this is returned, the legacy
			// shader can be set in the same chain as the diffuse and specular colors it draws on.
			HPS_pinvoke.HPS_MaterialKit_SetLegacyShader(cptr, in_legacy_shader_name);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		///<para>Sets the specular color of the material to the given RGBA color <c>in_rgba_color</c>. The alpha of this color is interpolated
		/// against 1 (1 - (1 - r)*(1 - alpha)) to yield the final specular color. This color influences the specular lights of everything
		/// affected by this material.</para> 
		///<para>This function does not clear any existing specular textures on the material kit, and
		/// turns specular lighting on for the material kit. Additionally, if the material kit has a legacy shader set this function will set the specular flag in the legacy shader and not the color so that
		/// the specular color will come from the modeling file or driver.</para>
		/// </summary>
		/// <param name="in_rgba_color">The new color of the specular reflection.</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetSpecular(HPS.RGBAColor in_rgba_color)
		{
			// The RGBA value goes to the _0 entry point. The texture overloads below use _1 and
			// _2, so each form of specular input reaches the native side through its own call.
			HPS_pinvoke.HPS_MaterialKit_SetSpecular_0(cptr, ref in_rgba_color);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		///<para>Sets the specular texture of the material kit to the texture from the given <c>in_texture_name</c>. For black areas of
		/// the specular texture, the color of the object doesn't show up in the specular highlights, and for white areas, the specular remains
		/// unmodified. This function turns specular lighting on for the material kit.</para> 
		///<para>If the material has a legacy shader set, this function will
		/// set the specular flag in the legacy shader and not the texture so that the specular texture will come from the modeling file or driver.</para>
		/// </summary>
		/// <param name="in_texture_name">The name of the texture to use as the specular</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetSpecular(string in_texture_name)
		{
			// Only the texture name is passed. No modulating color is supplied from managed code
			// in this overload.
			HPS_pinvoke.HPS_MaterialKit_SetSpecular_1(cptr, in_texture_name);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		///<para>Sets the specular texture of the material kit to the given texture with the optional modulating
		/// color <c>in_modulating_color</c>. For black areas of the specular texture, the color of the object doesn't show up in
		/// the specular highlights, and for white areas, the specular remains unmodified.
		/// This function turns specular lighting on for the material kit.</para> 
		///<para>If the material has a legacy shader set, this function will
		/// set the specular flag in the legacy shader and not the texture so that the specular texture will come from the modeling file or driver.</para>
		/// </summary>
		/// <param name="in_texture_name">The name of the texture to use as the specular</param>
		/// <param name="in_modulating_color">The color with which to modulate the color of the texture.</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetSpecular(string in_texture_name, HPS.RGBAColor in_modulating_color)
		{
			// The texture name and the modulating color are sent together in one call. The color
			// is passed by ref to the parameter copy.
			HPS_pinvoke.HPS_MaterialKit_SetSpecular_2(cptr, in_texture_name, ref in_modulating_color);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Sets the specular/reflection color of the material to the given RGBA color <c>in_rgba_color</c>.
		/// </summary>
		/// <param name="in_rgba_color">The new color of the specular/reflection.</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetMirror(HPS.RGBAColor in_rgba_color)
		{
			// The mirror color is passed by ref to the parameter copy. The caller's variable is
			// left as it was, and the kit is returned for chaining.
			HPS_pinvoke.HPS_MaterialKit_SetMirror_0(cptr, ref in_rgba_color);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Sets the specular/reflection texture of the material kit to the texture from the given <c>in_texture_name</c>.
		/// </summary>
		/// <param name="in_texture_name">The name of the texture to use as the specular/reflection.</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetMirror(string in_texture_name)
		{
			// This is the name-only mirror overload and calls the _1 entry point.
			HPS_pinvoke.HPS_MaterialKit_SetMirror_1(cptr, in_texture_name);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Sets the specular/reflection texture of the material kit to the given texture with the modulating
		/// color <c>in_modulating_color</c>.
		/// </summary>
		/// <param name="in_texture_name">The name of the texture to use as the specular/reflection.</param>
		/// <param name="in_modulating_color">The color with which to modulate the color of the texture.</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetMirror(string in_texture_name, HPS.RGBAColor in_modulating_color)
		{
			// Name and modulating color are sent in one call, so there is no intermediate state in
			// which only one of them has been applied by this wrapper.
			HPS_pinvoke.HPS_MaterialKit_SetMirror_2(cptr, in_texture_name, ref in_modulating_color);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Sets the color transmission texture of the material kit to the texture from the given <c>in_texture_name</c>.
		/// </summary>
		/// <param name="in_texture_name">The name of the texture to use as the color transmission.</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetTransmission(string in_texture_name)
		{
			// Only the texture name is sent. The kit is returned for chaining once no native error
			// is pending.
			HPS_pinvoke.HPS_MaterialKit_SetTransmission_0(cptr, in_texture_name);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Sets the color transmission texture of the material kit to the given texture with the modulating
		/// color <c>in_modulating_color</c>.
		/// </summary>
		/// <param name="in_texture_name">The name of the texture to use as the color transmission.</param>
		/// <param name="in_modulating_color">The color with which to modulate the color of the texture.</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetTransmission(string in_texture_name, HPS.RGBAColor in_modulating_color)
		{
			// This uses the same call shape as the mirror and emission overloads that take a
			// color: handle, name, then the color by ref.
			HPS_pinvoke.HPS_MaterialKit_SetTransmission_1(cptr, in_texture_name, ref in_modulating_color);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Sets the emissive color of the material to the given RGBA color <c>in_rgba_color</c>.
		/// </summary>
		/// <param name="in_rgba_color">The new emissive color.</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetEmission(HPS.RGBAColor in_rgba_color)
		{
			// The emission color goes to the _0 entry point by ref to the parameter copy.
			HPS_pinvoke.HPS_MaterialKit_SetEmission_0(cptr, ref in_rgba_color);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Sets the emissive texture of the material kit to the texture from the given <c>in_texture_name</c>.
		/// </summary>
		/// <param name="in_texture_name">The name of the texture to use as the emission.</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetEmission(string in_texture_name)
		{
			// This is the name-only emission overload.
			HPS_pinvoke.HPS_MaterialKit_SetEmission_1(cptr, in_texture_name);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Sets the emissive texture of the material kit to the given texture with the modulating
		/// color <c>in_modulating_color</c>.
		/// </summary>
		/// <param name="in_texture_name">The name of the texture to use as the emission.</param>
		/// <param name="in_modulating_color">The color with which to modulate the color of the texture.</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetEmission(string in_texture_name, HPS.RGBAColor in_modulating_color)
		{
			// Name and modulating color reach the native side in a single call.
			HPS_pinvoke.HPS_MaterialKit_SetEmission_2(cptr, in_texture_name, ref in_modulating_color);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		///<para>Sets the environment map of this material kit to the texture contained in <c>in_texture_name</c>.</para>
		/// <para>This texture will attempt to emulate where the object is located in its environment. This can be a good technique for
		/// emulating reflections, and to similar effects.</para>
		/// <par>If the material has a legacy shader set, this function will set the environment flag in the legacy shader and not the texture so that the environment texture will come from the
		/// modeling file or driver.</par>
		/// </summary> 
		///<remarks>That the environment texture is combined with the object's local texture using the technique that's set on the material for that
		/// particular combination. This will greatly affect the effect of the given texture. Passing HPS via Heidi will use the MODULATE
		/// technique, for example, which will cause the color of the material to show up in the environment reflection and the local texture.</para>
		/// </remarks>
		/// <param name="in_texture_name">The name of the environment texture to use.</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetEnvironmentTexture(string in_texture_name)
		{
			// Only the texture name is passed. The no-argument overload below uses a separate
			// entry point instead of sending a special name.
			HPS_pinvoke.HPS_MaterialKit_SetEnvironmentTexture_0(cptr, in_texture_name);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		///<para>Sets the environment map of this material kit to the texture contained in <c>in_texture_name</c> with the
		/// optional modulating color <c>in_modulating_color</c>.</para> 
		///<para>This texture will attempt to emulate where the object is
		/// located in its environment. This can be a good technique for emulating reflections and to similar effects. See the notes
		/// on SetEnvironmentTexture() for how the texture is combined with the object's existing texture.</para>
		/// <par>If the material has a legacy shader set, this function will set the environment flag in the legacy shader and not the texture so
		/// that the environment texture will come from the modeling file or driver.</par>
		/// </summary>
		/// <param name="in_texture_name">The name of the environment texture to use.</param>
		/// <param name="in_modulating_color">The color with which to modulate the color of the texture.</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetEnvironmentTexture(string in_texture_name, HPS.RGBAColor in_modulating_color)
		{
			// This sends the environment texture name together with the modulating color by ref.
			HPS_pinvoke.HPS_MaterialKit_SetEnvironmentTexture_1(cptr, in_texture_name, ref in_modulating_color);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		///<para>Sets the environment map of this material kit to the default environment texture.</para> 
		///<para>This texture will attempt to
		/// represent the color of the background behind the model. This can be a good technique for emulating reflections, translucent objects with
		/// in-place refraction without the use of the refraction array, and to similar effects.</para> 
		///<para>If the material has a legacy shader set, this function will set the environment flag 
		/// in the legacy shader, but will not set the texture and rely upon the drivers to create the shared environment texture.</para>
		/// </summary>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetEnvironmentTexture()
		{
			// Only the handle is sent. The default environment is chosen by calling the _2 entry
			// point, not by any value from managed code.
			HPS_pinvoke.HPS_MaterialKit_SetEnvironmentTexture_2(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		///<para>Sets the environment map of this material kit to the cube map contained in <c>in_cubemap_name</c>.</para> 
		///<para>This cubemap
		/// will attempt to emulate where the object is located in its environment. For example, if the cubemap represents the world behind the
		/// model with the direction toward the camera facing the cubemap direction 'up' by convention. As the model rotates with respect to the background the appearance
		/// of the environment map will rotate counter to the model. This can be a good technique for emulating reflections. See the notes
		/// on SetEnvironmentTexture() for how the cube map is combined with the object's existing texture.</para> 
		///<para>If the material has a legacy shader set, this function will
		/// set the environment flag in the legacy shader and not the texture so that the environment texture will come from the
		/// modeling file or driver.</para>
		/// </summary>
		/// <param name="in_cubemap_name">The name of the environment cubemap to use.</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetEnvironmentCubeMap(string in_cubemap_name)
		{
			// The cube map name is passed on its own. It reaches its own entry point, separate
			// from the environment texture calls, although UnsetEnvironment below clears both.
			HPS_pinvoke.HPS_MaterialKit_SetEnvironmentCubeMap_0(cptr, in_cubemap_name);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		///<para>Sets the environment map of this material kit to use the cube map contained in <c>in_cubemap_name</c> with the
		/// optional modulating color <c>in_modulating_color</c>.</para> 
		///<para>This cubemap
		/// will attempt to emulate where the object is located in its environment. For example, if the cubemap represents the world behind the
		/// model with the direction toward the camera facing the cubemap direction 'up' by convention. As the model rotates with respect to the background the appearance
		/// of the environment map will rotate counter to the model. This can be a good technique for emulating reflections. For OpenGL, the environment map adds
		/// (additive mode) itself to the object, atop the lighting computation as well as light mapped specular modulation, but is further modulated by gloss. For
		/// non-OpenGL drivers, environment maps are often multiplied into the diffuse component of the surface.</para>
		/// <par>If the material has a legacy shader set, this function will set the environment flag in the legacy shader and not the cubemap so that the
		/// environment cubemap will come from the modeling file or driver.</par>
		/// </summary>
		/// <param name="in_cubemap_name">>The name of the environment cubemap to use.</param>  
		/// <param name="in_modulating_color">The color with which to modulate the color of the texture.</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetEnvironmentCubeMap(string in_cubemap_name, HPS.RGBAColor in_modulating_color)
		{
			// Cube map name and modulating color are sent in one call. The color is passed by ref
			// to the parameter copy.
			HPS_pinvoke.HPS_MaterialKit_SetEnvironmentCubeMap_1(cptr, in_cubemap_name, ref in_modulating_color);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		///<para>Sets the bump map of this material kit to the texture contained in <c>in_texture_name</c>.</para>
		/// <para>The bump map will perterb surface normals in a way that emulates the texture on the surface. Each pixel in the bump map corresponds
		/// to the normal direction at that point on the surface. The first component of the pixel's color represents the X direction of the normal
		/// in tangent space, the second represents the Y direction, and the third represents the Z direction.</para>
		/// <par>Bump maps must be defined as pixel units; having an image (bump map or otherwise) be pixel units is the default case.</par></summary>
		/// <param name="in_texture_name">The name of the bump map texture to use.</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetBump(string in_texture_name)
		{
			// Only the bump texture name crosses the boundary, and the kit is returned so further
			// settings can follow in the same chain.
			HPS_pinvoke.HPS_MaterialKit_SetBump(cptr, in_texture_name);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Activates material gloss with a mapping; the range of gloss is zero to one. Increasing gloss makes
		/// the specular highlight smaller. The default gloss is set to 0.5.
		/// </summary>
		/// <param name="in_gloss">The new gloss level of the material.</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit SetGloss(float in_gloss)
		{
			// The float is forwarded as is. This wrapper neither clamps it to a range nor checks
			// it for NaN.
			HPS_pinvoke.HPS_MaterialKit_SetGloss(cptr, in_gloss);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Unsets the diffuse color's RGB components. This will disable the use of the diffuse color's RGB components when this material
		/// kit is applied.
		/// </summary>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit UnsetDiffuseColorRGB()
		{
			// Takes only the handle. Like every Unset method here, it returns this, so clearing
			// and setting can be mixed in one chain.
			HPS_pinvoke.HPS_MaterialKit_UnsetDiffuseColorRGB(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Unsets the full diffuse color setting. This will disable the use of the diffuse color when this material kit is applied.
		/// Any further calls to <c>SetDiffuseColor</c> will effectively set both the color and alpha values.
		/// </summary>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit UnsetDiffuseColor()
		{
			// This is a separate entry point from UnsetDiffuseColorRGB and UnsetDiffuseAlpha. Each
			// clears its own part of the diffuse color setting.
			HPS_pinvoke.HPS_MaterialKit_UnsetDiffuseColor(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Unsets the diffuse color's alpha component. This will disable the use of the diffuse color's alpha component when this material
		/// kit is applied. Any further calls to <c>SetDiffuseAlpha</c> will set the diffuse color's alpha value.
		/// </summary>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit UnsetDiffuseAlpha()
		{
			// Only the handle is sent, and no value is returned apart from the chained kit.
			HPS_pinvoke.HPS_MaterialKit_UnsetDiffuseAlpha(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Unsets all diffuse textures. This will disable any diffuse textures when this material kit is applied. Any further calls to
		/// <c>SetDiffuseTexture</c> will set the layer 0 texture.
		/// </summary>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit UnsetDiffuseTexture()
		{
			// The overload without a layer uses the _0 entry point and clears every layer, unlike
			// the layered overload below.
			HPS_pinvoke.HPS_MaterialKit_UnsetDiffuseTexture_0(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Unsets the diffuse texture at the given layer. This will disable use of the diffuse texture kit at the given layer when
		/// this material kit is applied. Any further calls to <c>SetDiffuseTexture</c> will set the diffuse texture at this layer.
		/// </summary>
		/// <param name="in_layer">The layer about which the material is being referenced.</param>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit UnsetDiffuseTexture(UInt64 in_layer)
		{
			// in_layer is a UInt64, as in SetDiffuseTexture, so the same layer numbers are used
			// for setting and for clearing.
			HPS_pinvoke.HPS_MaterialKit_UnsetDiffuseTexture_1(cptr, in_layer);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Unsets the legacy shader. This will disable the use of a legacy shader when this material kit is applied. Additionally, this will
		/// unset any other settings which may have been set on the legacy shader.
		/// </summary>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit UnsetLegacyShader()
		{
			// Only the handle is sent. Which related settings go with the shader is decided by the
			// native call.
			HPS_pinvoke.HPS_MaterialKit_UnsetLegacyShader(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Unsets the specular color, texture, and level. This will disable the use of the specular color, texture, and level when this
		/// material kit is applied.
		/// </summary>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit UnsetSpecular()
		{
			// A single call clears the specular state, so there is no need to undo each
			// SetSpecular overload separately.
			HPS_pinvoke.HPS_MaterialKit_UnsetSpecular(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Unsets the specular/reflection texture and level. This will disable the use of the specular/reflection texture and level when this
		/// material kit is applied.
		/// </summary>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit UnsetMirror()
		{
			// This takes only the handle and returns the kit for chaining.
			HPS_pinvoke.HPS_MaterialKit_UnsetMirror(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Unsets the color transmission texture and level. This will disable the use of the specular/reflection texture and level when this
		/// material kit is applied.
		/// </summary>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit UnsetTransmission()
		{
			// Only the handle is sent, and the pending check follows as in every other call.
			HPS_pinvoke.HPS_MaterialKit_UnsetTransmission(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Unsets the emissive color and texture. This will disable the emissive color and texture when this material kit is applied.
		/// </summary>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit UnsetEmission()
		{
			// A single call covers the emission state set by any of the three SetEmission
			// overloads.
			HPS_pinvoke.HPS_MaterialKit_UnsetEmission(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Unsets the background environment texture and cubemap. This will disable the environment texture and cubemap when this material
		/// kit is applied.
		/// </summary>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit UnsetEnvironment()
		{
			// A single call covers both the environment texture and the cube map.
			// SetEnvironmentTexture and SetEnvironmentCubeMap have no unset methods of their own.
			HPS_pinvoke.HPS_MaterialKit_UnsetEnvironment(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Unsets the bump map texture. This will disable the bump map when this material kit is applied.
		/// </summary>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit UnsetBump()
		{
			// Takes only the handle, mirroring SetBump's single name argument.
			HPS_pinvoke.HPS_MaterialKit_UnsetBump(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Unsets the gloss value. This will disable the use of the gloss setting when this material kit is applied.
		/// </summary>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit UnsetGloss()
		{
			// Only the handle is sent. The kit is returned so a new gloss can be set in the same
			// chain.
			HPS_pinvoke.HPS_MaterialKit_UnsetGloss(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Unsets all members of this material kit. This will effectively disable any of this material kit's effect on the class it
		/// applies to.
		/// </summary>
		/// <returns>The modified material kit.</returns>
		public HPS.MaterialKit UnsetEverything()
		{
			// A single native call clears every setting. Afterwards, Empty() is the query that
			// reports whether any state remains.
			HPS_pinvoke.HPS_MaterialKit_UnsetEverything(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Returns if the diffuse color or texture kit has been set. It must both be set to return <c>true</c>, although note that it does
		/// not take topology into account. If you want to show whether or not lighting has been turned on, use <c>ShowLighting</c>.
		/// </summary>
		/// <returns><c>true</c> if diffuse colors and diffuse textures have been set, <c>false</c> if not.</returns>
		public bool ShowDiffuse()
		{
			// The native flag is returned unchanged once the pending check passes, and no out
			// values are produced.
			bool retVal = HPS_pinvoke.HPS_MaterialKit_ShowDiffuse(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		/// <summary>
		/// Returns if the diffuse color has been set and the color's value. If this function returns <c>true</c>, it guarantees that
		/// the diffuse color has been set and its value will be returned in <c>out_rgb_color</c>; otherwise the value of out_rgb_color
		/// is undefined and <c>false</c> will be returned.
		/// </summary>
		/// <param name="out_rgb_color">Color to be retrieved.</param>
		/// <returns>Whether the diffuse color has been set.</returns>
		public bool ShowDiffuseColor(out HPS.RGBColor out_rgb_color)
		{
			// The native call writes straight into out_rgb_color. Only the flag tells whether that
			// value is meaningful, so callers test the return before using the color.
			bool retVal = HPS_pinvoke.HPS_MaterialKit_ShowDiffuseColor_0(cptr, out out_rgb_color);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		/// <summary>
		/// Returns if the diffuse color has been set and the color's value. If this function returns <c>true</c>, it guarantees that
		/// the diffuse color has been set and its value will be returned in <c>out_rgba_color</c>; otherwise the value of out_rgba_color
		/// is undefined and <c>false</c> will be returned.
		/// </summary>
		/// <param name="out_rgba_color">Color to be retrieved.</param>
		/// <returns>Whether the diffuse color was found to be set.</returns>
		public bool ShowDiffuseColor(out HPS.RGBAColor out_rgba_color)
		{
			// This works like the RGB overload but through the _1 entry point, filling a
			// four-component color.
			bool retVal = HPS_pinvoke.HPS_MaterialKit_ShowDiffuseColor_1(cptr, out out_rgba_color);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		/// <summary>
		/// Returns whether the diffuse alpha has been set, and if so the value of that alpha. If this function returns <c>true</c>, it
		/// guarantees that the diffuse alpha has been found and its value will be in <c>out_alpha</c>; otherwise the value of <c>out_alpha</c>
		/// is undefined.
		/// </summary>
		/// <param name="out_alpha">Alpha to be retrieved.</param>
		/// <returns>Whether the diffuse alpha has been set.</returns>
		public bool ShowDiffuseAlpha(out float out_alpha)
		{
			// out_alpha is filled by the native call itself. The flag is returned unchanged after
			// the pending check.
			bool retVal = HPS_pinvoke.HPS_MaterialKit_ShowDiffuseAlpha(cptr, out out_alpha);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		/// <summary>
		/// Returns whether the diffuse texture at layer 0 has been set, and if so, the global modulating color of the texture and
		/// the filename of the texture. If this function returns <c>true</c>, it guarantees that the diffuse texture has been set and the named
		/// value have been filled in; otherwise the values of the named variables are undefined.
		/// </summary>
		/// <param name="out_type">Where the type of the texture applied will be returned.</param>
		/// <param name="out_color">Where the modulating color of the texture applied will be returned.</param>
		/// <param name="out_texture_name">Where the name the texture's file will be returned.</param>
		/// <returns>Whether the diffuse texture has been set</returns>
		public bool ShowDiffuseTexture(out HPS.Material.Type out_type, out HPS.RGBAColor out_color, out string out_texture_name)
		{
			// The texture name comes back as a native pointer rather than a string. Type and color
			// are written directly into their out parameters.
			bool retVal = HPS_pinvoke.HPS_MaterialKit_ShowDiffuseTexture_0(cptr, out out_type, out out_color, out System.IntPtr out_texture_name_ptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			// The pointer is wrapped with the owning flag set, and the wrapper is disposed as soon
			// as its text has been read.
			InternalString out_texture_name__ = new HPS.InternalString(out_texture_name_ptr, true);
			// ToString has to run before Dispose, because the managed string is the only thing
			// that outlives the wrapper.
			out_texture_name = out_texture_name__.ToString();
			// The wrapper is disposed at once instead of being left for the finalizer.
			out_texture_name__.Dispose();
			return retVal;
		}

		/// <summary>
		/// Returns whether the diffuse texture at the given layer has been set, and if so, the global modulating color of the texture and
		/// the filename of the texture. If this function returns <c>true</c>, it guarantees that the diffuse texture has been set and the named
		/// value have been filled in; otherwise the values of the named variables are undefined.
		/// </summary>
		/// <param name="in_layer">The layer at which to check.</param>
		/// <param name="out_type">Where the type of the texture applied will be returned.</param>
		/// <param name="out_color">Where the modulating color of the texture applied will be returned.</param>
		/// <param name="out_texture_name">Where the name the texture's file will be returned.</param>
		/// <returns>Whether the diffuse texture at <c>in_layer</c> has been set.</returns>
		public bool ShowDiffuseTexture(UInt64 in_layer, out HPS.Material.Type out_type, out HPS.RGBAColor out_color, out string out_texture_name)
		{
			// This is the same sequence as the layer-0 overload, except that in_layer is sent
			// before the out parameters, through the _1 entry point.
			bool retVal = HPS_pinvoke.HPS_MaterialKit_ShowDiffuseTexture_1(cptr, in_layer, out out_type, out out_color, out System.IntPtr out_texture_name_ptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			// The name pointer is wrapped, converted and disposed in the same order as in the
			// other Show methods.
			InternalString out_texture_name__ = new HPS.InternalString(out_texture_name_ptr, true);
			out_texture_name = out_texture_name__.ToString();
			out_texture_name__.Dispose();
			return retVal;
		}

		/// <summary>
		/// Returns if the diffuse texture kit has been set. Returns key information for all the layers. If this function returns <c>true</c>, it
		/// guarantees that the diffuse texture kit has been set and <c>out_types</c>, <c>out_colors</c>, and <c>out_texture_names</c> will
		/// be the same size. In this case, <c>out_types</c> specifies the type of texture at layer 0, <c>out_texture_names</c> specifies the name
		/// of the texture at layer 0, and <c>out_colors</c> specifies the modulating color for the texture at layer 0, and the arrays will be one larger for texture at
		/// layer 1 and so on. If the function returns <c>false</c>, the values of <c>out_types</c> and <c>out_colors</c> are undefined and
		/// <c>out_texture_names</c> will be an empty array.
		/// </summary>
		/// <param name="out_types">An array of the types of the texture at layer 0, layer 1, etc.</param>
		/// <param name="out_colors">An array of the modulating colors of the texture at layer 0, layer 1, etc.</param>
		/// <param name="out_texture_names">An array of the texture names of the texture at layer 0, layer 1, etc.</param>
		/// <returns>Whether or not the diffuse texture has been set.</returns>
		public bool ShowDiffuseTexture(out HPS.Material.Type[] out_types, out HPS.RGBAColor[] out_colors, out string[] out_texture_names)
		{
			// Three native arrays come back as pointers. Each is wrapped, copied into a managed
			// array by ShowArray and then disposed, one array after another.
			bool retVal = HPS_pinvoke.HPS_MaterialKit_ShowDiffuseTexture_2(cptr, out System.IntPtr out_types_ptr, out System.IntPtr out_colors_ptr, out System.IntPtr out_texture_names_ptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			// The types array is handled first. The order does not matter because each wrapper
			// owns only its own pointer.
			HPS.MaterialTypeArray out_types__ = new HPS.MaterialTypeArray(out_types_ptr, true);
			out_types__.ShowArray(out out_types);
			out_types__.Dispose();
			// The modulating colors are copied out into a managed RGBAColor array.
			HPS.RGBAColorArray out_colors__ = new HPS.RGBAColorArray(out_colors_ptr, true);
			out_colors__.ShowArray(out out_colors);
			out_colors__.Dispose();
			// The names are copied out through a UTF8Array wrapper, so each name reaches the
			// caller as a managed string.
			HPS.UTF8Array out_texture_names__ = new HPS.UTF8Array(out_texture_names_ptr, true);
			out_texture_names__.ShowArray(out out_texture_names);
			out_texture_names__.Dispose();
			// All three arrays are produced whatever the flag says, and the flag is then returned
			// unchanged.
			return retVal;
		}

		/// <summary>
		/// Returns if the material kit has a legacy shader set and the name of the legacy shader. If this function returns
		/// <c>true</c>, it guarantees that the material's legacy shader has been set and its name will be available in the <c>out_legacy_shader_name</c>
		/// parameter; otherwise <c>out_legacy_shader_name</c> is undefined.
		/// </summary>
		/// <param name="out_legacy_shader_name">The name of the legacy shader.</param>
		/// <returns><c>true</c> if the legacy shader is set and <c>out_legacy_shader_name</c> has been filled in, <c>false</c> if not.</returns>
		public bool ShowLegacyShader(out string out_legacy_shader_name)
		{
			// The shader name comes back as a native pointer, which is converted below into the
			// out string.
			bool retVal = HPS_pinvoke.HPS_MaterialKit_ShowLegacyShader(cptr, out System.IntPtr out_legacy_shader_name_ptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			// The name is wrapped, copied with ToString and disposed in that order, so the managed
			// string outlives the native one.
			InternalString out_legacy_shader_name__ = new HPS.InternalString(out_legacy_shader_name_ptr, true);
			out_legacy_shader_name = out_legacy_shader_name__.ToString();
			out_legacy_shader_name__.Dispose();
			return retVal;
		}

		/// <summary>
		/// Returns whether the specular texture has been set, and if so, the global modulating color of the texture and the filename of the
		/// texture. If this function returns <c>true</c>, it guarantees that the specular texture has been set and the named value will have
		/// been filled in; otherwise the values of the named variables are undefined.
		/// </summary>
		/// <param name="out_type">Where the type of the texture applied will be returned.</param>
		/// <param name="out_color">Where the modulating color of the texture applied will be returned.</param>
		/// <param name="out_texture_name">Where the name the texture's file will be returned.</param>
		/// <returns>Whether the specular texture has been set.</returns>
		public bool ShowSpecular(out HPS.Material.Type out_type, out HPS.RGBAColor out_color, out string out_texture_name)
		{
			// Type and color are written directly. Only the name needs the InternalString
			// conversion that follows.
			bool retVal = HPS_pinvoke.HPS_MaterialKit_ShowSpecular(cptr, out out_type, out out_color, out System.IntPtr out_texture_name_ptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			// The name is converted with the same wrap, copy and dispose sequence used by every
			// string-returning Show method.
			InternalString out_texture_name__ = new HPS.InternalString(out_texture_name_ptr, true);
			out_texture_name = out_texture_name__.ToString();
			out_texture_name__.Dispose();
			return retVal;
		}

		/// <summary>
		/// Returns whether the specular/reflection texture has been set, and if so, the global modulating color of the texture and the filename of the
		/// texture. If this function returns <c>true</c>, it guarantees that the specular/reflection texture has been set and the named value will have
		/// been filled in; otherwise the values of the named variables are undefined.
		/// </summary>
		/// <param name="out_type">Where the type of the texture applied will be returned.</param>
		/// <param name="out_color">Where the modulating color of the texture applied will be returned.</param>
		/// <param name="out_texture_name">Where the name the texture's file will be returned.</param>
		/// <returns>Whether the specular/reflection texture has been set.</returns>
		public bool ShowMirror(out HPS.Material.Type out_type, out HPS.RGBAColor out_color, out string out_texture_name)
		{
			// Mirror state comes back in the same three out values as specular: type, color and a
			// name pointer.
			bool retVal = HPS_pinvoke.HPS_MaterialKit_ShowMirror(cptr, out out_type, out out_color, out System.IntPtr out_texture_name_ptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			// The name pointer is wrapped, read and disposed before the flag is returned.
			InternalString out_texture_name__ = new HPS.InternalString(out_texture_name_ptr, true);
			out_texture_name = out_texture_name__.ToString();
			out_texture_name__.Dispose();
			return retVal;
		}

		/// <summary>
		/// Returns whether the color transmission texture has been set, and if so, the global modulating color of the texture and 
		/// the filename of the texture. If this function returns <c>true</c>, it guarantees that the color transmission texture has been 
		/// set and the named value will have been filled in; otherwise the values of the named variables are undefined.
		/// </summary>
		/// <param name="out_type">Where the type of the texture applied will be returned.</param>
		/// <param name="out_color">Where the modulating color of the texture applied will be returned.</param>
		/// <param name="out_texture_name">Where the name the texture's file will be returned.</param>
		/// <returns>Whether the color transmission texture has been set.</returns>
		public bool ShowTransmission(out HPS.Material.Type out_type, out HPS.RGBAColor out_color, out string out_texture_name)
		{
			// This uses the same call shape as ShowMirror, through the transmission entry point.
			bool retVal = HPS_pinvoke.HPS_MaterialKit_ShowTransmission(cptr, out out_type, out out_color, out System.IntPtr out_texture_name_ptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			// The wrapper is disposed right after the name is copied, so no native string is kept
			// past this method.
			InternalString out_texture_name__ = new HPS.InternalString(out_texture_name_ptr, true);
			out_texture_name = out_texture_name__.ToString();
			out_texture_name__.Dispose();
			return retVal;
		}

		/// <summary>
		/// Returns whether the emission color and texture have been set, and if so, the global modulating color and the filename of the
		/// texture. If this function returns <c>true</c>, it guarantees that the emission color and texture have been set and the named value
		/// will have been filled in; otherwise the values of the named variables are undefined.
		/// </summary>
		/// <param name="out_type">Where the type of the texture applied will be returned.</param>
		/// <param name="out_color">Where the emission color will be returned.</param>
		/// <param name="out_texture_name">Where the name the texture's file will be returned.</param>
		/// <returns>Whether the emission color and texture have been set.</returns>
		public bool ShowEmission(out HPS.Material.Type out_type, out HPS.RGBAColor out_color, out string out_texture_name)
		{
			// The emission color is written directly, and the texture name comes back as a pointer
			// for conversion.
			bool retVal = HPS_pinvoke.HPS_MaterialKit_ShowEmission(cptr, out out_type, out out_color, out System.IntPtr out_texture_name_ptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			// The name is converted to a managed string before the flag is returned.
			InternalString out_texture_name__ = new HPS.InternalString(out_texture_name_ptr, true);
			out_texture_name = out_texture_name__.ToString();
			out_texture_name__.Dispose();
			return retVal;
		}

		/// <summary>
		/// Returns whether the environment texture or cubemap has been set, and if so, the global modulating color and the filename of the
		/// texture or cubemap. If this function returns <c>true</c>, it guarantees that the environment texture or cubemap has been set and
		/// the named value will have been filled in; otherwise the values of the named variables are undefined.
		/// </summary>
		/// <param name="out_type">Where the type of the environment texture or cubemap will be returned.</param>
		/// <param name="out_color">Where the environment texture or cubemap modulating color will be returned.</param>
		/// <param name="out_texture_name">Where the name the environment texture or cubemap's file will be returned.</param>
		/// <returns>Whether the environment texture or cubemap has been set.</returns>
		public bool ShowEnvironment(out HPS.Material.Type out_type, out HPS.RGBAColor out_color, out string out_texture_name)
		{
			// A single call reports both the environment texture and the cube map case.
			// out_texture_name holds whichever of them is set.
			bool retVal = HPS_pinvoke.HPS_MaterialKit_ShowEnvironment(cptr, out out_type, out out_color, out System.IntPtr out_texture_name_ptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			// The name is wrapped, copied and disposed in the same order as in the other Show
			// methods.
			InternalString out_texture_name__ = new HPS.InternalString(out_texture_name_ptr, true);
			out_texture_name = out_texture_name__.ToString();
			out_texture_name__.Dispose();
			return retVal;
		}

		/// <summary>
		/// Returns whether the bump map has been set, and if so, the filename of the texture. If this function returns
		/// <c>true</c>, it guarantees that the bump map has been set and the named value will have been filled in; otherwise
		/// the values of the named variables are undefined.
		/// </summary>
		/// <param name="out_texture_name">Where the name the bump texture's file will be returned.</param>
		/// <returns>Whether the bump texture has been set.</returns>
		public bool ShowBump(out string out_texture_name)
		{
			// Only a name pointer comes back, because the bump map has no type or color out
			// values.
			bool retVal = HPS_pinvoke.HPS_MaterialKit_ShowBump(cptr, out System.IntPtr out_texture_name_ptr);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			// The name is converted and the wrapper released before the flag is returned.
			InternalString out_texture_name__ = new HPS.InternalString(out_texture_name_ptr, true);
			out_texture_name = out_texture_name__.ToString();
			out_texture_name__.Dispose();
			return retVal;
		}

		/// <summary>
		/// Returns whether the material gloss has been set, and if so, its value. If this function returns <c>true</c>, it guarantees that the
		/// material gloss has been set and its the value will have been filled in; otherwise the value of out_gloss is undefined.
		/// </summary>
		/// <param name="out_gloss">Gloss to be returned.</param>
		/// <returns>Whether or not the material gloss has been set</returns>
		public bool ShowGloss(out float out_gloss)
		{
			// out_gloss is written by the native call itself. The flag is returned unchanged after
			// the pending check.
			bool retVal = HPS_pinvoke.HPS_MaterialKit_ShowGloss(cptr, out out_gloss);
			if (HPS_pinvoke.HPSPendingException.Pending)
			{
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}
	}
}
