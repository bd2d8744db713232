using System.IO;
using System.Windows.Forms;
using Graphics.Objects.ScriptObjects;
using PHIFunctionLibrary.Libs;
using Xunit;

namespace CustomLogic.Tests
{
    /// <summary>The tag configuration screen (119) and the tag parameter editor (135).</summary>
    public class TagConfigurationTests : ScreenTest
    {
        public TagConfigurationTests()
        {
            Directory.CreateDirectory(Path.Combine(Project, "Data Types"));
            Directory.CreateDirectory(Path.Combine(Project, "History"));
            File.WriteAllText(Path.Combine(Project, "History", "Main.hist"), "");
            Do("tag Pump1=5.5", "tag Name1=abc", "open ScrConfigTagsTpl02");
        }

        [Fact]
        public void OpenListsHistoryGroupsAndCreatingATagPutsItInTheChosenGroupWithItsDeadband()
        {
            Assert.Contains("Main", Obj("ComboBox3").ItemList);
            Do("set TextBox1.Text=Flow1", "set ComboBox2.SelectedText=Float", "set CBHistory.IsChecked=true",
               "set ComboBox3.SelectedText=Main", "set TextBox4.Text=0.5");
            // The host runs the list's selection handler whenever the selection is set, by the code too.
            bool firing = false;
            System.Action<ScreenObject, string> selected = (screenObject, property) =>
            {
                if (firing || screenObject.Name != "ListBox1" || property != "SelectedIndex") return;
                firing = true;
                Runner.Execute("click ListBox1_SelectionChanged");
                firing = false;
            };
            ScreenObject.Changed += selected;
            try { Do("click Button4_MouseUp"); }
            finally { ScreenObject.Changed -= selected; }
            Assert.Equal(0.0, Tag("Flow1"));
            Assert.Equal("0.5", SVHistory.Groups["Main"]["flow1"]);
            Assert.Equal(new[] { "ok", "True" }, new[] { Text("Label7"), Text("Label11") });
        }

        [Fact]
        public void DeletingAMemberOfADataTypeTagDeletesTheWholeTagAfterYes()
        {
            Do("tag Motor.Speed[1]=3", "set ListBox1.SelectedText=motor.speed[1]");
            Directory.CreateDirectory(Path.Combine(Project, "Recipe"));
            Assert.Equal("Deleting Tag", Confirm("Button5_MouseUp", DialogResult.Yes));
            Assert.Null(Tag("Motor.Speed[1]"));
            Assert.Equal("ok DT", Text("Label14"));
        }

        [Fact]
        public void AlarmStorageIsSavedAndShownAgain()
        {
            Do("open ScrConfigTagsTpl02", "set ComboBox4.SelectedIndex=1", "click ComboBox4_SelectionChanged", "click Button8_MouseUp", "open ScrConfigTagsTpl02");
            Assert.Equal(new[] { "1", "Local" }, SVTags.GetAlarmConfig("Tags"));
            Assert.Equal("Local", Obj("CmbDB").SelectedText);
        }

        [Fact]
        public void InitialValueOfAStringTagIsWrittenAsTextAndOfANumericTagAsANumber()
        {
            Do("open ScrSetTagParametersTpl03 Tag=Name1", "set Group12.Children[0].Text=hello", "click BTInicialVal_MouseUp");
            Assert.Equal("hello", Tag("Name1.InitialValue"));
            Do("open ScrSetTagParametersTpl03 Tag=Pump1", "set Group12.Children[0].Text=7.5", "click BTInicialVal_MouseUp");
            Assert.Equal(7.5, Tag("Pump1.InitialValue"));
        }

        [Fact]
        public void TagEditorLoadsANumericAndABooleanTag()
        {
            Do("tag Pump1.RetentiveValue=false", "tag Pump1.OpcAccess=1", "open ScrSetTagParametersTpl03 Tag=Pump1");
            Assert.Equal("Pump1", Text("LBTagName"));
            Assert.Equal(1, Obj("CmBOPC").SelectedIndex);
            Assert.Equal("0", Text("Group2.Children[4]"));
            Do("tag Valve1=true", "tag Valve1.InitialValue=false", "tag Valve1.RetentiveValue=false", "tag Valve1.OpcAccess=0", "open ScrSetTagParametersTpl03 Tag=Valve1");
            Assert.Equal("Valve1", Text("LBTagName"));
            Assert.True(Obj("Group11.Children[1]").IsChecked);
            Assert.False(Obj("Group12.Children[1]").IsChecked);
        }

        [Fact]
        public void SimulationStartsForTheNameAfterTheServerPart()
        {
            Do("open ScrSetTagParametersTpl03 Tag=Srv/Pump1", "set Group1.Children[0].IsChecked=true", "click BTSimul_MouseUp");
            Assert.Contains("pump1", SVTags.Simulated);
        }
    }
}
