/*
 * Wraps a native debugging control tied to one window, so callers can switch the resource monitor
 * on or off, clear it or everything, and read its setting back. Every member passes the handle
 * cptr to one HPS_pinvoke entry point and then checks HPSPendingException, so a native failure is
 * thrown right after the call that caused it. Setters return the same instance, which lets calls
 * be chained. Dispose frees the native object only while this wrapper owns it, and the finalizer
 * goes through the same path.
 */
namespace HPS {
using System;
using System.Runtime.InteropServices;

/**
 * \~English
 * \brief A %DebuggingControl defines how Visualize behaves in a variety of scenarios.
 * For instance, it is possible to enable the resource monitor which will report on internal caching
 * within Visualize, such as how many times we've seen a modified triangle or how many textures were resent to the GPU.
 *
 * \~Japanese
 * \brief %DebuggingControl は、様々なシナリオでの Visualize の動きを決定することができます。
 * たとえば、リソースモニターを有効にすると、Visualize内で行われたキャッシュ、 例えば変更三角形を何回見てきたか、どのくらいの数のテクスチャーをGPUに再送信したかなどについて報告します。
 */
public class DebuggingControl : Control {

    /// <summary>
    /// Binds an existing pointer without creating anything. The public constructors chain here with
    /// IntPtr.Zero and false, so the wrapper starts empty and unowned until rebind attaches a new
    /// native object.
    /// </summary>
    internal DebuggingControl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }


    /// <summary>
    /// Dispose calls this only while the owned flag is still set, passing the current handle to the
    /// native delete.
    /// </summary>
    override protected internal void deleteCptr() {
      HPS_pinvoke.HPS_DebuggingControl_delete(cptr);
    }
    /**
     * \~English
     * \brief Destructor.
     * Destroys a %DebuggingControl.
     *
     * \~Japanese
     * \brief デストラクタ。
     * %DebuggingControl 稼働を停止します。
     */
    ~DebuggingControl() {
      // The finalizer reuses Dispose. Its owned-flag and zero-handle checks skip the release if an
      // explicit Dispose already ran.
      Dispose();
    }

