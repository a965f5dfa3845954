/*
 * Wraps a native debugging kit, a value-like bundle of settings that records the resource monitor
 * state. A kit can be created empty, copied, taken from the default, merged from another kit,
 * compared and cleared. Each member passes its handle to one HPS_pinvoke call and then throws any
 * pending native error. Show returns a new kit filled by native code, re-wrapped as a more
 * specific class when the native type differs from the wrapper's. Equality is decided by native
 * comparison, while the hash depends only on ObjectType().
 */
namespace HPS {
using System;
using System.Runtime.InteropServices;

/**
 * \~English
 * \brief A %DebuggingKit is a collection of controls which influence how visualization takes place, without
 * actually changing visualization in any way. These can enable the resource monitor, etc.
 *
 * \~Japanese
 * \brief %DebuggingKit は、実際に表示を何であるか変更することなく、どのように表示が行われているかに影響を及ぼすコントロールの集合体です。これらはリソースモニター等を有効にすることができます。
 */
public class DebuggingKit : Kit {

    /// <summary>
    /// The internal binding constructor. The public constructors call it with a zero, unowned
    /// pointer, and GetDefault calls it with a pointer and true.
    /// </summary>
    internal DebuggingKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }


    override protected internal void deleteCptr() {
      HPS_pinvoke.HPS_DebuggingKit_delete(cptr);
    }
    /**
     * \~English
     * \brief Destructor.
     * Destroys a %DebuggingKit.
     *
     * \~Japanese
     * \brief デストラクタ。
     * %DebuggingKit 稼働を停止します。
     */
    ~DebuggingKit() {
      Dispose();
    }

