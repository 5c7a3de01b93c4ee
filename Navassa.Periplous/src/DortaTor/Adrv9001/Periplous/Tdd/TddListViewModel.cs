using DortaTor.Argo.Core;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Fpga9001;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Adrv9001.Periplous.Tdd
{
    /// <summary>
    /// The rows of the automated TDD table, one per FPGA TDD signal in use, and the rows the user
    /// has selected for editing. Rows are read from and written to the FPGA TDD configuration
    /// struct, whose enable array is indexed by the signal's select value.
    /// </summary>
    public class TddListViewModel : AbstractModel<TddListViewModel>
    {
        protected override string SettingsPrefix => string.Empty;

        private List<TddRowViewModel> _allRows = new List<TddRowViewModel>();
        public List<TddRowViewModel> AllRows
        {
            get => _allRows;
            set { _allRows = value ?? new List<TddRowViewModel>(); PropertyChanged(nameof(AllRows)); }
        }

        private List<TddRowViewModel> _selectedRows = new List<TddRowViewModel>();
        public List<TddRowViewModel> SelectedRows
        {
            get => _selectedRows;
            set { _selectedRows = value ?? new List<TddRowViewModel>(); PropertyChanged(nameof(SelectedRows)); }
        }

        /// <summary>Rows for the enabled entries of the struct's enable array.</summary>
        public void Load(fpga9001_TddEnableTiming_t[] enables)
        {
            AllRows = enables
                .Select((timing, index) => new { timing, index })
                .Where(x => null != x.timing && x.timing.enable)
                .Select(x => new TddRowViewModel((fpga9001_TddSelect_e)x.index, x.timing))
                .ToList();
        }

        /// <summary>Writes the rows into the enable array; signals without a row are disabled.</summary>
        public void WriteTo(fpga9001_TddEnableTiming_t[] enables)
        {
            for (int i = 0; i < enables.Length; i++)
            {
                var row = GetRow((fpga9001_TddSelect_e)i);
                if (null == row)
                {
                    enables[i].enable = false;
                }
                else
                {
                    row.WriteTo(enables[i]);
                }
            }
        }

        public TddRowViewModel GetRow(fpga9001_TddSelect_e signalType) => AllRows.LastOrDefault(row => null != row && row.SignalType == signalType);

        /// <summary>Row of the enable pin of a port on a channel (1 or 2).</summary>
        public TddRowViewModel GetRow(uint channelIndex, Ports port)
        {
            bool one = 1u == channelIndex;
            switch (port)
            {
                case Ports.Rx: return GetRow(one ? fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX1 : fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX2);
                case Ports.Tx: return GetRow(one ? fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX1 : fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX2);
                case Ports.ORx: return GetRow(one ? fpga9001_TddSelect_e.FPGA9001_TDDSELECT_ORX1 : fpga9001_TddSelect_e.FPGA9001_TDDSELECT_ORX2);
                default: return null;
            }
        }

        /// <summary>Row of hop pin 1 or 2, the general purpose signals 6 and 5.</summary>
        public TddRowViewModel GetHopPin(int id) => GetRow((fpga9001_TddSelect_e)(18 - id));

        /// <summary>True when the row exists, is on, and asserts for some part of the frame.</summary>
        public static bool HasAssert(TddRowViewModel row) =>
            null != row && row.Enabled &&
            (row.PrimaryAssert != row.PrimaryDeassert || row.SecondaryAssert != row.SecondaryDeassert);

        private static uint window(uint assert, uint deassert, uint framePeriod) =>
            0 == framePeriod ? (uint)Math.Abs((long)deassert - assert) : (uint)(((long)deassert - assert + framePeriod) % framePeriod);

        /// <summary>Shortest asserted window of the row, in TDD clock cycles; 0 for a missing row.</summary>
        public static uint ShortestAssertDuration(TddRowViewModel row, uint framePeriod)
        {
            if (!HasAssert(row)) return 0;
            var windows = new List<uint>();
            if (row.PrimaryAssert != row.PrimaryDeassert) windows.Add(window(row.PrimaryAssert, row.PrimaryDeassert, framePeriod));
            if (row.SecondaryAssert != row.SecondaryDeassert) windows.Add(window(row.SecondaryAssert, row.SecondaryDeassert, framePeriod));
            return windows.Min();
        }

        /// <summary>
        /// A hop happens on every edge of a hop pin, so the shortest hop is the shortest time
        /// between two consecutive edges, around the frame.
        /// </summary>
        public static uint ShortestHopDuration(TddRowViewModel row, uint framePeriod)
        {
            if (!HasAssert(row)) return 0;
            var edges = new List<uint> { row.PrimaryAssert, row.PrimaryDeassert };
            if (row.SecondaryAssert != row.SecondaryDeassert)
            {
                edges.Add(row.SecondaryAssert);
                edges.Add(row.SecondaryDeassert);
            }
            edges = edges.Distinct().OrderBy(e => e).ToList();
            if (edges.Count < 2) return 0;
            uint shortest = uint.MaxValue;
            for (int i = 0; i < edges.Count; i++)
            {
                uint next = i + 1 < edges.Count ? edges[i + 1] : edges[0] + framePeriod;
                if (i + 1 == edges.Count && 0 == framePeriod) continue;
                shortest = Math.Min(shortest, next - edges[i]);
            }
            return shortest;
        }

        /// <summary>Tells the views the selected rows were edited together.</summary>
        public void NotifyBulkEdit() => PropertyChanged(nameof(NotifyBulkEdit));

        /// <summary>Copies the values into the row of the signal, adding the row if it is missing.</summary>
        public void TryApply(fpga9001_TddSelect_e signalType, ITddRowViewModel values)
        {
            if (!Enum.IsDefined(typeof(fpga9001_TddSelect_e), signalType)) return;
            var row = GetRow(signalType);
            if (null == row)
            {
                row = new TddRowViewModel { SignalType = signalType };
                row.CopyFrom(values);
                AllRows.Add(row);
                PropertyChanged(nameof(AllRows));
            }
            else
            {
                row.CopyFrom(values);
                NotifyBulkEdit();
            }
        }

        /// <summary>Signal types offered for a new row: those shown by the provider that no row uses yet.</summary>
        public TddSignalTypeViewModel[] UnusedSignalTypes(TddSignalTypeViewModelProvider provider) =>
            (provider.TddSignalTypes ?? new TddSignalTypeViewModel[0])
                .Where(signal => !AllRows.Any(row => null != row && row.SignalType == signal.Enum))
                .ToArray();
    }
}
