using System;
using System.IO;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace DortaTor.Adrv9001
{
    /// <summary>
    /// A generated device profile: the init structure handed to the device, with the stream
    /// settings that go with it, and the files they are saved to.
    /// </summary>
    public class Adrv9001Init
    {
        protected adrv9001_Init_t init = new adrv9001_Init_t();

        public StreamSettings streamSettings = new StreamSettings();

        public adrv9001_Init_t ToInit()
        {
            return init;
        }

        /// <summary>
        /// Writes the init structure as JSON (the profile file).
        /// </summary>
        public void Save(string filename)
        {
            File.WriteAllText(filename, init.ToJson());
        }

        /// <summary>
        /// Writes the stream settings as JSON (the stream settings file).
        /// </summary>
        public void StreamSettings_Save(string filename)
        {
            File.WriteAllText(filename, JsonConvert.SerializeObject(streamSettings, Formatting.Indented));
        }

        /// <summary>
        /// The stream image for these stream settings. The stream processor sources named by
        /// topLevel are not in the tree, so the image is DortaTor.StreamGen's stand-in built from the
        /// settings (see StandInStreamImage); topLevel is not read.
        /// </summary>
        public byte[] StreamImage_Get(string topLevel, string device)
        {
            var settings = new System.Collections.Generic.Dictionary<string, ushort>();
            foreach (var property in typeof(StreamSettings).GetProperties())
            {
                if (property.PropertyType == typeof(bool) || property.PropertyType == typeof(ushort))
                {
                    settings[property.Name] = Convert.ToUInt16(property.GetValue(streamSettings));
                }
            }
            return DortaTor.StreamGen.StandInStreamImage.Build(device, settings);
        }
    }

    public class ChannelFilter
    {
        public int[] coefficients;
    }

    public class RxChannel
    {
        public uint adcClk_kHz;
        public uint decimation;
        public ChannelFilter channelFilter = new ChannelFilter();
    }

    public class TxChannel
    {
        public uint dacClk_kHz;
        public uint interpolation;
        public ChannelFilter channelFilter = new ChannelFilter();
    }

    public class Profile : Adrv9001Init
    {
        public RxChannel[] rxChannels = new RxChannel[] { new RxChannel(), new RxChannel() };
        public TxChannel[] txChannels = new TxChannel[] { new TxChannel(), new TxChannel() };
        public uint systemClockFrequency_Hz;
        public uint pllLockWait_us;
        public uint pllPhaseSyncWait_us;

        internal void Set(adrv9001_Init_t value)
        {
            init = value;
        }

        /// <summary>
        /// Magnitude response in dB of a channel's filter over one period of its sampling rate,
        /// from -fs/2 up in steps of deltaFrequency (Hz). The array is replaced by one of
        /// ResponsePoints entries.
        /// </summary>
        public ErrorCode FrequencyResponse_Get(ref double[] response, ref double initialFrequency, ref double deltaFrequency, common_Port_e port, common_ChannelNumber_e channel)
        {
            int index = common_ChannelNumber_e.CHANNEL_2 == channel ? 1 : 0;
            int[] coefficients;
            double rate_Hz;
            if (common_Port_e.TX == port)
            {
                coefficients = txChannels[index].channelFilter.coefficients;
                rate_Hz = init.tx.txProfile[index].txInterfaceSampleRate_Hz;
            }
            else
            {
                coefficients = rxChannels[index].channelFilter.coefficients;
                rate_Hz = init.rx.rxChannelCfg[index].profile.rxInterfaceSampleRate_Hz;
            }
            if (coefficients == null || 0 == coefficients.Length || 0 == rate_Hz)
            {
                return ErrorHandler.Report(ErrorCode.INVALID_PARAMETER, $"No channel filter designed for {port} {channel}.");
            }

            double sum = 0;
            foreach (int c in coefficients) sum += c;
            if (0 == sum) sum = 1;

            response = new double[ResponsePoints];
            deltaFrequency = rate_Hz / ResponsePoints;
            initialFrequency = -rate_Hz / 2;
            for (int k = 0; k < ResponsePoints; ++k)
            {
                double w = 2 * Math.PI * (initialFrequency + k * deltaFrequency) / rate_Hz;
                double re = 0, im = 0;
                for (int n = 0; n < coefficients.Length; ++n)
                {
                    re += coefficients[n] * Math.Cos(w * n);
                    im -= coefficients[n] * Math.Sin(w * n);
                }
                double magnitude = Math.Sqrt(re * re + im * im) / Math.Abs(sum);
                response[k] = 20 * Math.Log10(Math.Max(magnitude, 1e-9));
            }
            return ErrorCode.SUCCESS;
        }

        public const int ResponsePoints = 4096;
    }

    public static class ProfileJson
    {
        /// <summary>
        /// The init structure as indented JSON, enums by name.
        /// </summary>
        public static string ToJson(this adrv9001_Init_t init)
        {
            return JsonConvert.SerializeObject(init, Formatting.Indented, new StringEnumConverter());
        }
    }
}
