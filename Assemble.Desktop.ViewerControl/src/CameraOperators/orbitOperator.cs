/*
 * Moves the camera in two modes chosen by the Control key. A plain drag orbits: OnMouseDown picks
 * a pivot under the cursor, or stores NaN for none, and each OnMouseMove turns the pixel motion
 * since the last event into a turn about world Z and a tilt, applied in RotateCamera. A Control
 * drag walks: OnMouseDown sizes the step from the model's bounds, OnMouseMove records the cursor
 * and starts a timer, and onTick steers from the offset between the press and the cursor. Shift
 * makes press and move pass the event on. OnMouseDown must precede the moves, because it sets the
 * key path they use.
 */
using System;

using HPS;
using KeyPath = HPS.KeyPath;
using Operator = HPS.Operator;
using Point = HPS.Point;
using SelectionItem = HPS.SelectionItem;
using SelectionOptionsKit = HPS.SelectionOptionsKit;
using SelectionResults = HPS.SelectionResults;
using Timer = System.Threading.Timer;
using TimeSpan = System.TimeSpan;
using Vector = HPS.Vector;

namespace Assemble.Desktop.ViewerControl.CameraOperators
{
    //! An Operator that allows for orbiting around theModel.
    internal class orbitOperator : Operator
    {
        #region Variable Declarations

        HoopsViewControl _viewer;
        WindowKey windowKey;
        KeyPath keyPath; //! The key path derived from the window key. Created inside an operator's callback.
        bool operator_active;
        Point initialPosition;
        Point movePosition;
        /// <summary>
        /// NaN in x marks that no pivot was picked; RotateCamera then pivots on the camera target.
        /// </summary>
        Point orbitPosition = new WorldPoint(float.NaN, float.NaN, float.NaN);
        /// <summary>
        /// Degrees of rotation per pixel of cursor motion in orbit mode.
        /// </summary>
        float degreesPerPixel = 0.5f;

        /// <summary>
        /// True while the walk timer is running; it keeps repeated Control moves from restarting
        /// the timer.
        /// </summary>
        bool isWalking;
        Timer walkTimer;
        /// <summary>
        /// Set by setWalkSpeed on each Control press; onTick scales it by elapsed seconds and by
        /// the vertical cursor offset.
        /// </summary>
        float walkSpeed = 1.0f;
        /// <summary>
        /// Time of the last tick or the last walk move; onTick measures elapsed time from it.
        /// </summary>
        private System.DateTime time = System.DateTime.Now;
        private TimeSpan timeDelta = TimeSpan.Zero;
        /// <summary>
        /// Only used to derive the timer period 250 / fps, which with integer division is 8 ms for
        /// 30.
        /// </summary>
        private int fps = 30;

        #endregion Variable Declarations

        public orbitOperator(HoopsViewControl viewer, HPS.MouseButtons in_mouse_trigger, HPS.ModifierKeys in_modifier_trigger)
            : base(in_mouse_trigger, in_modifier_trigger)
        {
            _viewer = viewer;

            // The timer is created stopped, with due time and period of -1, and only starts on a
            // Control move; its callback receives this operator as state.
            walkTimer = new Timer(new System.Threading.TimerCallback(onTick), this, -1, -1);
        }

        public override string GetName()
        {
            return "orbitOperator";
        }

        #region Walk

        // Function that sets the walk speed, based on the model
        private void setWalkSpeed()
        {
            SegmentKey segKey = GetAttachedView().GetSegmentKey();

            HPS.BoundingKit segBounding = new HPS.BoundingKit();
            HPS.SimpleSphere outSphere;
            HPS.SimpleCuboid outCuboid;

            segKey.ShowBounding(out segBounding);
            segBounding.ShowVolume(out outSphere, out outCuboid);

            // The largest coordinate of the bounding cuboid's max corner, divided by 10, becomes
            // the walk speed: a max corner of (50, 20, 80) gives 8.
            walkSpeed = (float)Math.Max(Math.Max(outCuboid.max.x, outCuboid.max.y), outCuboid.max.z) / 10;
        }

