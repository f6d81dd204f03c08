using System.Diagnostics;

namespace SOLVIZA_GUI.Saving_File_Helper
{
    class ExcelHelper
    {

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
