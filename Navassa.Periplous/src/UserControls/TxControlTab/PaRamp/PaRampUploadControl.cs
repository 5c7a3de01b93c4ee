namespace Navassa.Periplous.UserControls.TxControlTab.PaRamp
{
	using DortaTor.Argo.UserControls;
	using DortaTor.Argo.UserControls.SuppressableForms;
	using DortaTor.Argo.Utilities;
	using DortaTor.Argo.ViewModels;
	using System;
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>
	/// A mechanism through which the user can upload a PA ramp file and apply it
	/// to the TX Attenuation Pin.
	/// </summary>
	public abstract class PaRampUploadControl : FileUploadComboBox<ushort[]>
	{
		/// <summary>Gets or sets the callback that will be used to indicate the presence of a PA ramp file parser error.</summary>
		private Action<string> ParserError { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="PaRampUploadControl" /> class.
		/// </summary>
		public PaRampUploadControl(string fileUploadCategoryName, SourcesList sources) : base(fileUploadCategoryName, "Upload Ramp", FileFilters.PaRamp, false, sources)
		{
		}

		/// <summary>
		/// Configures the <see cref="IPluggable{T}" /> interface for uploading a PA ramp file.
		/// </summary>
		/// <param name="userSettings">Save file preferences object.</param>
		/// <param name="model">A model that the control both controls, and is updated by the control.</param>
		public override void RegisterPlugin(PeriplousSettingsManager userSettings, FileUploadViewModel<ushort[]> model)
		{
			// The error handler is set only here, so parse errors before registration are silently
			// returned as null with no notice.
			this.ParserError = errMessage =>
			{
				SuppressableNoticeControl
					.TryCreate(userSettings, "Invalid PA Ramp File", "PaRampControlParserErrorMessage", errMessage);
			};

			base.RegisterPlugin(userSettings, model);
		}

		/// <summary>
		/// Parses the given PA ramp file and sets it on the ComboBox.
		/// </summary>
		/// <param name="fileContents">A string containing the contents of the file specified.</param>
		/// <param name="chosenExtension">Reserved for choosing parsers.</param>
		/// <returns>The PA ramp parsed from the file.</returns>
		protected override ushort[] parseFile(string fileContents, FileFilters chosenExtension)
		{
			// Commas and any line-ending style all separate values, so "1,2\r\n3" gives three
			// entries; empty pieces from doubled separators or trailing newlines are dropped.
			var entries = fileContents
				.Split(new[] { ",", "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries)
				.Select(x => x.Trim()).ToArray();

			var outputList = new List<ushort> { };

			var index = 0;
			while (entries.Length > index)
			{
				// Only whole numbers 0 to 65535 pass; negatives, decimals or larger values fail
				// here.
				var hasValue = ushort.TryParse(entries[index++], out var rampValue);

				if (hasValue)
				{
					outputList.Add(rampValue);
				}
				else
				{
					// Index was already advanced, so index - 1 is the zero-based position of the
					// bad entry, e.g. 2 for "1,2,x".
					this.ParserError?.Invoke(Strings.FILTER_PARSER_ERROR_F(chosenExtension, entries[index - 1], index - 1));
					// One bad entry rejects the whole file: null is returned instead of a partial
					// ramp.
					return null;
				}
			}

			// An empty or whitespace-only file yields an empty array, not null.
			return outputList.ToArray();
		}
	}
}
