namespace Navassa.Periplous.UserControls.TxControlTab.PaRamp
{
	using DortaTor.Argo.UserControls;

	/// <summary>
	/// A mechanism through which the user can upload a PA Rise file and apply it
	/// to the TX Attenuation Pin.
	/// </summary>
	public class PaRiseRampUploadControl : PaRampUploadControl
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="PaRiseRampUploadControl" /> class.
		/// </summary>
		public PaRiseRampUploadControl() : base("PaRiseRamp", new SourcesList { })
		{
		}

		#endregion Constructor
	}
}
