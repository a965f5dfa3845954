/*
 * Wraps a handle to a native definition. It exposes removal through Undefine, the owning
 * portfolio, the definition's name, assignment from another definition and comparison. Each member
 * forwards the handle to one HPS_pinvoke call and throws any native error left pending. The name
 * is copied out of an unmanaged string that is disposed at once, and Owner builds a new
 * PortfolioKey wrapper on every call. Dispose frees the native handle only while this wrapper owns
 * it.
 */
namespace HPS {
using System;
using System.Runtime.InteropServices;

/**
 * \~English
 * \brief A %Definition is a non-instanceable collection of %Primitives.
 * Contrast this with a %SegmentKey.  A segment may be placed into scene-graph multiple times.  However, a %Definition cannot be placed
 * more than once, but why the distinction?   A %Definition has no concept of transform, which prohibits placement more than once due to every
 * module of code holding a reference can adjust the transform associated with another module of code that also has a reference.
 *
 * \~Japanese
 * \brief %Definition は、%Primitives の 非インスタンス コレクションです。 %SegmentKeyと対比してください。 1つのセグメントは、 シーングラフ に複数個所置かれる可能性があります。ですが、 %Definition は 1回を超えて 置くことはできません。なぜその区別がなされているのでしょうか?  %Definition は変換の概念を持ちません、これがインスタンス化することを妨げます。
 *理由は、参照を保持するすべてのコードモジュールが、また、参照を保持してい
 * る他のコードモジュールと連想される変換を調整することがあるからです。
 */
public class Definition : Object {

    internal Definition(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }


    override protected internal void deleteCptr() {
      HPS_pinvoke.HPS_Definition_delete(cptr);
    }
    /**
     * \~English
     * \brief Destructor.
     * Destroys a %Definition.
     *
     * \~Japanese
     * \brief デストラクタ。
     * %Definition 稼働を停止します。
     */
    ~Definition() {
      Dispose();
    }

