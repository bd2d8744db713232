using System.Collections.Generic;
using LanguageEditor;
using PHIFunctionLibrary.Libs;
using SmartView.CustomLogic;
using Xunit;

namespace CustomLogic.Tests
{
    /// <summary>The alarm, trend, alarm-event and audit-trail screens (031, 063, 069, 086, 113, 114, 137, 138, 144).</summary>
    public class AlarmAndTrendScreenTests : ScreenTest
    {
        private static readonly string[] Analog = { "HiHi", "Hi", "LoLo", "Lo", "Deviation", "Freeze", "WatchDog" };


        private List<string> Shown(string viewer = "Alarm1") => Obj(viewer).AlarmTags;

        private static string Entry(string tag, params string[] kinds) => tag + " (" + string.Join(", ", kinds) + ")";

        [Fact]
        public void AlarmHistoryOpensOnItsTagAndAddsOrRemovesThePickedTag()
        {
            string shown = Do("tag Pump1Run=true", "tag Tank1Level=73.2", "open ScrAlarmHistTpl01 tagAlarm=Tags/Tank1Level");
            Assert.Contains("Func____145e74df_a57b_44eb_9419_292f3969a113 = 73.2", shown);
            Assert.Equal(new[] { "Pump1Run", "Tank1Level" }, Obj("ComboBox1").ItemList);
            Assert.Equal(1, Obj("ComboBox1").SelectedIndex);
            Assert.Equal("Tank1Level", Text("Label15"));
            Do("click Button2_MouseUp", "set ComboBox1.SelectedText=Pump1Run", "click Button2_MouseUp");
            Assert.Equal(new[] { Entry("Tank1Level", Analog), Entry("Pump1Run", "False", "True") }, Shown());
            Do("click Button3_MouseUp");
            Assert.Equal(new[] { Entry("Tank1Level", Analog) }, Shown());
        }

        [Fact]
        public void OnlineViewerSubscribesEveryTagOnceThenFiltersByTheTextTyped()
        {
            Do("tag TANK1_LEVEL=12.5", "tag PUMP_RUN=false", "call SVAlarms.EnableHi TANK1_LEVEL 80 High 2");
            SVTags.AlarmSettings["pump_run"] = new List<string> { "True", "Pump on", "3", "True", "Pump off", "2" };
            Do("open ScrAlarmOnlineTpl02", "click OnWhile");
            Assert.Equal(new[] { Entry("PUMP_RUN", "False", "True"), Entry("TANK1_LEVEL", Analog) }, Shown());
            Do("set TextBox1.Text=", "click Button2_MouseUp", "click OnWhile");
            Assert.Equal(new[] { Entry("PUMP_RUN", "True", "False"), Entry("TANK1_LEVEL", Analog) }, Shown());
            Do("set TextBox1.Text=2", "click Button2_MouseUp");
            // The filter compares the kind's last field, its priority, not its message.
            Assert.Equal(new[] { Entry("PUMP_RUN", "False"), Entry("TANK1_LEVEL", "Hi") }, Shown());
        }

        [Fact]
        public void OnlineTemplateAddsItsTagOnceAndTheSelectedTagOnRequest()
        {
            Do("tag Tank1.Level=12.5", "tag Pump1.Run=true", "open ScrAlarmOnlineTpl01 tagAlarm=Tags/Tank1.Level", "scan");
            Assert.Equal(new[] { Entry("Tank1.Level", Analog) }, Shown());
            Assert.Equal("Tank1.Level", Obj("ComboBox1").SelectedText);
            Do("click Button3_MouseUp", "scan");
            Assert.Empty(Shown());
            Do("set ComboBox1.SelectedText=Pump1.Run", "click Button2_MouseUp");
            Assert.Equal(new[] { Entry("Pump1.Run", "False", "True") }, Shown());
        }

        [Fact]
        public void AlarmEditorLoadsAppliesAndShowsTheTagsLimits()
        {
            Do("tag Tank1=95.0", "call SVAlarms.EnableLoLo Tags/Tank1 10 Low 5", "open ScrAlarmTpl01 tagAlarm=Tags/Tank1");
            Assert.True(Obj("CheckBox2").IsChecked);
            Assert.Equal(new[] { "Low", "10", "5" }, new[] { Text("TextBox1"), Text("TextBox2"), Text("TextBox3") });
            Assert.False(Obj("CheckBox3").IsChecked);
            Assert.Equal("Tank1", Text("Label15"));
            Do("set CheckBox3.IsChecked=true", "set TextBox8.Text=80.5", "set TextBox7.Text=Too hot", "set TextBox9.Text=1", "click Button4_MouseUp",
                "set CheckBox2.IsChecked=false", "click Button3_MouseUp", "scan");
            Assert.Equal(new[] { "False", "10", "Low", "5", "False", "0", "", "0", "True", "80.5", "Too hot", "1" }, SVTags.GetAlarmInfo("Tank1").GetRange(0, 12));
            Assert.Equal(new[] { "LoLo: False", "Hi: True", "HiHi: False" }, new[] { Text("Label16"), Text("Label18"), Text("Label19") });
            Do("tag Tank1=50.0", "scan");
            Assert.Equal("Hi: False", Text("Label18"));
        }

