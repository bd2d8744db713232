using System.IO;
using System.Linq;
using Xunit;

namespace CustomLogic.Tests
{
    /// <summary>Service's start, its file and dashboard units (072) and the food batch (139).</summary>
    public class ServiceTests : RunnerTest
    {
        private const string Request = "call Kernel.AppClient.RunServiceClientHelper.RunServiceClient ";

        private static object[] List(string name) => Enumerable.Range(0, PHIFunctionLibrary.Libs.SVTags.DynamicLength(name)).Select(i => Tag(name + "[" + i + "]")).ToArray();

        [Fact]
        public void StartNamesTheTanksResetsTheProcessAndFillsTheLists()
        {
            Directory.CreateDirectory(Path.Combine(Project, "RecipesFood"));
            File.WriteAllText(Path.Combine(Project, "RecipesFood", "Mayo.rcp"), "");
            File.WriteAllText(Path.Combine(Project, "RecipesFood", "Ketchup.rcp"), "");
            Directory.CreateDirectory(Path.Combine(Project, "Graphics", "ScrDashboards", "Line1"));
            Directory.CreateDirectory(Path.Combine(Project, "Graphics", "ScrDashboardsAux", "Aux1"));

            Runner.Start();

            Assert.Equal("Water", Tag("washingTank[2].TankName"));
            Assert.Equal("Homogenizer", Tag("tank[2].name_"));
            Assert.Equal(100, Tag("tank[4].Level;10"));
            Assert.Equal(0, Tag("washingTank[1].TankLevel;9"));
            Assert.Equal(9, Tag("processControl.start"));
            Assert.Equal("...", Tag("processControl.nameStep"));
            Assert.True(Directory.Exists(Path.Combine(Project, "ReportsFood")));
            Assert.Equal(new object[] { "Ketchup", "Mayo" }, List("RecipeNameList").OrderBy(n => n));
            Assert.Equal(new object[] { "Line1" }, List("ScrNames"));
            Assert.Equal(new object[] { "Aux1" }, List("ScrAuxNames"));
        }

        [Fact]
        public void FolderUnitsListCreateAndDeleteWhatPathDirNames()
        {
            string data = Path.Combine(Project, "Data");
            Directory.CreateDirectory(Path.Combine(data, "Sub"));
            File.WriteAllText(Path.Combine(data, "a.csv"), "");
            File.WriteAllText(Path.Combine(data, "b.txt"), "");

            Assert.Contains("not run", Do("tag path_dir=" + data, "run Service.GetFileNames"));
            Do("tag path_dir=" + data + "_-_.csv", Request + "GetFileNames");
            Assert.Equal(new object[] { "a.csv" }, List("dir_temp"));
            Assert.Equal("", Tag("path_dir"));

            Do("tag path_dir=" + data, Request + "GetDir");
            Assert.Equal(new object[] { data + "\\Sub" }, List("dir_temp"));

            Do("tag path_dir=" + data + "\\New", Request + "CreateDir");
            Assert.True(Directory.Exists(Path.Combine(data, "New")));

            Do("tag path_dir=" + data + "\\b.txt", Request + "DeleteFile");
            Assert.False(File.Exists(Path.Combine(data, "b.txt")));

            Directory.Delete(Path.Combine(data, "Sub"));
            Directory.Delete(Path.Combine(data, "New"));
            Do("tag path_dir=" + data, Request + "DeleteAllFiles", Request + "Sleep500");
            Assert.False(Directory.Exists(data));
            Assert.Equal("", Tag("path_dir"));
        }

        [Fact]
        public void DashboardsAreMadeFromTheTemplateListedAndDeleted()
        {
            string template = Path.Combine(Project, "Graphics", "ScrDashboardsTemplates", "1920x1080");
            Directory.CreateDirectory(template);
            File.WriteAllText(Path.Combine(template, "ScrDashboard.gra"), "screen");
            File.WriteAllText(Path.Combine(template, "SmartView.CustomLogic.ScrDashboard.dll"), "logic");
            Directory.CreateDirectory(Path.Combine(Project, "Graphics", "ScrDashboards", "Line1"));
            Do(Request + "GetScreenNames");

            Do("tag path_dir=Line2", "tag ScreenResolution=1920x1080", Request + "SaveScreen", "tag path_dir=Side_-_1920x1080", Request + "SaveAuxScreen");
            Assert.Equal("screen", File.ReadAllText(Path.Combine(Project, "Graphics", "ScrDashboards", "Line2", "ScrDashboard.gra")));
            Assert.True(File.Exists(Path.Combine(Project, "Graphics", "ScrDashboardsAux", "Side", "SmartView.CustomLogic.ScrDashboard.dll")));
            Assert.Equal(new object[] { "Line1", "Line2" }, List("ScrNames"));
            Assert.Equal(new object[] { "Side" }, List("ScrAuxNames"));

            Do("tag path_dir=..\\Escape", Request + "SaveScreen");
            Assert.False(Directory.Exists(Path.Combine(Project, "Graphics", "Escape")));
            Assert.Equal("", Tag("path_dir"));

            Do("tag path_dir=Line1_-_0", Request + "DeleteScreen", "tag path_dir=Side_-_0", Request + "DeleteAuxScreen");
            Assert.False(Directory.Exists(Path.Combine(Project, "Graphics", "ScrDashboards", "Line1")));
            Assert.False(Directory.Exists(Path.Combine(Project, "Graphics", "ScrDashboardsAux", "Side")));
            Assert.Equal(new object[] { "Line2" }, List("ScrNames"));
            Assert.Empty(List("ScrAuxNames"));
        }

