/*
 * Exposes the blueprint's top-level settings as properties that read and write one native
 * blueprint, allocated on first use, and answers the generator's questions about that blueprint.
 * Anything that reads the whole blueprint (the LO mapping, the calibration masks, the two-stage
 * check and the JSON) first calls ToNative. ToNative copies the first two external-LO, Rx and Tx
 * child wrappers into the native object, so an edit to a child shows up only after such a call.
 * Features arrive through Feature_Enable and a fixed LO mapping through LoMapping_Overwrite, and
 * both write the native object directly. ToJson then reads the flags those calls set to decide
 * which features appear and whether a mapping does.
 */
using System.Collections.Generic;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace DortaTor.Adrv9001
{
    /// <summary>
    /// The blueprint's own settings, its features and LO mapping, the calibrations it allows, and
    /// its JSON form. The settings live in the native blueprint; the channel and external-LO
    /// children are copied into it by ToNative before the generator reads it.
    /// </summary>
    public partial class Adrv9001Blueprint
    {
        /// <summary>
        /// Allocates the native blueprint on first use.
        /// </summary>
        public override unsafe Native.Adrv9001Blueprint* GetInstance()
        {
            // The native object is created once and then reused. Every property getter and setter
            // comes through here, so the first property access allocates it.
            if (instance_ == null)
            {
                instance_ = Module1.New<Native.Adrv9001Blueprint>();
                // A freshly allocated blueprint starts with a processor clock divisor of x1, which
                // has the value 1.
                instance_->processorClockDivisor = ProcessorClockDivisor.x1;
            }
            return instance_;
        }

        /// <summary>
        /// Copies the channel and external-LO children into the native blueprint and returns it.
        /// </summary>
        public unsafe Native.Adrv9001Blueprint* ToNative()
        {
            Native.Adrv9001Blueprint* bp = GetInstance();
            // Each child list is optional. When one is present, its first two entries are copied
            // by value into the fixed channel-1 and channel-2 slots, so a later edit to a child
            // needs another ToNative call to reach the native blueprint.
            if (loExternals != null)
            {
                bp->loExternal1 = *loExternals[0].GetInstance();
                bp->loExternal2 = *loExternals[1].GetInstance();
            }
            if (rxChannels != null)
            {
                bp->rxChannel1 = *rxChannels[0].GetInstance();
                bp->rxChannel2 = *rxChannels[1].GetInstance();
            }
            if (txChannels != null)
            {
                bp->txChannel1 = *txChannels[0].GetInstance();
                bp->txChannel2 = *txChannels[1].GetInstance();
            }
            return bp;
        }

        public unsafe bool allowPllRetuning { get => GetInstance()->allowPllRetuning; set => GetInstance()->allowPllRetuning = value; }
        public unsafe ClockPllMode clockPllMode { get => GetInstance()->clockPllMode; set => GetInstance()->clockPllMode = value; }
        public unsafe adrv9001_ComponentPowerLevel_e clockPllPower { get => GetInstance()->clockPllPower; set => GetInstance()->clockPllPower = value; }
        public unsafe uint deviceClockInput_kHz { get => GetInstance()->deviceClockInput_kHz; set => GetInstance()->deviceClockInput_kHz = value; }
        public unsafe bool diversity { get => GetInstance()->diversity; set => GetInstance()->diversity = value; }
        public unsafe Duplex duplex { get => GetInstance()->duplex; set => GetInstance()->duplex = value; }
        public unsafe bool expandedSearchEnable { get => GetInstance()->expandedSearchEnable; set => GetInstance()->expandedSearchEnable = value; }
        /// <summary>
        /// The native field holds the calibration as a plain int, so the property casts in both
        /// directions.
        /// </summary>
        public unsafe adrv9001_PllCalibration_e pllCalibration { get => (adrv9001_PllCalibration_e)GetInstance()->pllCalibration; set => GetInstance()->pllCalibration = (int)value; }
        public unsafe ProcessorClockDivisor processorClockDivisor { get => GetInstance()->processorClockDivisor; set => GetInstance()->processorClockDivisor = value; }
        public unsafe bool swapExternalLoMapping { get => GetInstance()->swapExternalLoMapping; set => GetInstance()->swapExternalLoMapping = value; }
        public unsafe bool warmBootEnable { get => GetInstance()->warmBootEnable; set => GetInstance()->warmBootEnable = value; }

        /// <summary>
        /// Delegates to the feature, which copies its settings into this native blueprint and sets
        /// its enabled flag. The feature's code is returned unchanged.
        /// </summary>
        public unsafe ErrorCode Feature_Enable(IFeature feature)
        {
            return feature.Enable(GetInstance());
        }

        /// <summary>
        /// Replaces the LO each channel would be given with the mapping's Rx and Tx selections.
        /// </summary>
        public unsafe ErrorCode LoMapping_Overwrite(ref LoMapping loMapping)
        {
            Native.Adrv9001Blueprint* bp = GetInstance();
            bp->loMapping.rxChannel1 = loMapping.rxChannels[0];
            bp->loMapping.rxChannel2 = loMapping.rxChannels[1];
            bp->loMapping.txChannel1 = loMapping.txChannels[0];
            bp->loMapping.txChannel2 = loMapping.txChannels[1];
            // While this flag is set, LoMapping_Compute uses the stored mapping instead of
            // deriving one from the duplex, diversity and swap settings, and ToJson emits the
            // mapping.
            bp->loMappingOverwritten = true;
            return ErrorCode.SUCCESS;
        }

        /// <summary>
        /// Fills the mapping with the LO of each Rx and Tx channel and whether each LO is external.
        /// </summary>
        public unsafe ErrorCode LoMapping_Get(ref LoMapping loMapping)
        {
            // ToNative runs first, so the current enables and LO sources of the child channels
            // decide which LOs are reported as external.
            Native.LoMapping mapping = ProfileArchitect.LoMapping_Compute(ToNative());
            loMapping.rxChannels = new adrv9001_LoSel_e[] { mapping.rxChannel1, mapping.rxChannel2 };
            loMapping.txChannels = new adrv9001_LoSel_e[] { mapping.txChannel1, mapping.txChannel2 };
            loMapping.isLoExternal = new bool[] { mapping.isLo1External, mapping.isLo2External };
            // Also mirrors the result into the mapping's own native object when it has one.
            if (loMapping.GetInstance() != null) *loMapping.GetInstance() = mapping;
            return ErrorCode.SUCCESS;
        }

        public unsafe ErrorCode SupportedInitCalMask_Get(ref adrv9001_InitCals_t initCals)
        {
            // ToNative syncs the children first, so the mask follows each channel's current enable
            // and ADC type.
            return ProfileArchitect.SupportedInitCalMask_Get(ToNative(), initCals);
        }

        public unsafe ErrorCode SupportedTrackingCalMask_Get(ref adrv9001_TrackingCals_t trackingCals)
        {
            return ProfileArchitect.SupportedTrackingCalMask_Get(ToNative(), trackingCals);
        }

        public unsafe ErrorCode RequiresTwoStageInitCal_Get(ref bool requiresTwoStageInitCal)
        {
            // True when an enabled Tx channel uses a loopback type other than None.
            requiresTwoStageInitCal = ProfileArchitect.RequiresTwoStageInitCal(ToNative());
            return ErrorCode.SUCCESS;
        }

        /// <summary>
        /// The blueprint's settings, children and enabled features as indented JSON, enums by name.
        /// </summary>
        public unsafe string ToJson()
        {
            Native.Adrv9001Blueprint* bp = ToNative();
            var features = new Dictionary<string, object>();
            // Only features whose enabled flag is set are added. With none enabled, an empty
            // object is written.
            if (bp->frequencyHoppingEnabled) features["frequencyHopping"] = bp->frequencyHopping;
            if (bp->mcsEnabled) features["mcs"] = bp->mcs;
            if (bp->dynamicProfileEnabled) features["dynamicProfile"] = bp->dynamicProfile;
            // For the external LNA only the per-channel presence flags are emitted, not the full
            // LNA settings.
            if (bp->externalLnaEnabled) features["externalLna"] = new
            {
                rxChannel1 = bp->externalLna.rxChannel1.externalLnaPresent,
                rxChannel2 = bp->externalLna.rxChannel2.externalLnaPresent
            };
            if (bp->monitorModeSyncEnabled) features["monitorModeSync"] = bp->monitorModeSync;
            if (bp->rxPortImpedanceControlEnabled) features["rxPortImpedanceControl"] = bp->rxPortImpedanceControl;
            var json = new
            {
                adcRate = (AdcRate)bp->adcRate,
                allowPllRetuning,
                clockPllMode,
                clockPllPower,
                deviceClockInput_kHz,
                diversity,
                duplex,
                expandedSearchEnable,
                pllCalibration,
                processorClockDivisor,
                swapExternalLoMapping,
                warmBootEnable,
                loExternal1 = new { loExternal1.loDivisor, loExternal1.loSignalingType },
                loExternal2 = new { loExternal2.loDivisor, loExternal2.loSignalingType },
                rxChannel1,
                rxChannel2,
                txChannel1,
                txChannel2,
                loMapping = bp->loMappingOverwritten ? (object)bp->loMapping : null,
                features
            };
            return JsonConvert.SerializeObject(json, Formatting.Indented, new StringEnumConverter());
        }
    }
}
