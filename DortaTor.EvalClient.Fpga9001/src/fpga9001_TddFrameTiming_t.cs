/*
 * Holds the timing of a TDD frame sequence: frame length, frame count, repetition, an optional
 * early switch point, the start trigger, and whether values are in microseconds or counts. Either
 * constructor leaves unset fields at their type defaults. Equals compares all eight fields.
 * GetHashCode returns a hash taken from the fields on first request and kept afterwards.
 */
using System;
using System.ComponentModel;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001
{
    [DortaTor.Peitho.OriginalName("raldaren_fpga9001_TddFrameTiming_t")]
    public class fpga9001_TddFrameTiming_t : IEquatable<fpga9001_TddFrameTiming_t>
    {
        [Description("Duration of TDD frame in tdd_clk cycles")]
        public UInt32 framePeriod;
        [Description("Desired number of TDD frames in sequence")]
        public UInt32 numberFrames;
        [Description("Set this value to 1 to repeat the TDD frame sequence (if not, tdd frame comes to an end).")]
        public Boolean repeatFrameSequence;
        /// <summary>
        /// Together with frameSwitchNum below, this forms the pair from the description; nothing
        /// here ties either value to numberFrames or framePeriod, or checks it against them.
        /// </summary>
        [Description("When current frame == (frameSwitchNum, frameSwitchTime), that frame is prematurely terminated.")]
        public UInt32 frameSwitchTime;
        [Description("When current frame == (frameSwitchNum, frameSwitchTime), that frame is prematurely terminated.")]
        public UInt32 frameSwitchNum;
        [Description("Set this value to 1 to enable frame premature switching. Otherwise, set to 0")]
        public Boolean frameSwitchEnable;
        [Description("Set this to the desired frame synchronization trigger source.")]
        public fpga9001_TddTrigger_e frameStartTrig;
        /// <summary>
        /// Only a flag: no conversion happens here, so Equals treats framePeriod 10 in microseconds
        /// and framePeriod 10 in counts as different configurations.
        /// </summary>
        [Description("Set this to true if all parameters are in micro seconds otherwise counts.")]
        public Boolean inMicroSeconds;
        /// <summary>
        /// Evaluated on the first GetHashCode call and never refreshed, so later field changes do
        /// not reach the hash.
        /// </summary>
        private System.Lazy<int> _hashCode;
        public fpga9001_TddFrameTiming_t () { _hashCode = new System.Lazy<int>(() => DortaTor.Peitho.Hashing.Hash(this)); }
        /// <summary>
        /// Only given arguments override fields: new fpga9001_TddFrameTiming_t(framePeriod: 1000,
        /// numberFrames: 4) leaves repeatFrameSequence and frameSwitchEnable false, both switch
        /// values 0 and inMicroSeconds false, so the values are read as counts.
        /// </summary>
        public fpga9001_TddFrameTiming_t (
            UInt32? framePeriod = null, 
            UInt32? numberFrames = null, 
            Boolean? repeatFrameSequence = null, 
            UInt32? frameSwitchTime = null, 
            UInt32? frameSwitchNum = null, 
            Boolean? frameSwitchEnable = null, 
            fpga9001_TddTrigger_e? frameStartTrig = null, 
            Boolean? inMicroSeconds = null
        ) {
            _hashCode = new System.Lazy<int>(() => DortaTor.Peitho.Hashing.Hash(this));
            this.framePeriod = framePeriod ?? this.framePeriod;
            this.numberFrames = numberFrames ?? this.numberFrames;
            this.repeatFrameSequence = repeatFrameSequence ?? this.repeatFrameSequence;
            this.frameSwitchTime = frameSwitchTime ?? this.frameSwitchTime;
            this.frameSwitchNum = frameSwitchNum ?? this.frameSwitchNum;
            this.frameSwitchEnable = frameSwitchEnable ?? this.frameSwitchEnable;
            this.frameStartTrig = frameStartTrig ?? this.frameStartTrig;
            this.inMicroSeconds = inMicroSeconds ?? this.inMicroSeconds;
        }

        public override bool Equals(object obj) => this.Equals(obj as fpga9001_TddFrameTiming_t);
        public bool Equals(fpga9001_TddFrameTiming_t other)
        {
            if (other is null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            // Exact runtime types must match, so a derived instance never equals a base instance.
            if (GetType() != other . GetType())
                return false;
            return (framePeriod == other.framePeriod) && 
            	(numberFrames == other.numberFrames) && 
            	(repeatFrameSequence == other.repeatFrameSequence) && 
            	(frameSwitchTime == other.frameSwitchTime) && 
            	(frameSwitchNum == other.frameSwitchNum) && 
            	(frameSwitchEnable == other.frameSwitchEnable) && 
            	(frameStartTrig == other.frameStartTrig) && 
            	(inMicroSeconds == other.inMicroSeconds);
        }
        /// <summary>
        /// Two nulls are equal and a null left side never equals an instance; otherwise Equals
        /// decides.
        /// </summary>
        public static bool operator ==(fpga9001_TddFrameTiming_t lhs, fpga9001_TddFrameTiming_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                    return true;
                return false;
            }
            return lhs.Equals(rhs);
        }

        public static bool operator !=(fpga9001_TddFrameTiming_t lhs, fpga9001_TddFrameTiming_t rhs) => !(lhs == rhs);

        public override int GetHashCode() => _hashCode.Value;
    }
}
