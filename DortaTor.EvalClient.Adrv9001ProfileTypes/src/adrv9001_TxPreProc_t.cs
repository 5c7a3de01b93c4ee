using System;
using System.ComponentModel;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    public class adrv9001_TxPreProc_t : IEquatable<adrv9001_TxPreProc_t>
    {
        /// <summary>
        /// S3.14 means sign, 3 integer and 14 fraction bits, 18 in all, so 1.0 is 16384 and -1.0 in
        /// 18-bit two's complement is 262144 - 16384 = 245760; the UInt32 holds that bit pattern,
        /// and nothing here masks higher bits.
        /// </summary>
        [Description("TX Preprocessor symbol mapping symbol 0, in S3.14 18-bit format ")]
        public UInt32 txPreProcSymbol0;

        [Description("TX Preprocessor symbol mapping symbol 1, in S3.14 18-bit format ")]
        public UInt32 txPreProcSymbol1;

        [Description("TX Preprocessor symbol mapping symbol 2, in S3.14 18-bit format ")]
        public UInt32 txPreProcSymbol2;

        [Description("TX Preprocessor symbol mapping symbol 3, in S3.14 18-bit format ")]
        public UInt32 txPreProcSymbol3;

        /// <summary>
        /// Stored as a raw byte; the supported values listed in the description are not enforced
        /// here.
        /// </summary>
        [Description("Division factor that controls the symbol mapping. 5 bit (supports 1, 2, 3, 4, 5, 19, 16, 20) ")]
        public byte txPreProcSymMapDivFactor;

        /// <summary>
        /// Described as static and chosen once for the use case, unlike the two bank selections
        /// below, which may change during dynamic profile switching.
        /// </summary>
        [Description("TX_DP_PREPROC_MODE0 - bypass mode, TX_DP_PREPROC_MODE1 - I and Q PFIR mode, TX_DP_PREPROC_MODE2 - I PFIR only mode, TX_DP_PREPROC_MODE3 - Cascaded I and Q PFIR mode STATIC, not configurable on the fly, BBIC to determine based on usecase ")]
        public adrv9001_TxDpPreProcMode_e txPreProcMode;

        [Description("Config of Preproc PFIR I: Block #3, TPFIR_I, Dynamic, configurable during dynamic profile switching ")]
        public adrv9001_PfirBank_e txPreProcWbNbPfirIBankSel;

        [Description("Config of Preproc PFIR Q: Block #5, TPFIR_Q, Dynamic, configurable during dynamic profile switching ")]
        public adrv9001_PfirBank_e txPreProcWbNbPfirQBankSel;

		/// <summary>
		/// Leaves all symbols, the factor and every enum at zero.
		/// </summary>
		public adrv9001_TxPreProc_t()
		{
		}

		public adrv9001_TxPreProc_t(UInt32 txPreProcSymbol0, UInt32 txPreProcSymbol1, UInt32 txPreProcSymbol2, UInt32 txPreProcSymbol3, byte txPreProcSymMapDivFactor, adrv9001_TxDpPreProcMode_e txPreProcMode, adrv9001_PfirBank_e txPreProcWbNbPfirIBankSel, adrv9001_PfirBank_e txPreProcWbNbPfirQBankSel)
		{
			this.txPreProcSymbol0 = txPreProcSymbol0;
			this.txPreProcSymbol1 = txPreProcSymbol1;
			this.txPreProcSymbol2 = txPreProcSymbol2;
			this.txPreProcSymbol3 = txPreProcSymbol3;
			this.txPreProcSymMapDivFactor = txPreProcSymMapDivFactor;
			this.txPreProcMode = txPreProcMode;
			this.txPreProcWbNbPfirIBankSel = txPreProcWbNbPfirIBankSel;
			this.txPreProcWbNbPfirQBankSel = txPreProcWbNbPfirQBankSel;
		}

        public override bool Equals(Object obj) => Equals(obj as adrv9001_TxPreProc_t);

        public bool Equals(adrv9001_TxPreProc_t other)
        {
            if (other is null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // Exact runtime types must match, so derived instances never equal base ones.
            if (GetType() != other.GetType())
                return false;

            // Compares the eight fields in declaration order, stopping at the first mismatch.
            return this.txPreProcSymbol0 == other.txPreProcSymbol0 && this.txPreProcSymbol1 == other.txPreProcSymbol1 && this.txPreProcSymbol2 == other.txPreProcSymbol2 && this.txPreProcSymbol3 == other.txPreProcSymbol3 && this.txPreProcSymMapDivFactor == other.txPreProcSymMapDivFactor && this.txPreProcMode == other.txPreProcMode && this.txPreProcWbNbPfirIBankSel == other.txPreProcWbNbPfirIBankSel && this.txPreProcWbNbPfirQBankSel == other.txPreProcWbNbPfirQBankSel;
        }

        public static bool operator ==(adrv9001_TxPreProc_t lhs, adrv9001_TxPreProc_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                    return true;

                return false;
            }

            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_TxPreProc_t lhs, adrv9001_TxPreProc_t rhs) => !(lhs == rhs);

        public override int GetHashCode() => Hashing.Hash(this);
    }
}
