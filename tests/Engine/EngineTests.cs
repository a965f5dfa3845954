/*
 * The engine bindings' jobs, through namespace HPS as the bindings example
 * calls it, with the engine stand-in (stubs/engine) behind it.
 */
using System;
using HPS;
using EventHandler = HPS.EventHandler;
using Xunit;

namespace Tests.Engine
{
    public class EngineTests
    {
        /// <summary>A canvas showing a view of a model with two unit squares: left at x -2, right
        /// turned 45 degrees at x 2, under an orthographic camera with an 8 x 6 field.</summary>
        sealed class Scene
        {
            /// <summary>
            /// The canvas is created with a zero window handle, and the scene's window key comes
            /// from this canvas.
            /// </summary>
            public readonly Canvas Canvas = Factory.CreateCanvas(IntPtr.Zero);
            public readonly View View = Factory.CreateView();
            public readonly Model Model = Factory.CreateModel();
            public readonly SegmentKey Root, Left, Right;
            public readonly WindowKey Window;

            /// <summary>
            /// The view is attached to the canvas before the model is attached to the view, and
            /// Root is read from the model after that. Both squares use the same four points. The
            /// face list holds one face: a count of 4 followed by indices 0 to 3.
            /// </summary>
            public Scene()
            {
                Canvas.AttachViewAsLayout(View);
                View.AttachModel(Model);
                Root = Model.GetSegmentKey();
                Point[] square = { new Point(-1, -1, 0), new Point(1, -1, 0), new Point(1, 1, 0), new Point(-1, 1, 0) };
                Left = Root.Subsegment("left");
                Left.InsertShell(square, new[] { 4, 0, 1, 2, 3 });
                // Left covers x -3 to -1, so the root's bounding box starts at x -3.
                Left.SetModellingMatrix(new MatrixKit().Translate(-2, 0, 0));
                Right = Root.Subsegment("right");
                Right.InsertShell(square, new[] { 4, 0, 1, 2, 3 });
                // The turn is applied before the move. Corner (1, 1) turns to (0, √2) and then
                // moves to (2, √2), so Right spans x from 2 - √2 to 2 + √2, about 0.586 to 3.414.
                Right.SetModellingMatrix(new MatrixKit().RotateOffAxis(new Vector(0, 0, 1), 45).Translate(2, 0, 0));
                // An orthographic field of 8 x 6 maps window x -1..1 to world x -4..4 and window y
                // -1..1 to world y -3..3. For example, world (-2, 1.5) becomes window (-0.5, 0.5),
                // as the bounding test checks.
                View.GetSegmentKey().SetCamera(new CameraKit().SetPosition(new Point(0, 0, -10)).SetTarget(new Point(0, 0, 0))
                    .SetUpVector(new Vector(0, 1, 0)).SetField(8, 6).SetProjection(Camera.Projection.Orthographic));
                Window = Canvas.GetWindowKey();
            }

            /// <summary>
            /// Converts a world point into the canvas window's -1..1 space, so tests can name
            /// targets in model units and feed them to the selection and event calls.
            /// </summary>
            public Point ToWindow(Point world)
            {
                Point p;
                Window.ConvertCoordinate(Coordinate.Space.World, world, Coordinate.Space.Window, out p);
                return p;
            }
        }

        /// <summary>
        /// Selecting at segment level makes every result item a segment key, which Names casts to
        /// SegmentKey.
        /// </summary>
        static readonly SelectionOptionsKit ByPart = new SelectionOptionsKit().SetLevel(Selection.Level.Segment);

        /// <summary>
        /// Joins the selected segments' names in iterator order with single spaces. With no results
        /// it returns an empty string. The cast throws if an item's key is not a segment key.
        /// </summary>
        static string Names(SelectionResults results)
        {
            string names = "";
            for (SelectionResultsIterator it = results.GetIterator(); it.IsValid(); it.Next())
            {
                Key key;
                it.GetItem().ShowSelectedItem(out key);
                names += (names.Length > 0 ? " " : "") + ((SegmentKey)key).Name();
            }
            return names;
        }

        /// <summary>
        /// Accepts any value within 1e-4 of the expected value either way.
        /// </summary>
        static void Near(float expected, float actual) { Assert.InRange(actual, expected - 1e-4f, expected + 1e-4f); }

        /// <summary>
        /// Both World constructors throw InvalidLicenseException. Only the constructor given a
        /// nonexistent folder carries an inner exception, and that inner exception is an
        /// InvalidSpecificationException.
        /// </summary>
        [Fact]
        public void WorldRefusesEveryKeyAndChainsAnEarlierError()
        {
            InvalidLicenseException refused = Assert.Throws<InvalidLicenseException>(() => new World("any key"));
            Assert.Contains("accepts no licence key", refused.Message);
            Assert.Null(refused.InnerException);

            refused = Assert.Throws<InvalidLicenseException>(() => new World("any key", "/no/such/folder"));
            Assert.IsType<InvalidSpecificationException>(refused.InnerException);
        }

