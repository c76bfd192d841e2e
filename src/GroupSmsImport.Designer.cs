namespace SmsSender
{
    partial class GroupSmsImport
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupSmsImport));
            this.FilterPanel = new System.Windows.Forms.Panel();
            this.TemplatePanel = new System.Windows.Forms.Panel();
            this.dueDateEdit = new Cobra.Custom.DateEdit();
            this.smsTemplateCombo = new Cobra.Custom.CComboBox();
            this.lorlaliaSmsTemplateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupSmsImportDataSet = new SmsSender.GroupSmsImportDataSet();
            this.templateLabel = new Cobra.Custom.TextLabel();
            this.duedateLabel = new System.Windows.Forms.Label();
            this.MessageLabel = new System.Windows.Forms.Label();
            this.MessagePanel = new System.Windows.Forms.Panel();
            this.MessageTextBox = new System.Windows.Forms.TextBox();
            this.RefreshPhonebookBtn = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.CategoryCombo = new Cobra.Custom.CComboBox();
            this.smsContactCategoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CategoryLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.OpenDialogBtn = new System.Windows.Forms.Button();
            this.RefreshTextFileBtn = new System.Windows.Forms.Button();
            this.TextFilePathEdit = new Cobra.Custom.TextEdit();
            this.pathLabel = new Cobra.Custom.TextLabel();
            this.SepPanel1 = new System.Windows.Forms.Panel();
            this.Grid = new Cobra.Custom.CDataGrid();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phoneColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.smsSendingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.HelpPanel = new System.Windows.Forms.Panel();
            this.HelpGroupBox = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.FiemLabel = new System.Windows.Forms.Label();
            this.FirmLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.GridToolStrip = new System.Windows.Forms.ToolStrip();
            this.PhonebookBrowserBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ClearGridBtn = new System.Windows.Forms.ToolStripButton();
            this.phoneBookBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.phoneBookTableAdapter = new SmsSender.GroupSmsImportDataSetTableAdapters.PhoneBookTableAdapter();
            this.smsContactCategoryTableAdapter = new SmsSender.GroupSmsImportDataSetTableAdapters.SmsContactCategoryTableAdapter();
            this.smsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.smsTableAdapter = new SmsSender.GroupSmsImportDataSetTableAdapters.SmsTableAdapter();
            this.CloseCheckBox = new System.Windows.Forms.CheckBox();
            this.lorlaliaSmsTemplateTableAdapter = new SmsSender.GroupSmsImportDataSetTableAdapters.LorlaliaSmsTemplateTableAdapter();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.importPage = new System.Windows.Forms.TabPage();
            this.addressBookPage = new System.Windows.Forms.TabPage();
            this.partnerPage = new System.Windows.Forms.TabPage();
            this.RefreshPartnerChannelBtn = new System.Windows.Forms.Button();
            this.partnerCategoryCombo = new Cobra.Custom.CComboBox();
            this.categoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.partnerCategoryLabel = new System.Windows.Forms.Label();
            this.categoryTableAdapter = new SmsSender.GroupSmsImportDataSetTableAdapters.CategoryTableAdapter();
            this.partnerChannelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.partnerChannelTableAdapter = new SmsSender.GroupSmsImportDataSetTableAdapters.PartnerChannelTableAdapter();
            this.FunctionPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.FilterPanel.SuspendLayout();
            this.TemplatePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lorlaliaSmsTemplateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSmsImportDataSet)).BeginInit();
            this.MessagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smsContactCategoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsSendingBindingSource)).BeginInit();
            this.HelpPanel.SuspendLayout();
            this.HelpGroupBox.SuspendLayout();
            this.GridToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.phoneBookBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsBindingSource)).BeginInit();
            this.tabControl.SuspendLayout();
            this.importPage.SuspendLayout();
            this.addressBookPage.SuspendLayout();
            this.partnerPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerChannelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // FunctionPanel
            // 
            this.FunctionPanel.Controls.Add(this.CloseCheckBox);
            this.FunctionPanel.Location = new System.Drawing.Point(0, 562);
            this.FunctionPanel.Size = new System.Drawing.Size(746, 39);
            this.FunctionPanel.Controls.SetChildIndex(this.CloseCheckBox, 0);
            this.FunctionPanel.Controls.SetChildIndex(this.FunctionSeparatorPanel, 0);
            this.FunctionPanel.Controls.SetChildIndex(this.ButtonsPanel, 0);
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.Grid);
            this.DataPanel.Controls.Add(this.tabControl);
            this.DataPanel.Controls.Add(this.SepPanel1);
            this.DataPanel.Controls.Add(this.GridToolStrip);
            this.DataPanel.Location = new System.Drawing.Point(287, 0);
            this.DataPanel.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.DataPanel.Size = new System.Drawing.Size(459, 433);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Location = new System.Drawing.Point(653, 1);
            // 
            // FunctionSeparatorPanel
            // 
            this.FunctionSeparatorPanel.Size = new System.Drawing.Size(746, 1);
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.FilterPanel);
            this.MainPanel.Controls.Add(this.HelpPanel);
            this.MainPanel.Size = new System.Drawing.Size(746, 601);
            this.MainPanel.Controls.SetChildIndex(this.FunctionPanel, 0);
            this.MainPanel.Controls.SetChildIndex(this.HelpPanel, 0);
            this.MainPanel.Controls.SetChildIndex(this.FilterPanel, 0);
            this.MainPanel.Controls.SetChildIndex(this.DataPanel, 0);
            // 
            // FilterPanel
            // 
            this.FilterPanel.Controls.Add(this.TemplatePanel);
            this.FilterPanel.Controls.Add(this.MessageLabel);
            this.FilterPanel.Controls.Add(this.MessagePanel);
            this.FilterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FilterPanel.Location = new System.Drawing.Point(287, 433);
            this.FilterPanel.Name = "FilterPanel";
            this.FilterPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.FilterPanel.Size = new System.Drawing.Size(459, 129);
            this.FilterPanel.TabIndex = 0;
            // 
            // TemplatePanel
            // 
            this.TemplatePanel.Controls.Add(this.dueDateEdit);
            this.TemplatePanel.Controls.Add(this.smsTemplateCombo);
            this.TemplatePanel.Controls.Add(this.templateLabel);
            this.TemplatePanel.Controls.Add(this.duedateLabel);
            this.TemplatePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TemplatePanel.Location = new System.Drawing.Point(0, 0);
            this.TemplatePanel.Name = "TemplatePanel";
            this.TemplatePanel.Size = new System.Drawing.Size(459, 36);
            this.TemplatePanel.TabIndex = 64;
            // 
            // dueDateEdit
            // 
            this.dueDateEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.dueDateEdit.Location = new System.Drawing.Point(377, 9);
            this.dueDateEdit.Name = "dueDateEdit";
            this.dueDateEdit.Size = new System.Drawing.Size(75, 21);
            this.dueDateEdit.TabIndex = 67;
            // 
            // smsTemplateCombo
            // 
            this.smsTemplateCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.smsTemplateCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.smsTemplateCombo.DataSource = this.lorlaliaSmsTemplateBindingSource;
            this.smsTemplateCombo.DisplayMember = "Name";
            this.smsTemplateCombo.FormattingEnabled = true;
            this.smsTemplateCombo.Location = new System.Drawing.Point(74, 9);
            this.smsTemplateCombo.Name = "smsTemplateCombo";
            this.smsTemplateCombo.Size = new System.Drawing.Size(206, 21);
            this.smsTemplateCombo.TabIndex = 65;
            this.smsTemplateCombo.ValueMember = "Id";
            this.smsTemplateCombo.SelectedIndexChanged += new System.EventHandler(this.smsTemplateCombo_SelectionChangeCommitted);
            // 
            // lorlaliaSmsTemplateBindingSource
            // 
            this.lorlaliaSmsTemplateBindingSource.DataMember = "LorlaliaSmsTemplate";
            this.lorlaliaSmsTemplateBindingSource.DataSource = this.groupSmsImportDataSet;
            // 
            // groupSmsImportDataSet
            // 
            this.groupSmsImportDataSet.DataSetName = "GroupSmsImportDataSet";
            this.groupSmsImportDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // templateLabel
            // 
            this.templateLabel.Location = new System.Drawing.Point(4, 12);
            this.templateLabel.Name = "templateLabel";
            this.templateLabel.Size = new System.Drawing.Size(64, 13);
            this.templateLabel.TabIndex = 66;
            this.templateLabel.Text = "Sms sablon:";
            // 
            // duedateLabel
            // 
            this.duedateLabel.AutoSize = true;
            this.duedateLabel.Location = new System.Drawing.Point(303, 12);
            this.duedateLabel.Name = "duedateLabel";
            this.duedateLabel.Size = new System.Drawing.Size(74, 13);
            this.duedateLabel.TabIndex = 64;
            this.duedateLabel.Text = "Küldés ideje:*";
            // 
            // MessageLabel
            // 
            this.MessageLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MessageLabel.Location = new System.Drawing.Point(0, 36);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(459, 18);
            this.MessageLabel.TabIndex = 63;
            this.MessageLabel.Text = "Üzenet:*";
            // 
            // MessagePanel
            // 
            this.MessagePanel.Controls.Add(this.MessageTextBox);
            this.MessagePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MessagePanel.Location = new System.Drawing.Point(0, 54);
            this.MessagePanel.Name = "MessagePanel";
            this.MessagePanel.Size = new System.Drawing.Size(459, 69);
            this.MessagePanel.TabIndex = 62;
            // 
            // MessageTextBox
            // 
            this.MessageTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MessageTextBox.Location = new System.Drawing.Point(0, 0);
            this.MessageTextBox.Multiline = true;
            this.MessageTextBox.Name = "MessageTextBox";
            this.MessageTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MessageTextBox.Size = new System.Drawing.Size(459, 69);
            this.MessageTextBox.TabIndex = 0;
            // 
            // RefreshPhonebookBtn
            // 
            this.RefreshPhonebookBtn.Image = global::SmsSender.Properties.Resources.data_load;
            this.RefreshPhonebookBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RefreshPhonebookBtn.Location = new System.Drawing.Point(368, 6);
            this.RefreshPhonebookBtn.Name = "RefreshPhonebookBtn";
            this.RefreshPhonebookBtn.Size = new System.Drawing.Size(75, 24);
            this.RefreshPhonebookBtn.TabIndex = 88;
            this.RefreshPhonebookBtn.Text = "Feltöltés";
            this.RefreshPhonebookBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RefreshPhonebookBtn.UseVisualStyleBackColor = true;
            this.RefreshPhonebookBtn.Click += new System.EventHandler(this.RefreshPhonebookBtn_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(168)))), ((int)(((byte)(150)))));
            this.panel2.Location = new System.Drawing.Point(318, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(40, 1);
            this.panel2.TabIndex = 87;
            // 
            // CategoryCombo
            // 
            this.CategoryCombo.DataSource = this.smsContactCategoryBindingSource;
            this.CategoryCombo.DisplayMember = "Name";
            this.CategoryCombo.FormattingEnabled = true;
            this.CategoryCombo.Location = new System.Drawing.Point(70, 9);
            this.CategoryCombo.Name = "CategoryCombo";
            this.CategoryCombo.Size = new System.Drawing.Size(241, 21);
            this.CategoryCombo.TabIndex = 82;
            this.CategoryCombo.ValueMember = "Id";
            // 
            // smsContactCategoryBindingSource
            // 
            this.smsContactCategoryBindingSource.DataMember = "SmsContactCategory";
            this.smsContactCategoryBindingSource.DataSource = this.groupSmsImportDataSet;
            // 
            // CategoryLabel
            // 
            this.CategoryLabel.AutoSize = true;
            this.CategoryLabel.Location = new System.Drawing.Point(6, 12);
            this.CategoryLabel.Name = "CategoryLabel";
            this.CategoryLabel.Size = new System.Drawing.Size(57, 13);
            this.CategoryLabel.TabIndex = 81;
            this.CategoryLabel.Text = "Kategória:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(168)))), ((int)(((byte)(150)))));
            this.panel1.Location = new System.Drawing.Point(317, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(40, 1);
            this.panel1.TabIndex = 86;
            // 
            // OpenDialogBtn
            // 
            this.OpenDialogBtn.Location = new System.Drawing.Point(283, 7);
            this.OpenDialogBtn.Name = "OpenDialogBtn";
            this.OpenDialogBtn.Size = new System.Drawing.Size(27, 23);
            this.OpenDialogBtn.TabIndex = 84;
            this.OpenDialogBtn.Text = "...";
            this.OpenDialogBtn.UseVisualStyleBackColor = true;
            this.OpenDialogBtn.Click += new System.EventHandler(this.OpenDialogBtn_Click);
            // 
            // RefreshTextFileBtn
            // 
            this.RefreshTextFileBtn.Image = global::SmsSender.Properties.Resources.data_load;
            this.RefreshTextFileBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RefreshTextFileBtn.Location = new System.Drawing.Point(367, 6);
            this.RefreshTextFileBtn.Name = "RefreshTextFileBtn";
            this.RefreshTextFileBtn.Size = new System.Drawing.Size(75, 24);
            this.RefreshTextFileBtn.TabIndex = 83;
            this.RefreshTextFileBtn.Text = "Feltöltés";
            this.RefreshTextFileBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RefreshTextFileBtn.UseVisualStyleBackColor = true;
            this.RefreshTextFileBtn.Click += new System.EventHandler(this.RefreshTextFileBtn_Click);
            // 
            // TextFilePathEdit
            // 
            this.TextFilePathEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.TextFilePathEdit.Location = new System.Drawing.Point(97, 8);
            this.TextFilePathEdit.Name = "TextFilePathEdit";
            this.TextFilePathEdit.Size = new System.Drawing.Size(180, 21);
            this.TextFilePathEdit.TabIndex = 2;
            this.TextFilePathEdit.EditLookup += new System.EventHandler(this.TextFilePathEdit_EditLookup);
            this.pathLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            // 
            // pathLabel
            // 
            this.pathLabel.Location = new System.Drawing.Point(6, 13);
            this.pathLabel.Name = "pathLabel";
            this.pathLabel.Size = new System.Drawing.Size(90, 13);
            this.pathLabel.TabIndex = 4;
            this.pathLabel.Text = "Import text fájl:*";
            // 
            // SepPanel1
            // 
            this.SepPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(168)))), ((int)(((byte)(150)))));
            this.SepPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SepPanel1.Location = new System.Drawing.Point(0, 407);
            this.SepPanel1.Name = "SepPanel1";
            this.SepPanel1.Size = new System.Drawing.Size(459, 1);
            this.SepPanel1.TabIndex = 59;
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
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
            this.nameColumn,
            this.phoneColumn});
            this.Grid.DataSource = this.smsSendingBindingSource;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.Location = new System.Drawing.Point(0, 70);
            this.Grid.MultiSelect = false;
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(459, 337);
            this.Grid.TabIndex = 3;
            // 
            // nameColumn
            // 
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.FillWeight = 177.665F;
            this.nameColumn.HeaderText = "Címzett";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.Width = 175;
            // 
            // phoneColumn
            // 
            this.phoneColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.phoneColumn.DataPropertyName = "Phone";
            this.phoneColumn.FillWeight = 22.33502F;
            this.phoneColumn.HeaderText = "Telefonszám";
            this.phoneColumn.Name = "phoneColumn";
            // 
            // smsSendingBindingSource
            // 
            this.smsSendingBindingSource.DataMember = "SmsSending";
            this.smsSendingBindingSource.DataSource = this.groupSmsImportDataSet;
            // 
            // HelpPanel
            // 
            this.HelpPanel.Controls.Add(this.HelpGroupBox);
            this.HelpPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.HelpPanel.Location = new System.Drawing.Point(0, 0);
            this.HelpPanel.Name = "HelpPanel";
            this.HelpPanel.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.HelpPanel.Size = new System.Drawing.Size(287, 562);
            this.HelpPanel.TabIndex = 4;
            // 
            // HelpGroupBox
            // 
            this.HelpGroupBox.Controls.Add(this.label2);
            this.HelpGroupBox.Controls.Add(this.linkLabel2);
            this.HelpGroupBox.Controls.Add(this.label3);
            this.HelpGroupBox.Controls.Add(this.linkLabel3);
            this.HelpGroupBox.Controls.Add(this.FiemLabel);
            this.HelpGroupBox.Controls.Add(this.FirmLinkLabel);
            this.HelpGroupBox.Controls.Add(this.label1);
            this.HelpGroupBox.Controls.Add(this.linkLabel1);
            this.HelpGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HelpGroupBox.Location = new System.Drawing.Point(6, 0);
            this.HelpGroupBox.Name = "HelpGroupBox";
            this.HelpGroupBox.Size = new System.Drawing.Size(275, 556);
            this.HelpGroupBox.TabIndex = 0;
            this.HelpGroupBox.TabStop = false;
            this.HelpGroupBox.Text = "Magyarázat";
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(3, 471);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(269, 50);
            this.label2.TabIndex = 23;
            this.label2.Text = "Csoportos sms küldésről lévén szó, minden megadott telefonszámra ugyanaz, az Üzen" +
    "et mezőben megadott szöveg kerül elküldésre. ";
            // 
            // linkLabel2
            // 
            this.linkLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLabel2.Location = new System.Drawing.Point(3, 453);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(269, 18);
            this.linkLabel2.TabIndex = 22;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "4. Üzenet megadása";
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Location = new System.Drawing.Point(3, 414);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(269, 39);
            this.label3.TabIndex = 25;
            this.label3.Text = "A hiányzó adatokat a táblázatban közvetlen beírással is meg lehet adni. ";
            // 
            // linkLabel3
            // 
            this.linkLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLabel3.Location = new System.Drawing.Point(3, 396);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(269, 18);
            this.linkLabel3.TabIndex = 24;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "3. Hiányzó adatok megadása";
            // 
            // FiemLabel
            // 
            this.FiemLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FiemLabel.Location = new System.Drawing.Point(3, 175);
            this.FiemLabel.Name = "FiemLabel";
            this.FiemLabel.Size = new System.Drawing.Size(269, 221);
            this.FiemLabel.TabIndex = 19;
            this.FiemLabel.Text = resources.GetString("FiemLabel.Text");
            // 
            // FirmLinkLabel
            // 
            this.FirmLinkLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FirmLinkLabel.Location = new System.Drawing.Point(3, 157);
            this.FirmLinkLabel.Name = "FirmLinkLabel";
            this.FirmLinkLabel.Size = new System.Drawing.Size(269, 18);
            this.FirmLinkLabel.TabIndex = 18;
            this.FirmLinkLabel.TabStop = true;
            this.FirmLinkLabel.Text = "2. Import fájl szerkezete";
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(3, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(269, 122);
            this.label1.TabIndex = 27;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // linkLabel1
            // 
            this.linkLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLabel1.Location = new System.Drawing.Point(3, 17);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(269, 18);
            this.linkLabel1.TabIndex = 26;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "1. Adatok kiválasztása";
            // 
            // GridToolStrip
            // 
            this.GridToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.GridToolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.GridToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PhonebookBrowserBtn,
            this.toolStripSeparator1,
            this.ClearGridBtn});
            this.GridToolStrip.Location = new System.Drawing.Point(0, 408);
            this.GridToolStrip.Name = "GridToolStrip";
            this.GridToolStrip.Size = new System.Drawing.Size(459, 25);
            this.GridToolStrip.TabIndex = 4;
            this.GridToolStrip.Text = "toolStrip1";
            // 
            // PhonebookBrowserBtn
            // 
            this.PhonebookBrowserBtn.Image = global::SmsSender.Properties.Resources.Kereses;
            this.PhonebookBrowserBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PhonebookBrowserBtn.Name = "PhonebookBrowserBtn";
            this.PhonebookBrowserBtn.Size = new System.Drawing.Size(65, 22);
            this.PhonebookBrowserBtn.Text = "Keresés";
            this.PhonebookBrowserBtn.Click += new System.EventHandler(this.PhonebookBrowserBtn_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // ClearGridBtn
            // 
            this.ClearGridBtn.Image = global::SmsSender.Properties.Resources.delete;
            this.ClearGridBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ClearGridBtn.Name = "ClearGridBtn";
            this.ClearGridBtn.Size = new System.Drawing.Size(97, 22);
            this.ClearGridBtn.Text = "Adatok törlése";
            this.ClearGridBtn.Click += new System.EventHandler(this.ClearGridBtn_Click);
            // 
            // phoneBookTableAdapter
            // 
            this.phoneBookTableAdapter.ClearBeforeFill = true;
            // 
            // smsContactCategoryTableAdapter
            // 
            this.smsContactCategoryTableAdapter.ClearBeforeFill = true;
            // 
            // smsBindingSource
            // 
            this.smsBindingSource.DataMember = "Sms";
            this.smsBindingSource.DataSource = this.groupSmsImportDataSet;
            // 
            // smsTableAdapter
            // 
            this.smsTableAdapter.ClearBeforeFill = true;
            // 
            // CloseCheckBox
            // 
            this.CloseCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseCheckBox.AutoSize = true;
            this.CloseCheckBox.Location = new System.Drawing.Point(446, 12);
            this.CloseCheckBox.Name = "CloseCheckBox";
            this.CloseCheckBox.Size = new System.Drawing.Size(201, 17);
            this.CloseCheckBox.TabIndex = 6;
            this.CloseCheckBox.Text = "Sikeres művelet után ablak bezárása";
            this.CloseCheckBox.UseVisualStyleBackColor = true;
            // 
            // lorlaliaSmsTemplateTableAdapter
            // 
            this.lorlaliaSmsTemplateTableAdapter.ClearBeforeFill = true;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.importPage);
            this.tabControl.Controls.Add(this.addressBookPage);
            this.tabControl.Controls.Add(this.partnerPage);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl.Location = new System.Drawing.Point(0, 6);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(459, 64);
            this.tabControl.TabIndex = 60;
            // 
            // importPage
            // 
            this.importPage.Controls.Add(this.panel1);
            this.importPage.Controls.Add(this.RefreshTextFileBtn);
            this.importPage.Controls.Add(this.OpenDialogBtn);
            this.importPage.Controls.Add(this.pathLabel);
            this.importPage.Controls.Add(this.TextFilePathEdit);
            this.importPage.Location = new System.Drawing.Point(4, 22);
            this.importPage.Name = "importPage";
            this.importPage.Padding = new System.Windows.Forms.Padding(3);
            this.importPage.Size = new System.Drawing.Size(451, 38);
            this.importPage.TabIndex = 0;
            this.importPage.Text = "Textfájlból";
            this.importPage.UseVisualStyleBackColor = true;
            // 
            // addressBookPage
            // 
            this.addressBookPage.Controls.Add(this.RefreshPhonebookBtn);
            this.addressBookPage.Controls.Add(this.CategoryCombo);
            this.addressBookPage.Controls.Add(this.panel2);
            this.addressBookPage.Controls.Add(this.CategoryLabel);
            this.addressBookPage.Location = new System.Drawing.Point(4, 22);
            this.addressBookPage.Name = "addressBookPage";
            this.addressBookPage.Padding = new System.Windows.Forms.Padding(3);
            this.addressBookPage.Size = new System.Drawing.Size(451, 38);
            this.addressBookPage.TabIndex = 1;
            this.addressBookPage.Text = "Telefonkönyvből";
            this.addressBookPage.UseVisualStyleBackColor = true;
            // 
            // partnerPage
            // 
            this.partnerPage.Controls.Add(this.RefreshPartnerChannelBtn);
            this.partnerPage.Controls.Add(this.partnerCategoryCombo);
            this.partnerPage.Controls.Add(this.panel3);
            this.partnerPage.Controls.Add(this.partnerCategoryLabel);
            this.partnerPage.Location = new System.Drawing.Point(4, 22);
            this.partnerPage.Name = "partnerPage";
            this.partnerPage.Size = new System.Drawing.Size(451, 38);
            this.partnerPage.TabIndex = 2;
            this.partnerPage.Text = "Partner adatokból";
            this.partnerPage.UseVisualStyleBackColor = true;
            // 
            // RefreshPartnerChannelBtn
            // 
            this.RefreshPartnerChannelBtn.Image = global::SmsSender.Properties.Resources.data_load;
            this.RefreshPartnerChannelBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RefreshPartnerChannelBtn.Location = new System.Drawing.Point(368, 6);
            this.RefreshPartnerChannelBtn.Name = "RefreshPartnerChannelBtn";
            this.RefreshPartnerChannelBtn.Size = new System.Drawing.Size(75, 24);
            this.RefreshPartnerChannelBtn.TabIndex = 92;
            this.RefreshPartnerChannelBtn.Text = "Feltöltés";
            this.RefreshPartnerChannelBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RefreshPartnerChannelBtn.UseVisualStyleBackColor = true;
            this.RefreshPartnerChannelBtn.Click += new System.EventHandler(this.RefreshPartnerChannelBtn_Click);
            // 
            // partnerCategoryCombo
            // 
            this.partnerCategoryCombo.DataSource = this.categoryBindingSource;
            this.partnerCategoryCombo.DisplayMember = "Name";
            this.partnerCategoryCombo.FormattingEnabled = true;
            this.partnerCategoryCombo.Location = new System.Drawing.Point(69, 9);
            this.partnerCategoryCombo.Name = "partnerCategoryCombo";
            this.partnerCategoryCombo.Size = new System.Drawing.Size(242, 21);
            this.partnerCategoryCombo.TabIndex = 90;
            this.partnerCategoryCombo.ValueMember = "Id";
            // 
            // categoryBindingSource
            // 
            this.categoryBindingSource.DataMember = "Category";
            this.categoryBindingSource.DataSource = this.groupSmsImportDataSet;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(168)))), ((int)(((byte)(150)))));
            this.panel3.Location = new System.Drawing.Point(318, 19);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(40, 1);
            this.panel3.TabIndex = 91;
            // 
            // partnerCategoryLabel
            // 
            this.partnerCategoryLabel.AutoSize = true;
            this.partnerCategoryLabel.Location = new System.Drawing.Point(6, 12);
            this.partnerCategoryLabel.Name = "partnerCategoryLabel";
            this.partnerCategoryLabel.Size = new System.Drawing.Size(57, 13);
            this.partnerCategoryLabel.TabIndex = 89;
            this.partnerCategoryLabel.Text = "Kategória:";
            // 
            // categoryTableAdapter
            // 
            this.categoryTableAdapter.ClearBeforeFill = true;
            // 
            // partnerChannelBindingSource
            // 
            this.partnerChannelBindingSource.DataMember = "PartnerChannel";
            this.partnerChannelBindingSource.DataSource = this.groupSmsImportDataSet;
            // 
            // partnerChannelTableAdapter
            // 
            this.partnerChannelTableAdapter.ClearBeforeFill = true;
            // 
            // GroupSmsImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(746, 656);
            this.MinimumSize = new System.Drawing.Size(255, 128);
            this.Name = "GroupSmsImport";
            this.Text = "Csoportos sms küldés";
            this.Load += new System.EventHandler(this.GroupSmsImport_Load);
            this.FunctionPanel.ResumeLayout(false);
            this.FunctionPanel.PerformLayout();
            this.DataPanel.ResumeLayout(false);
            this.DataPanel.PerformLayout();
            this.ButtonsPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.FilterPanel.ResumeLayout(false);
            this.TemplatePanel.ResumeLayout(false);
            this.TemplatePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lorlaliaSmsTemplateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSmsImportDataSet)).EndInit();
            this.MessagePanel.ResumeLayout(false);
            this.MessagePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smsContactCategoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsSendingBindingSource)).EndInit();
            this.HelpPanel.ResumeLayout(false);
            this.HelpGroupBox.ResumeLayout(false);
            this.GridToolStrip.ResumeLayout(false);
            this.GridToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.phoneBookBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsBindingSource)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.importPage.ResumeLayout(false);
            this.importPage.PerformLayout();
            this.addressBookPage.ResumeLayout(false);
            this.addressBookPage.PerformLayout();
            this.partnerPage.ResumeLayout(false);
            this.partnerPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerChannelBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel FilterPanel;
        private Cobra.Custom.TextLabel pathLabel;
        private Cobra.Custom.TextEdit TextFilePathEdit;
        private System.Windows.Forms.Panel SepPanel1;
        private Cobra.Custom.CDataGrid Grid;
        private System.Windows.Forms.Panel MessagePanel;
        private System.Windows.Forms.Panel HelpPanel;
        private System.Windows.Forms.GroupBox HelpGroupBox;
        private System.Windows.Forms.Label FiemLabel;
        private System.Windows.Forms.LinkLabel FirmLinkLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.BindingSource smsSendingBindingSource;
        private GroupSmsImportDataSet groupSmsImportDataSet;
        private System.Windows.Forms.Label MessageLabel;
        private System.Windows.Forms.TextBox MessageTextBox;
        private System.Windows.Forms.ToolStrip GridToolStrip;
        private System.Windows.Forms.ToolStripButton ClearGridBtn;
        private Cobra.Custom.CComboBox CategoryCombo;
        private System.Windows.Forms.Label CategoryLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton PhonebookBrowserBtn;
        private System.Windows.Forms.BindingSource phoneBookBindingSource;
        private SmsSender.GroupSmsImportDataSetTableAdapters.PhoneBookTableAdapter phoneBookTableAdapter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.BindingSource smsContactCategoryBindingSource;
        private SmsSender.GroupSmsImportDataSetTableAdapters.SmsContactCategoryTableAdapter smsContactCategoryTableAdapter;
        private System.Windows.Forms.BindingSource smsBindingSource;
        private SmsSender.GroupSmsImportDataSetTableAdapters.SmsTableAdapter smsTableAdapter;
        private System.Windows.Forms.CheckBox CloseCheckBox;
        private System.Windows.Forms.Button RefreshTextFileBtn;
        private System.Windows.Forms.Button OpenDialogBtn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button RefreshPhonebookBtn;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel TemplatePanel;
        private Cobra.Custom.DateEdit dueDateEdit;
        private Cobra.Custom.CComboBox smsTemplateCombo;
        private Cobra.Custom.TextLabel templateLabel;
        private System.Windows.Forms.Label duedateLabel;
        private System.Windows.Forms.BindingSource lorlaliaSmsTemplateBindingSource;
        private SmsSender.GroupSmsImportDataSetTableAdapters.LorlaliaSmsTemplateTableAdapter lorlaliaSmsTemplateTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phoneColumn;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage importPage;
        private System.Windows.Forms.TabPage addressBookPage;
        private System.Windows.Forms.TabPage partnerPage;
        private System.Windows.Forms.Button RefreshPartnerChannelBtn;
        private Cobra.Custom.CComboBox partnerCategoryCombo;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label partnerCategoryLabel;
        private System.Windows.Forms.BindingSource categoryBindingSource;
        private SmsSender.GroupSmsImportDataSetTableAdapters.CategoryTableAdapter categoryTableAdapter;
        private System.Windows.Forms.BindingSource partnerChannelBindingSource;
        private SmsSender.GroupSmsImportDataSetTableAdapters.PartnerChannelTableAdapter partnerChannelTableAdapter;
    }
}
