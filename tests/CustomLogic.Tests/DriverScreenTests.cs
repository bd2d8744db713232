using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Graphics.Objects.ScriptObjects;
using PHIFunctionLibrary.Libs;
using Xunit;

namespace CustomLogic.Tests
{
    /// <summary>Screens driven as a user does: open, set what is typed or picked, click. A selection the code
    /// makes does not run the selection handler here, so the tests click it as the host would.</summary>
    public abstract class ScreenTest : RunnerTest
    {
        protected ScreenTest()
        {
        }

        protected ScreenObject Obj(string name) =>
            ((Graphics.ScreenDocument)typeof(Run.Runner).GetField("document", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Runner)).getScriptGraphicObjectByName(name);

        protected string Text(string name) => Obj(name).Text;

        /// <summary>Clicks a handler that asks Yes/No, answering it; returns the box's caption.</summary>
        protected string Confirm(string handler, DialogResult answer)
        {
            var caption = MessageBoxAnswer.Next(answer);
            Do("click " + handler);
            return caption();
        }
    }

    public class AllenBradleyDriverScreenTests : ScreenTest
    {
        private const string Screen = "ScrCreateDrvABTpl01";

        public AllenBradleyDriverScreenTests() { Directory.CreateDirectory(Path.Combine(Project, "Driver", "Allen-Bradley")); }

        private void Create(string name, params string[] settings)
        {
            Do("set TBDriverName.Text=" + name);
            Do(settings);
            Do("click Button1_MouseUp", "click CmBDriverName_SelectionChanged");
        }

        [Fact]
        public void OpenListsTypesModelsTagsAndTheFamilysDriverFiles()
        {
            File.WriteAllText(Path.Combine(Project, "Driver", "Allen-Bradley", "PLC2.drv"), "");
            File.WriteAllText(Path.Combine(Project, "Driver", "Allen-Bradley", "PLC1.drv"), "");
            File.WriteAllText(Path.Combine(Project, "Driver", "Allen-Bradley", "notes.txt"), "");
            Do("tag Tank1Level=73.2", "open " + Screen);
            Assert.Equal(new[] { "PLC1", "PLC2" }, Obj("CmBDriverName").ItemList);
            Assert.Equal("PLC1", Obj("CmBDriverName").SelectedText);
            Assert.Equal("ControlLogix", Obj("CmBModel").SelectedText);
            Assert.Equal(13, Obj("CmBInsertedTagTP").ItemList.Count);
            Assert.Equal(new[] { "Tank1Level" }, Obj("CmBTags").ItemList);
        }

        [Fact]
        public void CreateRefusesAnEmptyOrExistingNameAndReloadShowsTheStoredSettings()
        {
            Do("open " + Screen);
            Create("PLC3", "set TBHostIP.Text=10.0.0.5,0,1", "set CmBModel.SelectedIndex=1", "set TBRefreshTime.Text=500");
            Assert.Equal("ok", Text("Label3"));
            Assert.Equal("PLC3", Obj("CmBDriverName").SelectedText);
            Assert.True(File.Exists(Path.Combine(Project, "Driver", "Allen-Bradley", "PLC3.drv")));
            Do("set CmBModel.SelectedIndex=0", "set TBRefreshTime.Text=1", "click CmBDriverName_SelectionChanged");
            Assert.Equal("Micro800", Obj("CmBModel").SelectedText);
            Assert.Equal("500", Text("TBRefreshTime"));
            Assert.Equal("10.0.0.5,0,1", Text("TBHostIP"));
            Create("PLC3");
            Assert.Equal("*", Text("Label3"));
            Create("");
            Assert.Equal("*", Text("Label3"));
        }

        [Fact]
        public void SavesReadWriteOptionsAndTheHeaderThenRestartsTheEngineOnClose()
        {
            Do("tag Pump=1", "open " + Screen);
            Create("PLC1");
            Do("set CBTrigger.IsChecked=true", "set CmBCBTrigger.SelectedText=pump", "set CBTagChanged.IsChecked=false", "click Button2_MouseUp");
            Do("set TBHostIP.Text=10.1.1.1,0,2", "set TBTimeout.Text=5000", "set CmBModel.SelectedIndex=3", "click Button7_MouseUp");
            Assert.Equal("ok", Text("Label6"));
            Assert.Equal("ok", Text("Label18"));
            Assert.Contains("engine: Driver restarted", Do("click OnClose", "show"));
            SVDrivers.Groups.Clear(); // a later run: the group is read back from its file
            Do("open " + Screen, "set CmBDriverName.SelectedText=PLC1", "click CmBDriverName_SelectionChanged");
            Assert.True(Obj("CBTrigger").IsChecked);
            Assert.Equal("pump", Obj("CmBCBTrigger").SelectedText);
            Assert.False(Obj("CBTagChanged").IsChecked);
            Assert.Equal("10.1.1.1,0,2", Text("TBHostIP"));
            Assert.Equal("SLC500", Obj("CmBModel").SelectedText);
        }

