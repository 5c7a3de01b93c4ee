/*
 * Declares the MCS calls. Configure takes an fpga9001_McsCfg_t, and TxSsiConfigure, RxSsiConfigure
 * and Start take no arguments. The getters report a per-channel receive latency, a done flag and a
 * status object. Channel numbers use common_ChannelNumber_e from the Adrv9001 namespace.
 */
using System;
using System.Runtime.InteropServices;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001
{
   public interface Ifpga9001_mcs
   {
      [OriginalName("raldaren_fpga9001_Mcs_Configure")]
      int Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_McsCfg_t mcsCfg);

      [OriginalName("raldaren_fpga9001_Mcs_TxSsiConfigure")]
      int TxSsiConfigure();

      [OriginalName("raldaren_fpga9001_Mcs_RxSsiConfigure")]
      int RxSsiConfigure();

      [OriginalName("raldaren_fpga9001_Mcs_Start")]
      int Start();

      /// <summary>
      /// The latency is reported per channel as a uint through a real out parameter.
      /// </summary>
      [OriginalName("raldaren_fpga9001_Mcs_RxMcsToStrobeSampleLatency_Get")]
      int RxMcsToStrobeSampleLatency_Get([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel,
                                         [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out uint latency);

      /// <summary>
      /// The done state comes back as a Boolean out value.
      /// </summary>
      [OriginalName("raldaren_fpga9001_Mcs_Done_Get")]
      int Done_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out Boolean mcsDone);

      /// <summary>
      /// mcsStatus is tagged Out by attribute only and is passed without an out modifier.
      /// </summary>
      [OriginalName("raldaren_fpga9001_Mcs_RxMcsStatus_Get")]
      int RxMcsStatus_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] fpga9001_McsStatus_t mcsStatus);
   }
}