        [Fact]
        public void SceneCameraBoundingAndSpacesComeBackAsComputed()
        {
            Scene s = new Scene();
            CameraKit camera;
            Assert.True(s.View.GetSegmentKey().ShowCamera(out camera));
            float width, height;
            camera.ShowField(out width, out height);
            Assert.Equal(8, width);

            MatrixKit matrix;
            // The turned-and-moved corner (1, 1, 0) lands at (2, √2): the same numbers traced in
            // Scene.
            Assert.True(s.Right.ShowModellingMatrix(out matrix));
            Point turned = matrix.Transform(new Point(1, 1, 0));
            Near(2, turned.x);
            Near((float)Math.Sqrt(2), turned.y);

            BoundingKit bounding;
            SimpleSphere sphere;
            SimpleCuboid cuboid;
            Assert.True(s.Root.ShowBounding(out bounding));
            bounding.ShowVolume(out sphere, out cuboid);
            // -3 is the left edge of Left, and 2 + √2 is the right edge of the turned Right
            // square.
            Near(-3, cuboid.min.x);
            Near(2 + (float)Math.Sqrt(2), cuboid.max.x);

            // The round trip goes world to window, window to pixel, and pixel back to world. It
            // must return the starting point (-2, 1.5).
            Point window = s.ToWindow(new Point(-2, 1.5f, 0)), pixel, world;
            Near(-0.5f, window.x);
            Near(0.5f, window.y);
            s.Window.ConvertCoordinate(Coordinate.Space.Window, window, Coordinate.Space.Pixel, out pixel);
            Near(200, pixel.x);
            Near(150, pixel.y);
            s.Window.ConvertCoordinate(Coordinate.Space.Pixel, pixel, Coordinate.Space.World, out world);
            Near(-2, world.x);
            Near(1.5f, world.y);
        }

        [Fact]
        public void SelectionsCombineAndHighlight()
        {
            Scene s = new Scene();
            SelectionControl selection = s.Window.GetSelectionControl();
            SelectionResults atPoint, inArea, alongLine, nothing;
            // Window point (-0.5, 0) lies inside Left only, so exactly one item is selected.
            Assert.Equal(1ul, selection.SelectByPoint(s.ToWindow(new Point(-2, 0, 0)), ByPart, out atPoint));
            // The area and the line are given directly in window coordinates, not through
            // ToWindow.
            selection.SelectByArea(new Rectangle(-1, 1, -0.2f, 0.2f), ByPart, out inArea);
            // Window x 0.3 is world x 1.2, which crosses Right (x 0.586 to 3.414) but not Left (x
            // -3 to -1).
            selection.SelectByLine(new[] { new Point(0.3f, -1, 0), new Point(0.3f, 1, 0) }, ByPart, out alongLine);
            // Window (0, 0.9) is world (0, 2.7): between the squares and above both of them, so
            // nothing is hit.
            selection.SelectByPoint(new Point(0, 0.9f, 0), ByPart, out nothing);
            Assert.Equal("left", Names(atPoint));
            Assert.Equal("left right", Names(inArea));
            Assert.Equal("right", Names(alongLine));
            Assert.Equal(0ul, nothing.GetCount());

            // Difference removes atPoint's items from inArea in place and returns true. Only
            // "right" is left.
            Assert.True(inArea.Difference(atPoint));
            Assert.Equal("right", Names(inArea));

            HighlightControl highlight = s.Window.GetHighlightControl();
            HighlightOptionsKit style = new HighlightOptionsKit("selected");
            // Reports only direct highlighting of a key, as opposed to highlighting inherited from
            // elsewhere.
            Func<Key, bool> highlighted = key =>
            {
                HighlightState state;
                highlight.ShowHighlightState(key, new HighlightSearchOptionsKit(), out state);
                return state.GetDirectlyHighlighted();
            };
            highlight.Highlight(inArea, style);
            Assert.True(highlighted(s.Right));
            Assert.False(highlighted(s.Left));
            // Unhighlighting with the same style that was used to highlight removes the highlight
            // again.
            highlight.Unhighlight(inArea, style);
            Assert.False(highlighted(s.Right));
        }

        /// <summary>
        /// A custom event on its own channel. Clone builds a new Note carrying the same Text.
        /// </summary>
        class Note : Event
        {
            /// <summary>
            /// The same value is passed to the base constructor and to Subscribe, so notes reach
            /// the subscribed handler.
            /// </summary>
            public static readonly IntPtr Channel = new IntPtr(0x4E6F7465);
            public readonly string Text;
            public Note(string text) : base(Channel) { Text = text; }
            public override Event Clone() { return new Note(Text); }
        }

