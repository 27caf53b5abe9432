/*
 * Opens a 640 by 480 window. When the window first appears, it shows a sphere at the origin in a
 * RenderControl, zooms to it, and writes the outcome to a status label and to the console.
 */
using System;
using System.Windows.Forms;
using PellaRel.Foundation;

namespace PellaRel.Forms.Example
{
    /// <summary>
    /// A Form with a RenderControl that shows one sphere. An optional first argument closes the
    /// window after that many milliseconds.
    /// </summary>
    class MainForm : Form
    {
        RenderControl mRenderView;
        Label mStatus = new Label { Dock = DockStyle.Top, Height = 24 };

        public MainForm()
        {
            Text = "PellaRel.Forms example";
            ClientSize = new System.Drawing.Size(640, 480);
            mRenderView = new RenderControl(this);
            Controls.Add(mStatus);
            // Shown fires once, after the form first appears, so the sphere is built and zoomed to
            // only at that point.
            Shown += OnShown;
        }

        void OnShown(object sender, EventArgs e)
        {
            var shape = ShapeBuilder.MakeSphere(new GPnt(0, 0, 0), 10);
            var node = mRenderView.ShowShape(shape, new Vector3(0.8f, 0.3f, 0.2f));
            mRenderView.ZoomAll();
            // A null node from ShowShape is reported as "No shape shown" instead of failing on
            // GetUuid.
            mStatus.Text = node == null ? "No shape shown" : "Sphere shown as scene node " + node.GetUuid();
            Console.WriteLine(mStatus.Text);
        }

        [STAThread]
        static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            var form = new MainForm();
            int timeout;
            // A non-numeric argument is ignored and the window stays open; an argument of 3000
            // closes it after about 3 seconds.
            if (args.Length > 0 && int.TryParse(args[0], out timeout))
            {
                var timer = new Timer { Interval = timeout };
                // Stopping the timer first means the close runs on one tick only.
                timer.Tick += (s, e) => { timer.Stop(); form.Close(); };
                timer.Start();
            }
            Application.Run(form);
            return 0;
        }
    }
}
