/*
 * Wraps a handle to a native distant light. The light has a direction, a colour given either as
 * RGBA or as a float index, and a camera-relative flag. Setters change the native light and return
 * the same key for chaining, UnsetColor removes the colour, and Show methods return a bool with
 * the current value in out parameters. Whole settings move in and out through DistantLightKit with
 * Set, Consume and Show. Every member forwards its handle to an HPS_pinvoke call and throws any
 * native error left pending, and Dispose frees the native object only while this wrapper owns it.
 */
namespace HPS {
using System;
using System.Runtime.InteropServices;

/**
 * \~English
 * \brief A %DistantLightKey is a light source that points from infinitely far away.  This allows the easy creation of uniform lighting, such as that provided by the sun.
 *
 * \~Japanese
 * \brief %DistantLightKey は無限に遠くから方向を指す光源です。 これは、太陽によって提供されるものように、一様な照明の容易な作成を許可します。
 */
public class DistantLightKey : GeometryKey {

    /// <summary>
    /// The internal binding constructor. The public constructors chain here with a zero, unowned
    /// pointer before creating or converting a native key.
    /// </summary>
    internal DistantLightKey(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }


    override protected internal void deleteCptr() {
      HPS_pinvoke.HPS_DistantLightKey_delete(cptr);
    }
    /**
     * \~English
     * \brief Destructor.
     * Destroys a %DistantLightKey.
     *
     * \~Japanese
     * \brief デストラクタ。
     * %DistantLightKey 稼働を停止します。
     */
    ~DistantLightKey() {
      // The finalizer defers to Dispose, whose checks skip the release if Dispose already ran.
      Dispose();
    }

