/*
 * Draws a channel filter's amplitude response on a graph and keeps it current. SetModel stores the
 * port, builds the PlotFrequencyResponse action, and subscribes the control to the port, its view
 * model, and each channel filter and that filter's view model. Every handled property change
 * redraws through doGraph(false), which turns the displayed filter's coefficients into a spectrum
 * mirrored around zero frequency. Only PlotFrequencyResponse asks for the extended view: on a
 * worker thread it fills frequencyResponse and deltaFrequency from a freshly built profile, then
 * redraws with three tiled images of the filter added to that response.
 */
using DortaTor.Shared.FftAnalysis;
using DortaTor.Shared.FftAnalysis.Wrappers;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.UserControls.Graphing;
using DortaTor.Argo.ViewModels;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.UserControls.FiltersTab;
using Navassa.Periplous.ViewModels;
using NationalInstruments.UI;
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using static Raldaren.Thisavros.Forms.ControlUtilities;
using static Raldaren.Thisavros.Transactions.TransactionUtilities;

namespace Navassa.Periplous.UserControls
{
    /// <summary>
    /// Subscribes to four model types; each NotifyPropertyChanged overload reacts to one or a few
    /// property names and ignores the rest.
    /// </summary>
    public class ChannelFilterGraph : Graph, IModelSubscriber<ChannelFilterModel>, IModelSubscriber<PortModel>, IModelSubscriber<PortViewModel>, IModelSubscriber<FileUploadViewModel<int[]>>
    {        
        protected PortModel portModel { get; set; }

        private double initialFrequency;
        /// <summary>
        /// Written through ref by FrequencyResponse_Get on the worker thread; deltaFrequency is the
        /// bin spacing in Hz that the extended branch of doGraph uses to size and scale its traces.
        /// </summary>
        private double deltaFrequency;
        public Action PlotFrequencyResponse { get; set; }
        /// <summary>
        /// Null until the PlotFrequencyResponse worker finishes; only the extended branch of
        /// doGraph reads it.
        /// </summary>
        private double[] frequencyResponse { get; set; }

        public void SetModel(ProfileBuilder builder, PortModel _portModel)
        {            
            portModel = _portModel;

            // Invoking the action shows a Calculating window and runs the slow profile build off
            // the UI thread, so the window stays up until the result is graphed.
            PlotFrequencyResponse = new Action(() =>
            {
                Calculating calculating = new Calculating();
                calculating.Show();
                new Thread(() =>
                {
                    builder.SynchronousCreateNewProfile(false);
                    double[] _frequencyResponse = new double[4194304];
                    // The buffer is passed by ref, so the call can fill or replace it; the same
                    // call also sets the start and step frequency fields.
                    builder.Profile.FrequencyResponse_Get(ref _frequencyResponse, ref initialFrequency, ref deltaFrequency, _portModel.Port_e, _portModel.Channel_e);
                    // Assigned before doGraph(true) is queued, so the extended branch sees the new
                    // data.
                    frequencyResponse = _frequencyResponse;                    
                        
                    // Drawing and closing go through ExecuteThreadSafe with their owning controls
                    // because this runs on the worker thread; the graph is drawn before the wait
                    // window closes.
                    ExecuteThreadSafe(this, new Action(() => doGraph(true)));                        
                    ExecuteThreadSafe(calculating, new Action(() => calculating.Close()));

                }).Start();
            });
                        
            graphControl1.SetupCheckboxes(0, false);
            graphControl1.Title = $"{portModel.Port}{portModel.ChannelIndex} Filter Response";
            graphControl1.SetYAxisRange = new Range(-180, 20);
            graphControl1.YLabel = "Amplitude (dBFS)";            
            portModel.AddSubscriber(this);
            portModel.ViewModel.AddSubscriber(this);
            portModel.ChannelFilters.ToList().ForEach(f =>
            {
                f.AddSubscriber(this);
                f.ViewModel.AddSubscriber(this);                
            });
        }

