namespace DortaTor.EvalClient.Fpga9001
{
    // The interfaces the device's service properties are typed by; they add no calls to the plain interfaces.
    public interface Ifpga9001_labview : Ifpga9001 { }

    public interface Ifpga9001_clock_labview : Ifpga9001_clock { }

    public interface Ifpga9001_fh_labview : Ifpga9001_fh { }

    public interface Ifpga9001_mcs_labview : Ifpga9001_mcs { }

    public interface Ifpga9001_refclk_labview : Ifpga9001_refclk { }

    public interface Ifpga9001_ssi_labview : Ifpga9001_ssi { }

    public interface Ifpga9001_tdd_labview : Ifpga9001_tdd { }

}
