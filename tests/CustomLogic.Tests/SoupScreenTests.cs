using System;
using System.Collections.Generic;
using System.Linq;
using PHIFunctionLibrary.Libs;
using Xunit;

namespace CustomLogic.Tests
{
    /// <summary>The soup line's screens (001, 005, 024, 029, 030, 034, 036), opened and clicked as the runner does.</summary>
    public class SoupScreenTests : RunnerTest
    {
        /// <summary>Runs the commands; the "Func____id = value" lines they print, keyed by the id's first 8 characters.</summary>
        private Dictionary<string, string> Shown(params string[] lines) =>
            Do(lines).Split('\n').Where(l => l.StartsWith("Func____")).Select(l => l.TrimEnd('\r'))
                .ToDictionary(l => l.Substring(8, 8), l => l.Substring(l.IndexOf(" = ") + 3));

        private void Navigates(params string[] clicks)
        {
            foreach (string click in clicks)
            {
                Do("click " + click.Split('>')[0]);
                Assert.Equal(click.Split('>')[1], Tag("SELECTEDSCREEN"));
            }
        }

        [Fact]
        public void HomeShowsTheCardsAndItsButtonsSelectTheAreaScreens()
        {
            var shown = Shown("tag SoupLot.QualityStatus=OK", "tag SoupTunnel.ZoneTemp=121.3", "tag SoupPump.CirculationFlow=12.5", "open SoupDemo_Home");
            Assert.Equal(new[] { "OK", "121.3", "12.5" }, new[] { shown["ae832f71"], shown["738b6395"], shown["1049b967"] });
            Navigates("BtnHeat_MouseUp>SoupDemo_Tunnel", "BtnCook_MouseUp>SoupDemo_Retort", "Button1_MouseUp>SoupDemo_CanFeed",
                "Button2_MouseUp>SoupDemo_FillerSeamer", "Button3_MouseUp>SoupDemo_CoolPack");
        }

        [Fact]
        public void AScreenHookRunsItsServiceUnit()
        {
            Do("tag SoupSim.Tick=7", "tag SoupSim.PumpTicks=45", "open SoupDemo_Home", "click SoupSim_Recover");
            Assert.Equal(0, Tag("SoupSim.PumpTicks"));
            Assert.Equal(0, Tag("SoupSim.Tick"));
        }

        [Fact]
        public void PumpScreenShowsValuesBlinksAndExplainsTheAdvisory()
        {
            var shown = Shown("tag SoupPump.CirculationFlow=96.0", "tag PumpP401Forecast[59].Forecast=92.5", "tag PumpP401Forecast[59].Lower=88.5", "tag PumpP401Forecast[59].Upper=97",
                "tag PumpP401Advisory=true", "tag Blink750=true", "tag P401ForecastStreak=1", "open SoupDemo_PumpP401");
            Assert.Equal(new[] { "96", "92.5", "88.5", "97", "True", "True", "1/ 2" },
                new[] { "b168b72a", "a4711dfc", "5b84094e", "7a93824b", "fb1426ce", "36f93557", "e5bce554" }.Select(id => shown[id]));
            Assert.StartsWith("Advisory resets", shown["fd6533be"]);

            shown = Shown("tag Blink750=false", "open SoupDemo_PumpP401");
            Assert.Equal("False", shown["fb1426ce"]);
            shown = Shown("tag PumpP401Advisory=false", "open SoupDemo_PumpP401");
            Assert.StartsWith("Advisory activates", shown["fd6533be"]);
        }

        [Fact]
        public void PumpScreenRestrictsAndRecoversThePumpOpensTheRetortAndGoesBack()
        {
            Do("tag SoupSim.Tick=0", "tag SoupPump.CirculationFlow=96", "tag SoupPump.StrainerDP=0.4", "open SoupDemo_PumpP401", "click BtnRestriction_MouseUp", "run Service.SoupSim_Pump");
            Assert.Equal(45, Tag("SoupSim.PumpTicks"));
            Assert.Equal(95.92, (double)(dynamic)Tag("SoupPump.CirculationFlow"), 3);

            Do("click BtnRecoverPump_MouseUp", "run Service.SoupSim_Pump");
            Assert.Equal(0, Tag("SoupSim.PumpTicks"));
            Assert.Equal(96.12, (double)(dynamic)Tag("SoupPump.CirculationFlow"), 3);

            Do("click BtnThermalProcess_MouseUp");
            Assert.Contains("screen: open SoupDemo_Retort", HostRecords.Changes);
            Navigates("BtnReturn_MouseUp>SoupDemo_EquipmentHealth");
        }

        [Fact]
        public void PumpTileShowsTheLastForecastStepAndOpensTheDetail()
        {
            var shown = Shown("tag SoupPump.CirculationFlow=12.5", "tag PumpP401Forecast[58].Forecast=1", "tag PumpP401Forecast[59].Forecast=11.8", "tag PumpP401Advisory=true", "open SoupEquip_P401");
            Assert.Equal(new[] { "12.5", "11.8", "True" }, new[] { shown["1922d966"], shown["1bb7eb2c"], shown["c857ada2"] });
            Navigates("BtnOpenP401_MouseUp>SoupDemo_PumpP401");
        }

