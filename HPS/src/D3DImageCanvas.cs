using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Threading;
using HPS;

namespace HPS
{

    /// <summary>
    /// Rendering surface for HPSLite
    /// Uses D3DImage to render into
    /// </summary>
    public partial class D3DImageCanvas : Canvas
    {
        #region perticular function to this derived canvas
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void Canvas_Update_Delegate(IntPtr in_source_thread_id);

        [DllImport("hps_core",
            CallingConvention = CallingConvention.Cdecl)]
        private static extern void HPS_Driver_Set_D3DImage_Bit(HandleRef key);

        [DllImport("hps_sprk",
            CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr Create_D3D_Canvas(
            HandleRef canvas, HandleRef windowKey, string canvasName, Canvas_Update_Delegate callback);
        #endregion

        #region private data
        private D3DImage _d3dImage = new D3DImage();
        private IntPtr _surface = IntPtr.Zero;
        private bool _surfaceInitialized = false;
        private readonly object _syncObject = new object();
        private DispatcherTimer _sizeTimer;
        private OffScreenWindowKey _windowKey;
        private Canvas_Update_Delegate _onCanvasUpdate;
        private bool _requestSizeChange = false;
        private uint _requestedWidth = 0;
        private uint _requestedHeight = 0;
        private FinishPictureHandler _finishPictureHandler = new FinishPictureHandler();
        private bool _disposed = false;
        private DispatcherOperation pendingUpdate = null;
        #endregion

        /// <summary>
        /// Initialize a new canvas of the selected width and height.
        /// </summary>
        /// <param name="width">Width in pixels of the canvas.</param>
        /// <param name="height">Height in pixels of the canvas.</param>
        /// <overloads>
        /// <summary>Allocates a hardware backed buffer to render into, but does not display it.
        /// Allows creation of a canvas with selected width and height.</summary>
        /// </overloads>
        /// <exception cref="System.InvalidOperationException">The driver could not be loaded or driver
        /// options may be incompatable.</exception>
        public D3DImageCanvas(OffScreenWindowOptionsKit in_options,
            string in_name,
            int in_width = 800, int in_height = 800)
        {
            try
            {
                InitializeHOOPS(in_options, in_name, (uint)in_width, (uint)in_height);
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        /// <summary>
        /// D3D image that can be placed in an WPF control.
        /// </summary>
        public ImageSource ImageSource
        {
            get
            {
                return _d3dImage;
            }
        }

        private void InitializeHOOPS(OffScreenWindowOptionsKit options,
            string canvasName, uint width, uint height)
        {
            Window.Driver specifiedDriver;
            if (options.ShowDriver(out specifiedDriver))
            {
                if (specifiedDriver == Window.Driver.e_default)
                {
                    if (Database.IsDriverAvailable(Window.Driver.e_dx11))
                        options.SetDriver(Window.Driver.e_dx11);
                    else
                        throw new InvalidOperationException("D3DImageCanvas requires the DirectX11 driver to function.");
                }
                else if (specifiedDriver != Window.Driver.e_dx11)
                    throw new InvalidSpecificationException("Invalid driver specification, D3DImageCanvas must be used with the DirectX11 driver.");
            }
            else
            {
                if (Database.IsDriverAvailable(Window.Driver.e_dx11))
                    options.SetDriver(Window.Driver.e_dx11);
                else
                    throw new InvalidOperationException("D3DImageCanvas requires the DirectX11 driver to function.");
            }
            options.SetHardwareResident(true);
            options.SetNativeFormat(Window.ImageFormat.e_image_format_argb);

            _windowKey = Database.CreateOffScreenWindow(width, height, options);
            _windowKey.SetDriverEventHandler(_finishPictureHandler, ClassID <FinishPictureEvent>());
            HPS_Driver_Set_D3DImage_Bit(getCPtr(_windowKey, false));
            _onCanvasUpdate = new Canvas_Update_Delegate(OnCanvasUpdate);
            Create_D3D_Canvas(getCPtr(this, false), getCPtr(_windowKey, false), canvasName, _onCanvasUpdate);


            // create a dispatcher timer to queue event processing for change of size.
            // once every 200 ms, 5 times per second is fast enough to get the on screen update odne after resize on surface.
            // in turn, dont create a new driver for every single size change as the rotation happens.
            _d3dImage.IsFrontBufferAvailableChanged += OnIsFrontBufferAvailableChanged;
            _sizeTimer = new DispatcherTimer(DispatcherPriority.Render,
                _d3dImage.Dispatcher);
            _sizeTimer.Tick += OnSizeTimerTick;
            _sizeTimer.Interval = TimeSpan.FromMilliseconds(200);
            _sizeTimer.Start();
        }

        private void OnIsFrontBufferAvailableChanged(object sender,
          DependencyPropertyChangedEventArgs e)
        {
            if (_disposed)
                return;

            // When D3DImage is created or becomes available again,
            // re-connect the surface that D3DImage draws upon.
            // This is necessary because it can happen after the rendering
            // context has been lost.

            // Determine if switching from surface available to not surface available.
            if ((bool)e.NewValue)
            {
                CheckForSurfaceChange();
                InitializeSurface();
                InvalidateD3DImage();
            }
            else
            {
                _finishPictureHandler.surface = IntPtr.Zero;
                CheckForSurfaceChange();
                InitializeSurface();
                System.Threading.Thread.Sleep(TimeSpan.FromMilliseconds(1000));
                Update(Window.UpdateType.e_complete);
            }
        }

        void OnSizeTimerTick(object sender,
            EventArgs e)
        {
            if (_disposed)
                return;
            if (_requestSizeChange)
            {
                _requestSizeChange = false;
                _windowKey.GetWindowOptionsControl().SetSize(_requestedWidth, _requestedHeight);
                UpdateWithNotifier().Wait();
            }
        }

        private void InvalidateD3DImage()
        {
            if (_surfaceInitialized)
            {
                System.Windows.Int32Rect rect = new System.Windows.Int32Rect(0, 0, _d3dImage.PixelWidth, _d3dImage.PixelHeight);
                _d3dImage.Lock();
                _d3dImage.AddDirtyRect(rect);
                _d3dImage.Unlock();
            }
        }

        void OnCanvasUpdate(IntPtr in_updating_thread)
        {
            var renderUpdate = new Action(() =>
            {
                if (!_disposed)
                {
                    lock (_syncObject)
                    {
                        // (re) create the image buffer if it was lost.
                        if (CheckForSurfaceChange())
                            InitializeSurface();
                        InvalidateD3DImage();
                        pendingUpdate = null;
                    }
                }
            });
            if (_d3dImage.Dispatcher.Thread == System.Threading.Thread.CurrentThread)
            {
                if (pendingUpdate != null)
                    pendingUpdate.Abort();
                renderUpdate();
            }
            else
                pendingUpdate = _d3dImage.Dispatcher.BeginInvoke(renderUpdate, DispatcherPriority.Render);
        }

        /// <summary>
        /// Handle control size changes by adjusting driver render size.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="in_new_size"></param>
        /// <param name="in_do_resize"></param>
        public virtual void OnSizeChanged(Object sender,
                                          System.Windows.Size in_new_size,
                                          bool in_do_resize)
        {
            uint width = (uint)in_new_size.Width;
            uint height = (uint)in_new_size.Height;
            // ignore zero size events.
            // timer(.2 sec) is stopped when d3d image is disposed.
            if (width > 0 && height > 0)
            {
                _requestedWidth = width;
                _requestedHeight = height;
                if (in_do_resize == true)
                    _requestSizeChange = true;
                if (_firstSizeChange == true)
                {
                    OnSizeTimerTick(this, EventArgs.Empty);
                    _firstSizeChange = false;
                }
            }
        }
        bool _firstSizeChange = true;

        /// <summary>
        /// Disposes Canvas.
        /// </summary>
        public override void Dispose()
        {
            var renderUpdate = new Action(() =>
            {
                if (!_disposed)
                {
                    lock (_syncObject)
                    {
                        _d3dImage.Lock();
                        _d3dImage.SetBackBuffer(D3DResourceType.IDirect3DSurface9, IntPtr.Zero);
                        _d3dImage.Unlock();
                    }
                }
            });
            _d3dImage.Dispatcher.BeginInvoke(renderUpdate, DispatcherPriority.Normal).Wait();
            _disposed = true;
            _surface = System.IntPtr.Zero;

            if (_sizeTimer != null)
                _sizeTimer.Stop();

            // call base to dispose _view.
            base.Dispose();
        }

        // on event, set which surface is desired.
        private class FinishPictureHandler : DriverEventHandler
        {
            public IntPtr surface = IntPtr.Zero;
            public override void Handle(DriverEvent in_event)
            {
                surface = in_event.GetSurface(0);
            }
        };
    }
}
