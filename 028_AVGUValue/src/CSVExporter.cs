/*
 * Builds a semicolon-separated table of element U-values in memory, one row per addRow call, and
 * writes it to a user-chosen file when Export is called.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace AVGUValue
{
    public class CSVExporter
    {
        private StringBuilder table = new StringBuilder();

        public CSVExporter()
        {
            // The header names three columns, matching the three fields each addRow writes.
            string head = "element;U-Value[W/(m^2*K)];Comparison to CSN";
            table.AppendLine(head);
        }

        public void addRow(string element, double uvalue, string norma)
        {
            // The U-value is formatted with the current culture, so its decimal separator may be a
            // comma.
            string line = string.Format("{0};{1};{2}", element, uvalue, norma);
            table.AppendLine(line);
        }

        public void Export()
        {
            SaveFileDialog dlg = new SaveFileDialog();

            dlg.Filter = "CSV file|*.csv";
            dlg.Title = "Save file as:";

            // Cancelling the dialog writes nothing, and the rows stay in memory for a later
            // export.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string file = Path.GetFullPath(dlg.FileName);
                // Any existing file at that path is replaced.
                File.WriteAllText(file, table.ToString());
            }
        }
    }
}
