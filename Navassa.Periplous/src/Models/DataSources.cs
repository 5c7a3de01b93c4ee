/*
 * Names the data source for a port: through the FPGA, or an internal tone.
 */
using DortaTor.Argo.Core;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001.Device;
using Navassa.Periplous.Models.PortModels;
using System.IO.Pipes;
using System.Runtime.CompilerServices;

namespace Navassa.Periplous.Models
{
    public enum DataSources
    {
        ThroughFpga,
        InternalTone,
    }
}
