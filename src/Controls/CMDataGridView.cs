using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VellaNo.Business.Logic;
using VellaNo.Global;

namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// The program's grid. Its columns, and the columns of the table it shows, come from the rows of
    /// GridSchemaDetails for the form and the grid (<see cref="GenerateColumns"/>).
    /// </summary>
    public class CMDataGridView : DataGridView
    {
        #region Enums
        /// <summary>
        /// Which stock an item grid shows (set by the designer).
        /// </summary>
        public enum TypeofStock
        {
            CurrentStock,
            None = CurrentStock,
            InHand = CurrentStock,
            OnlyItemStock,
            Normal,
            Both,
            MaterialOut,
            InwardStock,
            Other,
            All
        }

        /// <summary>
        /// How a grid checks the column named by ValidateColumnName (set by the designer).
        /// </summary>
        public enum ValidateColumnType
        {
            InvalidCell,
            None = InvalidCell,
            COLUMN_NOT_TO_BE_VALIDATED,
            Quantity,
            Long,
            String,
            Text,
            _DateColumn,
            Number,
            Numeric = Number,
            LEDGER,
            Decimal,
            ValidateAllColumns
        }
        #endregion

        #region Properties set by the designer
        public bool AllowIssueItemWithZero { get; set; }
        public bool AllowPelnovelStyleReadOnly { get; set; }
        public short ApplicableFormId { get; set; }
        public string AvailableStockColumnName { get; set; }
        public object BatchDetailGrid { get; set; }
        public object BatchSelectionCriteriaObj { get; set; }
        public bool CalculateDetailsTaxStructure { get; set; }
        public bool CarryForwardProvisionalExpense { get; set; }
        public bool ClickOnColumnHeader { get; set; }
        public decimal CostGroupMasterIdForBatch { get; set; }
        public string Criteria { get; set; }
        public object CurrentlySelectedItem { get; set; }
        public bool GetSelectedCostCenterDataInBatch { get; set; }
        public bool HaveBatchDetailsTable { get; set; }
        public string ImportFilePath { get; set; }
        public bool IsLastRow { get; set; }
        public bool IsSkipFormulaofExecution { get; set; }
        public object ParentGrid { get; set; }
        public StringCollection ParentGridNames { get; set; }
        public string PreviousDocumentDetailTableName { get; set; }
        public string SearchCondition { get; set; }
        public object SelectedBatchInViewMode { get; set; }
        public Hashtable SelectedBatchTableList { get; set; }
        public TypeofStock StockType { get; set; }
        public bool ShowContextMenuStrip { get; set; }
        public object SubParentGrid { get; set; }
        public string ValidateColumnName { get; set; }
        public ValidateColumnType ValidateColumnTypeValue { get; set; }
        public bool ValidateUnitOrAlternateUnitQuantity { get; set; }
        #endregion

        #region Schema
        /// <summary>
        /// The GridSchemaDetails rows the columns were made from.
        /// </summary>
        public DataTable GridSchemaDetails { get; set; }

        /// <summary>
        /// The grid these columns belong to.
        /// </summary>
        public GlobalRepository.GridNames GridType { get; set; }

        /// <summary>
        /// Gives each column back the visibility and read-only state of its GridSchemaDetails row.
        /// </summary>
        public void ResetColumnsToSchema()
        {
            foreach (DataRow row in GridSchemaDetails.Rows)
            {
                Columns[row["FieldName"].ToString()].Visible = Convert.ToBoolean(row["IsVisible"]);
                Columns[row["FieldName"].ToString()].ReadOnly = Convert.ToBoolean(row["IsReadOnly"]);
            }
        }

        /// <summary>
        /// The grid's context menu.
        /// </summary>
        public CMDataGridViewCMContextMenuStrip cmDataGridViewCMContextMenuStrip { get; } = new CMDataGridViewCMContextMenuStrip();

        private bool pvAllowUserToSortColumn = true;

        /// <summary>
        /// Whether a click on a column header sorts the rows.
        /// </summary>
        public bool AllowUserToSortColumn
        {
            get { return pvAllowUserToSortColumn; }
            set
            {
                pvAllowUserToSortColumn = value;
                foreach (DataGridViewColumn column in Columns)
                {
                    column.SortMode = value ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                }
            }
        }

        /// <summary>
        /// The form of the grids that name a key column and a delete procedure: the columns as
        /// <see cref="GenerateColumns(ref DataTable, short, GlobalRepository.GridNames)"/> makes them
        /// (these grids delete no rows, so the key, procedure and group are not used).
        /// </summary>
        public void GenerateColumns(ref DataTable table, short formId, GlobalRepository.GridNames gridName, string idColumn, bool deleteRecord, string deleteProcedureName, int groupId)
        {
            GenerateColumns(ref table, formId, gridName);
        }

        /// <summary>
        /// Makes <paramref name="table"/> with a column for each GridSchemaDetails row of the form and grid
        /// (in DisplayOrder, of the row's DataType), gives the grid a column for each, and binds the grid to the table.
        /// Columns that a later Load brings and the schema does not list are kept in the table but not shown.
        /// </summary>
        public void GenerateColumns(ref DataTable table, short formId, GlobalRepository.GridNames gridName)
        {
            GenerateColumns(ref table, formId, gridName, string.Empty, false, string.Empty, 0, null);
        }

        /// <summary>
        /// As above, with the options of the forms that name them (the id column, deletion, the group, the form); a row whose
        /// ColumnType is ComboBox gets a combo-box column whose items the form adds.
        /// </summary>
        public void GenerateColumns(ref DataTable DataTable, short FormId, GlobalRepository.GridNames GridName, string IdColumn, bool DeleteRecord, string DeleteProcedureName, int GroupId, Form Form)
        {
            DataTable table;
            short formId = FormId;
            GlobalRepository.GridNames gridName = GridName;
            try
            {
                GridType = gridName;
                GridSchemaDetails = BLLGridSchemaDetails.Get(formId, gridName.ToString());
                table = new DataTable(gridName.ToString());
                AutoGenerateColumns = false;
                DataSource = null;
                Columns.Clear();
                foreach (DataRow row in GridSchemaDetails.Rows)
                {
                    string fieldName = row["FieldName"].ToString();
                    Type type = Type.GetType(row["DataType"].ToString()) ?? typeof(string);
                    DataColumn dataColumn = table.Columns.Add(fieldName, type);
                    if (type == typeof(bool))
                    {
                        dataColumn.DefaultValue = false;
                    }
                    else if (type == typeof(string))
                    {
                        dataColumn.DefaultValue = string.Empty;
                    }
                    DataGridViewColumn column = type == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    // A ColumnType of ComboBox or Button (e.g. a status to pick, a cell to click) gives that kind of column.
                    if (Convert.ToString(row["ColumnType"]) == "ComboBox")
                    {
                        column = new DataGridViewComboBoxColumn { FlatStyle = FlatStyle.Flat };
                    }
                    else if (Convert.ToString(row["ColumnType"]) == "Button")
                    {
                        column = new DataGridViewButtonColumn { Text = row["Caption"].ToString(), UseColumnTextForButtonValue = true };
                    }
                    column.Name = fieldName;
                    column.DataPropertyName = fieldName;
                    column.HeaderText = row["Caption"].ToString();
                    column.Visible = Convert.ToBoolean(row["IsVisible"]);
                    column.ReadOnly = Convert.ToBoolean(row["IsReadOnly"]);
                    column.Width = Convert.ToInt32(row["ColumnWidth"]);
                    column.SortMode = pvAllowUserToSortColumn ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                    Columns.Add(column);
                }
                DataSource = table;
                DataTable = table;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Focus
        /// <summary>
        /// Leaving the grid (e.g. for a button) ends the edit of its current row, so the bound table holds what was typed or ticked.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (DataSource != null && BindingContext != null)
            {
                EndEdit();
                BindingContext[DataSource, DataMember].EndCurrentEdit();
            }
        }
        #endregion

        #region Error
        /// <summary>
        /// A cell value the column cannot show (e.g. a combo value not among its items) is shown as it is, without the default error dialog.
        /// </summary>
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            base.OnDataError(false, e);
        }

        /// <summary>
        /// The error shown on the grid; empty when there is none.
        /// </summary>
        public string ErrorText { get; private set; } = string.Empty;

        /// <summary>
        /// Shows <paramref name="message"/> on the grid through its form's error provider; an empty message clears it.
        /// The grid fills its panel, so the icon stands inside the grid's top right corner, in front of it
        /// (Mono adds the icon's window to the panel behind the grid); hovering it shows the message.
        /// </summary>
        public void SetError(string message)
        {
            ErrorText = message ?? string.Empty;
            ErrorProvider errorProvider = (FindForm() as tmpltBase)?.errpErrorProvider;
            if (errorProvider == null)
            {
                return;
            }
            errorProvider.SetIconAlignment(this, ErrorIconAlignment.TopRight);
            errorProvider.SetIconPadding(this, -20);
            errorProvider.SetError(this, ErrorText);
            foreach (Control iconWindow in Parent.Controls.Cast<Control>().Where(control => control.GetType().DeclaringType == typeof(ErrorProvider)).ToList())
            {
                iconWindow.BringToFront();
            }
        }
        #endregion
    }
}
