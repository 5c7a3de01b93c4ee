/*
 * Declares the device client variant tagged "adrv9001b0", which adds nothing to its base except
 * overriding ContextVariableType with a fixed type-name string.
 */
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001.Device
{
    [ClientAttribute(ClientTypeId = "adrv9001b0")]
    public class Adrv9001DeviceB0 : Adrv9001Device
    {
        public Adrv9001DeviceB0(ExecutionContextBase executionContext) : base(executionContext)
        {
            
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
