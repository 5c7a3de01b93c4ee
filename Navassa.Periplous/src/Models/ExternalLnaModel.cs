/*
 * Presents the fields of an Rx external LNA configuration object as properties that raise change
 * notifications, so a view can edit the object directly. Every setter writes straight into the
 * object held by Struct, and raises PropertyChanged only when the value actually differs. Turning
 * the LNA off also turns off the owning Rx port's front end, so this model depends on its parent
 * port.
 */
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.Models
{
    public class ExternalLnaModel : AbstractModel<ExternalLnaModel>
    {
        private readonly RxPortModel _parent = null;

        protected override string SettingsPrefix { get;}

        /// <summary>
        /// Its members can be assigned through this get-only property only because it is a
        /// reference type, so all the setters below mutate this one shared object.
        /// </summary>
        public adrv9001_RxLnaConfig_t Struct { get; }


        public ExternalLnaModel(RxPortModel parent, NavassaAnalogGpioReservationsModel analogReservations, string parentPrefix)
        {
            SettingsPrefix = parentPrefix + ".LNA";

            // Defaults are a minimum gain index of 195, four gain steps and a single LNA type; the
            // last two go through their setters, so they raise change notifications during
            // construction.
            Struct = new adrv9001_RxLnaConfig_t()
            {
                minGainIndex = 195
            };

            NumberLnaGainSteps = 4;
            LnaType = adrv9001_ExternalLnaType_e.ADRV9001_EXTERNAL_LNA_TYPE_SINGLE;

            _parent = parent;
        }

        public bool Enabled
        {
            get => Struct.externalLnaPresent;
            set
            {
                if (Enabled != value)
                {
                    // Only disabling propagates: the parent's front end is forced off, while
                    // enabling leaves it untouched. The parent must be non-null when this runs.
                    if (!value)
                    {
                        _parent.FrontEnd.Enabled = false;
                    }

                    Struct.externalLnaPresent = value;

                    PropertyChanged(nameof(Enabled));
                }
            }
        }

        public byte SettlingDelay
        {
            get => Struct.settlingDelay;
            set
            {
                if (Struct.settlingDelay != value)
                {
                    Struct.settlingDelay = value;

                    PropertyChanged(nameof(SettlingDelay));
                }
            }
        }

        public adrv9001_ExternalLnaType_e LnaType
        {
            get => Struct.lnaType;
            set
            {
                if (LnaType != value)
                {
                    Struct.lnaType = value;

                    PropertyChanged(nameof(LnaType));
                }
            }
        }

        public byte NumberLnaGainSteps
        {
            get => Struct.numberLnaGainSteps;
            set
            {
                if (Struct.numberLnaGainSteps != value)
                {
                    Struct.numberLnaGainSteps = value;

                    PropertyChanged(nameof(NumberLnaGainSteps));
                }
            }
        }

        /// <summary>
        /// LnaGainStep1 to LnaGainStep4 map to indices 0 to 3 of this array, so it must hold at
        /// least four entries.
        /// </summary>
        public ushort[] LnaGainSteps_mdB => Struct.lnaGainSteps_mdB;

        public ushort LnaGainStep1
        {
            get => LnaGainSteps_mdB[0];
            set
            {
                // Like the other three steps, this raises a change for LnaGainSteps_mdB rather
                // than for its own name, so listeners see one notification name for all four
                // steps.
                if (LnaGainSteps_mdB[0] != value)
                {
                    LnaGainSteps_mdB[0] = value;
                    PropertyChanged(nameof(LnaGainSteps_mdB));
                }
            }
        }

        public ushort LnaGainStep2
        {
            get => LnaGainSteps_mdB[1];
            set
            {
                if (LnaGainSteps_mdB[1] != value)
                {
                    LnaGainSteps_mdB[1] = value;
                    PropertyChanged(nameof(LnaGainSteps_mdB));
                }
            }
        }

        public ushort LnaGainStep3
        {
            get => LnaGainSteps_mdB[2];
            set
            {
                if (LnaGainSteps_mdB[2] != value)
                {
                    LnaGainSteps_mdB[2] = value;
                    PropertyChanged(nameof(LnaGainSteps_mdB));
                }
            }
        }

        public ushort LnaGainStep4
        {
            get => LnaGainSteps_mdB[3];
            set
            {
                if (LnaGainSteps_mdB[3] != value)
                {
                    LnaGainSteps_mdB[3] = value;
                    PropertyChanged(nameof(LnaGainSteps_mdB));
                }
            }
        }

        public ushort LnaDigitalGainDelay
        {
            get => Struct.lnaDigitalGainDelay;
            set
            {
                if (Struct.lnaDigitalGainDelay != value)
                {
                    Struct.lnaDigitalGainDelay = value;

                    PropertyChanged(nameof(LnaDigitalGainDelay));
                }
            }
        }
    }
}
