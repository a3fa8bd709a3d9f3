/*
 * Plots one ZedGraph line for each operator's score array, with the test number on the x-axis and
 * the score, fixed to 0–100, on the y-axis. The caller supplies the title and the digit setting
 * shown in the window caption.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace ChildMath
{
    public class frmChart : Form
    {
        // The curves follow the order of the score arrays: plus, minus, multiply, divide.
        private static readonly string[] curveNames = { "Plus", "Minus", "Multiply", "Divide" };
        /// <summary>
        /// Indexed in parallel with curveNames, so scores may hold at most four arrays.
        /// </summary>
        private static readonly Color[] curveColors = { Color.Blue, Color.Red, Color.Green, Color.Orange };

        private System.ComponentModel.IContainer components = null;
        private ZedGraphControl zgcScore;

        public frmChart(decimal digits, decimal[][] scores, string title)
        {
            InitializeComponent();
            this.Text = "Score Chart - " + digits + " digit(s)";
            GraphPane pane = zgcScore.GraphPane;
            pane.Title.Text = title;
            for (int i = 0; i < scores.Length; i++)
            {
                // X values are 1-based test positions: a score array {30, 100} plots at x = 1 and
                // x = 2.
                double[] x = Enumerable.Range(1, scores[i].Length).Select(n => (double)n).ToArray();
                double[] y = scores[i].Select(s => (double)s).ToArray();
                pane.AddCurve(curveNames[i], x, y, curveColors[i], SymbolType.Circle);
            }
            // Recomputes the auto-scaled axis ranges from the points just added.
            zgcScore.AxisChange();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.zgcScore = new ZedGraphControl();
            this.SuspendLayout();
            // 
            // zgcScore
            // 
            this.zgcScore.Dock = DockStyle.Fill;
            this.zgcScore.Location = new Point(0, 0);
            this.zgcScore.Name = "zgcScore";
            this.zgcScore.GraphPane.XAxis.Title.Text = "Test";
            this.zgcScore.GraphPane.YAxis.Title.Text = "Score";
            this.zgcScore.GraphPane.YAxis.Scale.Min = 0;
            this.zgcScore.GraphPane.YAxis.Scale.Max = 100;
            this.zgcScore.Size = new Size(824, 512);
            this.zgcScore.TabIndex = 0;
            // 
            // frmChart
            // 
            this.AutoScaleDimensions = new SizeF(8F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(824, 512);
            this.Controls.Add(this.zgcScore);
            this.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmChart";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
