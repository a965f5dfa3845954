/*
 * Wraps a native texture definition import event holding a portfolio key, a name, a source image
 * definition and texture options. Object-valued properties are read as new managed wrappers around
 * native pointers and written through native setters. The name is copied through an owned native
 * string and released before any error is rethrown. The constructors bind a newly created native
 * object as owned, and Dispose and the finalizer delete it through deleteCptr only while it is
 * owned.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace HPS {
    public partial class Stream : System.IDisposable {
        public partial class TextureDefinitionImportEvent : ImportEvent {
public PortfolioKey portfolio_key
{
    get
    {
        return new PortfolioKey(HPS_pinvoke.HPS_Stream_TextureDefinitionImportEvent_portfolio_key_get(cptr), false);
    }
    set
    {
        HPS_pinvoke.HPS_Stream_TextureDefinitionImportEvent_portfolio_key_set(cptr, HPS.PortfolioKey.getCPtr(value, false));
    }
}
public string name
{
    get
    {
        System.IntPtr __result0;
        // The out parameter receives a native string handle. It is wrapped as owned so that
        // Dispose frees it after ToString has copied the text.
        HPS_pinvoke.HPS_Stream_TextureDefinitionImportEvent_name_get(cptr, out __result0);
        
        InternalString __ret = new InternalString(__result0, true);
        string __result9 = __ret.ToString();
        __ret.Dispose();
        // The check comes after the handle has been disposed, so the string is released before any
        // pending native exception is thrown.
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return __result9;
    }
    set
    {
        
        // The managed string is passed straight through; the setter performs no pending-exception
        // check.
        HPS_pinvoke.HPS_Stream_TextureDefinitionImportEvent_name_set(cptr, value);
        
    }
}
public ImageDefinition source_definition
{
    get
    {
        // Each read gives a new ImageDefinition wrapper, so two reads are different objects even
        // when they refer to the same native definition.
        return new ImageDefinition(HPS_pinvoke.HPS_Stream_TextureDefinitionImportEvent_source_definition_get(cptr), false);
    }
    set
    {
        HPS_pinvoke.HPS_Stream_TextureDefinitionImportEvent_source_definition_set(cptr, HPS.ImageDefinition.getCPtr(value, false));
    }
}
public TextureOptionsKit texture_kit
{
    get
    {
        return new TextureOptionsKit(HPS_pinvoke.HPS_Stream_TextureDefinitionImportEvent_texture_kit_get(cptr), false);
    }
    set
    {
        HPS_pinvoke.HPS_Stream_TextureDefinitionImportEvent_texture_kit_set(cptr, HPS.TextureOptionsKit.getCPtr(value, false));
    }
}
internal TextureDefinitionImportEvent(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
{
}
protected internal override void deleteCptr()
{
    HPS_pinvoke.HPS_Stream_TextureDefinitionImportEvent_delete(cptr);
}
~TextureDefinitionImportEvent()
{
    Dispose();
}
public override void Dispose()
{
    lock (this) {
        if (cptr.Handle != System.IntPtr.Zero) {
            // Ownership is cleared first, so an exception thrown inside deleteCptr still leaves
            // the wrapper marked as not owning the object.
            if (cMemOwn) {
                cMemOwn = false;
                deleteCptr();
            }
            cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
    }
}
public TextureDefinitionImportEvent() : this(System.IntPtr.Zero, false)
{
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_TextureDefinitionImportEvent_TextureDefinitionImportEvent_0();
    rebind(__retval, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
{
    throw HPS_pinvoke.HPSPendingException.Get();
}
}

public TextureDefinitionImportEvent(PortfolioKey in_portfolio_key, string in_name, ImageDefinition in_source_definition, TextureOptionsKit in_texture_kit) : this(System.IntPtr.Zero, false)
{
    // The four arguments keep their order: the portfolio key, the name as a managed string, and
    // then the image definition and texture kit as pointers from getCPtr.
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_TextureDefinitionImportEvent_TextureDefinitionImportEvent_1(HPS.PortfolioKey.getCPtr(in_portfolio_key, false), in_name, HPS.ImageDefinition.getCPtr(in_source_definition, false), HPS.TextureOptionsKit.getCPtr(in_texture_kit, false));
    rebind(__retval, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
{
    throw HPS_pinvoke.HPSPendingException.Get();
}
}

public System.IntPtr GetClassID()
{
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_TextureDefinitionImportEvent_GetClassID();
    return __retval;
}


        }
    }
}
