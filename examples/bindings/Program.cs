/*
 * The bindings example: one console program that uses namespace HPS the way a caller of the library
 * does and prints what each step gets back. The engine here is the stand-in in stubs/engine (see
 * the README); with HPS_STANDIN_TRACE=1 it also prints one line per update.
 */
using System;
using HPS;
using EventHandler = HPS.EventHandler;

namespace BindingsExample
{
    /// <summary>An operator of the caller's own: counts the presses that reach it and passes them on.</summary>
    class PressCounter : Operator
    {
        /// <summary>
        /// Main reads this after the injected mouse events to learn how many presses reached the
        /// operator.
        /// </summary>
        public int Presses;

        /// <summary>
        /// Gives the base the left button and no modifier keys as the trigger, and IsMouseTriggered
        /// checks a mouse state against that pair.
        /// </summary>
        public PressCounter() : base(MouseButtons.ButtonLeft(), new ModifierKeys()) { }

        public override bool OnMouseDown(MouseState in_state)
        {
            Presses++;
            Console.WriteLine("  PressCounter: press at {0}, its trigger met: {1}", Program.Text(in_state.GetLocation()), IsMouseTriggered(in_state));
            // False leaves the press unhandled, so it passes to the next operator in the stack;
            // here that is the SelectOperator pushed beneath this one.
            return false;
        }
    }

    /// <summary>An event of the caller's own, sent on an application channel.</summary>
    class Note : Event
    {
        /// <summary>
        /// The same value names the event's type in the base constructor and the channel in
        /// Subscribe, and the two must match for NoteHandler to receive a Note.
        /// </summary>
        public static readonly IntPtr Channel = new IntPtr(0x4E6F7465);
        public readonly string Text;

        public Note(string text) : base(Channel) { Text = text; }

        /// <summary>
        /// The copy carries Text, so a cloned Note still gives NoteHandler its message.
        /// </summary>
        public override Event Clone() { return new Note(Text); }
    }

    class NoteHandler : EventHandler
    {
        public string Last;

        public override EventHandler.HandleResult Handle(Event in_event)
        {
            // The cast relies on the handler being subscribed only to Note.Channel, so only Notes
            // come here.
            Last = ((Note)in_event).Text;
            Console.WriteLine("  NoteHandler got: " + Last);
            return EventHandler.HandleResult.Handled;
        }
    }

