/*
 * Shows a dialog where the user picks exactly one driver chip version from a grid and reads every
 * version's description below it. UpdateData copies the caller's list, rebuilds the grid columns
 * and fills one row per item, so grid row i and _chipVersionInfo[i] stay paired by index. The
 * checkbox handlers keep at most one row ticked and stop the user from unticking the last one.
 * Ticks reach _chipVersionInfo only when Confirm is clicked, and GetCheckedChipVersion then reads
 * that copy. UpdateLanguage should run before UpdateData so the column header can use the loaded
 * language table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Nova.Control;
using Nova.LCT.GigabitSystem.Common;
using Nova.Resource.Language;

namespace Nova.LCT.ChipVersionManager
{
    public partial class Form_ChipVersion : Form
    {
        /// <summary>
        /// Static, so every instance of the form shares the last language table loaded by
        /// UpdateLanguage.
        /// </summary>
        private static Hashtable _hsLangTable;

        /// <summary>
        /// 需要记录的驱动芯片版本信息
        /// </summary>
        private List<ChipVersionUI> _chipVersionInfo { get; set; } = new List<ChipVersionUI>();

        private ToolTip _toolTip = new ToolTip();
        private string _currentToolTipText = string.Empty;
        /// <summary>
        /// Set while DataGridView_ChipVersion_CellValueChanged ends the edit; Mono's EndEdit commits
        /// the tick cell again, which re-enters the handler, and there it must not end the edit again.
        /// </summary>
        private bool _isEndingEdit = false;
        /// <summary>
        /// 构造函数
        /// </summary>
        public Form_ChipVersion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Always returns true.
        /// </summary>
        public bool UpdateLanguage(string langFileName)
        {
            MultiLanguageUtils.UpdateLanguage(langFileName, this);
            // Fills the shared table that SetupDataGridView reads for the version column header.
            MultiLanguageUtils.ReadLanguageResource(langFileName, "Form_ChipVersion_String", ref _hsLangTable);
            return true;
        }

        public void UpdateData(List<ChipVersionUI> chipVersionInfo)
        {
            // Rebuilds the columns and subscribes the grid handlers on each call.
            SetupDataGridView();

            _chipVersionInfo.Clear();
            string verDesc = string.Empty;
            foreach (var item in chipVersionInfo)
            {
                // Stores clones, so Confirm changes IsChecked on this form's copies and not on the
                // caller's objects.
                _chipVersionInfo.Add(item.Clone());
                int rowIndex = DataGridView_ChipVersion.Rows.Add();
                DataGridView_ChipVersion.Rows[rowIndex].Cells["SingleSelectColumn"].Value = item.IsChecked;
                DataGridView_ChipVersion.Rows[rowIndex].Cells["ChipVersion"].Value = item.Version;
                // Turns literal backslash-r-backslash-n text in a description into real line
                // breaks; "A\r\nB" typed as text shows as two lines under its version line.
                verDesc += item.Version + Environment.NewLine + item.Description.Replace("\\r\\n", Environment.NewLine) + Environment.NewLine;
            }

            richTextBox_VerDescription.Text = verDesc;
        }

        public ChipVersionUI GetCheckedChipVersion()
        {
            // Returns null when no copy is checked. Before Confirm, this reflects the input's
            // IsChecked values.
            return _chipVersionInfo.Where(ver => ver.IsChecked).FirstOrDefault();
        }

        private void SetupDataGridView()
        {
            DataGridView_ChipVersion.ColumnHeadersHeight = 40;
            DataGridView_ChipVersion.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridView_ChipVersion.Columns.Clear();

            // 单选列
            DataGridViewCheckBoxColumn SingleSelectColumn = new DataGridViewCheckBoxColumn();
            SingleSelectColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            SingleSelectColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            SingleSelectColumn.HeaderText = "";
            SingleSelectColumn.Name = "SingleSelectColumn";
            SingleSelectColumn.Width = 100;
            DataGridView_ChipVersion.Columns.Add(SingleSelectColumn);

            // 版本
            DataGridViewTextBoxColumn ChipVersion = new DataGridViewTextBoxColumn();
            ChipVersion.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ChipVersion.SortMode = DataGridViewColumnSortMode.NotSortable;
            ChipVersion.ReadOnly = true;
            ChipVersion.HeaderText = CustomTransform.GetLanguageStringDefault("ChipVersion", _hsLangTable, "驱动版本");
            ChipVersion.Name = "ChipVersion";
            ChipVersion.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DataGridView_ChipVersion.Columns.Add(ChipVersion);


            DataGridView_ChipVersion.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            DataGridView_ChipVersion.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridView_ChipVersion.DefaultCellStyle.Format = "...";

            DataGridView_ChipVersion.CellMouseMove += DataGridView_ChipVersion_CellMouseMove;
            DataGridView_ChipVersion.CellMouseLeave += DataGridView_ChipVersion_CellMouseLeave;
            this.DataGridView_ChipVersion.CurrentCellDirtyStateChanged += new System.EventHandler(this.DataGridView_ChipVersion_CurrentCellDirtyStateChanged);
            this.DataGridView_ChipVersion.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_ChipVersion_CellValueChanged);
        }

        private void DataGridView_ChipVersion_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Column 1 is the version text column. One tooltip covers the whole grid, so its text
            // is only replaced when the hovered value changes.
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                string cellValue = DataGridView_ChipVersion.Rows[e.RowIndex].Cells[e.ColumnIndex].Value?.ToString() ?? string.Empty;
                if (cellValue != _currentToolTipText)
                {
                    _toolTip.SetToolTip(DataGridView_ChipVersion, cellValue);
                    _currentToolTipText = cellValue;
                }
            }
        }

        private void DataGridView_ChipVersion_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // 鼠标离开单元格，清除 ToolTip
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                _toolTip.SetToolTip(DataGridView_ChipVersion, string.Empty);
                _currentToolTipText = string.Empty;
            }
        }

        private void DataGridView_ChipVersion_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A ticked checkbox stays dirty until focus leaves the cell. Committing here makes
            // CellValueChanged fire at once on each click.
            if (DataGridView_ChipVersion.CurrentCell is DataGridViewCheckBoxCell)
            {
                DataGridView_ChipVersion.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void DataGridView_ChipVersion_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Setting other rows' cells below raises this handler again, and that is where the
            // guard matters.
            if (!_isEndingEdit)
            {
                _isEndingEdit = true;
                DataGridView_ChipVersion.EndEdit();
                _isEndingEdit = false;
            }
            // Column 0 is the tick column. Together, the two branches keep at most one row ticked,
            // and once one is ticked one always stays ticked.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                DataGridViewCheckBoxCell cell = DataGridView_ChipVersion.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewCheckBoxCell;
                if (cell.Value != null && (bool)cell.Value == true)
                {//选中时，清除其它选中状态
                    // For example, with row 0 ticked and the user ticking row 2, row 0 is set to
                    // false. That write re-enters this handler, whose else branch finds row 2 true
                    // and changes nothing.
                    for (int i = 0; i < DataGridView_ChipVersion.Rows.Count; i++)
                    {
                        if (i != e.RowIndex)
                        {
                            DataGridView_ChipVersion.Rows[i].Cells[e.ColumnIndex].Value = false;
                        }
                    }
                }
                else
                {
                    // Unticking a row leaves this search finding nothing only when it was the last
                    // ticked row.
                    bool isCheck = false;
                    foreach (DataGridViewRow row in DataGridView_ChipVersion.Rows)
                    {
                        if (row.Cells[e.ColumnIndex].Value != null && (bool)row.Cells[e.ColumnIndex].Value == true)
                        {
                            isCheck = true;
                            break;
                        }
                    }
                    if (!isCheck)
                    { 
                        // Re-ticks the row the user just cleared. The write re-enters the handler,
                        // which clears the other rows, none of which are true.
                        cell.Value = true;
                    }
                }
            }

            DataGridView_ChipVersion.Refresh();
        }

        private void crystalButton_Confirm_Click(object sender, EventArgs e)
        {
            // Copies each row's tick back to the clone at the same index, treating a null cell as
            // unchecked. Cancel skips this step, so the copies keep their initial values.
            for (int i = 0; i < this.DataGridView_ChipVersion.Rows.Count; i++)
            {
                _chipVersionInfo[i].IsChecked = DataGridView_ChipVersion.Rows[i].Cells["SingleSelectColumn"].Value as bool? ?? false;
            }
        }
    }
}
