/*
 * Holds the monitor mode sync vector configuration in an adrv9001 struct. The constructor fills it
 * with a fixed 14-entry vector and a mask of 0x0001, under the settings prefix "<parent>.Vector".
 */
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels;
using DortaTor.EvalClient.Adrv9001.Board;

namespace Navassa.Periplous.Models.MonitorMode
{
    public class SyncVectorModel : AbstractModel<SyncVectorModel>
    {
        protected override string SettingsPrefix { get; }

        public adrv9001_PowerSavingAndMonitorMode_MonitorModeVectorCfg_t Struct { get; }

        public SyncVectorModel(string parentPrefix)
        {
            // nameof(Vector) yields "Vector", so a parent prefix of "MonitorMode" gives
            // "MonitorMode.Vector".
            SettingsPrefix = parentPrefix + "." + nameof(Vector);
            Struct = new adrv9001_PowerSavingAndMonitorMode_MonitorModeVectorCfg_t();

            // Fourteen 64-bit entries, the last five zero. Vector returns this same array, so
            // element writes through it change Struct without any notification.
            Struct.vector = new ulong[14]
            {
                            129054504089079,
                            246245464858461,
                            140176421912061,
                            235123547035479,
                            131758313831799,
                            102630382065663,
                            272669586881877,
                            138537759759711,
                            236762209187829,
                            0,
                            0,
                            0,
                            0,
                            0
            };
            // Goes through the setter, so the mask is stored the same way later edits are.
            VectorMask = 0x0001;
        }

        public ushort VectorMask
        {
            get { return Struct.vectorMask; }
            set
            {
                if (Struct.vectorMask != value)
                {
                    Struct.vectorMask = value;
                    PropertyChanged(nameof(VectorMask));
                }
            }
        }

        public ulong[] Vector
        {
            get { return Struct.vector; }
        }
    }
}
