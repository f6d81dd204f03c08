using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using SOLVIZA.Entities;
using NHibernate;
using NHibernate.Cfg;
using SOLVIZA_GUI.Session_Helper;
using System.Linq;

namespace SOLVIZA_GUI
{
    public class Builder
    {
        public static string directoryPathOfDefaultSOLVIZAFiles;

        private static string projectFilePath;//Proje dosyasının belirtildiği dosya yolu (.solviza uzantılı)
        public static string dbFilePath;      //Veri tabanı dosya yolu
        public static string dbFilePathinProjectFile; //Proje dosyasında yazıldığı hali
        public static string projectDirectoryPath;    //Proje dosyasının keppdişi dosya yolu
        private static string filesDirectoryPath;    //Proje dosyalarının kepdişi dosya yolu

        public static Catchment currentCatchment;
        public static Catchment saveAsCatchment;
        public static FrmMain frmMain;
        public static ToolTipContents toolTipContents;

        //True if only if there is a catchment
        public static Boolean isProjectLoad = false;

        //True if only if the parameters are suitable
        public static Boolean isProjectRun = false;

        public static ISessionFactory iSessionFactory;
        public static ISession iSession;

        public static String dateFormat;
        public static String dataErrorMessage;
        
        private static List<ElevationZone> tempDeleteElevationZoneList;
        private static List<VegetationZone> tempDeleteVegetationZoneList;
        private static List<EVU> tempDeleteEvuList; 

        public static void InitializeComponents(FrmMain mainForm)
        {
            dateFormat = System.Configuration.ConfigurationManager.AppSettings["DateFormat"];
            dataErrorMessage = "Hatalı giriş!" + System.Environment.NewLine + "Çıkmak için 'Esc' klavye tuşunu kullanınız.";
            
            directoryPathOfDefaultSOLVIZAFiles = System.Configuration.ConfigurationManager.AppSettings["DirectoryPathOfSOLVIZAFiles"];
            // A missing DirectoryPathOfSOLVIZAFiles setting yields null, in which case no directory is
            // created.
            if (Directory.Exists(directoryPathOfDefaultSOLVIZAFiles) == false && directoryPathOfDefaultSOLVIZAFiles != null)
            {
                Directory.CreateDirectory(directoryPathOfDefaultSOLVIZAFiles);
            }

            tempDeleteElevationZoneList = new List<ElevationZone>();
            tempDeleteVegetationZoneList = new List<VegetationZone>();
            tempDeleteEvuList = new List<EVU>();
            toolTipContents = new ToolTipContents();
            frmMain = mainForm;

        }

        public static void ShowErrorMessage(Exception ex, string usermsg, string errmsg, out bool error, Form frm)
        {
            DialogResult dlg = MessageBox.Show("Hata : " + usermsg + System.Environment.NewLine + "Hatayla ilgili sorunu çözmemize yardımcı olmak için mail gönder?", "Hata", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlg == DialogResult.Yes)
            {                
                FrmErrorReport frmError = new FrmErrorReport();
                frmError.ex = ex;
                frmError.errmsg = errmsg;
                frmError.ShowDialog();
            }
            // error is always set to true, whether or not a report was sent; a non-null form is
            // then closed.
            error = true;
            if (frm != null) frm.Close(); 
        }

        public static void OpenSession()
        {
            iSessionFactory = SessionCreator.CreateSessionFactory();
            iSession = iSessionFactory.OpenSession();
        }

        /// <summary>
        /// Closes a session and its factory that no project uses any more, with their database
        /// connections.
        /// </summary>
        private static void CloseSession(ISessionFactory sessionFactory, ISession session)
        {
            if (session != null) session.Close();
            if (sessionFactory != null) sessionFactory.Close();
        }

        public static void CreateNewProject(Catchment newCatchment, string selectedPath, string tempPtwFilePath)
        {
            //Setting directory paths and file paths
            SetDirectoryAndFilePaths(newCatchment.Name, selectedPath);

            //Objects removed while the catchment was being created were never saved, so the temp delete lists are only cleared.
            ClearTempDeleteLists();

            //Simulation date calculations
            SetSimulationDates(newCatchment);

            //Save catchment to database
            SaveNewCatchment(newCatchment);

            //Creating project files 
            CreateProjectFiles(newCatchment.Name);
        }

