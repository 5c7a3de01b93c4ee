/*
 * Wizard page where the user uploads hop table A and, in some modes, table B. The constructor
 * builds the `UpdateTableUploadExplanation` delegate but does not run it. That delegate derives
 * the explanation text, the table labels and `TableBEnabled` from the model's dynamic load, index
 * control, dual hop and switch pin settings. Both tables notify this page, and each notification
 * recomputes `AllowAdvance` from the current table lengths and `TableBEnabled`. `Next` chooses
 * among the by-pin sequence pages and the executed sequence page.
 */
using System;
using System.Collections.Generic;
using DortaTor.EvalClient.Fpga9001.Device;
using DortaTor.EvalClient;
using DortaTor.Argo.Models;
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001.Board;
using DortaTor.EvalClient.Adm1293.Device;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using DortaTor.Shared.FftAnalysis;
using DortaTor.EvalClient.Zc706Sd20.Platform;
using DortaTor.Adrv9001.TiDi;
using Raldaren.VectorGeneration;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using DortaTor.EvalClient.Adrv9001.Device;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.FrequencyHopping;
using Table = System.Collections.Generic.List<double>;
using System.Runtime.InteropServices;

namespace Navassa.Periplous.ViewModels.FrequencyHopping.Wizard
{
    public class TableUploadWizardPageViewModel : WizardPageViewModel, IModelSubscriber<FfhUploadViewModel>
    {
        public FrequencyHoppingModel FhModel { get; }

        public TableUploadWizardPageViewModel(string parentPrefix, FrequencyHoppingModel model) : base(parentPrefix + ".TableUpload")
        {
            // Advancing stays blocked until a table change notifies the page and the required
            // tables are non-empty.
            AllowAdvance = false; AllowRetreat = true;
            FhModel = model;

            // declare label-changing function
            UpdateTableUploadExplanation = () => {
                // dynamic mode
                if (model.DynamicTableLoad) {
                    // Dynamic load uses only table A, as one ordered hop sequence. `TableBText` is
                    // left unchanged in this branch.
                    TableUploadExplanation = "Upload a sequence of Hops, in order. Include all Hop Frequencies you want to use. This upload is required for illustrative purposes to show Dynamic Table Load with this evaluation software. In your final application, you will not need to upload all Hops ahead of time.";
                    TableBEnabled = false;
                    TableAText = "Hop Sequence";
                }
                // static mode
                else
                {
                    // switch by pin or constant modes
                    if(model.TableIndexCtrl == adrv9001_TableIndexCtrl_e.ADRV9001_TABLEINDEXCTRL_GPIO)
                    {
                        // Reached only under GPIO index control. Because this check comes before
                        // the dual hop check, GPIO control never shows the dual hop text. The
                        // table select strategy is read live from the concept overview page
                        // through `model.Wizard`, not from a committed model field.
                        if(model.Wizard.ConceptOverview.TableSelectStrategy == TableSelectStrategies.ConstantTable)
                        {
                            TableUploadExplanation = "Upload one table of Hops. Include all Hop Frequencies you want to use. Order does not matter. On the next page you will select the order in which to execute these Hops.";
                            TableBEnabled = false;
                            TableAText = "Table A";
                            TableBText = "Disabled";
                        } else
                        {
                            // Any strategy other than `ConstantTable` needs both tables here.
                            TableUploadExplanation = "Upload two tables of Hops. Include all Hop Frequencies you want to use. Order does not matter. On the next page you will select the order in which to execute these Hops.";
                            TableBEnabled = true;
                            TableAText = "Table A";
                            TableBText = "Table B";
                        }
                    } else if(model.DualHopEnabled)
                    {
                        // Dual hop with auto loop uses a single table, which the text describes as
                        // split in half between the two LOs.
                        if(model.TableIndexCtrl == adrv9001_TableIndexCtrl_e.ADRV9001_TABLEINDEXCTRL_AUTO_LOOP)
                        {
                            TableUploadExplanation = "Upload one table of Hops. With Dual Hop Enabled, Table A is implicitly subdivided into Tables A1 and A2. E.g. if you upload eight rows in Table A, the first four rows are Table A1 and the subsequent four rows are Table A2. During Hopping, LO1 will use table A1 while LO2 will use Table A2.";
                            TableBEnabled = false;
                            TableAText = "Tables A1 and A2";
                        }
                        else
                        {
                            // Dual hop with any non-loop, non-GPIO index control, such as
                            // ping-pong, needs both tables, each split in half.
                            TableUploadExplanation = "Upload two tables of Hops. With Dual Hop Enabled, Table A is implicitly subdivided into Tables A1 and A2, while Table B is subdivided into Tables B1 and B2. E.g. if you upload eight rows in Table A, the first four rows are Table A1 and the subsequent four rows are Table A2. During Hopping, LO1 will use tables A1 and B1 while LO2 will use Tables A2 and B2.";
                            TableBEnabled = true;
                            TableAText = "Tables A1 and A2";
                            TableBText = "Tables B1 and B2";
                        }
                    } else
                    {
                        // Neither GPIO control nor dual hop applies. Loop mode needs table B only
                        // when the table switch pin is enabled.
                        if (model.TableIndexCtrl == adrv9001_TableIndexCtrl_e.ADRV9001_TABLEINDEXCTRL_AUTO_LOOP)
                        {
                            // table switch pin
                            if (model.TableSelectByPin.SwitchPin.Enabled)
                            {
                                // The switch pin is set by the concept overview page's `Next` when
                                // `ByPin` table selection was chosen.
                                TableUploadExplanation = "Upload two tables of Hops. Hopping will loop through Table A until the Table Switch Pin is toggled, then proceed to Table B starting at the first row, and loop through Table B until the Switch Pin is toggled again. On the next page you will upload a Table Switch Sequence.";
                                TableBEnabled = true;
                                TableAText = "Table A";
                                TableBText = "Table B";
                            }
                            else
                            {
                                // In this branch `TableBText` keeps whatever label an earlier run
                                // of the delegate gave it.
                                TableUploadExplanation = "Upload one table of Hops. Hopping will loop through Table A, starting back at the first row after completing the last row.";
                                TableBEnabled = false;
                                TableAText = "Table A";
                            }
                        }
                        else
                        {
                            // Covers non-loop automatic index control, such as ping-pong, which
                            // always alternates between the two tables.
                            TableUploadExplanation = "Upload two tables of Hops. Hopping will proceed through Table A until the last row, then proceed to Table B starting at the first row, and proceed through Table B before returning to Table A.";
                            TableBEnabled = true;
                            TableAText = "Table A";
                            TableBText = "Table B";
                        }
                    }
                }
            };

            // Either table changing triggers `NotifyPropertyChanged`, which is the only place
            // `AllowAdvance` is recomputed.
            model.TableA.AddSubscriber(this);
            model.TableB.AddSubscriber(this);
        }

