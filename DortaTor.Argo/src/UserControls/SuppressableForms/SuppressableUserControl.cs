using System.Windows.Forms;

namespace DortaTor.Argo.UserControls.SuppressableForms
{
    /// <summary>
    /// Represents a control that can be suppressed in some parent control that might list a number of such controls that should allow for suppressing particular controls.
    /// </summary>
    public abstract class SuppressableUserControl : UserControl
    {
        /// <summary>
        /// Gets whether or not this user control should be suppressed.
        /// </summary>
        /// <returns>
        /// True if the user control should be suppressed, false otherwise.
        /// </returns>
        public abstract bool Suppress();

        /// <summary>
        /// Gets the title text for this user control.
        /// </summary>
        public string TitleText { get; }

        /// <summary>
        /// Gets the setting name for the suppression for this user control.
        /// </summary>
        public string SuppressFormSetting { get; }

        /// <summary>
        /// Initialises a new instance of the <see cref="SuppressableUserControl"/> class.
        /// </summary>
        /// <param name="titleText">Title text for this control.</param>
        /// <param name="suppressFormSetting">Form setting name for suppression of this control.</param>
        public SuppressableUserControl(string titleText, string suppressFormSetting)
        {
            // Both values are fixed at construction and have no setters, so a control's title and
            // suppression setting name cannot change afterwards. The parent listing these controls
            // reads them to label each control and to find the setting that decides whether it is
            // hidden.
            this.TitleText = titleText;
            this.SuppressFormSetting = suppressFormSetting;
        }
    }
}
