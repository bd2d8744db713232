using System;
using System.IO;
using System.Linq;
using Kernel.Tag;
using Xunit;

namespace CustomLogic.Tests
{
    /// <summary>The silo history export and property popups, the remote I/O faceplate, the alarm lamp, the boiler screens and the report viewer.</summary>
    public class SiloBoilerAndRemoteIOTests : RunnerTest
    {
        // The runner's "tag" takes no date: the dates are written as the host writes what the user typed.
        private static void Date(string tag, DateTime value) => ViewerTagManager.GetTagProperty(tag, true).ValueScript = value;

        [Fact]
        public void SiloExportPreparesThePeriodAndExportsTheChosenSiloOrSaysItWasNot()
        {
            Date("DATETIME", DateTime.Now.AddHours(1));
            Date("STARTDATE", DateTime.Now.AddHours(-1));
            Do("tag SiloMulti[1].Level=40", "tag SiloMulti[1].Level=41.5");
            string shown = Do("open SiloMultiExportHistory", "show");
            Assert.Equal(Tag("DATETIME"), Tag("ENDDATE"));
            Assert.Contains("ComboBox1.SelectedIndex = 0", shown);
            Assert.Contains("Func____ad7f9a72_15b8_42fa_8c1a_c11d44aec0b4 = " + Run.Runner.Format(Tag("STARTDATE")), shown);

            Assert.Contains("Label10.Text = History Silo Multi 2 exported successfully", Do("set ComboBox1.SelectedIndex=1", "click Button1_MouseUp", "show"));
            string[] lines = File.ReadAllLines(Path.Combine(Project, "HistorySiloMulti2.csv"));
            Assert.Equal("Time;SiloMulti[1].Level", lines[0]);
            Assert.Equal(new[] { "40", "41.5" }, lines.Skip(1).Select(l => l.Split(';')[1]));

            Assert.Contains("Label10.Text = History Silo Multi 3 has been not exported", Do("set ComboBox1.SelectedIndex=2", "click Button1_MouseUp", "show"));
        }

        [Fact]
        public void SiloPopupShowsTheSiloValuesAndCaptions()
        {
            string shown = Do("tag Silo2.Level=42", "tag Silo2.Volume=1200", "tag Silo2.Distance1=300", "open ScrSiloProperties SiloProp=Tags/Silo2");
            Assert.Contains("Func____6de09594_1f75_4a2f_af8a_848fa0331b0e = 42%", shown);
            Assert.Contains("Func____bd1392b3_b299_4803_87e3_6c315f504cdd = 1200", shown);
            Assert.Contains("Func____969ce2b0_d236_4b1a_b971_b338d64c8a57 = 300", shown);
            Assert.Contains("Func____04a900f6_8a26_419c_ac61_ddb1a705bf11 = Read Dist.:", shown);
            Assert.Contains("Label5.Text = Silo2", Do("show"));
        }

        [Fact]
        public void MultiSensorPopupShowsEachSensorsStatusInGreenOnlyWhileNormal()
        {
            string shown = Do("tag SiloA.Volume=1200", "tag SiloA.LevelSensor1=500", "tag SiloA.LevelSensor3=2", "open SiloMultiProperties SiloProp=Tags/SiloA", "scan", "show");
            Assert.Contains("Func____bd1392b3_b299_4803_87e3_6c315f504cdd = 1200dm³", shown);
            Assert.Contains("Label17.Text = S1 Funcionamento Normal", shown);
            Assert.Contains("Label19.Text = S3 Falha de comunicação (verificar cabos)", shown);

            shown = Do("tag SiloA.LevelSensor1=65535", "tag SiloA.LevelSensor3=700", "scan", "show");
            Assert.Contains("Label17.FontColor = Red", shown);
            Assert.Contains("Label17.Text = S1 Alvo muito distante do sensor", shown);
            Assert.Contains("Label19.FontColor = Green", shown);
        }

        [Fact]
        public void SingleSensorPopupShowsTheDistanceAndTheStatusInGreenOnlyWhileNormal()
        {
            string shown = Do("tag Silo7.RawDistance=850", "open SiloProperties SiloProp=Tags/Silo7", "scan", "show");
            Assert.Contains("Func____1f8c1c5a_b609_4359_a289_12963b64c0f9 = 850mm", shown);
            Assert.Contains("Label10.FontColor = Green", shown);
            shown = Do("tag Silo7.RawDistance=1", "scan", "show");
            Assert.Contains("Label10.Text = Muita luz ambiente ou alvo muito refletivo", shown);
            Assert.Contains("Label10.FontColor = Red", shown);
        }

