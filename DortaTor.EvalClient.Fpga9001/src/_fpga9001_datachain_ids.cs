/*
 * Declares an internal enum of data-chain operation identifiers, usable only inside this assembly.
 * No member has an explicit value, so each takes its position counting from 0. The values run from
 * kfpga9001_DataChain_Dma_Inspect_id at 0 to kfpga9001_DataChain_HopTable_Set_8S_id at 42, 43
 * members in all. Inserting, removing or reordering a member shifts every later value, which
 * matters wherever these numbers are stored or matched outside the enum.
 */
using DortaTor.EvalClient.Adrv9001;
using DortaTor.Peitho;


namespace DortaTor.EvalClient.Fpga9001
{
   enum _fpga9001_datachain_ids
   {
      /// <summary>
      /// This is value 0. The blank lines between members do not affect numbering.
      /// </summary>
      kfpga9001_DataChain_Dma_Inspect_id,

      kfpga9001_DataChain_DmaStatus_Get_id,

      kfpga9001_DataChain_PerformTransfer_id,

      kfpga9001_DataChain_PerformTransfer_Start_id,

      kfpga9001_DataChain_PerformTransfer_Finish_id,

      kfpga9001_DataChain_HopTable_Transfer_Start_id,

      kfpga9001_DataChain_HopTable_Transfer_Stop_id,

      kfpga9001_DataChain_Mspi_Dma_Configure_id,

      kfpga9001_DataChain_Mspi_Fifo_Configure_id,

      kfpga9001_DataChain_PerformSynchronousTransfer_id,

      kfpga9001_DataChain_Dma_Configure_id,

      kfpga9001_DataChain_Dma_Master_Set_id,

      kfpga9001_DataChain_Dma_Master_Get_id,

      /// <summary>
      /// Value 13. From here, members sit on adjacent lines, but numbering continues the same way.
      /// </summary>
      kfpga9001_DataChain_Dma_Wait_id,
      /// <summary>
      /// Values 14 through 17 are the four 22I22Q gain-change reads.
      /// </summary>
      kfpga9001_DataChain_Data_Get_22I22Q_GainChange_GainIndex_id,
      kfpga9001_DataChain_Data_Get_22I22QSigned_GainChange_GainIndex_id,
      kfpga9001_DataChain_Data_Get_22I22QInterleaved_GainChange_GainIndex_id,
      kfpga9001_DataChain_Data_Get_22I22QInterleavedSigned_GainChange_GainIndex_id,

      /// <summary>
      /// The 16-bit reads take values 18 through 23, and the 12-bit group that follows takes 24
      /// through 27.
      /// </summary>
      kfpga9001_DataChain_Data_Get_16I16Q_id,
      kfpga9001_DataChain_Data_Get_16I16QSigned_id,
      kfpga9001_DataChain_Data_Get_16IQInterleaved_id,
      kfpga9001_DataChain_Data_Get_16IQInterleavedSigned_id,
      kfpga9001_DataChain_Data_Get_16I_id,
      kfpga9001_DataChain_Data_Get_16ISigned_id,

      kfpga9001_DataChain_Data_Get_12IQInterleaved_id,
      kfpga9001_DataChain_Data_Get_12I12Q_id,
      kfpga9001_DataChain_Data_Get_12IQInterleavedSigned_id,
      kfpga9001_DataChain_Data_Get_12I12QSigned_id,

      /// <summary>
      /// The 15-bit gain-change reads take values 28 through 31.
      /// </summary>
      kfpga9001_DataChain_Data_Get_15I15Q_GainChange_id,
      kfpga9001_DataChain_Data_Get_15I15QSigned_GainChange_id,
      kfpga9001_DataChain_Data_Get_15IQInterleaved_GainChange_id,
      kfpga9001_DataChain_Data_Get_15IQInterleavedSigned_GainChange_id,

      /// <summary>
      /// Value 32 is Data_Get_8S, 33 is GainIndex_Get_8S and 34 is Data_Get_2S.
      /// </summary>
      kfpga9001_DataChain_Data_Get_8S_id,
      kfpga9001_DataChain_GainIndex_Get_8S_id,

      kfpga9001_DataChain_Data_Get_2S_id,

      /// <summary>
      /// The Data_Set members start here at 35, right after Data_Get_2S at 34.
      /// </summary>
      kfpga9001_DataChain_Data_Set_16I16Q_id,
      kfpga9001_DataChain_Data_Set_16IQInterleaved_id,
      kfpga9001_DataChain_Data_Set_16I_id,

      kfpga9001_DataChain_Data_Set_12IQInterleaved_id,
      kfpga9001_DataChain_Data_Set_12I12Q_id,

      kfpga9001_DataChain_Data_Set_8S_id,

      kfpga9001_DataChain_Data_Set_2S_id,

      /// <summary>
      /// This last member has value 42. The trailing comma is allowed in C# and adds no member.
      /// </summary>
      kfpga9001_DataChain_HopTable_Set_8S_id,
   }
}
