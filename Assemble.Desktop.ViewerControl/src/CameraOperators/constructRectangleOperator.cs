/*
 * Draws a temporary rectangle in screen space while the user drags with the mouse or with one
 * tracked finger, and stores the final corners when the drag ends. A press records the start point
 * in inner-window coordinates. Each move hands the current point to ConstructRectCommon, which
 * replaces the previous outline in a scratch overlay segment, or the previous filled polygon when
 * drawFaces is set. The release flushes that segment and builds the result. The scratch segment
 * and its line-pattern portfolio come from SetupConstructionSegment, so OnViewAttached has to run
 * before any drag.
 */
using HPS;
using KeyPath = HPS.KeyPath;
using Operator = HPS.Operator;
using SelectionItem = HPS.SelectionItem;
using SelectionOptionsKit = HPS.SelectionOptionsKit;
using SelectionResults = HPS.SelectionResults;
using Point = HPS.Point;

namespace Assemble.Desktop.ViewerControl.CameraOperators
{
    // constructRectangleOperator implements a simple rectangle construction interaction
    //
    //      * Mouse operation: mouse down + drag + mouse up
    //      * Touch operation: One finger tap + drag + one finger tap
    //      GetRectangle() returns the rectangle formed by the specified points
    internal class constructRectangleOperator : Operator
    {
        /// <summary>
        /// drawFaces is fixed for the life of the operator and decides both the geometry drawn
        /// during the drag and which construction subsegment is used.
        /// </summary>
        public constructRectangleOperator(HPS.MouseButtons in_mouse_trigger, HPS.ModifierKeys in_modifier_trigger, bool drawFaces = false)
            : base(in_mouse_trigger, in_modifier_trigger)
        {
            this.drawFaces = drawFaces;
        }

        /// <summary>
        /// Set by the last InsertRectangle or InsertPolygon call: true when the start x is not
        /// greater than the current x, so a left-to-right or purely vertical drag, and false for a
        /// right-to-left drag.
        /// </summary>
        public bool InsideSelectionOnly { get { return insideSelectionOnly; } }

        /// <summary>
        /// Becomes true at the first completed mouse or touch release and is not reset anywhere in
        /// this class, so it only tells that some rectangle has been finished.
        /// </summary>
        public bool IsRectangleValid()
        {
            return isRectValid;
        }

        /// <summary>
        /// Returns the shared five-element array itself, so its contents change whenever the next
        /// drag step rewrites the outline.
        /// </summary>
        public Point[] GetPoints()
        {
            return pts;
        }

        /// <summary>
        /// Replaced at every mouse or touch release, so it always reflects the most recently
        /// finished drag.
        /// </summary>
        public Rectangle GetRectangle()
        {
            return rectangle;
        }

        /// <summary>
        /// Deletes whichever temporary line, marker and polygon keys exist and redraws the view,
        /// leaving the stored rectangle and points untouched.
        /// </summary>
        public void ClearRectangle()
        {
            if (temp_line_key != null)
                temp_line_key.Delete();
            if (temp_marker_key != null)
                temp_marker_key.Delete();
            if (temp_polygon_key != null)
                temp_polygon_key.Delete();
            GetAttachedView().Update();
        }

        /// <summary>
        /// Chooses the line pattern from the drag direction before writing the corners, so a
        /// right-to-left drag appears dashed and any other drag solid; the pattern names resolve
        /// through the portfolio pushed in SetupConstructionSegment.
        /// </summary>
        public LineKey InsertRectangle(SegmentKey seg, float x0, float y0, float x1, float y1)
        {
            if (x0 > x1)
            {
                insideSelectionOnly = false;
                seg.GetLineAttributeControl().SetPattern("dashed_line");
            }
            else
            {
                insideSelectionOnly = true;
                seg.GetLineAttributeControl().SetPattern("solid_line");
            }

            // The corners go around the rectangle and the fifth point repeats the first to close
            // the outline; x0=10, y0=20, x1=30, y1=5 gives (10,20), (10,5), (30,5), (30,20),
            // (10,20).
            pts[0] = new Point(x0, y0, 0);
            pts[1] = new Point(x0, y1, 0);
            pts[2] = new Point(x1, y1, 0);
            pts[3] = new Point(x1, y0, 0);
            pts[4] = new Point(x0, y0, 0);
            return seg.InsertLine(pts);
        }

        /// <summary>
        /// Same corner sequence and pattern choice as InsertRectangle, but inserted as a filled
        /// polygon; it also overwrites the shared pts array.
        /// </summary>
        public PolygonKey InsertPolygon(SegmentKey seg, float x0, float y0, float x1, float y1)
        {
            if (x0 > x1)
            {
                insideSelectionOnly = false;
                seg.GetLineAttributeControl().SetPattern("dashed_line");
            }
            else
            {
                insideSelectionOnly = true;
                seg.GetLineAttributeControl().SetPattern("solid_line");
            }

            pts[0] = new Point(x0, y0, 0);
            pts[1] = new Point(x0, y1, 0);
            pts[2] = new Point(x1, y1, 0);
            pts[3] = new Point(x1, y0, 0);
            pts[4] = new Point(x0, y0, 0);
            return seg.InsertPolygon(pts);
        }

