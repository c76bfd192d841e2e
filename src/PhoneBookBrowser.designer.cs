namespace SmsSender
{
    partial class PhoneBookBrowser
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.browserToolStrip1 = new Cobra.Custom.BrowserToolStrip();
            this.Browser = new Cobra.Custom.CBrowserGrid();
            this.smsContactCategoryNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.channelValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idColumn = new Cobra.Custom.IdentityColumn();
            this.phoneBookBrowserBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.phoneBookBrowserDataSet = new SmsSender.PhoneBookBrowserDataSet();
            this.SepPanel = new System.Windows.Forms.Panel();
            this.NameLabel = new System.Windows.Forms.Label();
            this.ValueLabel = new System.Windows.Forms.Label();
            this.NameFilterCombo = new Cobra.Custom.FComboBox();
            this.NameTextEdit = new Cobra.Custom.TextEdit();
            this.PhoneFilterCombo = new Cobra.Custom.FComboBox();
            this.PhoneTextEdit = new Cobra.Custom.TextEdit();
            this.phoneBookBrowserTableAdapter = new SmsSender.PhoneBookBrowserDataSetTableAdapters.PhoneBookBrowserTableAdapter();
            this.CategoryLabel = new System.Windows.Forms.Label();
            this.CategoryCombo = new Cobra.Custom.CComboBox();
            this.smsContactCategoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.smsContactCategoryTableAdapter = new SmsSender.PhoneBookBrowserDataSetTableAdapters.SmsContactCategoryTableAdapter();
            this.FunctionPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.FilterPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneBookBrowserBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneBookBrowserDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsContactCategoryBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // FunctionPanel
            // 
            this.FunctionPanel.Location = new System.Drawing.Point(0, 433);
            this.FunctionPanel.Size = new System.Drawing.Size(489, 39);
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.Browser);
            this.DataPanel.Controls.Add(this.SepPanel);
            this.DataPanel.Controls.Add(this.browserToolStrip1);
            this.DataPanel.Size = new System.Drawing.Size(489, 336);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Location = new System.Drawing.Point(302, 1);
            // 
            // FilterPanel
            // 
            this.FilterPanel.Controls.Add(this.CategoryCombo);
            this.FilterPanel.Controls.Add(this.CategoryLabel);
            this.FilterPanel.Controls.Add(this.PhoneFilterCombo);
            this.FilterPanel.Controls.Add(this.PhoneTextEdit);
            this.FilterPanel.Controls.Add(this.NameFilterCombo);
            this.FilterPanel.Controls.Add(this.NameTextEdit);
            this.FilterPanel.Controls.Add(this.ValueLabel);
            this.FilterPanel.Controls.Add(this.NameLabel);
            this.FilterPanel.Location = new System.Drawing.Point(0, 376);
            this.FilterPanel.Size = new System.Drawing.Size(489, 57);
            this.FilterPanel.Controls.SetChildIndex(this.NameLabel, 0);
            this.FilterPanel.Controls.SetChildIndex(this.ValueLabel, 0);
            this.FilterPanel.Controls.SetChildIndex(this.NameTextEdit, 0);
            this.FilterPanel.Controls.SetChildIndex(this.NameFilterCombo, 0);
            this.FilterPanel.Controls.SetChildIndex(this.PhoneTextEdit, 0);
            this.FilterPanel.Controls.SetChildIndex(this.PhoneFilterCombo, 0);
            this.FilterPanel.Controls.SetChildIndex(this.CategoryLabel, 0);
            this.FilterPanel.Controls.SetChildIndex(this.CategoryCombo, 0);
            // 
            // SelectPanel
            // 
            this.SelectPanel.Size = new System.Drawing.Size(489, 40);
            // 
            // MainPanel
            // 
            this.MainPanel.Size = new System.Drawing.Size(489, 472);
            // 
            // browserToolStrip1
            // 
            this.browserToolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.browserToolStrip1.BrowserGrid = this.Browser;
            this.browserToolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.browserToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.browserToolStrip1.Location = new System.Drawing.Point(0, 311);
            this.browserToolStrip1.Name = "browserToolStrip1";
            this.browserToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.browserToolStrip1.Size = new System.Drawing.Size(489, 25);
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
            this.smsContactCategoryNameColumn,
            this.nameColumn,
            this.channelValueColumn,
            this.idColumn});
            this.Browser.DataSource = this.phoneBookBrowserBindingSource;
            this.Browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Browser.Location = new System.Drawing.Point(0, 0);
            this.Browser.MultiSelect = false;
            this.Browser.Name = "Browser";
            this.Browser.ShowOpenMulti = true;
            this.Browser.Size = new System.Drawing.Size(489, 310);
            this.Browser.TabIndex = 6;
            this.Browser.RecSelectCommand += new System.EventHandler(this.Browser_RecSelectCommand);
            this.Browser.RecOpenCommand += new System.EventHandler(this.Browser_RecOpenCommand);
            this.Browser.RecOpenMultiCommand += new System.EventHandler(this.Browser_RecOpenMultiCommand);
            this.Browser.RecInsertCommand += new System.EventHandler(this.Browser_RecInsertCommand);
            this.Browser.RecRefreshCommand += new System.EventHandler(this.Browser_RecRefreshCommand);
            this.Browser.RecDeleteCommand += new System.EventHandler(this.Browser_RecDeleteCommand);
            this.Browser.RecInsertMultiCommand += new System.EventHandler(this.Browser_RecInsertMultiCommand);
            // 
            // smsContactCategoryNameColumn
            // 
            this.smsContactCategoryNameColumn.DataPropertyName = "SmsContactCategoryName";
            this.smsContactCategoryNameColumn.HeaderText = "Kategória";
            this.smsContactCategoryNameColumn.Name = "smsContactCategoryNameColumn";
            // 
            // nameColumn
            // 
            this.nameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "Név";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.ReadOnly = true;
            // 
            // channelValueColumn
            // 
            this.channelValueColumn.DataPropertyName = "ChannelValue";
            this.channelValueColumn.HeaderText = "Telefon/Email";
            this.channelValueColumn.Name = "channelValueColumn";
            this.channelValueColumn.ReadOnly = true;
            this.channelValueColumn.Width = 200;
            // 
            // idColumn
            // 
            this.idColumn.DataPropertyName = "PhoneBookId";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.idColumn.HeaderText = "PhoneBookId";
            this.idColumn.Name = "idColumn";
            this.idColumn.ReadOnly = true;
            this.idColumn.Visible = false;
            this.idColumn.Width = 30;
            // 
            // phoneBookBrowserBindingSource
            // 
            this.phoneBookBrowserBindingSource.DataMember = "PhoneBookBrowser";
            this.phoneBookBrowserBindingSource.DataSource = this.phoneBookBrowserDataSet;
            // 
            // phoneBookBrowserDataSet
            // 
            this.phoneBookBrowserDataSet.DataSetName = "PhoneBookBrowserDataSet";
            this.phoneBookBrowserDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // SepPanel
            // 
            this.SepPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(168)))), ((int)(((byte)(152)))));
            this.SepPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SepPanel.Location = new System.Drawing.Point(0, 310);
            this.SepPanel.Name = "SepPanel";
            this.SepPanel.Size = new System.Drawing.Size(489, 1);
            this.SepPanel.TabIndex = 5;
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(6, 11);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(30, 13);
            this.NameLabel.TabIndex = 1;
            this.NameLabel.Text = "Név:";
            // 
            // ValueLabel
            // 
            this.ValueLabel.AutoSize = true;
            this.ValueLabel.Location = new System.Drawing.Point(181, 11);
            this.ValueLabel.Name = "ValueLabel";
            this.ValueLabel.Size = new System.Drawing.Size(75, 13);
            this.ValueLabel.TabIndex = 2;
            this.ValueLabel.Text = "Telefon/Email:";
            // 
            // NameFilterCombo
            // 
            this.NameFilterCombo.AllowDrop = true;
            this.NameFilterCombo.Location = new System.Drawing.Point(8, 28);
            this.NameFilterCombo.Name = "NameFilterCombo";
            this.NameFilterCombo.Size = new System.Drawing.Size(86, 21);
            this.NameFilterCombo.TabIndex = 76;
            // 
            // NameTextEdit
            // 
            this.NameTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.NameTextEdit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.NameTextEdit.Location = new System.Drawing.Point(100, 28);
            this.NameTextEdit.Name = "NameTextEdit";
            this.NameTextEdit.Size = new System.Drawing.Size(75, 21);
            this.NameTextEdit.TabIndex = 75;
            // 
            // PhoneFilterCombo
            // 
            this.PhoneFilterCombo.AllowDrop = true;
            this.PhoneFilterCombo.Location = new System.Drawing.Point(184, 28);
            this.PhoneFilterCombo.Name = "PhoneFilterCombo";
            this.PhoneFilterCombo.Size = new System.Drawing.Size(86, 21);
            this.PhoneFilterCombo.TabIndex = 78;
            // 
            // PhoneTextEdit
            // 
            this.PhoneTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.PhoneTextEdit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.PhoneTextEdit.Location = new System.Drawing.Point(276, 28);
            this.PhoneTextEdit.Name = "PhoneTextEdit";
            this.PhoneTextEdit.Size = new System.Drawing.Size(75, 21);
            this.PhoneTextEdit.TabIndex = 77;
            // 
            // phoneBookBrowserTableAdapter
            // 
            this.phoneBookBrowserTableAdapter.ClearBeforeFill = true;
            // 
            // CategoryLabel
            // 
            this.CategoryLabel.AutoSize = true;
            this.CategoryLabel.Location = new System.Drawing.Point(358, 11);
            this.CategoryLabel.Name = "CategoryLabel";
            this.CategoryLabel.Size = new System.Drawing.Size(57, 13);
            this.CategoryLabel.TabIndex = 79;
            this.CategoryLabel.Text = "Kategória:";
            // 
            // CategoryCombo
            // 
            this.CategoryCombo.DataSource = this.smsContactCategoryBindingSource;
            this.CategoryCombo.DisplayMember = "Name";
            this.CategoryCombo.FormattingEnabled = true;
            this.CategoryCombo.Location = new System.Drawing.Point(361, 29);
            this.CategoryCombo.Name = "CategoryCombo";
            this.CategoryCombo.Size = new System.Drawing.Size(121, 21);
            this.CategoryCombo.TabIndex = 80;
            this.CategoryCombo.ValueMember = "Id";
            this.CategoryCombo.SelectedIndexChanged += new System.EventHandler(this.CategoryCombo_SelectedIndexChanged);
            // 
            // smsContactCategoryBindingSource
            // 
            this.smsContactCategoryBindingSource.DataMember = "SmsContactCategory";
            this.smsContactCategoryBindingSource.DataSource = this.phoneBookBrowserDataSet;
            // 
            // smsContactCategoryTableAdapter
            // 
            this.smsContactCategoryTableAdapter.ClearBeforeFill = true;
            // 
            // PhoneBookBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 527);
            this.MinimumSize = new System.Drawing.Size(255, 185);
            this.Name = "PhoneBookBrowser";
            this.Text = "Telefonkönyv adatok";
            this.Load += new System.EventHandler(this.PhoneBookBrowser_Load);
            this.FunctionPanel.ResumeLayout(false);
            this.DataPanel.ResumeLayout(false);
            this.DataPanel.PerformLayout();
            this.ButtonsPanel.ResumeLayout(false);
            this.FilterPanel.ResumeLayout(false);
            this.FilterPanel.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneBookBrowserBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneBookBrowserDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsContactCategoryBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Cobra.Custom.BrowserToolStrip browserToolStrip1;
        private System.Windows.Forms.Panel SepPanel;
        private Cobra.Custom.CBrowserGrid Browser;
        private System.Windows.Forms.BindingSource phoneBookBrowserBindingSource;
        private PhoneBookBrowserDataSet phoneBookBrowserDataSet;
        private SmsSender.PhoneBookBrowserDataSetTableAdapters.PhoneBookBrowserTableAdapter phoneBookBrowserTableAdapter;
        private Cobra.Custom.FComboBox NameFilterCombo;
        private Cobra.Custom.TextEdit NameTextEdit;
        private System.Windows.Forms.Label ValueLabel;
        private System.Windows.Forms.Label NameLabel;
        private Cobra.Custom.FComboBox PhoneFilterCombo;
        private Cobra.Custom.TextEdit PhoneTextEdit;
        private System.Windows.Forms.Label CategoryLabel;
        private Cobra.Custom.CComboBox CategoryCombo;
        private System.Windows.Forms.BindingSource smsContactCategoryBindingSource;
        private SmsSender.PhoneBookBrowserDataSetTableAdapters.SmsContactCategoryTableAdapter smsContactCategoryTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn smsContactCategoryNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn channelValueColumn;
        private Cobra.Custom.IdentityColumn idColumn;

    }
}
