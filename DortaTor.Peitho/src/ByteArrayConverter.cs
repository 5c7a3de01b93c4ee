/*
 * Serializes byte arrays for Json.NET, which by default writes them as base64 strings. With this
 * converter they are written as arrays of numbers instead, while base64 input is still accepted.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DortaTor.Peitho
{
    /// <summary>
    /// Writes byte arrays as JSON arrays of numbers (the board's server reads C arrays), not as
    /// base64 text; reads either form.
    /// </summary>
    public class ByteArrayConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType) => objectType == typeof(byte[]);

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteStartArray();
            foreach (var b in (byte[])value)
            {
                // Each byte is written as a number, so new byte[] { 1, 255 } becomes [1,255].
                writer.WriteValue(b);
            }
            writer.WriteEndArray();
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            switch (reader.TokenType)
            {
                case JsonToken.Null:
                    return null;
                case JsonToken.String:
                    // Base64 text, the Json.NET default form, is decoded directly.
                    return Convert.FromBase64String((string)reader.Value);
                default:
                    // Any other token is loaded as a JSON array, and each element is converted to
                    // a byte.
                    var bytes = new List<byte>();
                    foreach (var token in JArray.Load(reader))
                    {
                        bytes.Add(token.ToObject<byte>());
                    }
                    return bytes.ToArray();
            }
        }
    }
}
