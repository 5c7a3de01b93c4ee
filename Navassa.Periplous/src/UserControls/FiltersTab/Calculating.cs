/*
 * Plain wait dialog showing a fixed message while a long calculation runs.
 */
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.FiltersTab
{
    public partial class Calculating : Form
    {
        public Calculating()
        {
            InitializeComponent();
        }
    }
}