    /**
     * \~English
     * \brief Disposes resources used by a %DebuggingControl.
     *
     * \~Japanese
     * \brief %DebuggingControl で使われているリソースの終了処理を実行します。
     */
    public override void Dispose() {
      // The lock makes the ownership test, the delete and the handle reset one step, so an
      // explicit Dispose and another call to it on this object cannot interleave.
      lock(this) {
      if (cptr.Handle != System.IntPtr.Zero) {
        if (cMemOwn) {
          // The owned flag is cleared before deleteCptr runs, so a repeated Dispose cannot reach
          // the native delete a second time.
          cMemOwn = false;
          deleteCptr();
        }
        // Zeroing the handle makes every later Dispose skip this block. A wrapper that never owned
        // the object only drops its handle here.
        cptr = new HandleRef(null, System.IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
      }
    }

    /**
     * \~English
     * \brief Constructs a %DebuggingControl which describes how visualization is being performed for the given window (window).
     * @param[in] window %WindowKey argument.
     *
     * \~Japanese
     * \brief 指定したウィンドウ (window) の表示をどうやって行うかを記述する、 %DebuggingControl を構築します。
     * @param[in] window %WindowKey 引数。
     */
    public DebuggingControl(WindowKey in_window) : this(IntPtr.Zero, false) {
      // The cast to object makes this a plain reference test. A null window returns early and
      // leaves the wrapper with a zero handle and no native object to free.
      if ((object)in_window == null) return;
      IntPtr retval = HPS_pinvoke.HPS_DebuggingControl_DebuggingControl_0(Object.getCPtr(in_window, false));
      // The new pointer is bound before the error check, so if the native call left an error
      // pending, the wrapper already holds the pointer when the exception is thrown.
      rebind(retval, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /**
     * \~English
     * \brief Copy constructor.
     * Constructs a %DebuggingControl as a copy of the given %Control.
     * @param[in] that %DebuggingControl argument.
     *
     * \~Japanese
     * \brief ムーブ構築子。
     * 指定した %Control とそのコピーとして %DebuggingControl を構築します。
     * @param[in] that %DebuggingControl 引数。
     */
    public DebuggingControl(DebuggingControl in_that) : this(IntPtr.Zero, false) {
      if ((object)in_that == null) return;
      // The copy uses a different native entry point from the window constructor. A null source
      // returns early with an empty, unowned wrapper, as above.
      IntPtr retval = HPS_pinvoke.HPS_DebuggingControl_DebuggingControl_1(Object.getCPtr(in_that, false));
      rebind(retval, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /**
     * \~English
     * \brief Returns the type of the pointer of the %DebuggingControl.
     * @returns %Type
     *
     * \~Japanese
     * \brief %DebuggingControl の pointer の型を返します。
     * @returns %Type
     */
    public override Type Type() {
      Type retval = HPS_pinvoke.HPS_DebuggingControl_Type(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }

    /**
     * \~English
     * \brief Returns the type of the native object that underlies the %DebuggingControl.
     * @returns %Type
     *
     * \~Japanese
     * \brief %DebuggingControl の基礎となる固有オブジェクトの型を返します。
     * @returns %Type
     */
    public override Type ObjectType() {
      Type retval = HPS_pinvoke.HPS_DebuggingControl_ObjectType(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }

    /**
     * \~English
     * \brief Associates the resource monitor with the window described in the pipeline.  When active, the resource
     * monitor will report helpful debugging information whenever metafile playback is invoked.  This method may
     * cause unintended side effects if called when the associated window is not actively invoking metafile playback.
     * Furthermore, this method has no effect once the end of the metafile playback callback has been reached.
     * Section "Resource Monitor" of the manual describes the behavior of the resource monitor.
     * @param[in] in_display Set to true to enable the resource monitor for the associated window, or set to false to
     *                       disable it.
     * @returns %DebuggingControl
     *
     * \~Japanese
     * \brief リソース モニターをパイプラインで説明したウィンドウと関連付けます。  リソース モニターが有効の時には、リソース モニターはメタファイル プレイバックが実行されるたびに有用なデバッグ情報を報告することになります。 関連するウィンドウが能動的にメタファイル プレイバックを動作させていない状態でこのメソッドが呼び出されると、意図しない副作用を生じる可能性があります。更にメタファイル プレイバック コールバックの終端に到達した後では、効果ありません。 マニュアルの"リソースモニター"の箇所でリソースモニターの動作を説明しています。
     * @param[in] in_display 関連するウィンドウでリソース モニターを有効にする場合には trueに、disableにする場合  には falseにセットします。
     * @returns %DebuggingControl
     */
    public DebuggingControl SetResourceMonitor(bool in_display) {
      // this is returned only after the pending-error check. A chain such as
      // control.UnsetEverything().SetResourceMonitor(true) therefore stops with an exception at
      // the first call whose native side fails.
      HPS_pinvoke.HPS_DebuggingControl_SetResourceMonitor(cptr, in_display);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /**
     * \~English
     * \brief Removes any prior configuration of the resource monitor this control may have had.
     * @returns %DebuggingControl
     *
     * \~Japanese
     * \brief リソース モニターの事前の性能結果があれば、それを消去します。
     * @returns %DebuggingControl
     */
    public DebuggingControl UnsetResourceMonitor() {
      HPS_pinvoke.HPS_DebuggingControl_UnsetResourceMonitor(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /**
     * \~English
     * \brief Removes any configuration previously set on the %DebuggingControl.
     * \return %DebuggingControl
     *
     * \~Japanese
     * \brief 予め %DebuggingControl 上に設定された設定を削除します。
     * \return %DebuggingControl
     */
    public DebuggingControl UnsetEverything() {
      HPS_pinvoke.HPS_DebuggingControl_UnsetEverything(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public bool ShowResourceMonitor(out bool out_display) {
      // The native call supplies both the bool result and out_display. The pending-error check
      // still runs afterwards, so a native failure throws instead of returning either value.
      bool retval = HPS_pinvoke.HPS_DebuggingControl_ShowResourceMonitor(cptr, out out_display);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }
}
}
