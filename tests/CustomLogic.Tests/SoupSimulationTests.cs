using Xunit;

namespace CustomLogic.Tests
{
    /// <summary>Service's soup-line simulation units (072), run as the host runs them.</summary>
    public class SoupSimulationTests : RunnerTest
    {
        [Fact]
        public void ProcessAdvancesTheClockAndLatchesTheQaHold()
        {
            Assert.Contains("ran", Do("tag SoupSim.Tick=8", "tag SoupSim.DeviationTicks=10", "tag SoupRetort.HoldRef=121.0", "tag SoupLot.QualityHold=false", "run Service.SoupSim_Process"));
            Assert.Equal(9, Tag("SoupSim.Tick"));
            Assert.Equal(9, Tag("SoupSim.DeviationTicks"));
            Assert.Equal(96.4, (double)(dynamic)Tag("SoupTunnel.ZoneTemp"), 3);
            Assert.Equal(120.6, (double)(dynamic)Tag("SoupRetort.RecorderTemp"), 3);
            Assert.Equal(2.40, (double)(dynamic)Tag("SoupRetort.Overpressure"), 3);
            Assert.Equal("QA HOLD", Tag("SoupLot.QualityStatus"));
            Assert.Equal(true, Tag("SoupLot.QualityHold"));
        }

        [Fact]
        public void ConveyorStartsUpAndCountsDownItsScenario()
        {
            Do("tag SoupSim.Tick=9", "tag SoupSim.MotorTicks=5", "tag SoupTunnel.HeatedLength=10", "tag SoupConveyor.BearingTemp=45", "run Service.SoupSim_Conveyor");
            Assert.Equal(true, Tag("SoupConveyor.Starting"));
            Assert.Equal(350.0, (double)(dynamic)Tag("SoupConveyor.DriveSpeed"), 3);
            Assert.Equal(47.0, (double)(dynamic)Tag("SoupConveyor.DriveLoad"), 3);
            Assert.Equal(0.0943, (double)(dynamic)Tag("SoupTunnel.BeltSpeed"), 4);
            Assert.Equal(106.0, (double)(dynamic)Tag("SoupTunnel.Residence"), 0);
            Assert.Equal(4.75, (double)(dynamic)Tag("SoupConveyor.Vibration"), 3);
            Assert.Equal(45.6, (double)(dynamic)Tag("SoupConveyor.BearingTemp"), 3);
            Assert.Equal(4, Tag("SoupSim.MotorTicks"));
        }

        [Fact]
        public void DryerAndPumpDriftWhileTheirScenariosRun()
        {
            Do("tag SoupSim.Tick=0", "tag SoupSim.DryerTicks=3", "tag SoupDryer.DewPoint=-20", "tag SoupSim.PumpTicks=2", "tag SoupPump.CirculationFlow=100", "tag SoupPump.StrainerDP=0.34",
               "run Service.SoupSim_Dryer", "run Service.SoupSim_Pump");
            Assert.Equal(-19.88, (double)(dynamic)Tag("SoupDryer.DewPoint"), 3);
            Assert.Equal(true, Tag("SoupDryer.Loaded"));
            Assert.Equal(99.92, (double)(dynamic)Tag("SoupPump.CirculationFlow"), 3);
            Assert.Equal(0.342, (double)(dynamic)Tag("SoupPump.StrainerDP"), 4);
            Assert.Equal(1450.0, (double)(dynamic)Tag("SoupPump.DriveSpeed"), 3);
        }

        [Fact]
        public void ScanAdvancesTheSimulationAndANegativeTickRecoversInstead()
        {
            Do("tag SoupSim.Tick=-1", "tag SoupSim.MotorTicks=3", "tag SoupPump.CirculationFlow=80", "tag SoupSim.DeviationTicks=0", "tag SoupRetort.HoldRef=0", "tag SoupLot.QualityHold=true",
               "tag SoupTunnel.HeatedLength=10", "tag SoupSim.DryerTicks=0", "tag SoupSim.PumpTicks=0", "scan");
            Assert.Equal(0, Tag("SoupSim.Tick"));
            Assert.Equal(0, Tag("SoupSim.MotorTicks"));
            Assert.Equal(101.0, (double)(dynamic)Tag("SoupPump.CirculationFlow"), 3);
            Assert.Equal(-28.0, (double)(dynamic)Tag("SoupDryer.DewPoint"), 3);
            Assert.Equal(false, Tag("SoupConveyor.Starting"));

            Do("tag SoupSim.MotorTicks=3", "scan 2");
            Assert.Equal(2, Tag("SoupSim.Tick"));
            Assert.Equal(1, Tag("SoupSim.MotorTicks"));
        }

        [Fact]
        public void PumpForecastEvidenceCountsAStreakAndResetsIt()
        {
            Do("tag PumpP401Forecast[59].Forecast=99", "tag SoupPump.CirculationFlow=100.5", "tag SoupPump.FlowRef=100", "tag SoupPump.DriveSpeed=1450",
               "tag SoupPump.StrainerDP=0.342", "tag P401PreviousStrainerDP=0.340", "tag P401ForecastStreak=0", "run Service.SoupSim_PumpForecastEvidence");
            Assert.Equal(true, Tag("P401DPRising"));
            Assert.Equal(1, Tag("P401ForecastStreak"));
            Assert.Equal(0.342, (double)(dynamic)Tag("P401PreviousStrainerDP"), 4);

            Do("run Service.SoupSim_PumpForecastEvidence");
            Assert.Equal(false, Tag("P401DPRising"));
            Assert.Equal(0, Tag("P401ForecastStreak"));
        }

        [Fact]
        public void ConveyorAnomaliesCountAgainstTheBearingBaseline()
        {
            Do("tag SoupConveyor.Starting=false", "tag SoupConveyor.DriveSpeed=900", "tag SoupConveyor.DriveLoad=65", "tag SoupConveyor.Vibration=4.7",
               "tag ConveyorM201Anomaly.IsAnomaly=true", "tag M201AnomalyStreak=0", "tag SoupConveyor.BearingTemp=50", "run Service.SoupSim_ConsecutiveAnomalies");
            Assert.Equal(50, Tag("M201BearingBaseline"));
            Assert.Equal(1, Tag("M201AnomalyStreak"));

            Do("tag SoupConveyor.BearingTemp=50.15", "run Service.SoupSim_ConsecutiveAnomalies");
            Assert.Equal(2, Tag("M201AnomalyStreak"));

            Do("tag SoupConveyor.Vibration=2", "run Service.SoupSim_ConsecutiveAnomalies");
            Assert.Equal(0, Tag("M201AnomalyStreak"));
        }
    }
}