        /// <summary>
        /// Set once in the constructor. It must be invoked before `TableBEnabled` and the labels
        /// hold meaningful values.
        /// </summary>
        public System.Action UpdateTableUploadExplanation { get; }

        /// <summary>
        /// These are plain fields, so assigning them raises no change notification.
        /// </summary>
        public string TableUploadExplanation;
        public string TableAText;
        public string TableBText;
        /// <summary>
        /// Decides whether `NotifyPropertyChanged` requires table B to be non-empty as well as
        /// table A.
        /// </summary>
        public bool TableBEnabled;


        public override Type Next()
        {
            // Index by pin takes precedence over the table switch pin. When neither is enabled,
            // the wizard goes straight to the executed sequence page.
            if (FhModel.TableIndexByPin.Enabled)
            {
                return typeof(TableIndexByPinSequenceWizardPageViewModel);
            }
            else if (FhModel.TableSelectByPin.SwitchPin.Enabled)
            {
                return typeof(TableSelectByPinSequenceWizardPageViewModel);
            }
            else
            {
                return typeof(ExecutedSequenceWizardPageViewModel);
            }
        }

        public override Type Previous()
        {
            // Always returns to the NCO change-by-pin page, matching the route into this page.
            return typeof(NcoChangeByPinWizardPageViewModel);
        }

        public void NotifyPropertyChanged(FfhUploadViewModel model, string propertyName)
        {
            // Does not look at which table raised the event. For example, with `TableBEnabled`
            // true, table A at 8 rows and table B at 0, advancing stays blocked. A later change to
            // `TableBEnabled` takes effect only at the next table notification.
            if (TableBEnabled)
                AllowAdvance = 0 < FhModel.TableA.Length && 0 < FhModel.TableB.Length;
            else
                AllowAdvance = 0 < FhModel.TableA.Length;
        }
    }
}
