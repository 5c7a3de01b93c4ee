namespace DortaTor.EvalClient.Adrv9001 {
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using DortaTor.Peitho;
    using Adrv9001ProfileTypes = DortaTor.EvalClient.Adrv9001ProfileTypes;
    using Direction = DortaTor.Peitho.ParameterDirectionAttribute.Direction;


    /// <summary>
    /// Each method forwards one chip-processor API call to the server by its function name, reads
    /// fn_return_value as the result, logs the call, and then passes the result to
    /// HandleServerResult. The *_labview methods only convert sbyte or int arrays to and from byte
    /// or uint arrays around the plain overloads.
    /// </summary>
    [OriginalName("raldaren_adrv9001_arm")]
    public class adrv9001_arm : FeatureSet, Iadrv9001_arm_labview, Iadrv9001_arm  {
        /// <summary>
        /// All server, timeout and logger settings come from the execution context passed to the
        /// base class.
        /// </summary>
        public adrv9001_arm(ExecutionContextBase executionContext) :
                base(executionContext) {
        }


        /// <summary>
        /// Sends one call to the board's server and returns the parsed JSON reply. Every public
        /// method here goes through it. It returns null, with no request sent, when the endpoint
        /// address is IPAddress.None. Callers treat that null as "no server": they keep a zero
        /// result and default outputs.
        /// </summary>
        private JObject CallServerFunction(string functionName, Func<uint, object> createRequest) {
            // This check must come before WebRequest.Create. Without it, an unset endpoint would
            // still build a URL and attempt a connection.
            if (IPEndPoint.Address.Equals(IPAddress.None)) {
                return null;
            }

            WebRequest request = WebRequest.Create(string.Format("http://{0}/{1}", IPEndPoint, functionName));
            request.ContentType = "application/json";
            request.Method = "POST";
            // A null Timeout_ms becomes -1, which WebRequest treats as an infinite wait. A call
            // can then block for as long as the server takes.
            request.Timeout = Timeout_ms.GetValueOrDefault(-1);

            // Device index 0 is used unless the parent context supports multiple instances. Then
            // that instance's index is sent as the "device" field of every request.
            uint deviceIndex = 0;
            if (ParentContext is ISupportsMultipleInstances instance) {
                deviceIndex = instance.DeviceIndex;
            }

            // The request object is built only after the device index is known, so each caller's
            // lambda receives it. Byte arrays are written through ByteArrayConverter rather than
            // Newtonsoft's default byte[] handling. The server's reply is read back into byte[]
            // with ToObject.
            string requestJson = JsonConvert.SerializeObject(createRequest(deviceIndex), new JsonSerializerSettings { Converters = { new ByteArrayConverter() } });
            // ContentLength must be set before GetRequestStream is opened. The body written below
            // is this same requestJson string.
            request.ContentLength = requestJson.Length;

            // The writer is disposed before GetResponse. This flushes and closes the request
            // stream, so the full body is sent before the reply is awaited.
            using (StreamWriter writer = new StreamWriter(request.GetRequestStream())) {
                writer.Write(requestJson);
            }

            string responseJson;
            using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream())) {
                responseJson = reader.ReadToEnd();
            }

            // The reply must be a JSON object. Fields are then read from it by name:
            // fn_return_value plus any output fields.
            return (JObject)JsonConvert.DeserializeObject(responseJson);
        }


        /// <summary>
        /// This function enables the ARM.
        /// </summary>
        /// <param name="device">(in) Structure containing hardware and global configuration information.</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN Function result status.</returns>
/// 
/// Enables the ARM while making sure to address the ARM in a mode-independent fashion.  Meaning that it will not stall when communicating.
/// <para>Use-case Run Level: Run Time or Dynamic</para>
        [OriginalName("raldaren_adrv9001_arm_Enable")]
        public virtual int Enable() {
 

            // This stays 0 when no server is configured. The method then returns 0 and logs the
            // call without sending anything.
            int func_result = default(int);

            // The request carries only the device index, as {"device": n}.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_Enable", deviceIndex => new { device = deviceIndex });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
            }

            // The log entry is written before the result is passed to HandleServerResult. The call
            // is therefore recorded whatever HandleServerResult then does. Each method in this
            // file uses its own index, from 0 to 30.
            Logger?.RecordLogEntry(new LogEntry(this, 0));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// This function disables the ARM.
        /// </summary>
        /// <param name="device">(in) Structure containing hardware and global configuration information.</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN Function result status.</returns>
