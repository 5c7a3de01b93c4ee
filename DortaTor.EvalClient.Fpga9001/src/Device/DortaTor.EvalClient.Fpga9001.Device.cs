/*
 * Declares the contract for an FPGA9001 device handle: ten settable properties, each typed by its
 * own interface, plus a Version method that returns a string.
 */
using System;

namespace DortaTor.EvalClient.Fpga9001.Device {
	public interface IFpga9001Device {
		Ifpga9001_labview core { get; set; }
		Ifpga9001_hal_wrapper_labview hal { get; set; }
		Ifpga9001_datachain_labview dataChain { get; set; }
		Ifpga9001_gpio_labview gpio { get; set; }
		Ifpga9001_ssi_labview ssi { get; set; }
		Ifpga9001_tdd_labview tdd { get; set; }
		Ifpga9001_clock_labview clock { get; set; }
		Ifpga9001_mcs_labview mcs { get; set; }
		Ifpga9001_fh_labview fh { get; set; }
		Ifpga9001_refclk_labview refclk { get; set; }
		string Version ();
	}

}
