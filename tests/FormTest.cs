using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

// One process-wide working directory and one UI thread: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ChildMath.Tests
{
    /// <summary>
    /// A frmMain as Program starts it, shown in a temporary working directory.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string oldDir = Environment.CurrentDirectory;
        protected readonly frmMain form;

        protected FormTest()
        {
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            form = new frmMain();
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
            Environment.CurrentDirectory = oldDir;
            Directory.Delete(dir, true);
        }

        protected T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        protected DataGridView Grid { get { return Find<DataGridView>("dgvTable"); } }

        /// <summary>Each row as Num 1, Num 2 and the expected answer in the Ans column.</summary>
        protected List<int[]> Rows()
        {
            return Grid.Rows.Cast<DataGridViewRow>()
                .Select(r => new[] { "dgcNumber1", "dgcNumber2", "dgcResult" }.Select(c => int.Parse(r.Cells[c].Value.ToString())).ToArray())
                .ToList();
        }

        /// <summary>Starts a drill for an operator button and digit setting, answers the first
        /// rows right and the rest wrong, and scores it.</summary>
        protected void Drill(string operatorButton, int digits, int right)
        {
            Find<NumericUpDown>("nudDigi").Value = digits;
            Find<RadioButton>(operatorButton).PerformClick();
            var rows = Rows();
            for (int i = 0; i < rows.Count; i++)
            {
                Grid.Rows[i].Cells["dgcAnswer"].Value = (rows[i][2] + (i < right ? 0 : 1)).ToString();
            }
            Find<Button>("btnScore").PerformClick();
        }

        protected DataTable Records()
        {
            var ds = new DataSet();
            ds.ReadXml(Path.Combine(dir, "ScoreRec.xml"), XmlReadMode.ReadSchema);
            return ds.Tables[0];
        }

        /// <summary>Clicks a button that opens a modal T and, while it is open, hands it to
        /// use, which must close it.</summary>
        protected static void WithDialog<T>(Button opener, Action<T> use) where T : Form
        {
            T dialog = null;
            Exception failure = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                if (dialog != null)
                {
                    timer.Stop();
                    if (dialog.Visible)
                    {
                        failure = failure ?? new Exception(typeof(T).Name + " stayed open");
                        dialog.Close();
                    }
                    return;
                }
                dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (dialog == null) return;
                try { use(dialog); }
                catch (Exception ex) { failure = ex; }
            };
            timer.Start();
            opener.PerformClick();
            timer.Dispose();
            Assert.NotNull(dialog);
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }
    }
}
