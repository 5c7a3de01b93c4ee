using System;
using System.Linq;
using DortaTor.EvalClient.Adrv9001;
using Raldaren.Thisavros.Transactions;
using DortaTor.Adrv9001;

namespace Navassa.Periplous.ViewModels
{
    /// <summary>
    /// View-Model for an ADRV9001 GPIO Crumb.
    /// </summary>
    public class CrumbViewModel : EnumViewModel<adrv9001_GpioPinCrumbSel_e>
    {
        /// <summary>
        /// Permanently static view-model manifest.
        /// Create view-model objects just one time.
        /// </summary>
        protected static CrumbViewModel[] permanent = CrumbViewModels();

        /// <summary>
        /// Permanent view-model list of GPIO crumb view-models.
        /// </summary>
        /// <returns>An array of CrumbViewModels.</returns>
        public static CrumbViewModel[] CrumbViewModels()
        {
            // Only crumbs up to 11-10 are offered here, although ToPins also handles crumbs 13-12
            // and 15-14.
            return new CrumbViewModel[] {
                new CrumbViewModel { Enum = adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_UNASSIGNED,    Label = "Unassigned" },
                new CrumbViewModel { Enum = adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_01_00,   Label = "Crumb 01-00" },
                new CrumbViewModel { Enum = adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_03_02,   Label = "Crumb 03-02" },
                new CrumbViewModel { Enum = adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_05_04,   Label = "Crumb 05-04" },
                new CrumbViewModel { Enum = adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_07_06,   Label = "Crumb 07-06" },
                new CrumbViewModel { Enum = adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_09_08,   Label = "Crumb 09-08" },
                new CrumbViewModel { Enum = adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_11_10,   Label = "Crumb 11-10" },
            };
        }

        /// <summary>
        /// Lookup by index.
        /// </summary>
        /// <param name="index">0-based index.</param>
        /// <returns>a Crumb Selection Enumeration.</returns>
        public static adrv9001_GpioPinCrumbSel_e IndexToCrumb(int index)
        {
            // Index 0 is Unassigned; indices follow the order of the array above, and an index
            // past the end throws.
            return permanent[index].Enum;
        }
    }
}
