using System.Linq;
using Xunit;

namespace CustomLogic.Tests
{
    /// <summary>The condition and gate-only units, evaluated through open as the host evaluates them.</summary>
    public class ConditionUnitTests : RunnerTest
    {
        [Fact]
        public void EachConditionUnitGivesItsConstantOrTheTagItReads()
        {
            string[] alwaysTrue =
            {
                "Tag_History_UPS3", "TestModbusTCP", "Micro820new", "Tag_History_TeSensor", "SoupDemo_ReportCanTreatment", "SoupDemo_ReportRetortBatch",
                "CirculationFlowPumpP401", "TestModBus", "Reports1", "TwinCat_01", "SoupQualityHistory", "Tag_History_HumSensor", "Tag_History_TeldeFen_PM2",
                "Drv_Group_01", "Tag_History_ForBELRANOR", "Reports2", "Secs_5", "TestMudbus", "Tag_History_TeldeFen_PM1", "Teste", "S02", "Tag_History_UPS4",
                "Secs_3", "Tag_History_UPS2", "Tag_History_UPS1", "DewPointDryerC101", "On_tag_Change", "SoupEquipmentHistory",
                "Tag_History_Condition", "Siemens_01", "TwinCat03",
            };
            foreach (string unit in alwaysTrue)
            {
                string[] values = Do("open " + unit).Split('\n').Where(l => l.Contains(" = ")).ToArray();
                Assert.True(values.Length > 0 && values.All(v => v.Trim().EndsWith("= True")), unit + ": " + string.Join("; ", values));
            }
            Assert.EndsWith("= False", Do("open Drivers1").Trim());
            Assert.EndsWith("= False", Do("open DriversSNMP_UPS2").Trim());
            Assert.EndsWith("= 7", Do("tag bEnableSilosComm=7", "open Silos").Trim());
            Assert.EndsWith("= False", Do("tag bEnableSiloMultiComm=false", "open SilosMulti").Trim());
        }
    }
}
