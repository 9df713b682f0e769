using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.Technician
{
    // The technician's tools: copy one central table into the local database (with the row repair
    // of cVerifyDatabase), verify the database records of this store, and open a debug log.
    public class xTechsToolkit : XtraForm
    {
        private readonly ComboBoxEdit comboTable = new ComboBoxEdit { Width = 260 };
        private readonly SimpleButton buttonCopyTable = new SimpleButton { Text = "Copy To Local Database", Width = 180 };
        private readonly SimpleButton buttonVerifyDb = new SimpleButton { Text = "Verify Database", Width = 180 };
        private readonly SimpleButton buttonViewLog = new SimpleButton { Text = "View Log File", Width = 180 };
        private readonly SimpleButton buttonClose = new SimpleButton { Text = "Close", Width = 180 };
        private readonly LabelControl labelStatus = new LabelControl { Text = "" };

        public xTechsToolkit()
        {
            Text = "Technician Toolkit";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(300, 260);
            comboTable.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboTable.Properties.Items.AddRange(typeof(Model.CompanyInfo).Assembly.GetTypes()
                .Where(t => t.Namespace == "Model" && !t.IsAbstract && t.IsSubclassOf(typeof(Entity))).Select(t => t.Name).OrderBy(n => n).ToArray());
            var f = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10) };
            f.Controls.AddRange(new Control[] { new LabelControl { Text = "Table" }, comboTable, buttonCopyTable, labelStatus, buttonVerifyDb, buttonViewLog, buttonClose });
            Controls.Add(f);
            buttonCopyTable.Click += buttonCopyTable_Click;
            buttonVerifyDb.Click += (s, e) => cCompany.verifyDbEntities_ListView();
            buttonViewLog.Click += (s, e) => xDebugLogSelect.ShowForm();
            buttonClose.Click += (s, e) => Close();
        }

        public static void ShowForm()
        {
            using (var f = new xTechsToolkit()) f.ShowDialog();
        }

        private void buttonCopyTable_Click(object sender, EventArgs e)
        {
            Type type = typeof(Model.CompanyInfo).Assembly.GetType("Model." + comboTable.Text);
            if (type == null) return;
            Cursor = Cursors.WaitCursor;
            try
            {
                labelStatus.Text = "Copying " + type.Name + "...";
                Refresh();
                bool result = (bool)GetType().GetMethod(nameof(CopyTable), BindingFlags.NonPublic | BindingFlags.Static).MakeGenericMethod(type).Invoke(null, null);
                labelStatus.Text = type.Name + (result ? ": copied" : ": copied with errors (see the debug log)");
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                labelStatus.Text = type.Name + ": failed";
            }
            finally { Cursor = Cursors.Default; }
        }

        // Reads every row of the table from the central database (this company's rows where the
        // table has a CompanyCode column) and saves them into the local database.
        private static bool CopyTable<T>() where T : Entity
        {
            bool hasCompanyCode = typeof(T).GetField("CompanyCodeEntityColumn", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy) != null;
            EntityList<T> rows = cVerifyDatabase.GetRemoteData<T>(100, hasCompanyCode);
            // fetched rows are unchanged: as added ones they are inserted (cVerifyDatabase repairs a row the local database already has)
            foreach (T row in rows) row.SetAdded();
            return cVerifyDatabase.SaveDataToLocal(rows);
        }
    }
}
