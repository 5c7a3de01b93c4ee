/*
 * Creates a platform through the eval client's platform builder and runs the board's TDD DMA
 * length calculation for one Rx selection, then checks the frame size it writes back. The platform
 * is released in finally, so it is released even when an assertion fails.
 */
using System.Linq;
using System.Net;
using DortaTor.EvalClient.Adrv9001.Board;
using DortaTor.EvalClient.Fpga9001;
using DortaTor.Peitho;
using Xunit;

namespace DortaTor.EvalClient.Tests
{
    public class TddDmaLengthTests
    {
        [Fact]
        public void TenMillisecondFrameAtOneMegahertzHoldsTenThousandSamples()
        {
            var builder = EvalClientManager.Instance.PlatformBuilder;
            var platform = builder.CreatePlatform("zc706sd20", new RootExecutionContext(new IPEndPoint(IPAddress.None, 0)));
            try
            {
                var board = (Adrv9001BoardCe)platform.Boards.Single();
                uint frameSize = 0, enableCount = 0;

                // A return of 0 is asserted before frameSize is read. enableCount is filled by the
                // call but never checked.
                Assert.Equal(0, board.TddDmaLength_Calculate(fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX1, 10000, 1000000, ref frameSize, ref enableCount));

                // 10000 is the test name's 10 ms multiplied by 1,000,000 samples per second.
                Assert.Equal(10000u, frameSize);
            }
            finally
            {
                builder.Release(platform);
            }
        }
    }
}
