namespace Navassa.Periplous.UserControls.InitializationTab.AdcPanel
{
    partial class AdcRateGroup
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private AdcRateBox adcRateSelector;
        private System.Windows.Forms.Label adcRateLabel;
        #endregion
    }
}
