/*
 * Checks that each wrapper copy can be disposed before the wrapper it was made from. DesignSummary
 * and LoMapping are copied through a ref argument, and the blueprint and stream-settings types
 * through a plain argument. After each copy's Dispose, the original still reads the field set on
 * it, and it is then disposed itself.
 */
using DortaTor.Adrv9001;
using Xunit;

namespace DortaTor.Adrv9001.Tests
{
    /// <summary>
    /// A wrapper built from another one's native pointer may be disposed, and then the original;
    /// the original keeps its settings and its memory is freed once.
    /// </summary>
    public class CopyConstructorOwnershipTests
    {
        [Fact]
        public void DesignSummaryAndLoMappingCopiesCanBeDisposedBeforeTheOriginal()
        {
            DesignSummary summary = new DesignSummary();
            // The copy is never kept in a variable: it is disposed at once, so the original's
            // Dispose always comes second, which is the order under test.
            new DesignSummary(ref summary).Dispose();
            // If the copy's Dispose had released memory the original still points at, this second
            // Dispose is where the test would fail.
            summary.Dispose();

            LoMapping mapping = new LoMapping();
            new LoMapping(ref mapping).Dispose();
            mapping.Dispose();
        }

        [Fact]
        public void BlueprintAndStreamSettingsCopiesCanBeDisposedBeforeTheOriginal()
        {
            // Each original gets a field set to a value that differs from the default, so the
            // assert after the copy's Dispose can only pass if the original's settings survived.
            LoExternalBlueprint lo = new LoExternalBlueprint { loDivisor = 3 };
            new LoExternalBlueprint(lo).Dispose();
            Assert.Equal(3, lo.loDivisor);
            lo.Dispose();

            RxChannelBlueprint rx = new RxChannelBlueprint { enabled = true };
            new RxChannelBlueprint(rx).Dispose();
            Assert.True(rx.enabled);
            rx.Dispose();

            TxChannelBlueprint tx = new TxChannelBlueprint { enabled = true };
            new TxChannelBlueprint(tx).Dispose();
            Assert.True(tx.enabled);
            tx.Dispose();

            StreamSettings settings = new StreamSettings { tx1IntLo = true };
            new StreamSettings(settings).Dispose();
            Assert.True(settings.tx1IntLo);
            settings.Dispose();
        }
    }
}
