/*
 * Creates the HPS world once per process with the license key and resource directory. Each
 * controller instance also gets its own error and warning handlers. The handlers wrap incoming
 * events as typed events and report them handled.
 */
using System;

namespace Assemble.Desktop.ViewerControl
{
    public class HoopsModelController
    {
        /// <summary>
        /// This is shared by every controller and stays null until InitializeHoops runs, so repeat
        /// calls do nothing.
        /// </summary>
        private static HPS.World _hpsWorld;

        public MyErrorHandler _errorHandler;
        public MyWarningHandler _warningHandler;

        public static void InitializeHoops()
        {
            // Initialize HOOPS - Needs to be done once
            if (_hpsWorld == null)
            {
                // FIRST create a HOOPS World object
                _hpsWorld = new HPS.World(HOOPS_LICENSE.KEY);

                // then set resource directory (where fonts, patterns and shaders are)
                _hpsWorld.SetPublishResourceDirectory(@"C:/Source/TechSoft3D/HPS_EP/bin/resource");
            }
        }

        public HoopsModelController()
        {
            _errorHandler = new MyErrorHandler();
            _warningHandler = new MyWarningHandler();
        }
    }

    public class MyErrorHandler : HPS.EventHandler
    {
        /// <summary>
        /// Wraps the raw event as an ErrorEvent without keeping it, then reports the event handled.
        /// </summary>
        public override HPS.EventHandler.HandleResult Handle(HPS.Event in_event)
        {
            // Create the event
            new HPS.ErrorEvent(in_event);
            return HPS.EventHandler.HandleResult.Handled;
        }
        /// <summary>
        /// Runs when the garbage collector finalizes this handler, calling the inherited Shutdown.
        /// </summary>
        ~MyErrorHandler()
        {
            Shutdown();
        }
    }

    public class MyWarningHandler : HPS.EventHandler
    {
        /// <summary>
        /// Same pattern as the error handler, but wraps the event as a WarningEvent.
        /// </summary>
        public override HPS.EventHandler.HandleResult Handle(HPS.Event in_event)
        {
            // Create the event
            new HPS.WarningEvent(in_event);
            return HPS.EventHandler.HandleResult.Handled;
        }
        ~MyWarningHandler()
        {
            Shutdown();
        }
    }
}
