/*
 * Checks Form_ChipVersion the way a host drives it. Each test builds a TestForm, fills it through
 * UpdateData with three versions from Versions, then ticks grid cells, clicks buttons or sends
 * mouse events and reads back the grid, the description box, the tooltip or GetCheckedChipVersion.
 * The language tests call UpdateLanguage before UpdateData.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Nova.LCT.ChipVersionManager.Tests
{
    /// <summary>
    /// The form as a host uses it. One class, so the tests run one after another: the form's
    /// language table is static.
    /// </summary>
    public class Form_ChipVersionTests
    {
        /// <summary>
        /// Subclassing is what lets the tests reach the form's grid and click its buttons by name.
        /// </summary>
        private class TestForm : Form_ChipVersion
        {
            public DataGridView Grid => DataGridView_ChipVersion;

            public void ClickButton(string buttonName)
            {
                // Button.PerformClick raises Click only when the button can be selected, which
                // needs the form to be visible, so the form is shown first.
                Show();
                ((Button)Controls.Find(buttonName, true)[0]).PerformClick();
            }
        }

        /// <summary>
        /// Builds V0, V1 and V2 with only the row at checkedIndex ticked; Versions(1) ticks V1, and
        /// -1 ticks none.
        /// </summary>
        private static List<ChipVersionUI> Versions(int checkedIndex)
        {
            List<ChipVersionUI> versions = new List<ChipVersionUI>();
            for (int i = 0; i < 3; i++)
            {
                // The "\\r\\n" here is backslash text, not a line break, yet the description test
                // expects "Line0" and "More" on separate lines.
                versions.Add(new ChipVersionUI() { Version = "V" + i, Description = "Line" + i + "\\r\\nMore", IsChecked = i == checkedIndex });
            }
            return versions;
        }

        private static TestForm CreateForm(List<ChipVersionUI> versions)
        {
            TestForm form = new TestForm();
            form.UpdateData(versions);
            return form;
        }

        [Fact]
        public void UpdateData_ShowsOneRowPerVersionAndTheDescriptions()
        {
            using (TestForm form = CreateForm(Versions(1)))
            {
                // Column 0 holds the tick and column 1 the version text.
                Assert.Equal(new[] { "SingleSelectColumn", "ChipVersion" }, new[] { form.Grid.Columns[0].Name, form.Grid.Columns[1].Name });
                Assert.Equal(3, form.Grid.Rows.Count);
                for (int i = 0; i < 3; i++)
                {
                    Assert.Equal("V" + i, form.Grid.Rows[i].Cells[1].Value);
                    // Tick cells hold bools, so only row 1 equals true for Versions(1).
                    Assert.Equal(i == 1, form.Grid.Rows[i].Cells[0].Value);
                }
                // RichTextBox text ends its lines with "\n", so each one is widened to
                // Environment.NewLine before the comparison; every version is followed by its two
                // description lines.
                string nl = Environment.NewLine;
                Assert.Equal("V0" + nl + "Line0" + nl + "More" + nl + "V1" + nl + "Line1" + nl + "More" + nl + "V2" + nl + "Line2" + nl + "More" + nl,
                    form.Controls.Find("richTextBox_VerDescription", true)[0].Text.Replace("\n", nl));
            }
        }

        [Fact]
        public void TickingARow_UnticksTheOthers_AndUntickingTheOnlyTickIsPutBack()
        {
            using (TestForm form = CreateForm(Versions(0)))
            {
                // Setting a cell value stands in for a user's tick; ticking V2 must clear the tick
                // on V0.
                form.Grid.Rows[2].Cells[0].Value = true;
                Assert.Equal(new object[] { false, false, true }, new[] { form.Grid.Rows[0].Cells[0].Value, form.Grid.Rows[1].Cells[0].Value, form.Grid.Rows[2].Cells[0].Value });

                // Clearing the only tick left must leave it set, so one row always stays chosen.
                form.Grid.Rows[2].Cells[0].Value = false;
                Assert.Equal(true, form.Grid.Rows[2].Cells[0].Value);
            }
        }

        [Fact]
        public void EndingATickCellsEdit_AsTheGridsLeaveDoes_KeepsTheChoice()
        {
            using (TestForm form = CreateForm(Versions(1)))
            {
                form.Show();
                // Making V0's tick cell current and ending an unchanged edit must not move the
                // choice away from V1.
                form.Grid.CurrentCell = form.Grid.Rows[0].Cells[0];
                form.Grid.BeginEdit(false);
                form.Grid.EndEdit();
                form.ClickButton("crystalButton_Confirm");

                Assert.Equal("V1", form.GetCheckedChipVersion().Version);
            }
        }

        [Fact]
        public void Confirm_ReturnsTheTickedCopy_AndLeavesTheCallersObjects()
        {
            List<ChipVersionUI> versions = Versions(0);
            using (TestForm form = CreateForm(versions))
            {
                form.Grid.Rows[2].Cells[0].Value = true;
                form.ClickButton("crystalButton_Confirm");

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("V2", form.GetCheckedChipVersion().Version);
                // The returned object must be a copy; the caller's list keeps V0 ticked and V2
                // unticked.
                Assert.NotSame(versions[2], form.GetCheckedChipVersion());
                Assert.True(versions[0].IsChecked);
                Assert.False(versions[2].IsChecked);
            }
        }

        [Fact]
        public void Cancel_KeepsTheChoicePassedIn()
        {
            using (TestForm form = CreateForm(Versions(0)))
            {
                // The tick moved to V2 is thrown away by Cancel, so V0 is still returned.
                form.Grid.Rows[2].Cells[0].Value = true;
                form.ClickButton("crystalButton_Cancel");

                Assert.Equal(DialogResult.Cancel, form.DialogResult);
                Assert.Equal("V0", form.GetCheckedChipVersion().Version);
            }
        }

        [Fact]
        public void NoVersionTicked_GivesNull()
        {
            using (TestForm form = CreateForm(Versions(-1)))
            {
                Assert.Null(form.GetCheckedChipVersion());
            }
        }

        [Fact]
        public void RestingTheMouseOnAVersion_SetsTheGridsToolTip_AndLeavingClearsIt()
        {
            using (TestForm form = CreateForm(Versions(0)))
            {
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                // These handlers are protected and _toolTip is private, so reflection is used to
                // reach them.
                MethodInfo onCellMouseMove = typeof(DataGridView).GetMethod("OnCellMouseMove", flags);
                MethodInfo onCellMouseLeave = typeof(DataGridView).GetMethod("OnCellMouseLeave", flags);
                ToolTip toolTip = (ToolTip)typeof(Form_ChipVersion).GetField("_toolTip", flags).GetValue(form);

                // Arguments are column 1, row 1, then point (5,5) in the cell, so the pointer
                // rests on V1's version text.
                onCellMouseMove.Invoke(form.Grid, new object[] { new DataGridViewCellMouseEventArgs(1, 1, 5, 5, new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0)) });
                Assert.Equal("V1", toolTip.GetToolTip(form.Grid));
                onCellMouseMove.Invoke(form.Grid, new object[] { new DataGridViewCellMouseEventArgs(1, 2, 5, 5, new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0)) });
                Assert.Equal("V2", toolTip.GetToolTip(form.Grid));
                // Leaving the cell must clear the tooltip to an empty string.
                onCellMouseLeave.Invoke(form.Grid, new object[] { new DataGridViewCellEventArgs(1, 2) });
                Assert.Equal(string.Empty, toolTip.GetToolTip(form.Grid));
            }
        }

        [Fact]
        public void UpdateLanguage_SetsTheTextsAndTheHeader_AndAFileWithoutTheKeyLeavesTheDefault()
        {
            // The test needs English.xml in a Lang folder under the test output directory.
            string langFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lang", "English.xml");
            using (TestForm form = new TestForm())
            {
                form.UpdateLanguage(langFileName);
                form.UpdateData(Versions(0));

                Assert.Equal("Driver Chip Version", form.Text);
                Assert.Equal("OK", form.Controls.Find("crystalButton_Confirm", true)[0].Text);
                Assert.Equal("Chip version", form.Grid.Columns[1].HeaderText);
            }

            string withoutKey = Path.GetTempFileName();
            // The form element sets the title, but the empty string section lacks the header's
            // key, so the header keeps its built-in default.
            File.WriteAllText(withoutKey, "<Language><Form_ChipVersion Text=\"Versions\" /><Form_ChipVersion_String /></Language>");
            using (TestForm form = new TestForm())
            {
                form.UpdateLanguage(withoutKey);
                form.UpdateData(Versions(0));

                Assert.Equal("Versions", form.Text);
                Assert.Equal("驱动版本", form.Grid.Columns[1].HeaderText);
            }
            File.Delete(withoutKey);
        }
    }
}
