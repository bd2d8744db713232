using System.IO;
using System.Windows.Forms;
using Kernel.Tag;
using PHIFunctionLibrary.Libs;
using Xunit;

namespace CustomLogic.Tests
{
    /// <summary>124: recipe models and recipes. Its NetControl1 list wraps a WPF ListBox, which does not run here: the
    /// screen's open stops at that object, and the handlers that fill the list (select model, load, remove tag) can't run.</summary>
    public class RecipeModelScreenTests : ScreenTest
    {
        private string Rcp(string model) => File.ReadAllText(Path.Combine(Project, "Recipe", model + ".rcp"));

        private void CreateModelWithTag()
        {
            Do("tag Tank1.Level=12.5", "open ScrCreateRecipeTpl01", "set TBCreateRecipeModel.Text=Mix1", "click BtCreateRecipeModel_MouseUp",
                "set CmBTags.SelectedText=Tank1.Level", "click BtInsertTagRecipeModel_MouseUp");
        }

        [Fact]
        public void CreatesModelAddsTagOnceThenCreatesAndSavesRecipe()
        {
            CreateModelWithTag();
            Assert.Equal("ok", Text("LbCreateRecipeModel"));
            Assert.Equal("Mix1", Obj("CmBRecipeModel").SelectedText);
            Assert.True(Directory.Exists(Path.Combine(Project, "Rcps", "Mix1")));
            Assert.Equal("ok", Text("LbInsertTagRecipeModel"));
            Assert.Equal("Tank1.Level=\n", Rcp("Mix1").Replace("\r", ""));

            Do("click BtInsertTagRecipeModel_MouseUp");
            Assert.Equal("*", Text("LbInsertTagRecipeModel"));

            Do("set TBCreateRecipe.Text=R1", "click BtCreateRecipe_MouseUp");
            string r1 = Path.Combine(Project, "Rcps", "Mix1", "R1.rpf");
            Assert.Equal("Tank1.Level=12.5", File.ReadAllText(r1).Trim());
            Assert.Equal("R1", Obj("CmBRecipes").SelectedText);

            Do("tag Tank1.Level=20");
            Assert.Equal("Saving Recipe", Confirm("BtSaveRecipe_MouseUp", DialogResult.Yes));
            Assert.Equal("ok", Text("LbSaveRecipe"));
            Assert.Equal("Tank1.Level=20", File.ReadAllText(r1).Trim());
        }

        [Fact]
        public void DeletesRecipeAndModelAfterConfirmationAndShowsAFailedDelete()
        {
            CreateModelWithTag();
            Do("set TBCreateRecipe.Text=R1", "click BtCreateRecipe_MouseUp");
            Confirm("BtDeleteRecipe_MouseUp", DialogResult.Yes);
            Assert.Equal("ok", Text("LbDeleteRecipe"));
            Assert.False(File.Exists(Path.Combine(Project, "Rcps", "Mix1", "R1.rpf")));

            Directory.CreateDirectory(Path.Combine(Project, "Rcps", "Mix1", "Bad.rpf"));
            Do("set CmBRecipes.SelectedText=Bad");
            Confirm("BtDeleteRecipe_MouseUp", DialogResult.Yes);
            Assert.Equal("*", Text("LbDeleteRecipe"));
            Directory.Delete(Path.Combine(Project, "Rcps", "Mix1", "Bad.rpf"));

            Confirm("BtDeleteRecipeModel_MouseUp", DialogResult.No);
            Assert.True(File.Exists(Path.Combine(Project, "Recipe", "Mix1.rcp")));
            Assert.Equal("Deleting Recipe Model", Confirm("BtDeleteRecipeModel_MouseUp", DialogResult.Yes));
            Assert.Equal("ok", Text("LbDeleteRecipeModel"));
            Assert.False(File.Exists(Path.Combine(Project, "Recipe", "Mix1.rcp")));
            Assert.False(Directory.Exists(Path.Combine(Project, "Rcps", "Mix1")));
        }

