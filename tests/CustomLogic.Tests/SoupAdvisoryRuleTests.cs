using System.Linq;
using PHIFunctionLibrary.Libs;
using Xunit;

namespace CustomLogic.Tests
{
    /// <summary>The soup line's advisory rules (009, 018, 019, 048, 044, 023): bodies X(object facts, ILogicalUnit) started with run.</summary>
    public class SoupAdvisoryRuleTests : RunnerTest
    {
        private static int Events(string category) => HostRecords.Changes.Count(c => c.StartsWith("event: " + category + ": "));

        /// <summary>Raise twice, then recover twice: one event each way, the flag read back by name.</summary>
        private void LatchesOnceAndRecovers(string flag, string raise, string recover, string category)
        {
            Do("tag " + flag + "=false", "run " + raise, "run " + raise);
            Assert.Equal(true, Tag(flag));
            Assert.Equal(1, Events(category));

            Do("run " + recover, "run " + recover);
            Assert.Equal(false, Tag(flag));
            Assert.Equal(2, Events(category));
        }

        [Fact]
        public void DryerAdvisoryIsRaisedOnceAndCleared() =>
            LatchesOnceAndRecovers("DryerC101Advisory", "DryerC101Forecast.DryerC101Forecast_DryerC101Advisory",
                "DryerC101ForecastRecovery.DryerC101ForecastRecovery_DryerC101AdvisoryRecovery", "DRYER");

        [Fact]
        public void ConveyorMotorAdvisoryIsRaisedOnceAndCleared() =>
            LatchesOnceAndRecovers("ConveyorM201Advisory", "M201AnomalyAdvisory.M201AnomalyAdvisory_ConveyorM201Advisory",
                "M201AnomalyRecovery.M201AnomalyRecovery_ConveyorM201AdvisoryRecovery", "MOTOR");

        [Fact]
        public void PumpForecastAdvisoryIsRaisedOnceAndRecoveryResetsItsEvidence()
        {
            Do("tag PumpP401Advisory=false", "run PumpP401Forecast.PumpP401Forecast_P401_FlowForecastAdvisory", "run PumpP401Forecast.PumpP401Forecast_P401_FlowForecastAdvisory");
            Assert.Equal(true, Tag("PUMPP401ADVISORY"));
            Assert.Equal(1, Events("PUMP"));

            Do("tag P401ForecastStreak=3", "tag P401DPRising=true", "tag SoupPump.StrainerDP=0.42", "run PumpP401ForecastRecovery.PumpP401ForecastRecovery_P401_FlowForecastAdvisoryRecovery");
            Assert.Equal(false, Tag("PUMPP401ADVISORY"));
            Assert.Equal(0, Tag("P401ForecastStreak"));
            Assert.Equal(false, Tag("P401DPRising"));
            Assert.Equal(0.42, Tag("P401PreviousStrainerDP"));
            Assert.Equal(2, Events("PUMP"));
        }
    }
}
