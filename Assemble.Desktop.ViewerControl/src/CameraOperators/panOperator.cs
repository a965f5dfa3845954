/*
 * Pans the camera so that the world point grabbed at the start follows the cursor. A mouse press,
 * or a single tap with no touch tracked, stores that start point in world space. Each triggered
 * mouse move, or each move of the tracked touch, passes the current window point to PanCommon,
 * which shifts camera position and target together. A left-button press only counts with Shift
 * held, and releases just clear the active flag or the tracked touch.
 */
using HPS;
using KeyPath = HPS.KeyPath;
using Canvas = HPS.Canvas;
using Operator = HPS.Operator;
using Point = HPS.Point;
using SelectionItem = HPS.SelectionItem;
using SelectionOptionsKit = HPS.SelectionOptionsKit;
using SelectionResults = HPS.SelectionResults;

namespace Assemble.Desktop.ViewerControl.CameraOperators
{
    //! An Operator that allows for panning around theModel.
    internal class panOperator : Operator
    {
        #region Variable Declarations

        /// <summary>
        /// Set on each triggered move and cleared on release; the pan itself does not depend on it.
        /// </summary>
        bool operator_active;
        Point start;

        /// <summary>
        /// -1 means no touch is tracked; otherwise it holds the ID of the touch driving the pan.
        /// </summary>
        long tracked_touch_ID = -1;

        #endregion Variable Declarations

        public panOperator(HPS.MouseButtons in_mouse_trigger, HPS.ModifierKeys in_modifier_trigger)
            : base(in_mouse_trigger, in_modifier_trigger)
        {
        }

        #region Mouse Handlers

        public override bool OnMouseDown(HPS.MouseState in_state) //! returns true if the operator used the input.
        {
            // A left press without Shift is ignored, leaving left drags to other operators; every
            // other press records the start point. The method returns false, so other operators
            // also see the press.
            if (in_state.GetButtons().Left())
            {
                if (in_state.GetModifierKeys().Shift() == false)
                    return false;
            }

            var kp = new KeyPath(in_state.GetEventPath());
            kp.ConvertCoordinate(Coordinate.Space.Window, in_state.GetLocation(), Coordinate.Space.World, out start);

            tracked_touch_ID = -1;

            return false;
        }

        public override bool OnMouseUp(HPS.MouseState in_state) //! returns true if the operator used the input.
        {
            if (operator_active == true && IsMouseTriggered(in_state) == false)
            {
                operator_active = false;
            }
            return false;
        }

        public override bool OnMouseMove(HPS.MouseState in_state) //! returns true if the operator used the input.
        {
            if (IsMouseTriggered(in_state))
            {
                operator_active = true;

                var kp = new KeyPath(in_state.GetEventPath());
                return PanCommon(in_state.GetLocation(), kp);
            }

            return false;
        }

        #endregion Mouse Handlers

        #region Touch Handlers

        /// <summary>
        /// Starts tracking only when no touch is tracked and the first touch is a single tap, and
        /// in that case consumes the event.
        /// </summary>
        public override bool OnTouchDown(HPS.TouchState in_state)
        {
            var touches = in_state.GetActiveEvent().Touches;
            if (touches.Length == 0)
                return false;

            if (tracked_touch_ID == -1)
            {
                if (touches[0].TapCount.ToUInt32() != 1)
                    return false;

                tracked_touch_ID = touches[0].ID;

                var kp = new KeyPath(in_state.GetEventPath());
                kp.ConvertCoordinate(Coordinate.Space.Window, touches[0].Location, Coordinate.Space.World, out start);

                return true;
            }
            return false;
        }

        public override bool OnTouchUp(HPS.TouchState in_state) //! returns true if the operator used the input.
        {
            var touches = in_state.GetActiveEvent().Touches;
            // Clears tracking when the tracked touch is among those ending; the loop stops early
            // once nothing is tracked.
            for (int i = 0, count = touches.Length; i < count && tracked_touch_ID != -1; ++i)
            {
                if (touches[i].ID == tracked_touch_ID)
                {
                    tracked_touch_ID = -1;
                    return true;
                }
            }

            return false;
        }

        public override bool OnTouchMove(HPS.TouchState in_state)
        {
            var touches = in_state.GetActiveEvent().Touches;
            if (tracked_touch_ID == -1 || touches.Length == 0)
            {
                return false;
            }

            bool try_to_track_another_touch = false;

            var tracked_touch = touches[0];
            // Finds the tracked touch among this event's touches; if it is absent, the move is
            // passed on.
            for (int i = 0, count = touches.Length; i < count; ++i)
            {
                if (touches[i].ID == tracked_touch_ID)
                {
                    tracked_touch = touches[i];
                    try_to_track_another_touch = true;
                    break;
                }
            }

            if (!try_to_track_another_touch)
                return false;

            var kp = new KeyPath(in_state.GetEventPath());
            return PanCommon(tracked_touch.Location, kp);
        }

        #endregion Touch Handlers

        #region Pan

        bool PanCommon(HPS.WindowPoint in_loc, HPS.KeyPath in_key_path)
        {
            // The current cursor in world space; subtracting the fixed start gives how far the
            // grabbed point has drifted.
            in_key_path.ConvertCoordinate(Coordinate.Space.Window, in_loc, Coordinate.Space.World, out Point dlui);

            Vector vFrom = dlui - start;

            Point position;
            CameraKit viewCamera;
            GetAttachedView().GetSegmentKey().ShowCamera(out viewCamera);

            viewCamera.ShowPosition(out position);
            // Moving position and target by the opposite of that drift brings the grabbed point
            // back under the cursor: start (0,0,0) and current (2,1,0) shift the camera by
            // (-2,-1,0).
            viewCamera.SetPosition(position - vFrom);

            viewCamera.ShowTarget(out position);
            viewCamera.SetTarget(position - vFrom);

            GetAttachedView().GetSegmentKey().SetCamera(viewCamera);

            // Report to any listeners that the camera has changed
            Database.GetEventDispatcher().InjectEvent(new HPS.CameraChangedEvent(GetAttachedView()));

            GetAttachedView().Update();

            return true;
        }

        #endregion
    };
}