        [Fact]
        public void AssignsShowsEditsAndRemovesATagAndOpensItsParameterScreen()
        {
            Do("tag Tank1Level=73.2", "open " + Screen);
            Create("PLC1");
            Create("PLC2");
            Do("set CmBTags.SelectedText=tank1level", "set TBAddress.Text=N7:0", "set CmBTagTP.SelectedText=INT", "click Button5_MouseUp");
            Assert.Equal("ok", Text("Label10"));
            Do("click CmBDriverName_SelectionChanged", "click CmBInsertedTags_SelectionChanged");
            Assert.Equal("N7:0", Text("TBInsertedAddress"));
            Do("set TBInsertedAddress.Text=N7:1", "set CmBInsertedTagTP.SelectedText=DINT", "click Button9_MouseUp");
            Assert.Equal(new[] { "tank1level", "Allen-Bradley\\PLC2", "N7:1", "DINT" }, SVTags.GetCommunicationInfo("tank1level"));
            Assert.Contains("screen: open ScrTemplates\\ScrSetTagParameters tank1level", Do("click Button6_MouseUp", "show"));
            Do("open " + Screen + " Tag=tank1level");
            Assert.Equal("PLC2", Obj("CmBDriverName").SelectedText);
            Assert.Equal("tank1level", Obj("CmBInsertedTags").SelectedText);
            Do("click CmBDriverName_SelectionChanged", "click Button8_MouseUp");
            Assert.Equal("ok", Text("Label14"));
            Assert.Empty(SVTags.GetCommunicationInfo("Tank1Level"));
            Do("click Button8_MouseUp");
            Assert.Equal("*", Text("Label14"));
        }

        [Fact]
        public void DeletesAGroupOnlyAfterYes()
        {
            Do("open " + Screen);
            Create("PLC1");
            Assert.Equal("Deleting Driver Group", Confirm("Button4_MouseUp", DialogResult.No));
            Assert.Single(SVDrivers.Groups);
            Confirm("Button4_MouseUp", DialogResult.Yes);
            Assert.Empty(SVDrivers.Groups);
            Assert.Empty(Obj("CmBDriverName").ItemList);
        }

        [Fact]
        public void ImportIsOfferedForMicro800AndRunsTheToolWithAClosedQuote()
        {
            Do("open " + Screen);
            Create("PLC1", "set TBHostIP.Text=10.0.0.5");
            Do("set CmBModel.SelectedText=Micro800", "click CmBModel_SelectionChanged");
            Assert.True(Obj("BTImport").IsVisible);
            string shown = Do("click BTImport_MouseUp", "show");
            Assert.Equal("10.0.0.5_PLC1", Tag("AB_IP"));
            Assert.Contains("output: \"10.0.0.5\" \"4\" \"" + Project + "/ABImport\\\\\"", shown);
            Assert.Contains("screen: open ScrTemplates\\ScrCreateDrvABTpl02", shown);
        }
    }
}

namespace CustomLogic.Tests
{
    public class OmronFinsDriverScreenTests : ScreenTest
    {
        public OmronFinsDriverScreenTests() { Directory.CreateDirectory(Path.Combine(Project, "Driver", "Omron-FINS")); }

        private void Create(string name) => Do("set TBDriverName.Text=" + name, "click Button1_MouseUp", "click CmBDriverName_SelectionChanged");

        [Fact]
        public void CreatesAGroupShowsItsSettingsAndRefusesAnExistingName()
        {
            Do("open ScrCreateDrvOmronFinsTpl01", "set TBHostIP.Text=192.168.0.10", "set TBRefreshTime.Text=250");
            Create("Line1");
            Assert.Equal("ok", Text("Label3"));
            Do("set TBHostIP.Text=x", "set TBTimeout.Text=x", "click CmBDriverName_SelectionChanged");
            Assert.Equal(new[] { "192.168.0.10", "18000", "250" }, new[] { Text("TBHostIP"), Text("TBTimeout"), Text("TBRefreshTime") });
            Create("Line1");
            Assert.Equal("*", Text("Label3"));
        }

