/*
 * Checks the chart and about dialogs that the main form opens. After drills at several digit
 * settings, the chart must show only the selected setting's scores, newest first, with
 * per-operator averages and counts in its title. The about box must show the assembly's product
 * and informational version and close on OK.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace ChildMath.Tests
{
    public class DialogTests : FormTest
    {
        [Fact]
        public void ChartShowsTheDigitSettingsScoresNewestFirst()
        {
            Drill("rdbPlus", 1, 10);
            // Ten right gives 100 and three right gives 30, so the expected Plus curve of 30,100
            // puts this later drill first.
            Drill("rdbPlus", 1, 3);
            Drill("rdbMinus", 1, 5);
            // A two-digit drill that must not appear once the digit setting is back at 1.
            Drill("rdbPlus", 2, 8);
            Find<NumericUpDown>("nudDigi").Value = 1;

            WithDialog<frmChart>(Find<Button>("btnChart"), chart =>
            {
                var pane = ((ZedGraphControl)chart.Controls.Find("zgcScore", true).Single()).GraphPane;
                var curves = pane.CurveList.Select(c => c.Label.Text + ":" + string.Join(",", Enumerable.Range(0, c.Points.Count).Select(i => c.Points[i].Y)));
                Assert.Equal(new[] { "Plus:30,100", "Minus:50", "Multiply:", "Divide:" }, curves);
                // 65.00 is the mean of 30 and 100 over the two one-digit plus drills.
                Assert.Equal("Average Score: Plus:65.00 [2 times]  Minus:50.00 [1 times]  ", pane.Title.Text);
                Assert.Contains("1", chart.Text);
                chart.Close();
            });
        }

        [Fact]
        public void AboutShowsProductAndVersionAndOkCloses()
        {
            var assembly = typeof(frmMain).Assembly;
            string product = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            string version = assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
            WithDialog<AboutBox1>(Find<Button>("btnAbout"), about =>
            {
                Assert.Equal("About " + product, about.Text);
                Assert.Equal(product, about.Controls.Find("labelProductName", true).Single().Text);
                Assert.Equal(version, about.Controls.Find("labelVersion", true).Single().Text);
                ((Button)about.Controls.Find("okButton", true).Single()).PerformClick();
            });
        }
    }
}
