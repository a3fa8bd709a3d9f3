/*
 * Drives the main form through its controls to check drill generation, answer validation, scoring
 * and the clock. Each test gets a fresh form in its own temporary directory, so the score file
 * read back holds only that test's records.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ChildMath.Tests
{
    public class frmMainTests : FormTest
    {
        /// <summary>
        /// Requires ten rows, no repeated operand pair, and every row satisfying the given rule. A
        /// failing row is reported as its three numbers.
        /// </summary>
        private void AssertDrill(Func<int, int, int, bool> right)
        {
            var rows = Rows();
            Assert.Equal(10, rows.Count);
            // Pairs are joined as text, so 1,2 and 2,1 count as different problems.
            Assert.Equal(10, rows.Select(r => r[0] + "," + r[1]).Distinct().Count());
            Assert.All(rows, r => Assert.True(right(r[0], r[1], r[2]), string.Join(" ", r)));
        }

        [Fact]
        public void StartShowsTenDistinctPlusProblems()
        {
            AssertDrill((a, b, ans) => a + b == ans && a >= 1 && a <= 9 && b >= 1 && b <= 9);
        }

        [Fact]
        public void OperatorButtonsRebuildTheDrill()
        {
            Find<RadioButton>("rdbMinus").PerformClick();
            // Subtraction answers must not go negative, and division must come out exact, e.g. 8 /
            // 4 = 2 but never 7 / 2.
            AssertDrill((a, b, ans) => a - b == ans && ans >= 0);
            Find<RadioButton>("rdbMultiply").PerformClick();
            AssertDrill((a, b, ans) => a * b == ans);
            Find<RadioButton>("rdbDivide").PerformClick();
            AssertDrill((a, b, ans) => a % b == 0 && a / b == ans);
        }

        [Fact]
        public void ThreeDigitsGiveOperandsUpTo999()
        {
            Find<NumericUpDown>("nudDigi").Value = 3;
            var operands = Rows().SelectMany(r => new[] { r[0], r[1] }).ToList();
            Assert.All(operands, n => Assert.InRange(n, 1, 999));
            // Fails if three digits still produce only one-digit operands.
            Assert.Contains(operands, n => n > 9);
        }

        [Fact]
        public void AnswerThatIsNotAWholeNumberIsRefused()
        {
            var grid = Grid;
            // Mono parses the typed text to the type of the cell's value before CellValidating,
            // so an empty answer is where the text reaches CellValidating as typed.
            grid["dgcAnswer", 0].Value = null;
            grid.CurrentCell = grid["dgcAnswer", 0];
            grid.BeginEdit(true);
            // 1.5 must be refused, so moving to row 1 leaves the current cell on row 0.
            grid.EditingControl.Text = "1.5";
            grid.CurrentCell = grid["dgcAnswer", 1];
            Assert.Equal(0, grid.CurrentCell.RowIndex);

            // With the same editor still open, a whole number is accepted and committed.
            grid.EditingControl.Text = "12";
            grid.CurrentCell = grid["dgcAnswer", 1];
            Assert.Equal(1, grid.CurrentCell.RowIndex);
            Assert.Equal("12", grid["dgcAnswer", 0].Value.ToString());
        }

        [Fact]
        public void ScoringMarksRowsAndAppendsRecords()
        {
            var rows = Rows();
            for (int i = 0; i < 10; i++)
            {
                // Six right, two wrong, two empty.
                Grid.Rows[i].Cells["dgcAnswer"].Value = i < 6 ? rows[i][2].ToString() : i < 8 ? (rows[i][2] + 1).ToString() : null;
            }
            Find<Button>("btnScore").PerformClick();

            // Six of ten right gives 60; wrong and empty answers both count as not right.
            Assert.Equal("60", Find<Label>("lblScore").Text);
            Assert.True(Grid.Columns["dgcResult"].Visible);
            var record = Records().Rows.Cast<System.Data.DataRow>().Single();
            // Score is read back as a decimal, so 60m and not 60 is compared.
            Assert.Equal(60m, record["Score"]);
            Assert.Equal("plus", record["Operator"]);
            Assert.Equal(1, record["Digi"]);

            Drill("rdbMinus", 2, 10);
            Assert.Equal("100", Find<Label>("lblScore").Text);
            var records = Records().Rows.Cast<System.Data.DataRow>().Select(r => r["Score"] + " " + r["Operator"] + " " + r["Digi"]);
            // A second scoring appends a record rather than replacing the first.
            Assert.Equal(new[] { "60 plus 1", "100 minus 2" }, records);
        }

        [Fact]
        public void ClockRunsUntilScoring()
        {
            var label = Find<Label>("lblDuration");
            var watch = Stopwatch.StartNew();
            // Waits up to six seconds for two-digit, colon-separated time text; DoEvents lets the
            // timer's ticks run on this thread.
            while (!Regex.IsMatch(label.Text, @"^\d\d:\d\d:\d\d$") && watch.ElapsedMilliseconds < 6000)
            {
                Application.DoEvents();
            }
            Assert.Matches(@"^\d\d:\d\d:\d\d$", label.Text);

            Find<Button>("btnScore").PerformClick();
            string shown = label.Text;
            watch.Restart();
            while (watch.ElapsedMilliseconds < 1500)
            {
                Application.DoEvents();
            }
            // After 1.5 seconds of pumped events the text is unchanged, so scoring stopped the
            // clock.
            Assert.Equal(shown, label.Text);
        }
    }
}