        [Fact]
        public void OpensTheParameterScreenOfTheTagsType()
        {
            Do("tag Tank1.Level=12.5", "tag Pump1.On=true", "open ScrCreateRecipeTpl01", "set CmBRecipeTags.SelectedText=Tank1.Level", "click Button2_MouseUp",
                "set CmBRecipeTags.SelectedText=Pump1.On", "click Button2_MouseUp");
            Assert.Contains(@"screen: open ScrTemplates\ScrSetTagParameters Tank1.Level", HostRecords.Changes);
            Assert.Contains(@"screen: open ScrTemplates\ScrSetTagBoolParameters Pump1.On", HostRecords.Changes);
        }
    }

    public class IntervalTriggerScreenTests : ScreenTest
    {
        private string Folder => Path.Combine(Project, "Events", "Interval");

        public IntervalTriggerScreenTests()
        {
            Directory.CreateDirectory(Folder);
            File.WriteAllLines(Path.Combine(Folder, "Shift1.event"), new[] { "2", "0", "07:00", "30", "Shift1" });
        }

        [Fact]
        public void ListsShowsAndSavesTriggers()
        {
            Do("open ScrCreateTrgIntervalTpl01", "click ComboBox2_SelectionChanged");
            Assert.Equal(new[] { "Shift1" }, Obj("ComboBox2").ItemList);
            Assert.Equal(new[] { "Shift1", "07:00", "30" }, new[] { Text("TextBox2"), Text("TextBox3"), Text("TextBox1") });
            Assert.False(Obj("Ellipse1").IsVisible);

            Do("set TextBox2.Text=Shift2", "set TextBox1.Text=60", "set TextBox3.Text=08:00", "click Button4_MouseUp");
            Assert.Equal(new[] { "Shift1", "Shift2" }, Obj("ComboBox2").ItemList);
            Assert.Equal("Shift2", Obj("ComboBox2").SelectedText);
            Assert.Contains("engine: Trigger restarted", HostRecords.Changes);
            Do("click ComboBox2_SelectionChanged");
            Assert.Equal(new[] { "Shift2", "08:00", "60" }, new[] { Text("TextBox2"), Text("TextBox3"), Text("TextBox1") });
        }

        [Fact]
        public void RemovingATriggerDeletesItsEventFile()
        {
            Do("open ScrCreateTrgIntervalTpl01");
            Confirm("Button2_MouseUp", DialogResult.No);
            Assert.True(File.Exists(Path.Combine(Folder, "Shift1.event")));
            Confirm("Button2_MouseUp", DialogResult.Yes);
            Assert.False(File.Exists(Path.Combine(Folder, "Shift1.event")));
            Assert.Empty(Obj("ComboBox2").ItemList);
            Assert.False(SVEvent.GetTriggerStatus(@"Interval\Shift1", "Shift1"));
        }
    }

    public class DashboardScreenTests : ScreenTest
    {
        [Fact]
        public void LaysOutByProfileAndScreenSize()
        {
            Do("tag CURRENTUSERPROFILE=Administrator", "tag SCREENWIDTH=1920", "tag SCREENHEIGHT=1080", "open ScrDashboard");
            Assert.True(Obj("Dashboard1").ButtonsVisible && Obj("Image2").IsVisible && Obj("Rectangle1").IsVisible);
            Assert.Equal(new[] { 1920.0, 1010, 1802, 1800 }, new[] { Obj("Dashboard1").Width, Obj("Dashboard1").Height, Obj("Image2").Left, Obj("Rectangle1").Left });

            Do("tag CURRENTUSERPROFILE=Operator", "open ScrDashboard");
            Assert.False(Obj("Dashboard1").ButtonsVisible || Obj("Image2").IsVisible || Obj("Rectangle1").IsVisible);
        }

        [Fact]
        public void ClearsTheDashboardOnlyAfterConfirmation()
        {
            Do("open ScrDashboard");
            Confirm("Image2_MouseUp", DialogResult.No);
            Assert.DoesNotContain("dashboard: Dashboard1 cleared", HostRecords.Changes);
            Assert.Equal("Clear Screen", Confirm("Image2_MouseUp", DialogResult.Yes));
            Assert.Contains("dashboard: Dashboard1 cleared", HostRecords.Changes);
        }
    }