        protected void doGraph(bool extendedResponse)
        {            
            // The displayed filter index also picks the rate, since each step up halves fs.
            byte index = portModel.ViewModel.DisplayedChannelFilter;
            ChannelFilterModel filter = portModel.ChannelFilters[index];
            // When the port is off or the filter has no coefficients, nothing is cleared or drawn,
            // so the previous plot stays.
            if (portModel.PortEnabled && filter.FilterCoefficients != null)
            {
                int interpolation = 1;
                if (portModel is TxPortModel txPortModel)
                {
                    interpolation = txPortModel.Interpolation;
                }
                // Only a TxPortModel raises interpolation above 1. For example, 1,000,000 Hz with
                // interpolation 2 at index 1 gives 2,000,000 / 2 = 1,000,000 Hz; the ulong cast
                // drops any fractional sample rate.
                double fs = (ulong)(portModel.SampleRate_Hz * (ulong)interpolation)/Math.Pow(2, index);

                string units = String.Empty;
                string prefix = String.Empty;

                // Half of fs goes through ReduceAndPrefix, which also fills units for the axis
                // label; doubling the result gives the full span in those units, and the floor of
                // 1 keeps the x step above zero.
                double span = 2 * ReduceAndPrefix((ulong)((ulong)fs / 2), ref units, ref prefix);
                span = Math.Max(1, span);                    
                
                // Filter Type 0 keeps this all-zero response, so the plot is a flat 0 dB line.
                double[] response = new double[512];
                if (filter.Type != 0)
                {
                    // Coefficients are zero-padded to 512 taps before analysis.
                    double[] coefficients = new double[512];
                    filter.FilterCoefficients.CopyTo(coefficients, 0);

                    FourierAnalysisBuilder builder = new FourierAnalysisBuilder();
                    builder.NumberOfTones(0);
                    builder.TimeDomainData(coefficients);

                    // try this to normalize, 2^15 seems a bit low with 32-bits.
                    builder.FullScaleAmplitude(Math.Pow(2, 15) * interpolation);

                    NoiseOnlyAnalysis analysis = builder.Build() as NoiseOnlyAnalysis;
                    // Each bin is converted to dBFS and clamped to [-200, 30] so extreme values
                    // stay inside the plotted range.
                    response = analysis.AmplitudeSpectrum.Select(x => Math.Min(30, Math.Max(-200, analysis.ConvertRawAmplitudeToDBFS(x)))).ToArray();                    
                }

                // Builds a two-sided spectrum where bin i goes to both N/2+i and N/2-i; with N =
                // 512, bin 1 lands at 255 and 257, and DC sits at 256.
                double[] fftData = new double[response.Length];
                for (int i = 1; i < response.Length / 2; i++)
                {
                    fftData[response.Length / 2 + i] = response[i];
                    fftData[response.Length / 2 - i] = response[i];
                }
                // For any filter Type other than 0, the DC bin is raised by 20·log10(2), about
                // 6.02 dB.
                fftData[response.Length / 2] = response[0] + (filter.Type == 0 ? 0 : 20 * Math.Log10(2));                
                // The loop never writes index 0, so it copies its neighbour.
                fftData[0] = fftData[1];
                
                graphControl1.Graph.ClearData();
                graphControl1.XLabel = "Frequency (" + units + "Hz)";

                if (extendedResponse)
                {
                    int multiple = 3;
                    double[] frequencyResponsePlot = new double[fftData.Length * multiple];                                        

                    for (int i = 0; i < response.Length; i++)
                    {
                        for (int j = 0; j < multiple; j++)
                        {                            
                            // The copies of fftData start at N/2, 3N/2 and 5N/2 modulo 3N. With N
                            // = 512 the DC centres land at 512, 1024 and 0 (1536 wrapped), placing
                            // filter images at 0, one span and two spans.
                            frequencyResponsePlot[(i + (1 + 2 * j) * fftData.Length / 2) % frequencyResponsePlot.Length] = fftData[i];
                        }
                    }

                    // Covers three times fs at the profile's bin spacing; for example, fs
                    // 1,000,000 Hz with deltaFrequency 1,000 Hz gives 3000 points, and bins beyond
                    // the fetched data stay 0.
                    double[] frequencyResponseVector = new double[(int)Math.Round(multiple * fs / this.deltaFrequency)];
                    for (int i = 0; i < frequencyResponseVector.Length && i < frequencyResponse.Length; i++)
                    {
                        frequencyResponseVector[i] = frequencyResponse[i];
                    }

                    double[] combinedFrequencyResponse = new double[frequencyResponseVector.Length];
                    for (int i = 0; i < combinedFrequencyResponse.Length; i++)
                    {
                        // Adds in dB after resampling the tiled plot onto the profile grid by
                        // nearest-lower index, so the black trace is the profile response plus the
                        // digital filter images.
                        combinedFrequencyResponse[i] = frequencyResponseVector[i] + frequencyResponsePlot[(int)Math.Floor(1.0 * i * frequencyResponsePlot.Length / combinedFrequencyResponse.Length)];
                    }

                    graphControl1.SetXAxisRange = new Range(0, span * multiple);
                    // An x step of deltaFrequency·span/fs converts Hz bins into span units, so all
                    // three traces share one axis.
                    graphControl1.PlotY(0, combinedFrequencyResponse, 0, this.deltaFrequency * span / fs);
                    graphControl1.PlotY(1, frequencyResponsePlot, 0, span / response.Length);
                    graphControl1.PlotY(2, frequencyResponseVector, 0, this.deltaFrequency * span / fs);

                    graphControl1.Graph.Plots[0].LineColor = Color.Black;
                    graphControl1.Graph.Plots[1].LineColor = Color.Red;
                    graphControl1.Graph.Plots[2].LineColor = Color.Blue;
                }
                else
                {
                    // The short view centres DC at 0 and covers ±span/2.
                    graphControl1.SetXAxisRange = new Range(-span / 2, span / 2);
                    graphControl1.PlotY(0, fftData, -span / 2, span / response.Length);
                }
                
                // Plot 0 is the combined trace in the extended view and the only trace in the
                // short view.
                graphControl1.Graph.Plots[0].LineWidth = 2;
            }
        }        
                        
        /// <summary>
        /// Only a coefficient change redraws here. Every handler redraws with the short view, so
        /// the extended traces disappear on the next handled change.
        /// </summary>
        public void NotifyPropertyChanged(ChannelFilterModel model, string propertyName)
        {
            if (propertyName == nameof(ChannelFilterModel.FilterCoefficients))
            {
                doGraph(false);
            }
        }

        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            if (propertyName == nameof(TxPortModel.Interpolation) ||
                propertyName == nameof(PortModel.PortEnabled) ||
                propertyName == nameof(PortModel.SampleRate_Hz))
            {
                doGraph(false);
            }
        }

        public void NotifyPropertyChanged(FileUploadViewModel<int[]> model, string propertyName)
        {
            if (propertyName == nameof(FileUploadViewModel<int[]>.FileName))
            {
                doGraph(false);
            }            
        }

        public void NotifyPropertyChanged(PortViewModel model, string propertyName)
        {
            if (propertyName == nameof(PortViewModel.DisplayedChannelFilter))
            {
                doGraph(false);
            }            
        }
    }
}
