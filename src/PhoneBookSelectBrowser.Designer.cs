namespace SmsSender
{
    partial class PhoneBookSelectBrowser
    {
        /// <summary> 
        /// Kötelező tervezői változó.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Törli az összes használt erőforrást.
        /// </summary>
        /// <param name="disposing">igaz, ha az felügyelt erőforrásokat törölni kell; hamis egyéb esetben.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vezérlőkód a Windows Form-tervezőhöz

        System.Windows.Forms.DialogResult dialogResult;
        private Cobra.Custom.BrowserToolStrip browserToolStrip1;
        private Cobra.Custom.CBrowserGrid Browser;
        private Cobra.Custom.FComboBox NameFilterCombo;
        private Cobra.Custom.TextEdit NameTextEdit;
        private System.Windows.Forms.Label ValueLabel;
        private System.Windows.Forms.Label NameLabel;
        private Cobra.Custom.FComboBox PhoneFilterCombo;
        private Cobra.Custom.TextEdit PhoneTextEdit;
        private Cobra.Custom.CBrowserGrid ValueBrowser;
        private System.Windows.Forms.BindingSource smsPhoneBookBindingSource;
        private PhoneBookSelectBrowserDataSet phoneBookSelectBrowserDataSet;
        private SmsSender.PhoneBookSelectBrowserDataSetTableAdapters.SmsPhoneBookTableAdapter smsPhoneBookTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private Cobra.Custom.IdentityColumn idColumn;
        private System.Windows.Forms.BindingSource smsPhoneBookValueBindingSource;
        private SmsSender.PhoneBookSelectBrowserDataSetTableAdapters.SmsPhoneBookValueTableAdapter smsPhoneBookValueTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn valueColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn smsPhoneBookIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.GroupBox PhoneGroupBox;
        private System.Windows.Forms.Panel LeftPanel;
        private System.Windows.Forms.GroupBox NameGroupBox;

        /// <summary> 
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.browserToolStrip1 = new Cobra.Custom.BrowserToolStrip();
            this.Browser = new Cobra.Custom.CBrowserGrid();
            this.NameLabel = new System.Windows.Forms.Label();
            this.ValueLabel = new System.Windows.Forms.Label();
            this.NameFilterCombo = new Cobra.Custom.FComboBox();
            this.NameTextEdit = new Cobra.Custom.TextEdit();
            this.PhoneFilterCombo = new Cobra.Custom.FComboBox();
            this.PhoneTextEdit = new Cobra.Custom.TextEdit();
            this.ValueBrowser = new Cobra.Custom.CBrowserGrid();
            this.smsPhoneBookValueBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.smsPhoneBookBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.phoneBookSelectBrowserDataSet = new PhoneBookSelectBrowserDataSet();
            this.valueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.smsPhoneBookIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.smsPhoneBookTableAdapter = new SmsSender.PhoneBookSelectBrowserDataSetTableAdapters.SmsPhoneBookTableAdapter();
            this.smsPhoneBookValueTableAdapter = new SmsSender.PhoneBookSelectBrowserDataSetTableAdapters.SmsPhoneBookValueTableAdapter();
            this.NameGroupBox = new System.Windows.Forms.GroupBox();
            this.PhoneGroupBox = new System.Windows.Forms.GroupBox();
            this.LeftPanel = new System.Windows.Forms.Panel();
            this.FunctionPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.FilterPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValueBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsPhoneBookValueBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsPhoneBookBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneBookSelectBrowserDataSet)).BeginInit();
            this.NameGroupBox.SuspendLayout();
            this.PhoneGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // FunctionPanel
            // 
            this.FunctionPanel.Location = new System.Drawing.Point(0, 557);
            this.FunctionPanel.Size = new System.Drawing.Size(455, 39);
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.PhoneGroupBox);
            this.DataPanel.Controls.Add(this.LeftPanel);
            this.DataPanel.Controls.Add(this.NameGroupBox);
            this.DataPanel.Padding = new System.Windows.Forms.Padding(6);
            this.DataPanel.Size = new System.Drawing.Size(455, 459);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Location = new System.Drawing.Point(268, 1);
            // 
            // FilterPanel
            // 
            this.FilterPanel.Controls.Add(this.PhoneFilterCombo);
            this.FilterPanel.Controls.Add(this.browserToolStrip1);
            this.FilterPanel.Controls.Add(this.NameLabel);
            this.FilterPanel.Controls.Add(this.PhoneTextEdit);
            this.FilterPanel.Controls.Add(this.NameTextEdit);
            this.FilterPanel.Controls.Add(this.NameFilterCombo);
            this.FilterPanel.Controls.Add(this.ValueLabel);
            this.FilterPanel.Location = new System.Drawing.Point(0, 499);
            this.FilterPanel.Size = new System.Drawing.Size(455, 58);
            this.FilterPanel.Controls.SetChildIndex(this.ValueLabel, 0);
            this.FilterPanel.Controls.SetChildIndex(this.NameFilterCombo, 0);
            this.FilterPanel.Controls.SetChildIndex(this.NameTextEdit, 0);
            this.FilterPanel.Controls.SetChildIndex(this.PhoneTextEdit, 0);
            this.FilterPanel.Controls.SetChildIndex(this.NameLabel, 0);
            this.FilterPanel.Controls.SetChildIndex(this.browserToolStrip1, 0);
            this.FilterPanel.Controls.SetChildIndex(this.PhoneFilterCombo, 0);
            // 
            // SelectPanel
            // 
            this.SelectPanel.Size = new System.Drawing.Size(455, 40);
            // 
            // MainPanel
            // 
            this.MainPanel.Size = new System.Drawing.Size(455, 596);
            // 
            // browserToolStrip1
            // 
            this.browserToolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.browserToolStrip1.BrowserGrid = this.Browser;
            this.browserToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.browserToolStrip1.Location = new System.Drawing.Point(0, 1);
            this.browserToolStrip1.Name = "browserToolStrip1";
            this.browserToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.browserToolStrip1.Size = new System.Drawing.Size(455, 25);
            this.browserToolStrip1.TabIndex = 3;
            this.browserToolStrip1.Text = "browserToolStrip1";
            // 
            // Browser
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.Browser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Browser.AutoGenerateColumns = false;
            this.Browser.BackgroundColor = System.Drawing.Color.White;
            this.Browser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.Browser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Browser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Browser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameColumn});
            this.Browser.DataSource = this.smsPhoneBookBindingSource;
            this.Browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Browser.Location = new System.Drawing.Point(3, 17);
            this.Browser.MultiSelect = false;
            this.Browser.Name = "Browser";
            this.Browser.ShowDelete = false;
            this.Browser.ShowInsert = false;
            this.Browser.ShowOpen = false;
            this.Browser.Size = new System.Drawing.Size(222, 427);
            this.Browser.TabIndex = 6;
            this.Browser.RecSelectCommand += new System.EventHandler(this.Browser_RecSelectCommand);
            this.Browser.RecRefreshCommand += new System.EventHandler(this.Browser_RecRefreshCommand);
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(8, 33);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(30, 13);
            this.NameLabel.TabIndex = 1;
            this.NameLabel.Text = "Név:";
            // 
            // ValueLabel
            // 
            this.ValueLabel.AutoSize = true;
            this.ValueLabel.Location = new System.Drawing.Point(208, 32);
            this.ValueLabel.Name = "ValueLabel";
            this.ValueLabel.Size = new System.Drawing.Size(75, 13);
            this.ValueLabel.TabIndex = 2;
            this.ValueLabel.Text = "Telefon/Emeil:";
            // 
            // NameFilterCombo
            // 
            this.NameFilterCombo.AllowDrop = true;
            this.NameFilterCombo.Location = new System.Drawing.Point(43, 29);
            this.NameFilterCombo.Name = "NameFilterCombo";
            this.NameFilterCombo.Size = new System.Drawing.Size(86, 21);
            this.NameFilterCombo.TabIndex = 76;
            // 
            // NameTextEdit
            // 
            this.NameTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.NameTextEdit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.NameTextEdit.Location = new System.Drawing.Point(135, 29);
            this.NameTextEdit.Name = "NameTextEdit";
            this.NameTextEdit.Size = new System.Drawing.Size(67, 21);
            this.NameTextEdit.TabIndex = 75;
            // 
            // PhoneFilterCombo
            // 
            this.PhoneFilterCombo.AllowDrop = true;
            this.PhoneFilterCombo.Location = new System.Drawing.Point(288, 29);
            this.PhoneFilterCombo.Name = "PhoneFilterCombo";
            this.PhoneFilterCombo.Size = new System.Drawing.Size(86, 21);
            this.PhoneFilterCombo.TabIndex = 78;
            // 
            // PhoneTextEdit
            // 
            this.PhoneTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.PhoneTextEdit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.PhoneTextEdit.Location = new System.Drawing.Point(380, 29);
            this.PhoneTextEdit.Name = "PhoneTextEdit";
            this.PhoneTextEdit.Size = new System.Drawing.Size(67, 21);
            this.PhoneTextEdit.TabIndex = 77;
            // 
            // ValueBrowser
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.ValueBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.ValueBrowser.AutoGenerateColumns = false;
            this.ValueBrowser.BackgroundColor = System.Drawing.Color.White;
            this.ValueBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.ValueBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.ValueBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ValueBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.valueColumn,
            this.idDataGridViewTextBoxColumn,
            this.smsPhoneBookIdDataGridViewTextBoxColumn});
            this.ValueBrowser.DataSource = this.smsPhoneBookValueBindingSource;
            this.ValueBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ValueBrowser.Location = new System.Drawing.Point(3, 17);
            this.ValueBrowser.MultiSelect = false;
            this.ValueBrowser.Name = "ValueBrowser";
            this.ValueBrowser.ShowDelete = false;
            this.ValueBrowser.ShowInsert = false;
            this.ValueBrowser.ShowOpen = false;
            this.ValueBrowser.Size = new System.Drawing.Size(203, 427);
            this.ValueBrowser.TabIndex = 7;
            // 
            // smsPhoneBookValueBindingSource
            // 
            this.smsPhoneBookValueBindingSource.DataMember = "fSmsPhoneBookSmsPhoneBookValue";
            this.smsPhoneBookValueBindingSource.DataSource = this.smsPhoneBookBindingSource;
            // 
            // nameColumn
            // 
            this.nameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "Név";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.ReadOnly = true;
            // 
            // smsPhoneBookBindingSource
            // 
            this.smsPhoneBookBindingSource.DataMember = "SmsPhoneBook";
            this.smsPhoneBookBindingSource.DataSource = this.phoneBookSelectBrowserDataSet;
            // 
            // phoneBookSelectBrowserDataSet
            // 
            this.phoneBookSelectBrowserDataSet.DataSetName = "PhoneBookSelectBrowserDataSet";
            this.phoneBookSelectBrowserDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // valueColumn
            // 
            this.valueColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.valueColumn.DataPropertyName = "Value";
            this.valueColumn.HeaderText = "Telefon/Email";
            this.valueColumn.Name = "valueColumn";
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // smsPhoneBookIdDataGridViewTextBoxColumn
            // 
            this.smsPhoneBookIdDataGridViewTextBoxColumn.DataPropertyName = "SmsPhoneBookId";
            this.smsPhoneBookIdDataGridViewTextBoxColumn.HeaderText = "SmsPhoneBookId";
            this.smsPhoneBookIdDataGridViewTextBoxColumn.Name = "smsPhoneBookIdDataGridViewTextBoxColumn";
            this.smsPhoneBookIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // smsPhoneBookTableAdapter
            // 
            this.smsPhoneBookTableAdapter.ClearBeforeFill = true;
            // 
            // smsPhoneBookValueTableAdapter
            // 
            this.smsPhoneBookValueTableAdapter.ClearBeforeFill = true;
            // 
            // NameGroupBox
            // 
            this.NameGroupBox.Controls.Add(this.Browser);
            this.NameGroupBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.NameGroupBox.Location = new System.Drawing.Point(6, 6);
            this.NameGroupBox.Name = "NameGroupBox";
            this.NameGroupBox.Size = new System.Drawing.Size(228, 447);
            this.NameGroupBox.TabIndex = 8;
            this.NameGroupBox.TabStop = false;
            // 
            // PhoneGroupBox
            // 
            this.PhoneGroupBox.Controls.Add(this.ValueBrowser);
            this.PhoneGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PhoneGroupBox.Location = new System.Drawing.Point(240, 6);
            this.PhoneGroupBox.Name = "PhoneGroupBox";
            this.PhoneGroupBox.Size = new System.Drawing.Size(209, 447);
            this.PhoneGroupBox.TabIndex = 9;
            this.PhoneGroupBox.TabStop = false;
            // 
            // LeftPanel
            // 
            this.LeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftPanel.Location = new System.Drawing.Point(234, 6);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.Size = new System.Drawing.Size(6, 447);
            this.LeftPanel.TabIndex = 8;
            // 
            // PhoneBookSelectBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 651);
            this.MinimumSize = new System.Drawing.Size(255, 164);
            this.Name = "PhoneBookSelectBrowser";
            this.ShowSettingsBtn = false;
            this.Text = "Telefonszám keresés";
            this.Load += new System.EventHandler(this.PhoneBookSelectBrowser_Load);
            this.FunctionPanel.ResumeLayout(false);
            this.DataPanel.ResumeLayout(false);
            this.ButtonsPanel.ResumeLayout(false);
            this.FilterPanel.ResumeLayout(false);
            this.FilterPanel.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValueBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsPhoneBookValueBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsPhoneBookBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneBookSelectBrowserDataSet)).EndInit();
            this.NameGroupBox.ResumeLayout(false);
            this.PhoneGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
