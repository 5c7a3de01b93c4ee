/*
 * Shows two controls in forms and checks them. A collapsible panel is collapsed and then expanded
 * with its own button, and its height is checked after each click. A graph control plots an FFT of
 * the DspTests tone and must report the tone's frequency and exact axes. The plot is then saved as
 * a PNG, and the pixels in the image must show a trace.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NationalInstruments.UI;
using Raldaren.Tpg.Graph;
using Raldaren.Utilities;
using Xunit;

namespace Raldaren.Libraries.Tests
{
    public class ControlTests
    {
        [Fact]
        public void CollapsiblePanelCollapsesToItsTitleAndExpandsBack()
        {
            using (var form = new Form())
            {
                var panel = new ucCollapsiblePanel.ucCollapsiblePanel { Title = "Init Cals" };
                form.Controls.Add(panel);
                // The form is shown so the panel has a window handle and layout before it is
                // clicked and measured.
                form.Show();

                panel.btnCollapse.PerformClick();
                Assert.True(panel.IsCollapsed);
                // 25 is the collapsed height of the title alone; 367 is the expanded height it
                // must return to.
                Assert.Equal(25, panel.Height);

                panel.btnCollapse.PerformClick();
                Assert.False(panel.IsCollapsed);
                Assert.Equal(367, panel.Height);
            }
        }

        [Fact]
        public void GraphControlPlotsAnFftAndSavesIt()
        {
            using (var form = new Form { Size = new Size(600, 400) })
            {
                var graph = new GraphControl("Spectrum", "Frequency (MHz)", "Amplitude (dBFS)", true);
                form.Controls.Add(graph);
                form.Show();

                // The tone sits at bin +64 of 1024, and 100 MHz is the sample rate, so its
                // frequency is 64 × 100 / 1024 = 6.25 MHz; 16 bits and true are passed as in
                // DspTests.
                NiFft.FftAnalysis stats = graph.PlotComplexFft(DspTests.HalfScaleTone(), 100, 16, true);

                Assert.Equal(6.25, stats.FundamentalFrequency_MHz, 9);
                // One point per bin from -50 MHz, 100/1024 MHz apart; the exact X axis fits them.
                Assert.Equal(-50, graph.XAxisMinimum, 9);
                // The last of 1024 points is at -50 + 1023 × 100/1024 = 50 - 100/1024 ≈ 49.902
                // MHz.
                Assert.Equal(50 - 100.0 / 1024, graph.XAxisMaximum, 9);
                // -7.78 is the tone's peak in the scaled spectrum (-6.02 - 1.76 dB), so the Y axis
                // must reach it.
                Assert.True(graph.YAxisMaximum >= -7.78);

                string file = Path.Combine(Path.GetTempPath(), "brilenor-test.png");
                graph.Graph.ToFile(file, ImageType.Png);
                using (var image = new Bitmap(file))
                {
                    Assert.Equal(graph.Graph.Size, image.Size);
                    // The black trace runs across the plot area: most columns well inside it hold a black pixel.
                    Rectangle inner = Rectangle.Inflate(graph.Graph.PlotAreaBounds, -10, -10);
                    int tracedColumns = Enumerable.Range(inner.Left, inner.Width).Count(x =>
                        Enumerable.Range(inner.Top, inner.Height).Any(y => image.GetPixel(x, y).ToArgb() == Color.Black.ToArgb()));
                    Assert.True(tracedColumns > inner.Width / 2);
                }
                // The file has a fixed name and is deleted only when every assertion passes.
                File.Delete(file);
            }
        }
    }
}
