using System.IO;
using System.Linq;
using System.Windows.Forms;
using PHIFunctionLibrary.Libs;
using Xunit;

namespace CustomLogic.Tests
{
    /// <summary>The alarm-history group editor (120): groups are the project's Alarms/*.alm files.</summary>
    public class AlarmHistoryGroupScreenTests : ScreenTest
    {
        private const string Screen = "ScrCreateAlarmHistoryTpl01";

        public AlarmHistoryGroupScreenTests()
        {
            Directory.CreateDirectory(Path.Combine(Project, "Alarms"));
            foreach (string group in new[] { "AlmHist1", "AlmHist2" }) File.WriteAllText(Path.Combine(Project, "Alarms", group + ".alm"), "");
            Do("tag Tank1.Level=12.5", "tag Pump1.Run=true", "tag Note=x", "open " + Screen, "set ComboBox2.SelectedText=AlmHist1", "click ComboBox2_SelectionChanged");
        }

        private void Pick(string tag) => Do("set ComboBox3.SelectedText=" + tag, "click ComboBox3_SelectionChanged");

        [Fact]
        public void OpenListsTagsGroupsAndConnections()
        {
            Assert.Equal(new[] { "Pump1.Run", "Tank1.Level" }, Obj("ComboBox3").ItemList);
            Assert.Equal(new[] { "AlmHist1", "AlmHist2" }, Obj("ComboBox2").ItemList);
            Assert.Equal(new[] { SVDBConnection.ConnectionName }, Obj("CmbDB").ItemList);
            Assert.False(Obj("TextBox3").IsEnabled);
        }

        [Fact]
        public void LevelBoxesFollowTheTagsType()
        {
            Pick("Pump1.Run");
            Assert.Equal(new[] { "True", "False" }, new[] { Text("CheckBox5"), Text("CheckBox6") });
            Assert.False(Obj("CheckBox7").IsVisible);
            Pick("Note");
            Assert.False(Obj("CheckBox5").IsVisible);
            Assert.False(Obj("Button5").IsVisible);
        }

        [Fact]
        public void AddsUpdatesAndRemovesATagOfTheGroup()
        {
            Pick("Tank1.Level");
            Do("set CheckBox5.IsChecked=true", "set CheckBox8.IsChecked=true", "set CheckBox4.IsChecked=false", "set TextBox3.Text=100", "click Button5_MouseUp",
                "click CmbTagList_SelectionChanged");
            Assert.Equal("ok", Text("Label10"));
            Assert.Equal(new[] { "Tank1.Level" }, Obj("CmbTagList").ItemList);
            Assert.Equal(0, Obj("CmbTagList").SelectedIndex);
            Assert.Equal(new[] { true, false, false, true, false }, new[] { "CheckBox1", "CheckBox2", "CheckBox3", "CheckBox12", "CheckBox13" }.Select(b => Obj(b).IsChecked));
            Assert.Equal("100", Text("TextBox2"));
            Do("set CheckBox16.IsChecked=true", "set CheckBox13.IsChecked=true", "click Button2_MouseUp");
            Assert.Equal(new[] { "True", "100", "False", "True", "False", "True", "True", "False", "False", "False", "False" }, SVAlarms.GetAlarmHistoryTagProperties("AlmHist1", "tank1.level"));
            Do("set TextBox2.Text=soon", "click Button2_MouseUp");
            Assert.Equal("*", Text("Label4"));
            Assert.Equal("100", SVAlarms.GetAlarmHistoryTagProperties("AlmHist1", "tank1.level")[1]);
            Do("click Button6_MouseUp");
            Assert.Equal("ok", Text("Label11"));
            Assert.Empty(Obj("CmbTagList").ItemList);
        }

        [Fact]
        public void AddingToAGroupWithoutItsFileFails()
        {
            Pick("Tank1.Level");
            Do("set ComboBox2.SelectedText=AlmHist9");
            Do("click Button5_MouseUp");
            Assert.Equal("*", Text("Label10"));
        }

        [Fact]
        public void SavesTheStorageHeaderAndShowsItOnSelection()
        {
            Do("set ComboBox4.SelectedIndex=1", "click ComboBox4_SelectionChanged", "click Button3_MouseUp", "click ComboBox2_SelectionChanged");
            Assert.Equal(new[] { "Database", SVDBConnection.ConnectionName }, SVAlarms.GetAlarmHistoryHeader("AlmHist1"));
            Assert.Equal(SVDBConnection.ConnectionName, Obj("CmbDB").SelectedText);
            Do("set ComboBox4.SelectedIndex=0", "click ComboBox4_SelectionChanged", "click Button3_MouseUp");
            Assert.Equal(new[] { "File", "" }, SVAlarms.GetAlarmHistoryHeader("AlmHist1"));
        }

        [Fact]
        public void DeletesTheGroupOnlyWhenConfirmedAndRefreshesTheList()
        {
            Assert.Equal("Deleting Alarm Hist. Group", Confirm("Button4_MouseUp", DialogResult.No));
            Assert.True(File.Exists(Path.Combine(Project, "Alarms", "AlmHist1.alm")));
            Confirm("Button4_MouseUp", DialogResult.Yes);
            Assert.False(File.Exists(Path.Combine(Project, "Alarms", "AlmHist1.alm")));
            Assert.Equal(new[] { "AlmHist2" }, Obj("ComboBox2").ItemList);
            File.WriteAllText(Path.Combine(Project, "Alarms", "AlmHist3.alm"), "");
            Do("click Button7_MouseUp");
            Assert.Equal(new[] { "AlmHist2", "AlmHist3" }, Obj("ComboBox2").ItemList);
        }
    }
}