        private static void SetDirectoryAndFilePaths(string projectName, string selectedPath)
        {
            // Both folders are created even if they already exist; CreateDirectory does nothing
            // for existing folders.
            projectDirectoryPath = selectedPath + @"/" + projectName;
            Directory.CreateDirectory(projectDirectoryPath);

            filesDirectoryPath = projectDirectoryPath + @"/" + @"Proje Dosyalari";
            Directory.CreateDirectory(filesDirectoryPath);

            dbFilePath = filesDirectoryPath + @"/" + projectName + ".db";
            projectFilePath = dbFilePath;
        }

        private static void CreateProjectFiles(string projectName)
        {
            //Creating project file (.solviza)

            string projectFilePath = projectDirectoryPath + @"/" + projectName + ".solviza";
            // File.CreateText overwrites an existing .solviza file with the same project name without
            // asking.
            using (StreamWriter sw = File.CreateText(projectFilePath))
            {

                sw.WriteLine("#####");
                sw.WriteLine("#####");
                sw.WriteLine("Örnek Yazılım Şirketi");
                sw.WriteLine("www.ornekyazilim.example");
                sw.WriteLine("#####");
                sw.WriteLine("#####");
                sw.WriteLine("SOLVIZA Proje Dosyası");
                sw.WriteLine(" ");

                // This path is relative to the .solviza file's directory; ReadProjectFile joins it to
                // projectDirectoryPath, so it must stay the ninth line and match the folder name
                // made in SetDirectoryAndFilePaths.
                sw.WriteLine("Proje Dosyalari/" + projectName + ".db");

                sw.Close();


            }
        }

        private static void SetSimulationDates(Catchment newCatchment)
        {
            // PTWList must hold at least one entry, or indexing throws; the start and finish dates
            // are taken from its first and last entries, assumed to be in date order.
            newCatchment.Simulation.CatchmentStartDate = newCatchment.PTWList[0].Date;
            newCatchment.Simulation.CatchmentFinishDate = newCatchment.PTWList.Last().Date;

            newCatchment.Simulation.CatchmentStartDateNumber = 0;
            // Date numbers are zero-based indexes into PTWList, e.g. 365 daily records give 0 to
            // 364.
            newCatchment.Simulation.CatchmentFinishDateNumber = newCatchment.PTWList.Count - 1;
        }

        public static void CreateNewProjectForm()
        {
            
            tempDeleteElevationZoneList = new List<ElevationZone>();
            tempDeleteVegetationZoneList = new List<VegetationZone>();
            tempDeleteEvuList = new List<EVU>();
            
            //Show the Form below...
            FrmCreateCatchment frm = new FrmCreateCatchment();
            // The form is shown once before FillDtg and hidden again, so its controls are created
            // before the grid is filled; the modal ShowDialog follows.
            frm.Show();
            frm.FillDtg();
            frm.Hide();
            frm.ShowDialog();

            //Enable/Disable menu items according to Builder.isProjectLoad
            frmMain.SetMenuItems();

        }

        public static void ShowCatchmentParameters()
        {
            //Show the Form below...
            if (isProjectLoad)
            {
                FrmUpdateCatchmentParameters frm = new FrmUpdateCatchmentParameters();
                frm.Show();
                frm.FillDtg();
                frm.Hide();
                frm.ShowDialog();
            }
        }

        public static void ShowEVUS()
        {
            //Show the Form below...
            if (isProjectLoad)
            {
                FrmUpdateEVUS frm = new FrmUpdateEVUS();
                frm.Show();
                frm.FillDtg();
                frm.Hide();
                frm.ShowDialog();
            }
        }

        public static void ShowAverageEvaporationAndTemperature()
        {

            //Show the Form below...
            if (isProjectLoad)
            {
                FrmUpdateAverageEvaporationAndTemperature frm = new FrmUpdateAverageEvaporationAndTemperature();
                frm.Show();
                frm.FillDtg();
                frm.Hide();
                frm.ShowDialog();
            }
        }

