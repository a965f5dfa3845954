/*
 * Wraps a native settings kit for a distant light. It holds optional priority, direction, colour
 * or colour index, a camera-relative flag and indexed user data, each of which can be set, unset
 * and shown on its own. Kits are built empty or copied, changed in place by Set and Consume,
 * compared through native code and applied to a light through DistantLightKey. Setters return this
 * for chaining, and Show methods return whether a value is set and write it to out parameters.
 * User-data calls pin managed arrays on the way in and unpack native arrays into managed ones on
 * the way out, and every call throws any pending native error.
 */
namespace HPS {
using System;
using System.Runtime.InteropServices;

/**
 * \~English
 * \brief A %DistantLightKit is a collection of controls which influence how light takes place.
 *
 * \~Japanese
 * \brief %DistantLightKit は、光がどのように発生するかに影響を及ぼすコントロールの集合体です。
 */
public class DistantLightKit : Kit {

    /// <summary>
    /// The internal binding constructor. Public constructors chain here with a zero, unowned
    /// pointer before rebind attaches a native kit.
    /// </summary>
    internal DistantLightKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }


    override protected internal void deleteCptr() {
      HPS_pinvoke.HPS_DistantLightKit_delete(cptr);
    }
    /**
     * \~English
     * \brief Destructor.
     * Destroys a %DistantLightKit.
     *
     * \~Japanese
     * \brief デストラクタ。
     * %DistantLightKit 稼働を停止します。
     */
    ~DistantLightKit() {
      // The finalizer reuses Dispose, whose checks skip the release once it has run.
      Dispose();
    }

