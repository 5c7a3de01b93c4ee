/*
 * Each feature stores its settings in its own native object when it is constructed. When the
 * feature is handed to Adrv9001Blueprint.Feature_Enable, that object is copied by value into the
 * matching blueprint field and the matching enabled flag is set. Because the blueprint holds a
 * copy, changing a feature after enabling it has no effect until it is enabled again. The profile
 * generator and ToJson read a feature's field only while its flag is set. ExternalLnaFeature also
 * converts managed LNA configurations into the native layout.
 */
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace DortaTor.Adrv9001
{
    /// <summary>
    /// A feature that Adrv9001Blueprint.Feature_Enable adds to a blueprint: it copies its native
    /// settings into the blueprint and marks itself enabled there.
    /// </summary>
    public interface IFeature
    {
        /// <summary>
        /// Implementations write into the blueprint the pointer refers to, and their code is
        /// returned to the caller of Feature_Enable.
        /// </summary>
        unsafe ErrorCode Enable(Native.Adrv9001Blueprint* blueprint);
    }

    public partial class FrequencyHoppingFeature
    {
        public unsafe FrequencyHoppingFeature(adrv9001_FhMode_e mode, uint minFrameDuration_us, uint minOperatingFrequency_kHz)
        {
            GetInstance()->mode = mode;
            GetInstance()->minFrameDuration_us = minFrameDuration_us;
            GetInstance()->minOperatingFrequency_kHz = minOperatingFrequency_kHz;
        }

        public unsafe ErrorCode Enable(Native.Adrv9001Blueprint* blueprint)
        {
            // The generator turns the enabled flag into the system config's hopping switch.
            blueprint->frequencyHopping = *GetInstance();
            blueprint->frequencyHoppingEnabled = true;
            return ErrorCode.SUCCESS;
        }
    }

    public partial class McsFeature
    {
        public unsafe McsFeature(adrv9001_McsMode_e mode, adrv9001_SsiType_e interfaceType, uint minOperatingFrequency_kHz)
        {
            GetInstance()->mode = mode;
            GetInstance()->interfaceType = interfaceType;
            GetInstance()->minOperatingFrequency_kHz = minOperatingFrequency_kHz;
        }

        public unsafe ErrorCode Enable(Native.Adrv9001Blueprint* blueprint)
        {
            // The mode decides RF PLL phase sync in Profile_Develop. ENABLED_WITH_RFPLL_PHASE adds
            // the 2000 us phase-sync wait.
            blueprint->mcs = *GetInstance();
            blueprint->mcsEnabled = true;
            return ErrorCode.SUCCESS;
        }
    }

    public partial class DynamicProfileFeature
    {
        public unsafe DynamicProfileFeature(adrv9001_NumDynamicProfiles_e numDynamicProfiles)
        {
            GetInstance()->numDynamicProfiles = numDynamicProfiles;
        }

        public unsafe ErrorCode Enable(Native.Adrv9001Blueprint* blueprint)
        {
            // Profile_Develop takes numDynamicProfiles from this copy only while the flag is set.
            blueprint->dynamicProfile = *GetInstance();
            blueprint->dynamicProfileEnabled = true;
            return ErrorCode.SUCCESS;
        }
    }

    public partial class MonitorModeSyncFeature
    {
        public unsafe MonitorModeSyncFeature(uint syncRatio)
        {
            GetInstance()->syncRatio = syncRatio;
        }

        public unsafe ErrorCode Enable(Native.Adrv9001Blueprint* blueprint)
        {
            blueprint->monitorModeSync = *GetInstance();
            blueprint->monitorModeSyncEnabled = true;
            return ErrorCode.SUCCESS;
        }
    }

    public partial class RxPortImpedanceControlFeature
    {
        public unsafe RxPortImpedanceControlFeature(bool rxChannel1FastChange, bool rxChannel2FastChange)
        {
            GetInstance()->rxChannel1FastChange = rxChannel1FastChange;
            GetInstance()->rxChannel2FastChange = rxChannel2FastChange;
        }

        public unsafe ErrorCode Enable(Native.Adrv9001Blueprint* blueprint)
        {
            // The two fast-change flags become the Rx1 and Rx2 port impedance stream settings.
            blueprint->rxPortImpedanceControl = *GetInstance();
            blueprint->rxPortImpedanceControlEnabled = true;
            return ErrorCode.SUCCESS;
        }
    }

    public partial class ExternalLnaFeature
    {
        /// <summary>
        /// Takes the settings of Rx1 and Rx2 from the first two entries; a missing entry leaves
        /// that channel without an external LNA.
        /// </summary>
        protected unsafe void Initialize(adrv9001_RxLnaConfig_t[] lnaConfigs)
        {
            Native.ExternalLnaFeature* native = GetInstance();
            // Entries past the second are ignored. A null or short array gives zeroed configs, in
            // which externalLnaPresent is false.
            native->rxChannel1 = ToNative(lnaConfigs != null && lnaConfigs.Length > 0 ? lnaConfigs[0] : null);
            native->rxChannel2 = ToNative(lnaConfigs != null && lnaConfigs.Length > 1 ? lnaConfigs[1] : null);
        }

        private static unsafe Native.LnaConfig ToNative(adrv9001_RxLnaConfig_t config)
        {
            Native.LnaConfig result = default;
            if (config == null) return result;
            result.externalLnaPresent = config.externalLnaPresent;
            result.gpioSourceSel = config.gpioSourceSel;
            result.externalLnaPinSel = config.externalLnaPinSel;
            result.settlingDelay = config.settlingDelay;
            result.numberLnaGainSteps = config.numberLnaGainSteps;
            result.lnaDigitalGainDelay = config.lnaDigitalGainDelay;
            result.minGainIndex = config.minGainIndex;
            result.lnaType = config.lnaType;
            // Copies at most four gain steps. A null list, or one with fewer entries, leaves the
            // remaining steps at zero.
            for (int i = 0; i < 4 && config.lnaGainSteps_mdB != null && i < config.lnaGainSteps_mdB.Length; ++i)
            {
                result.lnaGainSteps_mdB[i] = config.lnaGainSteps_mdB[i];
            }
            return result;
        }

        public unsafe ErrorCode Enable(Native.Adrv9001Blueprint* blueprint)
        {
            // Profile_Develop copies each Rx channel's LNA settings into its profile only while
            // this flag is set.
            blueprint->externalLna = *GetInstance();
            blueprint->externalLnaEnabled = true;
            return ErrorCode.SUCCESS;
        }
    }
}
