/*
 * Warning is a small hierarchy of messages that an analysis can record. The abstract base exposes
 * a kind and a text. Both have private setters, so only code inside Warning, which includes its
 * nested classes, can assign them. Each nested subclass pairs exactly one WarningTypes value with
 * the message given to its constructor. Callers can therefore switch on Type, or test the concrete
 * class, to tell overlapping harmonics apart from the averaging-related conditions.
 */
using DortaTor.Shared.Analysis.Structs;
using DortaTor.Shared.FftAnalysis.Enums;
using DortaTor.Shared.FftAnalysis.Interfaces;
using DortaTor.Shared.FftAnalysis.Singletons;
using DortaTor.Shared.FftAnalysis.Static;
using System;

namespace DortaTor.Shared.FftAnalysis
{
    public abstract class Warning
    {
        public enum WarningTypes
        {
            OverlappingHarmonics,
            AveragingFFTDataResetSampleCountChanged,
            AveragingFFTSampleCountTruncated,
            AveragingFFTDataLossWindowChanged
        }

        public WarningTypes Type { get; private set; }
        public String Message { get; private set; }

        /// <summary>
        /// Because the constructor is protected and the class is abstract, instances come only from
        /// subclasses. The nested ones shown here set Type and Message.
        /// </summary>
        protected Warning()
        {
            
        }

        public class OverlappingHarmonicsWarning : Warning
        {
            public OverlappingHarmonicsWarning(String message)
            {
                this.Type = WarningTypes.OverlappingHarmonics;
                this.Message = message;
            }
        }

        public class AveragingFFTDataResetSampleCountChangedWarning : Warning
        {
            public AveragingFFTDataResetSampleCountChangedWarning(String message)
            {
                this.Type = WarningTypes.AveragingFFTDataResetSampleCountChanged;
                this.Message = message;
            }
        }

        public class AveragingFFTSampleCountTruncatedWarning : Warning
        {
            public AveragingFFTSampleCountTruncatedWarning(String message)
            {
                this.Type = WarningTypes.AveragingFFTSampleCountTruncated;
                this.Message = message;
            }
        }

        public class AveragingFFTDataLossWindowChangedWarning : Warning
        {
            public AveragingFFTDataLossWindowChangedWarning(String message)
            {
                this.Type = WarningTypes.AveragingFFTDataLossWindowChanged;
                this.Message = message;
            }
        }

    }
}
