/*
 * Runs a ten-question arithmetic drill in a grid, times it, scores it and appends each result to
 * an XML score file that a chart dialog later summarises. init_Table fills the grid through
 * getNums and calc, using the shared opr and maxValue fields that the operator buttons and the
 * digit spinner change before rebuilding. Calc_Score compares typed answers with a hidden
 * expected-answer column and then calls UpdateScoreRecord; it is reached from the score button or
 * after editing the last row. btnChart_Click reads the same file back and hands per-operator score
 * arrays and an average line to frmChart.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ChildMath
{
    public class frmMain : Form
    {
        /// <summary>
        /// Its Tick refreshes the elapsed-time label; init_Table enables it and Calc_Score disables
        /// it.
        /// </summary>
        private Timer timer1 = new Timer();
        private Random rdm = new Random();
        /// <summary>
        /// Exclusive upper bound for each operand, set to 10, 100 or 1000 by the digit spinner.
        /// </summary>
        private int maxValue = 10;

        /// <summary>
        /// btnChart_Click casts these values to int and retrieveScore casts them back to recover
        /// the names stored in the score file.
        /// </summary>
        private enum oprChar { plus = 1, minus = 2, multiply = 3, divide = 4 }
        /// <summary>
        /// Current operation; its name ("plus", "minus" and so on) is also written to each score
        /// record.
        /// </summary>
        private oprChar opr = oprChar.plus;

        /// <summary>
        /// Start time for the elapsed-time display, reset by every rebuild.
        /// </summary>
        private DateTime dtStart;
        /// <summary>
        /// Set on Load from the process working directory, so the file lands wherever the program
        /// was started from.
        /// </summary>
        private string ScoreFile = "";
        private DataTable dtScore;

        private System.ComponentModel.IContainer components = null;
        private SplitContainer splitContainer1;
        private Button btnScore;
        private Button btnReset;
        private DataGridView dgvTable;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblScore;
        private Panel panel1;
        private RadioButton rdbDivide;
        private RadioButton rdbMultiply;
        private RadioButton rdbMinus;
        private RadioButton rdbPlus;
        private Label lblDuration;
        private NumericUpDown nudDigi;
        private DataGridViewTextBoxColumn dgcNumber1;
        private DataGridViewImageColumn dgcOperator1;
        private DataGridViewTextBoxColumn dgcNumber2;
        private DataGridViewImageColumn dgcOperator2;
        private DataGridViewTextBoxColumn dgcAnswer;
        private DataGridViewTextBoxColumn dgcResult;
        private DataGridViewImageColumn dgcImg;
        private Button btnChart;
        private Button btnAbout;

        public frmMain()
        {
            InitializeComponent();
            // The timer's handler is attached here rather than in InitializeComponent.
            timer1.Tick += new EventHandler(timer1_Tick);
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            ScoreFile = Environment.CurrentDirectory + "\\ScoreRec.xml";
            init_Table();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            init_Table();
        }

        private void init_Table()
        {
            // Hiding the expected-answer and tick columns keeps answers out of sight until the
            // drill is scored.
            dgvTable.Rows.Clear();
            dgcImg.Visible = false;
            dgcResult.Visible = false;
            var numRecords = new List<string>();
            int i = 1;
            string combination;
            do
            {
                int[] nums = getNums(out combination);
                // Order matters in the key, so ",3,4" and ",4,3" are different questions.
                if (numRecords.Contains(combination))
                {
                    // In a do-while, continue jumps to the condition without incrementing i, so a
                    // repeated pair is simply redrawn; the loop ends only after ten distinct rows.
                    continue;
                }
                else
                {
                    numRecords.Add(combination);
                    int result = calc(nums);
                    object[] newRow;
                    // Minus and divide rows are built backwards from the sum or product so answers
                    // come out whole and non-negative: with 3 and 4, minus shows "7 − 4" and
                    // divide shows "12 ÷ 4", both expecting 3. The 0 seeds the answer cell and the
                    // last value fills the hidden expected column.
                    switch (opr)
                    {
                        case oprChar.plus:
                            newRow = new object[] { nums[0].ToString(), Properties.Resources.Math_plus_icon_32, nums[1].ToString(), Properties.Resources.Math_equal_icon_32, 0, result.ToString() };
                            break;
                        case oprChar.minus:
                            newRow = new object[] { result.ToString(), Properties.Resources.Math_minus_icon_32, nums[1].ToString(), Properties.Resources.Math_equal_icon_32, 0, nums[0].ToString() };
                            break;
                        case oprChar.multiply:
                            newRow = new object[] { nums[0].ToString(), Properties.Resources.Math_multiply_icon_32, nums[1].ToString(), Properties.Resources.Math_equal_icon_32, 0, result.ToString() };
                            break;
                        default: // divide
                            newRow = new object[] { result.ToString(), Properties.Resources.Math_divide_icon_32, nums[1].ToString(), Properties.Resources.Math_equal_icon_32, 0, nums[0].ToString() };
                            break;
                    }

                    dgvTable.Rows.Add(newRow);
                    i++;
                }
            } while (i <= 10);

            lblDuration.Text = "";
            lblScore.Text = "";
            // Starting the clock two seconds ahead gives a negative span at first, so the label
            // stays blank briefly.
            dtStart = DateTime.Now.AddSeconds(2);
            timer1.Enabled = true;
        }

        private int[] getNums(out string s)
        {
            int numOfOperands = 2;
            s = "";
            int[] result = new int[numOfOperands];
            for (int i = 0; i < numOfOperands; i++)
            {
                // Random.Next excludes its upper bound, so maxValue 10 gives operands 1 to 9.
                result[i] = rdm.Next(1, maxValue);
                s += "," + result[i].ToString();
            }
            return result;
        }

        /// <summary>
        /// Multiplies for multiply and divide and adds for plus and minus; with two operands 3 and
        /// 4 it returns 12 or 7.
        /// </summary>
        private int calc(int[] num)
        {
            int result = num[0];
            for (int i = 1; i < num.Length; i++)
            {
                if (opr == oprChar.multiply || opr == oprChar.divide)
                {
                    result *= num[i];
                }
                else
                {
                    result += num[i];
                }
            }

            return result;
        }

        private void btnScore_Click(object sender, EventArgs e)
        {
            Calc_Score();
        }

        private void Calc_Score()
        {
            // Stopping the timer first freezes the duration text that UpdateScoreRecord saves.
            timer1.Enabled = false;
            int iAns, iResult;
            int score = 0;

            foreach (DataGridViewRow dr in dgvTable.Rows)
            {
                // An empty answer counts as wrong.
                if (dr.Cells[dgcAnswer.Name].Value == null)
                {
                    dr.Cells[dgcImg.Name].Value = Properties.Resources.False;
                }
                else
                {
                    // iAns takes the expected value and iResult the typed answer; either becomes 0
                    // if it does not parse.
                    if (!int.TryParse(dr.Cells[dgcResult.Name].Value.ToString(), out iAns))
                    {
                        iAns = 0;
                    }
                    if (!int.TryParse(dr.Cells[dgcAnswer.Name].Value.ToString(), out iResult))
                    {
                        iResult = 0;
                    }
                    if (iAns == iResult)
                    {
                        dr.Cells[dgcImg.Name].Value = Properties.Resources.True;
                        score++;
                    }
                    else
                    {
                        dr.Cells[dgcImg.Name].Value = Properties.Resources.False;
                    }
                }
            }

            // Ten rows at ten points each give 0 to 100, so 7 correct shows "70"; this text is
            // also stored as the record's score.
            lblScore.Text = (score * 10).ToString();
            dgcImg.Visible = true;
            dgcResult.Visible = true;
            UpdateScoreRecord();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            var dt = DateTime.Now.Subtract(dtStart);
            // TimeSpan.Seconds is only the seconds part (0 to 59), not the total, so the label is
            // refreshed only while that part is positive.
            if (dt.Seconds > 0)
            {
                lblDuration.Text = dt.ToString(@"hh\:mm\:ss");
            }
        }

        /// <summary>
        /// CheckedChanged fires for the button losing its check and for the one gaining it. opr
        /// changes only for the one that is now checked, but init_Table runs on both calls, and the
        /// Click handlers run it again. Any button not matched by name falls to divide.
        /// </summary>
        private void rdbCheckedChanged(object sender)
        {
            RadioButton rdb = (RadioButton)sender;
            if (rdb.Checked)
            {
                if (rdb.Name == rdbPlus.Name)
                {
                    opr = oprChar.plus;
                }
                else if (rdb.Name == rdbMinus.Name)
                {
                    opr = oprChar.minus;
                }
                else if (rdb.Name == rdbMultiply.Name)
                {
                    opr = oprChar.multiply;
                }
                else // divide
                {
                    opr = oprChar.divide;
                }
            }
            init_Table();
        }

        private void rdbPlus_CheckedChanged(object sender, EventArgs e)
        {
            rdbCheckedChanged(sender);
        }

        private void rdbMinus_CheckedChanged(object sender, EventArgs e)
        {
            rdbCheckedChanged(sender);
        }

        private void rdbMultiply_CheckedChanged(object sender, EventArgs e)
        {
            rdbCheckedChanged(sender);
        }

        private void rdbDivide_CheckedChanged(object sender, EventArgs e)
        {
            rdbCheckedChanged(sender);
        }

        private void rdbPlus_Click(object sender, EventArgs e)
        {
            init_Table();
        }

        private void rdbMinus_Click(object sender, EventArgs e)
        {
            init_Table();
        }

        private void rdbMultiply_Click(object sender, EventArgs e)
        {
            init_Table();
        }

        private void rdbDivide_Click(object sender, EventArgs e)
        {
            init_Table();
        }

        private void dgvTable_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Users cannot add rows, so the last index is the tenth question; finishing an edit in
            // any cell of that row offers to score.
            if (e.RowIndex == (dgvTable.Rows.Count - 1))
            {
                var result = MessageBox.Show("All task completed!", "Completed", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (result == DialogResult.Yes)
                {
                    Calc_Score();
                }
            }
        }

        private void nudDigi_ValueChanged(object sender, EventArgs e)
        {
            // Spinner range 1 to 3 gives 10, 100 or 1000; for example 2 gives operands 1 to 99.
            maxValue = (int)Math.Pow(10, (double)nudDigi.Value);
            init_Table();
        }

        private void dgvTable_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dgvTable.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            int res;
            if (dgvTable.Columns[e.ColumnIndex].Name == dgcAnswer.Name)
            {
                if (!int.TryParse(e.FormattedValue.ToString(), out res))
                {
                    // Cancelling keeps the user in the answer cell until the text parses as an
                    // integer.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Reads the whole score file, appends one row for the drill just scored and rewrites the
        /// file.
        /// </summary>
        private void UpdateScoreRecord()
        {
            bool fileRead = false;
            DataSet ds = new DataSet();
            DataTable dt;

            var f = new FileInfo(ScoreFile);
            if (f.Exists)
            {
                // ReadSchema restores the column types written below, which the chart queries rely
                // on when they read Digi as int and Score as decimal.
                ds.ReadXml(f.FullName, XmlReadMode.ReadSchema);
                if (ds.Tables.Count > 0)
                {
                    dt = ds.Tables[0];
                    fileRead = true;
                }
                else
                {
                    dt = initScoreTable();
                }
            }
            else
            {
                dt = initScoreTable();
            }
            DataRow dr = dt.NewRow();
            dr["TestDate"] = DateTime.Now;
            dr["Score"] = lblScore.Text;
            DateTime dtResult;
            // Falls back to one second when the duration label is blank or does not parse, as when
            // scoring in the first moments.
            if (DateTime.TryParse(lblDuration.Text, out dtResult))
            {
                dr["Duration"] = lblDuration.Text;
            }
            else
            {
                dr["Duration"] = "00:00:01";
            }
            dr["Operator"] = opr.ToString();
            dr["Digi"] = nudDigi.Value;

            dt.Rows.Add(dr);
            // A freshly built table belongs to no DataSet yet, so it is wrapped in one before
            // writing.
            if (!fileRead)
            {
                ds = new DataSet();
                ds.Tables.Add(dt);
            }
            // Writing the schema with the data lets the next ReadSchema load typed columns.
            ds.WriteXml(ScoreFile, XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// Defines the five typed columns of a score record for a file that does not yet exist or
        /// holds no table.
        /// </summary>
        private DataTable initScoreTable()
        {
            var dtScore = new DataTable
            {
                Columns = {{"TestDate", Type.GetType("System.DateTime")},
                              {"Score", Type.GetType("System.Decimal")},
                              {"Duration", Type.GetType("System.DateTime")},
                              {"Operator", Type.GetType("System.String")},
                              {"Digi", Type.GetType("System.Int32")} }
            };
            return dtScore;
        }

        private void btnChart_Click(object sender, EventArgs e)
        {
            var f = new FileInfo(ScoreFile);
            // A missing file or one with no tables returns without a message.
            if (f.Exists)
            {
                DataSet ds = new DataSet();
                ds.ReadXml(f.FullName, XmlReadMode.ReadSchema);
                if (ds.Tables.Count > 0)
                {
                    dtScore = ds.Tables[0];
                    if (dtScore.Rows.Count < 1)
                    {
                        MessageBox.Show("No score records", "No record", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // Slots 0 to 3 hold plus, minus, multiply and divide, in that order.
                    var allscores = new decimal[4][];
                    allscores[0] = retrieveScore(dtScore, (int)oprChar.plus);
                    allscores[1] = retrieveScore(dtScore, (int)oprChar.minus);
                    allscores[2] = retrieveScore(dtScore, (int)oprChar.multiply);
                    allscores[3] = retrieveScore(dtScore, (int)oprChar.divide);
                    var avgRes = AvgScore(dtScore);

                    // The dialog gets the current digit setting, the four score arrays and the
                    // average title, and is disposed after it closes.
                    var frmchart = new frmChart(nudDigi.Value, allscores, avgRes);
                    frmchart.ShowDialog();
                    frmchart.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns up to 20 scores for one operator at the current digit setting, newest first. The
        /// Count check matters because CopyToDataTable throws on an empty sequence; the deferred
        /// query runs once for Count and again for the copy.
        /// </summary>
        private decimal[] retrieveScore(DataTable dtScore, int opr)
        {
            var query = (from myrow in dtScore.AsEnumerable()
                         where myrow.Field<string>("Operator") == ((oprChar)opr).ToString()
                         && myrow.Field<int>("Digi") == nudDigi.Value
                         orderby myrow.Field<DateTime>("TestDate") descending
                         select myrow).Take(20);

            if (query.Count() > 0)
            {
                var dtResult = query.CopyToDataTable();
                int rows = dtResult.Rows.Count;
                // Take(20) already bounds the rows, so this clamp never shortens the array
                // further.
                if (rows >= 20)
                {
                    rows = 20;
                }
                decimal[] scores = new decimal[rows];

                for (int i = 0; i < rows; i++)
                {
                    scores[i] = (decimal)dtResult.Rows[i]["Score"];
                }
                return scores;
            }
            else
            {
                return new decimal[0];
            }
        }

        /// <summary>
        /// Builds a title such as "Average Score: Plus:85.00 [4 times]  Minus:70.00 [2 times]  ",
        /// one entry per operator recorded at the current digit setting, in order of first
        /// appearance.
        /// </summary>
        private string AvgScore(DataTable dtScore)
        {
            string chartTitle = "Average Score: ";

            var query = from score in dtScore.AsEnumerable()
                        where score.Field<int>("Digi") == nudDigi.Value
                        group score by score.Field<string>("Operator") into g
                        select new { oper = g.Key, times = g.Count(), avgScore = g.Average(score => score.Field<decimal>("Score")) };
            foreach (var res in query)
            {
                // Capitalises the stored enum name, turning "plus" into "Plus".
                chartTitle += string.Format(@"{0}:{1} [{2} times]  ", res.oper.Substring(0, 1).ToUpper() + res.oper.Substring(1), res.avgScore.ToString("#,##0.00"), res.times);
            }
            return chartTitle;
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            AboutBox1 frm = new AboutBox1();
            frm.ShowDialog();
            frm.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here; the timer field is not added to
            // components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The spinner is limited to 1 to 3 and starts at 1, matching the initial maxValue of 10.
        /// The reset button is hidden in a 1-pixel column, so it is never clicked. The answer
        /// column shows null as "0", and the expected-answer and tick columns start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.splitContainer1 = new SplitContainer();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btnScore = new Button();
            this.lblScore = new Label();
            this.panel1 = new Panel();
            this.rdbDivide = new RadioButton();
            this.rdbMultiply = new RadioButton();
            this.rdbMinus = new RadioButton();
            this.rdbPlus = new RadioButton();
            this.btnReset = new Button();
            this.lblDuration = new Label();
            this.nudDigi = new NumericUpDown();
            this.btnChart = new Button();
            this.btnAbout = new Button();
            this.dgvTable = new DataGridView();
            this.dgcNumber1 = new DataGridViewTextBoxColumn();
            this.dgcOperator1 = new DataGridViewImageColumn();
            this.dgcNumber2 = new DataGridViewTextBoxColumn();
            this.dgcOperator2 = new DataGridViewImageColumn();
            this.dgcAnswer = new DataGridViewTextBoxColumn();
            this.dgcResult = new DataGridViewTextBoxColumn();
            this.dgcImg = new DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDigi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTable)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Margin = new Padding(4, 5, 4, 5);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Panel1MinSize = 62;
            this.splitContainer1.Panel2.Controls.Add(this.dgvTable);
            this.splitContainer1.Size = new Size(824, 612);
            this.splitContainer1.SplitterDistance = 62;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 10;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 1F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 1F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 270F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            this.tableLayoutPanel1.Controls.Add(this.btnScore, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblScore, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnReset, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDuration, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.nudDigi, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnChart, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnAbout, 9, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(824, 62);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // btnScore
            // 
            this.btnScore.Dock = DockStyle.Fill;
            this.btnScore.Font = new Font("Calibri", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnScore.Image = ((Image)(resources.GetObject("btnScore.Image")));
            this.btnScore.Location = new Point(557, 3);
            this.btnScore.Name = "btnScore";
            this.btnScore.Size = new Size(64, 56);
            this.btnScore.TabIndex = 0;
            this.btnScore.UseVisualStyleBackColor = true;
            this.btnScore.Click += new EventHandler(this.btnScore_Click);
            // 
            // lblScore
            // 
            this.lblScore.AutoSize = true;
            this.lblScore.Dock = DockStyle.Fill;
            this.lblScore.Font = new Font("Calibri", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblScore.Location = new Point(627, 0);
            this.lblScore.Name = "lblScore";
            this.lblScore.Size = new Size(124, 62);
            this.lblScore.TabIndex = 3;
            this.lblScore.Text = "-";
            this.lblScore.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdbDivide);
            this.panel1.Controls.Add(this.rdbMultiply);
            this.panel1.Controls.Add(this.rdbMinus);
            this.panel1.Controls.Add(this.rdbPlus);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(5, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(264, 56);
            this.panel1.TabIndex = 4;
            // 
            // rdbDivide
            // 
            this.rdbDivide.Appearance = Appearance.Button;
            this.rdbDivide.FlatAppearance.BorderSize = 0;
            this.rdbDivide.FlatStyle = FlatStyle.Flat;
            this.rdbDivide.Image = ((Image)(resources.GetObject("rdbDivide.Image")));
            this.rdbDivide.Location = new Point(195, 0);
            this.rdbDivide.Name = "rdbDivide";
            this.rdbDivide.Size = new Size(58, 54);
            this.rdbDivide.TabIndex = 0;
            this.rdbDivide.TabStop = true;
            this.rdbDivide.UseVisualStyleBackColor = true;
            this.rdbDivide.CheckedChanged += new EventHandler(this.rdbDivide_CheckedChanged);
            this.rdbDivide.Click += new EventHandler(this.rdbDivide_Click);
            // 
            // rdbMultiply
            // 
            this.rdbMultiply.Appearance = Appearance.Button;
            this.rdbMultiply.FlatAppearance.BorderSize = 0;
            this.rdbMultiply.FlatStyle = FlatStyle.Flat;
            this.rdbMultiply.Image = ((Image)(resources.GetObject("rdbMultiply.Image")));
            this.rdbMultiply.Location = new Point(131, 0);
            this.rdbMultiply.Name = "rdbMultiply";
            this.rdbMultiply.Size = new Size(58, 54);
            this.rdbMultiply.TabIndex = 0;
            this.rdbMultiply.TabStop = true;
            this.rdbMultiply.UseVisualStyleBackColor = true;
            this.rdbMultiply.CheckedChanged += new EventHandler(this.rdbMultiply_CheckedChanged);
            this.rdbMultiply.Click += new EventHandler(this.rdbMultiply_Click);
            // 
            // rdbMinus
            // 
            this.rdbMinus.Appearance = Appearance.Button;
            this.rdbMinus.FlatAppearance.BorderSize = 0;
            this.rdbMinus.FlatStyle = FlatStyle.Flat;
            this.rdbMinus.Image = ((Image)(resources.GetObject("rdbMinus.Image")));
            this.rdbMinus.Location = new Point(67, 0);
            this.rdbMinus.Name = "rdbMinus";
            this.rdbMinus.Size = new Size(58, 54);
            this.rdbMinus.TabIndex = 0;
            this.rdbMinus.TabStop = true;
            this.rdbMinus.UseVisualStyleBackColor = true;
            this.rdbMinus.CheckedChanged += new EventHandler(this.rdbMinus_CheckedChanged);
            this.rdbMinus.Click += new EventHandler(this.rdbMinus_Click);
            // 
            // rdbPlus
            // 
            this.rdbPlus.Appearance = Appearance.Button;
            this.rdbPlus.FlatAppearance.BorderSize = 0;
            this.rdbPlus.FlatStyle = FlatStyle.Flat;
            this.rdbPlus.Image = ((Image)(resources.GetObject("rdbPlus.Image")));
            this.rdbPlus.Location = new Point(3, 0);
            this.rdbPlus.Name = "rdbPlus";
            this.rdbPlus.Size = new Size(58, 54);
            this.rdbPlus.TabIndex = 0;
            this.rdbPlus.TabStop = true;
            this.rdbPlus.UseVisualStyleBackColor = true;
            this.rdbPlus.CheckedChanged += new EventHandler(this.rdbPlus_CheckedChanged);
            this.rdbPlus.Click += new EventHandler(this.rdbPlus_Click);
            // 
            // btnReset
            // 
            this.btnReset.Dock = DockStyle.Fill;
            this.btnReset.Font = new Font("Calibri", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.Image = ((Image)(resources.GetObject("btnReset.Image")));
            this.btnReset.Location = new Point(3, 3);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(1, 56);
            this.btnReset.TabIndex = 0;
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Visible = false;
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            // 
            // lblDuration
            // 
            this.lblDuration.AutoSize = true;
            this.lblDuration.Dock = DockStyle.Fill;
            this.lblDuration.Font = new Font("Calibri", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDuration.Location = new Point(335, 0);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new Size(134, 62);
            this.lblDuration.TabIndex = 5;
            this.lblDuration.Text = "\uF03D";
            this.lblDuration.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // nudDigi
            // 
            this.nudDigi.Font = new Font("Calibri", 27.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.nudDigi.Location = new Point(275, 3);
            this.nudDigi.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudDigi.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDigi.Name = "nudDigi";
            this.nudDigi.Size = new Size(54, 53);
            this.nudDigi.TabIndex = 6;
            this.nudDigi.TextAlign = HorizontalAlignment.Right;
            this.nudDigi.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDigi.ValueChanged += new EventHandler(this.nudDigi_ValueChanged);
            // 
            // btnChart
            // 
            this.btnChart.Dock = DockStyle.Fill;
            this.btnChart.Image = Properties.Resources.chart_icon48;
            this.btnChart.Location = new Point(487, 3);
            this.btnChart.Name = "btnChart";
            this.btnChart.Size = new Size(64, 56);
            this.btnChart.TabIndex = 7;
            this.btnChart.UseVisualStyleBackColor = true;
            this.btnChart.Click += new EventHandler(this.btnChart_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.Dock = DockStyle.Fill;
            this.btnAbout.Image = Properties.Resources.info;
            this.btnAbout.Location = new Point(757, 3);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new Size(64, 56);
            this.btnAbout.TabIndex = 8;
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new EventHandler(this.btnAbout_Click);
            // 
            // dgvTable
            // 
            this.dgvTable.AllowUserToAddRows = false;
            this.dgvTable.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dgvTable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTable.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTable.Columns.AddRange(new DataGridViewColumn[] {
            this.dgcNumber1,
            this.dgcOperator1,
            this.dgcNumber2,
            this.dgcOperator2,
            this.dgcAnswer,
            this.dgcResult,
            this.dgcImg});
            this.dgvTable.Dock = DockStyle.Fill;
            this.dgvTable.Location = new Point(0, 0);
            this.dgvTable.Name = "dgvTable";
            this.dgvTable.RowHeadersWidth = 50;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new Font("Calibri", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvTable.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvTable.RowTemplate.Height = 50;
            this.dgvTable.Size = new Size(824, 544);
            this.dgvTable.TabIndex = 0;
            this.dgvTable.CellEndEdit += new DataGridViewCellEventHandler(this.dgvTable_CellEndEdit);
            this.dgvTable.CellValidating += new DataGridViewCellValidatingEventHandler(this.dgvTable_CellValidating);
            // 
            // dgcNumber1
            // 
            this.dgcNumber1.HeaderText = "Num 1";
            this.dgcNumber1.Name = "dgcNumber1";
            this.dgcNumber1.ReadOnly = true;
            this.dgcNumber1.Width = 120;
            // 
            // dgcOperator1
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new Font("Symbol", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(2)));
            dataGridViewCellStyle3.NullValue = resources.GetObject("dataGridViewCellStyle3.NullValue");
            this.dgcOperator1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcOperator1.HeaderText = "";
            this.dgcOperator1.Name = "dgcOperator1";
            this.dgcOperator1.ReadOnly = true;
            this.dgcOperator1.Resizable = DataGridViewTriState.True;
            this.dgcOperator1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgcOperator1.Width = 60;
            // 
            // dgcNumber2
            // 
            this.dgcNumber2.HeaderText = "Num 2";
            this.dgcNumber2.Name = "dgcNumber2";
            this.dgcNumber2.ReadOnly = true;
            this.dgcNumber2.Width = 120;
            // 
            // dgcOperator2
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new Font("Symbol", 14.25F, FontStyle.Bold);
            dataGridViewCellStyle4.NullValue = resources.GetObject("dataGridViewCellStyle4.NullValue");
            this.dgcOperator2.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcOperator2.HeaderText = "";
            this.dgcOperator2.Name = "dgcOperator2";
            this.dgcOperator2.ReadOnly = true;
            this.dgcOperator2.Resizable = DataGridViewTriState.True;
            this.dgcOperator2.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgcOperator2.Width = 60;
            // 
            // dgcAnswer
            // 
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = "0";
            this.dgcAnswer.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcAnswer.HeaderText = "Answer";
            this.dgcAnswer.Name = "dgcAnswer";
            this.dgcAnswer.Width = 150;
            // 
            // dgcResult
            // 
            this.dgcResult.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = "0";
            this.dgcResult.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcResult.HeaderText = "Ans";
            this.dgcResult.Name = "dgcResult";
            this.dgcResult.ReadOnly = true;
            this.dgcResult.Visible = false;
            // 
            // dgcImg
            // 
            this.dgcImg.HeaderText = "";
            this.dgcImg.Name = "dgcImg";
            this.dgcImg.ReadOnly = true;
            this.dgcImg.Resizable = DataGridViewTriState.True;
            this.dgcImg.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgcImg.Visible = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new SizeF(8F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(824, 612);
            this.Controls.Add(this.splitContainer1);
            this.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Aurora Maths";
            this.Load += new EventHandler(this.frmMain_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudDigi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTable)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
