/*
 * Shows a suppressible inaccurate-gain notice when the minimum AGC gain index is below 195 while
 * the external LNA is disabled. The check lives in one closure shared by both handlers. A change
 * to either MinAgcGainIndex or the LNA's Enabled re-runs it against the current values of both
 * models.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.UserControls.SuppressableForms;
using DortaTor.Argo.Utilities;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.Rx;
using Navassa.Periplous.Models.Tx;

namespace Navassa.Periplous.Listeners
{
    public class GainAccuracyListener : IModelSubscriber<MinMaxGainIndexModel>, IModelSubscriber<ExternalLnaModel>
    {
        System.Action warn;

        public GainAccuracyListener(PeriplousSettingsManager userSettings, MinMaxGainIndexModel minMaxModel, ExternalLnaModel lnaModel)
        {
            warn = () =>
            {
                // For example, a minimum of 190 with the LNA off raises the notice, while 195 or
                // above, or any value with the LNA on, does not.
                if (minMaxModel.MinAgcGainIndex < 195 && !lnaModel.Enabled)
                {
                    SuppressableNoticeControl.TryCreate(userSettings, "Inaccurate Gain", "InaccurateGainSuppress", Strings.INACCURATE_GAIN_F(195));
                }
            };
            // Both models are subscribed here, so the notice is re-evaluated when either changes.
            minMaxModel.AddSubscriber(this);
            lnaModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(MinMaxGainIndexModel model, string propertyName)
        {
            if (propertyName == nameof(model.MinAgcGainIndex))
            {
                warn?.Invoke();
            }
        }

        public void NotifyPropertyChanged(ExternalLnaModel model, string propertyName)
        {
            if (propertyName == nameof(model.Enabled))
            {
                warn?.Invoke();
            }
        }
    }
}
