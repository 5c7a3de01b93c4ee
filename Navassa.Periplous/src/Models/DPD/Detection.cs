/*
 * Names the two detection kinds used for DPD: peak or power.
 */
namespace Navassa.Periplous.Models.DPD
{
    public enum Detection
    {
        Peak ,

        Power ,
    }
}
