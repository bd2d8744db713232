using Xunit;
using static CustomLogic.Tests.ClimateAndGeneratorScreensTests;

namespace CustomLogic.Tests
{
    /// <summary>The data-centre overview, the UPS tile, detail and settings screens (099, 149, 150, 151).</summary>
    public class UpsScreensTests : RunnerTest
    {
        [Fact]
        public void DataCenterShowsEachUpsOwnNameAlarmStatusAndMode()
        {
            string shown = Do("tag UPS[0].Status=1", "tag UPS[1].Status=0", "tag UPS[2].Status=2", "tag UPS[3].Status=7", "tag UPS[1].totalAlarm=1", "tag UPS[2].Name_=UPS-C", "open DataCenter");
            Assert.Equal(("1", "0", "2", "7"), (Shown(shown, "9dcf7c17"), Shown(shown, "0e0a568f"), Shown(shown, "d6700d41"), Shown(shown, "2b2c210a")));
            Assert.Equal(("ON LINE", "OFF", "ON BATTERY", "???"), (Shown(shown, "149b5634"), Shown(shown, "95049b7b"), Shown(shown, "83ef1ce8"), Shown(shown, "dd0be6e5")));
            Assert.Equal(("1", "UPS-C"), (Shown(shown, "9fdf29d9"), Shown(shown, "a239e901")));
        }

        [Theory]
        [InlineData("Button1_MouseUp", 0)]
        [InlineData("Button5_MouseUp", 1)]
        [InlineData("Button6_MouseUp", 2)]
        [InlineData("Button7_MouseUp", 3)]
        public void DataCenterOpensTheDetailPageOfItsUnit(string button, int unit)
        {
            Do("open DataCenter", "show", "click " + button);
            Assert.Equal(unit, Tag("INDSCR"));
            Assert.Contains("screen: open UPSScreen", Do("show"));
        }

        [Fact]
        public void DataCenterAlarmLampClicksDoNothing()
        {
            Do("open DataCenter", "show");
            Assert.Equal("", Do("click Template2_MouseUp", "click Template3_MouseUp", "click Template4_MouseUp", "click Template5_MouseUp", "click Template6_MouseUp", "click Template7_MouseUp", "show"));
        }

        [Fact]
        public void UpsTileShowsTheUpsAndOpensItsDetailScreen()
        {
            string shown = Do("tag UPS[2].Name_=UPS-C", "tag UPS[2].Status=2", "tag UPS[2].totalAlarm=3", "tag idx=2",
                "open UPS_forMainScreen_Templates ups_name=UPS[2].Name_ ups_status=UPS[2].Status ups_totalalarm=UPS[2].totalAlarm devindex=idx", "click Button1_MouseUp");
            Assert.Equal(("UPS-C", "3", "2", "ON BATTERY"), (Shown(shown, "dae61c0e"), Shown(shown, "d695519f"), Shown(shown, "0de3db40"), Shown(shown, "0a03f1eb")));
            Assert.Equal(2, Tag("INDSCR"));
            Assert.Contains("screen: open UPSScreen", Do("show"));
        }

        [Fact]
        public void UpsScreenShowsTheSelectedUpsEachOutputPhaseAndItsAlarms()
        {
            string shown = Do("tag INDSCR=2", "tag UPS[2].name_=UPS-C", "tag UPS[2].Status=1", "tag UPS[2].U1_In=230", "tag UPS[2].U1_Out=231", "tag UPS[2].U2_Out=232", "tag UPS[2].U3_Out=233",
                "tag UPS[2].totalalarm=3", "tag UPS[2].alarm_rs=0", "tag UPS[0].Name_=UPS-A", "open UPSScreen");
            Assert.Equal(("UPS-C", "ON LINE", "230", "True", "False"), (Shown(shown, "b9b493de"), Shown(shown, "799e2672"), Shown(shown, "a6453037"), Shown(shown, "5a1dda98"), Shown(shown, "8889d623")));
            Assert.Equal(("231", "232", "233"), (Shown(shown, "7ae7c5ef"), Shown(shown, "218b0a5f"), Shown(shown, "8f8d7db8")));
            Assert.Equal(("2", "UPS-A"), (Shown(shown, "f9eb003d"), Shown(shown, "d899435d")));
        }

        [Fact]
        public void UpsSettingScreenShowsTheBoundDeviceSettings()
        {
            string shown = Do("tag ups.name=UPS-A", "tag ups.ip=10.0.0.5", "tag ups.connection=Host=ups", "open UPSSettingScreen DeviceName=ups.name IPAddressSet=UPS.IP ConnectionStringSet=ups.connection");
            Assert.Equal(("UPS-A", "10.0.0.5", "Host=ups"), (Shown(shown, "b534ab07"), Shown(shown, "6dc10c3c"), Shown(shown, "ab973e45")));
        }
    }
}
