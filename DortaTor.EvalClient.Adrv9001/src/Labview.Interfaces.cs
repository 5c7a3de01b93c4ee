namespace DortaTor.EvalClient.Adrv9001
{
    // The interfaces the device's service properties are typed by; they add no calls to the plain interfaces.
    public interface Iadrv9001_labview : Iadrv9001 { }

    public interface Iadrv9001_gpio_labview : Iadrv9001_gpio { }

    public interface Iadrv9001_internal_bbdc_labview : Iadrv9001_internal_bbdc { }

    public interface Iadrv9001_internal_fh_labview : Iadrv9001_internal_fh { }

    public interface Iadrv9001_mcs_labview : Iadrv9001_mcs { }

    public interface Iadrv9001_orx_labview : Iadrv9001_orx { }

    public interface Iadrv9001_powermanagement_labview : Iadrv9001_powermanagement { }

    public interface Iadrv9001_powersavingandmonitormode_labview : Iadrv9001_powersavingandmonitormode { }

    public interface Iadrv9001_rx_gaincontrol_labview : Iadrv9001_rx_gaincontrol { }

    public interface Iadrv9001_ssi_labview : Iadrv9001_ssi { }

}
