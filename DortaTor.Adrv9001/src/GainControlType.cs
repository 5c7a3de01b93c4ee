/*
 * Three int-backed enums; ratio and order members equal their number, while cutoff members are
 * numbered 1 and 2.
 */
using Newtonsoft.Json;

namespace DortaTor.Adrv9001
{
    public enum OrxOsr : int
    {
        OSR_1 = 1,
        OSR_2 = 2,
        OSR_4 = 4,
        OSR_8 = 8,
    }

    public enum Tia3dBCutoff : int
    {
        F_100M = 1,
        F_50M = 2,
    }

    public enum RxBaseBandFilterOrder : int
    {
        ORDER_1 = 1,
        ORDER_2 = 2,
    }
}