    public class IndexManualScreenTests : ScreenTest
    {
        private string Shown => Obj("Screen1").Screen;

        [Fact]
        public void FirstRefreshLaysOutTheFrameAndLoadsTheStartupDashboard()
        {
            string bindings = Do("tag CURRENTUSERPROFILE=Operator", "tag SCREENWIDTH=1920", "tag SCREENHEIGHT=1080", "tag CURRENTUSER=op1",
                "tag STARTUPSCREEN=Line1", "tag VIEWERIP=10.0.0.7", "tag SHOWMENU[3]=true", "open ScrIndexManual");
            Assert.Contains("= Current User: op1", bindings);
            Assert.Contains("= IP: 10.0.0.7", bindings);
            Assert.Equal(true, Tag("UPTMAINSCR"));

            Do("click OnWhile", "click ComboBox1_SelectionChanged");
            Assert.Equal("op1", Text("LbUser"));
            Assert.Equal(@"ScrDashboards\Line1\ScrDashboard", Shown);
            Assert.Equal(new[] { 1920.0, 1010, 1840, 1880 }, new[] { Obj("Screen1").Width, Obj("Screen1").Height, Obj("Template6").Left, Obj("Template8").Left });
            Assert.False(Obj("ComboBox2").IsVisible);
            Assert.Equal(false, Tag("UPTMAINSCR"));
            Do("click OnWhile");
            Assert.False(Obj("CheckBox1").IsChecked);
        }

        [Fact]
        public void NavigatesDashboardsAndTheResetAuxSelectorLoadsNothing()
        {
            Do("tag STARTUPSCREEN=Line1", "open ScrIndexManual", "set ComboBox1.SelectedText=Line2", "click ComboBox1_SelectionChanged");
            Assert.Equal(@"ScrDashboards\Line2\ScrDashboard", Shown);
            Do("set ComboBox2.SelectedIndex=-1", "click ComboBox2_SelectionChanged");
            Assert.Equal(@"ScrDashboards\Line2\ScrDashboard", Shown);
            Do("set ComboBox2.SelectedText=Aux1", "click ComboBox2_SelectionChanged");
            Assert.Equal(@"ScrDashboardsAux\Aux1\ScrDashboard", Shown);
            Do("click Button3_MouseUp", "click Button6_MouseUp");
            Assert.Equal(@"ScrDashboards\Line1\ScrDashboard", Shown);
        }
    }

    public class ManagementScreenTests : ScreenTest
    {
        public ManagementScreenTests()
        {
            string template = Path.Combine(Project, "Graphics", "ScrDashboardsTemplates", "1920x1080");
            Directory.CreateDirectory(template);
            File.WriteAllText(Path.Combine(template, "ScrDashboard.gra"), "");
            File.WriteAllText(Path.Combine(template, "SmartView.CustomLogic.ScrDashboard.dll"), "");
        }

        [Fact]
        public void CreatesAndDeletesDashboardsAndAuxScreens()
        {
            Do("tag SCREENRESOLUTION=1920x1080", "open ScrManagementTpl01", "set TextBox1.Text=Line3", "click Button1_MouseUp");
            string line3 = Path.Combine(Project, "Graphics", "ScrDashboards", "Line3");
            Assert.True(File.Exists(Path.Combine(line3, "ScrDashboard.gra")));
            Assert.Equal("Line3", Tag("ScrNames[0]"));
            Obj("ComboBox1").ItemList.Add("Line3");
            Do("set ComboBox1.SelectedText=Line3");
            Assert.Equal("Deleting Dashboard", Confirm("Button2_MouseUp", DialogResult.Yes));
            Assert.False(Directory.Exists(line3));
            Assert.Equal(0, SVTags.DynamicLength("ScrNames"));

            Do("set TextBox4.Text=Aux1", "set ComboBox3.SelectedText=1920x1080", "click Button4_MouseUp");
            string aux1 = Path.Combine(Project, "Graphics", "ScrDashboardsAux", "Aux1");
            Assert.True(File.Exists(Path.Combine(aux1, "ScrDashboard.gra")));
            Obj("ComboBox2").ItemList.Add("Aux1");
            Do("set ComboBox2.SelectedText=Aux1");
            Assert.Equal("Deleting Aux Screen", Confirm("Button5_MouseUp", DialogResult.Yes));
            Assert.False(Directory.Exists(aux1));
        }

