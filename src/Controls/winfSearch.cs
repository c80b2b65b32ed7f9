using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// The search list of a CM control: the rows to pick from (id first, name second), and OK / Cancel.
    /// </summary>
    public class winfSearch : Form
    {
        #region Fields
        private readonly DataGridView pvdgvRows = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false
        };
        #endregion

        public winfSearch(DataTable rows)
            : this(rows, false)
        {
        }

        /// <summary>
        /// The search list; with <paramref name="multiSelect"/> several rows may be picked (<see cref="SelectedRows"/>).
        /// </summary>
        public winfSearch(DataTable rows, bool multiSelect)
        {
            pvdgvRows.MultiSelect = multiSelect;
            Text = "Search";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(500, 300);
            ShowInTaskbar = false;
            pvdgvRows.DataSource = rows;
            pvdgvRows.DoubleClick += (sender, e) => Pick();
            Button btnOk = new Button { Text = "OK", Dock = DockStyle.Right };
            Button btnCancel = new Button { Text = "Cancel", Dock = DockStyle.Right, DialogResult = DialogResult.Cancel };
            btnOk.Click += (sender, e) => Pick();
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            buttons.Controls.Add(btnOk);
            buttons.Controls.Add(btnCancel);
            Controls.Add(pvdgvRows);
            Controls.Add(buttons);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// The row picked, or null.
        /// </summary>
        public DataRow SelectedRow { get; private set; }

        /// <summary>
        /// The rows picked (several in a multi-select search), in list order.
        /// </summary>
        public DataRow[] SelectedRows { get; private set; } = new DataRow[0];

        private void Pick()
        {
            SelectedRow = (pvdgvRows.CurrentRow?.DataBoundItem as DataRowView)?.Row;
            SelectedRows = pvdgvRows.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => ((DataRowView)r.DataBoundItem).Row).ToArray();
            DialogResult = DialogResult.OK;
        }
    }
}
