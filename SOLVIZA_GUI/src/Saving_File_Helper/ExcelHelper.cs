using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace SOLVIZA_GUI.Saving_File_Helper
{
    class ExcelHelper
    {
        /// <summary>
        /// Writes the grid into an .xls file: the column header texts in the first row where the grid
        /// shows its column headers, then one row per grid row (from the first row where it hides
        /// them). Numbers are written as numbers; dates and text as the grid shows them.
        /// The progress bar moves from 0 up to the row count as the rows are written.
        /// </summary>
        public static void SaveExcel(DataGridView dataGridView, ProgressBar progressBar, string fileName)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sayfa1");

            int firstRow = dataGridView.ColumnHeadersVisible ? 1 : 0;
            if (dataGridView.ColumnHeadersVisible)
            {
                IRow headerRow = sheet.CreateRow(0);
                for (int column = 0; column < dataGridView.Columns.Count; column++)
                {
                    headerRow.CreateCell(column).SetCellValue(dataGridView.Columns[column].HeaderText);
                }
            }

            var rows = dataGridView.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).ToList();
            progressBar.Minimum = 0;
            progressBar.Value = 0;
            progressBar.Maximum = rows.Count;

            for (int i = 0; i < rows.Count; i++)
            {
                IRow excelRow = sheet.CreateRow(i + firstRow);
                for (int column = 0; column < dataGridView.Columns.Count; column++)
                {
                    DataGridViewCell cell = rows[i].Cells[column];
                    if (cell.Value == null || cell.Value == DBNull.Value)
                        continue;

                    switch (Type.GetTypeCode(cell.Value.GetType()))
                    {
                        case TypeCode.Double:
                        case TypeCode.Single:
                        case TypeCode.Decimal:
                        case TypeCode.Int16:
                        case TypeCode.Int32:
                        case TypeCode.Int64:
                            excelRow.CreateCell(column).SetCellValue(Convert.ToDouble(cell.Value));
                            break;
                        default:
                            excelRow.CreateCell(column).SetCellValue(Convert.ToString(cell.FormattedValue));
                            break;
                    }
                }
                progressBar.Value = i + 1;
            }

            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
            }
        }


        public static void ExcelKill()
        {
            Process[] procsarray = Process.GetProcesses();
            foreach (Process p in procsarray)
            {
                // Ends every process with this name on the machine, including ones this program
                // did not start.
                if (p.ProcessName == "EXCEL")
                {
                    p.Kill();
                }
            }

        }


    }

}