        [Fact]
        public void CanFeedShowsItsValuesWithUnitsStartsAMotorDeviationAndNavigates()
        {
            var shown = Shown("tag SoupLot.CanCount=240", "tag SoupLot.CanVolume=400", "tag SoupTunnel.Residence=90", "tag SoupTunnel.BeltSpeed=1.5",
                "tag SoupConveyor.DriveSpeed=900", "tag SoupLot.SoupCode=TS-01", "open SoupDemo_CanFeed");
            Assert.Equal(new[] { "240 cans", "400 mL", "90 s", "1.5m/s", "1.5", "900", "TS-01" },
                new[] { "bfa270ae", "29537531", "121cfd23", "c8137af1", "834cf8e1", "063d1a31", "d5a882c3" }.Select(id => shown[id]));

            Do("click BtnDeviation_MouseUp");
            Assert.Equal(5, Tag("SoupSim.MotorTicks"));
            Navigates("BtnQA_MouseUp>SoupDemo_Quality", "Button1_MouseUp>SoupDemo_Tunnel", "BtnReturn_MouseUp>SoupDemo_Home");
        }

        [Fact]
        public void RetortReportSeedsItsRangeTogglesGenerationReloadsAndGoesHome()
        {
            var shown = Shown("tag SoupLot.CanCount=240", "tag SoupRetort.ProductTemp=121.4", "open SoupDemo_RetortReport");
            Assert.Equal(new[] { "240", "121.4", "09:05–09:28" }, new[] { shown["2c550dc0"], shown["caa9df8c"], shown["205c78b3"] });
            string objects = Do("show");
            Assert.Contains("DateTimePicker1.SelectedValue = " + Run.Runner.Format(DateTime.Today.AddMinutes(9 * 60 + 5)), objects);
            Assert.Contains("DateTimePicker2.SelectedValue = " + Run.Runner.Format(DateTime.Today.AddMinutes(9 * 60 + 28)), objects);

            Do("tag GenerateReportRetortBatch=false", "click Button2_MouseUp");
            Assert.Equal(true, Tag("GENERATEREPORTRETORTBATCH"));
            Do("click Button2_MouseUp");
            Assert.Equal(false, Tag("GENERATEREPORTRETORTBATCH"));

            Do("click Button3_MouseUp");
            Assert.Contains("screen: WebBrowser1 reloaded", HostRecords.Changes);
            Navigates("BtnReturn_MouseUp>SoupDemo_Home");
        }

        [Fact]
        public void DryerScreenShowsValuesAndTheAdvisoryTextByValue()
        {
            var shown = Shown("tag SoupDryer.DewPoint=-31.2", "tag DryerC101Forecast[59].Forecast=-19.5", "tag DryerC101Forecast[59].Upper=-18", "tag DryerC101Forecast[59].Lower=-21",
                "tag DryerC101Advisory=true", "tag Blink750=true", "open SoupDemo_DryerC101");
            Assert.Equal(new[] { "-31.2", "-19.5", "-18", "-21", "True" }, new[] { "b168b72a", "a4711dfc", "5b84094e", "dc0fea14", "fb1426ce" }.Select(id => shown[id]));
            Assert.StartsWith("Advisory resets", shown["d92bbccd"]);

            shown = Shown("tag DryerC101Advisory=false", "open SoupDemo_DryerC101");
            Assert.Equal("False", shown["fb1426ce"]);
            Assert.StartsWith("Advisory activates", shown["d92bbccd"]);
        }

        [Fact]
        public void DryerScreenStartsAndRecoversAFaultAndGoesBack()
        {
            Do("tag SoupSim.Tick=0", "tag SoupDryer.DewPoint=-27", "open SoupDemo_DryerC101", "click BtnRestriction_MouseUp", "run Service.SoupSim_Dryer");
            Assert.Equal(45, Tag("SoupSim.DryerTicks"));
            Assert.Equal(-26.88, (double)(dynamic)Tag("SoupDryer.DewPoint"), 3);

            Do("click BtnRecoverPump_MouseUp", "run Service.SoupSim_Dryer");
            Assert.Equal(0, Tag("SoupSim.DryerTicks"));
            Assert.Equal(-27.0, (double)(dynamic)Tag("SoupDryer.DewPoint"), 3);
            Navigates("BtnReturn_MouseUp>SoupDemo_EquipmentHealth");
        }

        [Fact]
        public void RetortShowsItsValuesStartsADeviationAndNavigates()
        {
            var shown = Shown("tag SoupRetort.RecorderTemp=121.1", "tag SoupRetort.HoldRef=121.0", "tag SoupRetort.Overpressure=2.4", "tag SoupLot.QualityStatus=HOLD", "open SoupDemo_Retort");
            Assert.Equal(new[] { "121.1", "121", "2.4", "HOLD" }, new[] { "834cf8e1", "063d1a31", "ecd4907d", "46d97aef" }.Select(id => shown[id]));

            Do("click BtnDeviation_MouseUp");
            Assert.Equal(18, Tag("SoupSim.DeviationTicks"));
            Navigates("BtnQA_MouseUp>SoupDemo_Quality", "BtnReport_MouseUp>SoupDemo_RetortReport",
                "BtnPumpForecast_MouseUp>SoupDemo_PumpP401", "BtnReturn_MouseUp>SoupDemo_Home");
        }
    }
}
