namespace HPS
{
  /// <summary>
  /// Name of the native sprockets operators library that the DllImports of HPS_pinvoke_hps_sprk_ops bind to.
  /// </summary>
  internal static class HPS_Internal_Version
  {
    internal const string Name = "hps_sprk_ops";
  }

  /// <summary>
  /// The operators' constructors ask the native side to report through the exception callbacks
  /// (registerExceptionCallback), which HPS_pinvoke registers, so their wrappers read the same
  /// pending exception as the core's.
  /// </summary>
  internal partial class HPS_pinvoke_hps_sprk_ops : HPS_pinvoke
  {
    /// <summary>
    /// Calls through this class do not run HPS_pinvoke's static initialization; reading its helper
    /// does, so the callbacks are registered before the first operators call.
    /// </summary>
    static HPS_pinvoke_hps_sprk_ops()
    {
      System.GC.KeepAlive(hpsExceptionHelper);
    }
  }
}
