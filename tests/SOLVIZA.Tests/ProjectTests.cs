/*
 * Checks that projects survive creation, saving and loading. A catchment from TestCatchments.Make,
 * shaped with Builder's zone methods, is written by TestCatchments.CreateProject. It is read back
 * by Builder.LoadCatchment into a new Builder.currentCatchment, whose zones, EVUs, lake, monthly
 * averages and daily PTW records are compared with what went in. Other tests cover SaveCatchment,
 * loads that fail and leave state as it was, and EVU numbering as zones come and go. They also
 * cover reading the tab-separated monthly and daily files, with two-decimal rounding and
 * all-or-nothing loading.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SOLVIZA.Entities;
using SOLVIZA_GUI;
using Xunit;

namespace SOLVIZA.Tests
{
    public class ProjectTests
    {
        [Fact]
        public void CreatedProjectLoadsWithWhatWasEntered()
        {
            TestCatchments.StartProgram();
            Catchment catchment = TestCatchments.Make(20);
            Builder.AddElevationZone(catchment);
            Builder.AddElevationZone(catchment);
            Builder.AddVegetationZone(catchment);
            // Make's one elevation zone plus two added makes three; removing the third leaves
            // zones 1 and 2, which with two vegetation zones give EVUs 1-1 to 2-2.
            Builder.RemoveElevationZone(catchment, catchment.ElevationZoneList[2]);
            catchment.ElevationZoneList[1].Elevation = 1500;
            // ElevationZoneList[1] is zone 2 and its EVUList[1] is EVU 2-2, as the load checks
            // below look them up.
            catchment.ElevationZoneList[1].EVUList[1].AreaSouth = 0.25;
            catchment.Lake.Area = 0.1;
            Builder.iSession = null; // as at the program's start: no project opened before

            string projectFile = TestCatchments.CreateProject(catchment);

            Assert.True(File.Exists(projectFile));
            // The database, Havza.db, sits in a "Proje Dosyalari" folder beside the project file.
            Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(projectFile), "Proje Dosyalari", "Havza.db")));
            Assert.True(Builder.LoadCatchment(projectFile));
            Catchment loaded = Builder.currentCatchment;
            // A different object shows the values below came from the files, not the catchment in
            // memory.
            Assert.NotSame(catchment, loaded);
            Assert.Equal(2, loaded.ElevationZoneList.Count);
            Assert.Equal(2, loaded.VegetationZoneList.Count);
            // Sorted, since the order the EVUs load in is not what is checked.
            Assert.Equal(new[] { "1-1", "1-2", "2-1", "2-2" }, loaded.ElevationZoneList.SelectMany(z => z.EVUList).Select(e => e.ZoneNumber).OrderBy(n => n));
            Assert.Equal(1500, loaded.ElevationZoneList.Single(z => z.ZoneNumber == 2).Elevation);
            Assert.Equal(0.25, loaded.ElevationZoneList.SelectMany(z => z.EVUList).Single(e => e.ZoneNumber == "2-2").AreaSouth);
            Assert.Equal(0.1, loaded.Lake.Area);
            // The averages, the 20 daily records and the finish date, the last record's day, come
            // from Make(20) and were not edited.
            Assert.Equal(-2, loaded.TemperatureAverageList.Single(t => t.Sequence == 2).Temperature);
            Assert.Equal(0.8, loaded.EvaporationAverageList.Single(t => t.Sequence == 2).Evaporation);
            Assert.Equal(20, loaded.PTWList.Count);
            Assert.Equal(new DateTime(2020, 1, 20), loaded.Simulation.CatchmentFinishDate);
        }

        [Fact]
        public void ChangesSavedWithSaveCatchmentLoadAgain()
        {
            TestCatchments.StartProgram();
            Catchment catchment = TestCatchments.Make(20);
            Builder.AddElevationZone(catchment);
            Builder.AddVegetationZone(catchment);
            string projectFile = TestCatchments.CreateProject(catchment);
            Assert.True(Builder.LoadCatchment(projectFile));

            Catchment current = Builder.currentCatchment;
            // Edits are made on the loaded object, so SaveCatchment has to write each kind: a
            // parameter, a zone value, a monthly average, removed zones and new daily records.
            current.CatchmentParameters.Cet = 0.25;
            current.VegetationZoneList[0].FC = 300;
            current.TemperatureAverageList.Single(t => t.Sequence == 1).Temperature = -3.5;
            Builder.RemoveElevationZone(current, current.ElevationZoneList.Single(z => z.ZoneNumber == 2));
            // With elevation zone 2 and the second vegetation zone removed, only EVU 1-1 is left.
            Builder.RemoveVegetationZone(current, current.VegetationZoneList[1], 1);
            // FrmUpdatePTW reads into the open project: after the good file, current holds its two
            // records.
            using (FrmUpdatePTW frm = new FrmUpdatePTW())
            {
                // A file with a bad row leaves the records as they were.
                Assert.Equal(new[] { "Seçilen dosya okunamadı! Lütfen formata uygun dosya seçiniz." }, TestCatchments.AnswerMessageBoxes(DialogResult.OK, () =>
                    TestCatchments.Call(frm, "ReadAndLoadPTWFromFile", TestCatchments.WriteFile("Tarih\tYagis\tSicaklik\tAkim", "20210301\t1.5\t2\t4", "20210302\tx\t3.25\t5"))));
                // Still 20: the first row, though readable, was not put in either.
                Assert.Equal(20, current.PTWList.Count);

                // The same file with 0 for "x" replaces the 20 records with two.
                TestCatchments.Call(frm, "ReadAndLoadPTWFromFile", TestCatchments.WriteFile("Tarih\tYagis\tSicaklik\tAkim", "20210301\t1.5\t2\t4", "20210302\t0\t3.25\t5"));
            }
            Builder.SaveCatchment(current);

            // Reloading from the file, not reading current, is what shows the save reached the
            // database.
            Assert.True(Builder.LoadCatchment(projectFile));
            Catchment loaded = Builder.currentCatchment;
            Assert.NotSame(current, loaded);
            Assert.Equal(0.25, loaded.CatchmentParameters.Cet);
            Assert.Equal(300, loaded.VegetationZoneList.Single().FC);
            Assert.Equal(-3.5, loaded.TemperatureAverageList.Single(t => t.Sequence == 1).Temperature);
            Assert.Equal("1-1", loaded.ElevationZoneList.Single().EVUList.Single().ZoneNumber);
            Assert.Equal(new[] { new DateTime(2021, 3, 1), new DateTime(2021, 3, 2) }, loaded.PTWList.Select(p => p.Date).OrderBy(d => d));
            // The third column is temperature: day 2's 3.25.
            Assert.Equal(3.25, loaded.PTWList.Single(p => p.Date.Day == 2).TemperatureObserved);
        }

        [Fact]
        public void FileThatIsNotAProjectLoadsNothing()
        {
            TestCatchments.StartProgram();
            // Both globals are reset first so a failed load can be seen to set neither.
            Builder.isProjectLoad = false;
            Builder.currentCatchment = null;

            // A tab-separated data file is not a project, so the load returns false.
            Assert.False(Builder.LoadCatchment(TestCatchments.WriteFile("Tarih\tYagis", "20200101\t1")));
            Assert.False(Builder.isProjectLoad);
            Assert.Null(Builder.currentCatchment);

            // Nor does a project whose database is empty, while another is open: the open one
            // stays, and saving still writes to its own database.
            string emptyProject = TestCatchments.CreateProject(TestCatchments.Make(10));
            // Emptying Havza.db to zero bytes leaves a project file whose database has no content.
            File.WriteAllBytes(Path.Combine(Path.GetDirectoryName(emptyProject), "Proje Dosyalari", "Havza.db"), new byte[0]);
            string projectFile = TestCatchments.CreateProject(TestCatchments.Make(10));
            Assert.True(Builder.LoadCatchment(projectFile));
            Catchment open = Builder.currentCatchment;

            Assert.False(Builder.LoadCatchment(emptyProject));
            Assert.Same(open, Builder.currentCatchment);
            open.CatchmentParameters.Cet = 0.3;
            Builder.SaveCatchment(open);
            Assert.True(Builder.LoadCatchment(projectFile));
            Assert.Equal(0.3, Builder.currentCatchment.CatchmentParameters.Cet);
        }

        [Fact]
        public void ZonesKeepOneEVUForEachElevationAndVegetationPair()
        {
            TestCatchments.StartProgram();
            Catchment catchment = new Catchment();
            Builder.AddVegetationZone(catchment);
            Builder.AddElevationZone(catchment);
            Builder.AddVegetationZone(catchment);
            // Three vegetation numbers after two adds mean a new Catchment starts with one
            // vegetation and one elevation zone; each add gives every elevation zone an EVU for
            // each new pair.
            Assert.Equal(new[] { "1-1", "1-2", "1-3" }, catchment.ElevationZoneList[0].EVUList.Select(e => e.ZoneNumber));
            Assert.Equal(new[] { "2-1", "2-2", "2-3" }, catchment.ElevationZoneList[1].EVUList.Select(e => e.ZoneNumber));

            // The zones hold the same parameter values, so they are Equal: the one given must go.
            // Nothing else is equal to a zone.
            VegetationZone second = catchment.VegetationZoneList[1];
            Assert.True(second.Equals(catchment.VegetationZoneList[0]));
            Assert.False(second.Equals(null));
            Assert.False(second.Equals(catchment.ElevationZoneList[0]));
            Builder.RemoveVegetationZone(catchment, second, 1);

            // ReferenceEquals is used because DoesNotContain with the zone itself would go by
            // Equals and also match zone 1.
            Assert.DoesNotContain(catchment.VegetationZoneList, zone => ReferenceEquals(zone, second));
            // Numbers are not closed up: zones 1 and 3 stay, and each elevation zone loses only
            // its x-2 EVU.
            Assert.Equal(new[] { 1, 3 }, catchment.VegetationZoneList.Select(z => z.ZoneNumber));
            Assert.Equal(new[] { "1-1", "1-3" }, catchment.ElevationZoneList[0].EVUList.Select(e => e.ZoneNumber));
            Assert.Equal(new[] { "2-1", "2-3" }, catchment.ElevationZoneList[1].EVUList.Select(e => e.ZoneNumber));
        }

        [Fact]
        public void MonthlyFileWithValuesOnTheSettingsBoundsIsRead()
        {
            TestCatchments.StartProgram();
            using (FrmCreateCatchment frm = new FrmCreateCatchment())
            {
                // The file path is given through the form's private OpenFileDialog's FileName; the
                // read method is then called directly.
                TestCatchments.Field<System.Windows.Forms.OpenFileDialog>(frm, "openFileDialog1").FileName =
                    TestCatchments.WriteFile("Buharlasma", "0", "0.5", "1", "2", "3", "4", "5", "6", "7", "8", "9.456", "20");
                frm.ReadAndLoadAvgEveporationFile();

                // 9.456 is rounded to 9.46; 0 and 20 at the ends are kept as written.
                Assert.Equal(new[] { 0, 0.5, 1, 2, 3, 4, 5, 6, 7, 8, 9.46, 20 }, frm.newCatchment.EvaporationAverageList.Select(e => e.Evaporation));

                TestCatchments.Field<System.Windows.Forms.OpenFileDialog>(frm, "openFileDialog1").FileName =
                    TestCatchments.WriteFile("Sicaklik", "-40", "-2", "3", "8", "13", "17", "20", "19", "15", "9", "3", "40");
                frm.ReadAndLoadAvgTemperatureFile();

                // The temperature file's ends, -40 and 40, are read as well.
                Assert.Equal(-40, frm.newCatchment.TemperatureAverageList[0].Temperature);
                Assert.Equal(40, frm.newCatchment.TemperatureAverageList[11].Temperature);
            }
        }

        [Fact]
        public void PTWFileIsReadInEitherDateForm()
        {
            TestCatchments.StartProgram();
            using (FrmCreateCatchment frm = new FrmCreateCatchment())
            {
                // yyyyMMdd dates; 2.345 becomes 2.35 and fills both observed and simulated
                // precipitation.
                TestCatchments.Call(frm, "ReadAndLoadPTWFromFile", TestCatchments.WriteFile("Tarih\tYagis\tSicaklik\tAkim", "20200131\t2.345\t-1.5\t3", "20200201\t0\t1\t3.5"));
                Assert.Equal(new[] { new DateTime(2020, 1, 31), new DateTime(2020, 2, 1) }, frm.newCatchment.PTWList.Select(p => p.Date));
                Assert.Equal(2.35, frm.newCatchment.PTWList[0].PrecipitationObserved);
                Assert.Equal(2.35, frm.newCatchment.PTWList[0].PrecipitationSimulated);
                Assert.Equal(-1.5, frm.newCatchment.PTWList[0].TemperatureObserved);
                Assert.Equal(3.5, frm.newCatchment.PTWList[1].WaterFlowObserved);

                // A second file replaces the first; its dates are read by Convert.ToDateTime.
                TestCatchments.Call(frm, "ReadAndLoadPTWFromFile", TestCatchments.WriteFile("Tarih\tYagis\tSicaklik\tAkim", "2020-03-01\t1\t2\t3"));
                // Single shows the first file's two records were replaced, not added to.
                Assert.Equal(new DateTime(2020, 3, 1), frm.newCatchment.PTWList.Single().Date);

                // A file with a bad row partway leaves no rows, so the project can't be made with
                // part of it.
                Assert.Equal(new[] { "Seçilen dosya okunamadı! Lütfen formata uygun dosya seçiniz.", "Yağış sıcaklık akım değerlerini yüklemelisiniz!" }, TestCatchments.AnswerMessageBoxes(DialogResult.OK, () =>
                {
                    // Two boxes in order: the read error, then the validation's own message, as no
                    // record is left, not even the earlier one-row file.
                    TestCatchments.Call(frm, "ReadAndLoadPTWFromFile", TestCatchments.WriteFile("Tarih\tYagis\tSicaklik\tAkim", "20200301\t1\t2\t3", "20200302\tx\t2\t3"));
                    Assert.False((bool)TestCatchments.Call(frm, "ControlValidationsBeforeSavingCatchment"));
                }));
            }
        }
    }
}
