using System;
using System.Windows.Forms;
using System.IO.Ports;
using Cobra.Custom;
using System.Drawing;

namespace SmsSender
{
    partial class SmsDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
				// The modem port and the connection opened on show are released with the dialog.
				port.Close();
				smsTableAdapter.Connection.Close();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.ContactNameLabel = new System.Windows.Forms.Label();
            this.contactBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.smsDialogDataSet = new SmsSender.SmsDialogDataSet();
            this.MobilNrTextBox = new Cobra.Custom.TextEdit();
            this.ConnectBtn = new System.Windows.Forms.Button();
            this.MobilLabel = new System.Windows.Forms.Label();
            this.TextLabel = new System.Windows.Forms.Label();
            this.SmsTextBox = new System.Windows.Forms.TextBox();
            this.ModemConnectLabel = new System.Windows.Forms.Label();
            this.smsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.smsTableAdapter = new SmsSender.SmsDialogDataSetTableAdapters.SmsTableAdapter();
            this.contactTableAdapter = new SmsSender.SmsDialogDataSetTableAdapters.ContactTableAdapter();
            this.SendingTimeLabel = new System.Windows.Forms.Label();
            this.SendingDateEdit = new Cobra.Custom.DateEdit();
            this.FunctionPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contactBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsDialogDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // FunctionPanel
            // 
            this.FunctionPanel.Controls.Add(this.ModemConnectLabel);
            this.FunctionPanel.Controls.Add(this.SendingDateEdit);
            this.FunctionPanel.Controls.Add(this.SendingTimeLabel);
            this.FunctionPanel.Location = new System.Drawing.Point(0, 257);
            this.FunctionPanel.Size = new System.Drawing.Size(533, 39);
            this.FunctionPanel.Controls.SetChildIndex(this.SendingTimeLabel, 0);
            this.FunctionPanel.Controls.SetChildIndex(this.FunctionSeparatorPanel, 0);
            this.FunctionPanel.Controls.SetChildIndex(this.ButtonsPanel, 0);
            this.FunctionPanel.Controls.SetChildIndex(this.SendingDateEdit, 0);
            this.FunctionPanel.Controls.SetChildIndex(this.ModemConnectLabel, 0);
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.splitContainer2);
            this.DataPanel.Size = new System.Drawing.Size(533, 257);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Location = new System.Drawing.Point(440, 1);
            // 
            // FunctionSeparatorPanel
            // 
            this.FunctionSeparatorPanel.Size = new System.Drawing.Size(533, 1);
            // 
            // MainPanel
            // 
            this.MainPanel.Location = new System.Drawing.Point(0, 56);
            this.MainPanel.Size = new System.Drawing.Size(533, 296);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.ContactNameLabel);
            this.splitContainer2.Panel1.Controls.Add(this.MobilNrTextBox);
            this.splitContainer2.Panel1.Controls.Add(this.ConnectBtn);
            this.splitContainer2.Panel1.Controls.Add(this.MobilLabel);
            this.splitContainer2.Panel1.Controls.Add(this.TextLabel);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.SmsTextBox);
            this.splitContainer2.Panel2.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.splitContainer2.Size = new System.Drawing.Size(533, 257);
            this.splitContainer2.SplitterDistance = 66;
            this.splitContainer2.TabIndex = 4;
            // 
            // ContactNameLabel
            // 
            this.ContactNameLabel.AutoSize = true;
            this.ContactNameLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contactBindingSource, "Name", true));
            this.ContactNameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ContactNameLabel.Location = new System.Drawing.Point(152, 25);
            this.ContactNameLabel.Name = "ContactNameLabel";
            this.ContactNameLabel.Size = new System.Drawing.Size(12, 13);
            this.ContactNameLabel.TabIndex = 11;
            this.ContactNameLabel.Text = "-";
            // 
            // contactBindingSource
            // 
            this.contactBindingSource.DataMember = "Contact";
            this.contactBindingSource.DataSource = this.smsDialogDataSet;
            // 
            // smsDialogDataSet
            // 
            this.smsDialogDataSet.DataSetName = "SmsDialogDataSet";
            this.smsDialogDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // MobilNrTextBox
            // 
            this.MobilNrTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.MobilNrTextBox.Location = new System.Drawing.Point(6, 21);
            this.MobilNrTextBox.Name = "MobilNrTextBox";
            this.MobilNrTextBox.Size = new System.Drawing.Size(140, 21);
            this.MobilNrTextBox.TabIndex = 10;
            this.baseToolTip.SetToolTip(this.MobilNrTextBox, "A szerverben regisztrált adatbázis neve,\r\npl. CobraConto");
            this.MobilNrTextBox.EditLookup += new System.EventHandler(this.MobilNrTextBox_EditLookup);
            // 
            // ConnectBtn
            // 
            this.ConnectBtn.Image = global::SmsSender.Properties.Resources.connection_check;
            this.ConnectBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ConnectBtn.Location = new System.Drawing.Point(448, 3);
            this.ConnectBtn.Name = "ConnectBtn";
            this.ConnectBtn.Size = new System.Drawing.Size(79, 26);
            this.ConnectBtn.TabIndex = 11;
            this.ConnectBtn.Text = "Modem kapcsolat ellenőrzés";
            this.ConnectBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ConnectBtn.UseVisualStyleBackColor = true;
            this.ConnectBtn.Click += new System.EventHandler(this.ConnectBtn_Click);
            // 
            // MobilLabel
            // 
            this.MobilLabel.AutoSize = true;
            this.MobilLabel.Location = new System.Drawing.Point(3, 5);
            this.MobilLabel.Name = "MobilLabel";
            this.MobilLabel.Size = new System.Drawing.Size(77, 13);
            this.MobilLabel.TabIndex = 0;
            this.MobilLabel.Text = "Telefonszám:*";
            // 
            // TextLabel
            // 
            this.TextLabel.AutoSize = true;
            this.TextLabel.Location = new System.Drawing.Point(3, 45);
            this.TextLabel.Name = "TextLabel";
            this.TextLabel.Size = new System.Drawing.Size(51, 13);
            this.TextLabel.TabIndex = 1;
            this.TextLabel.Text = "Üzenet:*";
            // 
            // SmsTextBox
            // 
            this.SmsTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SmsTextBox.Location = new System.Drawing.Point(6, 0);
            this.SmsTextBox.Multiline = true;
            this.SmsTextBox.Name = "SmsTextBox";
            this.SmsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SmsTextBox.Size = new System.Drawing.Size(521, 187);
            this.SmsTextBox.TabIndex = 3;
            // 
            // ModemConnectLabel
            // 
            this.ModemConnectLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ModemConnectLabel.ForeColor = System.Drawing.Color.Red;
            this.ModemConnectLabel.Location = new System.Drawing.Point(3, 13);
            this.ModemConnectLabel.Name = "ModemConnectLabel";
            this.ModemConnectLabel.Size = new System.Drawing.Size(255, 13);
            this.ModemConnectLabel.TabIndex = 12;
            this.ModemConnectLabel.Text = "Modem nincs csatlakoztatva";
            // 
            // smsBindingSource
            // 
            this.smsBindingSource.DataMember = "Sms";
            this.smsBindingSource.DataSource = this.smsDialogDataSet;
            // 
            // smsTableAdapter
            // 
            this.smsTableAdapter.ClearBeforeFill = true;
            // 
            // contactTableAdapter
            // 
            this.contactTableAdapter.ClearBeforeFill = true;
            // 
            // SendingTimeLabel
            // 
            this.SendingTimeLabel.AutoSize = true;
            this.SendingTimeLabel.Location = new System.Drawing.Point(264, 13);
            this.SendingTimeLabel.Name = "SendingTimeLabel";
            this.SendingTimeLabel.Size = new System.Drawing.Size(74, 13);
            this.SendingTimeLabel.TabIndex = 12;
            this.SendingTimeLabel.Text = "Küldés ideje:*";
            // 
            // SendingDateEdit
            // 
            this.SendingDateEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SendingDateEdit.Location = new System.Drawing.Point(344, 9);
            this.SendingDateEdit.Name = "SendingDateEdit";
            this.SendingDateEdit.Size = new System.Drawing.Size(90, 21);
            this.SendingDateEdit.TabIndex = 17;
            // 
            // SmsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 352);
            this.MinimumSize = new System.Drawing.Size(268, 134);
            this.Name = "SmsDialog";
            this.Text = "Sms küldés";
            this.Load += new System.EventHandler(this.SmsDialog_Load);
            this.Shown += new System.EventHandler(this.SmsDialog_Shown);
            this.FunctionPanel.ResumeLayout(false);
            this.FunctionPanel.PerformLayout();
            this.DataPanel.ResumeLayout(false);
            this.ButtonsPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contactBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsDialogDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