/// 
/// <para>Use-case Run Level: Run Time or Dynamic</para>
        [OriginalName("raldaren_adrv9001_arm_Disable")]
        public virtual int Disable() {
 

            int func_result = default(int);

            // This sends the same request shape as Enable; only the function name differs.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_Disable", deviceIndex => new { device = deviceIndex });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 1));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// This function enables the ARM access through the AHB core module
        /// </summary>
        /// <param name="device">(in) Structure containing hardware and global configuration information.</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN Function result status.</returns>
/// 
/// <para>Use-case Run Level: Run Time or Dynamic</para>
        [OriginalName("raldaren_adrv9001_arm_AhbSpiBridge_Enable")]
        public virtual int AhbSpiBridge_Enable() {
 

            int func_result = default(int);

            // This request carries only the device index.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_AhbSpiBridge_Enable", deviceIndex => new { device = deviceIndex });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 2));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// This function disables the ARM access through the AHB core module
        /// </summary>
        /// <param name="device">(in) Structure containing hardware and global configuration information.</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN Function result status.</returns>
/// 
/// <para>Use-case Run Level: Run Time or Dynamic</para>
        [OriginalName("raldaren_adrv9001_arm_AhbSpiBridge_Disable")]
        public virtual int AhbSpiBridge_Disable() {
 

            int func_result = default(int);

            // This request carries only the device index.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_AhbSpiBridge_Disable", deviceIndex => new { device = deviceIndex });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 3));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// Polls for ARM start-up status.
        /// </summary>
        /// <param name="device">(in) Structure containing hardware and global configuration information.</param>
        /// <param name="timeout_us">(in) timeout in us to wait for ARM status result.</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN Function result status.</returns>
/// 
/// <para>Use-case Run Level: Run Time or Dynamic</para>
        [OriginalName("raldaren_adrv9001_arm_StartStatus_Check")]
        public virtual int StartStatus_Check(
            [ParameterDirection(Direction.Input)] uint timeout_us
        ) {
 

            int func_result = default(int);

            // timeout_us goes to the server unchanged, in microseconds. This client applies its
            // own Timeout_ms separately to the HTTP call.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_StartStatus_Check", deviceIndex => new { device = deviceIndex, timeout_us });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 4, timeout_us));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// Polls for ARM current firmware operation status.
        /// </summary>
        /// <param name="device">(in) Structure containing hardware and global configuration information.</param>
        /// <param name="timeout_us">(in) timeout in us to wait for ARM status result.</param>
        /// <param name="fwCheckStatus">(in) Bit mask of firmware statuses to be waited on to complete, eg ADRV9001_ARM_STATUS_BOOTLOADER_DONE.</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN Function result status.</returns>
/// that firmware completed successfully
/// <para>Use-case Run Level: Run Time or Dynamic</para>
        [OriginalName("raldaren_adrv9001_arm_FwStatus_Check")]
        public virtual int FwStatus_Check(
            [ParameterDirection(Direction.Input)] uint timeout_us, 
            [ParameterDirection(Direction.Input)] uint fwCheckStatus
        ) {
 

            int func_result = default(int);

            // fwCheckStatus is a bit mask passed through unchanged. The waiting on those bits
            // happens on the server side.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_FwStatus_Check", deviceIndex => new { device = deviceIndex, timeout_us, fwCheckStatus });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 5, timeout_us, fwCheckStatus));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// Writes the full start-up up profile to the ARM.
        /// </summary>
        /// <param name="device">(in) Structure containing hardware and global configuration information.</param>
        /// <param name="init">(in) The ADRV9001 initialization structure to send to the ARM.</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN Function result status.</returns>
/// 
/// <para>Use-case Run Level: Initialization</para>
        [OriginalName("raldaren_adrv9001_arm_Profile_Write")]
        public virtual int Profile_Write(
            [ParameterDirection(Direction.Input)] Adrv9001ProfileTypes.adrv9001_Init_t init
        ) {
 

            int func_result = default(int);

            // The whole init structure is serialized into the request as the "init" field. Large
            // profiles therefore make large request bodies.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_Profile_Write", deviceIndex => new { device = deviceIndex, init });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 6, init));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// Writes the full start-up up profile to the ARM.
        /// </summary>
        /// <param name="device">(in) Structure containing hardware and global configuration information.</param>
        /// <param name="init">(in) The ADRV9001 initialization structure to send to the ARM.</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN Function result status.</returns>
/// 
/// <para>Use-case Run Level: Run Time or Dynamic</para>
        [OriginalName("raldaren_adrv9001_arm_PfirProfiles_Write")]
        public virtual int PfirProfiles_Write(
            [ParameterDirection(Direction.Input)] Adrv9001ProfileTypes.adrv9001_Init_t init
        ) {
 

            int func_result = default(int);

            // This takes the same adrv9001_Init_t as Profile_Write but goes to a different server
            // function.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_PfirProfiles_Write", deviceIndex => new { device = deviceIndex, init });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 7, init));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// Each sbyte is cast to byte with the same bit pattern, so -1 becomes 255 and -128 becomes
        /// 128. byteCount is passed through as given, not taken from the array length.
        /// </summary>
        public int Image_Write_labview(
            [ParameterDirection(Direction.Input)] uint byteOffset, 
            [ParameterDirection(Direction.Input)] sbyte[] binary, 
            [ParameterDirection(Direction.Input)] uint byteCount, 
            [ParameterDirection(Direction.Input)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode
        ) {
            // A null binary array throws here, before any request is made.
            byte[] converted_binary = binary.Select(x => (byte)x).ToArray();
            return Image_Write(
                byteOffset,
                converted_binary,
                byteCount,
                spiWriteMode
            );
        }

        /// <summary>
        /// Writes the ARM binary image using SPI directly.
        /// </summary>
        /// <param name="binary">(in) The array that contains the ARM image to be sent to the SPI interface.</param>
        /// <param name="byteCount">(in) The number of bytes in the ARM image that needs to be sent.</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN Function result status.</returns>
/// 
/// <para>Use-case Run Level: Initialization</para>
        [OriginalName("raldaren_adrv9001_arm_Image_Write")]
        public virtual int Image_Write(
            [ParameterDirection(Direction.Input)] uint byteOffset, 
            [ParameterDirection(Direction.Input)] byte[] binary, 
            [ParameterDirection(Direction.Input)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode
        ) {
            // byteCount is taken from the array length. A 4096-byte image sends byteCount 4096.
            return Image_Write(byteOffset, binary, (uint)binary.Length, spiWriteMode);
        }


        /// <summary>
        /// Writes the ARM binary image using SPI directly.
        /// </summary>
        /// <param name="binary">(in) The array that contains the ARM image to be sent to the SPI interface.</param>
        /// <param name="byteCount">(in) The number of bytes in the ARM image that needs to be sent.</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN Function result status.</returns>
/// 
/// <para>Use-case Run Level: Initialization</para>
        [OriginalName("raldaren_adrv9001_arm_Image_Write")]
        public virtual int Image_Write(
            [ParameterDirection(Direction.Input)] uint byteOffset, 
            [ParameterDirection(Direction.Input)] byte[] binary, 
            [ParameterDirection(Direction.Input)] uint byteCount, 
            [ParameterDirection(Direction.Input)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode
        ) {
 

            int func_result = default(int);

            // Both the array and byteCount are sent. Use this overload when byteCount is meant to
            // differ from binary.Length.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_Image_Write", deviceIndex => new { device = deviceIndex, byteOffset, binary, byteCount, spiWriteMode });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
            }

            // The whole binary array is passed to the log entry, not just the first byteCount
            // bytes.
            Logger?.RecordLogEntry(new LogEntry(this, 8, byteOffset, binary, byteCount, spiWriteMode));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// This function sets a GPIO interrupt signal to indicate that the ARM should wakeup from software standby
        /// mode.
        /// </summary>
        /// <param name="device">Structure pointer to the ADRV9001 data structure containing settings for transceiver hardware
        /// and software</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN</returns>
/// 
/// The ARM version of the function is not implemented, since it is not possible for the ARM to wakeup itself.
/// It is primarily used in TDD mode operations where for instance the ARM is in standby and the external RF syntheziser
/// needs to be enabled.
/// <para>Use-case Run Level: Run Time or Dynamic</para>
        [OriginalName("raldaren_adrv9001_arm_WakeupInterrupt_Set")]
        public virtual int WakeupInterrupt_Set() {
 

            int func_result = default(int);

            // This request carries only the device index.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_WakeupInterrupt_Set", deviceIndex => new { device = deviceIndex });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 9));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// returnData must already be sized by the caller. Its current contents are converted only
        /// so the byte overload has a buffer of the same length to fill.
        /// </summary>
        public int Memory_Read_labview(
            [ParameterDirection(Direction.Input)] uint address, 
            [ParameterDirection(Direction.Output)] sbyte[] returnData, 
            [ParameterDirection(Direction.Input)] uint byteCount, 
            [ParameterDirection(Direction.Input)] byte autoIncrement
        ) {
            // The byte buffer has exactly returnData.Length elements. The loop below therefore
            // maps each element back one to one.
            byte[] converted_returnData = returnData.Select(x => (byte)x).ToArray();

            int result = Memory_Read(
                address,
                converted_returnData,
                byteCount,
                autoIncrement
            );

            // The data is copied back element by element so the caller's own sbyte array receives
            // the result. Returning the temporary byte array would leave the caller's array
            // unchanged. For example, 255 read back becomes -1.
            for(int i = 0; i < returnData.Length; i++) {
                returnData[i] = (sbyte)converted_returnData[i];
            }

            return result;
        }

        [OriginalName("raldaren_adrv9001_arm_Memory_Read")]
        public virtual int Memory_Read(
            [ParameterDirection(Direction.Input)] uint address, 
            [ParameterDirection(Direction.InputOutput)] byte[] returnData, 
            [ParameterDirection(Direction.Input)] byte autoIncrement
        ) {
            // byteCount is taken from the buffer length. Passing a 16-byte buffer requests 16
            // bytes.
            return Memory_Read(address, returnData, (uint)returnData.Length, autoIncrement);
        }

        /// <summary>
        /// Reads one or more consecutive locations from ARM memory.
        /// </summary>
        /// <param name="address">(in) Address to start the read sequence.</param>
        /// <param name="byteCount">(in) Number of bytes to read from ARM memory.</param>
        /// <param name="returnData">(out) Pointer to the data array that is to receive the data from the ARM
        /// memory location</param>
        /// <param name="autoIncrement">(in) when set to a non-zero value triggers the ARM to automatically increment the
        /// address for each memory access. Otherwise the ARM memory access is targeted at the same address.</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN Function result status.</returns>
/// 
/// <para>Use-case Run Level: Initialization</para>
        [OriginalName("raldaren_adrv9001_arm_Memory_Read")]
        public virtual int Memory_Read(
            [ParameterDirection(Direction.Input)] uint address, 
            [ParameterDirection(Direction.Output)] byte[] returnData, 
            [ParameterDirection(Direction.Input)] uint byteCount, 
            [ParameterDirection(Direction.Input)] byte autoIncrement
        ) {
 

            int func_result = default(int);

            // The buffer itself is not sent, only its length as byteCount. The data comes back in
            // the reply's "returnData" field.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_Memory_Read", deviceIndex => new { device = deviceIndex, address, byteCount, autoIncrement });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
                // The reply's data is copied into the caller's array starting at index 0. If the
                // reply holds more elements than returnData, CopyTo throws. If it holds fewer, the
                // remaining elements keep their previous values. When no server is configured,
                // returnData is left untouched.
                response["returnData"].ToObject<byte[]>().CopyTo(returnData, 0);
            }

            // The array is logged after it has been filled, so the entry shows the data that was
            // read.
            Logger?.RecordLogEntry(new LogEntry(this, 10, address, returnData, byteCount, autoIncrement));
            HandleServerResult(func_result);
            return func_result;            
        }

        /// <summary>
        /// Each int is cast to uint with the same bits, so -1 becomes 0xFFFFFFFF, and the loop
        /// below casts back.
        /// </summary>
        public int Memory_Read32_labview(
            [ParameterDirection(Direction.Input)] uint address, 
            [ParameterDirection(Direction.Output)] int[] returnData, 
            [ParameterDirection(Direction.Input)] uint byteCount, 
            [ParameterDirection(Direction.Input)] byte autoIncrement
        ) {
            // This buffer has returnData.Length uint elements. byteCount is passed on separately
            // and is not derived from this length.
            uint[] converted_returnData = returnData.Select(x => (uint)x).ToArray();

            int result = Memory_Read32(
                address,
                converted_returnData,
                byteCount,
                autoIncrement
            );

            // The result is copied back into the caller's int array one element at a time.
            for(int i = 0; i < returnData.Length; i++) {
                returnData[i] = (int)converted_returnData[i];
            }

            return result;
        }

        [OriginalName("raldaren_adrv9001_arm_Memory_Read32")]
        public virtual int Memory_Read32(
            [ParameterDirection(Direction.Input)] uint address, 
            [ParameterDirection(Direction.InputOutput)] uint[] returnData, 
            [ParameterDirection(Direction.Input)] byte autoIncrement
        ) {
            // byteCount is the buffer size in bytes, four per 32-bit word. A 4-element array
            // therefore sends byteCount 16.
            return Memory_Read32(address, returnData, (uint)returnData.Length * 4, autoIncrement);
        }

        /// <summary>
        /// Reads one or more consecutive locations from ARM memory via 32-bit SPI accesses. Any attempts to
        /// read non-32-bit word multiples results in the read request being padded.
        /// </summary>
        /// <param name="address">(in) Address to start the read sequence.</param>
        /// <param name="byteCount">(in) Number of bytes to read from ARM memory.</param>
        /// <param name="returnData">(out) Pointer to the data array that is to receive the data from ARM memory locations</param>
        /// <param name="autoIncrement">(in) when set to a non-zero value triggers the ARM to automatically increment the
        /// address for each memory access. Otherwise the ARM memory access is targeted at the same address.</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN Function result status.</returns>
/// 
/// <para>Use-case Run Level: Initialization</para>
        [OriginalName("raldaren_adrv9001_arm_Memory_Read32")]
        public virtual int Memory_Read32(
            [ParameterDirection(Direction.Input)] uint address, 
            [ParameterDirection(Direction.Output)] uint[] returnData, 
            [ParameterDirection(Direction.Input)] uint byteCount, 
            [ParameterDirection(Direction.Input)] byte autoIncrement
        ) {
 

            int func_result = default(int);

            // Only the address, count and increment flag are sent. The words come back as the
            // "returnData" array in the reply.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_Memory_Read32", deviceIndex => new { device = deviceIndex, address, byteCount, autoIncrement });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
                // The words are copied in from index 0. A reply longer than returnData makes
                // CopyTo throw.
                response["returnData"].ToObject<uint[]>().CopyTo(returnData, 0);
            }

            Logger?.RecordLogEntry(new LogEntry(this, 11, address, returnData, byteCount, autoIncrement));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// This is the sbyte-to-byte conversion wrapper for Memory_Write. byteCount is passed
        /// through unchanged.
        /// </summary>
        public int Memory_Write_labview(
            [ParameterDirection(Direction.Input)] uint address, 
            [ParameterDirection(Direction.Input)] sbyte[] data, 
            [ParameterDirection(Direction.Input)] uint byteCount, 
            [ParameterDirection(Direction.Input)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode
        ) {
            // A null data array throws here, before any request is made.
            byte[] converted_data = data.Select(x => (byte)x).ToArray();
            return Memory_Write(
                address,
                converted_data,
                byteCount,
                spiWriteMode
            );
        }

        [OriginalName("raldaren_adrv9001_arm_Memory_Write")]
        public virtual int Memory_Write(
            [ParameterDirection(Direction.Input)] uint address, 
            [ParameterDirection(Direction.Input)] byte[] data, 
            [ParameterDirection(Direction.Input)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode
        ) {
            // byteCount is taken from data.Length.
            return Memory_Write(address, data, (uint)data.Length, spiWriteMode);
        }

        /// <summary>
        /// Writes one or more consecutive locations from ARM memory.
        /// </summary>
        /// <param name="address">(in) Address to start the write sequence.</param>
        /// <param name="data">(in) data to write to ARM memory.</param>
        /// <param name="byteCount">(in) Number of bytes to write to ARM memory.</param>
        /// <param name="spiWriteMode">(in) indicates whether to use the fast or slow single write mode. Indicates the pipe
        /// delay to be used in staging the write - important factor in maintaining the consistency of the internal memory
        /// model</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN Function result status.</returns>
/// 
/// <para>Use-case Run Level: Run Time or Dynamic</para>
        [OriginalName("raldaren_adrv9001_arm_Memory_Write")]
        public virtual int Memory_Write(
            [ParameterDirection(Direction.Input)] uint address, 
            [ParameterDirection(Direction.Input)] byte[] data, 
            [ParameterDirection(Direction.Input)] uint byteCount, 
            [ParameterDirection(Direction.Input)] adrv9001_ArmSingleSpiWriteMode_e spiWriteMode
        ) {
 

            int func_result = default(int);

            // data and byteCount are both sent unchanged. Nothing here checks that they agree.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_Memory_Write", deviceIndex => new { device = deviceIndex, address, data, byteCount, spiWriteMode });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
            }

            // The full data array is logged along with spiWriteMode.
            Logger?.RecordLogEntry(new LogEntry(this, 12, address, data, byteCount, spiWriteMode));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// Both arrays are converted separately with the same bit pattern. Both byte counts are
        /// passed through as given.
        /// </summary>
        public int Memory_WriteFH_labview(
            [ParameterDirection(Direction.Input)] adrv9001_FhHopSignal_e hopSignal, 
            [ParameterDirection(Direction.Input)] adrv9001_FhHopTable_e tableId, 
            [ParameterDirection(Direction.Input)] uint hopTableAddress, 
            [ParameterDirection(Direction.Input)] sbyte[] numHopTableEntries, 
            [ParameterDirection(Direction.Input)] uint numHopTableEntriesByteCount, 
            [ParameterDirection(Direction.Input)] uint hopTableBufferAddress, 
            [ParameterDirection(Direction.Input)] sbyte[] hopTableBufferData, 
            [ParameterDirection(Direction.Input)] uint hopTableBufferDataByteCount
        ) {
            // A null array in either argument throws here, before any request is made.
            byte[] converted_numHopTableEntries = numHopTableEntries.Select(x => (byte)x).ToArray();
            byte[] converted_hopTableBufferData = hopTableBufferData.Select(x => (byte)x).ToArray();
            return Memory_WriteFH(
                hopSignal,
                tableId,
                hopTableAddress,
                converted_numHopTableEntries,
                numHopTableEntriesByteCount,
                hopTableBufferAddress,
                converted_hopTableBufferData,
                hopTableBufferDataByteCount
            );
        }

        [OriginalName("raldaren_adrv9001_arm_Memory_WriteFH")]
        public virtual int Memory_WriteFH(
            [ParameterDirection(Direction.Input)] adrv9001_FhHopSignal_e hopSignal, 
            [ParameterDirection(Direction.Input)] adrv9001_FhHopTable_e tableId, 
            [ParameterDirection(Direction.Input)] uint hopTableAddress, 
            [ParameterDirection(Direction.Input)] byte[] numHopTableEntries, 
            [ParameterDirection(Direction.Input)] uint hopTableBufferAddress, 
            [ParameterDirection(Direction.Input)] byte[] hopTableBufferData
        ) {
            // Each byte count is taken from the length of its own array. For example, 2 entry
            // bytes and 64 buffer bytes send 2 and 64.
            return Memory_WriteFH(hopSignal, tableId, hopTableAddress, numHopTableEntries, (uint)numHopTableEntries.Length, hopTableBufferAddress, hopTableBufferData, (uint)hopTableBufferData.Length);
        }

        /// <summary>
        /// The raldaren_adrv9001_arm_Memory_WriteFH function writes FH signal settings to the specified hop table of VCO1 or VCO2.
        /// </summary>
        /// <param name="hopSignal">(in) the signal to configure can be set to either ADRV9001_FH_SIGNAL_CLOCK_DIST or ADRV9001_FH_SIGNAL_NCO</param>
        /// <param name="tableId">(in) hop table expressed as a value from the ::adrv9001_FhHopTable_e enum</param>
        /// <param name="hopTableAddress">(in) hop table address to write to</param>
        /// <param name="numHopTableEntries">(in) number of hop table entries</param>
        /// <param name="numHopTableEntriesByteCount">(in) size of the numHopTableEntries array in bytes</param>
        /// <param name="hopTableBufferAddress">(in) hop buffer address to write to</param>
        /// <param name="hopTableBufferData">(in) data to write to hop table</param>
        /// <param name="hopTableBufferDataByteCount">(in) size of the hopTableBufferData array in bytes</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN Function result status.</returns>
/// 
/// <para>Use-case Run Level: Run Time or Dynamic</para>
        [OriginalName("raldaren_adrv9001_arm_Memory_WriteFH")]
        public virtual int Memory_WriteFH(
            [ParameterDirection(Direction.Input)] adrv9001_FhHopSignal_e hopSignal, 
            [ParameterDirection(Direction.Input)] adrv9001_FhHopTable_e tableId, 
            [ParameterDirection(Direction.Input)] uint hopTableAddress, 
            [ParameterDirection(Direction.Input)] byte[] numHopTableEntries, 
            [ParameterDirection(Direction.Input)] uint numHopTableEntriesByteCount, 
            [ParameterDirection(Direction.Input)] uint hopTableBufferAddress, 
            [ParameterDirection(Direction.Input)] byte[] hopTableBufferData, 
            [ParameterDirection(Direction.Input)] uint hopTableBufferDataByteCount
        ) {
 

            int func_result = default(int);

            // All eight values go into the request under their parameter names. The server matches
            // fields by these names.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_Memory_WriteFH", deviceIndex => new { device = deviceIndex, hopSignal, tableId, hopTableAddress, numHopTableEntries, numHopTableEntriesByteCount, hopTableBufferAddress, hopTableBufferData, hopTableBufferDataByteCount });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
            }

            // Both arrays are logged in full.
            Logger?.RecordLogEntry(new LogEntry(this, 13, hopSignal, tableId, hopTableAddress, numHopTableEntries, numHopTableEntriesByteCount, hopTableBufferAddress, hopTableBufferData, hopTableBufferDataByteCount));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// Both arrays are converted separately. The two sizes are passed through unchanged.
        /// </summary>
        public int Config_Write_labview(
            [ParameterDirection(Direction.Input)] sbyte[] armData, 
            [ParameterDirection(Direction.Input)] uint armDataSize, 
            [ParameterDirection(Direction.Input)] sbyte[] mailboxCmd, 
            [ParameterDirection(Direction.Input)] uint mailboxCmdSize
        ) {
            // A null armData or mailboxCmd throws here, before any request is made.
            byte[] converted_armData = armData.Select(x => (byte)x).ToArray();
            byte[] converted_mailboxCmd = mailboxCmd.Select(x => (byte)x).ToArray();
            return Config_Write(
                converted_armData,
                armDataSize,
                converted_mailboxCmd,
                mailboxCmdSize
            );
        }

        [OriginalName("raldaren_adrv9001_arm_Config_Write")]
        public virtual int Config_Write(
            [ParameterDirection(Direction.Input)] byte[] armData, 
            [ParameterDirection(Direction.Input)] byte[] mailboxCmd
        ) {
            // Each size is the length of its own array. For example, a 12-byte armData and a
            // 3-byte mailboxCmd send 12 and 3.
            return Config_Write(armData, (uint)armData.Length, mailboxCmd, (uint)mailboxCmd.Length);
        }

        /// <summary>
        /// The raldaren_adrv9001_arm_Config_Write function writes the configuration data to the specified ARM
        /// destination
        /// </summary>
        /// <param name="armData">Byte array of ARM configuration commands to be written to the Cacheable SPI and
        /// non-Cacheable</param>
        /// <param name="armDataSize">Size of the ARM command array buffer</param>
        /// <param name="mailboxCmd">Command structure describing the configuration update</param>
        /// <param name="mailboxCmdSize">Size of the mailbox command array buffer</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN Function result status.</returns>
/// 
/// <para>Use-case Run Level: Run Time or Dynamic</para>
        [OriginalName("raldaren_adrv9001_arm_Config_Write")]
        public virtual int Config_Write(
            [ParameterDirection(Direction.Input)] byte[] armData, 
            [ParameterDirection(Direction.Input)] uint armDataSize, 
            [ParameterDirection(Direction.Input)] byte[] mailboxCmd, 
            [ParameterDirection(Direction.Input)] uint mailboxCmdSize
        ) {
 

            int func_result = default(int);

            // Both buffers and both sizes are sent together in one request.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_Config_Write", deviceIndex => new { device = deviceIndex, armData, armDataSize, mailboxCmd, mailboxCmdSize });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 14, armData, armDataSize, mailboxCmd, mailboxCmdSize));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// returnData must already be sized by the caller. It receives the read bytes in place
        /// through the loop below.
        /// </summary>
        public int MailBox_Get_labview(
            [ParameterDirection(Direction.Input)] byte objectId, 
            [ParameterDirection(Direction.Input)] byte subObjectId, 
            [ParameterDirection(Direction.Input)] byte channelMask, 
            [ParameterDirection(Direction.Input)] ushort byteOffset, 
            [ParameterDirection(Direction.Output)] sbyte[] returnData, 
            [ParameterDirection(Direction.Input)] uint byteCount
        ) {
            // This byte buffer has the same length as returnData, which the copy-back loop relies
            // on.
            byte[] converted_returnData = returnData.Select(x => (byte)x).ToArray();

            int result = MailBox_Get(
                objectId,
                subObjectId,
                channelMask,
                byteOffset,
                converted_returnData,
                byteCount
            );

            // The result is copied back into the caller's sbyte array. For example, 200 becomes
            // -56.
            for(int i = 0; i < returnData.Length; i++) {
                returnData[i] = (sbyte)converted_returnData[i];
            }

            return result;
        }

        [OriginalName("raldaren_adrv9001_arm_MailBox_Get")]
        public virtual int MailBox_Get(
            [ParameterDirection(Direction.Input)] byte objectId, 
            [ParameterDirection(Direction.Input)] byte subObjectId, 
            [ParameterDirection(Direction.Input)] byte channelMask, 
            [ParameterDirection(Direction.Input)] ushort byteOffset, 
            [ParameterDirection(Direction.InputOutput)] byte[] returnData
        ) {
            // byteCount is taken from returnData.Length. byteOffset stays a ushort, so the offset
            // ranges from 0 to 65535.
            return MailBox_Get(objectId, subObjectId, channelMask, byteOffset, returnData, (uint)returnData.Length);
        }

        /// <summary>
        /// The raldaren_adrv9001_arm_MailBox_Get function gets the ARM object configuration data from the
        /// specified ARM destination.
        /// </summary>
        /// <param name="objectId">Object identifier of the Mailbox command structure describing ARM command</param>
        /// <param name="subObjectId">SUb Object identifier of the Mailbox command structure describing ARM command</param>
        /// <param name="channelMask">Channel Mask to target with the get</param>
        /// <param name="byteOffset">Byte offset within the destination ARM configuration data structure to read.</param>
        /// <param name="byteCount">The ammount of data, in bytes, to read beginning at byteOffset</param>
        /// <param name="returnData">(out) Data read by the get function.</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN Function result status.</returns>
/// 
/// <para>Use-case Run Level: Run Time or Dynamic</para>
        [OriginalName("raldaren_adrv9001_arm_MailBox_Get")]
        public virtual int MailBox_Get(
            [ParameterDirection(Direction.Input)] byte objectId, 
            [ParameterDirection(Direction.Input)] byte subObjectId, 
            [ParameterDirection(Direction.Input)] byte channelMask, 
            [ParameterDirection(Direction.Input)] ushort byteOffset, 
            [ParameterDirection(Direction.Output)] byte[] returnData, 
            [ParameterDirection(Direction.Input)] uint byteCount
        ) {
 

            int func_result = default(int);

            // Only the identifiers, offset and count are sent. The data comes back in the reply's
            // "returnData" field.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_MailBox_Get", deviceIndex => new { device = deviceIndex, objectId, subObjectId, channelMask, byteOffset, byteCount });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
                // The reply's bytes are copied into returnData from index 0. A reply longer than
                // the buffer makes CopyTo throw.
                response["returnData"].ToObject<byte[]>().CopyTo(returnData, 0);
            }

            Logger?.RecordLogEntry(new LogEntry(this, 15, objectId, subObjectId, channelMask, byteOffset, returnData, byteCount));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// This is the same in-place sbyte round trip as the other read wrappers. The caller sizes
        /// returnData.
        /// </summary>
        public int Config_Read_labview(
            [ParameterDirection(Direction.Input)] byte objectId, 
            [ParameterDirection(Direction.Input)] byte channelMask, 
            [ParameterDirection(Direction.Input)] ushort byteOffset, 
            [ParameterDirection(Direction.Output)] sbyte[] returnData, 
            [ParameterDirection(Direction.Input)] uint byteCount
        ) {
            // This byte buffer has the same length as returnData.
            byte[] converted_returnData = returnData.Select(x => (byte)x).ToArray();

            int result = Config_Read(
                objectId,
                channelMask,
                byteOffset,
                converted_returnData,
                byteCount
            );

            // The result is copied back into the caller's sbyte array.
            for(int i = 0; i < returnData.Length; i++) {
                returnData[i] = (sbyte)converted_returnData[i];
            }

            return result;
        }

        [OriginalName("raldaren_adrv9001_arm_Config_Read")]
        public virtual int Config_Read(
            [ParameterDirection(Direction.Input)] byte objectId, 
            [ParameterDirection(Direction.Input)] byte channelMask, 
            [ParameterDirection(Direction.Input)] ushort byteOffset, 
            [ParameterDirection(Direction.InputOutput)] byte[] returnData
        ) {
            // byteCount is taken from returnData.Length.
            return Config_Read(objectId, channelMask, byteOffset, returnData, (uint)returnData.Length);
        }

        /// <summary>
        /// The raldaren_adrv9001_arm_Config_Read function reads the configuration data from the specified ARM
        /// destination
        /// </summary>
        /// <param name="objectId">Object identifier of the Mailbox command structure describing ARM command</param>
        /// <param name="channelMask">Channel Mask to target with the get</param>
        /// <param name="byteOffset">Byte offset within the destination ARM configuration data structure to read.</param>
        /// <param name="byteCount">The ammount of data, in bytes, to read beginning at byteOffset</param>
        /// <param name="returnData">(out) The ARM configuration command to be read</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN Function result status.</returns>
/// 
/// <para>Use-case Run Level: Run Time or Dynamic</para>
        [OriginalName("raldaren_adrv9001_arm_Config_Read")]
        public virtual int Config_Read(
            [ParameterDirection(Direction.Input)] byte objectId, 
            [ParameterDirection(Direction.Input)] byte channelMask, 
            [ParameterDirection(Direction.Input)] ushort byteOffset, 
            [ParameterDirection(Direction.Output)] byte[] returnData, 
            [ParameterDirection(Direction.Input)] uint byteCount
        ) {
 

            int func_result = default(int);

            // The request follows the MailBox_Get shape, without a subObjectId.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_Config_Read", deviceIndex => new { device = deviceIndex, objectId, channelMask, byteOffset, byteCount });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
                // The reply's bytes are copied into returnData from index 0. A reply longer than
                // the buffer makes CopyTo throw.
                response["returnData"].ToObject<byte[]>().CopyTo(returnData, 0);
            }

            Logger?.RecordLogEntry(new LogEntry(this, 16, objectId, channelMask, byteOffset, returnData, byteCount));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// This function checks to see if an error occurred when the a previous ARM mailbox command was executed.
        /// </summary>
        /// <param name="device">(in) Structure pointer to the ADRV9001 data structure containing settings for transceiver hardware
        /// and software.</param>
        /// <param name="objectId">(out) Pointer to location to record the ARM object id for log purposes, if no error was found a
        /// value of zero is returned.</param>
        /// <param name="errorCode">(out) Pointer to location to record the ARM byte error or number of cmdStatus errors, if no error was
        /// found a value of zero is returned.</param>
        /// <returns>int A mask of command errors</returns>
/// 
/// Bit  :        7         6         5         4        3       2        1        0      )
///     0xFF.. CHECKSUM PROGRAM_CHKSUM BIN_ERROR BAD_FIELD BAD_OPCD OPTIM GEN_ERROR READ_ERR
///     The definition of errorCode:
///     <para>Use-case Run Level: Run Time or Dynamic</para>
        [OriginalName("raldaren_adrv9001_arm_SystemError_Get")]
        public virtual int SystemError_Get(
            [ParameterDirection(Direction.Output)] out byte objectId, 
            [ParameterDirection(Direction.Output)] out byte errorCode
        ) {
            // Out parameters must be assigned on every path. When no server is configured, both
            // stay 0.
            objectId = default(byte);
            errorCode = default(byte);

            int func_result = default(int);

            JObject response = CallServerFunction("raldaren_adrv9001_arm_SystemError_Get", deviceIndex => new { device = deviceIndex });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
                // Each value is read from the reply field of the same name and converted to byte.
                // A value outside 0 to 255 fails to convert.
                objectId = response["objectId"].ToObject<byte>();
                errorCode = response["errorCode"].ToObject<byte>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 17, objectId, errorCode));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// This function checks to see if an error occurred when the a previous ARM mailbox command was executed.
        /// </summary>
        /// <param name="device">(in) Structure pointer to the ADRV9001 data structure containing settings for transceiver hardware
        /// and software.</param>
        /// <param name="errorWord">(out) Pointer to location to record the ARM command status error word, if no error was
        /// found a value of zero is returned.</param>
        /// <param name="statusWord">(out) Pointer to location to record the ARM command status word, if no error was found a value
        /// of zero is returned.</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN Function result status.</returns>
/// 
        /// Bit  : 15                                  5      4            3        2        1        0      )
        /// 0x8000              RESERVED                 FORCERESTART  AUXLO2   AUXLO1     RESERVED
///     The definition of bit fields:
///         RESVERVED: Reserved
///         FORCERESTART: ARM wants the running profile to be restarted.
///         AUXLO2: System should switch to AUXLO2 profile
///         AUXLO1: System should switch to AUXLO1 profile
///         RESERVED: Reserved
///     <para>Use-case Run Level: Run Time or Dynamic</para>
        [OriginalName("raldaren_adrv9001_arm_CmdStatus_Get")]
        public virtual int CmdStatus_Get(
            [ParameterDirection(Direction.Output)] out ushort errorWord, 
            [ParameterDirection(Direction.Output)] out ushort statusWord
        ) {
            // Both words stay 0 when no server is configured.
            errorWord = default(ushort);
            statusWord = default(ushort);

            int func_result = default(int);

            JObject response = CallServerFunction("raldaren_adrv9001_arm_CmdStatus_Get", deviceIndex => new { device = deviceIndex });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
                // Each word is converted to ushort, so the valid range is 0 to 65535.
                errorWord = response["errorWord"].ToObject<ushort>();
                statusWord = response["statusWord"].ToObject<ushort>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 18, errorWord, statusWord));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// This function checks to see if an error occurred when the a previous ARM mailbox command was executed. This function will always return the
        /// CMD status corresponding to the opCode specifiedy and will override previously buffered CMD statuses if they exist.
        /// </summary>
        /// <param name="device">(in) Structure pointer to the ADRV9001 data structure containing settings for transceiver hardware
        /// and software.</param>
        /// <param name="opCode">(in) The Opcode for which CMD status is to be read from CMD Status Register.</param>
        /// <param name="cmdStatByte">(out) The CMD status byte corresponding to the OpCode specified in the command.</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN Function result status.</returns>
/// 
/// BIT_7: CRC_ERROR: Error on the binary file checksum.
///     BIT_6: PROGRAM_CHKSUM Program checksum error
///     BIT_5: BIN_ERROR Error on the firmware secondary boot load.
///     BIT_4: BAD_FIELD ARM mailbox contains one or more incorrect fields.
///     BIT_3: BAD_OPCD Unknown opcode in mailbox
///     BIT_2: OPTIM Interrupted due to new mailbox command
///     BIT_1: GEN_ERROR Generic error detected.
///     BIT_0: READ_ERR: Error on mailbox or save/recall space.
///     <para>Use-case Run Level: Run Time or Dynamic</para>
        [OriginalName("raldaren_adrv9001_arm_CmdStatusOpcode_Get")]
        public virtual int CmdStatusOpcode_Get(
            [ParameterDirection(Direction.Input)] byte opCode, 
            [ParameterDirection(Direction.Output)] out byte cmdStatByte
        ) {
            // This stays 0 when no server is configured.
            cmdStatByte = default(byte);

            int func_result = default(int);

            // opCode is sent as is. The status byte comes back in the reply's "cmdStatByte" field.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_CmdStatusOpcode_Get", deviceIndex => new { device = deviceIndex, opCode });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
                cmdStatByte = response["cmdStatByte"].ToObject<byte>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 19, opCode, cmdStatByte));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// This is the sbyte-to-byte conversion wrapper for Cmd_Write. byteCount is passed through
        /// unchanged.
        /// </summary>
        public int Cmd_Write_labview(
            [ParameterDirection(Direction.Input)] byte opCode, 
            [ParameterDirection(Direction.Input)] sbyte[] extendedData, 
            [ParameterDirection(Direction.Input)] uint byteCount
        ) {
            // A null extendedData throws here, before any request is made.
            byte[] converted_extendedData = extendedData.Select(x => (byte)x).ToArray();
            return Cmd_Write(
                opCode,
                converted_extendedData,
                byteCount
            );
        }

        [OriginalName("raldaren_adrv9001_arm_Cmd_Write")]
        public virtual int Cmd_Write(
            [ParameterDirection(Direction.Input)] byte opCode, 
            [ParameterDirection(Direction.Input)] byte[] extendedData
        ) {
            // byteCount is taken from extendedData.Length. An empty array sends byteCount 0.
            return Cmd_Write(opCode, extendedData, (uint)extendedData.Length);
        }

        /// <summary>
        /// The raldaren_adrv9001_arm_Cmd_Write function writes a command to the ARM mailbox
        /// </summary>
        /// <param name="opCode">(in) mailbox command to be write to ARM</param>
        /// <param name="extendedData">(in) a byte array of length (byteCount).</param>
        /// <param name="byteCount">(in) Number of bytes to transfer. The payload can have up to 255 bytes.</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN Function result status.</returns>
/// 
/// The mailbox command is mainly used for power saving features, 
///         a) ARMCMD_OPCODE_ENTER_STANDBY (0x00)
///         b) ARMCMD_OPCODE_ENTER_OFF (0x01)
///         c) ARMCMD_OPCODE_TEMP_COMPENSATION_ENABLE = 0x10
///         d) ARMCMD_OPCODE_TEMP_COMPENSATION_DISABLE = 0x11
/// 
/// This function is non-blocking to the caller. E.g. the driver will insure that the mailbox is available for writing.
/// <para>Use-case Run Level: Run Time or Dynamic</para>
        [OriginalName("raldaren_adrv9001_arm_Cmd_Write")]
        public virtual int Cmd_Write(
            [ParameterDirection(Direction.Input)] byte opCode, 
            [ParameterDirection(Direction.Input)] byte[] extendedData, 
            [ParameterDirection(Direction.Input)] uint byteCount
        ) {
 

            int func_result = default(int);

            // opCode, payload and count are sent together in one request.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_Cmd_Write", deviceIndex => new { device = deviceIndex, opCode, extendedData, byteCount });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 20, opCode, extendedData, byteCount));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// Writes the configuration data associated with a previous initialization to the ARM, and takes the corresponding
        /// actions as necessary.
        /// </summary>
        /// <param name="device">(in) Structure containing hardware and global configuration information.</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN Function result status.</returns>
/// 
/// <para>Use-case Run Level: Initialization</para>
        [OriginalName("raldaren_adrv9001_arm_Profile_Program")]
        public virtual int Profile_Program() {
 

            int func_result = default(int);

            // This request carries only the device index.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_Profile_Program", deviceIndex => new { device = deviceIndex });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 21));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// Runs system level configuration after the ARM has been loaded with the profiles.
        /// </summary>
        /// <param name="device">(in) Structure containing hardware and global configuration information.</param>
        /// <param name="channelMask">(in) of TX/RX channels that are required to be configured as part of this init</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN Function result status.</returns>
/// 
/// <para>Use-case Run Level: Run Time or Dynamic</para>
        [OriginalName("raldaren_adrv9001_arm_System_Program")]
        public virtual int System_Program(
            [ParameterDirection(Direction.Input)] byte channelMask
        ) {
 

            int func_result = default(int);

            // channelMask is sent unchanged as a single byte.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_System_Program", deviceIndex => new { device = deviceIndex, channelMask });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 22, channelMask));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// Returns Arm Version
        /// </summary>
        /// <param name="device">(in) Structure containing hardware and global configuration information.</param>
        /// <param name="armVersion">(out) Data indicating the ARM Version</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN Function result status.</returns>
/// <para>Use-case Run Level: Run Time or Dynamic</para>
        [OriginalName("raldaren_adrv9001_arm_Version")]
        public virtual int Version(
            [ParameterDirection(Direction.Output)] adrv9001_ArmVersion_t armVersion
        ) {
 

            int func_result = default(int);

            // armVersion is an existing object supplied by the caller. It is filled in place, not
            // replaced.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_Version", deviceIndex => new { device = deviceIndex });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
                // PopulateObject writes the reply's fields onto the caller's instance, so
                // armVersion must not be null. Fields missing from the reply keep their previous
                // values. When no server is configured, the object is left untouched.
                JsonConvert.PopulateObject(response["armVersion"].ToString(), armVersion);
            }

            Logger?.RecordLogEntry(new LogEntry(this, 23, armVersion));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// Returns the ARM configuration checksum table.
        /// </summary>
        /// <param name="device">(in) Structure containing hardware and global configuration information.</param>
        /// <param name="checksum">(out) Data indicating the last longword read from the ARM memory</param>
        /// <param name="checksumValid">(out) 1 - checksum is valid.  0 - checksum is invalid due to an ARM error or a
        /// mailbox command has been processed that affects the checksum table since the last raldaren_adrv9001_arm_ConfigChecksums_Read
        /// call.</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN Function result status.</returns>
/// <para>Use-case Run Level: Initialization</para>
        [OriginalName("raldaren_adrv9001_arm_ChecksumTable_Get")]
        public virtual int ChecksumTable_Get(
            [ParameterDirection(Direction.Output)] adrv9001_ChecksumTable_t checksum, 
            [ParameterDirection(Direction.Output)] out byte checksumValid
        ) {
            // This stays 0 when no server is configured.
            checksumValid = default(byte);

            int func_result = default(int);

            JObject response = CallServerFunction("raldaren_adrv9001_arm_ChecksumTable_Get", deviceIndex => new { device = deviceIndex });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
                // The checksum table is filled in place on the caller's instance, the same way as
                // Version, so checksum must not be null.
                JsonConvert.PopulateObject(response["checksum"].ToString(), checksum);
                checksumValid = response["checksumValid"].ToObject<byte>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 24, checksum, checksumValid));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// This function reads the ARM Busy state of the ARM.
        /// </summary>
        /// <param name="device">(in) Structure containing hardware and global configuration information.</param>
        /// <param name="mailboxBusy">(out) ARM mailbox busy status.</param>
        /// <returns> RALDAREN_ADRV9001_ARM_GEN Function result status.</returns>
/// 
/// The ADRV9001_ARM_MAILBOX_BUSY bit is cleared/uploaded based upon sequences of commands is written to the processor
///     using raldaren_adrv9001_arm_Mailbox_Set function. It is recommended to performed multiple reads on ADRV9001_ARM_MAILBOX_BUSY
///     prior to finalize the state of ADRV9001_ARM_MAILBOX_BUSY.
/// <para>Use-case Run Level: Run Time or Dynamic</para>
        [OriginalName("raldaren_adrv9001_arm_MailboxBusy_Get")]
        public virtual int MailboxBusy_Get(
            [ParameterDirection(Direction.Output)] out bool mailboxBusy
        ) {
            // This stays false when no server is configured. In that case the value does not
            // reflect the device's mailbox state.
            mailboxBusy = default(bool);

            int func_result = default(int);

            JObject response = CallServerFunction("raldaren_adrv9001_arm_MailboxBusy_Get", deviceIndex => new { device = deviceIndex });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
                // The reply field must convert to a JSON boolean.
                mailboxBusy = response["mailboxBusy"].ToObject<bool>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 25, mailboxBusy));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// The dynamic profile is serialized whole into the request under "dynamicProfile".
        /// </summary>
        [OriginalName("raldaren_adrv9001_arm_NextDynamicProfile_Set")]
        public virtual int NextDynamicProfile_Set(
            [ParameterDirection(Direction.Input)] Adrv9001ProfileTypes.adrv9000_DynamicProfile_t dynamicProfile
        ) {
 

            int func_result = default(int);

            // This request carries the device index and the whole dynamic profile.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_NextDynamicProfile_Set", deviceIndex => new { device = deviceIndex, dynamicProfile });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 26, dynamicProfile));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// The coefficient buffer is serialized whole into the request, together with channelMask.
        /// </summary>
        [OriginalName("raldaren_adrv9001_arm_NextPfir_Set")]
        public virtual int NextPfir_Set(
            [ParameterDirection(Direction.Input)] byte channelMask, 
            [ParameterDirection(Direction.Input)] Adrv9001ProfileTypes.adrv9001_PfirWbNbBuffer_t pfirCoeff
        ) {
 

            int func_result = default(int);

            // This request carries the device index, channelMask and pfirCoeff.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_NextPfir_Set", deviceIndex => new { device = deviceIndex, channelMask, pfirCoeff });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 27, channelMask, pfirCoeff));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// This function will cause the ARM firmware to switch to the next profile
        /// </summary>
        /// <returns></returns>
/// To get this to work it's assumed the ON state has been entered first
/// <para>Use-case Run Level: Run Time or Dynamic</para>
        [OriginalName("raldaren_adrv9001_arm_Profile_Switch")]
        public virtual int Profile_Switch() {
 

            int func_result = default(int);

            // This request carries only the device index.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_Profile_Switch", deviceIndex => new { device = deviceIndex });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 28));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// This call takes no arguments beyond the device index.
        /// </summary>
        [OriginalName("raldaren_adrv9001_arm_Start")]
        public virtual int Start() {
 

            int func_result = default(int);

            // This request carries only the device index.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_Start", deviceIndex => new { device = deviceIndex });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 29));
            HandleServerResult(func_result);
            return func_result;            
        }


        /// <summary>
        /// This call takes no arguments beyond the device index.
        /// </summary>
        [OriginalName("raldaren_adrv9001_arm_Stop")]
        public virtual int Stop() {
 

            int func_result = default(int);

            // This request carries only the device index.
            JObject response = CallServerFunction("raldaren_adrv9001_arm_Stop", deviceIndex => new { device = deviceIndex });
            if (response != null) {
                func_result = response["fn_return_value"].ToObject<int>();
            }

            Logger?.RecordLogEntry(new LogEntry(this, 30));
            HandleServerResult(func_result);
            return func_result;            
        }


    }
}
