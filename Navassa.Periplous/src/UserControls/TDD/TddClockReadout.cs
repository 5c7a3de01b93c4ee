/*
 * Shows the TDD clock rate of a TddConfigurationModel as reduced, prefixed hertz text. It
 * refreshes the text when the model reports that the clock's string property changed; until
 * SetModel is called, notifications do nothing.
 */
namespace Navassa.Periplous.UserControls.TDD
{
    using System.Windows.Forms;
    using Raldaren.Thisavros.Forms;
    using Raldaren.Thisavros.Transactions;
    using DortaTor.Argo.Interfaces;
    using Navassa.Periplous.Models.TDD;

    /// <summary>
    /// Shows the clock the TDD timing values count in.
    /// </summary>
    public class TddClockReadout : UserControl, IModelSubscriber<TddConfigurationModel>
    {
        private Label label1;
        private Label clockReadout;

        /// <summary>
        /// Null until SetModel runs, which the null-conditional call in NotifyPropertyChanged
        /// relies on.
        /// </summary>
        LabelGetterTransaction TddClockGet { get; set; }

        public TddClockReadout()
        {
            this.InitializeComponent();
        }

        public void SetModel(TddConfigurationModel model)
        {
            // The transaction exists before the view subscribes, so a notification right after
            // AddSubscriber already finds it; the final Get fills the label once with the current
            // value.
            this.TddClockGet = new LabelGetterTransaction(this.clockReadout, () => ReduceAndPrefixViewModel.ToString(model.TddClock_Hz, "Hz"), model.PrefixedProperty(TddConfigurationModel.ModelProperty.TddClock_HzString));
            model.AddSubscriber(this);
            this.TddClockGet.Get();
        }

        public void NotifyPropertyChanged(TddConfigurationModel model, string propertyName)
        {
            // Only the clock's string property refreshes the label; any other property name is
            // ignored.
            if (TddConfigurationModel.ModelProperty.TddClock_HzString == propertyName)
                this.TddClockGet?.Get();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label { Text = "TDD Clock:", Location = new System.Drawing.Point(3, 6), AutoSize = true };
            this.clockReadout = new Label { Location = new System.Drawing.Point(75, 6), AutoSize = true };
            this.Controls.Add(this.label1);
            this.Controls.Add(this.clockReadout);
            this.Name = "TddClockReadout";
            this.Size = new System.Drawing.Size(200, 25);
        }
    }
}
