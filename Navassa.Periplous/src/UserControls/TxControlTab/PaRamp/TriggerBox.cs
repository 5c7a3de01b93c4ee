namespace Navassa.Periplous.UserControls.TxControlTab.PaRamp
{
	using Raldaren.Thisavros.Transactions;
	using DortaTor.EvalClient.Adrv9001;

	/// <summary>
	/// TX Control Enable / Trigger selector.
	/// </summary>
	public class TriggerBox : Raldaren.Thisavros.Forms.Controls.EnumComboBox<adrv9001_TxPaRampTrigger_e>
	{
		#region Methods

		/// <summary>
		/// Updates TX ENABLE Label with index value.
		/// </summary>
		/// <param name="channelIndex">Channel number to display on TX_ENABLE string.</param>
		public void SetIndex(int channelIndex)
		{
			// The first entry's label embeds the channel number, so the whole list is rebuilt on
			// each call; calling this again replaces the previous choices.
			base.DataSource = new EnumViewModel<adrv9001_TxPaRampTrigger_e>[]
			{
				new EnumViewModel<adrv9001_TxPaRampTrigger_e>() { Enum = adrv9001_TxPaRampTrigger_e.ADRV9001_TX_PA_RAMP_TRIGGER_ENABLE_PIN, Label = $"Tx{channelIndex} Enable Pin" },
				new EnumViewModel<adrv9001_TxPaRampTrigger_e>() { Enum = adrv9001_TxPaRampTrigger_e.ADRV9001_TX_PA_RAMP_TRIGGER_GPIO,  Label = "GPIO Pin" },
				new EnumViewModel<adrv9001_TxPaRampTrigger_e>() { Enum = adrv9001_TxPaRampTrigger_e.ADRV9001_TX_PA_RAMP_TRIGGER_SPI,     Label = "SPI"      }
			};
		}

		#endregion Methods
	}
}
