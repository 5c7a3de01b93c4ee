/*
 * Generates the C text that opens every generated program: it fixes the include section and emits
 * one call to linux_uio_initialize. The call is given the device variables whose kinds appear
 * among the context objects, with NULL in place of any absent ones. It also adds an early return
 * on a failed call when the generator has custom error handling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Rosetta.C;

namespace DortaTor.Adrv9001.Rosetta
{
    static class NavassaCGrafeasExtension
    {

        public static void initializeDeviceContexts(this CGrafeasBase cGrafeas, HashSet<object> contextObjects)
        {
            cGrafeas.CustomIncludeSection = "#include <stdlib.h>" + Environment.NewLine + "#include \"linux_uio_init.h\"" + Environment.NewLine;

            bool ADRV9001Used = false;
            bool FPGA9001Used = false;
            bool ADM1293Used = false;

            // Each flag is set if any context object's runtime type name contains the tag,
            // compared case-insensitively, so "Adrv9001Device" and "ADRV9001Foo" both count.
            contextObjects.ToList().ForEach(co => ADRV9001Used |= co.GetType().Name.ToLower().Contains("adrv9001"));
            contextObjects.ToList().ForEach(co => FPGA9001Used |= co.GetType().Name.ToLower().Contains("fpga9001"));
            contextObjects.ToList().ForEach(co => ADM1293Used |= co.GetType().Name.ToLower().Contains("adm1293"));

            cGrafeas.CustomDeviceInitializationSection = "";
            string contextList = "";
            // The argument list is always seven entries in fixed positions: one adrv9001, one
            // fpga9001, then five adm1293 slots. With only an adrv9001 object it becomes
            // "adrv9001Device_0, NULL, NULL, NULL, NULL, NULL, NULL".
            contextList += (ADRV9001Used ? "adrv9001Device_0" :"NULL") + ", ";
            contextList += (FPGA9001Used ? "fpga9001Device_0" : "NULL") + ", ";
            contextList += ADM1293Used ? "adm1293Device_0, adm1293Device_1, adm1293Device_2, adm1293Device_3, adm1293Device_4" : "NULL, NULL, NULL, NULL, NULL";

            cGrafeas.CustomDeviceInitializationSection += "\terror_code = linux_uio_initialize(" + contextList + ");" + Environment.NewLine;

            if (!string.IsNullOrWhiteSpace(cGrafeas.CustomErrorHandling))
            {
                cGrafeas.CustomDeviceInitializationSection += "\tif (0 != error_code) { return error_code; }" + Environment.NewLine;
            }
            cGrafeas.CustomDeviceInitializationSection += Environment.NewLine;
        }
    }


}
