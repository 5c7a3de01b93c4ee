/*
 * Numbers the spi operations 0 through 12. The value 6 for spi_Configure in the top-level enum
 * belongs to a different enum type.
 */
namespace DortaTor.EvalClient.Adrv9001
{
    internal enum _adrv9001_spi_ids
    {
        kadrv9001_spi_DataPack_id = 0,
        kadrv9001_spi_Stream_DataPack_id = 1,
        /// <summary>
        /// The byte-level writes come first, with Byte_Write at 2, Bytes_Stream_Write at 3 and
        /// Bytes_Write at 4, followed by Byte_Read at 5 and Bytes_Read at 6. Field and Cache each
        /// put Write before Read.
        /// </summary>
        kadrv9001_spi_Byte_Write_id = 2,
        kadrv9001_spi_Bytes_Stream_Write_id = 3,
        kadrv9001_spi_Bytes_Write_id = 4,
        kadrv9001_spi_Byte_Read_id = 5,
        kadrv9001_spi_Bytes_Read_id = 6,
        kadrv9001_spi_Field_Write_id = 7,
        kadrv9001_spi_Field_Read_id = 8,
        kadrv9001_spi_Cache_Write_id = 9,
        kadrv9001_spi_Cache_Read_id = 10,
        kadrv9001_spi_Master_Configure_id = 11,
        kadrv9001_spi_Master_Inspect_id = 12,
    }
}
