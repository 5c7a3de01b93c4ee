/*
 * Holds uploaded DPD coefficient sets and stamps the chosen region onto whatever selection is
 * current. Both the Region and Selection setters copy the region into Selection, so the order they
 * are set in does not matter. FileName marks the no-coefficients placeholder as unity, and
 * equality compares the region plus the coefficient sequence.
 */
using System.Linq;
using DortaTor.Argo.ViewModels;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.ViewModels
{
    public class DpdCoefficientsViewModel : FileUploadViewModel<adrv9001_DpdCoefficients_t>
    {
        protected override string SettingsPrefix { get; }

        public DpdCoefficientsViewModel(string parentPrefix)
        {
            SettingsPrefix = $"{parentPrefix}.Coefficients";
        }

        private byte _region;
        public byte Region
        {
            get => _region;
            set
            {
                // Selection is updated even when Region is unchanged, so a newly loaded selection
                // still gets the region.
                if (null != Selection)
                    Selection.region = value;
                if (_region != value)
                {
                    _region = value;
                    PropertyChanged();
                }
            }
        }

        public override adrv9001_DpdCoefficients_t Selection
        {
            get => base.Selection;
            set
            {
                base.Selection = value;
                if (null != Selection)
                    Selection.region = Region;
            }
        }

        public bool IsUnity { get; private set; }

        public override string FileName
        {
            get => base.FileName;
            set
            {
                IsUnity = "No Coefficients Selected" == value;
                base.FileName = value;
            }
        }

        protected override bool innerEquals(adrv9001_DpdCoefficients_t x, adrv9001_DpdCoefficients_t y)
        {
            return (x.region == y.region)
                && x.coefficients.SequenceEqual(y.coefficients);
        }
    }
}
