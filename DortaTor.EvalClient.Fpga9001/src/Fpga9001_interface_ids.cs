/*
 * Gives the core service id 0 and the other nine services ids 1 to 9, in alphabetical order of
 * their names.
 */
namespace DortaTor.EvalClient.Fpga9001
{
    internal enum Fpga9001_interface_ids
    {
        kfpga9001_service_id = 0,
        kfpga9001_clock_service_id = 1,
        kfpga9001_datachain_service_id = 2,
        kfpga9001_fh_service_id = 3,
        kfpga9001_gpio_service_id = 4,
        kfpga9001_hal_wrapper_service_id = 5,
        kfpga9001_mcs_service_id = 6,
        kfpga9001_refclk_service_id = 7,
        kfpga9001_ssi_service_id = 8,
        kfpga9001_tdd_service_id = 9    
    }
}
