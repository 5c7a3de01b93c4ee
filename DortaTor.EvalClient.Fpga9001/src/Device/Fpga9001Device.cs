/*
 * Builds the client for the fpga9001 device type. The constructor creates one service object per
 * property, each given this device, and Version asks the core service for the version and formats
 * it. The properties have public setters, so a service can be replaced after construction.
 */
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001.Device
{
    [Client(ClientTypeId = "fpga9001")]
    public class Fpga9001Device : BaseDevice, IFpga9001Device
    {
        public Ifpga9001_labview core { get; set; }
        public Ifpga9001_hal_wrapper_labview hal { get; set; }
        public Ifpga9001_datachain_labview dataChain { get; set; }
        public Ifpga9001_gpio_labview gpio { get; set; }
        public Ifpga9001_ssi_labview ssi { get; set; }
        public Ifpga9001_tdd_labview tdd { get; set; }
        public Ifpga9001_clock_labview clock { get; set; }
        public Ifpga9001_mcs_labview mcs { get; set; }
        public Ifpga9001_fh_labview fh { get; set; }
        public Ifpga9001_refclk_labview refclk { get; set; }

        public Fpga9001Device(ExecutionContextBase executionContext) : base(executionContext)
        {
            core = new fpga9001(this);
            hal = new fpga9001_hal_wrapper(this);
            dataChain = new fpga9001_datachain(this);
            gpio = new fpga9001_gpio(this);
            ssi = new fpga9001_ssi(this);
            tdd = new fpga9001_tdd(this);
            clock = new fpga9001_clock(this);
            mcs = new fpga9001_mcs(this);
            fh = new fpga9001_fh(this);
            refclk = new fpga9001_refclk(this);
        }

        public override string Version()
        {
            // VersionGet fills this object in place; its fields are then joined with dots, so
            // major 1, minor 2, patch 3 gives "1.2.3".
            var ver = new fpga9001_Version_t();
            core.VersionGet(ver);
            return $"{ver.major}.{ver.minor}.{ver.patch}";
        }
    }
}
