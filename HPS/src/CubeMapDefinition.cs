/*
 * Wraps a native cube-map definition whose six faces are image definitions, plus its texture
 * options. Constructors start from a zero handle and rebind to a native object this wrapper owns;
 * one builds from a general Definition, another copies a CubeMapDefinition. Set methods pass the
 * native handles of the caller's objects. Show methods create fresh managed wrappers, let the
 * native side fill them, then pass them through hps.HPSInternalTypeCast.castObject. Every native
 * call is followed by the pending-exception check, and an owned native object is freed once
 * through Dispose or the finalizer.
 */
using System ;
using System.Runtime.InteropServices ;

namespace HPS
{
	public class CubeMapDefinition : Definition
	{
		internal CubeMapDefinition(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}
		protected internal override void deleteCptr()
		{
			HPS_pinvoke.HPS_CubeMapDefinition_delete(cptr);
		}
		~CubeMapDefinition()
		{
			Dispose();
		}
		public override void Dispose()
		{
			lock(this)
			{
				if(cptr.Handle != IntPtr.Zero)
				{
					if(cMemOwn)
					{
						cMemOwn = false;
						// The ownership flag is cleared before the delete, so a second Dispose
						// cannot reach the native delete again.
						deleteCptr();
					}
					cptr = new HandleRef(null, IntPtr.Zero);
				}
				GC.SuppressFinalize(this);
				base.Dispose();
			}
		}
		public CubeMapDefinition() : this(IntPtr.Zero, false)
		{
			IntPtr cPtr = HPS_pinvoke.HPS_CubeMapDefinition_CubeMapDefinition_0();
			// Rebinding before the error check means the new native object is owned, and freed
			// later, even when the constructor throws.
			rebind(cPtr, true);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
		}
		/// <summary>
		/// Builds from a general Definition on the native side; a null in_that leaves a zero handle
		/// and no native object.
		/// </summary>
		public CubeMapDefinition(Definition in_that) : this(IntPtr.Zero, false)
		{
			if(in_that == null)
				return;
			IntPtr cPtr = HPS_pinvoke.HPS_CubeMapDefinition_CubeMapDefinition_1(getCPtr(in_that));
			rebind(cPtr, true);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
		}
		public CubeMapDefinition(CubeMapDefinition in_that) : this(IntPtr.Zero, false)
		{
			if(in_that == null)
				return;
			IntPtr cPtr = HPS_pinvoke.HPS_CubeMapDefinition_CubeMapDefinition_2(getCPtr(in_that));
			rebind(cPtr, true);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
		}
		public override Type ObjectType()
		{
			Type tmpRet = HPS_pinvoke.HPS_CubeMapDefinition_ObjectType(cptr);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			return tmpRet;
		}
		/// <summary>
		/// Faces are passed in the order negative z, positive z, negative x, positive x, negative
		/// y, positive y; the six-parameter ShowSource returns them in that same order.
		/// </summary>
		public void SetSource(ImageDefinition in_negative_z, ImageDefinition in_positive_z, ImageDefinition in_negative_x, ImageDefinition in_positive_x, ImageDefinition in_negative_y, ImageDefinition in_positive_y)
		{
			HPS_pinvoke.HPS_CubeMapDefinition_SetSource(cptr, getCPtr(in_negative_z), getCPtr(in_positive_z), getCPtr(in_negative_x), getCPtr(in_positive_x), getCPtr(in_negative_y), getCPtr(in_positive_y));
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
		}
		public void ShowSource(out ImageDefinition out_negative_z, out ImageDefinition out_positive_z, out ImageDefinition out_negative_x, out ImageDefinition out_positive_x, out ImageDefinition out_negative_y, out ImageDefinition out_positive_y)
		{
			// Six empty ImageDefinition wrappers are created first, so the native call has objects
			// to fill in place.
			out_negative_z = new ImageDefinition();
			out_positive_z = new ImageDefinition();
			out_negative_x = new ImageDefinition();
			out_positive_x = new ImageDefinition();
			out_negative_y = new ImageDefinition();
			out_positive_y = new ImageDefinition();
			HPS_pinvoke.HPS_CubeMapDefinition_ShowSource_0(cptr, getCPtr(out_negative_z), getCPtr(out_positive_z), getCPtr(out_negative_x), getCPtr(out_positive_x), getCPtr(out_negative_y), getCPtr(out_positive_y));
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			// Each face whose Type differs from its ObjectType is replaced by the object
			// castObject returns. The checks are independent, so any mix of faces may be replaced.
			if(!(out_negative_z.Type() == out_negative_z.ObjectType()))
				out_negative_z = (ImageDefinition)(hps.HPSInternalTypeCast.castObject(out_negative_z));
			if(!(out_positive_z.Type() == out_positive_z.ObjectType()))
				out_positive_z = (ImageDefinition)(hps.HPSInternalTypeCast.castObject(out_positive_z));
			if(!(out_negative_x.Type() == out_negative_x.ObjectType()))
				out_negative_x = (ImageDefinition)(hps.HPSInternalTypeCast.castObject(out_negative_x));
			if(!(out_positive_x.Type() == out_positive_x.ObjectType()))
				out_positive_x = (ImageDefinition)(hps.HPSInternalTypeCast.castObject(out_positive_x));
			if(!(out_negative_y.Type() == out_negative_y.ObjectType()))
				out_negative_y = (ImageDefinition)(hps.HPSInternalTypeCast.castObject(out_negative_y));
			if(!(out_positive_y.Type() == out_positive_y.ObjectType()))
				out_positive_y = (ImageDefinition)(hps.HPSInternalTypeCast.castObject(out_positive_y));
		}
		public void ShowSource(out ImageDefinition[] out_image_sources)
		{
			// Starts as an empty array; ShowArray below overwrites it with the converted native
			// list.
			out_image_sources = new ImageDefinition[0];
			IntPtr out_image_sourcesconvert0pin;
			HPS_pinvoke.HPS_CubeMapDefinition_ShowSource_1(cptr, out out_image_sourcesconvert0pin);
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			// The owning array wrapper copies the native list into managed ImageDefinition objects
			// and is disposed right away, releasing the native list.
			ImageDefinitionArray out_image_sourcesconvert0 = new ImageDefinitionArray(out_image_sourcesconvert0pin, true);
			out_image_sourcesconvert0.ShowArray(out out_image_sources);
			out_image_sourcesconvert0.Dispose();
			// Unlike the six-parameter overload, every element goes through castObject without
			// first comparing Type and ObjectType.
			for(int i = 0; i < out_image_sources.Length; i++)
				out_image_sources[i] = (ImageDefinition)(hps.HPSInternalTypeCast.castObject(out_image_sources[i]));
		}
		public void SetOptions(TextureOptionsKit in_options)
		{
			HPS_pinvoke.HPS_CubeMapDefinition_SetOptions(cptr, getCPtr(in_options));
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
		}
		/// <summary>
		/// Fills a fresh TextureOptionsKit from the native definition and recasts it when its Type
		/// differs from its ObjectType.
		/// </summary>
		public void ShowOptions(out TextureOptionsKit out_options)
		{
			out_options = new TextureOptionsKit();
			HPS_pinvoke.HPS_CubeMapDefinition_ShowOptions(cptr, getCPtr(out_options));
			if(HPS_pinvoke.HPSPendingException.Pending)
				throw HPS_pinvoke.HPSPendingException.Get();
			if(!(out_options.Type() == out_options.ObjectType()))
				out_options = (TextureOptionsKit)(hps.HPSInternalTypeCast.castObject(out_options));
		}
	}
}
