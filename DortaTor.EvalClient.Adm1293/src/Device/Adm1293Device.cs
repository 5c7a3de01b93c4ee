/*
 * Device object whose core is an adm1293 client built with the device itself as the execution
 * context.
 */
namespace DortaTor.EvalClient.Adm1293.Device
{
    using DortaTor.Peitho;
    
    [ClientAttribute(ClientTypeId = @"adm1293")]
    public class Adm1293Device : BaseDevice , ISupportsMultipleInstances , IAdm1293Device
    {
        public Iadm1293_labview core
        {
            get;
            set;
        }

        public Adm1293Device(ExecutionContextBase executionContext) : base(executionContext)
        {
            this.core = new adm1293(this);
        }

        public override string Version()
        {
            return "0.0.0";
        }

        /// <summary>
        /// Starts at 0; the adm1293 client reads it through ISupportsMultipleInstances to choose
        /// which device to address.
        /// </summary>
        public uint DeviceIndex { get; set; } = 0;
    }
}