        public static void ShowPtw()
        {
            //Show the Form below...
            if (isProjectLoad)
            {
                FrmUpdatePTW frm = new FrmUpdatePTW();
                frm.Show();
                frm.FillDtg();
                frm.Hide();
                frm.ShowDialog();
            }
        }

        public static void ShowFrmRun()
        {
            //Show the Form below...
            FrmRun frm = new FrmRun();
            frm.ShowDialog();
        }

        public static void ShowFrmMonteCarloSimulation()
        {
            //Show the Form below...
            FrmMonteCarloSimulation frm = new FrmMonteCarloSimulation();
            frm.Show();
        }

        public static void SaveCatchment(Catchment m_catchment)
        {
            // Pending deletions are queued in the session before the catchment is saved, and both
            // are written by the single Flush.
            DeleteObjectsinTempDeleteLists();
            iSession.SaveOrUpdate(m_catchment);
            iSession.Flush();
        }

        public static void SaveNewCatchment(Catchment m_catchment)
        {
            // A fresh session factory and session replace any earlier ones, which are closed once
            // the new project is saved.
            ISessionFactory oldSessionFactory = iSessionFactory;
            ISession oldSession = iSession;
            OpenSession();
            iSession.SaveOrUpdate(m_catchment);
            iSession.Flush();
            CloseSession(oldSessionFactory, oldSession);
        }

        public static Boolean LoadCatchment(string filePath)
        {
            // The open project's paths and session stay in use until the new project has been read.
            string oldProjectFilePath = projectFilePath, oldProjectDirectoryPath = projectDirectoryPath;
            string oldDbFilePath = dbFilePath, oldDbFilePathinProjectFile = dbFilePathinProjectFile;
            ISessionFactory oldSessionFactory = iSessionFactory;
            ISession oldSession = iSession;

            projectFilePath = filePath;
            projectDirectoryPath = Path.GetDirectoryName(filePath);

            // Any failure in reading the project file or database is reported only as false, with
            // the cause discarded; isProjectLoad, the current catchment, its paths and its session
            // stay unchanged in that case.
            try
            {
                ReadProjectFile();
                if (File.Exists(dbFilePath) == false)
                    throw new FileNotFoundException(null, dbFilePath);

                ReadCatchmentDBFile();
            }
            catch
            {
                CloseSession(iSessionFactory != oldSessionFactory ? iSessionFactory : null, iSession != oldSession ? iSession : null);
                projectFilePath = oldProjectFilePath;
                projectDirectoryPath = oldProjectDirectoryPath;
                dbFilePath = oldDbFilePath;
                dbFilePathinProjectFile = oldDbFilePathinProjectFile;
                iSessionFactory = oldSessionFactory;
                iSession = oldSession;
                return false;
            }

            CloseSession(oldSessionFactory, oldSession);
            isProjectLoad = true;
            return true;
        }

        private static void ReadCatchmentDBFile()
        {
            OpenSession();
            IList catchments;

            using (ITransaction tx = iSession.BeginTransaction())
            {
                catchments = iSession.CreateCriteria(typeof(Catchment)).List();
                // Only the first catchment row is used; an empty database throws here, which
                // LoadCatchment's catch turns into a false result.
                currentCatchment = (Catchment)catchments[0];

            }
        }

        private static void ReadProjectFile()
        {

            using (StreamReader sr = File.OpenText(projectFilePath))
            {

                //Burada dosyadki ilk 8 sat5r atilir, sonraki sat5rdan db dosyasinin alinacak.
                for (int i = 0; i < 8; i++)
                {
                    sr.ReadLine();
                }

                dbFilePathinProjectFile = sr.ReadLine();
                dbFilePath = projectDirectoryPath + "/" + dbFilePathinProjectFile;
            }
            
        }

        public static void ShowChart(Catchment catchment)
        {
            FrmChartOfResults frmChartOfResults = new FrmChartOfResults();
            frmChartOfResults.Draw(catchment);
            frmChartOfResults.Show();

        }

        public static void ShowResultTable(Catchment catchment)
        {
            FrmResultTable frmResultTable = new FrmResultTable();
            // Shown first: Mono makes a bound grid's columns anew when its form is shown, and the
            // date format set on them would be lost.
            frmResultTable.Show();
            frmResultTable.SetCatchment(catchment);
        }

