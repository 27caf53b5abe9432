/*
 * Checks the render control end to end and one colour table entry. The first test runs a form on
 * its own STA thread, whose Shown handler shows a sphere, zooms, looks the node up by its id and
 * closes the form; results are captured in locals and asserted only after the thread ends.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using PellaRel.Forms;
using PellaRel.Foundation;
using Xunit;

namespace ScientificComputing.Tests.PellaRel
{
    public class RenderControlTests
    {
        // Opens a Form with a RenderControl over the kernel stand-in (needs a display: xvfb-run).
        [Fact]
        public void ShowShape_AddsNodeToTheControlsScene_AndCloseDestroysTheViewer()
        {
            // GlobalInstance names the renderer after the entry assembly, which xunit's own AppDomain lacks.
            Assert.True(System.Reflection.Assembly.GetEntryAssembly() != null, "run with xunit.runner.json appDomain denied");
            Viewer viewer = null;
            BrepSceneNode node = null;
            SceneNode found = null;
            RenderControl control = null;
            Exception error = null;
            // Anything thrown on the UI thread is stored in error rather than lost, and is
            // asserted after Join.
            var thread = new Thread(() =>
            {
                try
                {
                    var form = new Form { ClientSize = new System.Drawing.Size(320, 240) };
                    control = new RenderControl(form);
                    form.Shown += (s, e) =>
                    {
                        viewer = control.Viewer;
                        node = control.ShowShape(ShapeBuilder.MakeSphere(new GPnt(0, 0, 0), 5), new Vector3(1, 0, 0));
                        control.ZoomAll();
                        if (node != null)
                            found = control.Scene.FindNode(node.GetUuid());
                        // Closing here ends Application.Run, letting the thread finish so Join
                        // returns.
                        form.Close();
                    };
                    Application.Run(form);
                }
                catch (Exception e) { error = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // The timeout stops a stuck message loop from hanging the test run.
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the form did not close");

            Assert.Null(error);
            Assert.NotNull(viewer);
            Assert.NotNull(node);
            Assert.NotNull(found);
            Assert.Equal(node.GetUuid(), found.GetUuid());
            // Read after the form closed, so null here means closing released the viewer.
            Assert.Null(control.Viewer);
        }

        // 浓汤/乳脂 (bisque, cream) names Bisque, 0xFFE4C4, as its pair 番茄等 does.
        [Fact]
        public void CreamColourIsBisque()
        {
            Assert.Equal(ColorTable.ToHex(ColorTable.Bisque), ColorTable.ToHex(ColorTable._浓汤_乳脂));
        }
    }
}
