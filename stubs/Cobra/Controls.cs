// Stand-in for the maker's Cobra framework: the custom controls (Cobra.Custom).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Cobra.Util;

namespace Cobra.Custom
{
    public class FieldValue
    {
        private readonly TextEdit edit;

        internal FieldValue(TextEdit edit)
        {
            this.edit = edit;
        }

        public object Value { get { return edit.Value; } }

        public bool IsNull { get { return edit.Value == null; } }
    }

    public class TextEdit : TextBox
    {
        private readonly Button lookupBtn = new Button();
        private EventHandler editLookup;

        public TextEdit()
        {
            DataField = new FieldValue(this);
            lookupBtn.Text = "...";
            lookupBtn.Width = 20;
            lookupBtn.Dock = DockStyle.Right;
            lookupBtn.Cursor = Cursors.Default;
            lookupBtn.TabStop = false;
            lookupBtn.Visible = false;
            lookupBtn.Click += delegate { OnEditLookup(); };
            Controls.Add(lookupBtn);
        }

        public event EventHandler ValueChanged;

        // The lookup button shows once someone listens; F4 raises the event too.
        public event EventHandler EditLookup
        {
            add { editLookup += value; lookupBtn.Visible = true; }
            remove { editLookup -= value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FieldValue DataField { get; private set; }

        // Null when the text is empty.
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Value
        {
            get { return Text.Length == 0 ? null : Text; }
            set { Text = value == null || value is DBNull ? string.Empty : value.ToString(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                OnEditLookup();
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected virtual void OnEditLookup()
        {
            if (editLookup != null)
                editLookup(this, EventArgs.Empty);
        }
    }

    public class DateEdit : TextEdit
    {
        private static readonly string[] formats = { "yyyy.MM.dd.", "yyyy.MM.dd", "yyyy-MM-dd" };

        // A DateTime when the text is a date, else null.
        public override object Value
        {
            get
            {
                DateTime d;
                if (DateTime.TryParseExact(Text.Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                    || DateTime.TryParse(Text, out d))
                    return d;
                return null;
            }
            set { Text = value is DateTime ? ((DateTime)value).ToString(formats[0]) : string.Empty; }
        }
    }

    public class CComboBox : ComboBox
    {
        private int raisedIndex = -1;
        private bool choosingNone;

        // While nothing is being chosen, the first item that Mono's list position brings back is refused.
        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set
            {
                if (!choosingNone)
                    base.SelectedIndex = value;
            }
        }

        // Mono's ComboBox misses a BindingSource that finishes its initialization after the
        // combo was bound: the binding is made again once the combo is shown.
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (DataManager == null && DataSource != null)
            {
                object source = DataSource;
                string display = DisplayMember, value = ValueMember;
                DataSource = null;
                DataSource = source;
                DisplayMember = display;
                ValueMember = value;
                ShowValue();
            }
        }

        // When its list changes, Mono's ComboBox chooses nothing silently and keeps the old text.
        protected override void SetItemsCore(IList value)
        {
            base.SetItemsCore(value);
            ShowValue();
        }

        // A cleared text chooses nothing (Mono drops the choice silently at the first key press).
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (Text == "")
                ChooseNone();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            raisedIndex = SelectedIndex;
            base.OnSelectedIndexChanged(e);
        }

        // Shows the bound value, or nothing chosen when the combo is not bound or its value is empty.
        private void ShowValue()
        {
            ChooseNone();
            foreach (Binding binding in DataBindings)
            {
                if (binding.IsBinding)
                    binding.ReadValue();
            }
        }

        // No item, no text, and the change raised once.
        private void ChooseNone()
        {
            if (choosingNone)
                return;
            choosingNone = true;
            base.SelectedIndex = -1;
            Text = "";
            if (raisedIndex != -1)
                OnSelectedIndexChanged(EventArgs.Empty);
            choosingNone = false;
        }
    }

    public class FComboBox : ComboBox
    {
        public FComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Items.AddRange(new object[] { "Tartalmazza", "Kezdete", "Egyenlő", "Vége" });
            SelectedIndex = 0;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FilterType FilterType
        {
            get { return (FilterType)Math.Max(SelectedIndex, 0); }
        }
    }

    public class TextLabel : Label
    {
    }

    public class IdentityColumn : DataGridViewTextBoxColumn
    {
    }

    // Rows are added through a DataGridToolStrip: Mono's grid duplicates rows typed into the
    // user-added row of a bound list.
    public class CDataGrid : DataGridView
    {
        public CDataGrid()
        {
            AllowUserToAddRows = false;
        }
    }

    // Adds and deletes rows of its grid through the grid's BindingSource; a row added under a
    // relation gets its parent's key.
    public class DataGridToolStrip : ToolStrip, ISupportInitialize
    {
        public DataGridToolStrip()
        {
            Items.Add("Új sor", null, delegate { AddRow(); });
            Items.Add("Sor törlése", null, delegate
            {
                BindingSource source = Source();
                if (source.Current != null)
                    source.RemoveCurrent();
            });
        }

        // The row goes straight into the table (Mono's BindingSource.AddNew loses the position
        // under a relation), then becomes the current row.
        private void AddRow()
        {
            BindingSource source = Source();
            source.EndEdit();
            DataTable table = ((DataView)source.List).Table;
            DataRow row = table.NewRow();
            BindingSource parent = source.DataSource as BindingSource;
            if (parent != null && parent.Current is DataRowView)
                row.SetParentRow(((DataRowView)parent.Current).Row, table.DataSet.Relations[source.DataMember]);
            table.Rows.Add(row);
            source.ResetBindings(false);
            for (int i = 0; i < source.Count; i++)
            {
                if (((DataRowView)source[i]).Row == row)
                    source.Position = i;
            }
        }

        public DataGridView DataGrid { get; set; }

        // No images in the stand-in: the buttons keep their text.
        public bool ImagesOnly { get; set; }

        private BindingSource Source()
        {
            return (BindingSource)DataGrid.DataSource;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class CBrowserGrid : DataGridView
    {
        public CBrowserGrid()
        {
            ReadOnly = true;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            ShowDelete = ShowInsert = ShowOpen = true;
        }

        public event EventHandler RecSelectCommand;
        public event EventHandler RecOpenCommand;
        public event EventHandler RecOpenMultiCommand;
        public event EventHandler RecInsertCommand;
        public event EventHandler RecInsertMultiCommand;
        public event EventHandler RecDeleteCommand;
        public event EventHandler RecRefreshCommand;

        public bool ShowDelete { get; set; }
        public bool ShowInsert { get; set; }
        public bool ShowOpen { get; set; }
        public bool ShowOpenMulti { get; set; }

        public string GetCurrentRecInfo()
        {
            List<string> texts = new List<string>();
            if (CurrentRow != null)
            {
                foreach (DataGridViewCell cell in CurrentRow.Cells)
                {
                    if (cell.OwningColumn.Visible)
                        texts.Add(Convert.ToString(cell.FormattedValue));
                }
            }
            return string.Join(", ", texts.ToArray());
        }

        // Mono tells no list bound to the current row when an empty list gets rows: the refreshed
        // list is announced once more.
        internal void DoRefresh()
        {
            Raise(RecRefreshCommand);
            BindingSource source = DataSource as BindingSource;
            if (source != null)
                source.CurrencyManager.Refresh();
        }

        internal void DoInsert() { Raise(RecInsertCommand); }
        internal void DoInsertMulti() { Raise(RecInsertMultiCommand); }
        internal void DoOpen() { Raise(RecOpenCommand); }
        internal void DoOpenMulti() { Raise(RecOpenMultiCommand); }

        internal void DoDelete()
        {
            if (CurrentRow != null)
                Raise(RecDeleteCommand);
        }

        // Enter and double-click select when the form was opened for choosing, else open.
        private void DoDefault()
        {
            Form form = FindForm();
            if (form != null && form.Modal)
                Raise(RecSelectCommand);
            else if (ShowOpen)
                Raise(RecOpenCommand);
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Enter:
                    DoDefault();
                    return true;
                case Keys.Insert:
                    if (ShowInsert)
                        DoInsert();
                    return true;
                case Keys.Delete:
                    if (ShowDelete)
                        DoDelete();
                    return true;
                case Keys.F5:
                    DoRefresh();
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex >= 0)
                DoDefault();
        }
    }

    // The command buttons of a CBrowserGrid, as its Show... properties say.
    public class BrowserToolStrip : ToolStrip, ISupportInitialize
    {
        private CBrowserGrid grid;

        public CBrowserGrid BrowserGrid
        {
            get { return grid; }
            set { grid = value; Build(); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Build();
        }

        private void Build()
        {
            Items.Clear();
            if (grid == null)
                return;
            Add("Frissítés", true, grid.DoRefresh);
            Add("Új", grid.ShowInsert, grid.DoInsert);
            Add("Új (több)", grid.ShowInsert && grid.ShowOpenMulti, grid.DoInsertMulti);
            Add("Módosítás", grid.ShowOpen, grid.DoOpen);
            Add("Módosítás (több)", grid.ShowOpen && grid.ShowOpenMulti, grid.DoOpenMulti);
            Add("Törlés", grid.ShowDelete, grid.DoDelete);
        }

        private void Add(string text, bool show, Action action)
        {
            if (show)
                Items.Add(text, null, delegate { action(); });
        }
    }
}
