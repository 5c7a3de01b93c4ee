/*
 * Parses hop-table text into a list of hop frame rows and reports the smallest and largest carrier
 * frequency, Tx attenuation and Rx gain index across them. Each non-blank, trimmed line goes to
 * HopFrameViewModel.CreateTableRow with its position, and any row it returns as null is dropped.
 * The range getters use LINQ Min and Max over value types, so they throw InvalidOperationException
 * when Frames is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001.Board;
using DortaTor.EvalClient.Fpga9001.Device;

namespace Navassa.Periplous.ViewModels.FrequencyHopping
{
    public class FfhTableViewModel : AbstractModel<FfhTableViewModel>
    {
        public List<HopFrameViewModel> Frames { get; } = new List<HopFrameViewModel>();

        public FfhTableViewModel(string filecontents)
        {
            // Splitting on '\n' and then trimming also strips a trailing '\r' from Windows line
            // endings. Blank lines are removed before numbering, so the index counts only
            // non-blank lines: "a\n\nb" gives rows 0 and 1.
            IEnumerable<string> lines = filecontents.Split('\n').Select(str=>str.Trim()).Where(str => !String.IsNullOrWhiteSpace(str));

            Frames.AddRange(lines.Select((line, ii)=> HopFrameViewModel.CreateTableRow(ii, line)).Where(row => row != null));
        }



        public ulong MaxCarrierFrequency_Hz { get { return Frames.Select(row => row.CarrierFrequency_Hz).Max(); } }
        public ulong MinCarrierFrequency_Hz { get { return Frames.Select(row => row.CarrierFrequency_Hz).Min(); } }
        /// <summary>
        /// Each row contributes the larger of its two Tx channels before the maximum over all rows
        /// is taken, so the result covers both channels.
        /// </summary>
        public double MaxTxAttenuation_dB { get { return Frames.Select(row => Math.Max(row.Tx1Attenuation_dB, row.Tx2Attenuation_dB)).Max(); } }
        public double MinTxAttenuation_dB { get { return Frames.Select(row => Math.Min(row.Tx1Attenuation_dB, row.Tx2Attenuation_dB)).Min(); } }
        public byte MaxRxGainIndex { get { return Frames.Select(row => Math.Max(row.Rx1GainIndex, row.Rx2GainIndex)).Max(); } }
        public byte MinRxGainIndex { get { return Frames.Select(row => Math.Min(row.Rx1GainIndex, row.Rx2GainIndex)).Min(); } }

        protected override string SettingsPrefix { get; }
    }
}