        /// <summary>
        /// Finds or creates the scratch subsegment under the view's segment and gives it a new
        /// portfolio that defines the two line-pattern names the insert methods use.
        /// </summary>
        void SetupConstructionSegment()
        {
            var constructionTypeName = "construction lines";
            if (drawFaces)
                constructionTypeName = "construction polygons";

            // Lines and polygons use different subsegments, so operators created with different
            // drawFaces values draw into separate places.
            scratchSeg = GetAttachedView().GetSegmentKey().Subsegment("construction segments").Subsegment(constructionTypeName);
            // The overlay setting draws the construction geometry on top of the scene.
            scratchSeg.GetDrawingAttributeControl().SetOverlay(Drawing.Overlay.Default);

            // Each call creates and pushes a fresh portfolio; the release handlers call this again
            // after a failed flush, so the rebuilt segment gets its patterns too.
            portfolio = Database.CreatePortfolio();
            LinePatternKit s = LinePatternKit.GetDefault(LinePattern.Default.Dashed);
            portfolio.DefineLinePattern("dashed_line", s);
            s = LinePatternKit.GetDefault(LinePattern.Default.Solid);
            portfolio.DefineLinePattern("solid_line", s);
            scratchSeg.GetPortfolioControl().Push(portfolio);
        }

        /// <summary>
        /// Makes sure the view's portfolio defines a "plus" glyph before building the construction
        /// segment; an existing definition is left as it is.
        /// </summary>
        public override void OnViewAttached()
        {
            // Center marker use
            var portfolioKey = GetAttachedView().GetPortfolioKey();
            GlyphDefinition glyph;
            // look up if glyphs type with name "plus" are defined in the portfolio
            if (!portfolioKey.ShowGlyphDefinition("plus", out glyph))
            {
                // define the glyph in the portfolio
                portfolioKey.DefineGlyph("plus", GlyphKit.GetDefault(Glyph.Default.Plus));
            }

            SetupConstructionSegment();
        }

