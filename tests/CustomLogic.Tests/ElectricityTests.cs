using System.Text.RegularExpressions;
using Xunit;

namespace CustomLogic.Tests
{
    /// <summary>Electricity: the one-line (102), power meter (107), breaker and switch templates (110, 059),
    /// title (049), device settings (014), info (140), application frame (106), alarm history (103), input box (104).</summary>
    public class ElectricityTests : RunnerTest
    {
        /// <summary>The value that open printed for the binding whose id starts with <paramref name="id"/>.</summary>
        private static string Shown(string output, string id) => Regex.Match(output, "Func____" + id + @"\w* = (.*)").Groups[1].Value.TrimEnd('\r');

        [Fact]
        public void OneLineButtonWritesTheUnitIndexThenOpensItsDetailScreen()
        {
            string shown = Do("open Electricity", "click Button6_MouseUp", "show");
            Assert.Equal(2, Tag("INDSCR"));
            Assert.Contains("screen: open UPSScreen", shown);
            Assert.Contains("screen: open PowerMeterScreen", Do("click Button2_MouseUp", "show"));
            Assert.Equal(1, Tag("INDSCR"));
        }

        [Fact]
        public void OneLineShowsEachUpsStateAndItsOwnTotalAlarm()
        {
            string shown = Do("tag UPS[1].Status=3", "tag UPS[1].name_=UPS-B", "tag UPS[3].Status=7", "tag UPS[0].totalAlarm=0", "tag UPS[1].totalAlarm=1",
                "tag UPS[2].totalAlarm=2", "tag UPS[3].totalAlarm=3", "tag SCREENSET.Theme=Dark", "open Electricity");
            Assert.Equal("1", Shown(shown, "b8bf995a"));
            Assert.Equal("0", Shown(shown, "e0dbc72a"));
            Assert.Equal("ON BYPASS", Shown(shown, "bf33f987"));
            Assert.Equal("UPS-B", Shown(shown, "a53c36b5"));
            Assert.Equal("???", Shown(shown, "0df65dd7"));
            Assert.Equal(new[] { "0", "1", "2", "3" }, new[] { Shown(shown, "4c092890"), Shown(shown, "55b05ebb"), Shown(shown, "582aee4c"), Shown(shown, "7ea29378") });
            Assert.Equal("Dark", Shown(shown, "83d24709"));
            Assert.Equal("Generator", Shown(shown, "78d711dc"));
        }

        [Fact]
        public void TransferSwitchStateGivesAlarmBeforeStatus()
        {
            string shown = Do("tag TELDEFEN_QS[2].status=1", "tag TELDEFEN_QS[2].alarm=0", "open Electricity");
            Assert.Equal(new[] { "2", "False", "True" }, new[] { Shown(shown, "7b50c921"), Shown(shown, "749ee4b0"), Shown(shown, "90cac9a5") });
            Assert.Equal("1", Shown(Do("tag TELDEFEN_QS[2].alarm=1", "open Electricity"), "7b50c921"));
            shown = Do("tag TELDEFEN_QS[2].status=0", "tag TELDEFEN_QS[2].alarm=0", "open Electricity");
            Assert.Equal(new[] { "0", "True", "False" }, new[] { Shown(shown, "7b50c921"), Shown(shown, "749ee4b0"), Shown(shown, "90cac9a5") });
        }

        [Fact]
        public void PowerMeterShowsTheSelectedMetersReadingsAndAlarm()
        {
            string shown = Do("tag INDSCR=3", "tag TELDEFEN_PM[3].UL1=231.5", "tag TELDEFEN_PM[3].Alarm_RS=2", "open PowerMeterScreen");
            Assert.Equal("231.5", Shown(shown, "88e662e0"));
            Assert.Equal("True", Shown(shown, "8889d623"));
            Assert.Equal("False", Shown(Do("tag TELDEFEN_PM[3].Alarm_RS=0", "open PowerMeterScreen"), "8889d623"));
        }

        [Fact]
        public void BreakerTemplateShowsStateVisibilityAndNameFromItsScreenTags()
        {
            const string open = "open QF_v2_forElectricScreen_Templates QF_Off=Bay.QF3.Off QF_Alarm=Bay.QF3.Alarm QF_Name=Bay.QF3.Name";
            string shown = Do("tag Bay.QF3.Off=1", "tag Bay.QF3.Alarm=0", "tag Bay.QF3.Name=QF3", open);
            Assert.Equal(new[] { "2", "False", "False", "True", "True", "QF3" }, new[] { Shown(shown, "f9614b7b"), Shown(shown, "b1b984ad"),
                Shown(shown, "02f1b51d"), Shown(shown, "a67f77d7"), Shown(shown, "a90da136"), Shown(shown, "ab2ae053") });
            Assert.Equal("1", Shown(Do("tag Bay.QF3.Alarm=1", open), "f9614b7b"));
            shown = Do("tag Bay.QF3.Off=0", "tag Bay.QF3.Alarm=0", open);
            Assert.Equal(new[] { "0", "True", "False" }, new[] { Shown(shown, "f9614b7b"), Shown(shown, "b1b984ad"), Shown(shown, "a67f77d7") });
        }

