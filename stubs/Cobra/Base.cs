// Stand-in for the maker's Cobra framework: the base forms (Cobra.Base).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Cobra.Custom;
using Cobra.Util;

namespace Cobra.Base
{
    public enum RecResults { FApply, FReload }

    public class FormBase : Form
    {
        protected Panel MainPanel = new Panel();
        protected Panel DataPanel = new Panel();
        protected Panel FunctionPanel = new Panel();
        protected Panel FunctionSeparatorPanel = new Panel();
        protected FlowLayoutPanel ButtonsPanel = new FlowLayoutPanel();
        protected ToolTip baseToolTip = new ToolTip();

        public SqlConnection Connection { get; private set; }

        public FormBase()
        {
            StartPosition = FormStartPosition.CenterParent;
            MainPanel.Dock = DockStyle.Fill;
            DataPanel.Dock = DockStyle.Fill;
            FunctionPanel.Dock = DockStyle.Bottom;
            FunctionPanel.Height = 39;
            FunctionSeparatorPanel.Dock = DockStyle.Top;
            FunctionSeparatorPanel.Height = 1;
            FunctionSeparatorPanel.BackColor = Color.FromArgb(173, 168, 150);
            ButtonsPanel.Dock = DockStyle.Right;
            ButtonsPanel.FlowDirection = FlowDirection.RightToLeft;
            ButtonsPanel.Padding = new Padding(3, 4, 3, 0);
            // Docking runs from the last child to the first: separator on top, buttons at the right,
            // function bar at the bottom, data panel filling the rest.
            FunctionPanel.Controls.Add(ButtonsPanel);
            FunctionPanel.Controls.Add(FunctionSeparatorPanel);
            MainPanel.Controls.Add(DataPanel);
            MainPanel.Controls.Add(FunctionPanel);
            Controls.Add(MainPanel);
        }

