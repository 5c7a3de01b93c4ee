/*
 * Calls FmcFru_Read on a remote server and fills the caller's fru_data_t with the board
 * information it returns. The call locks the shared client for the whole sequence: build the
 * header, encode whether the argument is null, perform the request, decode the struct, then read
 * the integer result. Holding one lock keeps concurrent callers from interleaving their messages
 * on that client. Logging and HandleServerResult run after the lock is released.
 */
using DortaTor.Hermes;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Zc706Sd20
{
    public class zc706sd20_eeprom : FeatureSet
    {
        public zc706sd20_eeprom(ExecutionContextBase executionContext)
            : base(executionContext)
        {
        }

        public int FmcFru_Read(fru_data_t fru)
        {
            int retVal = 0;

            lock (client)
            {
                // The method id passed here is the same enum value used in the log entry, so both
                // refer to the same call.
                client.BuildHeader(ErpcMessageType.kInvocationMessage, 38u, (uint)_zc706sd20_eeprom_ids.kzc706sd20_eeprom_FmcFru_Read_id);

                // A true flag tells the server that no output struct is wanted. In that case no
                // struct is decoded and only retVal is read from the reply.
                if (fru == null)
                {
                    ((HermesCodec)client).Write(true);
                }
                else
                {
                    ((HermesCodec)client).Write(false);
                }

                client.PerformRequest(Transport, true);

                if (fru != null)
                {
                    // The fields must be read in the exact order the server wrote them, or every
                    // later value, including retVal, is misread.
                    read_fru_data_t_struct(client, fru);
                }


                ((HermesCodec)client).Read(ref retVal);
            }

            if (Logger != null)
            {
                Logger.RecordLogEntry(new LogEntry(this, (uint)_zc706sd20_eeprom_ids.kzc706sd20_eeprom_FmcFru_Read_id, new object[] { fru }));
            }

            // The result is handed to HandleServerResult before it is returned, so a nonzero code
            // reaches it even if the caller ignores the return value.
            HandleServerResult(retVal);

            return retVal;
        }


        /// <summary>
        /// Writes into the existing arrays on data rather than creating new ones. Each array must
        /// already hold at least 128 elements, or the indexing throws partway through decoding.
        /// </summary>
        private void read_board_info_t_struct(HermesClient client, board_info_t data)
        {
            byte language_code_tmp = 0;
            ((HermesCodec)client).Read(ref language_code_tmp);
            data.language_code = language_code_tmp;

            uint mfg_date_tmp = 0;
            ((HermesCodec)client).Read(ref mfg_date_tmp);
            data.mfg_date = mfg_date_tmp;

            // Each of the nine text fields is a fixed 128 values, so the loops read 1152 bytes
            // after the language code and date.
            for (uint i = 0; i < 128; ++i)
            {
                byte manufacturer_tmp = 0;
                ((HermesCodec)client).Read(ref manufacturer_tmp);
                data.manufacturer[i] = manufacturer_tmp;
            }

            for (uint i = 0; i < 128; ++i)
            {
                byte product_name_tmp = 0;
                ((HermesCodec)client).Read(ref product_name_tmp);
                data.product_name[i] = product_name_tmp;
            }

            for (uint i = 0; i < 128; ++i)
            {
                byte serial_number_tmp = 0;
                ((HermesCodec)client).Read(ref serial_number_tmp);
                data.serial_number[i] = serial_number_tmp;
            }

            for (uint i = 0; i < 128; ++i)
            {
                byte part_number_tmp = 0;
                ((HermesCodec)client).Read(ref part_number_tmp);
                data.part_number[i] = part_number_tmp;
            }

            for (uint i = 0; i < 128; ++i)
            {
                byte FRU_file_ID_tmp = 0;
                ((HermesCodec)client).Read(ref FRU_file_ID_tmp);
                data.FRU_file_ID[i] = FRU_file_ID_tmp;
            }

            for (uint i = 0; i < 128; ++i)
            {
                byte pcb_rev_tmp = 0;
                ((HermesCodec)client).Read(ref pcb_rev_tmp);
                data.pcb_rev[i] = pcb_rev_tmp;
            }

            for (uint i = 0; i < 128; ++i)
            {
                byte pcb_id_tmp = 0;
                ((HermesCodec)client).Read(ref pcb_id_tmp);
                data.pcb_id[i] = pcb_id_tmp;
            }

            for (uint i = 0; i < 128; ++i)
            {
                byte bom_rev_tmp = 0;
                ((HermesCodec)client).Read(ref bom_rev_tmp);
                data.bom_rev[i] = bom_rev_tmp;
            }

            for (uint i = 0; i < 128; ++i)
            {
                byte uses_lvds_tmp = 0;
                ((HermesCodec)client).Read(ref uses_lvds_tmp);
                data.uses_lvds[i] = uses_lvds_tmp;
            }
        }

        /// <summary>
        /// Only Board_Area is decoded, and it must be non-null when this is called.
        /// </summary>
        private void read_fru_data_t_struct(HermesClient client, fru_data_t data)
        {
            read_board_info_t_struct(client, data.Board_Area);
        }
    }

    internal enum _zc706sd20_eeprom_ids : int
    {

        kzc706sd20_eeprom_FmcFru_Read_id = 1
    }

}
