/*
 * The viewer example: starts the engine (the stand-in refuses the licence key, and the example goes
 * on behind that check), hosts a HoopsViewControl in a form, puts three parts into its model and
 * opens the explode slider on it. Left-drag orbits, Ctrl+left-drag walks, Shift+left-drag pans, a
 * click selects (Ctrl adds, Shift removes), a right-drag selects by rectangle. With
 * HPS_STANDIN_TRACE set, the engine stand-in prints the camera, the highlights and the parts'
 * matrices at each update.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Assemble.Desktop.ViewerControl;

static class Program
{
    [STAThread]
    static void Main()
    {
        try
        {
            HoopsModelController.InitializeHoops();
        }
        catch (HPS.InvalidLicenseException e)
        {
            Console.WriteLine("Licence refused, going on without it: " + e.Message);
        }

        Form form = new Form { Text = "Viewer example", ClientSize = new Size(800, 600) };
        HoopsViewControl viewer = new HoopsViewControl { Dock = DockStyle.Fill };
        form.Controls.Add(viewer);
        form.Shown += (sender, e) =>
        {
            viewer.AttachModel(BuildModel());
            new ExplodeForm(viewer) { Location = new Point(form.Right + 10, form.Top) }.Show(form);
        };
        Application.Run(form);
    }

    /// <summary>
    /// Three blocks side by side, each a part (subsegment) holding one box.
    /// </summary>
    static HPS.Model BuildModel()
    {
        HPS.Model model = HPS.Factory.CreateModel();
        HPS.SegmentKey root = model.GetSegmentKey();
        InsertBox(root.Subsegment("left"), new HPS.Point(-3, -1, 0), new HPS.Point(-1, 1, 1));
        InsertBox(root.Subsegment("middle"), new HPS.Point(-0.5f, -1, 0), new HPS.Point(0.5f, 1, 2));
        InsertBox(root.Subsegment("right"), new HPS.Point(1, -1, 0), new HPS.Point(3, 1, 1.5f));
        return model;
    }

    static void InsertBox(HPS.SegmentKey part, HPS.Point min, HPS.Point max)
    {
        HPS.Point[] points = new HPS.Point[8];
        for (int i = 0; i < 8; ++i)
            points[i] = new HPS.Point((i & 1) == 0 ? min.x : max.x, (i & 2) == 0 ? min.y : max.y, (i & 4) == 0 ? min.z : max.z);
        int[] faces = { 4, 0, 2, 3, 1, 4, 4, 5, 7, 6, 4, 0, 1, 5, 4, 4, 2, 6, 7, 3, 4, 0, 4, 6, 2, 4, 1, 3, 7, 5 };
        part.InsertShell(points, faces);
    }
}
