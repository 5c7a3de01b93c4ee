/*
 * Holds a static table of GPIO crumb choices: Unassigned, then eight crumbs labelled 01-00 through
 * 15-14. CrumbViewModels builds the table once when the class initializes, and returns fresh
 * instances on any later call. IndexToCrumb maps a position in that shared table back to its crumb
 * value.
 */
using Raldaren.Thisavros.Transactions;
using DortaTor.EvalClient.Adrv9001;
using System;

namespace Navassa.Periplous.ViewModels.GPIO
{
    public class CrumbViewModel : EnumViewModel<adrv9001_GpioPinCrumbSel_e>
    {
        /// <summary>
        /// Built by the static initializer, so entry order in CrumbViewModels fixes the indexes.
        /// </summary>
        protected static CrumbViewModel[] permanent = CrumbViewModels();

        public static CrumbViewModel[] CrumbViewModels()
        {
            return new CrumbViewModel[]
            {
                new CrumbViewModel() { Enum = adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_UNASSIGNED, Label = "Unassigned"},
                new CrumbViewModel() { Enum = adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_01_00, Label = "Crumb 01-00"},
                new CrumbViewModel() { Enum = adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_03_02, Label = "Crumb 03-02"},
                new CrumbViewModel() { Enum = adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_05_04, Label = "Crumb 05-04"},
                new CrumbViewModel() { Enum = adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_07_06, Label = "Crumb 07-06"},
                new CrumbViewModel() { Enum = adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_09_08, Label = "Crumb 09-08"},
                new CrumbViewModel() { Enum = adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_11_10, Label = "Crumb 11-10"},
                new CrumbViewModel() { Enum = adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_13_12, Label = "Crumb 13-12"},
                new CrumbViewModel() { Enum = adrv9001_GpioPinCrumbSel_e.ADRV9001_GPIO_PIN_CRUMB_15_14, Label = "Crumb 15-14"}
            };
        }

        /// <summary>
        /// Index 0 gives Unassigned and index 8 gives Crumb 15-14. Any index outside 0 to 8 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static adrv9001_GpioPinCrumbSel_e IndexToCrumb(int index)
        {
            return permanent[index].Enum;
        }


    }
}
