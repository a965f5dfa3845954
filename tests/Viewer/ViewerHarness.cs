/*
 * A form hosting the viewer control as the viewer example joins it, with three blocks side by side
 * in its model, and mouse input that enters the control the way it forwards its WinForms events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Assemble.Desktop.ViewerControl;

namespace Tests.Viewer
{
    sealed class ViewerHarness : IDisposable
    {
        /// <summary>
        /// A client area of 801 x 601 gives the docked viewer 800 and 600 as width - 1 and height -
        /// 1, so pixel (400, 300) maps to window (0, 0).
        /// </summary>
        public readonly Form Form = new Form { ClientSize = new Size(801, 601) };
        public readonly HoopsViewControl Viewer = new HoopsViewControl { Dock = DockStyle.Fill };
        public readonly HPS.SegmentKey[] Parts = new HPS.SegmentKey[3];

        public ViewerHarness()
        {
            Form.Controls.Add(Viewer);
            Form.Show();
            HPS.Model model = HPS.Factory.CreateModel();
            HPS.SegmentKey root = model.GetSegmentKey();
            // The blocks are left (x -3..-1, height 1), middle (x -0.5..0.5, height 2) and right
            // (x 1..3, height 1.5). Together they span x -3..3 and z 0..2, so the model's centre
            // is (0, 0, 1).
            Parts[0] = Box(root.Subsegment("left"), new HPS.Point(-3, -1, 0), new HPS.Point(-1, 1, 1));
            Parts[1] = Box(root.Subsegment("middle"), new HPS.Point(-0.5f, -1, 0), new HPS.Point(0.5f, 1, 2));
            Parts[2] = Box(root.Subsegment("right"), new HPS.Point(1, -1, 0), new HPS.Point(3, 1, 1.5f));
            Viewer.AttachModel(model);
        }

        /// <summary>
        /// Bit 0 of the corner index picks x, bit 1 picks y and bit 2 picks z, each choosing min or
        /// max. For example, 5 (binary 101) gives (max.x, min.y, max.z). The face list holds six
        /// quads, each a count of 4 followed by four corner indices.
        /// </summary>
        static HPS.SegmentKey Box(HPS.SegmentKey part, HPS.Point min, HPS.Point max)
        {
            HPS.Point[] points = new HPS.Point[8];
            for (int i = 0; i < 8; ++i)
                points[i] = new HPS.Point((i & 1) == 0 ? min.x : max.x, (i & 2) == 0 ? min.y : max.y, (i & 4) == 0 ? min.z : max.z);
            part.InsertShell(points, new[] { 4, 0, 2, 3, 1, 4, 4, 5, 7, 6, 4, 0, 1, 5, 4, 4, 2, 6, 7, 3, 4, 0, 4, 6, 2, 4, 1, 3, 7, 5 });
            return part;
        }

        /// <summary>
        /// Reads the window through the control's _canvas field.
        /// </summary>
        public HPS.WindowKey Window => Viewer._canvas.GetWindowKey();

        public HPS.CameraKit Camera()
        {
            HPS.CameraKit camera;
            // The camera is read from the control's _view segment. ShowCamera's return value is
            // ignored.
            Viewer._view.GetSegmentKey().ShowCamera(out camera);
            return camera;
        }

        /// <summary>A pixel of the control in window space, as the control forwards it.</summary>
        public HPS.WindowPoint WindowPointOf(Point pixel)
        {
            // Maps pixel 0..width-1 to window -1..1, with y flipped. For example, (0, 0) becomes
            // (-1, 1) and (400, 300) becomes (0, 0).
            return new HPS.WindowPoint(2.0f * pixel.X / (Viewer.ClientSize.Width - 1) - 1, 1 - 2.0f * pixel.Y / (Viewer.ClientSize.Height - 1));
        }

        /// <summary>The control's pixel where a world point shows.</summary>
        public Point PixelOf(HPS.Point world)
        {
            // Converts through a key path from the view's segment to the window, then inverts
            // WindowPointOf and rounds to whole pixels.
            HPS.KeyPath path = new HPS.KeyPath(new HPS.Key[] { Viewer._view.GetSegmentKey(), Window });
            HPS.Point w;
            path.ConvertCoordinate(HPS.Coordinate.Space.World, world, HPS.Coordinate.Space.Window, out w);
            return new Point((int)Math.Round((w.x + 1) / 2 * (Viewer.ClientSize.Width - 1)), (int)Math.Round((1 - w.y) / 2 * (Viewer.ClientSize.Height - 1)));
        }

        public void Mouse(HPS.MouseEvent.Action action, Point at, MouseButtons button, Keys keys = Keys.None)
        {
            // The event args carry one click and a wheel delta of 0. Modifier keys are passed
            // separately.
            Viewer.InjectMouse(action, new MouseEventArgs(button, 1, at.X, at.Y, 0), keys);
        }

        /// <summary>
        /// Sends four moves at quarter steps, using integer arithmetic. For example, from (300,
        /// 300) to (400, 250) the moves land at (325, 288), (350, 275), (375, 263) and (400, 250).
        /// </summary>
        public void Drag(Point from, Point to, MouseButtons button, Keys keys = Keys.None)
        {
            Mouse(HPS.MouseEvent.Action.ButtonDown, from, button, keys);
            for (int step = 1; step <= 4; ++step)
                Mouse(HPS.MouseEvent.Action.Move, new Point(from.X + (to.X - from.X) * step / 4, from.Y + (to.Y - from.Y) * step / 4), button, keys);
            Mouse(HPS.MouseEvent.Action.ButtonUp, to, button, keys);
        }

        public void Click(Point at, Keys keys = Keys.None)
        {
            Mouse(HPS.MouseEvent.Action.ButtonDown, at, MouseButtons.Left, keys);
            Mouse(HPS.MouseEvent.Action.ButtonUp, at, MouseButtons.Left, keys);
        }

        /// <summary>Which of the three parts are highlighted in the window.</summary>
        public bool[] Highlighted()
        {
            bool[] result = new bool[Parts.Length];
            HPS.HighlightControl highlights = Window.GetHighlightControl();
            for (int i = 0; i < Parts.Length; ++i)
            {
                HPS.HighlightState state;
                highlights.ShowHighlightState(Parts[i], new HPS.HighlightSearchOptionsKit(), out state);
                // Only direct highlighting counts.
                result[i] = state.GetDirectlyHighlighted();
            }
            return result;
        }

        public void Dispose()
        {
            // Disposing the form also disposes the viewer control it contains.
            Form.Dispose();
        }
    }
}
