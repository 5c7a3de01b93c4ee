/*
 * Forwards each adrv9001_spi operation to a remote server as an HTTP POST of a JSON object, then
 * maps the JSON reply back onto return values, out parameters and caller-supplied arrays. Every
 * remote method follows the same sequence. When the endpoint address is IPAddress.None the network
 * is skipped. Otherwise it builds the body with a device index taken from the parent context,
 * sends it, and parses fn_return_value and any outputs; in both cases it then logs the call and
 * passes the status to HandleServerResult. Overloads without a count take it from an array length
 * and delegate to the full overload. The _labview methods convert signed arrays to unsigned ones
 * before delegating.
 */
using DortaTor.Peitho;
using DortaTor.EvalClient.Adrv9001;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.Net;
using System.IO;
using Newtonsoft.Json.Linq;


namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Each remote method's OriginalName value is the same string used as its URL path, so renaming
    /// one means changing both together.
    /// </summary>
    [OriginalName("raldaren_adrv9001_spi")]
    public class adrv9001_spi : FeatureSet, Iadrv9001_spi_labview, Iadrv9001_spi
    {
        /// <summary>
        /// Passes the execution context to FeatureSet and stores nothing itself; the class declares
        /// no fields.
        /// </summary>
        public adrv9001_spi(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

        /// <summary>
        /// Single-byte remote call that sends numWrBytes, addr, mask, data and writeFlag, and takes
        /// wrData and an updated numWrBytes from the reply. With no endpoint address it returns 0,
        /// wrData stays 0 and numWrBytes keeps the caller's value.
        /// </summary>
        [OriginalName("raldaren_adrv9001_spi_DataPack")]
        public virtual int DataPack(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)]out System.Byte wrData
            , [ParameterDirection(ParameterDirectionAttribute.Direction.Return)]ref System.UInt16 numWrBytes
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt16 addr
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.Byte mask
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.Byte data
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.Byte writeFlag)
        {
            // Out parameters must be assigned on every path, including the one that skips the
            // request, so they start at 0 and are replaced only by values parsed from a reply.
            wrData = default(System.Byte);
            int fn_return_value = default(int);


            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                // build post request
                var request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_spi_DataPack", this.IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                // A null Timeout_ms becomes -1, which WebRequest treats as an infinite timeout.
                // When a timeout does expire, GetRequestStream or GetResponse throws a
                // WebException, and the call ends without logging or HandleServerResult.
                request.Timeout = this.Timeout_ms ?? -1;
                uint deviceIndex = 0;
                // If the parent context does not implement ISupportsMultipleInstances, the server
                // is told device 0. Otherwise the parent's DeviceIndex selects the device this
                // call addresses.
                if (this.ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)this.ParentContext).DeviceIndex;
                }

                // The anonymous object's property names become the JSON keys, so renaming a
                // parameter or local here changes the request the server receives. Formatting.None
                // keeps the body on one compact line.
                var requestBody = JsonConvert.SerializeObject(new { deviceIndex, numWrBytes, addr, mask, data, writeFlag }, Formatting.None, new JsonSerializerSettings() { Converters = new List<JsonConverter>() { new ByteArrayConverter() } });
                // ContentLength has to be set before GetRequestStream is called, because the
                // request rejects changes to it once the stream has been opened.
                request.ContentLength = requestBody.Length;
                // Disposing the writer flushes the body and closes the request stream, which must
                // happen before GetResponse sends the request and waits for the reply.
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(requestBody);
                }

                string responseValue;
                // get the response
                using (var streamReader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseValue = streamReader.ReadToEnd();
                }

                // The reply must be a JSON object, or this cast throws. For a missing key the
                // indexer returns null, so the following ToObject call throws a
                // NullReferenceException.
                var parsedJson = (JObject)JsonConvert.DeserializeObject(responseValue);
                fn_return_value = parsedJson["fn_return_value"].ToObject<int>();
                wrData = parsedJson["wrData"].ToObject< System.Byte>();
                // numWrBytes is both sent and overwritten, so after a call that reaches the server
                // it holds the server's value rather than the caller's.
                numWrBytes = parsedJson["numWrBytes"].ToObject< System.UInt16>();
            }


            // Logged after the reply is parsed, so the entry carries the returned wrData and
            // numWrBytes, or the defaults when nothing was sent. The number passed to LogEntry
            // differs per method, running 0 to 12 in file order.
            this.Logger?.RecordLogEntry(new LogEntry(this, 0, new object[] { wrData, numWrBytes, addr, mask, data, writeFlag }));
            // The status goes to HandleServerResult before it is returned, even when no request
            // was made and the value is 0.
            this.HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Entry point for callers holding signed bytes. It converts data to unsigned and delegates
        /// to the count-taking Stream_DataPack, whose wrData and numWrBytes results pass straight
        /// back through the out and ref parameters.
        /// </summary>
        public int Stream_DataPack_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)]out System.Byte wrData
            , [ParameterDirection(ParameterDirectionAttribute.Direction.Return)]ref System.UInt32 numWrBytes
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt16 addr
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.SByte[]data
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt32 count
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.Byte writeFlag)
        {
            // In an unchecked context each cast keeps the bit pattern, so -1 becomes 255 and -128
            // becomes 128. A null data array throws here before any request is built.
            System.Byte[] dataByte = data.Select(x => (System.Byte)x).ToArray();

            return Stream_DataPack(out wrData, ref numWrBytes, addr, dataByte, count, writeFlag);
        }

        [OriginalName("raldaren_adrv9001_spi_Stream_DataPack")]
        public virtual int Stream_DataPack(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)]out System.Byte wrData
            , [ParameterDirection(ParameterDirectionAttribute.Direction.Return)]ref System.UInt32 numWrBytes
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt16 addr
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.Byte[] data
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.Byte writeFlag)
        {
            // count is taken from the array, so a 6-byte data array sends count 6. A null array
            // throws before any request.
            return Stream_DataPack(out wrData, ref numWrBytes, addr, data, (uint)data.Length, writeFlag);
        }

        /// <summary>
        /// Full form of the streamed DataPack, which sends the whole data array with count,
        /// numWrBytes, addr and writeFlag, and reads wrData and numWrBytes from the reply. data and
        /// count are both sent as given and are not compared on this side.
        /// </summary>
        [OriginalName("raldaren_adrv9001_spi_Stream_DataPack")]
        public virtual int Stream_DataPack(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)]out System.Byte wrData
            , [ParameterDirection(ParameterDirectionAttribute.Direction.Return)]ref System.UInt32 numWrBytes
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt16 addr
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.Byte[] data
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt32 count
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.Byte writeFlag)
        {
            // As in DataPack, wrData is 0 and the status is 0 unless a reply replaces them.
            wrData = default(System.Byte);
            int fn_return_value = default(int);


            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                // build post request
                var request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_spi_Stream_DataPack", this.IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)this.ParentContext).DeviceIndex;
                }

                // Unlike DataPack, this body carries the full data array and an explicit count,
                // and numWrBytes travels as a 32-bit value.
                var requestBody = JsonConvert.SerializeObject(new { deviceIndex, numWrBytes, addr, data, count, writeFlag }, Formatting.None, new JsonSerializerSettings() { Converters = new List<JsonConverter>() { new ByteArrayConverter() } });
                request.ContentLength = requestBody.Length;
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(requestBody);
                }

                string responseValue;
                // get the response
                using (var streamReader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseValue = streamReader.ReadToEnd();
                }

                var parsedJson = (JObject)JsonConvert.DeserializeObject(responseValue);
                fn_return_value = parsedJson["fn_return_value"].ToObject<int>();
                wrData = parsedJson["wrData"].ToObject< System.Byte>();
                // The reply's numWrBytes replaces the caller's value through the ref parameter.
                numWrBytes = parsedJson["numWrBytes"].ToObject< System.UInt32>();
            }


            // The logged data is the same array instance the caller passed, not a copy.
            this.Logger?.RecordLogEntry(new LogEntry(this, 1, new object[] { wrData, numWrBytes, addr, data, count, writeFlag }));
            this.HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Writes one byte to one address. Only addr and data are sent with the device index, and
        /// the reply's fn_return_value is the sole result.
        /// </summary>
        [OriginalName("raldaren_adrv9001_spi_Byte_Write")]
        public virtual int Byte_Write(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt16 addr
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.Byte data)
        {
            int fn_return_value = default(int);


            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                // build post request
                var request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_spi_Byte_Write", this.IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)this.ParentContext).DeviceIndex;
                }

                // The body has just three keys, deviceIndex, addr and data, named after the
                // locals.
                var requestBody = JsonConvert.SerializeObject(new { deviceIndex, addr, data }, Formatting.None, new JsonSerializerSettings() { Converters = new List<JsonConverter>() { new ByteArrayConverter() } });
                request.ContentLength = requestBody.Length;
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(requestBody);
                }

                string responseValue;
                // get the response
                using (var streamReader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseValue = streamReader.ReadToEnd();
                }

                var parsedJson = (JObject)JsonConvert.DeserializeObject(responseValue);
                // Only the status is read from the reply, and any other keys are ignored.
                fn_return_value = parsedJson["fn_return_value"].ToObject<int>();

            }


            this.Logger?.RecordLogEntry(new LogEntry(this, 2, new object[] { addr, data }));
            this.HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Signed-byte entry to Bytes_Stream_Write that converts data by bit pattern and keeps the
        /// caller's count.
        /// </summary>
        public int Bytes_Stream_Write_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt16 addr
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.SByte[]data
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt32 count)
        {
            System.Byte[] dataByte = data.Select(x => (System.Byte)x).ToArray();

            return Bytes_Stream_Write(addr, dataByte, count);
        }

        [OriginalName("raldaren_adrv9001_spi_Bytes_Stream_Write")]
        public virtual int Bytes_Stream_Write(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt16 addr
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.Byte[] data)

        {
            // Derives count from data.Length, so 3 bytes give count 3, then delegates.
            return Bytes_Stream_Write(addr, data, (uint)data.Length);
        }

        /// <summary>
        /// Sends addr, the data array and count in one request, and only the status comes back.
        /// </summary>
        [OriginalName("raldaren_adrv9001_spi_Bytes_Stream_Write")]
        public virtual int Bytes_Stream_Write(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt16 addr
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.Byte[] data
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt32 count)

        {
            int fn_return_value = default(int);


            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                // build post request
                var request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_spi_Bytes_Stream_Write", this.IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)this.ParentContext).DeviceIndex;
                }

                // The whole data array is sent regardless of count.
                var requestBody = JsonConvert.SerializeObject(new { deviceIndex, addr, data, count }, Formatting.None, new JsonSerializerSettings() { Converters = new List<JsonConverter>() { new ByteArrayConverter() } });
                request.ContentLength = requestBody.Length;
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(requestBody);
                }

                string responseValue;
                // get the response
                using (var streamReader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseValue = streamReader.ReadToEnd();
                }

                var parsedJson = (JObject)JsonConvert.DeserializeObject(responseValue);
                fn_return_value = parsedJson["fn_return_value"].ToObject<int>();

            }


            this.Logger?.RecordLogEntry(new LogEntry(this, 3, new object[] { addr, data, count }));
            this.HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Signed entry to Bytes_Write that converts both the address array and the data array
        /// before delegating with the caller's count.
        /// </summary>
        public int Bytes_Write_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.Int16[]addr
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.SByte[]data
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt32 count)
        {
            // Int16 values map to UInt16 by bit pattern, so -1 becomes 65535 and -32768 becomes
            // 32768.
            System.UInt16[] addrUshort = addr.Select(x => (System.UInt16)x).ToArray();
            System.Byte[] dataByte = data.Select(x => (System.Byte)x).ToArray();

            return Bytes_Write(addrUshort, dataByte, count);
        }

        [OriginalName("raldaren_adrv9001_spi_Bytes_Write")]
        public virtual int Bytes_Write(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt16[] addr
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.Byte[] data)

        {
            // count comes from data.Length alone. addr's length is not checked here, so both
            // arrays are sent as they are.
            return Bytes_Write(addr, data, (uint)data.Length);
        }

        /// <summary>
        /// Sends an address array, a data array and count in one request. Nothing on this side
        /// checks that addr and data line up.
        /// </summary>
        [OriginalName("raldaren_adrv9001_spi_Bytes_Write")]
        public virtual int Bytes_Write(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt16[] addr
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.Byte[] data
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt32 count)

        {
            int fn_return_value = default(int);


            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                // build post request
                var request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_spi_Bytes_Write", this.IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)this.ParentContext).DeviceIndex;
                }

                // Both arrays go into the body as JSON values under addr and data.
                var requestBody = JsonConvert.SerializeObject(new { deviceIndex, addr, data, count }, Formatting.None, new JsonSerializerSettings() { Converters = new List<JsonConverter>() { new ByteArrayConverter() } });
                request.ContentLength = requestBody.Length;
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(requestBody);
                }

                string responseValue;
                // get the response
                using (var streamReader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseValue = streamReader.ReadToEnd();
                }

                var parsedJson = (JObject)JsonConvert.DeserializeObject(responseValue);
                fn_return_value = parsedJson["fn_return_value"].ToObject<int>();

            }


            this.Logger?.RecordLogEntry(new LogEntry(this, 4, new object[] { addr, data, count }));
            this.HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Reads one byte from addr. readData is 0 unless a reply supplies it.
        /// </summary>
        [OriginalName("raldaren_adrv9001_spi_Byte_Read")]
        public virtual int Byte_Read(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt16 addr
            , [ParameterDirection(ParameterDirectionAttribute.Direction.Out)]out System.Byte readData)
        {
            // Assigned up front so the out parameter has a value on the path that skips the
            // request.
            readData = default(System.Byte);
            int fn_return_value = default(int);


            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                // build post request
                var request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_spi_Byte_Read", this.IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)this.ParentContext).DeviceIndex;
                }

                var requestBody = JsonConvert.SerializeObject(new { deviceIndex, addr }, Formatting.None, new JsonSerializerSettings() { Converters = new List<JsonConverter>() { new ByteArrayConverter() } });
                request.ContentLength = requestBody.Length;
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(requestBody);
                }

                string responseValue;
                // get the response
                using (var streamReader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseValue = streamReader.ReadToEnd();
                }

                var parsedJson = (JObject)JsonConvert.DeserializeObject(responseValue);
                fn_return_value = parsedJson["fn_return_value"].ToObject<int>();
                // readData is set only from the reply's readData key, so the log entry below shows
                // the value read.
                readData = parsedJson["readData"].ToObject< System.Byte>();
            }


            this.Logger?.RecordLogEntry(new LogEntry(this, 5, new object[] { addr, readData }));
            this.HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Signed wrapper around Bytes_Read. It copies the caller's readData into a byte buffer,
        /// lets Bytes_Read fill it, then writes the results back into the same signed array so the
        /// caller sees them.
        /// </summary>
        public int Bytes_Read_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.Int16[]addr
            , [ParameterDirection(ParameterDirectionAttribute.Direction.Out)]System.SByte[]readData
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt32 count)
        {
            System.UInt16[] addrUshort = addr.Select(x => (System.UInt16)x).ToArray();
            // The copy gives Bytes_Read a buffer with the same length as readData, so the
            // write-back loop can index both arrays with the same i.
            System.Byte[] readDataByte = readData.Select(x => (System.Byte)x).ToArray();

            // Bytes_Read fills readDataByte in place; the caller's signed array is untouched until
            // the loop below.
            var returnValue = Bytes_Read(addrUshort, readDataByte, count);

            // Casting back also keeps the bit pattern, so a returned 200 becomes -56 in the
            // caller's array.
            for (int i = 0; i < readData.Length; i++)
            {
                readData[i] = (System.SByte)readDataByte[i];
            }

            return returnValue;
        }

        [OriginalName("raldaren_adrv9001_spi_Bytes_Read")]
        public virtual int Bytes_Read(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt16[] addr
            , [ParameterDirection(ParameterDirectionAttribute.Direction.Return)]System.Byte[] readData)

        {
            // count is the capacity of the readData buffer regardless of addr's length, so a
            // 4-byte buffer sends count 4.
            return Bytes_Read(addr, readData, (uint)readData.Length);
        }

        /// <summary>
        /// Reads bytes for a list of addresses. addr and count are sent, and the returned readData
        /// array is copied into the caller's buffer from index 0.
        /// </summary>
        [OriginalName("raldaren_adrv9001_spi_Bytes_Read")]
        public virtual int Bytes_Read(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt16[] addr
            , [ParameterDirection(ParameterDirectionAttribute.Direction.Out)]System.Byte[] readData
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt32 count)

        {
            int fn_return_value = default(int);


            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                // build post request
                var request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_spi_Bytes_Read", this.IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)this.ParentContext).DeviceIndex;
                }

                // readData itself is not part of the request; only count is.
                var requestBody = JsonConvert.SerializeObject(new { deviceIndex, addr, count }, Formatting.None, new JsonSerializerSettings() { Converters = new List<JsonConverter>() { new ByteArrayConverter() } });
                request.ContentLength = requestBody.Length;
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(requestBody);
                }

                string responseValue;
                // get the response
                using (var streamReader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseValue = streamReader.ReadToEnd();
                }

                var parsedJson = (JObject)JsonConvert.DeserializeObject(responseValue);
                fn_return_value = parsedJson["fn_return_value"].ToObject<int>();
                // CopyTo needs readData to be at least as long as the returned array, otherwise it
                // throws an ArgumentException. A shorter reply leaves the remaining buffer bytes
                // unchanged: 2 returned bytes into a 4-byte buffer overwrite only indexes 0 and 1.
                parsedJson["readData"].ToObject< System.Byte[]>().CopyTo(readData, 0);
            }


            // readData is logged after the copy, so the entry shows the bytes the server returned.
            this.Logger?.RecordLogEntry(new LogEntry(this, 6, new object[] { addr, readData, count }));
            this.HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Sends a field value with its mask and startBit for one address. All four values pass to
        /// the server unchanged with no masking or shifting here, and only the status returns.
        /// </summary>
        [OriginalName("raldaren_adrv9001_spi_Field_Write")]
        public virtual int Field_Write(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt16 addr
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.Byte fieldVal
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.Byte mask
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.Byte startBit)
        {
            int fn_return_value = default(int);


            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                // build post request
                var request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_spi_Field_Write", this.IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)this.ParentContext).DeviceIndex;
                }

                // fieldVal, mask and startBit are sent as separate keys alongside addr.
                var requestBody = JsonConvert.SerializeObject(new { deviceIndex, addr, fieldVal, mask, startBit }, Formatting.None, new JsonSerializerSettings() { Converters = new List<JsonConverter>() { new ByteArrayConverter() } });
                request.ContentLength = requestBody.Length;
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(requestBody);
                }

                string responseValue;
                // get the response
                using (var streamReader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseValue = streamReader.ReadToEnd();
                }

                var parsedJson = (JObject)JsonConvert.DeserializeObject(responseValue);
                fn_return_value = parsedJson["fn_return_value"].ToObject<int>();

            }


            this.Logger?.RecordLogEntry(new LogEntry(this, 7, new object[] { addr, fieldVal, mask, startBit }));
            this.HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Counterpart of Field_Write that sends addr, mask and startBit. fieldVal comes from the
        /// reply and stays 0 when no request is made.
        /// </summary>
        [OriginalName("raldaren_adrv9001_spi_Field_Read")]
        public virtual int Field_Read(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt16 addr
            , [ParameterDirection(ParameterDirectionAttribute.Direction.Out)]out System.Byte fieldVal
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.Byte mask
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.Byte startBit)
        {
            // fieldVal must be assigned on the path that skips the request, so it starts at 0.
            fieldVal = default(System.Byte);
            int fn_return_value = default(int);


            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                // build post request
                var request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_spi_Field_Read", this.IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)this.ParentContext).DeviceIndex;
                }

                // fieldVal is absent from the body, since it is only an output.
                var requestBody = JsonConvert.SerializeObject(new { deviceIndex, addr, mask, startBit }, Formatting.None, new JsonSerializerSettings() { Converters = new List<JsonConverter>() { new ByteArrayConverter() } });
                request.ContentLength = requestBody.Length;
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(requestBody);
                }

                string responseValue;
                // get the response
                using (var streamReader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseValue = streamReader.ReadToEnd();
                }

                var parsedJson = (JObject)JsonConvert.DeserializeObject(responseValue);
                fn_return_value = parsedJson["fn_return_value"].ToObject<int>();
                // The reply's fieldVal key supplies the out value.
                fieldVal = parsedJson["fieldVal"].ToObject< System.Byte>();
            }


            this.Logger?.RecordLogEntry(new LogEntry(this, 8, new object[] { addr, fieldVal, mask, startBit }));
            this.HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Signed wrapper for Cache_Write that converts each Int32 entry to UInt32 and keeps the
        /// caller's count.
        /// </summary>
        public int Cache_Write_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.Int32[] wrCache
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt32 count)
        {
            // Conversion keeps the bit pattern, so -1 becomes 4294967295 and non-negative values
            // are unchanged.
            System.UInt32[] wrCacheUInt = wrCache.Select(x => (System.UInt32)x).ToArray();

            return Cache_Write(wrCacheUInt, count);
        }

        [OriginalName("raldaren_adrv9001_spi_Cache_Write")]
        public virtual int Cache_Write(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt32[] wrCache)

        {
            // count is the number of entries in wrCache, so 5 entries send count 5.
            return Cache_Write(wrCache, (uint)wrCache.Length);
        }

        /// <summary>
        /// Sends the whole wrCache array with count in one request and returns only the server's
        /// status.
        /// </summary>
        [OriginalName("raldaren_adrv9001_spi_Cache_Write")]
        public virtual int Cache_Write(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt32[] wrCache
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt32 count)

        {
            int fn_return_value = default(int);


            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                // build post request
                var request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_spi_Cache_Write", this.IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)this.ParentContext).DeviceIndex;
                }

                // wrCache is sent as a JSON array of numbers under the wrCache key.
                var requestBody = JsonConvert.SerializeObject(new { deviceIndex, wrCache, count }, Formatting.None, new JsonSerializerSettings() { Converters = new List<JsonConverter>() { new ByteArrayConverter() } });
                request.ContentLength = requestBody.Length;
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(requestBody);
                }

                string responseValue;
                // get the response
                using (var streamReader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseValue = streamReader.ReadToEnd();
                }

                var parsedJson = (JObject)JsonConvert.DeserializeObject(responseValue);
                fn_return_value = parsedJson["fn_return_value"].ToObject<int>();

            }


            this.Logger?.RecordLogEntry(new LogEntry(this, 9, new object[] { wrCache, count }));
            this.HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Same copy-in, fill, copy-back pattern as Bytes_Read_labview, with the Int32 cache
        /// entries converted to UInt32 first.
        /// </summary>
        public int Cache_Read_labview(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.Int32[] rdCache
            , [ParameterDirection(ParameterDirectionAttribute.Direction.Out)]System.SByte[]readData
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt32 count)
        {
            System.UInt32[] rdCacheUInt = rdCache.Select(x => (System.UInt32)x).ToArray();
            System.Byte[] readDataByte = readData.Select(x => (System.Byte)x).ToArray();

            // Cache_Read fills readDataByte, which is then copied back into the caller's signed
            // array.
            var returnValue = Cache_Read(rdCacheUInt, readDataByte, count);

            for (int i = 0; i < readData.Length; i++)
            {
                readData[i] = (System.SByte)readDataByte[i];
            }

            return returnValue;
        }

        [OriginalName("raldaren_adrv9001_spi_Cache_Read")]
        public virtual int Cache_Read(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt32[] rdCache
            , [ParameterDirection(ParameterDirectionAttribute.Direction.Return)]System.Byte[] readData)

        {
            // count comes from the readData buffer, not from rdCache, so 3 cache entries with an
            // 8-byte buffer send count 8.
            return Cache_Read(rdCache, readData, (uint)readData.Length);
        }

        /// <summary>
        /// Sends rdCache and count and copies the returned readData into the caller's buffer, under
        /// the same length rule as Bytes_Read.
        /// </summary>
        [OriginalName("raldaren_adrv9001_spi_Cache_Read")]
        public virtual int Cache_Read(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt32[] rdCache
            , [ParameterDirection(ParameterDirectionAttribute.Direction.Out)]System.Byte[] readData
            , [ParameterDirection(ParameterDirectionAttribute.Direction.In)]System.UInt32 count)

        {
            int fn_return_value = default(int);


            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                // build post request
                var request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_spi_Cache_Read", this.IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)this.ParentContext).DeviceIndex;
                }

                // As with Bytes_Read, the output buffer is not sent, only count.
                var requestBody = JsonConvert.SerializeObject(new { deviceIndex, rdCache, count }, Formatting.None, new JsonSerializerSettings() { Converters = new List<JsonConverter>() { new ByteArrayConverter() } });
                request.ContentLength = requestBody.Length;
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(requestBody);
                }

                string responseValue;
                // get the response
                using (var streamReader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseValue = streamReader.ReadToEnd();
                }

                var parsedJson = (JObject)JsonConvert.DeserializeObject(responseValue);
                fn_return_value = parsedJson["fn_return_value"].ToObject<int>();
                // readData must hold at least as many bytes as the reply returns, or CopyTo
                // throws.
                parsedJson["readData"].ToObject< System.Byte[]>().CopyTo(readData, 0);
            }


            // Logged after the copy, so the entry shows the returned bytes.
            this.Logger?.RecordLogEntry(new LogEntry(this, 10, new object[] { rdCache, readData, count }));
            this.HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Sends the spiMasterConfig object, serialized as a nested JSON value under the
        /// spiMasterConfig key, and returns only the status.
        /// </summary>
        [OriginalName("raldaren_adrv9001_spi_Master_Configure")]
        public virtual int Master_Configure(
            [ParameterDirection(ParameterDirectionAttribute.Direction.In)]adrv9001_spiMasterConfig_t spiMasterConfig)
        {
            int fn_return_value = default(int);


            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                // build post request
                var request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_spi_Master_Configure", this.IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)this.ParentContext).DeviceIndex;
                }

                // The config object is handed to the serializer as it is; no fields are picked out
                // here.
                var requestBody = JsonConvert.SerializeObject(new { deviceIndex, spiMasterConfig }, Formatting.None, new JsonSerializerSettings() { Converters = new List<JsonConverter>() { new ByteArrayConverter() } });
                request.ContentLength = requestBody.Length;
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(requestBody);
                }

                string responseValue;
                // get the response
                using (var streamReader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseValue = streamReader.ReadToEnd();
                }

                var parsedJson = (JObject)JsonConvert.DeserializeObject(responseValue);
                fn_return_value = parsedJson["fn_return_value"].ToObject<int>();

            }


            this.Logger?.RecordLogEntry(new LogEntry(this, 11, new object[] { spiMasterConfig }));
            this.HandleServerResult(fn_return_value);
            return fn_return_value;
        }

        /// <summary>
        /// Reads spiMasterConfig back from the server into the object the caller supplies. Only
        /// deviceIndex is sent.
        /// </summary>
        [OriginalName("raldaren_adrv9001_spi_Master_Inspect")]
        public virtual int Master_Inspect(
            [ParameterDirection(ParameterDirectionAttribute.Direction.Out)]adrv9001_spiMasterConfig_t spiMasterConfig)
        {
            int fn_return_value = default(int);


            if (!this.IPEndPoint.Address.Equals(IPAddress.None))
            {
                // build post request
                var request = WebRequest.Create(string.Format("http://{0}/raldaren_adrv9001_spi_Master_Inspect", this.IPEndPoint));
                request.ContentType = "application/json";
                request.Method = "POST";
                request.Timeout = this.Timeout_ms ?? -1;
                uint deviceIndex = 0;
                if (this.ParentContext is ISupportsMultipleInstances)
                {
                    deviceIndex = ((ISupportsMultipleInstances)this.ParentContext).DeviceIndex;
                }

                // The body holds only deviceIndex, because every value of interest comes back in
                // the reply.
                var requestBody = JsonConvert.SerializeObject(new { deviceIndex }, Formatting.None, new JsonSerializerSettings() { Converters = new List<JsonConverter>() { new ByteArrayConverter() } });
                request.ContentLength = requestBody.Length;
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(requestBody);
                }

                string responseValue;
                // get the response
                using (var streamReader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    responseValue = streamReader.ReadToEnd();
                }

                var parsedJson = (JObject)JsonConvert.DeserializeObject(responseValue);
                fn_return_value = parsedJson["fn_return_value"].ToObject<int>();
                // PopulateObject writes the reply's spiMasterConfig values into the instance the
                // caller passed instead of creating a new one, which is how results reach the
                // caller without an out parameter. ToString turns the token back into JSON text
                // for it.
                JsonConvert.PopulateObject(parsedJson["spiMasterConfig"].ToString(), spiMasterConfig);
            }


            // The logged spiMasterConfig is the populated instance, or the caller's unchanged
            // object when nothing was sent.
            this.Logger?.RecordLogEntry(new LogEntry(this, 12, new object[] { spiMasterConfig }));
            this.HandleServerResult(fn_return_value);
            return fn_return_value;
        }

    }
}
