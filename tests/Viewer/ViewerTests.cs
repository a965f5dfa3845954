/*
 * The viewer control's jobs, through the control as the viewer example joins
 * it, with the engine stand-in behind it.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Assemble.Desktop.ViewerControl;
using Xunit;

namespace Tests.Viewer
{
    public class ViewerTests
    {
        static HPS.Point Position(HPS.CameraKit camera)
        {
            HPS.Point p;
            camera.ShowPosition(out p);
            return p;
        }

        static HPS.Point Target(HPS.CameraKit camera)
        {
            HPS.Point p;
            camera.ShowTarget(out p);
            return p;
        }

        [Fact]
        public void InitializeHoopsIsRefusedTheLicenceEachTime()
        {
            // The second call is refused just like the first.
            Assert.Throws<HPS.InvalidLicenseException>(() => HoopsModelController.InitializeHoops());
            Assert.Throws<HPS.InvalidLicenseException>(() => HoopsModelController.InitializeHoops());
        }

        [Fact]
        public void ErrorsAndWarningsReachTheControlsHandlers()
        {
            // The database-wide dispatcher, shared with the control's handlers while the harness
            // exists.
            HPS.EventDispatcher dispatcher = HPS.Database.GetEventDispatcher();
            using (new ViewerHarness())
            {
                // Completed: a handler subscribed to the engine's errors (warnings) handled it.
                Assert.Equal(HPS.Event.Status.Completed, dispatcher.InjectEventWithNotifier(new HPS.ErrorEvent("engine error")).Wait().Status());
                Assert.Equal(HPS.Event.Status.Completed, dispatcher.InjectEventWithNotifier(new HPS.WarningEvent("engine warning")).Wait().Status());
            }
        }

        /// <summary>
        /// The distance in the x-y plane only, ignoring z.
        /// </summary>
        static float HorizontalDistance(HPS.Point a, HPS.WorldPoint b)
        {
            return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y));
        }

        sealed class CameraListener : HPS.EventHandler
        {
            public int Heard;

            public override HPS.EventHandler.HandleResult Handle(HPS.Event in_event)
            {
                ++Heard;
                return HPS.EventHandler.HandleResult.Handled;
            }
        }

        [Fact]
        public void LeftDragOrbitsAboutThePickedPoint()
        {
            using (ViewerHarness h = new ViewerHarness())
            {
                CameraListener listener = new CameraListener();
                // Subscribes by the camera-changed event's class id.
                HPS.Database.GetEventDispatcher().Subscribe(listener, new HPS.CameraChangedEvent(h.Viewer._view).GetClassID());
                Point at = h.PixelOf(new HPS.Point(2, 0, 0));  // on the right block, off the target
                HPS.SelectionResults hit;
                // Uses default selection options. The first hit's position is the point the orbit
                // is checked against.
                h.Window.GetSelectionControl().SelectByPoint(h.WindowPointOf(at), out hit);
                HPS.WorldPoint picked;
                Assert.True(hit.GetIterator().GetItem().ShowSelectionPosition(out picked));
                HPS.CameraKit before = h.Camera();

                h.Drag(at, new Point(at.X + 40, at.Y), MouseButtons.Left);  // a turn about the vertical through the picked point
                HPS.CameraKit after = h.Camera();
                // Shut down after the drag, so the listener stops receiving events before the
                // checks run.
                listener.Shutdown();

                // The camera moves, but its z and its x-y distance to the picked point stay the
                // same. That is a turn about the vertical line through the picked point.
                Assert.NotEqual(Position(before), Position(after));
                Assert.Equal(Position(before).z, Position(after).z, 3);
                Assert.Equal(HorizontalDistance(Position(before), picked), HorizontalDistance(Position(after), picked), 3);
                Assert.True(listener.Heard > 0, "listeners heard of the camera change");
            }
        }

        [Fact]
        public void CtrlDragWalksWhileHeldAndStopsOnRelease()
        {
            using (ViewerHarness h = new ViewerHarness())
            {
                HPS.Point start = Position(h.Camera());
                Point center = new Point(400, 300), ahead = new Point(400, 200);

                // The button is held for 300 ms with the cursor 100 px above centre, so about 1.2
                // units/s × 0.3 s = 0.36 is expected, well over the 0.15 checked.
                h.Mouse(HPS.MouseEvent.Action.ButtonDown, center, MouseButtons.Left, Keys.Control);
                h.Mouse(HPS.MouseEvent.Action.Move, ahead, MouseButtons.Left, Keys.Control);
                Thread.Sleep(300);
                h.Mouse(HPS.MouseEvent.Action.ButtonUp, ahead, MouseButtons.Left, Keys.Control);
                Thread.Sleep(50);
                // Sampled 50 ms after release, then compared again 200 ms later, to show the walk
                // stopped.
                HPS.Point released = Position(h.Camera());
                Thread.Sleep(200);

                // about the walk rate: 0.3 (the largest coordinate / 10) x 4 (100 px / 25) a second
                Assert.True(start.y - released.y > 0.15f, "the camera walked forward at the walk rate");
                Assert.Equal(start.x, released.x, 3);
                Assert.Equal(start.z, released.z, 3);
                Assert.Equal(released, Position(h.Camera()));
            }
        }

        [Fact]
        public void ShiftDragAndOneFingerTouchPan()
        {
            using (ViewerHarness h = new ViewerHarness())
            {
                HPS.CameraKit before = h.Camera();
                // In a pan, the position and the target move by the same vector.
                h.Drag(new Point(300, 300), new Point(400, 250), MouseButtons.Left, Keys.Shift);
                HPS.CameraKit after = h.Camera();
                HPS.Vector moved = Position(after) - Position(before);
                Assert.True(moved.Length() > 0.1f);
                Assert.Equal(moved, Target(after) - Target(before));

                HPS.EventDispatcher window = h.Window.GetEventDispatcher();
                // Finger 7 drags from window (0, 0) to (0.3, 0) and pans like the shift-drag.
                window.InjectEvent(new HPS.TouchEvent(HPS.TouchEvent.Action.TouchDown, new[] { new HPS.Touch(7, new HPS.WindowPoint(0, 0), new UIntPtr(1)) }));
                window.InjectEvent(new HPS.TouchEvent(HPS.TouchEvent.Action.Move, new[] { new HPS.Touch(7, new HPS.WindowPoint(0.3f, 0), new UIntPtr(1)) }));
                window.InjectEvent(new HPS.TouchEvent(HPS.TouchEvent.Action.TouchUp, new[] { new HPS.Touch(7, new HPS.WindowPoint(0.3f, 0), new UIntPtr(1)) }));
                HPS.CameraKit touched = h.Camera();
                moved = Position(touched) - Position(after);
                Assert.True(moved.Length() > 0.1f);
                Assert.Equal(moved, Target(touched) - Target(after));

                // a double tap's finger is not tracked, so moving it pans nothing
                window.InjectEvent(new HPS.TouchEvent(HPS.TouchEvent.Action.TouchDown, new[] { new HPS.Touch(8, new HPS.WindowPoint(-0.5f, 0), new UIntPtr(2)) }));
                window.InjectEvent(new HPS.TouchEvent(HPS.TouchEvent.Action.Move, new[] { new HPS.Touch(8, new HPS.WindowPoint(-0.4f, 0), new UIntPtr(2)) }));
                window.InjectEvent(new HPS.TouchEvent(HPS.TouchEvent.Action.TouchUp, new[] { new HPS.Touch(8, new HPS.WindowPoint(-0.4f, 0), new UIntPtr(2)) }));
                Assert.Equal(Position(touched), Position(h.Camera()));
            }
        }

        [Fact]
        public void ClicksSelectAndCombineByShiftAndCtrl()
        {
            using (ViewerHarness h = new ViewerHarness())
            {
                // The points are the top faces' centres of the left block (z 1) and the right
                // block (z 1.5).
                Point left = h.PixelOf(new HPS.Point(-2, 0, 1)), right = h.PixelOf(new HPS.Point(2, 0, 1.5f));
                h.Click(left);
                Assert.Equal(new[] { true, false, false }, h.Highlighted());
                // Ctrl adds to the selection. Shift on an already-selected block removes it. A
                // click on empty space clears everything.
                h.Click(right, Keys.Control);
                Assert.Equal(new[] { true, false, true }, h.Highlighted());
                h.Click(left, Keys.Shift);
                Assert.Equal(new[] { false, false, true }, h.Highlighted());
                h.Click(new Point(5, 5));  // empty space: nothing is selected
                Assert.Equal(new[] { false, false, false }, h.Highlighted());
            }
        }

        [Fact]
        public void RectanglesSelectInsideOnlyOrCrossing()
        {
            using (ViewerHarness h = new ViewerHarness())
            {
                // Around the left block, through the middle one.
                Point a = h.PixelOf(new HPS.Point(-3.5f, 1.5f, 0)), b = h.PixelOf(new HPS.Point(0, -1.5f, 1.5f));
                h.Drag(a, b, MouseButtons.Right);
                Assert.Equal(new[] { true, false, false }, h.Highlighted());
                // The same rectangle dragged the other way also selects the middle block, which it
                // only crosses.
                h.Drag(b, a, MouseButtons.Right);
                Assert.Equal(new[] { true, true, false }, h.Highlighted());
                h.Drag(a, a, MouseButtons.Right);  // a rectangle of zero size selects nothing
                Assert.Equal(new[] { false, false, false }, h.Highlighted());
            }
        }

        [Fact]
        public void ExplodeSliderMovesPartsFromTheCentreAndBack()
        {
            using (ViewerHarness h = new ViewerHarness())
            using (ExplodeForm explode = new ExplodeForm(h.Viewer))
            {
                // The slider is the form's first control. Setting Value is enough to move the
                // parts.
                TrackBar slider = (TrackBar)explode.Controls[0];
                slider.Value = 50;
                HPS.MatrixKit matrix;
                Assert.True(h.Parts[0].ShowModellingMatrix(out matrix));
                // The left block's centre (-2, 0, 0.5) is 2 left of and 0.5 below the model's (0, 0, 1).
                HPS.Point moved = matrix.Transform(new HPS.Point(0, 0, 0));
                // At 50, the left block moves half of its offset from the model's centre: (-2, 0,
                // -0.5) halved is (-1, 0, -0.25).
                Assert.Equal(-1.0f, moved.x, 3);
                Assert.Equal(-0.25f, moved.z, 3);

                // At 0, the modelling matrix maps the origin back to itself.
                slider.Value = 0;
                h.Parts[0].ShowModellingMatrix(out matrix);
                Assert.Equal(new HPS.Point(0, 0, 0), matrix.Transform(new HPS.Point(0, 0, 0)));
            }
        }
    }
}
