using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SOLVIZA.Entities;
using SOLVIZA_GUI;
using Xunit;

// Builder holds the program's state in static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SOLVIZA.Tests
{
    /// <summary>
    /// Small catchments of our own data for the tests.
    /// </summary>
    static class TestCatchments
    {
        /// <summary>
        /// A catchment of the given number of days from 1 January 2020: a cold first half with
        /// snowfall, then a thaw. Area 100 km², one elevation zone at 0 m, one vegetation zone.
        /// </summary>
        public static Catchment Make(int days)
        {
            Catchment catchment = new Catchment();
            catchment.Name = "Havza";
            catchment.CatchmentParameters.Area = 100;
            for (int i = 0; i < 12; i++)
            {
                catchment.TemperatureAverageList[i].Temperature = new[] { -4, -2, 3, 8, 13, 17, 20, 19, 15, 9, 3, -2 }[i];
                catchment.EvaporationAverageList[i].Evaporation = new[] { 0.5, 0.8, 1.5, 2.5, 3.5, 4.5, 5.0, 4.5, 3.0, 2.0, 1.0, 0.6 }[i];
            }
            for (int day = 0; day < days; day++)
            {
                double temperature = day < days / 2 ? -5 + day % 3 : 4 + day % 3;
                double precipitation = day % 4 == 0 ? 6 : day % 4 == 1 ? 2 : 0;
                double flow = 3 + day % 5 * 0.5;
                catchment.AddPTW(new PTW(new DateTime(2020, 1, 1).AddDays(day), precipitation, precipitation, temperature, temperature, -99, flow));
            }
            catchment.Simulation.CatchmentStartDate = catchment.PTWList[0].Date;
            catchment.Simulation.CatchmentFinishDate = catchment.PTWList[days - 1].Date;
            catchment.Simulation.CatchmentStartDateNumber = 0;
            catchment.Simulation.CatchmentFinishDateNumber = days - 1;
            return catchment;
        }

        /// <summary>
        /// Starts the program's main window as Program.Main does, which sets up Builder.
        /// </summary>
        public static void StartProgram()
        {
            new FrmMain(string.Empty).Dispose();
        }

        /// <summary>
        /// Creates the project through Builder.CreateNewProject in a new folder and returns the
        /// path of its .solviza file.
        /// </summary>
        public static string CreateProject(Catchment catchment)
        {
            string folder = NewFolder();
            Builder.CreateNewProject(catchment, folder, null);
            return Path.Combine(folder, catchment.Name, catchment.Name + ".solviza");
        }

        public static string WriteFile(params string[] lines)
        {
            string path = Path.Combine(NewFolder(), "girdi.txt");
            File.WriteAllLines(path, lines);
            return path;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] arguments)
        {
            try
            {
                return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, arguments);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Runs action and gives each message box that it opens the answer; returns the boxes'
        /// texts.
        /// </summary>
        public static List<string> AnswerMessageBoxes(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm" && form.DialogResult == DialogResult.None).ToList())
                    {
                        texts.Add(Field<string>(box, "msgbox_text"));
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "solviza-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
