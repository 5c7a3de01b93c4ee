/*
 * Mirrors an FPGA TDD frame-timing struct as notifying properties and keeps it in step with a view
 * model that shows frame sequencing as one of three modes. Each property reads and writes a field
 * of the object held in Struct. Every change goes through the TddStructModel override, which marks
 * the shared TDD configuration dirty before notifying. SetStruct pushes a loaded struct out to the
 * view model, and NotifyPropertyChanged brings view model edits back into NumberFrames and
 * RepeatFrameSequence.
 */
using DortaTor.Adrv9001.Periplous.Tdd;
using DortaTor.EvalClient.Fpga9001;
using DortaTor.Argo.Models;
using DortaTor.Argo.ViewModels;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models.GPIO;
using System.Runtime.CompilerServices;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.Models.TDD
{
    public class TddFramingModel : TddStructModel<TddFramingModel>, IModelSubscriber<TddFramingViewModel>
    {
        /// <summary>
        /// The setters assign into fields of Struct through its getter, so
        /// fpga9001_TddFrameTiming_t must be a reference type. Edits change that object itself,
        /// which means an object swapped in by SetStruct is the one later setters change.
        /// </summary>
        [TaxidiIgnore]
        public fpga9001_TddFrameTiming_t Struct { get; private set; }
        public TddFramingViewModel ViewModel { get; }

        public TddFramingModel(TddConfigurationModel _configurationModel) : base(_configurationModel)
        {
            this.Struct = new fpga9001_TddFrameTiming_t();
            this.ViewModel = new TddFramingViewModel();
            this.AddChild(this.ViewModel);
            // The subscription exists before the mode is set, so any notice from that assignment
            // reaches NotifyPropertyChanged. For RepeatOneFrame it sets NumberFrames to 0 and
            // RepeatFrameSequence to true.
            this.ViewModel.AddSubscriber(this);
            this.ViewModel.SequencingOfFrames = SequencingOfFrames.RepeatOneFrame;
            this.NumberFrames = 0;
        }

        public void SetStruct(fpga9001_TddFrameTiming_t framingStruct)
        {
            // The struct is replaced directly and the setters are bypassed, so no change notices
            // fire until the three raised at the end.
            this.Struct = framingStruct;

            // The count is copied only when it is positive, so a zero frame count keeps the
            // remembered sequence length in the view model. It is set before the mode, so if the
            // mode change feeds back through NotifyPropertyChanged, NumberFrames is restored from
            // the new count rather than a stale one.
            if (0 < this.NumberFrames) this.ViewModel.NumberOfFramesIfSequencing = this.NumberFrames;

            // Zero frames maps to RepeatOneFrame; otherwise the repeat flag chooses between the
            // two sequence modes. Example: numberFrames 4 with repeatFrameSequence false gives
            // PerformOneSequence.
            if (this.NumberFrames == 0)
            {
                this.ViewModel.SequencingOfFrames = SequencingOfFrames.RepeatOneFrame;
            }
            else if (this.RepeatFrameSequence == true)
            {
                this.ViewModel.SequencingOfFrames = SequencingOfFrames.RepeatSequenceForever;
            }
            else
            {
                this.ViewModel.SequencingOfFrames = SequencingOfFrames.PerformOneSequence;
            }

            // These notices are raised by hand because the struct swap skipped the setters, and
            // each one also marks the configuration dirty.
            this.PropertyChanged(nameof(this.FramePeriod));
            this.PropertyChanged(nameof(this.NumberFrames));
            this.PropertyChanged(nameof(this.RepeatFrameSequence));
        }

        public void NotifyPropertyChanged(TddFramingViewModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(TddFramingViewModel.SequencingOfFrames):
                    // RepeatOneFrame stores a positive NumberFrames in the view model and then
                    // zeroes it, and the sequence modes take the count back. Example: with
                    // NumberFrames 3, switching to RepeatOneFrame gives NumberOfFramesIfSequencing
                    // 3 and NumberFrames 0; switching to PerformOneSequence then restores 3.
                    switch (model.SequencingOfFrames)
                    {
                        case SequencingOfFrames.RepeatOneFrame:
                            if (0 < this.NumberFrames) model.NumberOfFramesIfSequencing = this.NumberFrames;
                            this.NumberFrames = 0;
                            break;
                        case SequencingOfFrames.PerformOneSequence:
                        case SequencingOfFrames.RepeatSequenceForever:
                            this.NumberFrames = model.NumberOfFramesIfSequencing;
                            break;
                    }

                    // RepeatOneFrame and RepeatSequenceForever both set the repeat flag, and only
                    // PerformOneSequence clears it.
                    switch (model.SequencingOfFrames)
                    {
                        case SequencingOfFrames.RepeatOneFrame:
                        case SequencingOfFrames.RepeatSequenceForever:
                            this.RepeatFrameSequence = true;
                            break;

                        case SequencingOfFrames.PerformOneSequence:
                            this.RepeatFrameSequence = false;
                            break;
                    }
                    break;
                
                case nameof(TddFramingViewModel.NumberOfFramesIfSequencing):
                    // The count is written through in every mode.
                    this.NumberFrames = model.NumberOfFramesIfSequencing;
                    break;
                
                default:
                    break;
            }
        }


        protected override string SettingsPrefix => "TDD";

        public uint FramePeriod
        {
            get => this.Struct.framePeriod;
            set
            {
                if (this.Struct.framePeriod != value)
                {
                    this.Struct.framePeriod = value;
                    this.PropertyChanged();
                }
            }
        }

        public uint NumberFrames
        {
            get => this.Struct.numberFrames;
            set
            {
                if (this.Struct.numberFrames != value)
                {
                    this.Struct.numberFrames = value;
                    this.PropertyChanged();
                }
            }
        }

        public bool RepeatFrameSequence
        {
            get => this.Struct.repeatFrameSequence;
            set
            {
                if (this.Struct.repeatFrameSequence != value)
                {
                    this.Struct.repeatFrameSequence = value;
                    this.PropertyChanged();
                }
            }
        }

        public uint FrameSwitchTime
        {
            get => this.Struct.frameSwitchTime;
            set
            {
                if (this.Struct.frameSwitchTime != value)
                {
                    this.Struct.frameSwitchTime = value;
                    this.PropertyChanged();
                }
            }
        }

        public uint FrameSwitchNum
        {
            get => this.Struct.frameSwitchNum;
            set
            {
                if (this.Struct.frameSwitchNum != value)
                {
                    this.Struct.frameSwitchNum = value;
                    this.PropertyChanged();
                }
            }
        }

        public bool FrameSwitchEnable
        {
            get => this.Struct.frameSwitchEnable;
            set
            {
                if (this.Struct.frameSwitchEnable != value)
                {
                    this.Struct.frameSwitchEnable = value;
                    this.PropertyChanged();
                }
            }
        }

        public fpga9001_TddTrigger_e FrameStartTrig
        {
            get => this.Struct.frameStartTrig;
            set
            {
                if (this.Struct.frameStartTrig != value)
                {
                    this.Struct.frameStartTrig = value;
                    this.PropertyChanged();
                }
            }
        }
    }

    public abstract class TddStructModel<T> : AbstractModel<T> where T : class, IModel
    {
        protected TddConfigurationModel configurationModel { get; }
        public TddStructModel(TddConfigurationModel _configurationModel)
        {
            this.configurationModel = _configurationModel;
        }

        protected override void PropertyChanged([CallerMemberName] string propertyName = "")
        {
            // The dirty flag is set before the base notice, so subscribers that react to the
            // notice already see the configuration as dirty.
            this.configurationModel.IsDirty = true;
            base.PropertyChanged(propertyName);
        }
    }
}