        [Fact]
        public void SavesOptionsAndTheConnectionHeader()
        {
            Do("open ScrCreateDrvOmronFinsTpl01", "set TBRefreshTime.Text=soon");
            Create("Line1");
            Assert.Equal(new[] { "*", "ok" }, new[] { Text("Label5"), Text("Label4") });
            Do("set TBRefreshTime.Text=250", "set CBRefreshTime.IsChecked=false", "click Button2_MouseUp", "set TBPort.Text=9601", "click Button7_MouseUp");
            Assert.Equal(new[] { "ok", "ok" }, new[] { Text("Label5"), Text("Label23") });
            Do("set CBRefreshTime.IsChecked=true", "set TBPort.Text=1", "click CmBDriverName_SelectionChanged");
            Assert.False(Obj("CBRefreshTime").IsChecked);
            Assert.Equal("9601", Text("TBPort"));
        }

        [Fact]
        public void AssignsShowsEditsAndRemovesATagAndOpensItsParameterScreen()
        {
            Do("tag Valve=true", "open ScrCreateDrvOmronFinsTpl01");
            Create("Line1");
            Do("set CmBTags.SelectedText=valve", "set CmBIos.SelectedText=DM(Data Memory)", "set TBAddress.Text=100", "set CmBTagTP.SelectedText=bit", "click Button5_MouseUp");
            Assert.Equal("ok", Text("Label10"));
            Do("click CmBDriverName_SelectionChanged", "click CmBInsertedTags_SelectionChanged");
            Assert.Equal(new[] { "DM(Data Memory)", "100" }, new[] { Obj("CmbInsertedBIos").SelectedText, Text("TBInsertedAddress") });
            Do("set TBInsertedAddress.Text=101", "click Button3_MouseUp");
            Assert.Equal("ok", Text("Label19"));
            Assert.Equal("101", SVTags.GetCommunicationInfo("valve")[3]);
            Assert.Contains("screen: open ScrTemplates\\ScrSetTagBoolParameters valve", Do("click Button8_MouseUp", "show"));
            Do("click Button6_MouseUp");
            Assert.Equal("ok", Text("Label11"));
            Assert.Empty(SVTags.GetCommunicationInfo("valve"));
        }

        [Fact]
        public void DeletesAGroupOnlyAfterYes()
        {
            Do("open ScrCreateDrvOmronFinsTpl01");
            Create("Line1");
            Confirm("Button4_MouseUp", DialogResult.No);
            Assert.Single(SVDrivers.Groups);
            Assert.Equal("Deleting Driver Group", Confirm("Button4_MouseUp", DialogResult.Yes));
            Assert.Empty(SVDrivers.Groups);
        }
    }

    public class TwinCatDriverScreenTests : ScreenTest
    {
        public TwinCatDriverScreenTests() { Directory.CreateDirectory(Path.Combine(Project, "Driver", "TwinCat-ADS")); }

        private void Create(string name) => Do("set TBDriverName.Text=" + name, "click Button1_MouseUp", "click CmBDriverName_SelectionChanged");

        [Fact]
        public void CreatesAGroupShowsItsSettingsAndRefusesAnEmptyName()
        {
            Do("open ScrCreateDrvTwinCatTpl01", "set TBHostIP.Text=5.12.34.56.1.1", "set CBTagChanged.IsChecked=false");
            Create("PLC1");
            Assert.Equal("ok", Text("Label3"));
            Do("set TBHostIP.Text=x", "set TBPort.Text=x", "set CBTagChanged.IsChecked=true", "click CmBDriverName_SelectionChanged");
            Assert.Equal(new[] { "5.12.34.56.1.1", "851" }, new[] { Text("TBHostIP"), Text("TBPort") });
            Assert.False(Obj("CBTagChanged").IsChecked);
            Do("set TBDriverName.Text=", "click Button1_MouseUp");
            Assert.Equal("*", Text("Label3"));
        }

