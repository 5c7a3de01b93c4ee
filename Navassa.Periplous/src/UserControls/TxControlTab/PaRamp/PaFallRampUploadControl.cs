namespace Navassa.Periplous.UserControls.TxControlTab.PaRamp
{
	using DortaTor.Argo.UserControls;

	/// <summary>
	/// A mechanism through which the user can upload a PA Fall file and apply it
	/// to the TX Attenuation Pin.
	/// </summary>
	public class PaFallRampUploadControl : PaRampUploadControl
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="PaFallRampUploadControl" /> class.
		/// </summary>
		public PaFallRampUploadControl() : base("PaFallRamp", new SourcesList { })
		{
		}

		#endregion Constructor
	}
}