        public static void ShowErrorResults(Catchment catchment)
        {
            FrmErrorResults frm = new FrmErrorResults();
            // Shown first, as in ShowResultTable: Mono makes a bound grid's columns anew on show.
            frm.Show();
            frm.SetCatchment(catchment);
        }

        public static void RunProject(Catchment catchment)
        {

            catchment.RunProject();

            foreach (double h in catchment.MaxbasWeight)
            {
                Console.WriteLine(h.ToString());
            }

            catchment.CalculateError();
        }

        public static void SetCurrentCatchment(Catchment catchment)
        {
            // This marks a project as loaded without reading the project file, so the file paths
            // keep whatever values they held before.
            Builder.isProjectLoad = true;
            Builder.currentCatchment = catchment;
            frmMain.SetStatusStripText(currentCatchment.Name);
        }

        //EvZone and VegZone
        public static void AddElevationZone(Catchment catchment )
        {
            // New zone numbers are Count + 1, so numbering stays contiguous only while zones are
            // removed from the end.
            int number = catchment.ElevationZoneList.Count;

            ElevationZone tempElevationZone = new ElevationZone(number + 1);
            tempElevationZone.Elevation = 0;

            // Each new elevation zone gets one EVU per existing vegetation zone, keeping the
            // elevation-by-vegetation grid complete.
            foreach (VegetationZone tempVegetationZone in catchment.VegetationZoneList)
            {
                EVU tempEVU = new EVU(tempElevationZone.ZoneNumber, tempVegetationZone.ZoneNumber);
                tempElevationZone.AddEVU(tempEVU);
            }

            catchment.AddElevationZone(tempElevationZone);
        }

        public static void RemoveElevationZone(Catchment catchment, ElevationZone elevationZone )
        {
            catchment.RemoveElevationZone(elevationZone);
            // The removed zone is only queued here; it leaves the database on the next
            // SaveCatchment or CreateNewProject.
            tempDeleteElevationZoneList.Add(elevationZone);
        }

        public static void AddVegetationZone(Catchment catchment)
        {
            int number = catchment.VegetationZoneList.Count;

            VegetationZone tempVegetationZone = new VegetationZone(number + 1);

            // A new vegetation zone adds one EVU to every elevation zone, i.e. one new column in
            // the grid.
            foreach (ElevationZone tempElevationZone in catchment.ElevationZoneList)
            {
                EVU tempEVU = new EVU(tempElevationZone.ZoneNumber, tempVegetationZone.ZoneNumber);
                tempElevationZone.AddEVU(tempEVU);
            }

            catchment.AddVegetationZone(tempVegetationZone);
        }

        public static void RemoveVegetationZone(Catchment catchment, VegetationZone vegetationZone, int indexVegetationZone)
        {
            catchment.RemoveVegetationZone(vegetationZone);

            EVU tempEvu;

            // indexVegetationZone is taken as the EVU's position in each EVUList, which holds only
            // while every list is ordered by vegetation zone.
            foreach (ElevationZone tempElevationZone in catchment.ElevationZoneList)
            {
                tempEvu = tempElevationZone.EVUList[indexVegetationZone];
                tempDeleteEvuList.Add(tempEvu);

                tempElevationZone.RemoveEVU(tempEvu);
            }

            tempDeleteVegetationZoneList.Add(vegetationZone);

        }

        public static void DeleteObjectsinTempDeleteLists()
        {
            // EVUs are deleted before vegetation and elevation zones, matching the order in which
            // they depend on one another.
            foreach (EVU tempEvu in tempDeleteEvuList)
            {
                iSession.Delete(tempEvu);
            }

            foreach (VegetationZone tempVegetationZone in tempDeleteVegetationZoneList)
            {
                iSession.Delete(tempVegetationZone);
            }

            foreach (ElevationZone tempElevationZone in tempDeleteElevationZoneList)
            {
                iSession.Delete(tempElevationZone);
            }

            // The lists are cleared after deletion so a later save does not delete the same
            // objects twice.
            ClearTempDeleteLists();
        }

        public static void ClearTempDeleteLists()
        {
            tempDeleteElevationZoneList.Clear();
            tempDeleteVegetationZoneList.Clear();
            tempDeleteEvuList.Clear();
        }
    }
}