    /**
     * \~English
     * \brief Disposes resources used by a %DistantLightKey.
     *
     * \~Japanese
     * \brief %DistantLightKey で使われているリソースの終了処理を実行します。
     */
    public override void Dispose() {
      lock(this) {
      if (cptr.Handle != System.IntPtr.Zero) {
        // The owned flag is cleared before the native delete, so a second Dispose finds it false
        // and frees nothing.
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
     * Constructs an empty %DistantLightKey.
     *
     * \~Japanese
     * \brief デフォルト構築子。
     * 空の %DistantLightKey を構築します。
     */
    public DistantLightKey() : this(IntPtr.Zero, false) {
      // Creates a fresh native key and binds it with true as the ownership argument.
      IntPtr retval = HPS_pinvoke.HPS_DistantLightKey_DistantLightKey_0();
      rebind(retval, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /**
     * \~English
     * \brief Construct a %DistantLightKey from a parent class %Key.
     * @param[in] in_that A %Key from which to construct the %DistantLightKey.
     *
     * \~Japanese
     * \brief %Key 親クラスから %DistantLightKey を構築します。
     * @param[in] in_that %DistantLightKeyを構築する %Key。
     */
    public DistantLightKey(Key in_that) : this(IntPtr.Zero, false) {
      // Overload resolution picks this constructor when the argument's static type is Key, even if
      // the object is a DistantLightKey, so that case goes through this native conversion instead
      // of the copy. A null argument returns early with an unowned zero handle.
      if ((object)in_that == null) return;
      IntPtr retval = HPS_pinvoke.HPS_DistantLightKey_DistantLightKey_1(Object.getCPtr(in_that, false));
      rebind(retval, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /**
     * \~English
     * \brief Copy constructor.
     * Constructs a %DistantLightKey as a copy of the given %Key.
     * @param[in] in_that %DistantLightKey argument.
     *
     * \~Japanese
     * \brief ムーブ構築子。
     * 指定した %Key とそのコピーとして %DistantLightKey を構築します。
     * @param[in] in_that %DistantLightKey 引数。
     */
    public DistantLightKey(DistantLightKey in_that) : this(IntPtr.Zero, false) {
      if ((object)in_that == null) return;
      // This overload is chosen when the argument is statically typed DistantLightKey, and it uses
      // a separate native copy entry point.
      IntPtr retval = HPS_pinvoke.HPS_DistantLightKey_DistantLightKey_2(Object.getCPtr(in_that, false));
      rebind(retval, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /**
     * \~English
     * \brief Returns the type of the native object that underlies the %DistantLightKey.
     * @returns %Type
     *
     * \~Japanese
     * \brief %DistantLightKey の基礎となる固有オブジェクトの型を返します。
     * @returns %Type
     */
    public override Type ObjectType() {
      Type retval = HPS_pinvoke.HPS_DistantLightKey_ObjectType(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }

    /**
     * \~English
     * \brief Apply a given %DistantLightKit to this local int.
     * @param[in] in_kit The %DistantLightKit to apply to this %DistantLightKey.
     *
     * \~Japanese
     * \brief この ローカル int に対して 指定された %DistantLightKit を適用します。
     * @param[in] in_kit %DistantLightKitを この %DistantLightKey に適用します。
     */
    public void Consume(DistantLightKit in_kit) {
      // Consume and Set take the same kit type but call different native entry points, so swapping
      // one for the other changes which native operation runs. Neither returns this.
      HPS_pinvoke.HPS_DistantLightKey_Consume(cptr, Object.getCPtr(in_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /**
     * \~English
     * \brief Apply a given %DistantLightKit to this %DistantLightKey.
     * @param[in] in_kit The %DistantLightKit to use to set the state of this %DistantLightKey.
     *
     * \~Japanese
     * \brief この %DistantLightKey に対して 指定された %DistantLightKit を適用します。
     * @param[in] in_kit この %DistantLightKey のステータスをセットするために使用する %DistantLightKit。
     */
    public void Set(DistantLightKit in_kit) {
      HPS_pinvoke.HPS_DistantLightKey_Set(cptr, Object.getCPtr(in_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    public void Show(out DistantLightKit out_kit) {
      // A fresh kit is allocated as the target that the native Show fills.
      out_kit = new DistantLightKit();
      HPS_pinvoke.HPS_DistantLightKey_Show(cptr, Object.getCPtr(out_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      // If the kit's Type() differs from its native ObjectType(), HPSInternalTypeCast re-wraps it.
      // The cast throws InvalidCastException when that result is not a DistantLightKit.
      if (out_kit.Type() != out_kit.ObjectType())
        out_kit = (DistantLightKit)hps.HPSInternalTypeCast.castObject(out_kit);
    }

    /**
     * \~English
     * \brief Sets the light source's direction as an absolute vector. Vectors will need to be normalized before they can be passed to Visualize.
     * @param[in] in_vector The direction for the light to point.
     * @returns %DistantLightKey
     *
     * \~Japanese
     * \brief 絶対値ベクトルとして光源の方向を設定します。 ベクトルは、Visualizeに通る前に、 正規化する必要があるでしょう。
     * @param[in] in_vector 光線を向ける方向。
     * @returns %DistantLightKey
     */
    public DistantLightKey SetDirection(Vector in_vector) {
      // The native call receives in_vector by reference. No length check happens here, so the
      // vector goes through exactly as given.
      HPS_pinvoke.HPS_DistantLightKey_SetDirection(cptr, ref in_vector);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /**
     * \~English
     * \brief Sets the diffuse and specular colors of this %DistantLightKey.
     * @param[in] in_rgba_color The RGB color to use for both diffuse and specular components of this light.
     * @returns %DistantLightKey
     *
     * \~Japanese
     * \brief この %DistantLightKey の拡散および反射色を設定します。
     * @param &in_rgba_color この光源の diffuse および specular コンポーネント 双方に対して使用する RGB 色。
     * @returns %DistantLightKey
     */
    public DistantLightKey SetColor(RGBAColor in_rgba_color) {
      // RGBAColor is passed by reference, in the same way as the direction. Colour and index are
      // alternative forms, and ShowColor's out_type reports which one is stored.
      HPS_pinvoke.HPS_DistantLightKey_SetColor(cptr, ref in_rgba_color);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /**
     * \~English
     * \brief Sets the index for the diffuse and specular color of this %DistantLightKey.
     * @param[in] in_index The index to use for both diffuse and specular components of this light.
     * @returns %DistantLightKey
     *
     * \~Japanese
     * \brief この %DistantLightKey の拡散および反射色のためのインデックスを設定します。
     * @param &in_index この光源の diffuse および specular コンポーネント 双方に対して使用するインデックス。
     * @returns %DistantLightKey
     */
    public DistantLightKey SetColorByIndex(float in_index) {
      // The index is a float, so fractional values pass through unchanged to native code.
      HPS_pinvoke.HPS_DistantLightKey_SetColorByIndex(cptr, in_index);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /**
     * \~English
     * \brief Sets whether the direction for the light be relative to the camera or the world.  Effectively, by setting this to true, you prevent WebGL from taking eye space into account when constructing light information.
     * @param[in] in_state Turns camera relative lighting either on or off.
     * @returns %DistantLightKey
     *
     * \~Japanese
     * \brief 光のための方向がカメラか世界のいずれかとどれだけ相対的であるかを設定します。 事実上、これを trueにセットすることによって、あなたは、光情報を構築するとき、 WebGL が視界の視野に入ることを妨げます。
     * @param[in] in_state カメラ によって相対的なオン・オフ切り替え。
     * @returns %DistantLightKey
     */
    public DistantLightKey SetCameraRelative(bool in_state) {
      // this is returned after the error check. A chain like
      // key.SetDirection(v).SetCameraRelative(true) therefore throws at the first failing step
      // instead of continuing.
      HPS_pinvoke.HPS_DistantLightKey_SetCameraRelative(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /**
     * \~English
     * \brief Removes any color specification from this %DistantLightKey.
     * @returns %DistantLightKey
     *
     * \~Japanese
     * \brief この %DistantLightKey から、いかなる色の指定も除去します。
     * @returns %DistantLightKey
     */
    public DistantLightKey UnsetColor() {
      // Removes only the colour setting through one native call. Direction and the camera-relative
      // flag are left as they are.
      HPS_pinvoke.HPS_DistantLightKey_UnsetColor(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    // Minimal Accessors
    /**
     * \~English
     * \brief Reports whether the direction has been set on the given %DistantLightKey.  If not, then the resulting out_vector is (0,0,1), and this method will return false.  If so, then the out_vector will show the property.
     * @param[out] out_vector Receives the absolute direction for the light to point.
     * @returns bool
     *
     * \~Japanese
     * \brief 指定した %DistantLightKey に対して方向セットがなされたかどうかを報告します。 もし、そうでないなら, 結果のout_vectorは、 (0,0,1)であり, そして、これ  は、falseを戻すメソッドです。もし、そうなら、 out_vectorは、特質を示します。
     * @param[out] out_vector 光線を 指示する絶対値方向を受け取る。
     * @returns bool
     */
    public bool ShowDirection(out Vector out_vector) {
      // The bool result and out_vector both come from one native call. The pending-error check
      // afterwards may throw instead of returning them.
      bool retval = HPS_pinvoke.HPS_DistantLightKey_ShowDirection(cptr, out out_vector);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }

    /**
     * \~English
     * \brief Reports whether the color(s) has been set on the given %DistantLightKey.  If not, then the resulting out_type is Material::Type::None, out_rgba_color is (0, 0, 0, 1), out_index is 0, and this method will return false.  If so, then the out_type, out_rgba_color, and out_index may be inspected to determine the remaining output state.
     * @param[out] out_type Receives the type of the colors for the %DistantLightKey (either Color or Index).
     * @param[out] out_rgba_color Receives the diffuse and specular colors for the this %DistantLightKey.
     * @param[out] out_index Receives the diffuse and specular color indices for the this %DistantLightKey.
     * @returns bool
     *
     * \~Japanese
     * \brief 指定した %DistantLightKey に色がセットされたかどうかを報告します。 そうでないなら、それによって、 out の種類は、 Material::Type::None です。out_rgba_colorは、(0,0,0,1)であり, 出力インデックスは 0です。 そして、このメソッドは、 falseを返すだろう。もし、 そうであるなら、 そして、 out_typeは、out_rgba_colour 、 out_index は残りの出力状態を決定するために調べられます。
     * @param[out] out_type  %DistantLightKey のカラーの状態を検査する (いずれかのカラーまたはインデックス)。
     * @param[out] out_rgba_color この %DistantLightKey に対する拡散・specular色を受け取る。
     * @param[out] out_index この %DistantLightKey に対する拡散・specular色インデックスを受け取る。
     * @returns bool
     */
    public bool ShowColor(out Material.Type out_type, out RGBAColor out_rgba_color, out float out_index) {
      // All three outs are written by the single native call whatever the colour form. Read
      // out_type before using out_rgba_color or out_index.
      bool retval = HPS_pinvoke.HPS_DistantLightKey_ShowColor(cptr, out out_type, out out_rgba_color, out out_index);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }

    /**
     * \~English
     * \brief Reports whether the camera_relative has been set on the given %DistantLightKey.  If not, then the resulting out_k is false, and this method will return false.  If so, then out_k will show the value.
     * @param[out] out_state Whether the %DistantLightKey has camera relative lighting enabled.
     * @returns bool
     *
     * \~Japanese
     * \brief 指定した %DistantLightKey にcamera_relativeがセットされているかどうかをレポートします。 そうでない場合、結果として生じるout_kは、 false で、このメソッドは falseを返します。 そうである場合には、out_kの値が提示されます。
     * @param[out] out_state たとえ %DistantLightKey がカメラ相対光源のために可能に設定されていても。
     * @returns bool
     */
    public bool ShowCameraRelative(out bool out_state) {
      // The bool reports whether the flag is set and out_state carries its value. An error left
      // pending by the native call is thrown before either is returned.
      bool retval = HPS_pinvoke.HPS_DistantLightKey_ShowCameraRelative(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }
}
}
