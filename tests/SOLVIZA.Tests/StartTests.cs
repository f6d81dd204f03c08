/*
 * Checks the main window's start-up from both sides: given a project file path, FrmMain's
 * constructor loads it into Builder's static state and enables the project menu items, while an
 * empty path leaves them off. Menu items are private fields, read through reflection.
 */
using System.Reflection;
using System.Windows.Forms;
using SOLVIZA.Entities;
using SOLVIZA_GUI;
using Xunit;

namespace SOLVIZA.Tests
{
    public class StartTests
    {
        private static ToolStripMenuItem MenuItem(FrmMain frm, string name)
        {
            // GetField returns null for a wrong name, so GetValue then throws a
            // NullReferenceException.
            return (ToolStripMenuItem)typeof(FrmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
        }

        [Fact]
        public void StartOpensTheProjectGivenAsArgument()
        {
            // Builder must be set up before CreateProject writes the 30-day project file.
            TestCatchments.StartProgram();
            string projectFile = TestCatchments.CreateProject(TestCatchments.Make(30));
            // Clearing the static state first means the asserts can only pass if the constructor
            // itself loaded the project.
            Builder.isProjectLoad = false;
            Builder.currentCatchment = null;

            using (FrmMain frm = new FrmMain(projectFile))
            {
                Assert.True(Builder.isProjectLoad);
                Assert.Equal("Havza", Builder.currentCatchment.Name);
                Assert.Equal(30, Builder.currentCatchment.PTWList.Count);
                Assert.Equal(100, Builder.currentCatchment.CatchmentParameters.Area);
                Assert.True(MenuItem(frm, "menuItemSave").Enabled);
                Assert.True(MenuItem(frm, "menuItemParameters").Enabled);
                Assert.True(MenuItem(frm, "menuItemRun").Enabled);

                // A running background job should lock opening and running but leave the
                // simulation item enabled.
                frm.isBackgroundWorker = true;
                frm.SetMenuItems();
                Assert.False(MenuItem(frm, "menuItemOpenProject").Enabled);
                Assert.False(MenuItem(frm, "menuItemRun").Enabled);
                Assert.True(MenuItem(frm, "menuItemMonteCarloSimulation").Enabled);
            }
        }

        [Fact]
        public void StartWithoutArgumentLeavesProjectItemsOff()
        {
            // Builder is static, so an earlier test may have left a project marked as loaded.
            Builder.isProjectLoad = false;
            using (FrmMain frm = new FrmMain(string.Empty))
            {
                Assert.True(MenuItem(frm, "menuItemNewProject").Enabled);
                Assert.False(MenuItem(frm, "menuItemSave").Enabled);
                Assert.False(MenuItem(frm, "menuItemParameters").Enabled);
                Assert.False(MenuItem(frm, "menuItemMonteCarloSimulation").Enabled);
            }
        }
    }
}