        [Fact]
        public void SwitchTemplateShowsStateFlagsAndName()
        {
            const string open = "open QS_v2_forElectricScreen_Templates qf_off=Q.Off QF_ALARM=Q.Alarm QF_Name=Q.Name";
            string shown = Do("tag Q.Off=1", "tag Q.Alarm=0", "tag Q.Name=QF-12", open);
            Assert.Equal(new[] { "2", "False", "True", "QF-12" }, new[] { Shown(shown, "f9614b7b"), Shown(shown, "005870f7"), Shown(shown, "a90da136"), Shown(shown, "ab2ae053") });
            shown = Do("tag Q.Off=0", "tag Q.Alarm=2", open);
            Assert.Equal(new[] { "0", "False", "False" }, new[] { Shown(shown, "f9614b7b"), Shown(shown, "005870f7"), Shown(shown, "a90da136") });
        }

        [Fact]
        public void TitleDeviceAndInputTemplatesShowTheirBoundTags()
        {
            Assert.Equal("Line 1", Shown(Do("tag Title1=Line 1", "open LabelTitle02 labelText=Title1"), "2e01bbac"));
            string shown = Do("tag Dev.Name=PLC-01", "tag Dev.Ip=192.168.0.10", "open DeviceSetting deviceName=Dev.Name IPAddressSet=Dev.Ip");
            Assert.Equal(new[] { "PLC-01", "192.168.0.10" }, new[] { Shown(shown, "b534ab07"), Shown(shown, "6dc10c3c") });
            Assert.Equal("12.5", Shown(Do("tag Plant.SetPoint=12.5", "open InputBox01 tTag=Plant.SetPoint"), "5b580b48"));
        }

        [Fact]
        public void SettingInfoShowsUpsAndDeviceNamesAndAddresses()
        {
            string shown = Do("tag UPS[2].Name_=UPS-C", "tag UPS[2].IP_Address=10.0.0.12", "tag DEVICE_NAME[3]=PLC-4", "tag DEVICE_IPADDRESS[3]=10.0.1.4", "open SettingInfo");
            Assert.Equal(new[] { "UPS-C", "10.0.0.12", "PLC-4", "10.0.1.4" }, new[] { Shown(shown, "53000f38"), Shown(shown, "69390239"), Shown(shown, "f47c8d5a"), Shown(shown, "66b9f57b") });
        }

        [Fact]
        public void MainScreenOpensWithTheDefaultTitleAndSwitchesPages()
        {
            string shown = Do("tag CURRENTUSER=operator", "tag DATETIME=2024-03-05 10:00", "open MainScreen");
            Assert.Equal(new[] { "Data Center", "operator", "2024-03-05 10:00" }, new[] { Shown(shown, "2592fa18"), Shown(shown, "a07b783c"), Shown(shown, "b0ef1066") });
            Assert.Contains("Screen1.Screen = Electricity", Do("click Button3_MouseDown", "show"));
            Assert.Equal("Electricity", Tag("SCREENSET.Name_"));
            Assert.Contains("Screen1.Screen = HistoryAlarmEventScreen", Do("click Button6_MouseDown", "show"));
            Assert.Equal("History Alarms and Events", Tag("SCREENSET.name_"));
        }

        [Fact]
        public void MainScreenAcknowledgesAlarmsAndLogsInAndOff()
        {
            string shown = Do("tag CURRENTUSER=operator", "open MainScreen", "show", "click Button5_MouseUp", "click Button5_MouseDoubleClick",
                "click Button7_MouseUp", "click Button8_MouseUp", "show");
            Assert.Contains("alarm: AlarmHistory1 acknowledged", shown);
            Assert.Contains("alarms: AlarmHistory1: all alarms acknowledged", shown);
            Assert.Contains("security: login window: no user logged in", shown);
            Assert.Contains("security: logoff", shown);
            Assert.Equal("", Tag("CURRENTUSER"));
        }

        [Fact]
        public void AlarmHistoryOpensOnTodaysRangeAndShowsIt()
        {
            string shown = Do("tag DAY=5", "tag MONTH=3", "tag YEAR=2024", "open HistoryAlarmEventScreen");
            Assert.Equal("5/3/2024 23:59:59", Tag("SCREENSET.AlarmHST_DateendStr"));
            Assert.Equal(new[] { "5/3/2024 00:00:00", "5/3/2024 23:59:59" }, new[] { Shown(shown, "5084b0bd"), Shown(shown, "7e095ee4") });
        }

        [Fact]
        public void ScreenServiceHooksRequestTheUnitOfTheirName()
        {
            string shown = Do("open SettingInfo", "click Startup", "click ConditionImitator", "click TotalAlarmScript", "show");
            Assert.Equal("Tank 1", Tag("tank[0].name_"));
            Assert.Contains("error in SettingInfo.ConditionImitator: ArgumentException: no logic unit ConditionImitator", shown);
            Assert.Contains("error in SettingInfo.TotalAlarmScript: ArgumentException: no logic unit TotalAlarmScript", shown);
        }
    }
}