        //! Updates the camera position based on the change in time since it was last called - while keeping the frame rate even.
        void onTick(object myObject)
        {
            // Execute a single step, and stop the timer.
            walkTimer.Change(-1, -1);

            // Get view and camera information.
            View view = GetAttachedView();
            SegmentKey segKey = view.GetSegmentKey();

            CameraKit viewCamera;
            segKey.ShowCamera(out viewCamera);

            // The Lower the TranslationSpeedfactor, the faster the pan will be, 
            // when moving the cursor.
            float TranslationSpeedFactor = 25.0f;
            float TiltSpeed = 30.0f;

            // Offset of the current cursor from the Control press, in pixels; its sign picks the
            // direction and its size the speed.
            Vector delta = (movePosition - initialPosition);

            // Both components become magnitudes divided by 25, so a 100-pixel offset counts as 4.
            Vector vSign = new Vector(System.Math.Abs(delta.x) / TranslationSpeedFactor,
                                      System.Math.Abs(delta.y) / TranslationSpeedFactor,
                                      0.0f);

            // The speed doesn't change based on the mouse location, but rather only -
            // the difference between where the operator started, and the current cursor.

            timeDelta = System.DateTime.Now - time;
            // Elapsed seconds since the last tick or walk move scale each step, so the speed
            // depends on time rather than on how often ticks arrive.
            float fSeconds = (float)timeDelta.TotalMilliseconds / 1000.0f;

            float dX =     walkSpeed * fSeconds;     // ShiftSpeed
            // Turn angle in degrees: with a 100-pixel horizontal offset and 0.01 s elapsed, 30 *
            // 0.01 * 4 * 0.25 = 0.3.
            float dTilt =  TiltSpeed * fSeconds  * vSign.x * 0.25f;     // TiltSpeed

            Point position;
            Point cameraTarget;
            Point position2;
            Vector upVector;

            viewCamera.ShowPosition(out position);
            // Two copies of the position are read: position is moved by the walk step, while
            // position2 stays as the orbit pivot and the base for the view direction.
            viewCamera.ShowPosition(out position2);
            viewCamera.ShowTarget(out cameraTarget);
            viewCamera.ShowUpVector(out upVector);

            // Calc Horizontal Vectors
            Vector HorzVector = (cameraTarget - position2).Normalize(false);
            // Zeroing z keeps the walk in the XY plane; the vector is not normalized again, so its
            // length is the horizontal share of the view direction.
            HorzVector.z = 0.0f;

            // Continous movement
            float forwards_movement = dX * vSign.y;



            // A horizontal offset turns the camera about its own position, with an offset to the
            // right giving a negative angle; since the pivot is the position itself, only the
            // target has to be read back.
            if (delta.x != 0)
            {
                if (delta.x > 0)
                {
                    viewCamera = orbitAroundPoint(-dTilt, position2, viewCamera);
                }
                else if (delta.x < 0)
                {
                    viewCamera = orbitAroundPoint(dTilt, position2, viewCamera);
                }
                viewCamera.ShowTarget(out cameraTarget);
            }

            // A vertical offset moves position and target together along the horizontal view
            // direction, forward for a negative offset and backward for a positive one, so the
            // view direction does not change.
            if (delta.y != 0)
            {
                if (delta.y < 0)
                {
                    // Walk forwards
                    position.x = position.x + HorzVector.x * forwards_movement;
                    position.y = position.y + HorzVector.y * forwards_movement;
                    position.z = position.z + HorzVector.z * forwards_movement;

                    cameraTarget.x = cameraTarget.x + HorzVector.x * forwards_movement;
                    cameraTarget.y = cameraTarget.y + HorzVector.y * forwards_movement;
                    cameraTarget.z = cameraTarget.z + HorzVector.z * forwards_movement;
                }
                else if (delta.y > 0)
                {
                    // Walk backwards
                    position.x = position.x + HorzVector.x * -(forwards_movement);
                    position.y = position.y + HorzVector.y * -(forwards_movement);
                    position.z = position.z + HorzVector.z * -(forwards_movement);

                    cameraTarget.x = cameraTarget.x + HorzVector.x * -(forwards_movement);
                    cameraTarget.y = cameraTarget.y + HorzVector.y * -(forwards_movement);
                    cameraTarget.z = cameraTarget.z + HorzVector.z * -(forwards_movement);
                }
            }

            viewCamera.SetPosition(position);
            viewCamera.SetTarget(cameraTarget);

            segKey.SetCamera(viewCamera);

            view.Update();
            // The baseline for the next elapsed-time measurement is taken after the update.
            time = System.DateTime.Now;

            // Schedule another callback.
            if (operator_active)
            {
                // A due time of 0 queues the next tick at once; that tick stops the timer before
                // it works, and the loop ends once the mouse release clears operator_active.
                walkTimer.Change(0, 250 / fps);
            }
        }

