/*
 * Lists each deposit as one formatted line (document, store, time, tender, amount) and keeps the
 * deposit itself with that line. View or a double-click returns the selected deposit; Cancel or
 * closing the form leaves null.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using FrontEndV1_4.Prompts;

namespace FrontEndV1_4.ServiceOrder
{
    // picks which of several deposit documents behind one grid cell is to be viewed; null when none is chosen
    public class xServiceDepositReportViewPrompt : xPromptForm
    {
        readonly ListBox list = new ListBox();
        cDepositData result;

        public xServiceDepositReportViewPrompt(List<cDepositData> pValues) : base("View Document", "Choose the document to view:", 520, 360)
        {
            foreach (cDepositData d in pValues)
                list.Items.Add(new KeyValuePair<string, cDepositData>(string.Format("{0}  {1}  {2:g}  {3}  {4:c}", d.DocName, d.StoreName, d.TimeStamp, d.TenderType, d.Amount), d));
            // Each item is a KeyValuePair, so the list shows its Key text while Choose reads back
            // its Value.
            list.DisplayMember = "Key";
            AddBody(list);
            list.DoubleClick += (s, e) => Choose();
            AcceptButton = AddButton("View", (s, e) => Choose());
            CancelButton = AddButton("Cancel", (s, e) => Close());
        }

        void Choose()
        {
            // With no row selected the dialog stays open.
            if (list.SelectedItem == null) return;
            result = ((KeyValuePair<string, cDepositData>)list.SelectedItem).Value;
            Close();
        }

        public static cDepositData ShowForm(List<cDepositData> pValues)
        {
            // The result is read before the form is disposed.
            using (var f = new xServiceDepositReportViewPrompt(pValues)) { f.ShowDialog(); return f.result; }
        }
    }
}
