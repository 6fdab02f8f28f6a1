using System.Data;
using System.Windows.Forms;

namespace EMSBL
{
    /// <summary>
    /// Binds the first table of a data call to a grid, a combo or a list, as a DataView.
    /// </summary>
    public static class Binder
    {
        /// <summary>
        /// Binds the rows to the grid's own columns; leaves DataSource null when no rows come back.
        /// </summary>
        public static void BindGrid(string table, ActionType action, object[] request, ref DataGridView grid, string keyColumn = null, bool isEdit = false, bool isDelete = false)
        {
            DataTable rows = Fetch(table, action, request);
            grid.AutoGenerateColumns = false;
            grid.DataSource = rows != null && rows.Rows.Count > 0 ? rows.DefaultView : null;
        }

        /// <summary>
        /// Binds the rows to the combo; with addBlank a first row of value 0 reads as none chosen.
        /// </summary>
        public static void BindCombo(string table, ActionType action, object[] request, ref ComboBox combo, string displayMember, string valueMember, bool addBlank = false)
        {
            DataTable rows = Fetch(table, action, request) ?? new DataTable();
            // The screens select by text ("0", an id's ToString()), and under Mono a combo
            // finds a value only when its type matches, so the values are kept as text.
            if (rows.Columns.Contains(valueMember) && rows.Columns[valueMember].DataType != typeof(string))
            {
                DataTable text = rows.Clone();
                text.Columns[valueMember].DataType = typeof(string);
                foreach (DataRow row in rows.Rows)
                    text.ImportRow(row);
                rows = text;
            }
            if (addBlank)
                AddRow(rows, displayMember, valueMember, 0, "--Select--", 0);
            // A sorted combo refuses a data source; the rows come sorted instead.
            if (combo.Sorted)
            {
                combo.Sorted = false;
                rows.DefaultView.Sort = displayMember;
            }
            combo.DataSource = null;
            combo.DisplayMember = displayMember;
            combo.ValueMember = valueMember;
            combo.DataSource = rows.DefaultView;
        }

        /// <summary>
        /// Binds tblAccount Get to the list; with addViews the summary views come first: 0 all
        /// accounts, -1 month by month, -2 year by year.
        /// </summary>
        public static void BindListBox(string table, ref ListBox list, object[] request, string displayMember, string valueMember, bool addViews)
        {
            DataTable rows = Fetch(table, ActionType.Get, request) ?? new DataTable();
            if (addViews)
            {
                AddRow(rows, displayMember, valueMember, 0, "Summary", 0);
                AddRow(rows, displayMember, valueMember, -1, "Monthly summary", 1);
                AddRow(rows, displayMember, valueMember, -2, "Yearly summary", 2);
            }
            list.DataSource = null;
            list.DisplayMember = displayMember;
            list.DataSource = rows.DefaultView;
            list.ValueMember = valueMember;
        }

        private static DataTable Fetch(string table, ActionType action, object[] request)
        {
            object[] response = Helper.Manager(table, action, request, RequestType.Transaction);
            DataSet data = (DataSet)response[2];
            return response[0].ToString() == "1" && data.Tables.Count > 0 ? data.Tables[0] : null;
        }

        private static void AddRow(DataTable rows, string displayMember, string valueMember, int value, string text, int position)
        {
            if (!rows.Columns.Contains(valueMember)) rows.Columns.Add(valueMember, typeof(string));
            if (!rows.Columns.Contains(displayMember)) rows.Columns.Add(displayMember, typeof(string));
            DataRow row = rows.NewRow();
            row[valueMember] = value;
            row[displayMember] = text;
            rows.Rows.InsertAt(row, position);
        }
    }
}
