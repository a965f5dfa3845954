/*
 * Wraps a native legacy shader definition import event behind the handle in cptr and forwards
 * every property read and write to a matching HPS_pinvoke entry point. The public constructors
 * start from a zero, unowned handle and then attach a newly created native object. Dispose and the
 * finalizer delete that object through deleteCptr only while the wrapper owns it. Native errors
 * surface as a pending exception, which the constructors and the name getter rethrow after the
 * call.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace HPS {
    public partial class Stream : System.IDisposable {
        public partial class LegacyShaderDefinitionImportEvent : ImportEvent {
public PortfolioKey portfolio_key
{
    get
    {
        // Each read builds a new PortfolioKey around the pointer the native getter returns, so two
        // reads give two separate managed objects.
        return new PortfolioKey(HPS_pinvoke.HPS_Stream_LegacyShaderDefinitionImportEvent_portfolio_key_get(cptr), false);
    }
    set
    {
        HPS_pinvoke.HPS_Stream_LegacyShaderDefinitionImportEvent_portfolio_key_set(cptr, HPS.PortfolioKey.getCPtr(value, false));
    }
}
public string name
{
    get
    {
        System.IntPtr __result0;
        // The native getter writes a string handle to the out parameter. It is wrapped as an owned
        // InternalString, copied into a managed string and disposed before the pending-exception
        // check, so it is released even when that check throws.
        HPS_pinvoke.HPS_Stream_LegacyShaderDefinitionImportEvent_name_get(cptr, out __result0);
        
        InternalString __ret = new InternalString(__result0, true);
        string __result9 = __ret.ToString();
        __ret.Dispose();
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return __result9;
    }
    set
    {
        
        // The managed string goes straight to the native setter; unlike the getter, no pending
        // exception is checked afterwards.
        HPS_pinvoke.HPS_Stream_LegacyShaderDefinitionImportEvent_name_set(cptr, value);
        
    }
}
public LegacyShaderKit shader_kit
{
    get
    {
        return new LegacyShaderKit(HPS_pinvoke.HPS_Stream_LegacyShaderDefinitionImportEvent_shader_kit_get(cptr), false);
    }
    set
    {
        HPS_pinvoke.HPS_Stream_LegacyShaderDefinitionImportEvent_shader_kit_set(cptr, HPS.LegacyShaderKit.getCPtr(value, false));
    }
}
internal LegacyShaderDefinitionImportEvent(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
{
}
protected internal override void deleteCptr()
{
    HPS_pinvoke.HPS_Stream_LegacyShaderDefinitionImportEvent_delete(cptr);
}
~LegacyShaderDefinitionImportEvent()
{
    Dispose();
}
public override void Dispose()
{
    // Ownership is cleared before deleteCptr runs and the handle is zeroed afterwards. A second
    // call, including the one from the finalizer, then finds a zero handle and deletes nothing.
    lock (this) {
        if (cptr.Handle != System.IntPtr.Zero) {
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
public LegacyShaderDefinitionImportEvent() : this(System.IntPtr.Zero, false)
{
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_LegacyShaderDefinitionImportEvent_LegacyShaderDefinitionImportEvent_0();
    // The chained constructor left the handle zero and unowned. rebind attaches the new native
    // object with true, the same value the internal constructor takes as cMemoryOwn.
    rebind(__retval, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
{
    throw HPS_pinvoke.HPSPendingException.Get();
}
}

public LegacyShaderDefinitionImportEvent(PortfolioKey in_portfolio_key, string in_name, LegacyShaderKit in_shader_kit) : this(System.IntPtr.Zero, false)
{
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_LegacyShaderDefinitionImportEvent_LegacyShaderDefinitionImportEvent_1(HPS.PortfolioKey.getCPtr(in_portfolio_key, false), in_name, HPS.LegacyShaderKit.getCPtr(in_shader_kit, false));
    rebind(__retval, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
{
    throw HPS_pinvoke.HPSPendingException.Get();
}
}

public System.IntPtr GetClassID()
{
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_LegacyShaderDefinitionImportEvent_GetClassID();
    return __retval;
}


        }
    }
}
