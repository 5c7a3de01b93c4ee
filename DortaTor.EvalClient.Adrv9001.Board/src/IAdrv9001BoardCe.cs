/*
 * Extends the Ee board contract with five Adm1293 power-monitor devices, one per supply rail, plus
 * methods to configure them and to read a chosen monitor's voltage, current, or both.
 */
using DortaTor.EvalClient.Adm1293;
using DortaTor.EvalClient.Adm1293.Device;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.EvalClient.Fpga9001.Device;
using IAdrv9001Device = DortaTor.EvalClient.Adrv9001.Device.IAdrv9001Device;

namespace DortaTor.EvalClient.Adrv9001.Board
{
    public interface IAdrv9001BoardCe : IAdrv9001BoardEe
    {
        IAdm1293Device Adm1293_VDD_1p0 { get; set; }

        IAdm1293Device Adm1293_VDD_1p8 { get; set; }

        IAdm1293Device Adm1293_VDDA_1p0 { get; set; }

        IAdm1293Device Adm1293_VDDA_1p8 { get; set; }

        IAdm1293Device Adm1293_VDDA_1p3 { get; set; }

        int PowerMonitors_Configure();

        /// <summary>
        /// Results come back through the ref parameters in microvolts and microamps, and the int
        /// return is kept separate from the measurements.
        /// </summary>
        int PowerMonitor_Read(adrv9001Ce01_PowerMonitor_e powerMonitor, 
            ref uint measuredVoltage_uV, ref uint measuredCurrent_uA);

        int PowerMonitor_VoltageRead(adrv9001Ce01_PowerMonitor_e powerMonitor, ref uint measuredVoltage_uV);

        int PowerMonitor_CurrentRead(adrv9001Ce01_PowerMonitor_e powerMonitor, ref uint measuredCurrent_uA);
    }
}
