/*
 * Lists four trigger sources, each on its own bit so they can be OR-ed into one mask, with
 * readable text attached through Description attributes.
 */
using System.ComponentModel;
namespace DortaTor.EvalClient.Fpga9001
{
	public enum fpga9001_TollgateTriggerSources_e
	{
		[Description(@"Immediate trigger.")]
		  FPGA9001_TRIGGER_IMMEDIATE = 0x00000001
		,[Description(@"External trigger from SMA")]
		  FPGA9001_TRIGGER_EXTERNAL = 0x00000002
		,[Description(@"TDD datapath control")]
		  FPGA9001_TRIGGER_TDD_DP = 0x00000004
		,[Description(@"Trigger from GPIO pin")]
		  FPGA9001_TRIGGER_TDD_GPIO = 0x00000008
	}
}
