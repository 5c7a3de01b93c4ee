/*
 * Builds the list of auxiliary DAC choices for a GPIO-style reservation model. The base class
 * receives every value that `Enum.GetValues` reports for `adrv9001_AuxDac_e`. `ViewModels` adds
 * labelled entries for a picker, led by the -1 `UNASSIGNED` sentinel.
 */
using DortaTor.Argo.Models.GPIO;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001.Device;
using Raldaren.Thisavros.Transactions;
using System;
using System.Linq;

namespace Navassa.Periplous.ViewModels.Auxiliary
{
    public  class NavassaAuxDacReservationsModel : GpioReservationsModel<NavassaAuxDacReservationsModel, adrv9001_AuxDac_e>
    {
        /// <summary>
        /// Builds a new array on each call. The `UNASSIGNED` entry comes first so a picker can
        /// clear a reservation, followed by DACs 0 to 3 in order.
        /// </summary>
        public EnumViewModel<adrv9001_AuxDac_e>[] ViewModels()
        {
            return new[]
            {
                   new EnumViewModel<adrv9001_AuxDac_e>     { Enum = UNASSIGNED,                  Label = "Unassigned" },
                   new EnumViewModel<adrv9001_AuxDac_e>     { Enum = adrv9001_AuxDac_e.ADRV9001_AUXDAC_0, Label = "Aux DAC 0" },
                   new EnumViewModel<adrv9001_AuxDac_e>     { Enum = adrv9001_AuxDac_e.ADRV9001_AUXDAC_1, Label = "Aux DAC 1" },
                   new EnumViewModel<adrv9001_AuxDac_e>     { Enum = adrv9001_AuxDac_e.ADRV9001_AUXDAC_2, Label = "Aux DAC 2" },
                   new EnumViewModel<adrv9001_AuxDac_e>     { Enum = adrv9001_AuxDac_e.ADRV9001_AUXDAC_3, Label = "Aux DAC 3" },
            };
        }

        /// <summary>
        /// The sentinel is -1 cast to the enum type, which C# allows whether or not a named member
        /// has that value.
        /// </summary>
        public override adrv9001_AuxDac_e UNASSIGNED => (adrv9001_AuxDac_e)(-1);


        /// <summary>
        /// Computed once when the type is initialised. The `Cast` is needed because
        /// `Enum.GetValues` returns an untyped `Array`.
        /// </summary>
        public static readonly adrv9001_AuxDac_e[] AuxDacs = Enum.GetValues(typeof(adrv9001_AuxDac_e)).Cast<adrv9001_AuxDac_e>().ToArray();

        public NavassaAuxDacReservationsModel() : base(AuxDacs)
        {
        }
    }
}