    static class Program
    {
        static void Main()
        {
            Console.WriteLine("Start");
            try
            {
                // If the World constructor throws InvalidLicenseException, the message is printed
                // and the program carries on to the steps below.
                new World("<licence key>");
            }
            catch (InvalidLicenseException e)
            {
                // The licence check stays in force; everything below runs behind it.
                Console.WriteLine("  World refused the licence: " + e.Message);
            }

            Console.WriteLine("scene and camera");
            Canvas canvas = Factory.CreateCanvas(IntPtr.Zero);
            View view = Factory.CreateView();
            Model model = Factory.CreateModel();
            // The canvas shows the view and the view shows the model, so geometry under the
            // model's segment appears in the canvas's window.
            canvas.AttachViewAsLayout(view);
            view.AttachModel(model);
            SegmentKey root = model.GetSegmentKey();
            SegmentKey left = root.Subsegment("left"), right = root.Subsegment("right");
            Point[] square = { new Point(-1, -1, 0), new Point(1, -1, 0), new Point(1, 1, 0), new Point(-1, 1, 0) };
            // One face: the leading 4 is its vertex count, followed by four indices into square.
            int[] faces = { 4, 0, 1, 2, 3 };
            left.InsertShell(square, faces);
            right.InsertShell(square, faces);
            right.InsertLine(new Point(-1, -1, 0), new Point(1, 1, 0));
            left.SetPriority(2);
            int priority;
            // ShowPriority reads back through its out parameter the value just set, so 2 is
            // expected.
            left.ShowPriority(out priority);
            Console.WriteLine("  segments {0} and {1} under {2}; priority of left: {3}", left.Name(), right.Name(), root.Name(), priority);

            left.SetModellingMatrix(new MatrixKit().Translate(-2, 0, 0));
            // Rotating (1, 1, 0) by 45 degrees about z gives about (0, 1.41, 0); if the rotation
            // applies before the translation, the printed point is about (2, 1.41, 0).
            right.SetModellingMatrix(new MatrixKit().RotateOffAxis(new Vector(0, 0, 1), 45).Translate(2, 0, 0));
            MatrixKit matrix;
            right.ShowModellingMatrix(out matrix);
            Console.WriteLine("  right's matrix takes (1, 1, 0) to {0}", Text(matrix.Transform(new Point(1, 1, 0))));

            // The 8 by 6 field centred on the origin spans x from -4 to 4, so the left square,
            // shifted to x from -3 to -1, lies inside it.
            view.GetSegmentKey().SetCamera(new CameraKit().SetPosition(new Point(0, 0, -10)).SetTarget(new Point(0, 0, 0))
                .SetUpVector(new Vector(0, 1, 0)).SetField(8, 6).SetProjection(Camera.Projection.Orthographic));
            CameraKit camera;
            view.GetSegmentKey().ShowCamera(out camera);
            Point position, target;
            float width, height;
            camera.ShowPosition(out position);
            camera.ShowTarget(out target);
            camera.ShowField(out width, out height);
            Console.WriteLine("  camera at {0} looking at {1}, field {2} x {3}", Text(position), Text(target), width, height);

            BoundingKit bounding;
            SimpleSphere sphere;
            SimpleCuboid cuboid;
            root.ShowBounding(out bounding);
            // ShowVolume fills both a sphere and a cuboid, and only the cuboid's corners are
            // printed.
            bounding.ShowVolume(out sphere, out cuboid);
            Console.WriteLine("  model bounding: {0} to {1}", Text(cuboid.min), Text(cuboid.max));

            WindowKey window = canvas.GetWindowKey();
            Point leftCentre, pixel, world;
            // leftCentre is kept for SelectByPoint and the right-button press further down; the
            // pixel and world steps only check the round trip back towards (-2, 0, 0).
            window.ConvertCoordinate(Coordinate.Space.World, new Point(-2, 0, 0), Coordinate.Space.Window, out leftCentre);
            window.ConvertCoordinate(Coordinate.Space.Window, leftCentre, Coordinate.Space.Pixel, out pixel);
            window.ConvertCoordinate(Coordinate.Space.Pixel, pixel, Coordinate.Space.World, out world);
            Console.WriteLine("  world (-2, 0, 0) is window {0}, pixel {1}, and back in world {2}", Text(leftCentre), Text(pixel), Text(world));
            canvas.Update();

            Console.WriteLine("selection and highlight");
            // At segment level each result is a segment, which Names prints by its name.
            SelectionOptionsKit byPart = new SelectionOptionsKit().SetLevel(Selection.Level.Segment);
            SelectionControl selection = window.GetSelectionControl();
            SelectionResults atPoint, inArea, alongLine;
            selection.SelectByPoint(leftCentre, byPart, out atPoint);
            // The arguments are left, right, bottom and top in window coordinates, so the area is
            // a strip across the window's full width reaching 0.2 above and below its centre line.
            selection.SelectByArea(new Rectangle(-1, 1, -0.2f, 0.2f), byPart, out inArea);
            selection.SelectByLine(new[] { new Point(0.3f, -1, 0), new Point(0.3f, 1, 0) }, byPart, out alongLine);
            Console.WriteLine("  by point: {0}; by area: {1}; by line: {2}", Names(atPoint), Names(inArea), Names(alongLine));
            // This changes inArea in place, and the reduced set is what is highlighted and
            // exported below.
            inArea.Difference(atPoint);
            Console.WriteLine("  area less point: " + Names(inArea));

            HighlightControl highlight = window.GetHighlightControl();
            HighlightOptionsKit style = new HighlightOptionsKit("selected");
            highlight.Highlight(inArea, style);
            // The canvas is updated between Highlight and the state checks, before the two
            // highlight states are read.
            canvas.Update();
            Console.WriteLine("  right highlighted: {0}, left highlighted: {1}", Highlighted(highlight, right), Highlighted(highlight, left));
            highlight.Unhighlight(inArea, style);
            Console.WriteLine("  after unhighlight, right highlighted: {0}", Highlighted(highlight, right));

            Console.WriteLine("events and operators");
            EventDispatcher dispatcher = window.GetEventDispatcher();
            NoteHandler handler = new NoteHandler();
            // The subscription comes before InjectEvent so that the first Note reaches the
            // handler.
            dispatcher.Subscribe(handler, Note.Channel);
            dispatcher.InjectEvent(new Note("hello"));

            PressCounter counter = new PressCounter();
            SelectOperator select = new SelectOperator();
            // Push returns the control, so the calls chain; counter, pushed last, is on top and
            // sees input before select.
            view.GetOperatorControl().Push(select).Push(counter);
            Point rightCentre;
            window.ConvertCoordinate(Coordinate.Space.World, new Point(2, 0.5f, 0), Coordinate.Space.Window, out rightCentre);
            dispatcher.InjectEvent(new MouseEvent(MouseEvent.Action.ButtonDown, new WindowPoint(rightCentre), MouseButtons.ButtonLeft(), new ModifierKeys()));
            dispatcher.InjectEvent(new MouseEvent(MouseEvent.Action.ButtonUp, new WindowPoint(rightCentre), MouseButtons.ButtonLeft(), new ModifierKeys()));
            // The right button does not match PressCounter's trigger, and its printed line shows
            // whether the trigger was met for this press.
            dispatcher.InjectEvent(new MouseEvent(MouseEvent.Action.ButtonDown, new WindowPoint(leftCentre), MouseButtons.ButtonRight(), new ModifierKeys()));
            Console.WriteLine("  presses counted: {0}; SelectOperator's active selection: {1}", counter.Presses, Names(select.GetActiveSelection()));

            Console.WriteLine("file export and import");
            // Takes the first item left in inArea after the Difference above.
            SelectionResultsIterator first = inArea.GetIterator();
            KeyPath path;
            first.GetItem().ShowPath(out path);
            HTML.File.Export(path, "right.html", "default");
            Console.WriteLine("  HTML export of the highlighted part's path returned");
            Sketchup.ImportNotifier notifier = Sketchup.File.Import("house.skp", new Sketchup.ImportOptionsKit().SetTarget(model));
            // Wait blocks until the import ends, so Status reports the finished import.
            notifier.Wait();
            Console.WriteLine("  Sketchup import status: " + notifier.Status());

            Console.WriteLine("Mistake: a deleted key used again");
            SegmentKey scratch = root.Subsegment("scratch");
            scratch.Delete();
            try
            {
                // Using the deleted key throws InvalidObjectException, which is caught and
                // printed.
                scratch.Subsegment("more");
            }
            catch (InvalidObjectException e)
            {
                Console.WriteLine("  " + e.GetType().Name + ": " + e.Message);
            }
        }

