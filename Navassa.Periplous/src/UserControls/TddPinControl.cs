/*
 * Places a pin sequence group and a pin timing group in a flow layout. SetModel feeds both from
 * the port's TDD pin control model: the sequence group also gets the framing model, and the timing
 * group gets the whole configuration and the port.
 */
using System.Windows.Forms;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.TDD;

namespace Navassa.Periplous.UserControls
{
    public partial class TddPinControl : UserControl
    {
        public TddPinControl()
        {
            InitializeComponent();
            tddSequenceGroup1.SetGroupBoxText("Pin Sequence");
            tddTimingGroup1.SetGroupBoxText("Pin Timing");
        }

        public void SetModel(TddConfigurationModel configurationModel, PortModel portModel)
        {
            tddSequenceGroup1.SetModel(configurationModel.Framing, portModel.TDD.TddPinControlModel.Sequence);
            tddTimingGroup1.SetModel(configurationModel, portModel.TDD.TddPinControlModel.Timing, portModel);
        }
    }
}