    /**
     * \~English
     * \brief Disposes resources used by a %Definition.
     *
     * \~Japanese
     * \brief %Definition で使われているリソースの終了処理を実行します。
     */
    public override void Dispose() {
      lock(this) {
      if (cptr.Handle != System.IntPtr.Zero) {
        // The owned flag is checked and cleared before the delete, so only the first Dispose of an
        // owning wrapper reaches native code.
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
     * Constructs an invalid %Definition.
     *
     * \~Japanese
     * \brief デフォルト構築子。
     * 空の %Definition を構築します。
     */
    public Definition() : this(IntPtr.Zero, false) {
      // This constructor always calls the native constructor and binds the pointer with true. Even
      // an unassigned Definition therefore has a native object for Dispose to free.
      IntPtr retval = HPS_pinvoke.HPS_Definition_Definition_0();
      rebind(retval, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /**
     * \~English
     * \brief Copy constructor.
     * Constructs a %Definition as a copy of the given %Definition.
     * @param[in] that %Definition argument.
     *
     * \~Japanese
     * \brief ムーブ構築子。
     * 指定した %Definition とそのコピーとして %Definition を構築します。
     * @param[in] that %Definition 引数。
     */
    public Definition(Definition in_that) : this(IntPtr.Zero, false) {
      // A null source returns before any native call and leaves a zero, unowned handle.
      if (in_that == (object)null) return;
      IntPtr retval = HPS_pinvoke.HPS_Definition_Definition_1(Object.getCPtr(in_that, false));
      rebind(retval, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /**
    * \~English
    * \brief Returns the type of the native object that underlies the %Definition.
    * @returns %Type
    *
    * \~Japanese
    * \brief %Definition の基礎となる固有オブジェクトの型を返します。
    * @returns %Type
    */
    public override Type ObjectType() {
      Type retval = HPS_pinvoke.HPS_Definition_ObjectType(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }

    /**
     * \~English
     * \brief This method may be called at any time to immediately remove a %Definition from existence.
     *
     * \~Japanese
     * \brief このメソッドは、 存在すしている %Definition を直ちに消去するのにいつでも呼ぶことが可能です。
     */
    public void Undefine() {
      // Acts on the native definition through this handle. The managed wrapper is not disposed and
      // keeps its handle, so its own Dispose still runs later.
      HPS_pinvoke.HPS_Definition_Undefine(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /**
     * \~English
     * \brief Returns the %PortfolioKey that owns the %Definition.
     * @returns %PortfolioKey
     *
     * \~Japanese
     * \brief %Definition を所有する %PortfolioKey を返します。
     * @returns %PortfolioKey
     */
    public PortfolioKey Owner() {
      // A new PortfolioKey wrapper is built around the returned pointer with true as its ownership
      // argument, before the error check. Two calls therefore yield two distinct wrappers, each
      // disposed on its own.
      PortfolioKey retval = new PortfolioKey(HPS_pinvoke.HPS_Definition_Owner(cptr), true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }

    /**
     * \~English
     * \brief Obtains the string form of the name for the %Primitive this Key refers to.
     * @returns string
     *
     * \~Japanese
     * \brief この Key が参照している %Primitive に対する名前の文字列形式を獲得します。
     * @returns string
     */
    public string Name() {
      string retval;
      IntPtr unmanagedstring;
      // Native code returns an unmanaged string through the out pointer. InternalString wraps it
      // with true and converts it to a managed string.
      HPS_pinvoke.HPS_Definition_Name(cptr, out unmanagedstring);
      InternalString cs_unmanagedstring = new InternalString(unmanagedstring, true);
      retval = cs_unmanagedstring.ToString();
      // The wrapper is disposed before the pending-error check, so its Dispose runs even when the
      // method then throws.
      cs_unmanagedstring.Dispose();
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }

    /**
     * \~English
     * \brief Performs a copy of the given %Primitive into this %Key's instance.  For example, performing 'cylinder = circle' copies
     * all values from 'circle' into 'cylinder'.
     * @param[in] that %Definition argument.
     *
     * \~Japanese
     * \brief 指定した %Primitive のコピーを この %Key のインスタンスを継承した この %Key  のインスタンスの中に行います。たとえば、'cylinder = circle'で実行を行うと'circle'から'cylinder'
     * へすべての全ての値をコピーします。
     * @param[in] that %Definition引数。
     */
    public virtual void Assign(Definition in_that) {
      // Virtual, so a subclass can replace it. Here both handles are forwarded to the native
      // assign, and nothing is returned.
      HPS_pinvoke.HPS_Definition_Assign(cptr, Object.getCPtr(in_that, false));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    public override bool Equals(object obj) {
      // Null, or an object of another runtime type, gives false without a native call. Otherwise
      // the typed Equals decides.
      if (obj == null) return false;
      Definition cast = obj as Definition;
      if (cast == (object)null) return false;
      return Equals(cast);
    }

    public static bool operator == (Definition a, Definition b) {
      // The object cast turns this into a reference test, which avoids recursing into this
      // operator. Two nulls or the same instance give true, and a single null gives false.
      if (a == (object)b) return true;
      if ((a == (object)null) || (b == (object)null)) return false;
      return a.Equals(b);
    }

    public static bool operator != (Definition a, Definition b) {
      return !(a == b);
    }

    public override int GetHashCode() {
      // Scrambles the instance ID's hash through shifts, xors and a wrapping multiply. Only
      // GetInstanceID feeds the result, so an unchanged ID always gives the same hash.
      int x = GetInstanceID().GetHashCode();
      x = (x ^ 61) ^ (x >> 16);
      x = x + (x << 3);
      x = x ^ (x >> 4);
      x = x * 0x27d4eb2d;
      x = x ^ (x >> 15);
      return x;
    }

    /**
     * \~English
     * \brief Returns true if and only if the given %Key value 'in_that' refers to the same object in memory as this %Key.
     * @param[in] in_that %Definition argument.
     * @returns bool
     *
     * \~Japanese
     * \brief あなた自身 , '引数の(この)'  %Key が 渡された %Key  'in_that' と メモリー内の 同じオブジェクトを参照した場合のみ、真を返します。
     * @param[in] in_that %Definition 引数。
     * @returns bool
     */
    public bool Equals(Definition in_that) {
      // The native comparison of the two handles decides the result. Both the object overload and
      // == end here once their null and type checks pass.
      bool retval = HPS_pinvoke.HPS_Definition_Equals(cptr, Object.getCPtr(in_that, false));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }
}
}
