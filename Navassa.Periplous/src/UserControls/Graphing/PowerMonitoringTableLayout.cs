/*
 * Shows the newest power-monitor readings in the designer-built grid of labels. UpdateText walks
 * every value of the power-monitor enum and takes the last capture of each non-empty history. It
 * passes that capture to SetVoltageAndCurrent, which converts the units and writes the one row
 * that belongs to that enum value. The newest total power goes to its own label. A row whose
 * history is empty keeps whatever text it already had, which at first is the designer's
 * placeholder.
 */
using DortaTor.EvalClient.Adm1293;
using Navassa.Periplous.ViewModels.PowerMonitoring;
using NationalInstruments.Restricted;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.Graphing
{
    public partial class PowerMonitoringTableLayout : UserControl
    {
        public PowerMonitoringTableLayout()
        {
            InitializeComponent();
        }

        public void UpdateText(PowerMonitoringHistoryViewModel model)
        {
            foreach(adrv9001Ce01_PowerMonitor_e monitorMode in Enum.GetValues(typeof(adrv9001Ce01_PowerMonitor_e)))
            {
                if(!model.History[monitorMode].IsEmpty())
                {
                    SetVoltageAndCurrent(monitorMode, model.History[monitorMode].Last());
                }
            }
            if(!model.TotalPower.IsEmpty())
            {
                // With no totals recorded yet, the total label is left as it was.
                total_powerReadout.Text = model.TotalPower.Last().ToString() + "mW";
            }
        }

        private void SetVoltageAndCurrent(adrv9001Ce01_PowerMonitor_e monitorMode, PowerMonitoringCaptureViewModel capture)
        {
            // The 1.0 factor makes the division floating-point before rounding to one decimal, so
            // 1234567 µV becomes 1234.6 mV rather than a truncated 1234.
            double voltage = Math.Round(1.0 * capture.Voltage_uV / 1000, 1);
            double current = Math.Round(1.0 * capture.Current_uA / 1000, 1);
            double power = capture.Power_mW;
            // Each enum value handled here fills a fixed grid row; any other value changes
            // nothing.
            switch (monitorMode)
            {
                case adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDD_1P0:
                    pm0_currentReadout.Text = current.ToString() + " mA";
                    pm0_voltageReadout.Text = voltage.ToString() + " mV";
                    pm0_powerReadout.Text = power.ToString() + " mW";
                    break;

                case adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDDA_1P0:
                    pm1_currentReadout.Text = current.ToString() + " mA";
                    pm1_voltageReadout.Text = voltage.ToString() + " mV";
                    pm1_powerReadout.Text = power.ToString() + " mW";
                    // The temperature is read only from the VDDA_1P0 capture, and a reading of
                    // exactly 0 is shown as "Not Detecting".
                    tempReadout.Text = capture.Temp_C == 0 ? "Not Detecting" : capture.Temp_C.ToString() + " °C";
                    break;

                case adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDD_1P8:
                    pm2_currentReadout.Text = current.ToString() + " mA";
                    pm2_voltageReadout.Text = voltage.ToString() + " mV";
                    pm2_powerReadout.Text = power.ToString() + " mW";
                    break;

                case adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDDA_1P8:
                    pm3_currentReadout.Text = current.ToString() + " mA";
                    pm3_voltageReadout.Text = voltage.ToString() + " mV";
                    pm3_powerReadout.Text = power.ToString() + " mW";
                    break;

                case adrv9001Ce01_PowerMonitor_e.ADRV9001CE01_POWERMONITOR_VDDA_1P3:
                    pm4_currentReadout.Text = current.ToString() + " mA";
                    pm4_voltageReadout.Text = voltage.ToString() + " mV";
                    pm4_powerReadout.Text = power.ToString() + " mW";
                    break;
            }
        }
    }
}
