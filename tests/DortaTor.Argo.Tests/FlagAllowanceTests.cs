/*
 * Checks that a FlagsModel keeps a user's choice when its allowed mask is narrowed and then
 * widened again. CalFlags is a two-flag model whose EnumValues list First then Second, and the
 * assertions treat FlagModels[0] as First and FlagModels[1] as Second.
 */
using System;

using DortaTor.Argo.Models.Flags;
using Xunit;

namespace DortaTor.Argo.Tests
{
    public class FlagAllowanceTests
    {
        [Flags]
        public enum Cals { First = 1, Second = 2 }

        private class CalFlag : FlagModel<Cals> { }

        private class CalFlags : FlagsModel<CalFlags, Cals, CalFlag>
        {
            public CalFlags() : base("Cals") { }
            protected override Cals[] EnumValues => new[] { Cals.First, Cals.Second };
        }

        [Fact]
        public void ReallowingAFlagKeepsTheChoiceMadeBeforeItWasDisallowed()
        {
            var cals = new CalFlags();
            cals.AssignMaximalAllowableMask(Cals.First | Cals.Second);
            // Allowed for the first time, every flag is on.
            Assert.Equal(Cals.First | Cals.Second, cals.Flags);

            // First is turned off, then the mask drops to nothing and comes back; First must stay
            // off rather than be switched on like a newly allowed flag.
            cals.FlagModels[0].Enabled = false;
            cals.AssignMaximalAllowableMask(0);
            cals.AssignMaximalAllowableMask(Cals.First | Cals.Second);

            Assert.False(cals.FlagModels[0].Enabled);
            Assert.True(cals.FlagModels[1].Enabled);
            Assert.Equal(Cals.Second, cals.Flags);
        }
    }
}
