
namespace Assemble.Desktop.ViewerControl.CameraOperators
{
    /// <summary>
    /// Selects every item inside a dragged rectangle, optionally only items fully enclosed.
    /// </summary>
    class windowSelectionOperator : constructRectangleOperator
    {
        private HoopsViewControl _viewer;
        HPS.SelectionOptionsKit selectionOptions;
        public windowSelectionOperator(HoopsViewControl viewer, HPS.MouseButtons in_mouse_trigger, HPS.ModifierKeys in_modifier_trigger, bool drawFaces = false) : base(in_mouse_trigger, in_modifier_trigger, drawFaces) 
        {
            _viewer = viewer;
            selectionOptions = new HPS.SelectionOptionsKit();
            // The related limit is set to the largest int so an area selection is never capped by
            // count.
            selectionOptions
                .SetRelatedLimit(2147483647)
                .SetLevel(HPS.Selection.Level.Segment)
                .SetSorting(false);

            selectionOptions.SetAlgorithm(HPS.Selection.Algorithm.Bounding);
        }

        public override string GetName()
        {
            return "windowSelectionOperator";
        }

        public override void OnViewAttached()
        {
            base.OnViewAttached();
        }

        public override bool OnMouseUp(HPS.MouseState in_state)
        {
            // The base returns false when no rectangle was completed, so no selection is made
            // then.
            if (!base.OnMouseUp(in_state))
            {
                return false;
            }
            //Don't cause rotation of the model when the left mouse button is released
            //but check the SELECT modifier keys and do the selection/deselection
            HPS.WindowKey event_window = in_state.GetEventSource();

            return SelectCommon(event_window, in_state.GetModifierKeys());
        }

        public override bool OnTouchUp(HPS.TouchState in_state)
        {
            if (!base.OnTouchUp(in_state))
            {
                return false;
            }
            //Don't cause rotation of the model when the left mouse button is released
            //but check the SELECT modifier keys and do the selection/deselection
            HPS.WindowKey event_window = in_state.GetEventSource();

            return SelectCommon(event_window, in_state.GetModifierKeys());
        }

        /// <summary>
        /// Returns true once a valid rectangle was handled, even when selection throws, so the
        /// release is treated as consumed.
        /// </summary>
        private bool SelectCommon(HPS.WindowKey in_window, HPS.ModifierKeys in_modifiers)
        {
            if (IsRectangleValid())
            {
                // The rectangle is cleared before selecting so its drawn outline is removed
                // whichever way selection ends.
                ClearRectangle();
                try
                {
                    bool ctrlPressed = in_modifiers.Control();
                    bool shiftPressed = in_modifiers.Shift();
                    //Get new selection by area
                    HPS.SelectionResults selectionResults = new HPS.SelectionResults();
                    in_window.GetSelectionControl().SelectByArea(GetRectangle(), selectionOptions, out selectionResults);

                    //Utilize selectByLine to remove selections outside of the window if inside selection is marked
                    if (InsideSelectionOnly)
                    {
                        HPS.SelectionResults crossingItems = new HPS.SelectionResults();
                        in_window.GetSelectionControl().SelectByLine(GetPoints(), selectionOptions, out crossingItems);

                        //Remove the outside items from the selection
                        selectionResults.Difference(crossingItems);
                        selectionResults.GetCount();
                    }
                    //Add it to our active selectionResults
                    _viewer.HighlightWindowSelection(shiftPressed, ctrlPressed, selectionResults);

                }
                catch (HPS.InvalidObjectException)
                {

                }
                return true;

            }
            return false;
        }
    }
}
