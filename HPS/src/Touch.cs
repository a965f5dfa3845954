/*
 * Holds one finger's data as a plain value type with public fields. The touch wrappers pin arrays
 * of it and pass the engine a pointer to them, so the field order ID, Location, TapCount and their
 * sizes form the layout the native side reads. Being a struct, a Touch is copied on assignment and
 * when read out of an array, so changing a copy leaves the event or state it came from unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
  /// <summary>
  /// Represents the touch data contributed by a single finger.
  /// </summary>
  /// <remarks>
  /// This structure is meant to track the state of a single finger over time. The mapping from physical finger to Touch is established with the ID member. Normal touch events (focusing on a single object, dragging that object around) will only ever require a single instance of this structure. Two-finger touch events (e.g., pinch-zoom, two-finger rotate) will require two instances of this structure, representing two distinct fingers on the screen. The presence or absence of members inside the array of Touches provided to each TouchEvent and stored on the TouchState determine what kinds of touch events the outer application can expect to be translated into.
  ///
  /// Each Touch will have an ID associated with it (this value will be unique among simultaneous touches). This is the best way to track a Touch between successive TouchEvents. While a single finger exists physically on the screen, it will correspond to a single Touch, and the identifier of that Touch will not change. It is meant to provide temporal continuity to the individual components of multi-Touch events.
  ///
  /// Each Touch also must know the absolute (WindowPoint) position on the screen.
  ///
  /// You should never assume that there will be values in the TouchState's Touches array. In fact, you should explicitly test for that condition. Because some applications may be designed to work without a touch screen, you should still include a code path for handling empty Touches arrays. This way, your application will still behave well in a non-touch context.
  /// </remarks>
  /// <since> 3.07 </since>
  public struct Touch
  {
    /// <summary>
    /// Touch identifier.
    /// </summary>
    /// <remarks>
    /// A unique identifier for this touch.This will be constant throughout the time a finger remains physically in contact with the touch device. Other *simultaneous* touches will not share the same ID, but the IDs will be reused after a certain period of time.
    /// </remarks>
    public Int64 ID;
  
    /// <summary>
    /// The position of this touch event, expressed as a WindowPoint.
    /// </summary>
    /// <remarks></remarks>
    public WindowPoint Location;
    
    /// <summary>
    /// Number of tap events tied to this touch.
    /// </summary>
    /// <remarks></remarks>
    public UIntPtr TapCount;
    
    /// <summary>
    /// Constructs a Touch<para/>
    /// with an ID and a Location.
    /// </summary>
    /// <param name="id">A unique identifier for this touch.This will be constant throughout the time a finger remains physically in contact with the touch device.</param>
    /// <param name="location">The position of this touch event, expressed as a WindowPoint.</param>
    /// <since> 3.07 </since>
    public Touch(Int64 id, WindowPoint location)
    {
      // A struct constructor must assign every field, so both constructors set all three. This one
      // fills TapCount with 1, meaning a single tap.
      ID = id;
      Location = location;
      TapCount = new UIntPtr(1);
    }
    
    /// <summary>
    /// Constructs a Touch from an ID, Location, and TapCount.
    /// </summary>
    /// <param name="id">A unique identifier for this touch.This will be constant throughout the time a finger remains physically in contact with the touch device.</param>
    /// <param name="location">The position of this touch event, expressed as a WindowPoint.</param>
    /// <param name="tapCount">Number of tap events tied to this touch (double/quadra etc.)</param>
    /// <since> 3.07 </since>
    public Touch(Int64 id, WindowPoint location, UIntPtr tapCount)
    {
      // tapCount is taken as given with no check, so zero is accepted. UIntPtr is pointer-sized:
      // 32 bits in a 32-bit process and 64 bits in a 64-bit one.
      ID = id;
      Location = location;
      // A Touch made with new Touch() or as an array element skips both constructors. It has ID 0,
      // a default Location and TapCount 0, not the 1 that the two-argument constructor sets.
      TapCount = tapCount;
    }
  };
}
