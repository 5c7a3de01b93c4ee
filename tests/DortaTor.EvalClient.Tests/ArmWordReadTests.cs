/*
 * Checks, through a context that only logs its calls, that a Memory_Read32 of four words asks for
 * a byte count of 16.
 */
using System.Linq;
using System.Net;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.Peitho;
using Xunit;

namespace DortaTor.EvalClient.Tests
{
    public class ArmWordReadTests
    {
        [Fact]
        public void WordReadAsksForFourBytesPerWord()
        {
            var logger = new RecordingLogger();
            var arm = new adrv9001_arm(new RootExecutionContext(new IPEndPoint(IPAddress.None, 0)) { Logger = logger });

            // Four words of four bytes each give the byte count of 16.
            arm.Memory_Read32(0x20000000u, new uint[4], 1);

            // address, returnData, byteCount, autoIncrement
            Assert.Equal(16u, logger.Entries.Last().ParameterArray[2]);
        }
    }
}
