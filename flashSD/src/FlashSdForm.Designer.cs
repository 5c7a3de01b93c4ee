namespace flashSD
{
	partial class FlashSdForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.platformComboBox = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.downloadButton = new System.Windows.Forms.Button();
			this.formatProgressBar = new System.Windows.Forms.ProgressBar();
			this.formatButton = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.formatProgressLabel = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.driveComboBox = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.downloadProgressLabel = new System.Windows.Forms.Label();
			this.downloadProgressBar = new System.Windows.Forms.ProgressBar();
			this.imageDownloadBackgroundWorker = new System.ComponentModel.BackgroundWorker();
			this.getLatestBackgroundWorker = new System.ComponentModel.BackgroundWorker();
			this.formatBackgroundWorker = new System.ComponentModel.BackgroundWorker();
			this.platformDownloadBackgroundWorker = new System.ComponentModel.BackgroundWorker();
			this.writeFilesBackgroundWorker = new System.ComponentModel.BackgroundWorker();
			this.extractBackgroundWorker = new System.ComponentModel.BackgroundWorker();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// platformComboBox
			// 
			this.platformComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.platformComboBox.Enabled = false;
			this.platformComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.platformComboBox.FormattingEnabled = true;
			this.platformComboBox.Location = new System.Drawing.Point(160, 70);
			this.platformComboBox.Name = "platformComboBox";
			this.platformComboBox.Size = new System.Drawing.Size(121, 32);
			this.platformComboBox.TabIndex = 0;
			this.platformComboBox.SelectedIndexChanged += new System.EventHandler(this.platformComboBox_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(20, 73);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(134, 24);
			this.label1.TabIndex = 1;
			this.label1.Text = "Select Platform";
			// 
			// downloadButton
			// 
			this.downloadButton.Enabled = false;
			this.downloadButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.downloadButton.Location = new System.Drawing.Point(67, 123);
			this.downloadButton.Name = "downloadButton";
			this.downloadButton.Size = new System.Drawing.Size(171, 35);
			this.downloadButton.TabIndex = 2;
			this.downloadButton.Text = "Download Files";
			this.downloadButton.UseVisualStyleBackColor = true;
			this.downloadButton.Click += new System.EventHandler(this.downloadButton_Click);
			// 
			// formatProgressBar
			// 
			this.formatProgressBar.Location = new System.Drawing.Point(22, 127);
			this.formatProgressBar.Name = "formatProgressBar";
			this.formatProgressBar.Size = new System.Drawing.Size(257, 23);
			this.formatProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.formatProgressBar.TabIndex = 3;
			this.formatProgressBar.Visible = false;
			// 
			// formatButton
			// 
			this.formatButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.formatButton.Location = new System.Drawing.Point(65, 31);
			this.formatButton.Name = "formatButton";
			this.formatButton.Size = new System.Drawing.Size(171, 35);
			this.formatButton.TabIndex = 6;
			this.formatButton.Text = "Format SD Card";
			this.formatButton.UseVisualStyleBackColor = true;
			this.formatButton.Click += new System.EventHandler(this.formatButton_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.formatProgressLabel);
			this.groupBox1.Controls.Add(this.formatButton);
			this.groupBox1.Controls.Add(this.formatProgressBar);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(300, 166);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Step 1: ";
			// 
			// formatProgressLabel
			// 
			this.formatProgressLabel.AutoSize = true;
			this.formatProgressLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.formatProgressLabel.Location = new System.Drawing.Point(20, 104);
			this.formatProgressLabel.Name = "formatProgressLabel";
			this.formatProgressLabel.Size = new System.Drawing.Size(113, 20);
			this.formatProgressLabel.TabIndex = 7;
			this.formatProgressLabel.Text = "Downloading...";
			this.formatProgressLabel.Visible = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.driveComboBox);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.downloadProgressLabel);
			this.groupBox2.Controls.Add(this.downloadProgressBar);
			this.groupBox2.Controls.Add(this.platformComboBox);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.downloadButton);
			this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox2.Location = new System.Drawing.Point(12, 204);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(300, 242);
			this.groupBox2.TabIndex = 8;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Step 2: ";
			// 
			// driveComboBox
			// 
			this.driveComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.driveComboBox.Enabled = false;
			this.driveComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.driveComboBox.FormattingEnabled = true;
			this.driveComboBox.Location = new System.Drawing.Point(160, 27);
			this.driveComboBox.Name = "driveComboBox";
			this.driveComboBox.Size = new System.Drawing.Size(121, 32);
			this.driveComboBox.TabIndex = 9;
			this.driveComboBox.SelectedIndexChanged += new System.EventHandler(this.driveComboBox_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(20, 30);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(110, 24);
			this.label2.TabIndex = 10;
			this.label2.Text = "Select Drive";
			// 
			// downloadProgressLabel
			// 
			this.downloadProgressLabel.AutoSize = true;
			this.downloadProgressLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.downloadProgressLabel.Location = new System.Drawing.Point(20, 167);
			this.downloadProgressLabel.Name = "downloadProgressLabel";
			this.downloadProgressLabel.Size = new System.Drawing.Size(113, 20);
			this.downloadProgressLabel.TabIndex = 8;
			this.downloadProgressLabel.Text = "Downloading...";
			this.downloadProgressLabel.Visible = false;
			// 
			// downloadProgressBar
			// 
			this.downloadProgressBar.Location = new System.Drawing.Point(24, 190);
			this.downloadProgressBar.Name = "downloadProgressBar";
			this.downloadProgressBar.Size = new System.Drawing.Size(257, 23);
			this.downloadProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.downloadProgressBar.TabIndex = 7;
			this.downloadProgressBar.Visible = false;
			// 
			// imageDownloadBackgroundWorker
			// 
			this.imageDownloadBackgroundWorker.WorkerReportsProgress = true;
			this.imageDownloadBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.imageDownloadBackgroundWorker_DoWork);
			// 
			// getLatestBackgroundWorker
			// 
			this.getLatestBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.getLatestBackgroundWorker_DoWork);
			this.getLatestBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.getLatestBackgroundWorker_RunWorkerCompleted);
			// 
			// formatBackgroundWorker
			// 
			this.formatBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.formatBackgroundWorker_DoWork);
			this.formatBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.formatBackgroundWorker_RunWorkerCompleted);
			// 
			// platformDownloadBackgroundWorker
			// 
			this.platformDownloadBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.platformDownloadBackgroundWorker_DoWork);
			// 
			// writeFilesBackgroundWorker
			// 
			this.writeFilesBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.writeFilesBackgroundWorker_DoWork);
			this.writeFilesBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.writeFilesBackgroundWorker_RunWorkerCompleted);
			// 
			// extractBackgroundWorker
			// 
			this.extractBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.extractBackgroundWorker_DoWork);
			this.extractBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.extractBackgroundWorker_RunWorkerCompleted);
			// 
			// FlashSdForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(322, 450);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Name = "FlashSdForm";
			this.Text = "Flash SD";
			this.Load += new System.EventHandler(this.OnLoad);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.ComboBox platformComboBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button downloadButton;
		private System.Windows.Forms.ProgressBar formatProgressBar;
		private System.Windows.Forms.Button formatButton;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ProgressBar downloadProgressBar;
		private System.Windows.Forms.Label formatProgressLabel;
		private System.Windows.Forms.Label downloadProgressLabel;
		private System.ComponentModel.BackgroundWorker imageDownloadBackgroundWorker;
		private System.ComponentModel.BackgroundWorker getLatestBackgroundWorker;
		private System.ComponentModel.BackgroundWorker formatBackgroundWorker;
		private System.ComponentModel.BackgroundWorker platformDownloadBackgroundWorker;
		private System.ComponentModel.BackgroundWorker writeFilesBackgroundWorker;
		private System.ComponentModel.BackgroundWorker extractBackgroundWorker;
		private System.Windows.Forms.ComboBox driveComboBox;
		private System.Windows.Forms.Label label2;
	}
}