        [Fact]
        public void AlarmEditorRemovesItsTagFromTheViewerOnApply()
        {
            Do("tag Tank1=5.0", "call SVAlarms.EnableLoLo Tags/Tank1 10 Low 5", "open ScrAlarmTpl01 tagAlarm=Tags/Tank1", "scan");
            Assert.Equal(new[] { Entry("Tank1", Analog) }, Shown());
            Do("set TextBox21.Text=Silent", "set TextBox22.Text=30", "set TextBox23.Text=2", "set CheckBox7.IsChecked=true", "click Button8_MouseUp");
            Assert.Empty(Shown());
            Assert.Equal(new[] { "True", "30", "Silent", "2" }, SVTags.GetAlarmInfo("Tank1").GetRange(26, 4));
        }

        [Fact]
        public void AlarmEditorMailsTheTagsTrippedLimits()
        {
            Do("tag Tank1=95.0", "tag APPDECIMALS=1", "tag EMAIL[0].email=plant@mail.example", "tag EMAIL[0].pass=pw", "tag EMAIL[0].smtp=localhost", "tag EMAIL[0].port=25",
                "call SVAlarms.EnableHi Tags/Tank1 80 Too_hot 1", "call SVAlarms.EnableLo Tags/Tank1 20 Too_cold 1", "open ScrAlarmTpl01 tagAlarm=Tags/Tank1");
            HostRecords.Changes.Clear();
            Do("click Button9_MouseUp");
            Assert.Equal("Sent:  Hi", Text("Label4"));
            Assert.Single(HostRecords.Changes, c => c.StartsWith("mail: from plant@mail.example to alarm.recipient@mail.example via localhost:25: QUAMELIN Alarm: Too_hot"));
        }

        [Fact]
        public void DualTrendAddsPlaysPausesAndClearsPensOfEachTrend()
        {
            Do("tag Temp=21.5", "tag Run=true", "tag Name=abc", "open ScrTrendDualTpl01");
            Assert.Equal(new[] { "Run", "Temp" }, Obj("ComboBox2").ItemList);
            Do("set ComboBox1.SelectedText=Run", "click Button2_MouseUp", "set ComboBox2.SelectedText=Temp", "click Button1_MouseUp", "click Button8_MouseUp");
            Assert.Equal(new[] { "Run (Run, Blue, steps)" }, Obj("Trend1").Pens);
            Assert.Equal(new[] { "Temp (Temp, Blue)" }, Obj("Trend2").Pens);
            Assert.False(Obj("Trend2").Playing);
            Do("click Button7_MouseUp", "click Button3_MouseUp", "click Button10_MouseUp");
            Assert.True(Obj("Trend2").Playing);
            Assert.Empty(Obj("Trend1").Pens);
            Assert.Empty(Obj("Trend2").Pens);
        }

        [Fact]
        public void TrendOpensWithItsTagAndSelectsItOnlyWhenListed()
        {
            Do("tag Flow=2.5", "tag Level=1.0", "tag Note=x", "open ScrTrendTpl01 tagTrend=Tags/Level");
            Assert.Equal(new[] { "Level (Level, Blue, no legend, thickness 2)" }, Obj("Trend1").Pens);
            Assert.Equal("Level", Obj("ComboBox1").SelectedText);
            Do("set ComboBox1.SelectedText=Flow", "click Button2_MouseUp", "click Button5_MouseUp", "click Button3_MouseUp");
            Assert.Equal(new[] { "Level (Level, Blue, no legend, thickness 2)" }, Obj("Trend1").Pens);
            Assert.False(Obj("Trend1").Playing);
            Do("click Button9_MouseUp");
            Assert.Empty(Obj("Trend1").Pens);
            Do("open ScrTrendTpl01 tagTrend=Tags/Note");
            Assert.Equal(-1, Obj("ComboBox1").SelectedIndex);
        }

        [Fact]
        public void SingleTagTrendResolvesItsScreenTagByTheBoundNamesLastPart()
        {
            Do("tag Flow=3.5");
            var screen = new SingleTagTrend();
            var changed = new List<string>();
            screen.RegisterOnScreenTagChanged(changed.Add);
            screen.setScreenTag("TrendValue", new Kernel.Tag.ScriptTagWrapper("Area/Line1/Flow"));
            screen.setScreenTag("trendvalue", new Kernel.Tag.ScriptTagWrapper("Area/Line1/Flow"));
            Assert.Equal(3.5, screen.getScreenTagValue("#TrendValue.Value"));
            Assert.Equal(new[] { "TrendValue" }, changed);
            Assert.Null(screen.getScreenTagValue("#Other.Value"));
        }

        [Fact]
        public void AuditTrailLogsTheRefreshAndShowsItsTranslatedCaption()
        {
            LanguageRuntime.Texts["Refresh AuditTrail"] = "Atualizar";
            Assert.Contains("Func____f7d44fd4_0974_4d6b_829c_186d4df22294 = Atualizar", Do("open AuditTrail"));
            Do("click Button1_MouseUp");
            Assert.Equal(new[] { "Button click: Refresh Audit Trail" }, SVSecurity.AuditTrail);
            Assert.Contains("screen: DataGrid1 refreshed", HostRecords.Changes);
        }
    }
}
