/*
 * Fills every readout of a new hop frame with worst-case text, then checks that the labels neither
 * overlap one another nor reach past the frame's client area.
 */
using System.Linq;
using System.Windows.Forms;

using Navassa.Periplous.UserControls.FrequencyHopping;
using Xunit;

namespace Navassa.Periplous.Tests
{
    /// <summary>
    /// The readouts of one hop frame in the frequency-hopping view.
    /// </summary>
    public class HopFrameLayoutTests
    {
        [Fact]
        public void ReadoutsNeitherOverlapNorLeaveTheFrame()
        {
            using (var frame = new HopFrame())
            {
                // The longest texts SetModel writes.
                var texts = new[]
                {
                    ("frameSourceReadout", "Table B Row 63 (Unassigned)"),
                    ("carrierFreqReadout", "Carrier Frequency: 6000000000 Hz"),
                    ("rx1GainReadout", "Rx1 Gain Index: 255"),
                    ("rx2GainReadout", "Rx2 Gain Index: 255"),
                    ("offsetFreq1Readout", "Rx1 Offset Frequency: 123456 Hz"),
                    ("offsetFreq2Readout", "Rx2 Offset Frequency: 123456 Hz"),
                    ("tx1AttenReadout", "Tx1 Attenuation: 41.8 dB"),
                    ("tx2AttenReadout", "Tx2 Attenuation: 41.8 dB"),
                };
                // Readouts are looked up by name, so a renamed readout fails here with a null
                // reference.
                foreach (var (name, text) in texts)
                    frame.Controls[name].Text = text;
                var labels = frame.Controls.OfType<Label>().ToList();
                // The frame must hold exactly these eight labels, so an extra label with no text
                // above fails the count.
                Assert.Equal(texts.Length, labels.Count);

                // Each pair is compared in both orders; the first overlap found fails with both
                // names and bounds.
                foreach (var label in labels)
                    foreach (var other in labels.Where(other => other != label))
                        Assert.False(label.Bounds.IntersectsWith(other.Bounds), $"{label.Name} {label.Bounds} overlaps {other.Name} {other.Bounds}");
                // Contains needs the whole label inside the client rectangle, so one pixel past an
                // edge fails.
                foreach (var label in labels)
                    Assert.True(frame.ClientRectangle.Contains(label.Bounds), $"{label.Name} {label.Bounds} leaves {frame.ClientRectangle}");
            }
        }
    }
}