    /**
     * \~English
     * \brief Disposes resources used by a %DistantLightKit.
     *
     * \~Japanese
     * \brief %DistantLightKit で使われているリソースの終了処理を実行します。
     */
    public override void Dispose() {
      lock(this) {
      if (cptr.Handle != System.IntPtr.Zero) {
        // The owned flag is cleared before deleteCptr, and the handle is zeroed afterwards. A
        // repeated Dispose therefore never deletes the same native kit twice.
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
     * Constructs an empty %DistantLightKit.
     *
     * \~Japanese
     * \brief デフォルト構築子。
     * 空の %DistantLightKit を構築します。
     */
    public DistantLightKit() : this(IntPtr.Zero, false) {
      // Creates a fresh native kit and binds it with true as the ownership argument.
      IntPtr retval = HPS_pinvoke.HPS_DistantLightKit_DistantLightKit_0();
      rebind(retval, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /**
     * \~English
     * \brief Copy constructor.
     * Constructs a %DistantLightKit as a copy of the given %DistantLightKit.
     * @param[in] kit %DistantLightKit argument.
     *
     * \~Japanese
     * \brief ムーブ構築子。
     * 指定した %DistantLightKit とそのコピーとして %DistantLightKit を構築します。
     * @param[in] kit %DistantLightKit 引数。
     */
    public DistantLightKit(DistantLightKit in_kit) : this(IntPtr.Zero, false) {
      // The cast to object keeps the overloaded == out of this null test. A null source leaves an
      // empty, unowned wrapper.
      if (in_kit == (object)null) return;
      IntPtr retval = HPS_pinvoke.HPS_DistantLightKit_DistantLightKit_1(Object.getCPtr(in_kit, false));
      rebind(retval, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /**
     * \~English
     * \brief Returns the type of the native object that underlies the %DistantLightKit.
     * @returns %Type
     *
     * \~Japanese
     * \brief %DistantLightKit の基礎となる固有オブジェクトの型を返します。
     * @returns %Type
     */
    public override Type ObjectType() {
      Type retval = HPS_pinvoke.HPS_DistantLightKit_ObjectType(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }

    /**
     * \~English
     * \brief This method will compute the difference between this kit and the provided kit, then populate this kit with that difference.  This is an in-place operation, altering this kit directly.
     * @param[in] in_kit Kit to consume.
     *
     * \~Japanese
     * \brief このメソッドは、この kit と、 支給される kit 間の相違を演算するでしょう、 そして、この kit にその相違を当てはめます。これは、 直接この kit の変更、内部の操作です。
     * @param[in] in_kit 使うkit。
     */
    public void Consume(DistantLightKit in_kit) {
      // Changes this kit in place through the native call and returns nothing, so it cannot start
      // a chain the way the setters can.
      HPS_pinvoke.HPS_DistantLightKit_Consume(cptr, Object.getCPtr(in_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /**
     * \~English
     * \brief This method will combine the non-empty contents of the given kit with the contents of this kit.  Non-empty properties in the provided kit will take precedence over any contents in this kit.  This is an "in place" operation.  The return in this method is a convenience only.
     * @param[in] in_kit Kit to combine with this kit.
     *
     * \~Japanese
     * \brief このメソッドは、この kit の内容と一緒に指定されたkitの空でないコンテンツを結合します。提供された kit 内の、空でない性質は、この kit 中で 内容の上でいずれかに優先権を持つでしょう。これは "内部" の演算です。このメソッ ド中の戻り値は、まったく利便性のためにだけあります。
     * @param[in] in_kit この kit と結合する kit。
     */
    public void Set(DistantLightKit in_kit) {
      // Merges from in_kit through one native call. No code here changes the kit passed in.
      HPS_pinvoke.HPS_DistantLightKit_Set(cptr, Object.getCPtr(in_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    public void Show(out DistantLightKit out_kit) {
      // An empty kit is allocated first as the target the native Show writes into.
      out_kit = new DistantLightKit();
      HPS_pinvoke.HPS_DistantLightKit_Show(cptr, Object.getCPtr(out_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      // If the kit's Type() and native ObjectType() differ, HPSInternalTypeCast re-wraps it. The
      // cast throws InvalidCastException when that result is not a DistantLightKit.
      if (out_kit.Type() != out_kit.ObjectType())
        out_kit = (DistantLightKit)hps.HPSInternalTypeCast.castObject(out_kit);
    }

    /**
     * \~English
     * \brief Determines whether a given %DistantLightKit is empty of any contents.
     * @returns bool
     *
     * \~Japanese
     * \brief 指定した %DistantLightKit が内容物のない空かどうかを決定します。
     * @returns bool
     */
    public override bool Empty() {
      bool retval = HPS_pinvoke.HPS_DistantLightKit_Empty(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }

    public override bool Equals(object obj) {
      // Null, or another runtime type, gives false without a native call. Otherwise the typed
      // Equals decides.
      if (obj == null) return false;
      DistantLightKit cast = obj as DistantLightKit;
      if (cast == (object)null) return false;
      return Equals(cast);
    }

    public static bool operator == (DistantLightKit a, DistantLightKit b) {
      // The object cast makes this a reference test and avoids recursion. Two nulls or one
      // instance give true, and a single null gives false.
      if (a == (object)b) return true;
      if ((a == (object)null) || (b == (object)null)) return false;
      return a.Equals(b);
    }

    public static bool operator != (DistantLightKit a, DistantLightKit b) {
      return !(a == b);
    }

    public override int GetHashCode() {
      // Mixes the ObjectType() hash through shifts, xors and a multiply that wraps under default
      // unchecked arithmetic. The result depends only on ObjectType(), not on the kit's settings.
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
     * \brief Compares two %DistantLightKits for equality.  Returns true if they contain identical parameters, and these
     * parameters are set identically, as well as any child %Definitions that may be included for now.
     *
     * \~Japanese
     * \brief あなた自身と指定した %DistantLightKit を平等に比較します。今のところは、もし、それらが、含まれている可能性のある、いかなる子%Definitions と同様に 設定されるパラメーターと同一のパラメーターを含んでいるなら、真を返します。
     */
    public bool Equals(DistantLightKit in_kit) {
      // Both handles go to the native comparison, which decides the result. A null in_kit is
      // passed on to getCPtr and not rejected here.
      bool retval = HPS_pinvoke.HPS_DistantLightKit_Equals(cptr, Object.getCPtr(in_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }

    /**
     * \~English
     * \brief Sets the priority for this light.  The higher the integer value, the higher the priority for this light.  High priority lights have the likelihood of being the 'primary' light in a scene; low priority lights will give way to high priority lights.
     * @param[in] in_priority The priority for this light.
     * @returns %DistantLightKit
     *
     * \~Japanese
     * \brief この光のための優先権を設定します。 この光の整数値、より高い優先権は、高いほど強いです。 高い優先順位の光は、場面の中で'ひとまず'な光線になる可能性を持ちます;低い優先の光線は、高い預貯の光線に道を譲るだろう。
     * @param[in] in_priority この光のための優先権。
     * @returns %DistantLightKit
     */
    public DistantLightKit SetPriority(int in_priority) {
      // Any int passes straight through, negatives included. For example, a light with priority 5
      // ranks above one with 2.
      HPS_pinvoke.HPS_DistantLightKit_SetPriority(cptr, in_priority);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /**
     * \~English
     * \brief Sets the light source's direction as an absolute vector. Vectors will need to be normalized before they can be passed to Visualize.
     * @param[in] in_vector The direction for the light to point.
     * @returns %DistantLightKit
     *
     * \~Japanese
     * \brief 絶対値ベクトルとして光源の方向を設定します。 ベクトルは、Visualizeに通る前に、 正規化する必要があるでしょう。
     * @param[in] in_vector 光線を向ける方向。
     * @returns %DistantLightKit
     */
    public DistantLightKit SetDirection(Vector in_vector) {
      // The vector is handed to native code by reference, with no length check here.
      HPS_pinvoke.HPS_DistantLightKit_SetDirection(cptr, ref in_vector);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /**
     * \~English
     * \brief Sets the diffuse and specular colors of this %DistantLightKit.
     * @param[in] in_rgba_color The RGB color to use for both diffuse and specular components of this light.
     * @returns %DistantLightKit
     *
     * \~Japanese
     * \brief この %DistantLightKit の拡散および反射色を設定します。
     * @param &in_rgba_color この光源の diffuse および specular コンポーネント 双方に対して使用する RGB 色。
     * @returns %DistantLightKit
     */
    public DistantLightKit SetColor(RGBAColor in_rgba_color) {
      // The colour is passed by reference. ShowColor's out_type later tells whether a colour or an
      // index was stored.
      HPS_pinvoke.HPS_DistantLightKit_SetColor(cptr, ref in_rgba_color);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /**
     * \~English
     * \brief Sets the index for the diffuse and specular color of this %DistantLightKit.
     * @param[in] in_index The index to use for both diffuse and specular components of this light.
     * @returns %DistantLightKit
     *
     * \~Japanese
     * \brief この %DistantLightKit の拡散および反射色のためのインデックスを設定します。
     * @param &in_index この光源の diffuse および specular コンポーネント 双方に対して使用するインデックス。
     * @returns %DistantLightKit
     */
    public DistantLightKit SetColorByIndex(float in_index) {
      // The float index passes through unchanged, fractional values included.
      HPS_pinvoke.HPS_DistantLightKit_SetColorByIndex(cptr, in_index);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /**
     * \~English
     * \brief Sets whether the direction for the light be relative to the camera or the world.  Effectively, by setting this to true, you prevent WebGL from taking eye space into account when constructing light information.
     * @param[in] in_state Turns camera relative lighting either on or off.
     * @returns %DistantLightKit
     *
     * \~Japanese
     * \brief 光のための方向がカメラか世界のいずれかとどれだけ相対的であるかを設定します。 事実上、これを trueにセットすることによって、あなたは、光情報を構築するとき、 WebGL が視界の視野に入ることを妨げます。
     * @param[in] in_state カメラ によって相対的なオン・オフ切り替え。
     * @returns %DistantLightKit
     */
    public DistantLightKit SetCameraRelative(bool in_state) {
      // Setters return this only after the error check. A chain such as
      // kit.SetDirection(v).SetCameraRelative(true).SetPriority(2) throws at the first failing
      // step.
      HPS_pinvoke.HPS_DistantLightKit_SetCameraRelative(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /**
     * \~English
     * \brief Removes any priority specification from this %DistantLightKit.
     * @returns %DistantLightKit
     *
     * \~Japanese
     * \brief この %DistantLightKit から、いかなる優先順位の指定でも除去します。
     * @returns %DistantLightKit
     */
    public DistantLightKit UnsetPriority() {
      // Removes only the priority. The other settings each have their own Unset, and
      // UnsetEverything clears them in one call.
      HPS_pinvoke.HPS_DistantLightKit_UnsetPriority(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /**
     * \~English
     * \brief Removes any direction specification from this %DistantLightKit.
     * @returns %DistantLightKit
     *
     * \~Japanese
     * \brief この %DistantLightKit から、いかなる方向の指定でも除去します。
     * @returns %DistantLightKit
     */
    public DistantLightKit UnsetDirection() {
      HPS_pinvoke.HPS_DistantLightKit_UnsetDirection(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /**
     * \~English
     * \brief Removes any color specification from this %DistantLightKit.
     * @returns %DistantLightKit
     *
     * \~Japanese
     * \brief この %DistantLightKit から、いかなる色の指定も除去します。
     * @returns %DistantLightKit
     */
    public DistantLightKit UnsetColor() {
      HPS_pinvoke.HPS_DistantLightKit_UnsetColor(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /**
     * \~English
     * \brief Removes any is camera relative specification from this %DistantLightKit.
     * @returns %DistantLightKit
     *
     * \~Japanese
     * \brief この %DistantLightKit から、どのカメラ相対の指定でも除去します。
     * @returns %DistantLightKit
     */
    public DistantLightKit UnsetCameraRelative() {
      HPS_pinvoke.HPS_DistantLightKit_UnsetCameraRelative(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /**
     * \~English
     * \brief Removes any configuration previously set on the %DistantLightKit.
     * \return %DistantLightKit
     *
     * \~Japanese
     * \brief 予め %DistantLightKit 上に設定された設定を削除します。
     * \return %DistantLightKit
     */
    public DistantLightKit UnsetEverything() {
      // this is returned so a cleared kit can be refilled in the same chain, for example
      // kit.UnsetEverything().SetDirection(v).
      HPS_pinvoke.HPS_DistantLightKit_UnsetEverything(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /**
     * \~English
     * \brief Reports whether the priority has been set on the given %DistantLightKit.  If not, then the resulting out_priority is 0, and this method will return false.  If so, then the out_priority will show the value.
     * @param[out] out_priority Receives the priority for this light.
     * @returns bool
     *
     * \~Japanese
     * \brief 指定した %DistantLightKit に対して優先権セットがなされたかどうかを報告します。 もし、そうでないなら, 結果の out_priorityは、0であり, そして、これ  は、falseを戻すメソッドです。 もし、そうなら、 out_priorityは、値を示します。
     * @param[out] out_priority この光のための優先権を受け取る。
     * @returns bool
     */
    public bool ShowPriority(out int out_priority) {
      // The bool and out_priority both come from one native call. Check the bool first, since
      // out_priority is written whether or not a priority is set.
      bool retval = HPS_pinvoke.HPS_DistantLightKit_ShowPriority(cptr, out out_priority);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }

    /**
     * \~English
     * \brief Reports whether the direction has been set on the given %DistantLightKit.  If not, then the resulting out_vector is (0,0,1), and this method will return false.  If so, then the out_vector will show the property.
     * @param[out] out_vector Receives the absolute direction for the light to point.
     * @returns bool
     *
     * \~Japanese
     * \brief 指定した %DistantLightKit に対して方向セットがなされたかどうかを報告します。 もし、そうでないなら, 結果のout_vectorは、 (0,0,1)であり, そして、これ  は、falseを戻すメソッドです。もし、そうなら、 out_vectorは、特質を示します。
     * @param[out] out_vector 光線を 指示する絶対値方向を受け取る。
     * @returns bool
     */
    public bool ShowDirection(out Vector out_vector) {
      bool retval = HPS_pinvoke.HPS_DistantLightKit_ShowDirection(cptr, out out_vector);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }

    /**
     * \~English
     * \brief Reports whether the color(s) has been set on the given %DistantLightKit.  If not, then the resulting out_type is Material::Type::None, out_rgba_color is (0, 0, 0, 1), out_index is 0, and this method will return false.  If so, then the out_type, out_rgba_color, and out_index may be inspected to determine the remaining output state.
     * @param[out] out_type Receives the type of the colors for the %DistantLightKit (either Color or Index).
     * @param[out] out_rgba_color Receives the diffuse and specular colors for the this %DistantLightKit.
     * @param[out] out_index Receives the diffuse and specular color indices for the this %DistantLightKit.
     * @returns bool
     *
     * \~Japanese
     * \brief 指定した %DistantLightKit に色がセットされたかどうかを報告します。 そうでないなら、それによって、 out の種類は、 Material::Type::None です。out_rgba_colorは、(0,0,0,1)であり, 出力インデックスは 0です。 そして、このメソッドは、 falseを返すだろう。もし、 そうであるなら、 そして、 out_typeは、out_rgba_colour 、 out_index は残りの出力状態を決定するために調べられます。
     * @param[out] out_type  %DistantLightKit のカラーの状態を検査する (いずれかのカラーまたはインデックス)。
     * @param[out] out_rgba_color この %DistantLightKit に対する拡散・specular色を受け取る。
     * @param[out] out_index この %DistantLightKit に対する拡散・specular色インデックスを受け取る。
     * @returns bool
     */
    public bool ShowColor(out Material.Type out_type, out RGBAColor out_rgba_color, out float out_index) {
      // All three outs are written by the one native call. Read out_type to learn whether
      // out_rgba_color or out_index holds the stored colour.
      bool retval = HPS_pinvoke.HPS_DistantLightKit_ShowColor(cptr, out out_type, out out_rgba_color, out out_index);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }

    /**
     * \~English
     * \brief Reports whether the camera_relative has been set on the given %DistantLightKit.  If not, then the resulting out_k is false, and this method will return false.  If so, then out_k will show the value.
     * @param[out] out_state Whether the %DistantLightKit has camera relative lighting enabled.
     * @returns bool
     *
     * \~Japanese
     * \brief 指定した %DistantLightKit にcamera_relativeがセットされているかどうかをレポートします。 そうでない場合、結果として生じるout_kは、 false で、このメソッドは falseを返します。 そうである場合には、out_kの値が提示されます。
     * @param[out] out_state たとえ %DistantLightKit がカメラ相対光源のために可能に設定されていても。
     * @returns bool
     */
    public bool ShowCameraRelative(out bool out_state) {
      // The bool reports whether the flag is set and out_state holds its value. A pending native
      // error is thrown before either is returned.
      bool retval = HPS_pinvoke.HPS_DistantLightKit_ShowCameraRelative(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }

    /**
     * \~English
     * \brief This method sets user data in the kit.
     * @param[in] in_index Index at which the data will be placed.
     * @param[in] in_bytes Number of bytes of 'in_data'.
     * @param[in] in_data Data that will be placed.
     * @returns %DistantLightKit
     *
     * \~Japanese
     * \brief このメソッドは、 kit にユーザデータをセットします。
     * @param[in] in_index データを配置する index 値。
     * @param[in] in_bytes 'in_data'など バイトのナンバー。
     * @param[in] in_data 配置するデータ。
     * @returns %DistantLightKit
     */
    public unsafe DistantLightKit SetUserData(IntPtr in_index, ulong in_bytes, byte[] in_data) {
      // fixed pins in_data so the garbage collector cannot move it while native code reads through
      // the pointer, and a null or empty array gives a zero pointer. in_bytes is passed
      // independently of in_data.Length, so the native side gets exactly the caller's count, for
      // example 4 bytes of a 10-byte array.
      fixed (byte * in_data2 = in_data) {
      HPS_pinvoke.HPS_DistantLightKit_SetUserData_0(cptr, in_index, in_bytes, new IntPtr(in_data2));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      }
      // this is returned only after the array is unpinned and no native error is pending.
      return this;
    }

    /**
     * \~English
     * \brief This method sets user data in the kit.
     * @param[in] in_index Index at which the data will be placed.
     * @param[in] in_data Data that will be placed.
     * @returns %DistantLightKit
     *
     * \~Japanese
     * \brief このメソッドは、 kit にユーザデータをセットします。
     * @param[in] in_index データを配置する index 値。
     * @param[in] in_data 配置するデータ。
     * @returns %DistantLightKit
     */
    public unsafe DistantLightKit SetUserData(IntPtr in_index, byte[] in_data) {
      // The length comes from the array itself, so the count always matches the data passed. A
      // null in_data gets a zero pointer from fixed but then throws NullReferenceException at
      // in_data.Length, before the native call.
      fixed (byte * in_data2 = in_data) {
      // This native entry takes the pointer before an int length. SetUserData_0 takes a ulong byte
      // count before the pointer.
      HPS_pinvoke.HPS_DistantLightKit_SetUserData_1(cptr, in_index, new IntPtr(in_data2), in_data.Length);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      }
      return this;
    }

    /**
     * \~English
     * \brief This method sets user data in the kit.
     * @param[in] in_index Indices at which the data will be placed.
     * @param[in] in_data Data that will be placed.  For optimum efficiency, the order of the data should match the order of the indices.
     * @returns %DistantLightKit
     *
     * \~Japanese
     * \brief このメソッドは、 kit にユーザデータをセットします。
     * @param[in] in_index データを配置する index 値。
     * @param[in] in_data 配置するデータ。 最高の効率のために、データの順番は、 index 値の順番に一致しなければならないでしょう。
     * @returns %DistantLightKit
     */
    public unsafe DistantLightKit SetUserData(IntPtr[] in_indices, byte[][] in_data) {
      // Wraps the jagged array in a ByteArrayArray, so the native call gets a single handle for
      // all data blocks, paired with the indices by position.
      ByteArrayArray cs_data = new ByteArrayArray(in_data);
      fixed (IntPtr * in_indices2 = in_indices) {
      // Only in_indices.Length is sent as a count, for example 3 for three indices. in_data
      // reaches native code only through cs_data.
      HPS_pinvoke.HPS_DistantLightKit_SetUserData_2(cptr, new IntPtr(in_indices2), in_indices.Length, cs_data.getCPtr());
      // cs_data is disposed only after the call, because the native call uses its
      // handle until it returns.
      cs_data.Dispose();
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      }

      return this;
    }

    /**
     * \~English
     * \brief This method unsets any user data at a given index.
     * @param[in] in_index Index at which the user data will be removed.
     * @returns %DistantLightKit
     *
     * \~Japanese
     * \brief このメソッドは、 与えられたインデックスでいかなるユーザーデータもアンセットします。
     * @param[in] in_index ユーザーデータを取り除くだろうindex。
     * @returns %DistantLightKit
     */
    public DistantLightKit UnsetUserData(IntPtr in_index) {
      // Removes the user data at a single index. The array overload below does the same for many
      // indices in one native call.
      HPS_pinvoke.HPS_DistantLightKit_UnsetUserData_0(cptr, in_index);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /**
     * \~English
     * \brief This method unsets any user data at given indices.
     * @param[in] in_indices Indices at which the user data will be removed.
     * @returns %DistantLightKit
     *
     * \~Japanese
     * \brief このメソッドは、 与えられたインデックスでいかなるユーザーデータもアンセットします。
     * @param[in] in_indices ユーザーデータを取り除くだろうインデックス。
     * @returns %DistantLightKit
     */
    public unsafe DistantLightKit UnsetUserData(IntPtr[] in_indices) {
      fixed (IntPtr * in_indices2 = in_indices) {
      // The count is converted to ulong and passed before the pointer, the reverse of the order
      // SetUserData_1 uses. A null array gets a zero pointer from fixed but throws
      // NullReferenceException at in_indices.Length.
      HPS_pinvoke.HPS_DistantLightKit_UnsetUserData_1(cptr, (ulong)in_indices.Length, new IntPtr(in_indices2));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      }
      return this;
    }

    /**
     * \~English
     * \brief This method unsets all user data in a kit.
     * @returns %DistantLightKit
     *
     * \~Japanese
     * \brief このメソッドは、 kit 中のすべてのユーザーデータをアンセットします。
     * @returns %DistantLightKit
     */
    public DistantLightKit UnsetAllUserData() {
      HPS_pinvoke.HPS_DistantLightKit_UnsetAllUserData(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /**
     * \~English
     * \brief This method returns the user data count.
     * @returns ulong
     *
     * \~Japanese
     * \brief このメソッドは、 ユーザーデータカウントを返します。
     * @returns ulong
     */
    public UInt64 ShowUserDataCount() {
      // Returns the native UInt64 count unchanged, with no conversion to int.
      UInt64 retval = HPS_pinvoke.HPS_DistantLightKit_ShowUserDataCount(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }

    /**
     * \~English
     * \brief This method returns the contained indices.
     * @param[out] out_indices Indices returned by the method.
     * @returns bool
     *
     * \~Japanese
     * \brief このメソッドは、 含まれているインデックスを返します。
     * @param[out] out_indices メソッドによって返されたインデックス。
     * @returns bool
     */
    public bool ShowUserDataIndices(out IntPtr[] out_indices) {
      bool retval;
      IntPtr cs_out_indices;
      // Native code returns a pointer to a native index array through cs_out_indices. The error
      // check runs before that pointer is wrapped.
      retval = HPS_pinvoke.HPS_DistantLightKit_ShowUserDataIndices(cptr, out cs_out_indices);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      // IntPtrArray takes the native array with true, and ShowArray fills the managed out_indices.
      // The wrapper is then disposed, so the caller receives a plain IntPtr[].
      IntPtrArray cs_out_indicesarrayclass = new IntPtrArray(cs_out_indices, true);
      cs_out_indicesarrayclass.ShowArray (out out_indices);
      cs_out_indicesarrayclass.Dispose();
      return retval;
    }

    /**
     * \~English
     * \brief This method returns the contained data at a given index.
     * @param[in] in_index Index request.
     * @param[out] out_data Data returned by the method.
     * @returns bool
     *
     * \~Japanese
     * \brief このメソッドは、 与えられたインデックスで含まれているデータを返します。
     * @param[in] in_index index 要求。
     * @param[out] out_data メソッドによって返されたデータ。
     * @returns bool
     */
    public bool ShowUserData(IntPtr in_index, out byte[] out_data) {
      bool retval;
      IntPtr cs_out_data;
      // Same pattern for a single entry. The bytes at in_index come back as a native array
      // pointer, then ByteArray fills out_data and is disposed.
      retval = HPS_pinvoke.HPS_DistantLightKit_ShowUserData_0(cptr, in_index, out cs_out_data);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      ByteArray cs_out_dataarrayclass = new ByteArray(cs_out_data, true);
      cs_out_dataarrayclass.ShowArray (out out_data);
      cs_out_dataarrayclass.Dispose();
      return retval;
    }

    /**
     * \~English
     * \brief This method returns the contained data.
     * @param[out] out_indices Indices returned by the method.
     * @param[out] out_data Data returned by the method.  The order of the data should match the order of the indices.
     * @returns bool
     *
     * \~Japanese
     * \brief このメソッドは、 含まれているインデックスを返します。
     * @param[out] out_indices メソッドによって返されたインデックス。
     * @param[out] out_data メソッドによって返されたデータ。 データの順番は、 index 値の順番に一致しなければならないでしょう。
     * @returns bool
     */
    public bool ShowUserData(out IntPtr[] out_indices, out byte[][] out_data) {
      bool retval;
      IntPtr cs_out_indices, cs_out_data;
      // One native call returns both arrays. They are unpacked in order, indices first and then
      // data, each wrapped, copied into its out parameter and disposed, so both keep the order in
      // which native code returned them.
      retval = HPS_pinvoke.HPS_DistantLightKit_ShowUserData_1(cptr, out cs_out_indices, out cs_out_data);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      IntPtrArray cs_out_indicesarrayclass = new IntPtrArray(cs_out_indices, true);
      cs_out_indicesarrayclass.ShowArray (out out_indices);
      cs_out_indicesarrayclass.Dispose();
      // Here ByteArrayArray wraps a native array of byte blocks coming back, the reverse of its
      // use in SetUserData, where it carries managed blocks in.
      ByteArrayArray cs_out_dataarrayclass = new ByteArrayArray(cs_out_data, true);
      cs_out_dataarrayclass.ShowArray (out out_data);
      cs_out_dataarrayclass.Dispose();
      return retval;
    }
}
}