        /// <summary>
        /// Casts every event to Note, so it relies on being subscribed only to Note.Channel. Last
        /// keeps the most recent text.
        /// </summary>
        class NoteHandler : EventHandler
        {
            public string Last;
            public override EventHandler.HandleResult Handle(Event in_event)
            {
                Last = ((Note)in_event).Text;
                return EventHandler.HandleResult.Handled;
            }
        }

        /// <summary>
        /// Counts every mouse-down it receives. It counts in Triggered only those that
        /// IsMouseTriggered accepts for the left button it was built with. It returns Take, which
        /// is false for both instances in the test.
        /// </summary>
        class PressCounter : Operator
        {
            public int Presses, Triggered;
            public readonly bool Take;
            public PressCounter(bool take) : base(MouseButtons.ButtonLeft(), new ModifierKeys()) { Take = take; }
            public override bool OnMouseDown(MouseState in_state)
            {
                Presses++;
                if (IsMouseTriggered(in_state)) Triggered++;
                return Take;
            }
        }

        [Fact]
        public void EventsReachHandlersAndOperatorsTopDown()
        {
            Scene s = new Scene();
            EventDispatcher dispatcher = s.Window.GetEventDispatcher();
            NoteHandler handler = new NoteHandler();
            Assert.True(dispatcher.Subscribe(handler, Note.Channel));
            Assert.True(dispatcher.InjectEvent(new Note("hello")));
            Assert.Equal("hello", handler.Last);

            SelectOperator select = new SelectOperator();
            PressCounter bottom = new PressCounter(false), top = new PressCounter(false);
            // The last operator pushed is the first to receive events. The order is top, then
            // select, then bottom.
            s.View.GetOperatorControl().Push(bottom).Push(select).Push(top);
            WindowPoint right = new WindowPoint(s.ToWindow(new Point(2, 0, 0)));
            dispatcher.InjectEvent(new MouseEvent(MouseEvent.Action.ButtonDown, right, MouseButtons.ButtonRight(), new ModifierKeys()));
            dispatcher.InjectEvent(new MouseEvent(MouseEvent.Action.ButtonUp, right, MouseButtons.ButtonRight(), new ModifierKeys()));
            dispatcher.InjectEvent(new MouseEvent(MouseEvent.Action.ButtonDown, right, MouseButtons.ButtonLeft(), new ModifierKeys()));
            // The right press passes every operator; the left one stops at the select operator.
            Assert.Equal(2, top.Presses);
            // Top saw both presses but counts only the left one as triggered. Bottom saw only the
            // right press. The left press selected the square under world (2, 0), which is Right's
            // centre.
            Assert.Equal(1, top.Triggered);
            Assert.Equal(1, bottom.Presses);
            Assert.Equal(1ul, select.GetActiveSelection().GetCount());
        }

        [Fact]
        public void FileCallsRunThroughTheirWrappers()
        {
            Scene s = new Scene();
            SelectionResults picked;
            // The point is Right's centre, so the first result item's key path leads to Right.
            s.Window.GetSelectionControl().SelectByPoint(s.ToWindow(new Point(2, 0, 0)), ByPart, out picked);
            KeyPath path;
            Assert.True(picked.GetIterator().GetItem().ShowPath(out path));
            HTML.File.Export(path, "right.html", "default");
            Sketchup.ImportNotifier notifier = Sketchup.File.Import("house.skp", new Sketchup.ImportOptionsKit().SetTarget(s.Model));
            // The import is given the scene's model as its target, and Wait blocks until the
            // import reports a status.
            Assert.Equal(IOResult.Success, notifier.Wait().Status());

            // Each part's own callbacks carry its errors to its own wrapper.
            Assert.Throws<InvalidSpecificationException>(() => Sketchup.File.Import("", new Sketchup.ImportOptionsKit()));
            // Deleting Right makes the earlier key path refer to a deleted segment, so exporting
            // it again throws InvalidObjectException.
            s.Right.Delete();
            Assert.Throws<InvalidObjectException>(() => HTML.File.Export(path, "right.html", "default"));
        }

        /// <summary>
        /// A key keeps refusing calls after its segment is deleted: Subsegment on it throws
        /// InvalidObjectException.
        /// </summary>
        [Fact]
        public void ADeletedKeyUsedAgainIsRefused()
        {
            SegmentKey scratch = Factory.CreateModel().GetSegmentKey().Subsegment("scratch");
            scratch.Delete();
            Assert.Throws<InvalidObjectException>(() => scratch.Subsegment("more"));
        }
    }
}