    /**
     * \~English
     * \brief Disposes resources used by a %DebuggingKit.
     *
     * \~Japanese
     * \brief %DebuggingKit で使われているリソースの終了処理を実行します。
     */
    public override void Dispose() {
      lock(this) {
      if (cptr.Handle != System.IntPtr.Zero) {
        // The owned flag is cleared before the delete and the handle is zeroed after it. Repeated
        // or finalizer-driven calls therefore release the native kit at most once.
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, System.IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
      }
    }

    /**
     * \~English
     * \brief Default constructor.
     * Constructs an empty %DebuggingKit.
     *
     * \~Japanese
     * \brief デフォルト構築子。
     * 空の %DebuggingKit を構築します。
     */
    public DebuggingKit() : this(IntPtr.Zero, false) {
      // Creates a fresh native kit, and rebind attaches it to this wrapper with true as the
      // ownership argument.
      IntPtr retval = HPS_pinvoke.HPS_DebuggingKit_DebuggingKit_0();
      rebind(retval, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /**
     * \~English
     * \brief Copy constructor.
     * Constructs a %DebuggingKit as a copy of the given %DebuggingKit.
     * @param[in] kit %DebuggingKit argument.
     *
     * \~Japanese
     * \brief ムーブ構築子。
     * 指定した %DebuggingKit とそのコピーとして %DebuggingKit を構築します。
     * @param[in] kit %DebuggingKit 引数。
     */
    public DebuggingKit(DebuggingKit in_kit) : this(IntPtr.Zero, false) {
      // The cast makes this a reference test, so the overloaded == below is not invoked. A null
      // source gives an empty, unowned wrapper rather than an exception.
      if (in_kit == (object)null) return;
      IntPtr retval = HPS_pinvoke.HPS_DebuggingKit_DebuggingKit_1(Object.getCPtr(in_kit, false));
      rebind(retval, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /**
     * \~English
     * \brief Returns the type of the native object that underlies the %DebuggingKit.
     * @returns %Type
     *
     * \~Japanese
     * \brief %DebuggingKit の基礎となる固有オブジェクトの型を返します。
     * @returns %Type
     */
    public override Type ObjectType() {
      Type retval = HPS_pinvoke.HPS_DebuggingKit_ObjectType(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }

    /**
     * \~English
     * \brief Gets a reference to the default %DebuggingKit.
     *
     * \~Japanese
     * \brief デフォルト %DebuggingKit の参照を取得します。
     */
    public static DebuggingKit GetDefault() {
      // Each call builds a new wrapper around the returned pointer with true as its ownership
      // argument. Two results are distinct objects, so compare them with Equals rather than by
      // reference.
      DebuggingKit retval = new DebuggingKit(HPS_pinvoke.HPS_DebuggingKit_GetDefault(), true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }

    /// <summary>
    /// Changes this kit in place from in_kit and returns nothing, unlike the chaining setters.
    /// </summary>
    public void Set(DebuggingKit in_kit) {
      HPS_pinvoke.HPS_DebuggingKit_Set(cptr, Object.getCPtr(in_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    public void Show(out DebuggingKit out_kit) {
      // An empty kit is created first so the native Show has an allocated target to write into.
      out_kit = new DebuggingKit();
      HPS_pinvoke.HPS_DebuggingKit_Show(cptr, Object.getCPtr(out_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      // When the wrapper's Type() differs from the native ObjectType(), HPSInternalTypeCast
      // re-wraps the kit as the more specific class. The cast to DebuggingKit throws
      // InvalidCastException if that result is not a DebuggingKit.
      if (out_kit.Type() != out_kit.ObjectType())
        out_kit = (DebuggingKit)hps.HPSInternalTypeCast.castObject(out_kit);
    }

    /**
     * \~English
     * \brief Determines whether a given %DebuggingKit is empty of any contents.
     * @returns bool
     *
     * \~Japanese
     * \brief 指定した %DebuggingKit が内容物のない空かどうかを決定します。
     * @returns bool
     */
    public override bool Empty() {
      bool retval = HPS_pinvoke.HPS_DebuggingKit_Empty(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }

    public override bool Equals(object obj) {
      // Null, or an object of another runtime type, gives false without a native call. Otherwise
      // the typed Equals does the comparison.
      if (obj == null) return false;
      DebuggingKit cast = obj as DebuggingKit;
      if (cast == (object)null) return false;
      return Equals(cast);
    }

    public static bool operator == (DebuggingKit a, DebuggingKit b) {
      // Comparing against b cast to object uses reference equality instead of this operator, which
      // avoids recursion. Two nulls, or the same instance on both sides, give true.
      if (a == (object)b) return true;
      // Exactly one null side gives false, so a.Equals is reached only when both sides are
      // present.
      if ((a == (object)null) || (b == (object)null)) return false;
      return a.Equals(b);
    }

    public static bool operator != (DebuggingKit a, DebuggingKit b) {
      return !(a == b);
    }

    /// <summary>
    /// Mixes the bits of the ObjectType() hash with shifts, xors and a multiply that wraps
    /// silently under default unchecked arithmetic. The result depends only on ObjectType(), so
    /// kits that compare equal get the same hash.
    /// </summary>
    public override int GetHashCode() {
      int x = ObjectType().GetHashCode();
      x = (x ^ 61) ^ (x >> 16);
      x = x + (x << 3);
      x = x ^ (x >> 4);
      x = x * 0x27d4eb2d;
      x = x ^ (x >> 15);
      return x;
    }

    /**
     * \~English
     * \brief Compares two %DebuggingKits for equality.  Returns true if they contain identical parameters, and these
     * parameters are set identically, as well as any child %Definitions that may be included for now.
     *
     * \~Japanese
     * \brief あなた自身と指定した %DebuggingKit を平等に比較します。今のところは、もし、それらが、含まれている可能性のある、いかなる子%Definitions と同様に 設定されるパラメーターと同一のパラメーターを含んでいるなら、真を返します。
     */
    public bool Equals(DebuggingKit in_kit) {
      // Both handles go to the native comparison, which decides the result. A null in_kit is
      // passed on to getCPtr and not rejected here.
      bool retval = HPS_pinvoke.HPS_DebuggingKit_Equals(cptr, Object.getCPtr(in_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }

    /**
     * \~English
     * \brief Removes any configuration previously set on the %DebuggingKit.
     * \return %DebuggingKit
     *
     * \~Japanese
     * \brief 予め %DebuggingKit 上に設定された設定を削除します。
     * \return %DebuggingKit
     */
    public DebuggingKit UnsetEverything() {
      HPS_pinvoke.HPS_DebuggingKit_UnsetEverything(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /**
     * \~English
     * \brief Associates the resource monitor with the window(s) described in the pipeline.  When active, the resource
     * monitor will report helpful debugging information whenever metafile playback is invoked.  This method may
     * cause unintended side effects if called when the associated window is not actively invoking metafile playback.
     * Furthermore, this method has no effect once the end of the metafile playback callback has been reached.
     * Section "Resource Monitor" of the manual describes the behavior of the resource monitor.
     * @param[in] in_display Set to true to enable the resource monitor for the associated window(s), or set to false to
     *                       disable it.
     * @returns %DebuggingKit
     *
     * \~Japanese
     * \brief リソースマネージャをパイプライン中で記述されたwindowsに関連づけます。 動作中に、リソースマネージャは、メタファイル実行のたびに、便利なデバッグのための情報をレポートします。このメソッドは、関連づけられたwindowが、積極的にメタファイルを実行していない時に呼ばれると、意図しない副作用を起こすかもしれません。さらに、メタファイル再生のコールバックが、終了後には、このメ ソッドはいかなる結果も引き起こしません。マニュアルの”DebuggingKitのメソッド群 ”節でリソースマネージャの動きを説明しています。
     * @param[in] in_display は、関連づけられたウインドウに対するリソースマネージャを動作可能にするには、セットではなく。もしくは、動作不可にするのにはセットしません。
     * @returns %DebuggingKit
     */
    public DebuggingKit SetResourceMonitor(bool in_display) {
      // this is returned after the error check, so calls can chain, for example new
      // DebuggingKit().SetResourceMonitor(true).
      HPS_pinvoke.HPS_DebuggingKit_SetResourceMonitor(cptr, in_display);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /**
     * \~English
     * \brief Removes any prior configuration of the resource monitor this kit may have set in previous SetResourceMonitor() calls.
     * @returns %DebuggingKit
     *
     * \~Japanese
     * \brief kitが、早いSetResourceMonitor()呼出しで、セットするかもしれないリソースマネージャ の早い設定全体を削除します。
     * @returns %DebuggingKit
     */
    public DebuggingKit UnsetResourceMonitor() {
      HPS_pinvoke.HPS_DebuggingKit_UnsetResourceMonitor(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    // Minimal Accessors
    /**
     * \~English
     * \brief Reports whether the resource monitor has been set on the given %DebuggingKit.  If not, then the resulting content of @link DebuggingKit::ShowResourceMonitorState() @endlink is undefined.  If so, then the content of @link DebuggingKit::ShowResourceMonitorState() @endlink will describe the exact resource monitor settings.
     * @param[out] out_display Receives the display state of the resource monitor.
     * @returns bool
     *
     * \~Japanese
     * \brief リソースマネージャが、指定された %DebuggingKit に対してセットされているかどうかをレポートします。 そうではないなら、 @link DebuggingKit::ShowResourceMonitorState() @endlink の結果の内容は未定義です。 もしそうなら、 @link DebuggingKit::ShowResourceMonitorState() @endlink の内容は、正確に リソースマネージャ設定を記述します。
     * @param[out] out_display 返却用の リソース モニター の状態を表示します。
     * @returns bool
     */
    public bool ShowResourceMonitor(out bool out_display) {
      // Both the bool and out_display come from one native call. The pending-error check after it
      // may throw instead of returning them.
      bool retval = HPS_pinvoke.HPS_DebuggingKit_ShowResourceMonitor(cptr, out out_display);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }
}
}
