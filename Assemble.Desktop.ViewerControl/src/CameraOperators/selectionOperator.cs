
/*
 * Turns a left-button click into a point selection. Mouse-down records where the press happened
 * and arms the operator. Mouse-up, if the release lands on exactly that location, selects at that
 * point and passes the Shift and Ctrl state and the results to the viewer's Highlight.
 */
namespace Assemble.Desktop.ViewerControl.CameraOperators
{
    class selectionOperator : HPS.SelectOperator
    {

        private HoopsViewControl _viewer;

        /// <summary>
        /// Set only by a left press and cleared on the next release, so a release with no matching
        /// left press does nothing.
        /// </summary>
        private bool is_active;
        private HPS.WindowPoint currentPoint;
        public selectionOperator(HoopsViewControl viewer, HPS.MouseButtons in_mouse_trigger, HPS.ModifierKeys in_modifier_trigger) : base(in_mouse_trigger, in_modifier_trigger)
        {
            _viewer = viewer;
        }

        public override string GetName()
        {
            return "selectionOperator";
        }

        public override bool OnMouseDown(HPS.MouseState in_state)
        {
            if (in_state.GetButtons().Left())
            {
                currentPoint = new HPS.WindowPoint(in_state.GetLocation());
                is_active = true;
            }
            // Returns false even after arming, so this operator does not claim the press.
            return false;
        }

        public override bool OnMouseUp(HPS.MouseState in_state)
        {
            if (is_active)
            {

                is_active = false;
                // Exact equality means any pointer movement between press and release skips the
                // selection.
                if (currentPoint.Equals(in_state.GetLocation()))
                {
                    bool ctrlPressed = in_state.GetModifierKeys().Control();
                    bool shiftPressed = in_state.GetModifierKeys().Shift();

                    HPS.WindowKey event_window = in_state.GetEventSource();
                    // These settings are written to the window's own selection options, so they
                    // persist for later selections on that window.
                    event_window.GetSelectionOptionsControl().SetAlgorithm(HPS.Selection.Algorithm.Analytic);
                    event_window.GetSelectionOptionsControl().SetLevel(HPS.Selection.Level.Segment);

                    HPS.SelectionOptionsKit selection_options = new HPS.SelectionOptionsKit();
                    // A tight proximity and limits of 1 keep the result set small.
                    selection_options.SetProximity(0.01f);
                    selection_options.SetInternalLimit(1);
                    selection_options.SetRelatedLimit(1);

                    //Convert to a Point and use SelectByPoint
                    HPS.Point point = (HPS.Point)in_state.GetLocation();
                    HPS.SelectionResults selectionResult = new HPS.SelectionResults();
                    event_window.GetSelectionControl().SelectByPoint(point, selection_options, out selectionResult);

                    _viewer.Highlight(shiftPressed, ctrlPressed, selectionResult);

                    return true;
                }
                return false;
            }
            

            return false;
        }

        public override bool OnTouchDown(HPS.TouchState in_state)
        {
            return false;
        }
    }
}