        // Product mode: opens the host's connection and points every TableAdapter field at it.
        public void SetConnection()
        {
            string connectionString = null;
            foreach (ConnectionStringSettings s in ConfigurationManager.ConnectionStrings)
            {
                if (s.Name.EndsWith("CobraContoConnectionString"))
                    connectionString = s.ConnectionString;
            }
            Connection = new SqlConnection(connectionString);
            Connection.Open();
            foreach (object o in FieldValues())
            {
                PropertyInfo p = o.GetType().GetProperty("Connection", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (p != null && p.CanWrite && p.PropertyType == typeof(SqlConnection))
                    p.SetValue(o, Connection, null);
            }
        }

        internal IEnumerable<object> FieldValues()
        {
            for (Type t = GetType(); t != typeof(FormBase); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object value = f.GetValue(this);
                    if (value != null)
                        yield return value;
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Mono drops the relation (DataMember) of a BindingSource that the designer binds to another
            // BindingSource before that one has its own source: the parent table's relation is given back,
            // and the grids on it bind again once it lists rows of the child table. Mono also misses the
            // parent's first current row, so the parent's list is announced again after the load.
            List<BindingSource> parents = new List<BindingSource>();
            foreach (object o in FieldValues())
            {
                BindingSource child = o as BindingSource;
                BindingSource parent = child == null ? null : child.DataSource as BindingSource;
                DataSet dataSet = parent == null ? null : parent.DataSource as DataSet;
                if (dataSet == null || child.DataMember != "" || dataSet.Tables[parent.DataMember].ChildRelations.Count != 1)
                    continue;
                child.DataMember = dataSet.Tables[parent.DataMember].ChildRelations[0].RelationName;
                parents.Add(parent);
                ListChangedEventHandler rebind = null;
                rebind = delegate
                {
                    if (!(child.List is ITypedList))
                        return;
                    child.ListChanged -= rebind;
                    BeginInvoke((MethodInvoker)delegate
                    {
                        foreach (object g in FieldValues())
                        {
                            DataGridView grid = g as DataGridView;
                            if (grid != null && grid.DataSource == child)
                            {
                                grid.DataSource = null;
                                grid.DataSource = child;
                            }
                        }
                    });
                };
                child.ListChanged += rebind;
                rebind(null, null);
            }
            base.OnLoad(e);
            try
            {
                SafeLoad();
            }
            catch (Exception ex)
            {
                CMessageBox.Warning(this, ex);
            }
            foreach (BindingSource parent in parents)
                parent.CurrencyManager.Refresh();
        }

        protected virtual void SafeLoad()
        {
        }

        internal Button AddButton(string text, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.Size = new Size(85, 25);
            button.Click += click;
            ButtonsPanel.Controls.Add(button);
            ButtonsPanel.Width = ButtonsPanel.Controls.Count * 91 + 6;
            return button;
        }

        internal void CloseWith(DialogResult result)
        {
            DialogResult = result;
            if (!Modal)
                Close();
        }
    }

    public class ActionBase : FormBase
    {
        // The action's one button: the designers leave room for one, and the window's close box closes it.
        public ActionBase()
        {
            AddButton("Végrehajtás", delegate
            {
                try
                {
                    OnPerformAction();
                }
                catch (Exception ex)
                {
                    CMessageBox.Warning(this, ex);
                }
            });
        }

        protected virtual void OnPerformAction()
        {
        }
    }

    public class BrowserBase : FormBase
    {
        protected Panel FilterPanel = new Panel();
        protected Panel SelectPanel = new Panel();
        protected Button OkBtn;

        public BrowserBase()
        {
            FilterPanel.Dock = DockStyle.Bottom;
            FilterPanel.Height = 57;
            SelectPanel.Dock = DockStyle.Top;
            SelectPanel.Height = 40;
            Label hint = new Label();
            hint.Dock = DockStyle.Fill;
            hint.TextAlign = ContentAlignment.MiddleLeft;
            hint.Text = "Válassza ki a kívánt sort (Enter, dupla kattintás vagy a Kiválaszt gomb).";
            SelectPanel.Controls.Add(hint);
            MainPanel.Controls.Add(FilterPanel);
            MainPanel.Controls.SetChildIndex(FilterPanel, 1);
            MainPanel.Controls.Add(SelectPanel);
            MainPanel.Controls.SetChildIndex(SelectPanel, 1);
            AddButton("Bezárás", delegate { Close(); });
            OkBtn = AddButton("Kiválaszt", OkBtn_Click);
        }

        public bool ShowSettingsBtn { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            // Opened by ShowDialog means opened for choosing.
            OkBtn.Visible = SelectPanel.Visible = Modal;
            base.OnLoad(e);
        }

        protected void OkBtn_Click(object sender, EventArgs e)
        {
            CloseWith(DialogResult.OK);
        }

        protected bool ConfirmRecDelete(string info)
        {
            return CMessageBox.Show(this, "Biztosan törli a kijelölt rekordot?\r\n\r\n" + info, "Törlés",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        protected void ShowRecDeleteResult(RecResults result, string info)
        {
            if (result == RecResults.FReload)
                CMessageBox.Success(this, "A rekord törölve:\r\n\r\n" + info);
        }
    }

    public class DialogBase : FormBase
    {
        private Label infoLabel = new Label();

        public DialogBase()
        {
            ShowInfoLabel = true;
            infoLabel.Dock = DockStyle.Top;
            infoLabel.Height = 30;
            infoLabel.Padding = new Padding(6, 0, 0, 0);
            infoLabel.TextAlign = ContentAlignment.MiddleLeft;
            infoLabel.Font = new Font(Font, FontStyle.Bold);
            Controls.Add(infoLabel);
            AddButton("Mégse", delegate { Close(); });
            AddButton("OK", OkBtn_Click);
        }

        public bool IsNewRec { get; set; }

        public bool ShowInfoLabel { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            infoLabel.Visible = ShowInfoLabel;
            infoLabel.Text = Text + (IsNewRec ? " - új adat" : " - módosítás");
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Values typed into bound edits reach their rows before the checks and the save.
                ValidateChildren();
                OnValidate();
                foreach (object o in FieldValues())
                {
                    if (o is BindingSource)
                        Developer.EndEditBinding((BindingSource)o);
                }
                AcceptChanges();
                CloseWith(DialogResult.OK);
            }
            catch (InvalidValueException ex)
            {
                CMessageBox.Warning(this, ex.Message);
            }
            catch (Exception ex)
            {
                CMessageBox.Warning(this, CMessageBox.MsgErrSave, ex);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK && !e.Cancel)
            {
                bool changed;
                try
                {
                    changed = HasChanges();
                }
                catch
                {
                    changed = true;
                }
                if (changed)
                {
                    if (CMessageBox.Show(this, "Elveti a módosításokat?", Text, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        RejectChanges();
                    else
                        e.Cancel = true;
                }
            }
            base.OnFormClosing(e);
        }

        protected virtual void OnValidate()
        {
        }

        protected virtual void AcceptChanges()
        {
        }

        protected virtual void RejectChanges()
        {
        }

        protected virtual bool HasChanges()
        {
            return false;
        }
    }
}
