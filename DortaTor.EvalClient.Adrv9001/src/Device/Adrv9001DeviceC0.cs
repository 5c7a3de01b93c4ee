/*
 * Declares the device client variant tagged "adrv9001c0", which builds three helper objects bound
 * to itself and returns the same context type string as the b0 variant.
 */
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001.Device
{
    [ClientAttribute(ClientTypeId = "adrv9001c0")]
    public class Adrv9001DeviceC0 : Adrv9001Device
    {
        public adrv9001_dpd_c0 dpd_c0;
        public adrv9001_rx_c0 rx_c0;
        public adrv9001_stream_c0 stream_c0;

        public Adrv9001DeviceC0(ExecutionContextBase executionContext) : base(executionContext)
        {
            // The base constructor has already run by the time each helper receives this device.
            dpd_c0 = new adrv9001_dpd_c0(this); 
            rx_c0 = new adrv9001_rx_c0(this); 
            stream_c0 = new adrv9001_stream_c0(this); 
        }

        public override string ContextVariableType
        {
            get
            {
                return "raldaren_adrv9001_Device_t";
            }
        }
    }
}
