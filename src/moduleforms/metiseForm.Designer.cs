namespace moduleforms {
	partial class metiseForm {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent() {
			this.panel_MetisEForm = new System.Windows.Forms.Panel();
			this.groupBoxMetisESettings = new System.Windows.Forms.GroupBox();
			this.labelMetisEValue = new System.Windows.Forms.Label();
			this.comboBoxUserSettingValue = new System.Windows.Forms.ComboBox();
			this.radioButtonMetisFlash = new System.Windows.Forms.RadioButton();
			this.radioButtonMetisRAM = new System.Windows.Forms.RadioButton();
			this.buttonMetisEGet = new System.Windows.Forms.Button();
			this.buttonMetisESet = new System.Windows.Forms.Button();
			this.labelMetisESettingName = new System.Windows.Forms.Label();
			this.comboBoxMetisESetting = new System.Windows.Forms.ComboBox();
			this.groupBoxMetisEData = new System.Windows.Forms.GroupBox();
			this.buttonMetisERxStop = new System.Windows.Forms.Button();
			this.buttonMetisERxStart = new System.Windows.Forms.Button();
			this.buttonMetisETx = new System.Windows.Forms.Button();
			this.comboBoxwMBusFrameFormat = new System.Windows.Forms.ComboBox();
			this.labelMetisEFrameFormat = new System.Windows.Forms.Label();
			this.comboBoxwMBusMode = new System.Windows.Forms.ComboBox();
			this.labelMetisEMode = new System.Windows.Forms.Label();
			this.groupBoxMetisEActions = new System.Windows.Forms.GroupBox();
			this.buttonMetisShutdown = new System.Windows.Forms.Button();
			this.buttonMetisStandby = new System.Windows.Forms.Button();
			this.buttonMetisReset = new System.Windows.Forms.Button();
			this.panel_MetisEForm.SuspendLayout();
			this.groupBoxMetisESettings.SuspendLayout();
			this.groupBoxMetisEData.SuspendLayout();
			this.groupBoxMetisEActions.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_MetisEForm
			// 
			this.panel_MetisEForm.Controls.Add(this.groupBoxMetisESettings);
			this.panel_MetisEForm.Controls.Add(this.groupBoxMetisEData);
			this.panel_MetisEForm.Controls.Add(this.groupBoxMetisEActions);
			this.panel_MetisEForm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_MetisEForm.Location = new System.Drawing.Point(0, 0);
			this.panel_MetisEForm.Name = "panel_MetisEForm";
			this.panel_MetisEForm.Size = new System.Drawing.Size(586, 503);
			this.panel_MetisEForm.TabIndex = 0;
			// 
			// groupBoxMetisESettings
			// 
			this.groupBoxMetisESettings.Controls.Add(this.labelMetisEValue);
			this.groupBoxMetisESettings.Controls.Add(this.comboBoxUserSettingValue);
			this.groupBoxMetisESettings.Controls.Add(this.radioButtonMetisFlash);
			this.groupBoxMetisESettings.Controls.Add(this.radioButtonMetisRAM);
			this.groupBoxMetisESettings.Controls.Add(this.buttonMetisEGet);
			this.groupBoxMetisESettings.Controls.Add(this.buttonMetisESet);
			this.groupBoxMetisESettings.Controls.Add(this.labelMetisESettingName);
			this.groupBoxMetisESettings.Controls.Add(this.comboBoxMetisESetting);
			this.groupBoxMetisESettings.Location = new System.Drawing.Point(7, 242);
			this.groupBoxMetisESettings.Name = "groupBoxMetisESettings";
			this.groupBoxMetisESettings.Size = new System.Drawing.Size(565, 115);
			this.groupBoxMetisESettings.TabIndex = 2;
			this.groupBoxMetisESettings.TabStop = false;
			this.groupBoxMetisESettings.Text = "Settings";
			// 
			// labelMetisEValue
			// 
			this.labelMetisEValue.AutoSize = true;
			this.labelMetisEValue.Location = new System.Drawing.Point(177, 19);
			this.labelMetisEValue.Name = "labelMetisEValue";
			this.labelMetisEValue.Size = new System.Drawing.Size(67, 15);
			this.labelMetisEValue.TabIndex = 8;
			this.labelMetisEValue.Text = "Value to set";
			// 
			// comboBoxUserSettingValue
			// 
			this.comboBoxUserSettingValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxUserSettingValue.FormattingEnabled = true;
			this.comboBoxUserSettingValue.Location = new System.Drawing.Point(178, 37);
			this.comboBoxUserSettingValue.Name = "comboBoxUserSettingValue";
			this.comboBoxUserSettingValue.Size = new System.Drawing.Size(149, 23);
			this.comboBoxUserSettingValue.TabIndex = 6;
			// 
			// radioButtonMetisFlash
			// 
			this.radioButtonMetisFlash.AutoSize = true;
			this.radioButtonMetisFlash.Location = new System.Drawing.Point(63, 84);
			this.radioButtonMetisFlash.Name = "radioButtonMetisFlash";
			this.radioButtonMetisFlash.Size = new System.Drawing.Size(52, 19);
			this.radioButtonMetisFlash.TabIndex = 5;
			this.radioButtonMetisFlash.Text = "Flash";
			this.radioButtonMetisFlash.UseVisualStyleBackColor = true;
			// 
			// radioButtonMetisRAM
			// 
			this.radioButtonMetisRAM.AutoSize = true;
			this.radioButtonMetisRAM.Checked = true;
			this.radioButtonMetisRAM.Location = new System.Drawing.Point(6, 84);
			this.radioButtonMetisRAM.Name = "radioButtonMetisRAM";
			this.radioButtonMetisRAM.Size = new System.Drawing.Size(51, 19);
			this.radioButtonMetisRAM.TabIndex = 4;
			this.radioButtonMetisRAM.TabStop = true;
			this.radioButtonMetisRAM.Text = "RAM";
			this.radioButtonMetisRAM.UseVisualStyleBackColor = true;
			// 
			// buttonMetisEGet
			// 
			this.buttonMetisEGet.Location = new System.Drawing.Point(177, 72);
			this.buttonMetisEGet.Name = "buttonMetisEGet";
			this.buttonMetisEGet.Size = new System.Drawing.Size(150, 31);
			this.buttonMetisEGet.TabIndex = 3;
			this.buttonMetisEGet.Text = "CMD_GET_REQ";
			this.buttonMetisEGet.UseVisualStyleBackColor = true;
			this.buttonMetisEGet.Click += new System.EventHandler(this.buttonMetisEGet_Click);
			// 
			// buttonMetisESet
			// 
			this.buttonMetisESet.Location = new System.Drawing.Point(347, 72);
			this.buttonMetisESet.Name = "buttonMetisESet";
			this.buttonMetisESet.Size = new System.Drawing.Size(150, 31);
			this.buttonMetisESet.TabIndex = 2;
			this.buttonMetisESet.Text = "CMD_SET_REQ";
			this.buttonMetisESet.UseVisualStyleBackColor = true;
			this.buttonMetisESet.Click += new System.EventHandler(this.buttonMetisESet_Click);
			// 
			// labelMetisESettingName
			// 
			this.labelMetisESettingName.AutoSize = true;
			this.labelMetisESettingName.Location = new System.Drawing.Point(6, 19);
			this.labelMetisESettingName.Name = "labelMetisESettingName";
			this.labelMetisESettingName.Size = new System.Drawing.Size(44, 15);
			this.labelMetisESettingName.TabIndex = 1;
			this.labelMetisESettingName.Text = "Setting";
			// 
			// comboBoxMetisESetting
			// 
			this.comboBoxMetisESetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxMetisESetting.FormattingEnabled = true;
			this.comboBoxMetisESetting.Location = new System.Drawing.Point(6, 37);
			this.comboBoxMetisESetting.Name = "comboBoxMetisESetting";
			this.comboBoxMetisESetting.Size = new System.Drawing.Size(121, 23);
			this.comboBoxMetisESetting.TabIndex = 0;
			this.comboBoxMetisESetting.SelectedIndexChanged += new System.EventHandler(this.comboBoxMetisESetting_SelectedIndexChanged);
			// 
			// groupBoxMetisEData
			// 
			this.groupBoxMetisEData.Controls.Add(this.buttonMetisERxStop);
			this.groupBoxMetisEData.Controls.Add(this.buttonMetisERxStart);
			this.groupBoxMetisEData.Controls.Add(this.buttonMetisETx);
			this.groupBoxMetisEData.Controls.Add(this.comboBoxwMBusFrameFormat);
			this.groupBoxMetisEData.Controls.Add(this.labelMetisEFrameFormat);
			this.groupBoxMetisEData.Controls.Add(this.comboBoxwMBusMode);
			this.groupBoxMetisEData.Controls.Add(this.labelMetisEMode);
			this.groupBoxMetisEData.Location = new System.Drawing.Point(7, 11);
			this.groupBoxMetisEData.Name = "groupBoxMetisEData";
			this.groupBoxMetisEData.Size = new System.Drawing.Size(565, 137);
			this.groupBoxMetisEData.TabIndex = 1;
			this.groupBoxMetisEData.TabStop = false;
			this.groupBoxMetisEData.Text = "Data transmission";
			// 
			// buttonMetisERxStop
			// 
			this.buttonMetisERxStop.Location = new System.Drawing.Point(177, 91);
			this.buttonMetisERxStop.Name = "buttonMetisERxStop";
			this.buttonMetisERxStop.Size = new System.Drawing.Size(150, 31);
			this.buttonMetisERxStop.TabIndex = 6;
			this.buttonMetisERxStop.Text = "CMD_RXSTOP_REQ";
			this.buttonMetisERxStop.UseVisualStyleBackColor = true;
			this.buttonMetisERxStop.Click += new System.EventHandler(this.buttonMetisERxStop_Click);
			// 
			// buttonMetisERxStart
			// 
			this.buttonMetisERxStart.Location = new System.Drawing.Point(6, 91);
			this.buttonMetisERxStart.Name = "buttonMetisERxStart";
			this.buttonMetisERxStart.Size = new System.Drawing.Size(150, 31);
			this.buttonMetisERxStart.TabIndex = 5;
			this.buttonMetisERxStart.Text = "CMD_RXSTART_REQ";
			this.buttonMetisERxStart.UseVisualStyleBackColor = true;
			this.buttonMetisERxStart.Click += new System.EventHandler(this.buttonMetisERxStart_Click);
			// 
			// buttonMetisETx
			// 
			this.buttonMetisETx.Location = new System.Drawing.Point(347, 47);
			this.buttonMetisETx.Name = "buttonMetisETx";
			this.buttonMetisETx.Size = new System.Drawing.Size(150, 28);
			this.buttonMetisETx.TabIndex = 4;
			this.buttonMetisETx.Text = "CMD_DATA_EX_REQ";
			this.buttonMetisETx.UseVisualStyleBackColor = true;
			this.buttonMetisETx.Click += new System.EventHandler(this.buttonMetisETx_Click);
			// 
			// comboBoxwMBusFrameFormat
			// 
			this.comboBoxwMBusFrameFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxwMBusFrameFormat.FormattingEnabled = true;
			this.comboBoxwMBusFrameFormat.Location = new System.Drawing.Point(178, 49);
			this.comboBoxwMBusFrameFormat.Name = "comboBoxwMBusFrameFormat";
			this.comboBoxwMBusFrameFormat.Size = new System.Drawing.Size(121, 23);
			this.comboBoxwMBusFrameFormat.TabIndex = 3;
			// 
			// labelMetisEFrameFormat
			// 
			this.labelMetisEFrameFormat.AutoSize = true;
			this.labelMetisEFrameFormat.Location = new System.Drawing.Point(176, 31);
			this.labelMetisEFrameFormat.Name = "labelMetisEFrameFormat";
			this.labelMetisEFrameFormat.Size = new System.Drawing.Size(120, 15);
			this.labelMetisEFrameFormat.TabIndex = 2;
			this.labelMetisEFrameFormat.Text = "wMBus FrameFormat";
			// 
			// comboBoxwMBusMode
			// 
			this.comboBoxwMBusMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxwMBusMode.FormattingEnabled = true;
			this.comboBoxwMBusMode.Location = new System.Drawing.Point(6, 49);
			this.comboBoxwMBusMode.Name = "comboBoxwMBusMode";
			this.comboBoxwMBusMode.Size = new System.Drawing.Size(121, 23);
			this.comboBoxwMBusMode.TabIndex = 1;
			this.comboBoxwMBusMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxwMBusMode_SelectedIndexChanged);
			// 
			// labelMetisEMode
			// 
			this.labelMetisEMode.AutoSize = true;
			this.labelMetisEMode.Location = new System.Drawing.Point(6, 31);
			this.labelMetisEMode.Name = "labelMetisEMode";
			this.labelMetisEMode.Size = new System.Drawing.Size(80, 15);
			this.labelMetisEMode.TabIndex = 0;
			this.labelMetisEMode.Text = "wMBus Mode";
			// 
			// groupBoxMetisEActions
			// 
			this.groupBoxMetisEActions.Controls.Add(this.buttonMetisShutdown);
			this.groupBoxMetisEActions.Controls.Add(this.buttonMetisStandby);
			this.groupBoxMetisEActions.Controls.Add(this.buttonMetisReset);
			this.groupBoxMetisEActions.Location = new System.Drawing.Point(7, 154);
			this.groupBoxMetisEActions.Name = "groupBoxMetisEActions";
			this.groupBoxMetisEActions.Size = new System.Drawing.Size(565, 78);
			this.groupBoxMetisEActions.TabIndex = 0;
			this.groupBoxMetisEActions.TabStop = false;
			this.groupBoxMetisEActions.Text = "Actions";
			// 
			// buttonMetisShutdown
			// 
			this.buttonMetisShutdown.Location = new System.Drawing.Point(347, 22);
			this.buttonMetisShutdown.Name = "buttonMetisShutdown";
			this.buttonMetisShutdown.Size = new System.Drawing.Size(150, 31);
			this.buttonMetisShutdown.TabIndex = 2;
			this.buttonMetisShutdown.Text = "CMD_SHUTDOWN_REQ";
			this.buttonMetisShutdown.UseVisualStyleBackColor = true;
			this.buttonMetisShutdown.Click += new System.EventHandler(this.buttonMetisShutdown_Click);
			// 
			// buttonMetisStandby
			// 
			this.buttonMetisStandby.Location = new System.Drawing.Point(177, 22);
			this.buttonMetisStandby.Name = "buttonMetisStandby";
			this.buttonMetisStandby.Size = new System.Drawing.Size(150, 31);
			this.buttonMetisStandby.TabIndex = 1;
			this.buttonMetisStandby.Text = "CMD_STANDBY_REQ";
			this.buttonMetisStandby.UseVisualStyleBackColor = true;
			this.buttonMetisStandby.Click += new System.EventHandler(this.buttonMetisStandby_Click);
			// 
			// buttonMetisReset
			// 
			this.buttonMetisReset.Location = new System.Drawing.Point(6, 22);
			this.buttonMetisReset.Name = "buttonMetisReset";
			this.buttonMetisReset.Size = new System.Drawing.Size(150, 31);
			this.buttonMetisReset.TabIndex = 0;
			this.buttonMetisReset.Text = "CMD_RESET_REQ";
			this.buttonMetisReset.UseVisualStyleBackColor = true;
			this.buttonMetisReset.Click += new System.EventHandler(this.buttonMetisReset_Click);
			// 
			// metiseForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel_MetisEForm);
			this.Name = "metiseForm";
			this.Size = new System.Drawing.Size(586, 503);
			this.panel_MetisEForm.ResumeLayout(false);
			this.groupBoxMetisESettings.ResumeLayout(false);
			this.groupBoxMetisESettings.PerformLayout();
			this.groupBoxMetisEData.ResumeLayout(false);
			this.groupBoxMetisEData.PerformLayout();
			this.groupBoxMetisEActions.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private System.Windows.Forms.Panel panel_MetisEForm;
		private System.Windows.Forms.GroupBox groupBoxMetisEActions;
		private System.Windows.Forms.Button buttonMetisShutdown;
		private System.Windows.Forms.Button buttonMetisStandby;
		private System.Windows.Forms.Button buttonMetisReset;
		private System.Windows.Forms.GroupBox groupBoxMetisEData;
		private System.Windows.Forms.Button buttonMetisERxStart;
		private System.Windows.Forms.Button buttonMetisETx;
		private System.Windows.Forms.ComboBox comboBoxwMBusFrameFormat;
		private System.Windows.Forms.Label labelMetisEFrameFormat;
		private System.Windows.Forms.ComboBox comboBoxwMBusMode;
		private System.Windows.Forms.Label labelMetisEMode;
		private System.Windows.Forms.GroupBox groupBoxMetisESettings;
		private System.Windows.Forms.Label labelMetisESettingName;
		private System.Windows.Forms.ComboBox comboBoxMetisESetting;
		private System.Windows.Forms.Button buttonMetisESet;
		private System.Windows.Forms.Button buttonMetisEGet;
		private System.Windows.Forms.Button buttonMetisERxStop;
		private System.Windows.Forms.Label labelMetisEValue;
		private System.Windows.Forms.ComboBox comboBoxUserSettingValue;
		private System.Windows.Forms.RadioButton radioButtonMetisFlash;
		private System.Windows.Forms.RadioButton radioButtonMetisRAM;
	}
}
