using DortaTor.EvalClient.Adrv9001;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001
{
	public interface Ifpga9001_datachain
	{

		/// <summary>
		/// <para>raldaren_fpga9001_DataChain_Dma_Inspect</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Dma_Inspect")]
		int Dma_Inspect(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			fpga9001_DmaCfg_t dmaCfg);

		/// <summary>
		/// <para>raldaren_fpga9001_DataChain_DmaStatus_Get</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_DmaStatus_Get")]
		int DmaStatus_Get(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			fpga9001_DmaStatus_t status);

		/// <summary>
		/// Perform ENABLE flag only DMA transfer with master disable.
		/// <para>raldaren_fpga9001_DataChain_PerformTransfer</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_PerformTransfer")]
		int PerformTransfer(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			fpga9001_DmaCfg_t dmaCfg);

		/// <summary>
		/// Perform ENABLE flag only DMA transfer with master disable.
		/// <para>raldaren_fpga9001_DataChain_PerformTransfer_Start</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_PerformTransfer_Start")]
		int PerformTransfer_Start(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			fpga9001_DmaCfg_t dmaCfg);

		/// <summary>
		/// Perform ENABLE flag only DMA transfer with master disable.
		/// <para>raldaren_fpga9001_DataChain_PerformTransfer_Finish</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_PerformTransfer_Finish")]
		int PerformTransfer_Finish(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			fpga9001_DmaCfg_t dmaCfg);

		/// <summary>
		/// Start transfer for fpga9001 hop tables.
		/// <para>raldaren_fpga9001_DataChain_HopTable_Transfer_Start</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_HopTable_Transfer_Start")]
		int HopTable_Transfer_Start(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			fpga9001_DmaCfg_t dmaCfg);

		/// <summary>
		/// Check transfer interrupt and process done bit
		/// <para>This api will check the interrupt, implicitly call raldaren_acini_DataChain_MsiInterrupt_Process, and wait for the DMA done bit to clear. The DMA done bit should have already cleared due to reception of the interrupt. Hence, the spin-lock here should just double check that the DMA done has cleared to ensure the DMA has completed. If the interrupt was not seen by the time this API is called, it will hang here until the specified timeout is reached.<example></example>
		/// </para>
		/// <para>raldaren_fpga9001_DataChain_HopTable_Transfer_Stop</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_HopTable_Transfer_Stop")]
		int HopTable_Transfer_Stop(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint timeout_ms);

		/// <summary>
		/// Configure MSPI interrupt for FPGA 9001 DMA Transfer. Needs to be called before hopping table transfer is performed.
		/// <para>raldaren_fpga9001_DataChain_Mspi_Dma_Configure</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Mspi_Dma_Configure")]
		int Mspi_Dma_Configure(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			fpga9001_DmaTrigger_e trigger,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint bytesPerTable,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint framesPerTable);

		/// <summary>
		/// Configure FPGA 9001 Fifo
		/// <para>raldaren_fpga9001_DataChain_Mspi_Fifo_Configure</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Mspi_Fifo_Configure")]
		int Mspi_Fifo_Configure();

		/// <summary>
		/// Application interface for PerformSynchronousTransfer/////
		/// <para>raldaren_fpga9001_DataChain_PerformSynchronousTransfer</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_PerformSynchronousTransfer")]
		int PerformSynchronousTransfer(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			fpga9001_DmaCfg_t dmaCfg);

		/// <summary>
		/// Configure DMA for DATACHAIN_DMA_CHAN_RX0 or DATACHAIN_DMA_CHAN_TX0
		/// <para>raldaren_fpga9001_DataChain_Dma_Configure</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Dma_Configure")]
		int Dma_Configure(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			fpga9001_DmaCfg_t dmaCfg);

		/// <summary>
		/// raldaren_fpga9001_DataChain_Dma_Master_Set
		/// <para>raldaren_fpga9001_DataChain_Dma_Master_Set</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Dma_Master_Set")]
		int Dma_Master_Set(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			bool enableMasterToEnable,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			bool enableMasterToTrigger);

		/// <summary>
		/// raldaren_fpga9001_DataChain_Dma_Master_Get
		/// <para>raldaren_fpga9001_DataChain_Dma_Master_Get</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Dma_Master_Get")]
		int Dma_Master_Get(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			out bool enableMasterToEnable,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			out bool enableMasterToTrigger);

		/// <summary>
		/// Check DMA Status and wait for DMAs to complete in BLOCKING_MODE mode.
		/// <para> This API checks DMA Status and if enabled, check Interrupts and process done bit. Application will be blocked 
		/// until DMA_done is ready for BLOCKING_MODE. </para>
		/// <para>raldaren_fpga9001_DataChain_Dma_Wait</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Dma_Wait")]
		int Dma_Wait(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			fpga9001_DmaCfg_t dmaCfg);

		/// <summary>
		/// Get 22I22Q plus gainChange Bit and gainIndex data. After Get data, client can use gainChangeData and gainIndexData if enableRxGainChangeStreaming is set]
		/// <para>raldaren_fpga9001_DataChain_Data_Get_22I22Q_GainChange_GainIndex</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_22I22Q_GainChange_GainIndex")]
		int Data_Get_22I22Q_GainChange_GainIndex(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			uint[] iData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			uint[] qData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			byte[] gainChangeData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			byte[] gainIndexData);

		/// <summary>
		/// Get 22I22Q plus gainChange Bit and gainIndex data. After Get data, client can use gainChangeData and gainIndexData if enableRxGainChangeStreaming is set]
		/// <para>raldaren_fpga9001_DataChain_Data_Get_22I22Q_GainChange_GainIndex</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_22I22Q_GainChange_GainIndex")]
		int Data_Get_22I22Q_GainChange_GainIndex(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			uint[] iData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			uint[] qData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			byte[] gainChangeData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			byte[] gainIndexData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Get 22I22Q plus gainChange Bit and gainIndex data. After Get data, client can use gainChangeData and gainIndexData if enableRxGainChangeStreaming is set]
		/// <para>raldaren_fpga9001_DataChain_Data_Get_22I22QSigned_GainChange_GainIndex</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_22I22QSigned_GainChange_GainIndex")]
		int Data_Get_22I22QSigned_GainChange_GainIndex(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			int[] iData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			int[] qData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			byte[] gainChangeData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			byte[] gainIndexData);

		/// <summary>
		/// Get 22I22Q plus gainChange Bit and gainIndex data. After Get data, client can use gainChangeData and gainIndexData if enableRxGainChangeStreaming is set]
		/// <para>raldaren_fpga9001_DataChain_Data_Get_22I22QSigned_GainChange_GainIndex</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_22I22QSigned_GainChange_GainIndex")]
		int Data_Get_22I22QSigned_GainChange_GainIndex(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			int[] iData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			int[] qData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			byte[] gainChangeData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			byte[] gainIndexData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Get 22I22Q interleaved plus gainChange Bit and gainIndex data. After Get data, client can use gainChangeData and gainIndexData if enableRxGainChangeStreaming is set]
		/// <para>raldaren_fpga9001_DataChain_Data_Get_22I22QInterleaved_GainChange_GainIndex</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_22I22QInterleaved_GainChange_GainIndex")]
		int Data_Get_22I22QInterleaved_GainChange_GainIndex(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			uint[] iqData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			byte[] gainChangeData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			byte[] gainIndexData);

		/// <summary>
		/// Get 22I22Q interleaved plus gainChange Bit and gainIndex data. After Get data, client can use gainChangeData and gainIndexData if enableRxGainChangeStreaming is set]
		/// <para>raldaren_fpga9001_DataChain_Data_Get_22I22QInterleaved_GainChange_GainIndex</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_22I22QInterleaved_GainChange_GainIndex")]
		int Data_Get_22I22QInterleaved_GainChange_GainIndex(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			uint[] iqData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			byte[] gainChangeData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			byte[] gainIndexData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Get 22I22Q interleaved plus gainChange Bit and gainIndex data. After Get data, client can use gainChangeData and gainIndexData if enableRxGainChangeStreaming is set]
		/// <para>raldaren_fpga9001_DataChain_Data_Get_22I22QInterleavedSigned_GainChange_GainIndex</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_22I22QInterleavedSigned_GainChange_GainIndex")]
		int Data_Get_22I22QInterleavedSigned_GainChange_GainIndex(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			int[] iqData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			byte[] gainChangeData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			byte[] gainIndexData);

		/// <summary>
		/// Get 22I22Q interleaved plus gainChange Bit and gainIndex data. After Get data, client can use gainChangeData and gainIndexData if enableRxGainChangeStreaming is set]
		/// <para>raldaren_fpga9001_DataChain_Data_Get_22I22QInterleavedSigned_GainChange_GainIndex</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_22I22QInterleavedSigned_GainChange_GainIndex")]
		int Data_Get_22I22QInterleavedSigned_GainChange_GainIndex(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			int[] iqData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			byte[] gainChangeData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			byte[] gainIndexData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Get 16I16Q data
		/// <para>raldaren_fpga9001_DataChain_Data_Get_16I16Q</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_16I16Q")]
		int Data_Get_16I16Q(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			ushort[] iData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			ushort[] qData);

		/// <summary>
		/// Get 16I16Q data
		/// <para>raldaren_fpga9001_DataChain_Data_Get_16I16Q</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_16I16Q")]
		int Data_Get_16I16Q(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			ushort[] iData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			ushort[] qData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Get 16I16QSigned data
		/// <para>raldaren_fpga9001_DataChain_Data_Get_16I16QSigned</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_16I16QSigned")]
		int Data_Get_16I16QSigned(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			short[] iData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			short[] qData);

		/// <summary>
		/// Get 16I16QSigned data
		/// <para>raldaren_fpga9001_DataChain_Data_Get_16I16QSigned</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_16I16QSigned")]
		int Data_Get_16I16QSigned(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			short[] iData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			short[] qData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Get 16IQInterleaved data
		/// <para>raldaren_fpga9001_DataChain_Data_Get_16IQInterleaved</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_16IQInterleaved")]
		int Data_Get_16IQInterleaved(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			ushort[] iqData);

		/// <summary>
		/// Get 16IQInterleaved data
		/// <para>raldaren_fpga9001_DataChain_Data_Get_16IQInterleaved</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_16IQInterleaved")]
		int Data_Get_16IQInterleaved(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			ushort[] iqData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Get 16IQInterleavedSigned data
		/// <para>raldaren_fpga9001_DataChain_Data_Get_16IQInterleavedSigned</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_16IQInterleavedSigned")]
		int Data_Get_16IQInterleavedSigned(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			short[] iqData);

		/// <summary>
		/// Get 16IQInterleavedSigned data
		/// <para>raldaren_fpga9001_DataChain_Data_Get_16IQInterleavedSigned</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_16IQInterleavedSigned")]
		int Data_Get_16IQInterleavedSigned(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			short[] iqData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Get 16I data
		/// <para>raldaren_fpga9001_DataChain_Data_Get_16I</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_16I")]
		int Data_Get_16I(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			ushort[] iData);

		/// <summary>
		/// Get 16I data
		/// <para>raldaren_fpga9001_DataChain_Data_Get_16I</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_16I")]
		int Data_Get_16I(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			ushort[] iData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Get 16ISigned data<p></p>
		/// <para>raldaren_fpga9001_DataChain_Data_Get_16ISigned</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_16ISigned")]
		int Data_Get_16ISigned(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			short[] iData);

		/// <summary>
		/// Get 16ISigned data<p></p>
		/// <para>raldaren_fpga9001_DataChain_Data_Get_16ISigned</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_16ISigned")]
		int Data_Get_16ISigned(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			short[] iData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Get 12IQInterleaved data<p></p>
		/// <para>raldaren_fpga9001_DataChain_Data_Get_12IQInterleaved</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_12IQInterleaved")]
		int Data_Get_12IQInterleaved(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			ushort[] iqData);

		/// <summary>
		/// Get 12IQInterleaved data<p></p>
		/// <para>raldaren_fpga9001_DataChain_Data_Get_12IQInterleaved</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_12IQInterleaved")]
		int Data_Get_12IQInterleaved(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			ushort[] iqData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Get 12I12Q data<p></p>
		/// <para>raldaren_fpga9001_DataChain_Data_Get_12I12Q</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_12I12Q")]
		int Data_Get_12I12Q(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			ushort[] iData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			ushort[] qData);

		/// <summary>
		/// Get 12I12Q data<p></p>
		/// <para>raldaren_fpga9001_DataChain_Data_Get_12I12Q</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_12I12Q")]
		int Data_Get_12I12Q(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			ushort[] iData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			ushort[] qData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Get 12IQInterleavedSigned data<p></p>
		/// <para>raldaren_fpga9001_DataChain_Data_Get_12IQInterleavedSigned</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_12IQInterleavedSigned")]
		int Data_Get_12IQInterleavedSigned(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			short[] iqData);

		/// <summary>
		/// Get 12IQInterleavedSigned data<p></p>
		/// <para>raldaren_fpga9001_DataChain_Data_Get_12IQInterleavedSigned</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_12IQInterleavedSigned")]
		int Data_Get_12IQInterleavedSigned(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			short[] iqData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Get 12I12QSigned data<p></p>
		/// <para>raldaren_fpga9001_DataChain_Data_Get_12I12QSigned</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_12I12QSigned")]
		int Data_Get_12I12QSigned(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			short[] iData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			short[] qData);

		/// <summary>
		/// Get 12I12QSigned data<p></p>
		/// <para>raldaren_fpga9001_DataChain_Data_Get_12I12QSigned</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_12I12QSigned")]
		int Data_Get_12I12QSigned(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			short[] iData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			short[] qData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Get 15I15Q data plus gainChange Bit data
		/// <para>raldaren_fpga9001_DataChain_Data_Get_15I15Q_GainChange</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_15I15Q_GainChange")]
		int Data_Get_15I15Q_GainChange(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			ushort[] iData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			ushort[] qData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			byte[] gainChangeData);

		/// <summary>
		/// Get 15I15Q data plus gainChange Bit data
		/// <para>raldaren_fpga9001_DataChain_Data_Get_15I15Q_GainChange</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_15I15Q_GainChange")]
		int Data_Get_15I15Q_GainChange(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			ushort[] iData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			ushort[] qData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			byte[] gainChangeData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Get 15I15QSigned data plus gainChange Bit data
		/// <para>raldaren_fpga9001_DataChain_Data_Get_15I15QSigned_GainChange</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_15I15QSigned_GainChange")]
		int Data_Get_15I15QSigned_GainChange(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			short[] iData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			short[] qData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			byte[] gainChangeData);

		/// <summary>
		/// Get 15I15QSigned data plus gainChange Bit data
		/// <para>raldaren_fpga9001_DataChain_Data_Get_15I15QSigned_GainChange</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_15I15QSigned_GainChange")]
		int Data_Get_15I15QSigned_GainChange(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			short[] iData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			short[] qData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			byte[] gainChangeData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Get 15IQInterleaved data plus gainChange Bit data
		/// <para>raldaren_fpga9001_DataChain_Data_Get_15IQInterleaved_GainChange</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_15IQInterleaved_GainChange")]
		int Data_Get_15IQInterleaved_GainChange(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			ushort[] iqData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			byte[] gainChangeData);

		/// <summary>
		/// Get 15IQInterleaved data plus gainChange Bit data
		/// <para>raldaren_fpga9001_DataChain_Data_Get_15IQInterleaved_GainChange</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_15IQInterleaved_GainChange")]
		int Data_Get_15IQInterleaved_GainChange(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			ushort[] iqData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			byte[] gainChangeData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Get 15IQInterleavedSigned data plus gainChange Bit data
		/// <para>raldaren_fpga9001_DataChain_Data_Get_15IQInterleavedSigned_GainChange</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_15IQInterleavedSigned_GainChange")]
		int Data_Get_15IQInterleavedSigned_GainChange(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			short[] iqData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			byte[] gainChangeData);

		/// <summary>
		/// Get 15IQInterleavedSigned data plus gainChange Bit data
		/// <para>raldaren_fpga9001_DataChain_Data_Get_15IQInterleavedSigned_GainChange</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_15IQInterleavedSigned_GainChange")]
		int Data_Get_15IQInterleavedSigned_GainChange(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			short[] iqData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			byte[] gainChangeData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Get 8S symbols into symbol array starting out DATAFRAME_HEADER, S1, S2, S3, S4
		/// <para>raldaren_fpga9001_DataChain_Data_Get_8S</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_8S")]
		int Data_Get_8S(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			byte[] symbols);

		/// <summary>
		/// Get 8S symbols into symbol array starting out DATAFRAME_HEADER, S1, S2, S3, S4
		/// <para>raldaren_fpga9001_DataChain_Data_Get_8S</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_8S")]
		int Data_Get_8S(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			byte[] symbols,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Get 8S gain change and gain index symbols into symbol array
		/// <para>raldaren_fpga9001_DataChain_GainIndex_Get_8S</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_GainIndex_Get_8S")]
		int GainIndex_Get_8S(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			byte[] gainChangeBit,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			byte[] symbols);

		/// <summary>
		/// Get 8S gain change and gain index symbols into symbol array
		/// <para>raldaren_fpga9001_DataChain_GainIndex_Get_8S</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_GainIndex_Get_8S")]
		int GainIndex_Get_8S(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			byte[] gainChangeBit,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			byte[] symbols,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Get 2S data symbols into symbol array
		/// <para>raldaren_fpga9001_DataChain_Data_Get_2S</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_2S")]
		int Data_Get_2S(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.InputOutput)]
			byte[] symbols);

		/// <summary>
		/// Get 2S data symbols into symbol array
		/// <para>raldaren_fpga9001_DataChain_Data_Get_2S</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Get_2S")]
		int Data_Get_2S(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Output)]
			byte[] symbols,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Set 16I16Q data
		/// <para>raldaren_fpga9001_DataChain_Data_Set_16I16Q</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Set_16I16Q")]
		int Data_Set_16I16Q(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			ushort[] iData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			ushort[] qData);

		/// <summary>
		/// Set 16I16Q data
		/// <para>raldaren_fpga9001_DataChain_Data_Set_16I16Q</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Set_16I16Q")]
		int Data_Set_16I16Q(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			ushort[] iData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			ushort[] qData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Set 16IQInterleaved data
		/// <para>raldaren_fpga9001_DataChain_Data_Set_16IQInterleaved</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Set_16IQInterleaved")]
		int Data_Set_16IQInterleaved(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			ushort[] iqData);

		/// <summary>
		/// Set 16IQInterleaved data
		/// <para>raldaren_fpga9001_DataChain_Data_Set_16IQInterleaved</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Set_16IQInterleaved")]
		int Data_Set_16IQInterleaved(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			ushort[] iqData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Set 16I data<p></p>
		/// <para>raldaren_fpga9001_DataChain_Data_Set_16I</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Set_16I")]
		int Data_Set_16I(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			ushort[] iData);

		/// <summary>
		/// Set 16I data<p></p>
		/// <para>raldaren_fpga9001_DataChain_Data_Set_16I</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Set_16I")]
		int Data_Set_16I(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			ushort[] iData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Set 12IQInterleaved data<p></p>
		/// <para>raldaren_fpga9001_DataChain_Data_Set_12IQInterleaved</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Set_12IQInterleaved")]
		int Data_Set_12IQInterleaved(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			ushort[] iqData);

		/// <summary>
		/// Set 12IQInterleaved data<p></p>
		/// <para>raldaren_fpga9001_DataChain_Data_Set_12IQInterleaved</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Set_12IQInterleaved")]
		int Data_Set_12IQInterleaved(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			ushort[] iqData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Set 12I12Q data<p></p>
		/// <para>raldaren_fpga9001_DataChain_Data_Set_12I12Q</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Set_12I12Q")]
		int Data_Set_12I12Q(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			ushort[] iData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			ushort[] qData);

		/// <summary>
		/// Set 12I12Q data<p></p>
		/// <para>raldaren_fpga9001_DataChain_Data_Set_12I12Q</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Set_12I12Q")]
		int Data_Set_12I12Q(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			ushort[] iData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			ushort[] qData,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Set 8S symbols from array functions with index 0 = S1, index 1 = S2, index 2 = S3
		/// <para>raldaren_fpga9001_DataChain_Data_Set_8S</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Set_8S")]
		int Data_Set_8S(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			byte[] symbols);

		/// <summary>
		/// Set 8S symbols from array functions with index 0 = S1, index 1 = S2, index 2 = S3
		/// <para>raldaren_fpga9001_DataChain_Data_Set_8S</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Set_8S")]
		int Data_Set_8S(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			byte[] symbols,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Set 2S symbols from array functions with index 0 = S1, index 1 = S2, index 2 = S3
		/// <para>raldaren_fpga9001_DataChain_Data_Set_2S</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Set_2S")]
		int Data_Set_2S(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			byte[] symbols);

		/// <summary>
		/// Set 2S symbols from array functions with index 0 = S1, index 1 = S2, index 2 = S3
		/// <para>raldaren_fpga9001_DataChain_Data_Set_2S</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_Data_Set_2S")]
		int Data_Set_2S(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_Port_e port,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			common_ChannelNumber_e channel,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			byte[] symbols,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint length);

		/// <summary>
		/// Set fpga9001 hop tables. This function prepares the tables for sending data. The transfer needs to be initiated with HopTable_Transfer_Start.
		/// This function offsets by 4 bytes because of the header bytes required by the fpga driver.
		/// <para> spiPackedFhTable pass in pack 8-bit buffer need offset by 4 bytes. If pack 2-bit buffer check with api. </para>
		/// <para>raldaren_fpga9001_DataChain_HopTable_Set_8S</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_HopTable_Set_8S")]
		int HopTable_Set_8S(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			byte[] spiPackedFhTable);

		/// <summary>
		/// Set fpga9001 hop tables. This function prepares the table for sending data. The transfer needs to be initiated with HopTable_Transfer_Start.
		/// This function offsets by 4 bytes because of the header bytes required by the fpga driver.
		/// <para> spiPackedFhTable pass in pack 8-bit buffer need offset by 4 bytes. If pack 2-bit buffer check with api. </para>
		/// <para>raldaren_fpga9001_DataChain_HopTable_Set_8S</para>
		/// </summary>    
		[OriginalName("raldaren_fpga9001_DataChain_HopTable_Set_8S")]
		int HopTable_Set_8S(
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			byte[] spiPackedFhTable,
			[ParameterDirection(ParameterDirectionAttribute.Direction.Input)]
			uint byteCount);

	}
}