        /// <summary>
        /// Rotates the given camera's position, target and up vector about a vertical line through
        /// point by the given degrees, translating to point and back around the rotation; the same
        /// kit is changed and returned.
        /// </summary>
        CameraKit orbitAroundPoint(float degrees, Point point, CameraKit camera)
        {
            Point position;
            Point target;
            Vector up;

            camera.ShowPosition(out position);
            camera.ShowTarget(out target);
            camera.ShowUpVector(out up);

            position.x -= point.x;
            position.y -= point.y;
            position.z -= point.z;

            target.x -= point.x;
            target.y -= point.y;
            target.z -= point.z;

            // The rotation axis is world Z, whatever the camera's up vector is.
            Vector vertical = new Vector(0, 0, 1);
            

            HPS.MatrixKit transform = HPS.MatrixKit.GetDefault().RotateOffAxis(vertical, degrees);


            position = transform.Transform(position);
            target = transform.Transform(target);
            up = transform.Transform(up).Normalize(false);

            position.x += point.x;
            position.y += point.y;
            position.z += point.z;

            target.x += point.x;
            target.y += point.y;
            target.z += point.z;


            camera.SetPosition(position);
            camera.SetTarget(target);
            camera.SetUpVector(up);
            return camera;
        }

        //! Stops the animation and updates state member variables.
        void stopWalking()
        {
            // Stops both the due time and the period; the next Control move can start the walk
            // again.
            walkTimer.Change(-1, -1);
            isWalking = false;
        }

        #endregion Walk

        #region Mouse Handlers

        //! On the "Walk" action, and if nothing is selected the search for the nearest point under the mouse.

        public override bool OnMouseDown(HPS.MouseState in_state) //! returns true if the operator used the input.
        {
            // Shift presses are left to other operators, such as panOperator, which takes
            // left-button presses only with Shift held.
            if (in_state.GetModifierKeys().Shift() == true)
                return false;
            if (IsMouseTriggered(in_state))
            {
                // A Control press prepares a walk: the key path and press position are stored in
                // pixel space, and the walk speed is taken from the model bounds.
                if (in_state.GetModifierKeys().Control())
                {
                    keyPath = new KeyPath(in_state.GetEventPath());
                    keyPath.ConvertCoordinate(Coordinate.Space.Window, in_state.GetLocation(), Coordinate.Space.Pixel, out initialPosition);
                    setWalkSpeed();
                }
                else
                {
                    // A plain press prepares an orbit. The key path is also handed to the viewer,
                    // and the window's selection options are set to the visual algorithm at entity
                    // level before picking.
                    windowKey = in_state.GetEventSource();
                    keyPath = new KeyPath(in_state.GetEventPath());
                    _viewer.SetKeyPath(keyPath);
                    windowKey.GetSelectionOptionsControl().SetAlgorithm(Selection.Algorithm.Visual);
                    windowKey.GetSelectionOptionsControl().SetLevel(Selection.Level.Entity);
                    keyPath.ConvertCoordinate(Coordinate.Space.Window, in_state.GetLocation(), Coordinate.Space.Pixel, out initialPosition);
                    // movePosition starts at the press point, so the first move measures its
                    // motion from there.
                    movePosition = new Point(initialPosition);

                    var pselect_opts = new SelectionOptionsKit();
                    // Picks within a proximity of 0.01 around the cursor; the first result's
                    // selection position becomes the pivot.
                    pselect_opts.SetProximity(0.01f);

                    WindowPoint touch_point = in_state.GetLocation();
                    SelectionResults results = new SelectionResults();
                    // Was anything nearby if so use it as a pivot point
                    if (0 < windowKey.GetSelectionControl().SelectByPoint(touch_point, pselect_opts, out results))
                    {
                        SelectionItem selection_item = results.GetIterator().GetItem();

                        WorldPoint point;
                        // If an item is hit but reports no selection position, orbitPosition keeps
                        // its previous value.
                        if (selection_item.ShowSelectionPosition(out point))
                        {
                            orbitPosition.x = point.x;
                            orbitPosition.y = point.y;
                            orbitPosition.z = point.z;
                        }
                    }
                    else
                    {
                        orbitPosition.x = float.NaN;
                        orbitPosition.y = float.NaN;
                        orbitPosition.z = float.NaN;
                    }
                }
            }
            // Returns false in every case, so the press also reaches other operators.
            return false;
        }

        public override bool OnMouseUp(HPS.MouseState in_state) //! returns true if the operator used the input.
        {
            // Releasing the trigger after any drag stops the walk timer and ends the active state.
            if (operator_active == true && IsMouseTriggered(in_state) == false)
            {
                stopWalking();
                operator_active = false;
                return true;
            }
            return false;
        }