        [Fact]
        public void ResetClearsTheLinesAndTanksAndStartsABatchOnlyFromTen()
        {
            Do("tag processControl.start=10", "run Service.Services_ResetTagValue");
            Assert.Equal(1, Tag("processControl.start"));
            Assert.Equal("kg", Tag("lineDosage.salt.unit"));
            Assert.Equal("L", Tag("lineDosage.Oil.unit"));
            Assert.Equal(100, Tag("lineDosage.mustard.Level;10"));
            Assert.Equal(false, Tag("tank[3].valve"));
            Assert.Equal(100, Tag("tank[4].Level;10"));

            Do("tag processControl.start=9", "run Service.Services_ResetTagValue");
            Assert.Equal(0, Tag("processControl.start"));
            Assert.Contains("not run", Do("run Service.Services_ResetTagValue"));
        }

        [Fact]
        public void EmergencyStopClosesEveryValveOnPauseTen()
        {
            Do("tag lineDosage.sugar.valve=true", "tag tank[1].valve=true", "tag processControl.Pause=0");
            Assert.Contains("not run", Do("run Service.Services_EmergencyStop"));
            Assert.Equal(true, Tag("tank[1].valve"));

            Do("tag processControl.Pause=10", "run Service.Services_EmergencyStop");
            Assert.Equal(false, Tag("lineDosage.sugar.valve"));
            Assert.Equal(false, Tag("tank[1].valve"));
        }

        [Fact]
        public void WashingFillsATankAndClosesItsInletsWhenFull()
        {
            for (int tank = 0; tank < 3; tank++)
            {
                for (int valve = 0; valve < 5; valve++) Do($"tag washingTank[{tank}].ValveState[{valve}]=" + (tank == 0 && valve < 2));
                Do($"tag washingTank[{tank}].TankLevel=50", $"tag washingTank[{tank}].TankLevel;9=0", $"tag washingTank[{tank}].TankLevel;10=100");
            }
            Do("tag washingTank[0].TankLevel=99", "run Service.Services_ProcessWashing");
            Assert.Equal(100, Tag("washingTank[0].TankLevel"));
            Assert.Equal(false, Tag("washingTank[0].ValveState[1]"));
            Assert.Equal(50, Tag("washingTank[1].TankLevel"));
        }

        [Fact]
        public void ScanRunsTheBatchFromTheRecipeToTheReport()
        {
            Runner.Start();
            File.WriteAllLines(Path.Combine(Project, "RecipesFood", "Mayo.rcp"), new[]
            {
                "listComponent[0].Name_=Oil", "listComponent[0].Weight=20", "listComponent[1].Name_=Mustard", "listComponent[1].Weight=10",
                "listInstructions[0].Name_=Tank 1", "listInstructions[0].HeatCheck=true", "listInstructions[0].HeatTemperature=32",
                "listInstructions[0].MixerCheck=true", "listInstructions[0].mixerTimer=1",
            });
            Do("tag processControl.recipename=Mayo", "tag day=18", "tag month=12", "tag year=2026", "tag hour=9", "tag minute=5", "tag processControl.start=10", "scan");
            Assert.Equal(20, Tag("lineDosage.Oil.Level;10"));
            Assert.Equal(true, Tag("tank[0].heatCheck"));

            Do("scan 60");
            Assert.Equal("Ready", Tag("processControl.nameStep"));
            Assert.Equal(8, Tag("processControl.step"));
            Assert.Equal(30, Tag("tank[3].weight"));
            Assert.Contains("event: Recipe <<Mayo>> Stop Process", PHIFunctionLibrary.Libs.HostRecords.Changes);
            Assert.True(File.Exists(Path.Combine(Project, "ReportsFood", "Mayo_18122026_95.pdf")));
        }
    }
}
