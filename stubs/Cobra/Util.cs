// Stand-in for the maker's Cobra framework: utilities (Cobra.Util) and the namespaces only imported.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Cobra.Util
{
    public enum FilterType { Contains, Begins, Equal, Ends }

    public static class SqlFilter
    {
        // The LIKE pattern for a filter combo's choice; an empty text matches everything.
        public static string BuildFilter(FilterType filterType, string text)
        {
            if (string.IsNullOrEmpty(text))
                return "%";
            switch (filterType)
            {
                case FilterType.Begins:
                    return text + "%";
                case FilterType.Equal:
                    return text;
                case FilterType.Ends:
                    return "%" + text;
                default:
                    return "%" + text + "%";
            }
        }
    }

    public static class CMessageBox
    {
        public const string MsgErrNotNull = "A csillaggal (*) jelölt mezők kitöltése kötelező!";
        public const string MsgErrSave = "Hiba történt a mentés során!";

        public static void Warning(IWin32Window owner, string text)
        {
            Show(owner, text, "Figyelmeztetés", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        public static void Warning(IWin32Window owner, string text, Exception ex)
        {
            Warning(owner, text + "\r\n\r\n" + ex.Message);
        }

        public static void Warning(IWin32Window owner, Exception ex)
        {
            Warning(owner, ex.Message);
        }

        public static void Warning(string text)
        {
            Warning(null, text);
        }

        public static void Error(IWin32Window owner, string text, string detail)
        {
            Show(owner, text + "\r\n\r\n" + detail, "Hiba", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        public static void Success()
        {
            Success(null, "A művelet sikeresen befejeződött.");
        }

        public static void Success(IWin32Window owner, string text)
        {
            Show(owner, text, "Információ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        }
    }

    // A small non-modal window shown during a long operation.
    public class WaitBox
    {
        private Form form;

        public string Line { get; set; }

        public void Start(string caption, bool topMost)
        {
            Stop();
            form = new Form();
            form.Text = caption;
            form.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            form.ControlBox = false;
            form.ShowInTaskbar = false;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.TopMost = topMost;
            form.ClientSize = new Size(300, 60);
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Text = Line;
            form.Controls.Add(label);
            form.Show();
            form.Refresh();
        }

        public void Stop()
        {
            if (form == null)
                return;
            form.Close();
            form.Dispose();
            form = null;
        }
    }

    public static class Developer
    {
        // Writes the bindings whose control shows another value than its row holds, then ends the
        // edit; an edit that changed nothing is cancelled, so the row does not count as modified.
        public static void EndEditBinding(BindingSource bindingSource)
        {
            object item = bindingSource.Current;
            if (item != null)
            {
                foreach (Binding binding in bindingSource.CurrencyManager.Bindings)
                {
                    object shown = TypeDescriptor.GetProperties(binding.Control)[binding.PropertyName].GetValue(binding.Control);
                    object stored = TypeDescriptor.GetProperties(item)[binding.BindingMemberInfo.BindingField].GetValue(item);
                    if (!Equals(shown is DBNull ? null : shown, stored is DBNull ? null : stored))
                        binding.WriteValue();
                }
            }
            DataRowView view = item as DataRowView;
            if (view != null && Unchanged(view.Row))
                bindingSource.CancelEdit();
            else
                bindingSource.EndEdit();
        }

        private static bool Unchanged(DataRow row)
        {
            if (!row.HasVersion(DataRowVersion.Proposed) || !row.HasVersion(DataRowVersion.Current))
                return false;
            foreach (DataColumn column in row.Table.Columns)
            {
                if (!Equals(row[column, DataRowVersion.Proposed], row[column, DataRowVersion.Current]))
                    return false;
            }
            return true;
        }
    }

    public static class PluginParam
    {
        // Reads the data into the typed DataSet's own tables; an inline schema is skipped.
        public static void ReadXml(DataSet dataSet, string xml)
        {
            dataSet.ReadXml(new StringReader(xml), XmlReadMode.IgnoreSchema);
        }
    }

    public class InvalidValueException : Exception
    {
        public InvalidValueException(string message) : base(message)
        {
        }
    }
}

namespace Cobra.Common
{
    internal static class NamespaceMarker
    {
    }
}

namespace Cobra.General
{
    internal static class NamespaceMarker
    {
    }
}

namespace Cobra.Exceptions
{
    internal static class NamespaceMarker
    {
    }
}
