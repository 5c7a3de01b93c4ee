/*
 * Parses an uploaded hop table switch sequence, in which each token picks table 0 or 1. It also
 * enables the combo box only while the table-select model allows it. RegisterPlugin takes the
 * whole FhTableSelectByPinModel: it sets ParserError, subscribes this control so the model's
 * changes reach NotifyPropertyChanged, then registers the base control with the model's
 * SwitchSequenceViewModel. parseFile maps each token to 0 or 1, or reports the first unrecognised
 * token and returns null.
 */
using System;
using System.Linq;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.UserControls;
using DortaTor.Argo.UserControls.SuppressableForms;
using DortaTor.Argo.Utilities;
using DortaTor.Argo.ViewModels;
using Navassa.Periplous.Models.FrequencyHopping;

namespace Navassa.Periplous.UserControls.CarriersTab.FrequencyHoppingTab
{
    public class TableSwitchUploadComboBox : FileUploadComboBox<uint[]>, IModelSubscriber<FhTableSelectByPinModel>
    {
        private Action<string> ParserError { get; set; }

        /// <summary>
        /// This is an overload, not an override; if only the base RegisterPlugin runs, ParserError
        /// stays null and no subscription is made.
        /// </summary>
        public void RegisterPlugin(PeriplousSettingsManager userSettings, FhTableSelectByPinModel tableSelectModel)
        {
            ParserError = errMessage => {
                                            SuppressableNoticeControl.TryCreate(userSettings,
                                                                                "Invalid Hop Table Switch File",
                                                                                "HopSwitchByGpioErrorMessage",
                                                                                errMessage);
                                        };

            tableSelectModel.AddSubscriber(this);
            base.RegisterPlugin(userSettings, tableSelectModel.SwitchSequenceViewModel);
        }

        protected override uint[] parseFile(string fileContents, FileFilters chosenExtension)
        {
            var fileData = new string[0];
            switch (chosenExtension)
            {
                case FileFilters.Csv:
                    fileData = fileContents.Split(',').Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim()).ToArray();
                    break;
                default:
                    fileData = fileContents.Split(new[] { ",", "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToArray();
                    break;
            }
            // There is one output entry per token, so an empty file gives an empty array.
            var uploadedArray = new uint[fileData.Length];
            for(int i = 0; fileData.Length > i; ++i)
            {
                var value = fileData[i];
                // Only these exact trimmed forms are accepted: "a", "A" or "0" mean 0 and "b", "B"
                // or "1" mean 1, so "2" or "01" is rejected.
                if("a" == value|| "A" == value || "0" == value)
                {
                    uploadedArray[i] = 0;
                }
                else if ("b" == value || "B" == value || "1" == value)
                {
                    uploadedArray[i] = 1;
                }
                else
                {
                    ParserError?.Invoke(Strings.TABLE_SWITCH_NOT_RECOGNIZED_F(value));
                    return null;
                }
            }
            return uploadedArray;
        }

        public void NotifyPropertyChanged(FhTableSelectByPinModel model, string propertyName)
        {
            // Other property names are ignored; both flags are read again on each change, so
            // Enabled is true only when MayEnable and MayChoose are both true.
            if ("MayEnable" == propertyName || "MayChoose" == propertyName)
            {
                Enabled = model.MayEnable && model.MayChoose;
            }
        }
    }
}