        [Fact]
        public void RemoteIOShowsItsValuesDrawsTheDialsAndTogglesAnOutput()
        {
            Do("tag Module1.IOName=Remote A", "tag Module1.DI0=true", "tag Module1.AO0=42.0", "tag Module1.DO0=false",
                "tag Module1.AI0=2.5", "tag Module1.AI0.EngUnits=bar", "tag Module1.AI0;9=0", "tag Module1.AI0;10=10",
                "tag Module1.AI1=75", "tag Module1.AI1.EngUnits=%", "tag Module1.AI1;9=50", "tag Module1.AI1;10=100");
            string shown = Do("open RemoteIO1 RIO=Area/Module1");
            Assert.Contains("Func____83fd1877_e572_47d1_b25b_956e274ebff5 = Remote A", shown);
            Assert.Contains("Func____222dcfe9_2269_41ec_99e6_49ca779a8b07 = True", shown);
            Assert.Contains("Func____7df70005_00d9_4764_8fca_bc89bd14a164 = 42", shown);
            Assert.Contains("Func____cca28394_773c_429b_89c8_ddb15dcd6736 = 10", shown);

            shown = Do("click Func____899a016a_ff3c_4f58_a133_fa066bdaaf0c", "show");
            Assert.Contains("Label5.Text = 2.50bar", shown);
            Assert.Contains("Image5.Angle = -45", shown);
            Assert.Contains("Group2.Children[5].Text = 75.00%", shown);
            Assert.Contains("Group2.Children[1].Angle = 0", shown);

            Do("click Image3_MouseUp");
            Assert.Equal(true, Tag("Module1.DO0"));
        }

        [Fact]
        public void AlarmLampPlaysTheSoundOnlyWhileTheAlarmIsOn()
        {
            Assert.Contains("Func____33834c16_62cd_467d_93c8_5247529d7a1e = False", Do("tag Tank1High=false", "open AlarmSoundLed alarm=Alarms/Tank1High"));
            Assert.DoesNotContain("run:", Do("click Func____db785519_ca9c_4b11_ac6d_7cfb48917f7e", "show"));
            Assert.Contains("run: " + Project + "/Util/nircmd.exe mediaplay 5000", Do("tag Tank1High=true", "click Func____db785519_ca9c_4b11_ac6d_7cfb48917f7e", "show"));
        }

        [Fact]
        public void BoilerShowsItsValuesAnimatesAndCaptions()
        {
            string shown = Do("tag TAGWATER=120", "tag SECOND=47", "tag DATETIME=10:00", "open Boiler");
            Assert.Contains("Func____38a97159_c60b_4e25_bbb9_a3dd5e16f8d0 = 120 L", shown);
            Assert.Contains("Func____28a24107_47c5_4de1_ac26_4f6108e6cc06 = 2", shown);
            Assert.Contains("Func____387b08c1_37e4_470e_bfc5_d0c89671cdea = 10:00", shown);
            Assert.Contains("Func____309b2725_2dbb_4455_ab64_18b5f03277dd = Run Boiler", shown);
        }

        [Fact]
        public void BoilerStartsStopsAndOpensTheTrendAndAlarmPages()
        {
            Do("tag TAGSTEAM=350", "open Boiler", "click Button1_MouseUp");
            Assert.Equal("True", Tag("TAGBOOLEAN[0]"));
            Do("click Button2_MouseUp");
            Assert.Equal(new object[] { "False", 0 }, new[] { Tag("TAGBOOLEAN[0]"), Tag("TAGSTEAM") });
            string shown = Do("click Bitmap29_MouseUp", "click Bitmap23_MouseUp", "show");
            Assert.Contains("screen: open BoilerTrend", shown);
            Assert.Contains("screen: open BoilerAlarm", shown);
        }

        [Fact]
        public void BoilerAlarmPageShowsTheDateAndTime() =>
            Assert.Contains("Func____387b08c1_37e4_470e_bfc5_d0c89671cdea = 10:00", Do("tag DATETIME=10:00", "open BoilerAlarm"));

        [Fact]
        public void BoilerTemplateTogglesThePumpsAndShowsTheirStates()
        {
            string shown = Do("tag TAGBOOLEAN[1]=false", "tag TAGBOOLEAN[2]=true", "open BoilerTemplate");
            Assert.Contains("Func____4e74c2ec_9773_4391_b5b5_20b90ab4f213 = True", shown);
            Assert.Contains("Func____97f25e04_9b12_4c40_8de9_7c1d3bfe261c = Water Pump ON/OFF", shown);
            Do("click Bitmap31_MouseUp", "click Bitmap32_MouseUp");
            Assert.Equal(new object[] { true, false }, new[] { Tag("TAGBOOLEAN[1]"), Tag("TAGBOOLEAN[2]") });
        }

        [Fact]
        public void ReportViewerRequestsTheProcessSequenceServices()
        {
            Do("tag tank[0].valve=true", "open ReportViewer", "click Services_EmergencyStop");
            Assert.Equal(false, Tag("tank[0].valve"));
        }
    }
}
