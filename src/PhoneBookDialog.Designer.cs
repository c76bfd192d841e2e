namespace SmsSender
{
    partial class PhoneBookDialog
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
            // The connection opened on load is closed when the dialog is closed without a save.
            if (disposing && (workConnection != null))
            {
                workConnection.Close();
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Grid = new Cobra.Custom.CDataGrid();
            this.valueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idColumn = new Cobra.Custom.IdentityColumn();
            this.smsPhoneBookIdColumn = new Cobra.Custom.IdentityColumn();
            this.smsPhoneBookValueBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.smsPhoneBookBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.phoneBookDialogDataSet = new SmsSender.PhoneBookDialogDataSet();
            this.Tools = new Cobra.Custom.DataGridToolStrip();
            this.SepPanel = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.NameGroupBox = new System.Windows.Forms.GroupBox();
            this.CategoryLinkLabel = new System.Windows.Forms.LinkLabel();
            this.CategoryCombo = new Cobra.Custom.CComboBox();
            this.smsContactCategoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ForNameEdit = new Cobra.Custom.TextEdit();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.ForNameLabel = new System.Windows.Forms.Label();
            this.NoteLabel = new System.Windows.Forms.Label();
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.AddressTextEdit = new Cobra.Custom.TextEdit();
            this.LastNameEdit = new Cobra.Custom.TextEdit();
            this.AddressLabel = new System.Windows.Forms.Label();
            this.PhoneGroupBox = new System.Windows.Forms.GroupBox();
            this.smsPhoneBookValueTableAdapter = new SmsSender.PhoneBookDialogDataSetTableAdapters.SmsPhoneBookValueTableAdapter();
            this.smsPhoneBookTableAdapter = new SmsSender.PhoneBookDialogDataSetTableAdapters.SmsPhoneBookTableAdapter();
            this.smsContactCategoryTableAdapter = new SmsSender.PhoneBookDialogDataSetTableAdapters.SmsContactCategoryTableAdapter();
            this.FunctionPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsPhoneBookValueBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsPhoneBookBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneBookDialogDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tools)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.NameGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smsContactCategoryBindingSource)).BeginInit();
            this.PhoneGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // FunctionPanel
            // 
            this.FunctionPanel.Location = new System.Drawing.Point(0, 227);
            this.FunctionPanel.Size = new System.Drawing.Size(632, 39);
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.splitContainer1);
            this.DataPanel.Size = new System.Drawing.Size(632, 227);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Location = new System.Drawing.Point(445, 1);
            // 
            // FunctionSeparatorPanel
            // 
            this.FunctionSeparatorPanel.Size = new System.Drawing.Size(632, 1);
            // 
            // MainPanel
            // 
            this.MainPanel.Size = new System.Drawing.Size(632, 266);
            // 
            // Grid
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.AutoGenerateColumns = false;
            this.Grid.BackgroundColor = System.Drawing.Color.White;
            this.Grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.valueColumn,
            this.idColumn,
            this.smsPhoneBookIdColumn});
            this.Grid.DataSource = this.smsPhoneBookValueBindingSource;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.Location = new System.Drawing.Point(3, 14);
            this.Grid.MultiSelect = false;
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(249, 178);
            this.Grid.TabIndex = 1;
            // 
            // valueColumn
            // 
            this.valueColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.valueColumn.DataPropertyName = "Value";
            this.valueColumn.HeaderText = "Telefon/Email";
            this.valueColumn.Name = "valueColumn";
            // 
            // idColumn
            // 
            this.idColumn.DataPropertyName = "Id";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.idColumn.HeaderText = "Id";
            this.idColumn.Name = "idColumn";
            this.idColumn.ReadOnly = true;
            this.idColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idColumn.Visible = false;
            this.idColumn.Width = 30;
            // 
            // smsPhoneBookIdColumn
            // 
            this.smsPhoneBookIdColumn.DataPropertyName = "SmsPhoneBookId";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.smsPhoneBookIdColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.smsPhoneBookIdColumn.HeaderText = "SmsPhoneBookId";
            this.smsPhoneBookIdColumn.Name = "smsPhoneBookIdColumn";
            this.smsPhoneBookIdColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.smsPhoneBookIdColumn.Visible = false;
            this.smsPhoneBookIdColumn.Width = 30;
            // 
            // smsPhoneBookValueBindingSource
            // 
            this.smsPhoneBookValueBindingSource.DataMember = "fSmsPhoneBookValueSmsPhoneBook";
            this.smsPhoneBookValueBindingSource.DataSource = this.smsPhoneBookBindingSource;
            // 
            // smsPhoneBookBindingSource
            // 
            this.smsPhoneBookBindingSource.DataMember = "SmsPhoneBook";
            this.smsPhoneBookBindingSource.DataSource = this.phoneBookDialogDataSet;
            // 
            // phoneBookDialogDataSet
            // 
            this.phoneBookDialogDataSet.DataSetName = "PhoneBookDialogDataSet";
            this.phoneBookDialogDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Tools
            // 
            this.Tools.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.Tools.DataGrid = this.Grid;
            this.Tools.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Tools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Tools.ImagesOnly = true;
            this.Tools.Location = new System.Drawing.Point(3, 193);
            this.Tools.Name = "Tools";
            this.Tools.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.Tools.Size = new System.Drawing.Size(249, 25);
            this.Tools.TabIndex = 2;
            this.Tools.Text = "dataGridToolStrip1";
            // 
            // SepPanel
            // 
            this.SepPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(170)))), ((int)(((byte)(150)))));
            this.SepPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SepPanel.Location = new System.Drawing.Point(3, 192);
            this.SepPanel.Name = "SepPanel";
            this.SepPanel.Size = new System.Drawing.Size(249, 1);
            this.SepPanel.TabIndex = 3;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.NameGroupBox);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(6, 0, 3, 6);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.PhoneGroupBox);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(3, 0, 6, 6);
            this.splitContainer1.Size = new System.Drawing.Size(632, 227);
            this.splitContainer1.SplitterDistance = 364;
            this.splitContainer1.TabIndex = 4;
            // 
            // NameGroupBox
            // 
            this.NameGroupBox.Controls.Add(this.CategoryLinkLabel);
            this.NameGroupBox.Controls.Add(this.CategoryCombo);
            this.NameGroupBox.Controls.Add(this.ForNameEdit);
            this.NameGroupBox.Controls.Add(this.textBox1);
            this.NameGroupBox.Controls.Add(this.ForNameLabel);
            this.NameGroupBox.Controls.Add(this.NoteLabel);
            this.NameGroupBox.Controls.Add(this.LastNameLabel);
            this.NameGroupBox.Controls.Add(this.AddressTextEdit);
            this.NameGroupBox.Controls.Add(this.LastNameEdit);
            this.NameGroupBox.Controls.Add(this.AddressLabel);
            this.NameGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NameGroupBox.Location = new System.Drawing.Point(6, 0);
            this.NameGroupBox.Name = "NameGroupBox";
            this.NameGroupBox.Size = new System.Drawing.Size(355, 221);
            this.NameGroupBox.TabIndex = 8;
            this.NameGroupBox.TabStop = false;
            // 
            // CategoryLinkLabel
            // 
            this.CategoryLinkLabel.AutoSize = true;
            this.CategoryLinkLabel.Location = new System.Drawing.Point(6, 100);
            this.CategoryLinkLabel.Name = "CategoryLinkLabel";
            this.CategoryLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.CategoryLinkLabel.TabIndex = 83;
            this.CategoryLinkLabel.TabStop = true;
            this.CategoryLinkLabel.Text = "Kategória:";
            this.CategoryLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CategoryLinkLabel_LinkClicked);
            // 
            // CategoryCombo
            // 
            this.CategoryCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.smsPhoneBookBindingSource, "SmsContactCategoryId", true));
            this.CategoryCombo.DataSource = this.smsContactCategoryBindingSource;
            this.CategoryCombo.DisplayMember = "Name";
            this.CategoryCombo.FormattingEnabled = true;
            this.CategoryCombo.Location = new System.Drawing.Point(85, 97);
            this.CategoryCombo.Name = "CategoryCombo";
            this.CategoryCombo.Size = new System.Drawing.Size(156, 21);
            this.CategoryCombo.TabIndex = 82;
            this.CategoryCombo.ValueMember = "Id";
            // 
            // smsContactCategoryBindingSource
            // 
            this.smsContactCategoryBindingSource.DataMember = "SmsContactCategory";
            this.smsContactCategoryBindingSource.DataSource = this.phoneBookDialogDataSet;
            // 
            // ForNameEdit
            // 
            this.ForNameEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ForNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.smsPhoneBookBindingSource, "ForName", true));
            this.ForNameEdit.Location = new System.Drawing.Point(85, 16);
            this.ForNameEdit.Name = "ForNameEdit";
            this.ForNameEdit.Size = new System.Drawing.Size(263, 21);
            this.ForNameEdit.TabIndex = 2;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(85, 124);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(263, 87);
            this.textBox1.TabIndex = 7;
            // 
            // ForNameLabel
            // 
            this.ForNameLabel.AutoSize = true;
            this.ForNameLabel.Location = new System.Drawing.Point(6, 20);
            this.ForNameLabel.Name = "ForNameLabel";
            this.ForNameLabel.Size = new System.Drawing.Size(73, 13);
            this.ForNameLabel.TabIndex = 0;
            this.ForNameLabel.Text = "Vezetéknév:*";
            // 
            // NoteLabel
            // 
            this.NoteLabel.AutoSize = true;
            this.NoteLabel.Location = new System.Drawing.Point(6, 127);
            this.NoteLabel.Name = "NoteLabel";
            this.NoteLabel.Size = new System.Drawing.Size(68, 13);
            this.NoteLabel.TabIndex = 6;
            this.NoteLabel.Text = "Megjegyzés:";
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new System.Drawing.Point(6, 47);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(46, 13);
            this.LastNameLabel.TabIndex = 1;
            this.LastNameLabel.Text = "Utónév:";
            // 
            // AddressTextEdit
            // 
            this.AddressTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.AddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.smsPhoneBookBindingSource, "Address", true));
            this.AddressTextEdit.Location = new System.Drawing.Point(85, 70);
            this.AddressTextEdit.Name = "AddressTextEdit";
            this.AddressTextEdit.Size = new System.Drawing.Size(263, 21);
            this.AddressTextEdit.TabIndex = 5;
            // 
            // LastNameEdit
            // 
            this.LastNameEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.LastNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.smsPhoneBookBindingSource, "LastName", true));
            this.LastNameEdit.Location = new System.Drawing.Point(85, 43);
            this.LastNameEdit.Name = "LastNameEdit";
            this.LastNameEdit.Size = new System.Drawing.Size(263, 21);
            this.LastNameEdit.TabIndex = 3;
            // 
            // AddressLabel
            // 
            this.AddressLabel.AutoSize = true;
            this.AddressLabel.Location = new System.Drawing.Point(6, 74);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.Size = new System.Drawing.Size(28, 13);
            this.AddressLabel.TabIndex = 4;
            this.AddressLabel.Text = "Cím:";
            // 
            // PhoneGroupBox
            // 
            this.PhoneGroupBox.Controls.Add(this.Grid);
            this.PhoneGroupBox.Controls.Add(this.SepPanel);
            this.PhoneGroupBox.Controls.Add(this.Tools);
            this.PhoneGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PhoneGroupBox.Location = new System.Drawing.Point(3, 0);
            this.PhoneGroupBox.Name = "PhoneGroupBox";
            this.PhoneGroupBox.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.PhoneGroupBox.Size = new System.Drawing.Size(255, 221);
            this.PhoneGroupBox.TabIndex = 4;
            this.PhoneGroupBox.TabStop = false;
            // 
            // smsPhoneBookValueTableAdapter
            // 
            this.smsPhoneBookValueTableAdapter.ClearBeforeFill = true;
            // 
            // smsPhoneBookTableAdapter
            // 
            this.smsPhoneBookTableAdapter.ClearBeforeFill = true;
            // 
            // smsContactCategoryTableAdapter
            // 
            this.smsContactCategoryTableAdapter.ClearBeforeFill = true;
            // 
            // PhoneBookDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 321);
            this.Name = "PhoneBookDialog";
            this.ShowInfoLabel = false;
            this.Text = "Telefonkönyv";
            this.Load += new System.EventHandler(this.PhoneBookDialog_Load);
            this.FunctionPanel.ResumeLayout(false);
            this.DataPanel.ResumeLayout(false);
            this.ButtonsPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsPhoneBookValueBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsPhoneBookBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneBookDialogDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Tools).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.NameGroupBox.ResumeLayout(false);
            this.NameGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smsContactCategoryBindingSource)).EndInit();
            this.PhoneGroupBox.ResumeLayout(false);
            this.PhoneGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Cobra.Custom.CDataGrid Grid;
        private Cobra.Custom.DataGridToolStrip Tools;
        private System.Windows.Forms.Panel SepPanel;
        private PhoneBookDialogDataSet phoneBookDialogDataSet;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label ForNameLabel;
        private Cobra.Custom.TextEdit LastNameEdit;
        private Cobra.Custom.TextEdit ForNameEdit;
        private System.Windows.Forms.Label LastNameLabel;
        private System.Windows.Forms.BindingSource smsPhoneBookValueBindingSource;
        private PhoneBookDialogDataSetTableAdapters.SmsPhoneBookValueTableAdapter smsPhoneBookValueTableAdapter;
        private System.Windows.Forms.BindingSource smsPhoneBookBindingSource;
        private PhoneBookDialogDataSetTableAdapters.SmsPhoneBookTableAdapter smsPhoneBookTableAdapter;
        private Cobra.Custom.TextEdit AddressTextEdit;
        private System.Windows.Forms.Label AddressLabel;
        private System.Windows.Forms.Label NoteLabel;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.GroupBox NameGroupBox;
        private System.Windows.Forms.GroupBox PhoneGroupBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn valueColumn;
        private Cobra.Custom.IdentityColumn idColumn;
        private Cobra.Custom.IdentityColumn smsPhoneBookIdColumn;
        private Cobra.Custom.CComboBox CategoryCombo;
        private System.Windows.Forms.BindingSource smsContactCategoryBindingSource;
        private PhoneBookDialogDataSetTableAdapters.SmsContactCategoryTableAdapter smsContactCategoryTableAdapter;
        private System.Windows.Forms.LinkLabel CategoryLinkLabel;

    }
}