        /// <summary>
        /// Prints at most two decimals and drops trailing zeros, so 1.5 prints as 1.5 and 2.0 as 2.
        /// </summary>
        internal static string Text(Point p) { return string.Format("({0:0.##}, {1:0.##}, {2:0.##})", p.x, p.y, p.z); }

        /// <summary>
        /// Goes through a Point so window points print in the same format.
        /// </summary>
        internal static string Text(WindowPoint p) { return Text(new Point(p.x, p.y, p.z)); }

        /// <summary>The selected items: segment names at segment level, key types below it.</summary>
        static string Names(SelectionResults results)
        {
            string names = "";
            for (SelectionResultsIterator it = results.GetIterator(); it.IsValid(); it.Next())
            {
                Key key;
                it.GetItem().ShowSelectedItem(out key);
                // The as cast gives null for keys that are not segments, and for those the key's
                // type is printed instead.
                SegmentKey segment = key as SegmentKey;
                names += (names.Length > 0 ? ", " : "") + (segment != null ? segment.Name() : key.Type().ToString());
            }
            // An empty result prints as "nothing" rather than an empty string.
            return names.Length > 0 ? names : "nothing";
        }

        static bool Highlighted(HighlightControl highlight, Key key)
        {
            HighlightState state;
            highlight.ShowHighlightState(key, new HighlightSearchOptionsKit(), out state);
            // Counts only a highlight applied to the key itself, searched with default options.
            return state.GetDirectlyHighlighted();
        }
    }
}
