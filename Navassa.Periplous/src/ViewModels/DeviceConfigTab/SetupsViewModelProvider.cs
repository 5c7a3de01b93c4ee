/*
 * Maps the device's duplex mode to the setup choices it may offer, using three static arrays that
 * all callers share. FDD gets Analog FM, LTE, Configuration #2 and the two custom entries. TETRA
 * gets Tetra plus the two custom entries. TDD and any other duplex value get the list without
 * Tetra. Every list ends with Custom and Custom Extended.
 */
using Navassa.Periplous.Models;
using DortaTor.Adrv9001;

namespace Navassa.Periplous.ViewModels.DeviceConfigTab
{
    public class SetupsViewModelProvider
    {
        /// <summary>
        /// The arrays are static, so one set of entries serves the whole program and GetSetups
        /// hands out these same instances.
        /// </summary>
        protected static SetupsViewModel[] FddSetups = new SetupsViewModel[]
        {
            new SetupsViewModel() { Enum = SetupsExtended.AnalogFM,         Label = "Analog FM" },
            new SetupsViewModel() { Enum = SetupsExtended.LTE,              Label = "LTE" },
            new SetupsViewModel() { Enum = SetupsExtended.Configuration2,   Label = "Configuration #2" },
            new SetupsViewModel() { Enum = SetupsExtended.Custom,           Label = "Custom" },
            new SetupsViewModel() { Enum = SetupsExtended.CustomAdvanced,   Label = "Custom Extended" },
        };

        protected static SetupsViewModel[] Tetra = new SetupsViewModel[]
        {
            new SetupsViewModel() { Enum = SetupsExtended.Tetra, Label = "Tetra" },
            new SetupsViewModel() { Enum = SetupsExtended.Custom, Label = "Custom" },
            new SetupsViewModel() { Enum = SetupsExtended.CustomAdvanced, Label = "Custom Extended" },
        };

        /// <summary>
        /// Configuration #2 appears only in the FDD list. DMR and Configurations #1, #3 and #4
        /// appear only here.
        /// </summary>
        protected static SetupsViewModel[] AllButTetra = new SetupsViewModel[]
        {
            new SetupsViewModel() { Enum = SetupsExtended.DMR,              Label = "DMR" },
            new SetupsViewModel() { Enum = SetupsExtended.AnalogFM,         Label = "Analog FM"},
            new SetupsViewModel() { Enum = SetupsExtended.LTE,              Label = "LTE" },
            new SetupsViewModel() { Enum = SetupsExtended.Configuration1,   Label = "Configuration #1" },
            new SetupsViewModel() { Enum = SetupsExtended.Configuration3,   Label = "Configuration #3" },
            new SetupsViewModel() { Enum = SetupsExtended.Configuration4,   Label = "Configuration #4" },
            new SetupsViewModel() { Enum = SetupsExtended.Custom,           Label = "Custom" },
            new SetupsViewModel() { Enum = SetupsExtended.CustomAdvanced,   Label = "Custom Extended" },
        };

        /// <summary>
        /// A static method, so it needs no provider instance. A duplex value with no case falls to
        /// default and is treated like TDD.
        /// </summary>
        public static SetupsViewModel[] GetSetups(NavassaDeviceModel DeviceModel)
        {
            switch (DeviceModel.Duplex)
            {
                case Duplex.FDD: return FddSetups;
                case Duplex.TDD: return AllButTetra;
                case Duplex.TETRA: return Tetra;
                default:
                    return AllButTetra;
            }
        }
    }
}
