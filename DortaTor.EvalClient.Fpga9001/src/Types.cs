/*
 * Defines four enums for the FPGA9001 client: TDD enable modes, TDD enable selections, TDD trigger
 * sources and HAL DMA channels. None of them sets explicit values, so each member's integer is its
 * zero-based position in declaration order. Inserting or reordering members therefore shifts every
 * later value. Each type and member also carries a Peitho.OriginalName attribute holding an
 * uppercase, prefixed name string. Each type repeats its summary text in a Description attribute,
 * which reflection-based tools can read.
 */
namespace DortaTor.EvalClient.Fpga9001 {
	/// <summary>TDD modes supported.</summary>
	[Peitho.OriginalName ("raldaren_fpga9001_TddMode_e")]
	[System.ComponentModel.Description ("TDD modes supported.")]
	public enum fpga9001_TddMode_e {
		/// <summary>
		/// This member is numbered 0, so HIGH is 1 and AUTO is 2.
		/// </summary>
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDD_ENABLE_LOW")]
		FPGA9001_TDD_ENABLE_LOW,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDD_ENABLE_HIGH")]
		FPGA9001_TDD_ENABLE_HIGH,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDD_ENABLE_AUTO")]
		FPGA9001_TDD_ENABLE_AUTO,
	}
	/// <summary>TDD enables supported.</summary>
	[Peitho.OriginalName ("raldaren_fpga9001_TddSelect_e")]
	[System.ComponentModel.Description ("TDD enables supported.")]
	public enum fpga9001_TddSelect_e {
		/// <summary>
		/// The 28 selections run from 0 here to 27 at FPGA9001_TDDSELECT_GPIO_TRIG: six direct
		/// paths (0–5), six DMA paths (6–11), six general purpose lines (12–17), then ten trigger
		/// entries (18–27).
		/// </summary>
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_RX1")]
		FPGA9001_TDDSELECT_RX1,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_TX1")]
		FPGA9001_TDDSELECT_TX1,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_RX2")]
		FPGA9001_TDDSELECT_RX2,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_TX2")]
		FPGA9001_TDDSELECT_TX2,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_ORX1")]
		FPGA9001_TDDSELECT_ORX1,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_ORX2")]
		FPGA9001_TDDSELECT_ORX2,
		/// <summary>
		/// DMA_RX1 is 6, so DMA_RX2 is 8, while FPGA9001_HAL_DMA_RX2 in fpga9001_hal_Dma_e is 1, so
		/// a plain integer cast between the two enums does not map a channel to the same channel.
		/// </summary>
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_DMA_RX1")]
		FPGA9001_TDDSELECT_DMA_RX1,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_DMA_TX1")]
		FPGA9001_TDDSELECT_DMA_TX1,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_DMA_RX2")]
		FPGA9001_TDDSELECT_DMA_RX2,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_DMA_TX2")]
		FPGA9001_TDDSELECT_DMA_TX2,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_DMA_ORX1")]
		FPGA9001_TDDSELECT_DMA_ORX1,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_DMA_ORX2")]
		FPGA9001_TDDSELECT_DMA_ORX2,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_GENERAL_PURPOSE_1")]
		FPGA9001_TDDSELECT_GENERAL_PURPOSE_1,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_GENERAL_PURPOSE_2")]
		FPGA9001_TDDSELECT_GENERAL_PURPOSE_2,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_GENERAL_PURPOSE_3")]
		FPGA9001_TDDSELECT_GENERAL_PURPOSE_3,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_GENERAL_PURPOSE_4")]
		FPGA9001_TDDSELECT_GENERAL_PURPOSE_4,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_GENERAL_PURPOSE_5")]
		FPGA9001_TDDSELECT_GENERAL_PURPOSE_5,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_GENERAL_PURPOSE_6")]
		FPGA9001_TDDSELECT_GENERAL_PURPOSE_6,
		/// <summary>
		/// SMA1_TRIG is 18, and from RX1_DMA_TRIG (20) the DMA trigger entries follow the same RX1,
		/// TX1, RX2, TX2, ORX1, ORX2 order as the blocks above.
		/// </summary>
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_SMA1_TRIG")]
		FPGA9001_TDDSELECT_SMA1_TRIG,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_SMA2_TRIG")]
		FPGA9001_TDDSELECT_SMA2_TRIG,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_RX1_DMA_TRIG")]
		FPGA9001_TDDSELECT_RX1_DMA_TRIG,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_TX1_DMA_TRIG")]
		FPGA9001_TDDSELECT_TX1_DMA_TRIG,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_RX2_DMA_TRIG")]
		FPGA9001_TDDSELECT_RX2_DMA_TRIG,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_TX2_DMA_TRIG")]
		FPGA9001_TDDSELECT_TX2_DMA_TRIG,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_ORX1_DMA_TRIG")]
		FPGA9001_TDDSELECT_ORX1_DMA_TRIG,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_ORX2_DMA_TRIG")]
		FPGA9001_TDDSELECT_ORX2_DMA_TRIG,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_SPI_TRIG")]
		FPGA9001_TDDSELECT_SPI_TRIG,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDDSELECT_GPIO_TRIG")]
		FPGA9001_TDDSELECT_GPIO_TRIG,
	}
	/// <summary>Enumerated list of FPGA TDD trigger sources.</summary>
	[Peitho.OriginalName ("raldaren_fpga9001_TddTrigger_e")]
	[System.ComponentModel.Description ("Enumerated list of FPGA TDD trigger sources.")]
	public enum fpga9001_TddTrigger_e {
		/// <summary>
		/// SMA_1 is 0 and IMMEDIATE is 4; the type has no Flags attribute, so the five sources are
		/// separate values, not bits to combine.
		/// </summary>
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDD_TRIGGER_SMA_1")]
		FPGA9001_TDD_TRIGGER_SMA_1,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDD_TRIGGER_SMA_2")]
		FPGA9001_TDD_TRIGGER_SMA_2,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDD_TRIGGER_MCS")]
		FPGA9001_TDD_TRIGGER_MCS,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDD_TRIGGER_GPIO")]
		FPGA9001_TDD_TRIGGER_GPIO,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_TDD_TRIGGER_IMMEDIATE")]
		FPGA9001_TDD_TRIGGER_IMMEDIATE,
	}
	/// <summary>DMA channels within the FPGA9001.</summary>
	[Peitho.OriginalName ("raldaren_fpga9001_hal_Dma_e")]
	[System.ComponentModel.Description ("DMA channels within the FPGA9001.")]
	public enum fpga9001_hal_Dma_e {
		/// <summary>
		/// Receive channels come first, then transmit, then ORX, then SPI: RX1 0, RX2 1, TX1 2, TX2
		/// 3, ORX1 4, ORX2 5, SPI 6, which is a different order from fpga9001_TddSelect_e.
		/// </summary>
		[Peitho.OriginalName ("RALDAREN_FPGA9001_HAL_DMA_RX1")]
		FPGA9001_HAL_DMA_RX1,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_HAL_DMA_RX2")]
		FPGA9001_HAL_DMA_RX2,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_HAL_DMA_TX1")]
		FPGA9001_HAL_DMA_TX1,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_HAL_DMA_TX2")]
		FPGA9001_HAL_DMA_TX2,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_HAL_DMA_ORX1")]
		FPGA9001_HAL_DMA_ORX1,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_HAL_DMA_ORX2")]
		FPGA9001_HAL_DMA_ORX2,
		[Peitho.OriginalName ("RALDAREN_FPGA9001_HAL_DMA_SPI")]
		FPGA9001_HAL_DMA_SPI,
	}
}