        public override bool OnMouseMove(HPS.MouseState in_state) //! returns true if the operator used the input.
        {
            if (in_state.GetModifierKeys().Shift() == true)
                return false;
            if (IsMouseTriggered(in_state))
            {
                if (in_state.GetModifierKeys().Control())
                {
                    // Each Control move only records the cursor and resets the time baseline; the
                    // timer does the moving, and it is started only when not already walking.
                    operator_active = true;
                    keyPath.ConvertCoordinate(Coordinate.Space.Window, in_state.GetLocation(), Coordinate.Space.Pixel, out movePosition);
                    time = System.DateTime.Now;
                    if (!isWalking)
                    {
                        isWalking = true;
                        walkTimer.Change(0, 250 / fps);
                    }
                }
                else
                {
                    operator_active = true;
                    // Orbit motion is measured from the previous event, not from the press: a
                    // change of (10, 4) pixels gives a turn of -5 and a tilt of 2 degrees.
                    Point previousPosition = new Point(movePosition);
                    keyPath.ConvertCoordinate(Coordinate.Space.Window, in_state.GetLocation(), Coordinate.Space.Pixel, out movePosition);

                    Point deltada = new Point(movePosition.x - previousPosition.x, movePosition.y - previousPosition.y, 0.0f);
                    Point turnTilt = new Point(deltada.x * -degreesPerPixel, deltada.y * degreesPerPixel, 0.0f);
                    RotateCamera(turnTilt, orbitPosition, initialPosition);

                    GetAttachedView().Update();
                }
                return true;
            }
            return false;
        }

        #endregion Mouse Handlers

        #region Orbit
        //! Rotate the camera depending on the delta.
        void RotateCamera(Point turnTilt, Point delta, Point initialPosition)
        {
            SegmentKey viewKey = GetAttachedView().GetSegmentKey();

            CameraKit viewCamera;
            viewKey.ShowCamera(out viewCamera);

            Point position;
            Point target;
            viewCamera.ShowPosition(out position);
            viewCamera.ShowTarget(out target);

            // if the pivot point wasn't picked, then use the camera's target point as the pivot point
            if (float.IsNaN(delta.x))
            {
                delta.x = target.x;
                delta.y = target.y;
                delta.z = target.z;
            }

            // Moving the pivot to the origin makes the following matrix rotate about the pivot
            // instead of the world origin.
            position.x -= delta.x;
            position.y -= delta.y;
            position.z -= delta.z;
            target.x -= delta.x;
            target.y -= delta.y;
            target.z -= delta.z;

            Vector up;
            viewCamera.ShowUpVector(out up);

            Vector vertical = new Vector(0, 0, 1);

            // Rotate the camera left/right around the vertical
            MatrixKit mtx = HPS.MatrixKit.GetDefault().RotateOffAxis(vertical, turnTilt.x);
            // The turn rotates about world Z by turnTilt.x degrees, and the up vector turns with
            // it.
            position = mtx.Transform(position);
            target = mtx.Transform(target);
            up = mtx.Transform(up).Normalize(false);

            position.x += delta.x;
            position.y += delta.y;
            position.z += delta.z;
            target.x += delta.x;
            target.y += delta.y;
            target.z += delta.z;

            viewCamera.SetPosition(position);
            viewCamera.SetTarget(target);
            viewCamera.SetUpVector(up);

            // The turned camera is stored before the tilt, so the tilt axis below is read from the
            // turned view, and the turn stays applied even if the tilt is rejected.
            viewKey.SetCamera(viewCamera);

            // Back to pivot-relative coordinates for the second rotation.
            position.x -= delta.x;
            position.y -= delta.y;
            position.z -= delta.z;
            target.x -= delta.x;
            target.y -= delta.y;
            target.z -= delta.z;

            // Rotate the camera up/down, around its right vector
            PixelPoint p_here = new HPS.PixelPoint(0, 0);
            Point w_here;
            // Converting two pixels 10 apart on the same row to world space gives a direction
            // along the screen's horizontal, which serves as the tilt axis.
            keyPath.ConvertCoordinate(Coordinate.Space.Pixel, p_here, Coordinate.Space.World, out w_here);
            PixelPoint p_over = new HPS.PixelPoint(10, 0);
            Point w_over;
            keyPath.ConvertCoordinate(Coordinate.Space.Pixel, p_over, Coordinate.Space.World, out w_over);
            Vector delta_location = w_here - w_over; // points right from starting location
            mtx = HPS.MatrixKit.GetDefault().RotateOffAxis(delta_location, turnTilt.y);
            position = mtx.Transform(position);
            target = mtx.Transform(target);
            up = mtx.Transform(up).Normalize(false);

            // Only allow it to rotate within the same 180 degree field
            if (up.z >= -0.00001)
            {
                // The tilt is kept only while the rotated up vector does not point below the
                // horizontal, which stops the camera from tipping over the top or bottom.
                position.x += delta.x;
                position.y += delta.y;
                position.z += delta.z;
                target.x += delta.x;
                target.y += delta.y;
                target.z += delta.z;

                viewCamera.SetPosition(position);
                viewCamera.SetTarget(target);
                viewCamera.SetUpVector(up);

                viewKey.SetCamera(viewCamera);
            }

            // Report to any listeners that the camera has changed
            Database.GetEventDispatcher().InjectEvent(new HPS.CameraChangedEvent(GetAttachedView()));
        }

        #endregion
    };
}
