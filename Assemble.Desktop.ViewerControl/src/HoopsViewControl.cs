/*
 * The WinForms control that shows the engine's view: it subscribes the model controller's error and
 * warning handlers, puts a canvas on its window handle with a view that shows the model a host
 * attaches, pushes the camera and selection operators onto the view and forwards its mouse events
 * into the window's event dispatcher. It keeps the active selection that clicks and rectangles
 * combine into, and moves the model's parts apart for the explode slider.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Assemble.Desktop.ViewerControl.CameraOperators;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]

namespace Assemble.Desktop.ViewerControl
{
    public class HoopsViewControl : UserControl
    {
        private HoopsModelController _modelController;
        internal HPS.Canvas _canvas;
        internal HPS.View _view;
        private HPS.KeyPath _keyPath;
        private HPS.SelectionResults _activeSelection = new HPS.SelectionResults();
        private HPS.HighlightOptionsKit _highlightOptions = new HPS.HighlightOptionsKit("highlight");
        private List<ExplosionObject> _explosionObjects = new List<ExplosionObject>();
        private HPS.Point _modelCenter;

        public HoopsViewControl()
        {
            _modelController = new HoopsModelController();
            HPS.EventDispatcher dispatcher = HPS.Database.GetEventDispatcher();
            dispatcher.Subscribe(_modelController._errorHandler, HPS.Object.ClassID<HPS.ErrorEvent>());
            dispatcher.Subscribe(_modelController._warningHandler, HPS.Object.ClassID<HPS.WarningEvent>());

            _view = HPS.Factory.CreateView();
            // Pushed last is asked first: a click selects, Shift+left pans (and a touch drag), left
            // orbits (Ctrl+left walks), and a right drag draws the selection rectangle.
            HPS.OperatorControl operators = _view.GetOperatorControl();
            operators.Push(new windowSelectionOperator(this, HPS.MouseButtons.ButtonRight(), new HPS.ModifierKeys()));
            operators.Push(new orbitOperator(this, HPS.MouseButtons.ButtonLeft(), new HPS.ModifierKeys()));
            operators.Push(new panOperator(HPS.MouseButtons.ButtonLeft(), HPS.ModifierKeys.KeyShift()));
            operators.Push(new selectionOperator(this, HPS.MouseButtons.ButtonLeft(), new HPS.ModifierKeys()));
        }

        /// <summary>
        /// Shows the host's model: its subsegments are the parts that explode.
        /// </summary>
        public void AttachModel(HPS.Model model)
        {
            _view.AttachModel(model);
            HPS.SegmentKey modelKey = model.GetSegmentKey();
            _modelCenter = BoundingCenter(modelKey);
            _explosionObjects.Clear();
            HPS.SegmentKey[] parts;
            modelKey.ShowSubsegments(out parts);
            foreach (HPS.SegmentKey part in parts)
            {
                HPS.MatrixKit matrix;
                if (!part.ShowModellingMatrix(out matrix))
                    matrix = HPS.MatrixKit.GetDefault();
                _explosionObjects.Add(new ExplosionObject(part, matrix, matrix.Transform(BoundingCenter(part))));
            }
            _activeSelection = new HPS.SelectionResults();
            // The camera operators take z as the vertical: look at the model obliquely from above.
            _view.GetSegmentKey().SetCamera(new HPS.CameraKit().SetPosition(new HPS.Point(0, 1, 1))
                .SetTarget(new HPS.Point(0, 0, 0)).SetUpVector(new HPS.Vector(0, 0, 1)));
            _view.FitWorld();
            _view.Update();
        }

        private static HPS.Point BoundingCenter(HPS.SegmentKey segment)
        {
            HPS.BoundingKit bounding;
            HPS.SimpleSphere sphere;
            HPS.SimpleCuboid cuboid;
            segment.ShowBounding(out bounding);
            bounding.ShowVolume(out sphere, out cuboid);
            return cuboid.min + (cuboid.max - cuboid.min) * 0.5f;
        }

        /// <summary>
        /// Moves each part away from the model centre by magnitude percent of its distance from it;
        /// 0 puts every part back.
        /// </summary>
        public void SetExplodeMagnitude(int magnitude)
        {
            foreach (ExplosionObject part in _explosionObjects)
            {
                HPS.Vector offset = (part.Center - _modelCenter) * (magnitude / 100.0f);
                part.Key.SetModellingMatrix(new HPS.MatrixKit(part.Matrix).Translate(offset));
            }
            _view.Update();
        }

        public void SetKeyPath(HPS.KeyPath keyPath)
        {
            _keyPath = keyPath;
        }

        /// <summary>
        /// Ctrl adds the results to the active selection, Shift takes them out of it, neither
        /// replaces it; the highlight follows the active selection.
        /// </summary>
        public void Highlight(bool shift, bool ctrl, HPS.SelectionResults results)
        {
            HPS.HighlightControl highlight = _canvas.GetWindowKey().GetHighlightControl();
            highlight.Unhighlight(_activeSelection, _highlightOptions);
            if (ctrl)
                _activeSelection.Union(results);
            else if (shift)
                _activeSelection.Difference(results);
            else
                _activeSelection = new HPS.SelectionResults(results);
            highlight.Highlight(_activeSelection, _highlightOptions);
            _view.Update();
        }

        public void HighlightWindowSelection(bool shift, bool ctrl, HPS.SelectionResults results)
        {
            Highlight(shift, ctrl, results);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (_canvas == null)
            {
                _canvas = HPS.Factory.CreateCanvas(Handle);
                _canvas.AttachViewAsLayout(_view);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            InjectMouse(HPS.MouseEvent.Action.ButtonDown, e, ModifierKeys);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            InjectMouse(HPS.MouseEvent.Action.ButtonUp, e, ModifierKeys);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            InjectMouse(HPS.MouseEvent.Action.Move, e, ModifierKeys);
        }

        /// <summary>
        /// Hands a mouse event to the window's dispatcher, its pixel location turned into window
        /// space (-1 to 1 across the control, y up).
        /// </summary>
        internal void InjectMouse(HPS.MouseEvent.Action action, MouseEventArgs e, Keys modifiers)
        {
            if (_canvas == null)
                return;
            HPS.WindowPoint location = new HPS.WindowPoint(
                2.0f * e.X / Math.Max(ClientSize.Width - 1, 1) - 1.0f,
                1.0f - 2.0f * e.Y / Math.Max(ClientSize.Height - 1, 1));

            HPS.MouseButtons buttons = new HPS.MouseButtons();
            buttons.Left((e.Button & MouseButtons.Left) != 0);
            buttons.Right((e.Button & MouseButtons.Right) != 0);
            buttons.Middle((e.Button & MouseButtons.Middle) != 0);

            HPS.ModifierKeys keys = new HPS.ModifierKeys();
            keys.Shift((modifiers & Keys.Shift) != 0);
            keys.Control((modifiers & Keys.Control) != 0);

            _canvas.GetWindowKey().GetEventDispatcher().InjectEvent(new HPS.MouseEvent(action, location, buttons, keys, (ulong)e.Clicks));
        }
    }
}
