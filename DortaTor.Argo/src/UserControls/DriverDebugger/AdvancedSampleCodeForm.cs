/*
 * Lets the user choose a target language and generation options, stores each choice in the
 * registered plugin's user settings, and on "Generate Sample Code" builds a code generator from
 * the plugin and writes its output to a chosen folder. The constructor sets default values and
 * then attaches change handlers that write settings. RegisterPlugin must run before the user
 * interacts with the form, because most handlers read plugin directly. RegisterPlugin loads saved
 * values into the controls, which fires those handlers and writes the same values back.
 * generateCode reads the controls, configures the generator, and writes task modules, standalone
 * modules and optional session files into one directory.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DortaTor.EvalClient;
using Raldaren.ucCollapsiblePanel;
using DortaTor.Argo.Interfaces;

using DortaTor.Rosetta;
using DortaTor.Rosetta.Core;
using DortaTor.Rosetta.C;
using DortaTor.Rosetta.Ophis;
using DortaTor.Rosetta.Morpheus;
using DortaTor.Rosetta.StandAloneDiscriminators;
using DortaTor.Rosetta.BinaryFileDiscriminators;
using Microsoft.WindowsAPICodePack.Dialogs;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Forms.Controls;
using Raldaren.Thisavros.Transactions;
using DortaTor.Rosetta.Grafoi;
using DortaTor.Argo.UserControls.DriverDebugger;

namespace DortaTor.Argo.UserControls.DriverDebugger
{
	/// <summary>
	/// Combo box offering the three StandAloneBehaviors values with readable labels; generateCode
	/// maps the selected value to a discriminator setup.
	/// </summary>
	public class StandAloneBox : EnumComboBox<StandAloneBehaviors>
	{
		public StandAloneBox()
		{
			DataSource = new EnumViewModel<StandAloneBehaviors>[]
			{
				new EnumViewModel<StandAloneBehaviors>() { Enum = StandAloneBehaviors.None, Label = "Keep data structs in file" },
				new EnumViewModel<StandAloneBehaviors>() { Enum = StandAloneBehaviors.LargeStructs, Label = "Put large structs in individual files" },
				new EnumViewModel<StandAloneBehaviors>() { Enum = StandAloneBehaviors.All, Label = "Generate consolidated 'Params' files" }
			};
		}
	}

	public class AdvancedSampleCodeForm : ModularView
	{
		/// <summary>
		/// Keys in plugin.UserSettings. Checkbox values are stored as bool.ToString() text, the
		/// combo box value as the enum name, and the suffix as raw text.
		/// </summary>
		public const string LANGUAGE_PREFERENCE = "LanguagePreference";
		public const string REUSE_OBJECTS = "ReuseObjects";
		public const string STANDALONES = "Standalones";
		public const string PRINT_STATEMENTS = "PrintStatements";
		public const string INITIALIZE_INLINE = "InitializeInline";
		public const string EXCLUDE_FPGA = "ExcludeFpga";
		public const string USE_BOARD_LAYER = "UseBoardLayer";
		public const string BINARIES_AS_ARRAYS = "BinariesAsArrays";
		public const string SAVE_SESSION_FILES = "SaveSessionFiles";

		public const string SUFFIX = "Suffix";

		private IContainer components;
		private GroupBox languageBox;
		private RadioButton matlabButton;
		private RadioButton pythonButton;
		private RadioButton cSharpButton;
		private RadioButton cButton;
		private CheckBox reuseObjectsBox;
		private CheckBox printBox;
		private CheckBox inlineBox;
		private Button generateCodeButton;
		private TextBox textBox1;
		private Button browseButton;
		private Label writeOutputLabel;
		private CheckBox boardLayerCheckbox;
		private CheckBox saveSessionFilesBox;
		private Label label1;
		private StandAloneBox standaloneBox;
		private CheckBox binariesAsArraysBox;
		private CheckBox excludeFpgaBox;
		private TextBox suffixTextBox;
		private Label label2;

		/// <summary>
		/// Null until RegisterPlugin; it supplies the settings, the generators, the tasks and
		/// session saving.
		/// </summary>
		IPeriplousSupportsCodeGeneration plugin { get; set; }

		public AdvancedSampleCodeForm() : base(420, 600)
		{
			InitializeComponent();

			Title = "Sample Code Generation";
			// Defaults are set before any handler is attached below, so they are not written to
			// settings; plugin is still null at this point anyway.
			cButton.Checked = true;
			reuseObjectsBox.Checked = true;
			((ComboBox)standaloneBox).SelectedValue = StandAloneBehaviors.LargeStructs;
			printBox.Checked = true;
			inlineBox.Checked = false;
			excludeFpgaBox.Checked = false;

			binariesAsArraysBox.Checked = false;
			saveSessionFilesBox.Checked = false;

			generateCodeButton.Click += (object x, EventArgs y) => { generateCode(); };

			// These handlers use Click rather than CheckedChanged, so only a user click records
			// the preference; programmatic selection in RegisterPlugin does not write it back.
			cButton.Click += (object x, EventArgs y) => { plugin?.UserSettings.WriteSetting(LANGUAGE_PREFERENCE, "C99"); };
			cSharpButton.Click += (object x, EventArgs y) => { plugin?.UserSettings.WriteSetting(LANGUAGE_PREFERENCE, "CSharp"); };
			pythonButton.Click += (object x, EventArgs y) => { plugin?.UserSettings.WriteSetting(LANGUAGE_PREFERENCE, "Python"); };
			matlabButton.Click += (object x, EventArgs y) => { plugin?.UserSettings.WriteSetting(LANGUAGE_PREFERENCE, "MATLAB"); };

			// Both the button that is cleared and the one that is checked raise CheckedChanged, so
			// the path may be read twice per switch; directorySetting uses whichever button is
			// checked at that moment.
			cButton.CheckedChanged += (object x, EventArgs y) => { readPreferredFilepath(); };
			cSharpButton.CheckedChanged += (object x, EventArgs y) => { readPreferredFilepath(); };
			pythonButton.CheckedChanged += (object x, EventArgs y) => { readPreferredFilepath(); };
			matlabButton.CheckedChanged += (object x, EventArgs y) => { readPreferredFilepath(); };

			assignSetting(reuseObjectsBox, REUSE_OBJECTS);
			assignSetting((ComboBox)standaloneBox, STANDALONES);
			assignSetting(printBox, PRINT_STATEMENTS);
			assignSetting(inlineBox, INITIALIZE_INLINE);
			assignSetting(excludeFpgaBox, EXCLUDE_FPGA);
			assignSetting(boardLayerCheckbox, USE_BOARD_LAYER);
			assignSetting(binariesAsArraysBox, BINARIES_AS_ARRAYS);
			assignSetting(saveSessionFilesBox, SAVE_SESSION_FILES);
			assignSetting(suffixTextBox, SUFFIX);

			browseButton.Click += (object x, EventArgs y) =>
			{
				var dialog = new CommonOpenFileDialog();

				dialog.IsFolderPicker = true;
				// Each language has its own stored directory, keyed by directorySetting().
				dialog.InitialDirectory = plugin.UserSettings.ReadDirectorySetting(directorySetting());

				if (CommonFileDialogResult.Ok == dialog.ShowDialog())
				{
					textBox1.Text = dialog.FileName;
					plugin.UserSettings.WriteDirectorySetting(directorySetting(), dialog.FileName);
				}

				// Brings focus back to this view after the dialog closes, whether or not a folder
				// was picked.
				Focus();
			};
		}

		/// <summary>
		/// Writes on every change; for the text box overload below, that means one write per
		/// keystroke.
		/// </summary>
		void assignSetting(CheckBox checkBox, String settingName)
		{
			checkBox.CheckedChanged += (object x, EventArgs y) => { plugin.UserSettings.WriteSetting(settingName, checkBox.Checked.ToString()); };
		}

		void assignSetting(ComboBox comboBox, String settingName)
		{
			// SelectedValue.ToString() stores the enum name, for example "LargeStructs", which
			// loadSetting<TEnum> parses back with Enum.TryParse.
			comboBox.SelectedValueChanged += (object x, EventArgs y) => { plugin.UserSettings.WriteSetting(settingName, comboBox.SelectedValue.ToString()); };
		}

		void assignSetting(TextBox textbox, String settingName)
		{
			textbox.TextChanged += (object x, EventArgs y) => { plugin.UserSettings.WriteSetting(settingName, textbox.Text); };
		}

		/// <summary>
		/// A missing or unparsable value leaves the constructor default in place.
		/// </summary>
		void loadSetting(CheckBox checkBox, String settingName)
		{
			bool isChecked;
			if (Boolean.TryParse(plugin.UserSettings.ReadSetting(settingName), out isChecked))
			{
				checkBox.Checked = isChecked;
			}
		}

		void loadSetting<TEnum>(ComboBox comboBox, String settingName) where TEnum : struct
		{
			TEnum standAloneBehavior;
			if (Enum.TryParse(plugin.UserSettings.ReadSetting(settingName), out standAloneBehavior))
			{
				comboBox.SelectedValue = standAloneBehavior;
			}
		}

		void loadSetting(TextBox textbox, String settingName)
		{
			string text = plugin.UserSettings.ReadSetting(settingName);
			// Only null is skipped; a stored empty string still clears the box.
			if (text != null)
			{
				textbox.Text = text;
			}
		}

		/// <summary>
		/// Returns the settings key for the checked language, or an empty string if none is
		/// checked. For example, with C# selected it returns "CSharpDirectory".
		/// </summary>
		String directorySetting()
		{
			String setting = "";

			if (cButton.Checked)
			{
				setting = "CDirectory";
			}
			else if (cSharpButton.Checked)
			{
				setting = "CSharpDirectory";
			}
			else if (pythonButton.Checked)
			{
				setting = "PythonDirectory";
			}
			else if (matlabButton.Checked)
			{
				setting = "MatlabDirectory";
			}

			return setting;
		}

		void readPreferredFilepath()
		{
			textBox1.Text = plugin.UserSettings.ReadDirectorySetting(directorySetting());
		}

		/// <summary>
		/// The plugin is assigned first, because every loadSetting call below can fire a handler
		/// that writes through plugin.
		/// </summary>
		public void RegisterPlugin(IPeriplousSupportsCodeGeneration _plugin)
		{
			this.plugin = _plugin;

			loadSetting(reuseObjectsBox, REUSE_OBJECTS);
			loadSetting<StandAloneBehaviors>((ComboBox)standaloneBox, STANDALONES);
			loadSetting(printBox, PRINT_STATEMENTS);
			loadSetting(inlineBox, INITIALIZE_INLINE);
			loadSetting(excludeFpgaBox, EXCLUDE_FPGA);
			loadSetting(boardLayerCheckbox, USE_BOARD_LAYER);
			loadSetting(binariesAsArraysBox, BINARIES_AS_ARRAYS);
			loadSetting(saveSessionFilesBox, SAVE_SESSION_FILES);
			loadSetting(suffixTextBox, SUFFIX);

			// A missing or unknown value leaves the C99 default checked. The explicit
			// readPreferredFilepath call below covers the case where no CheckedChanged event
			// fires, for example when the stored value is "C99".
			switch (plugin.UserSettings.ReadSetting(LANGUAGE_PREFERENCE))
			{
				case "C99":
					cButton.Checked = true;
					break;
				case "CSharp":
					cSharpButton.Checked = true;
					break;
				case "Python":
					pythonButton.Checked = true;
					break;
				case "MATLAB":
					matlabButton.Checked = true;
					break;
			}

			readPreferredFilepath();
		}

		void generateCode()
		{
			GrafeasBase grafeas = null;

			// With C99, the inline option selects LegaCGrafeas and otherwise CGrafeas. Only the C
			// generators receive the FPGA exclusion flag. The casts near the end must match this
			// choice.
			if (cButton.Checked)
			{
				if (inlineBox.Checked)
				{
					grafeas = plugin.LegaCGrafeas(suffixTextBox.Text, excludeFpgaBox.Checked);
				}
				else
				{
					grafeas = plugin.CGrafeas(suffixTextBox.Text, excludeFpgaBox.Checked);
				}
			}
			else if (cSharpButton.Checked)
			{
				grafeas = plugin.CSharpGrafeas(suffixTextBox.Text);
			}
			else if (pythonButton.Checked)
			{
				grafeas = plugin.PythonGrafeas(suffixTextBox.Text);
			}
			else if (matlabButton.Checked)
			{
				grafeas = plugin.MatlabGrafeas(suffixTextBox.Text);
			}

			// The board-layer option only takes effect for Python and MATLAB; every other language
			// uses device-layer getters.
			if (pythonButton.Checked || matlabButton.Checked)
			{
				if (boardLayerCheckbox.Checked)
				{
					grafeas.HigherLayerBehavior = HigherLayerBehavior.BoardLayer;
				}
				else
				{
					grafeas.HigherLayerBehavior = HigherLayerBehavior.DeviceLayerGetters;
				}
			}
			else
			{
				grafeas.HigherLayerBehavior = HigherLayerBehavior.DeviceLayerGetters;
			}

			grafeas.ReuseObjects = reuseObjectsBox.Checked;
			grafeas.GetterReadbackMode = printBox.Checked ? GetterReadbackMode.PrintStatements : GetterReadbackMode.Inert;

			// None installs a trivial discriminator. All uses a field-count threshold of 0, turns
			// on consolidation and, when the default prior-initialization discriminator is in use,
			// requires prior initialization for all method parameters. LargeStructs changes
			// nothing, so the generator keeps its own discriminator.
			var standAloneBehavior = ((ComboBox)standaloneBox).SelectedValue;
			if (standAloneBehavior is StandAloneBehaviors)
			{
				switch ((StandAloneBehaviors)standAloneBehavior)
				{
					case StandAloneBehaviors.None:
						grafeas.StandAloneDiscriminator = new TrivialStandAloneDiscriminator();
						break;
					case StandAloneBehaviors.All:
						grafeas.StandAloneDiscriminator = new NumberOfFieldsStandAloneDiscriminator(0);
						grafeas.ConsolidateStandAlones = true;
						if (grafeas.PriorInitializationDiscriminator is DefaultPriorInitializationDiscriminator discriminator)
						{
							discriminator.AllMethodParametersRequirePriorInitialization = true;
						}
						break;
				}
			}

			// When the box is unchecked, the generator's own binary file discriminator is left
			// unchanged.
			if (binariesAsArraysBox.Checked)
			{
				grafeas.BinaryFileDiscriminator = new TrivialBinaryFileDiscriminator();
			}

			// Taken from the read-only path box, which is filled only from settings or the Browse
			// dialog.
			var directory = textBox1.Text;

			// Each "as" cast recovers the concrete generator type chosen at the top of the method,
			// so BuildTaskModules runs on that type.
			if (cButton.Checked)
			{
				if (inlineBox.Checked)
				{
					(grafeas as LegaCGrafeas).BuildTaskModules(plugin.Tasks).WriteToFiles(directory);
				}
				else
				{
					(grafeas as CGrafeas).BuildTaskModules(plugin.Tasks).WriteToFiles(directory);
				}
			}
			else if (cSharpButton.Checked)
			{
				(grafeas as CSharpGrafeas).BuildTaskModules(plugin.Tasks).WriteToFiles(directory);
			}
			else if (pythonButton.Checked)
			{
				(grafeas as OphisGrafeas).BuildTaskModules(plugin.Tasks).WriteToFiles(directory);
			}
			else if (matlabButton.Checked)
			{
				(grafeas as MorpheusGrafeas).BuildTaskModules(plugin.Tasks).WriteToFiles(directory);
			}

			// Standalone modules are retrieved after the task modules are built and go into the
			// same directory.
			grafeas.RetrieveStandAloneModules().WriteToFiles(directory);

			// Session files are saved last, after all generated code has been written.
			if (saveSessionFilesBox.Checked)
			{
				plugin.SaveSessionFiles(directory);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.languageBox = new GroupBox();
			this.matlabButton = new RadioButton();
			this.pythonButton = new RadioButton();
			this.cSharpButton = new RadioButton();
			this.cButton = new RadioButton();
			this.reuseObjectsBox = new CheckBox();
			this.printBox = new CheckBox();
			this.inlineBox = new CheckBox();
			this.generateCodeButton = new Button();
			this.textBox1 = new TextBox();
			this.browseButton = new Button();
			this.writeOutputLabel = new Label();
			this.boardLayerCheckbox = new CheckBox();
			this.saveSessionFilesBox = new CheckBox();
			this.label1 = new Label();
			this.standaloneBox = new StandAloneBox();
			this.binariesAsArraysBox = new CheckBox();
			this.excludeFpgaBox = new CheckBox();
			this.suffixTextBox = new TextBox();
			this.label2 = new Label();
			this.languageBox.SuspendLayout();
			this.SuspendLayout();
			//
			// languageBox
			//
			this.languageBox.Controls.Add(this.matlabButton);
			this.languageBox.Controls.Add(this.pythonButton);
			this.languageBox.Controls.Add(this.cSharpButton);
			this.languageBox.Controls.Add(this.cButton);
			this.languageBox.Location = new Point(24, 23);
			this.languageBox.Margin = new Padding(6);
			this.languageBox.Name = "languageBox";
			this.languageBox.Padding = new Padding(6);
			this.languageBox.Size = new Size(648, 94);
			this.languageBox.TabIndex = 0;
			this.languageBox.TabStop = false;
			this.languageBox.Text = "Language";
			//
			// matlabButton
			//
			this.matlabButton.AutoSize = true;
			this.matlabButton.Location = new Point(478, 40);
			this.matlabButton.Margin = new Padding(6);
			this.matlabButton.Name = "matlabButton";
			this.matlabButton.Size = new Size(128, 29);
			this.matlabButton.TabIndex = 3;
			this.matlabButton.TabStop = true;
			this.matlabButton.Text = "MATLAB";
			this.matlabButton.UseVisualStyleBackColor = true;
			//
			// pythonButton
			//
			this.pythonButton.AutoSize = true;
			this.pythonButton.Location = new Point(312, 40);
			this.pythonButton.Margin = new Padding(6);
			this.pythonButton.Name = "pythonButton";
			this.pythonButton.Size = new Size(110, 29);
			this.pythonButton.TabIndex = 2;
			this.pythonButton.TabStop = true;
			this.pythonButton.Text = "Python";
			this.pythonButton.UseVisualStyleBackColor = true;
			//
			// cSharpButton
			//
			this.cSharpButton.AutoSize = true;
			this.cSharpButton.Location = new Point(178, 40);
			this.cSharpButton.Margin = new Padding(6);
			this.cSharpButton.Name = "cSharpButton";
			this.cSharpButton.Size = new Size(70, 29);
			this.cSharpButton.TabIndex = 1;
			this.cSharpButton.TabStop = true;
			this.cSharpButton.Text = "C#";
			this.cSharpButton.UseVisualStyleBackColor = true;
			//
			// cButton
			//
			this.cButton.AutoSize = true;
			this.cButton.Location = new Point(38, 40);
			this.cButton.Margin = new Padding(6);
			this.cButton.Name = "cButton";
			this.cButton.Size = new Size(82, 29);
			this.cButton.TabIndex = 0;
			this.cButton.TabStop = true;
			this.cButton.Text = "C99";
			this.cButton.UseVisualStyleBackColor = true;
			//
			// reuseObjectsBox
			//
			this.reuseObjectsBox.AutoSize = true;
			this.reuseObjectsBox.Location = new Point(60, 160);
			this.reuseObjectsBox.Margin = new Padding(6);
			this.reuseObjectsBox.Name = "reuseObjectsBox";
			this.reuseObjectsBox.Size = new Size(540, 29);
			this.reuseObjectsBox.TabIndex = 1;
			this.reuseObjectsBox.Text = "Reuse variable names when identical object is used";
			this.reuseObjectsBox.UseVisualStyleBackColor = true;
			//
			// printBox
			//
			this.printBox.AutoSize = true;
			this.printBox.Location = new Point(60, 321);
			this.printBox.Margin = new Padding(6);
			this.printBox.Name = "printBox";
			this.printBox.Size = new Size(582, 29);
			this.printBox.TabIndex = 3;
			this.printBox.Text = "Write 'print' statements for values read back from getters";
			this.printBox.UseVisualStyleBackColor = true;
			//
			// inlineBox
			//
			this.inlineBox.AutoSize = true;
			this.inlineBox.Location = new Point(60, 394);
			this.inlineBox.Margin = new Padding(6);
			this.inlineBox.Name = "inlineBox";
			this.inlineBox.Size = new Size(361, 29);
			this.inlineBox.TabIndex = 4;
			this.inlineBox.Text = "Initialize structs in-line (C99 only)";
			this.inlineBox.UseVisualStyleBackColor = true;
			//
			// generateCodeButton
			//
			this.generateCodeButton.Location = new Point(378, 897);
			this.generateCodeButton.Margin = new Padding(6);
			this.generateCodeButton.Name = "generateCodeButton";
			this.generateCodeButton.Size = new Size(262, 44);
			this.generateCodeButton.TabIndex = 5;
			this.generateCodeButton.Text = "Generate Sample Code";
			this.generateCodeButton.UseVisualStyleBackColor = true;
			//
			// textBox1
			//
			this.textBox1.Enabled = false;
			this.textBox1.Location = new Point(60, 818);
			this.textBox1.Margin = new Padding(6);
			this.textBox1.Name = "textBox1";
			this.textBox1.RightToLeft = RightToLeft.Yes;
			this.textBox1.Size = new Size(304, 31);
			this.textBox1.TabIndex = 6;
			//
			// browseButton
			//
			this.browseButton.Location = new Point(376, 816);
			this.browseButton.Margin = new Padding(6);
			this.browseButton.Name = "browseButton";
			this.browseButton.Size = new Size(262, 44);
			this.browseButton.TabIndex = 7;
			this.browseButton.Text = "Browse for Location";
			this.browseButton.UseVisualStyleBackColor = true;
			//
			// writeOutputLabel
			//
			this.writeOutputLabel.AutoSize = true;
			this.writeOutputLabel.Location = new Point(56, 787);
			this.writeOutputLabel.Margin = new Padding(6, 0, 6, 0);
			this.writeOutputLabel.Name = "writeOutputLabel";
			this.writeOutputLabel.Size = new Size(170, 25);
			this.writeOutputLabel.TabIndex = 8;
			this.writeOutputLabel.Text = "Write output to...";
			//
			// boardLayerCheckbox
			//
			this.boardLayerCheckbox.AutoSize = true;
			this.boardLayerCheckbox.Location = new Point(60, 548);
			this.boardLayerCheckbox.Margin = new Padding(6);
			this.boardLayerCheckbox.Name = "boardLayerCheckbox";
			this.boardLayerCheckbox.Size = new Size(294, 29);
			this.boardLayerCheckbox.TabIndex = 9;
			this.boardLayerCheckbox.Text = "Use Board Layer Methods";
			this.boardLayerCheckbox.UseVisualStyleBackColor = true;
			//
			// saveSessionFilesBox
			//
			this.saveSessionFilesBox.AutoSize = true;
			this.saveSessionFilesBox.Location = new Point(60, 694);
			this.saveSessionFilesBox.Margin = new Padding(6);
			this.saveSessionFilesBox.Name = "saveSessionFilesBox";
			this.saveSessionFilesBox.Size = new Size(228, 29);
			this.saveSessionFilesBox.TabIndex = 10;
			this.saveSessionFilesBox.Text = "Save Session Files";
			this.saveSessionFilesBox.UseVisualStyleBackColor = true;
			//
			// label1
			//
			this.label1.Location = new Point(57, 230);
			this.label1.Name = "label1";
			this.label1.Size = new Size(297, 66);
			this.label1.TabIndex = 11;
			this.label1.Text = "Factor out structs              (Not available in MATLAB)";
			//
			// standaloneBox
			//
			this.standaloneBox.FormattingEnabled = true;
			this.standaloneBox.Location = new Point(378, 239);
			this.standaloneBox.Name = "standaloneBox";
			this.standaloneBox.Size = new Size(350, 33);
			this.standaloneBox.TabIndex = 12;
			//
			// binariesAsArraysBox
			//
			this.binariesAsArraysBox.AutoSize = true;
			this.binariesAsArraysBox.Location = new Point(60, 617);
			this.binariesAsArraysBox.Margin = new Padding(6);
			this.binariesAsArraysBox.Name = "binariesAsArraysBox";
			this.binariesAsArraysBox.Size = new Size(275, 29);
			this.binariesAsArraysBox.TabIndex = 13;
			this.binariesAsArraysBox.Text = "Write Binaries as Arrays";
			this.binariesAsArraysBox.UseVisualStyleBackColor = true;
			//
			// excludeFpgaBox
			//
			this.excludeFpgaBox.AutoSize = true;
			this.excludeFpgaBox.Location = new Point(60, 468);
			this.excludeFpgaBox.Margin = new Padding(6);
			this.excludeFpgaBox.Name = "excludeFpgaBox";
			this.excludeFpgaBox.Size = new Size(289, 29);
			this.excludeFpgaBox.TabIndex = 14;
			this.excludeFpgaBox.Text = "Exclude FPGA (C99 only)";
			this.excludeFpgaBox.UseVisualStyleBackColor = true;
			//
			// suffixTextBox
			//
			this.suffixTextBox.Location = new Point(469, 692);
			this.suffixTextBox.Name = "suffixTextBox";
			this.suffixTextBox.Size = new Size(259, 31);
			this.suffixTextBox.TabIndex = 15;
			//
			// label2
			//
			this.label2.AutoSize = true;
			this.label2.Location = new Point(373, 695);
			this.label2.Name = "label2";
			this.label2.Size = new Size(132, 50);
			this.label2.TabIndex = 16;
			this.label2.Text = "Suffix";
			//
			// AdvancedSampleCodeForm
			//
			this.AutoScaleDimensions = new SizeF(12F, 25F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.ControlLightLight;
			this.Controls.Add(this.label2);
			this.Controls.Add(this.suffixTextBox);
			this.Controls.Add(this.excludeFpgaBox);
			this.Controls.Add(this.binariesAsArraysBox);
			this.Controls.Add(this.standaloneBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.saveSessionFilesBox);
			this.Controls.Add(this.boardLayerCheckbox);
			this.Controls.Add(this.writeOutputLabel);
			this.Controls.Add(this.browseButton);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.generateCodeButton);
			this.Controls.Add(this.inlineBox);
			this.Controls.Add(this.printBox);
			this.Controls.Add(this.reuseObjectsBox);
			this.Controls.Add(this.languageBox);
			this.Margin = new Padding(6);
			this.Name = "AdvancedSampleCodeForm";
			this.Size = new Size(801, 1200);
			this.languageBox.ResumeLayout(false);
			this.languageBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
