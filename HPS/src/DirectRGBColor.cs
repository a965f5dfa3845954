/*
 * Holds one colour as four bytes laid out sequentially in the order blue, green, red, alpha.
 * Preferred_Order reports this layout as Order_BGRA, and Opaque_Alpha gives 255, the largest byte
 * value.
 */
namespace HPS {
using System.Runtime.InteropServices;

/**
 * \~English
 * \brief A mechanism for direct specification of a color, used by PerformanceControl::GetInfo.
 *
 * \~Japanese
 * \brief PerformanceControl::GetInfo によって使われている色を直接指示する仕組み。
 */
[StructLayout(LayoutKind.Sequential)]
public struct DirectRGBColor {
    /**
     * The blue component of the color.
     *
     * \~Japanese
     * 色の鮮青色部分。
     */
    public byte b;
    /**
     * The green component of the color.
     *
     * \~Japanese
     * 色の飽和緑部分。
     */
    public byte g;
    /**
     * The red component of the color.
     *
     * \~Japanese
     * 色の飽和赤部分。
     */
    public byte r;
    /**
     * The alpha component of the color.
     *
     * \~Japanese
     * 色のアルファ(透明)部分。
     */
    public byte a;
  public static byte Opaque_Alpha() {
    return 255;
  }

  public static Order Preferred_Order() {
    return Order.Order_BGRA;
  }

  public enum Order {
    /// <summary>
    /// The explicit values 0 to 2 fix each member's integer, so reordering the members does not
    /// change them.
    /// </summary>
    Order_ABGR = 0,
    Order_RGBA = 1,
    Order_BGRA = 2
  }
}
}
