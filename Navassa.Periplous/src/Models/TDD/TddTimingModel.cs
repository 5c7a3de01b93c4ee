/*
 * Base model for one TDD timing record with a primary and a secondary assert/deassert pair, kept
 * in an FPGA timing object. Unless ControlUtilities.SuppressValidation is set, each setter pushes
 * or pulls its partner so each window stays at least 500 µs long, converted to cycles by the
 * configuration model. The partner setter fires its own notification first. After each change the
 * model recomputes ShortestAssertDuration, the narrower of the two windows, and then raises its
 * own notification. SetStruct bypasses all of these checks.
 */
using System;
using DortaTor.EvalClient.Fpga9001;
using DortaTor.Argo.Models;
using Navassa.Periplous.ViewModels;
using Raldaren.Thisavros.Forms;

namespace Navassa.Periplous.Models.TDD
{

    public abstract class TddTimingModel : TddStructModel<TddTimingModel>
    {
        /// <summary>
        /// Minimum window length in microseconds, converted to cycles on each use.
        /// </summary>
        public const int SHORTEST_ASSERT_US = 500;

        public const string PRIMARY_ASSERT = nameof(PrimaryAssert);
        public const string PRIMARY_DEASSERT = nameof(PrimaryDeassert);
        public const string SECONDARY_ASSERT = nameof(SecondaryAssert);
        public const string SECONDARY_DEASSERT = nameof(SecondaryDeassert);

        public const string SHORTEST_ASSERT_DURATION = nameof(ShortestAssertDuration);

        protected PortViewModel _viewModel { get; }

        // Throughout the code, "struct" refers to a C-style struct.
        // Here, it refers to the Struct accessor
        public fpga9001_TddTiming_t Struct { get; private set; }

        protected override string SettingsPrefix { get; }

        public TddTimingModel(TddConfigurationModel _configurationModel, PortViewModel viewModel, string parentPrefix)
            : base(_configurationModel)
        {
            _viewModel = viewModel;
            SettingsPrefix = parentPrefix + "Timing";

            // Starts from a fresh timing object, so every field has its default value until it is
            // set.
            Struct = new fpga9001_TddTiming_t();
        }

        /// <summary>
        /// Replaces the whole record without applying the minimum-window rule. It announces all
        /// four edges first and then recomputes the shortest duration.
        /// </summary>
        public void SetStruct(fpga9001_TddTiming_t myStruct)
        {
            Struct = myStruct;

            PropertyChanged(PRIMARY_ASSERT);
            PropertyChanged(PRIMARY_DEASSERT);
            PropertyChanged(SECONDARY_ASSERT);
            PropertyChanged(SECONDARY_DEASSERT);

            ShortestAssertDuration = computeShortestAssertDuration();
        }

        protected int shortestAllowableAssertDuration()
        {
            return configurationModel.MicrosecondsToCycles(SHORTEST_ASSERT_US);
        }

        public uint PrimaryAssert
        {
            get { return Struct.primaryAssert; }
            set
            {
                if (Struct.primaryAssert != value)
                {
                    Struct.primaryAssert = value;

                    if (!ControlUtilities.SuppressValidation)
                    {
                        // Worked example: if the minimum converts to 500 cycles, setting assert to
                        // 1000 while deassert is 1200 raises deassert to 1500. The deassert setter
                        // then computes min(1000, 1500 - 500) = 1000, so assert is unchanged and
                        // the chain stops.
                        PrimaryDeassert = (uint)(Math.Max(PrimaryDeassert, value + shortestAllowableAssertDuration()));
                    }

                    ShortestAssertDuration = computeShortestAssertDuration();

                    PropertyChanged(PRIMARY_ASSERT);
                }
            }
        }
        public uint PrimaryDeassert
        {
            get { return Struct.primaryDeassert; }
            set
            {
                if (Struct.primaryDeassert != value)
                {
                    Struct.primaryDeassert = value;

                    if (!ControlUtilities.SuppressValidation)
                    {
                        // The difference is computed as a long and cast unchecked. If the deassert
                        // is smaller than the minimum, for example 300 - 500, it wraps to a very
                        // large uint, Min keeps the current assert, and the assert is not pulled
                        // down.
                        PrimaryAssert = (uint)(Math.Min(PrimaryAssert, unchecked((uint)(value - shortestAllowableAssertDuration()))));
                    }

                    ShortestAssertDuration = computeShortestAssertDuration();

                    PropertyChanged(PRIMARY_DEASSERT);
                }
            }
        }
        public uint SecondaryAssert
        {
            get { return Struct.secondaryAssert; }
            set
            {
                if (Struct.secondaryAssert != value)
                {
                    Struct.secondaryAssert = value;

                    // A secondary assert of zero means no secondary window, so the deassert is
                    // cleared even while validation is suppressed.
                    if (value > 0)
                    {
                        if (!ControlUtilities.SuppressValidation)
                        {
                            SecondaryDeassert = (uint)(Math.Max(SecondaryDeassert, value + shortestAllowableAssertDuration()));
                        }
                    }
                    else
                    {
                        // Clearing the deassert sends a zero back to this setter, which already
                        // equals the stored value, so the recursion ends.
                        SecondaryDeassert = 0;
                    }


                    ShortestAssertDuration = computeShortestAssertDuration();

                    PropertyChanged(SECONDARY_ASSERT);
                }
            }
        }
        public uint SecondaryDeassert
        {
            get { return Struct.secondaryDeassert; }
            set
            {
                if (Struct.secondaryDeassert != value)
                {
                    Struct.secondaryDeassert = value;

                    // The mirror rule applies: a nonzero deassert pulls the assert back by the
                    // minimum, with the same unchecked wrap when the deassert is small, and a zero
                    // deassert clears the assert.
                    if (value > 0)
                    {
                        if (!ControlUtilities.SuppressValidation)
                        {
                            SecondaryAssert = (uint)(Math.Min(SecondaryAssert, unchecked((uint)(value - shortestAllowableAssertDuration()))));
                        }
                    }
                    else
                    {
                        SecondaryAssert = 0;
                    }

                    ShortestAssertDuration = computeShortestAssertDuration();

                    PropertyChanged(SECONDARY_DEASSERT);
                }
            }
        }

        /// <summary>
        /// Only the computation below writes this value, and it notifies only when the value
        /// changes.
        /// </summary>
        public uint ShortestAssertDuration
        {
            get { return _shortestAssertDuration; }
            private set
            {
                if (_shortestAssertDuration != value)
                {
                    _shortestAssertDuration = value;

                    PropertyChanged(SHORTEST_ASSERT_DURATION);
                }
            }
        }

        private uint _shortestAssertDuration { get; set; }
        private uint computeShortestAssertDuration()
        {
            // While SecondaryDeassert is zero only the primary window counts. Otherwise the
            // narrower window wins: primary 1000–1600 and secondary 2000–2500 give 500.
            if (SecondaryDeassert == 0)
            {
                return (PrimaryDeassert - PrimaryAssert);
            }

            return Math.Min(PrimaryDeassert - PrimaryAssert, SecondaryDeassert - SecondaryAssert);
        }
    }
}