        [Fact]
        public void SavesOptionsAndTheHeader()
        {
            Do("tag Start=1", "open ScrCreateDrvTwinCatTpl01");
            Create("PLC1");
            Do("set CBTrigger.IsChecked=true", "set CmBCBTrigger.SelectedText=start", "click Button2_MouseUp", "set TBPort.Text=852", "click Button7_MouseUp");
            Assert.Equal(new[] { "ok", "ok" }, new[] { Text("Label6"), Text("Label18") });
            Do("set CmBCBTrigger.SelectedIndex=-1", "set TBPort.Text=1", "click CmBDriverName_SelectionChanged");
            Assert.Equal(new[] { "start", "852" }, new[] { Obj("CmBCBTrigger").SelectedText, Text("TBPort") });
        }

        [Fact]
        public void AssignsShowsEditsAndRemovesATagAndOpensItsParameterScreen()
        {
            Do("tag Speed=1.5", "open ScrCreateDrvTwinCatTpl01");
            Create("PLC1");
            Do("set CmBTags.SelectedText=speed", "set TBAddress.Text=MAIN.speed", "set CmBTagTP.SelectedText=REAL", "click Button5_MouseUp");
            Assert.Equal("ok", Text("Label10"));
            Do("click CmBDriverName_SelectionChanged", "click CmBInsertedTags_SelectionChanged");
            Assert.Equal("REAL", Obj("CmBInsertedTagTP").SelectedText);
            Do("set CmBInsertedTagTP.SelectedText=LREAL", "click Button3_MouseUp");
            Assert.Equal("ok", Text("Label12"));
            Assert.Equal("LREAL", SVTags.GetCommunicationInfo("speed")[3]);
            Assert.Contains("screen: open ScrTemplates\\ScrSetTagParameters speed", Do("click Button8_MouseUp", "show"));
            Do("click Button6_MouseUp");
            Assert.Equal("ok", Text("Label11"));
            Do("click Button6_MouseUp");
            Assert.Equal("*", Text("Label11"));
        }

        [Fact]
        public void DeletesAGroupOnlyAfterYes()
        {
            Do("open ScrCreateDrvTwinCatTpl01");
            Create("PLC1");
            Confirm("Button4_MouseUp", DialogResult.No);
            Assert.Single(SVDrivers.Groups);
            Confirm("Button4_MouseUp", DialogResult.Yes);
            Assert.Empty(SVDrivers.Groups);
            Assert.False(File.Exists(Path.Combine(Project, "Driver", "TwinCat-ADS", "PLC1.drv")));
        }
    }

    public class EngineAndIndexScreenTests : ScreenTest
    {
        [Fact]
        public void EnginesStopStartAndRestartAndSayWhenNothingChanged()
        {
            Do("open ScrEngines");
            Assert.Equal(14, Obj("ComboBox1").ItemList.Count);
            Do("click Button1_MouseUp");
            Assert.Equal("Driver has been successfully stopped", Text("Label3"));
            Do("click Button1_MouseUp");
            Assert.Equal("Driver has NOT been stopped", Text("Label3"));
            Do("click Button2_MouseUp");
            Assert.Equal("Driver has been successfully started", Text("Label3"));
            Do("set ComboBox1.SelectedText=Trigger", "click Button3_MouseUp");
            Assert.Equal("Trigger has been successfully restarted", Text("Label3"));
            Assert.Contains("engine: Driver stopped", Do("show"));
        }

        [Fact]
        public void IndexOpensScreensShowsRuntimeInfoAndStopsOnlyAfterYes()
        {
            string opened = Do("tag INACTIVETIME=12", "tag CURRENTUSER=admin", "tag RUNTIMEACTIVETIME=5", "tag RUNTIMEACTIVATEDTIME=08:00", "open ScrIndex", "click Button18_MouseUp", "click Button3_MouseUp", "show");
            Assert.Contains("= Inactive Time: 12 - Current User: admin", opened);
            Assert.Contains("= RT Started Time: 08:00", opened);
            Assert.Contains("screen: open ScrSilo", opened);
            Assert.Contains("screen: open ScrMachine", opened);
            Assert.True(Obj("Button16").IsVisible);
            Confirm("Button20_MouseUp", DialogResult.No);
            Assert.DoesNotContain("stopped", Do("show"));
            Assert.Equal("Stopping App", Confirm("Button20_MouseUp", DialogResult.Yes));
            Assert.Contains("application: stopped", Do("show"));
        }
    }
}