        /// <summary>
        /// Starts a drag only when the configured button and modifier match; the start point is
        /// kept in inner-window space so later move points can be compared with it directly.
        /// </summary>
        public override bool OnMouseDown(HPS.MouseState in_state)
        {
            if (IsMouseTriggered(in_state))
            {
                var kp = new KeyPath(in_state.GetEventPath());
                kp.ConvertCoordinate(Coordinate.Space.Window, in_state.GetLocation(), Coordinate.Space.InnerWindow, out var lui);

                startPoint = new Point(lui);

                // Clearing the touch ID here means a mouse drag drops any half-tracked touch.
                operator_active = true;
                tracked_touch_ID = -1;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Ends a mouse drag once the trigger is no longer held.
        /// </summary>
        public override bool OnMouseUp(HPS.MouseState in_state)
        {
            if (operator_active && !IsMouseTriggered(in_state))
            {
                // Flushing empties the scratch segment, which removes the temporary outline; if
                // the segment has become invalid, the construction segment is built again instead.
                try
                {
                    scratchSeg.Flush();
                }
                catch (InvalidObjectException)
                {
                    SetupConstructionSegment();
                }

                var kp = new KeyPath(in_state.GetEventPath());
                kp.ConvertCoordinate(Coordinate.Space.Window, in_state.GetLocation(), Coordinate.Space.InnerWindow, out var lui);

                var endPoint = new Point(lui);

                // The end point comes first and the start point second; the rectangle is built
                // from these two points with a count of 2.
                var points = new Point[] { endPoint, startPoint };
                rectangle = new Rectangle(2, points);

                isRectValid = true;
                operator_active = false;
                return true;
            }

            return false;
        }

        // returns t/f depending on if the operator uses input
        public override bool OnMouseMove(HPS.MouseState in_state)
        {
            if (operator_active && IsMouseTriggered(in_state))
            {
                var kp = new KeyPath(in_state.GetEventPath());
                kp.ConvertCoordinate(Coordinate.Space.Window, in_state.GetLocation(), Coordinate.Space.InnerWindow, out var lui);

                return ConstructRectCommon(lui);
            }

            return false;
        }

        /// <summary>
        /// Tracks a touch only when none is tracked yet and the first touch of the event is a
        /// single tap; returning false leaves the event unconsumed even when tracking starts.
        /// </summary>
        public override bool OnTouchDown(TouchState in_state)
        {
            var touches = in_state.GetActiveEvent().Touches;
            if (tracked_touch_ID == -1 && touches.Length > 0 && touches[0].TapCount.ToUInt32() == 1)
            {
                tracked_touch_ID = touches[0].ID;

                var kp = new KeyPath(in_state.GetEventPath());
                kp.ConvertCoordinate(Coordinate.Space.Window, touches[0].Location, Coordinate.Space.InnerWindow, out var lui);

                startPoint = lui;

                operator_active = true;
            }

            return false;
        }

        /// <summary>
        /// Finishes a touch drag; unlike the mouse path, it needs only an active drag and at least
        /// one touch in the event.
        /// </summary>
        public override bool OnTouchUp(TouchState in_state)
        {
            var touches = in_state.GetActiveEvent().Touches;
            if (!operator_active || touches.Length == 0)
                return false;

            var tracked_touch = touches[0];

            // Looks for the tracked ID among the touches and stops once it is found; if no touch
            // matches, the first touch's location becomes the end point.
            for (int i = 0, count = touches.Length; i < count && tracked_touch_ID != tracked_touch.ID; ++i)
            {
                if (touches[i].ID == tracked_touch_ID)
                {
                    tracked_touch = touches[i];
                }
            }

            // Reset before building the result so the next single tap can start a new drag.
            tracked_touch_ID = -1;

            try
            {
                scratchSeg.Flush();
            }
            catch (InvalidObjectException)
            {
                SetupConstructionSegment();
            }

            var kp = new KeyPath(in_state.GetEventPath());
            kp.ConvertCoordinate(Coordinate.Space.Window, tracked_touch.Location, Coordinate.Space.InnerWindow, out var lui);

            var endPoint = new Point(lui);

            var points = new Point[] { endPoint, startPoint };
            rectangle = new Rectangle(2, points);

            isRectValid = true;
            operator_active = false;
            return true;
        }

        /// <summary>
        /// Reads the touch list from the state itself rather than from the active event, and clears
        /// any construction marks when that list is empty.
        /// </summary>
        public override bool OnTouchMove(TouchState in_state)
        {
            var touches = in_state.GetTouches();
            if (touches.Length == 0)
            {
                // Touch moves, but we are not tracking any touchID so they are all inactive, delete all construction marks if present and return
                if (temp_line_key != null)
                    temp_line_key.Delete();
                if (temp_marker_key != null)
                    temp_marker_key.Delete();
                if (temp_polygon_key != null)
                    temp_polygon_key.Delete();
                GetAttachedView().Update();
                return true;
            }

            // With touches present but no active drag there is nothing to redraw, so the event is
            // left to other operators.
            if (!operator_active)
                return false;

            var tracked_touch = touches[0];

            // Same lookup as in OnTouchUp: the tracked touch if present, otherwise the first
            // touch.
            for (int i = 0, count = touches.Length; i < count && tracked_touch.ID != tracked_touch_ID; ++i)
            {
                if (touches[i].ID == tracked_touch_ID)
                {
                    tracked_touch = touches[i];
                }
            }

            var kp = new KeyPath(in_state.GetEventPath());
            kp.ConvertCoordinate(Coordinate.Space.Window, tracked_touch.Location, Coordinate.Space.InnerWindow, out var lui);

            return ConstructRectCommon(lui);
        }

        /// <summary>
        /// Redraws the preview from startPoint to in_loc. The old keys are deleted first so only
        /// one outline or polygon exists at a time, then the new geometry is inserted and the view
        /// updated. It always returns true, marking the move as used.
        /// </summary>
        bool ConstructRectCommon(Point in_loc)
        {
            if (temp_line_key != null)
                temp_line_key.Delete();
            if (temp_marker_key != null)
                temp_marker_key.Delete();
            if (temp_polygon_key != null)
                temp_polygon_key.Delete();

            if (drawFaces)
            {
                temp_polygon_key = InsertPolygon(scratchSeg, startPoint.x, startPoint.y, in_loc.x, in_loc.y);
            }
            else
            {
                temp_line_key = InsertRectangle(scratchSeg, startPoint.x, startPoint.y, in_loc.x, in_loc.y);
            }
            if (useCenterMarker)
            {
                // Midpoint of the diagonal: for start (2,4) and current (10,8) it is (2,4) +
                // (8,4)*0.5 = (6,6).
                Point midpoint = startPoint + (in_loc - startPoint) * 0.5f;
                temp_marker_key = scratchSeg.InsertMarker(midpoint);
            }

            GetAttachedView().Update();

            return true;
        }


        /// <summary>
        /// Reused by every insert: four corners plus a closing copy of the first.
        /// </summary>
        Point[] pts = new Point[5];

        bool drawFaces;
        bool useCenterMarker;

        bool isRectValid;
        /// <summary>
        /// True from a press or tracked tap until release; the move and release handlers do nothing
        /// without it.
        /// </summary>
        bool operator_active;

        SegmentKey scratchSeg;
        PortfolioKey portfolio;

        Point startPoint;
        Rectangle rectangle;

        LineKey temp_line_key;
        MarkerKey temp_marker_key;
        PolygonKey temp_polygon_key;

        /// <summary>
        /// -1 means no touch is tracked; any other value is the ID of the touch that began the
        /// drag.
        /// </summary>
        long tracked_touch_ID = -1;

        bool insideSelectionOnly;
    };
}