        [Fact]
        public void SettingsButtonsAndTheLicenceToolThatIsNotHere()
        {
            string open = Do("tag SCREENRESOLUTION=Manual", "tag STARTUPSCREEN=Line1", "tag APPDECIMALS=3", "open ScrManagementTpl01");
            Assert.Contains("= Line1", open);
            Assert.True(Obj("TextBox2").IsEnabled);
            Assert.Equal("Line1", Obj("ComboBox1").SelectedText);
            string run = Do("set ComboBox1.SelectedText=Line2", "click Button7_MouseUp", "click Button3_MouseUp", "click Button8_MouseUp", "click Button9_MouseUp", "click Button6_MouseUp");
            Assert.Equal("Line2", Tag("STARTUPSCREEN"));
            Assert.Equal(3, SVApplications.DecimalNumbers);
            Assert.Equal(true, Tag("UPTMAINSCR"));
            Assert.Contains("application: data watcher opened", HostRecords.Changes);
            Assert.Contains("error in ScrManagementTpl01.Button6_MouseUp: FileNotFoundException", run);
        }
    }

    public class MenuButtonAndChartScreenTests : ScreenTest
    {
        [Fact]
        public void MenuShowsEntriesAndStatusCaptions()
        {
            string open = Do("tag SHOWMENU[3]=true", "tag CURRENTUSER=admin", "tag MACHINEIP=10.0.0.1", "open ScrMenu");
            Assert.Contains("Func____82f66d13_fea0_4dfe_8d04_1cf0869780df = True", open);
            Assert.Contains("= Current User: admin", open);
            Assert.Contains("= IP: 10.0.0.1", open);
        }

        [Fact]
        public void OpenScreenButtonsTakeTheirDashboardFromTheScreenTag()
        {
            Do("tag ScrNames[2]=Line2", "open BtnOpenScreen Screen=ScrNames[2]", "click Func____23527ad0_2be4_43a2_8f78_03da97711539", "click Button1_MouseUp");
            Assert.Equal("Line2", Text("Button1"));
            Assert.Contains(@"screen: open ScrDashboards\Line2\ScrDashboard", HostRecords.Changes);

            string open = Do("tag ScrAuxNames[0]=Aux1", "open BtnOpenScreenAuxM Screen=ScrAuxNames[0] Text=ScrAuxNames[0]", "click Button1_MouseUp");
            Assert.Contains("Func____82cbf728_8aaa_4ef8_8a54_ddba00ae74ed = Aux1", open);
            Assert.Contains(@"screen: open ScrDashboardsAux\Aux1\ScrDashboard", HostRecords.Changes);
        }

        [Fact]
        public void ScatterChartTitleAndLegendsComeFromItsScreenTags()
        {
            string open = Do("tag ChartTitle=Flow", "tag L1=Temperature", "tag L2=Pressure", "open ChartArrayScatter02 tTitle=ChartTitle tLegend1=L1 tLegend2=L2");
            Assert.Contains("Func____5164ca76_3e74_48e3_a3f4_ccf9b89d47aa = Flow", open);
            Assert.Contains("Func____3c62ecf3_589e_4b84_aa7d_8693d580b996 = Temperature", open);
            Assert.Contains("Func____6caa2cfe_e119_44d1_84c2_01f3a616b030 = Pressure", open);
        }

        /// <summary>094's date pickers wrap WPF controls: its open stops there; setting the end to now runs.</summary>
        [Fact]
        public void HistoricChartSetsTheEndToNow()
        {
            Do("tag DATETIME=2024-03-05T14:31:07", "open ChartHistScatter01 tagStartDate=S tagEndDate=E", "click Button5_MouseUp");
            Assert.Equal(new System.DateTime(2024, 3, 5, 14, 31, 7), Tag("E"));
        }
    }
}
