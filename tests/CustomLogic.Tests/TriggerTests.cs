using System.Linq;
using PHIFunctionLibrary.Libs;
using Xunit;

namespace CustomLogic.Tests
{
    /// <summary>The trigger units (147, 148): run when a watched tag is set, or directly.</summary>
    public class TriggerTests : RunnerTest
    {
        private static string[] Records() => HostRecords.Take().ToArray();

        [Fact]
        public void BreakerStatusSendsOpenAndClose()
        {
            Do("tag teldeFen_QF[3].name_=QF3", "tag TeldeFen_QF[3].Status=0", "tag TeldeFen_QF[3].Status=1");
            Assert.Equal(new[] { "event: Electricity - Circuit breaker QF3 - Close", "event: Electricity - Circuit breaker QF3 - Open" }, Records());
        }

        [Fact]
        public void ClimateDeviceSendsOnAndOff()
        {
            // Units 0-21 compare with 1, units 22-29 cast to bool: an int tag serves both.
            Do("tag condition[2].name_=AC-3", "tag condition[2].compressor2=1", "tag condition[0].name_=AC-1", "tag condition[0].Fan=0",
                "tag condition[5].name_=AC-6", "tag condition[5].Humidifier=1");
            Assert.Equal(new[] { "event: AC-3 - Compressor 2 Status: ON", "event: AC-1 Status: OFF", "event: AC-6 - Humidifier Status: ON" }, Records());
        }

        [Fact]
        public void DguStatusModeAndAlarm()
        {
            Do("tag dgu.name_=DGU1", "tag dgu.Mode=0", "tag dgu.Status=1", "run Triggers.DGU_ChangeTagAlarmDGU_Expression0");
            Assert.Equal(new[] { "event: DGU1 -  Mode: MANUAL", "event: DGU1 Status: ON" }, Records());
            Assert.Equal(1, Tag("dgu.alarm"));
            Do("run Triggers.DGU_ChangeTagAlarmDGU_Expression1");
            Assert.Equal(0, Tag("dgu.alarm"));
        }

        [Fact]
        public void DisabledTriggerDoesNotRunButRunsDirectly()
        {
            // newTrg_Enable is false: the scan does not run it.
            Do("tag Second=42", "scan");
            Assert.Null(Tag("xInt2"));
            Assert.Null(Tag("dgu.Alarm")); // DGU_ChangeTagAlarmDGU has no Enable: the scan never flips the alarm
            Assert.Contains("ran", Do("run Triggers.newTrg_Expression0"));
            Assert.Equal(42, Tag("xInt2"));
        }

        [Fact]
        public void BlinkFlagsToggle()
        {
            Do("tag blink300=false", "run Triggers.BlinkTags_Expression0");
            Assert.Equal(true, Tag("blink300"));
        }

        [Fact]
        public void SaveReportTriggerSavesTheNamedFile()
        {
            Do("tag DT_Report[0].ReportName=" + Project + "/Shift1", "tag DT_Report[0].SaveReport=1");
            Assert.True(System.IO.File.Exists(Project + "/Shift1"));
        }

        [Fact]
        public void SecondChangeFillsTheRingBufferUntilTen()
        {
            Do("tag VT_Int2[9]=3", "tag VT_Hist_Float[2]=12.5", "tag VT_Hist_Float[1]=4", "tag Second=1");
            Assert.Equal(12.5, Tag("VT_Int[3]"));
            Assert.Equal(4, Tag("VT_Int1[3]"));
            Assert.Equal(4, Tag("VT_Int2[9]"));
            Do("tag VT_Int2[9]=10", "tag Second=2");
            Assert.Equal(0, Tag("VT_Int2[9]"));
        }

        [Fact]
        public void OeeAndMachineFigures()
        {
            Do("tag VT_OEE[0].Availability=90.0", "tag VT_OEE[0].Performance=80.0", "tag VT_OEE[0].Quality=95.0", "tag VT_Machine[0].Good=90",
                "tag VT_Machine[0].Waste=10", "tag VT_Machine[0].RunDT_Status=1", "tag VT_Status_Reason[0,1]=Jam", "run Triggers.Triggers1_Expression2");
            Assert.Equal(68.4, (double)Tag("VT_OEE[0].OEE"), 6);
            Assert.Equal(9.0, (double)Tag("VT_Downtime[0]"), 6);
            Assert.Equal("Jam", Tag("VT_Machine[0].RunDT_Status_Reason"));
            Assert.Equal(90f, Tag("VT_Machine[0].Quality"));
            Assert.Equal(100f, Tag("VT_Machine[0].Prod_Quantity"));
            Assert.Equal(new[] { 63.0, 27, 6, 3, 1 }, Enumerable.Range(0, 5).Select(i => System.Math.Round(System.Convert.ToDouble(Tag("VT_Machine[0].Prod_Quant_Reason[" + i + "]")), 4)));

            // At shift start nothing is produced yet: the quality is 0, not NaN, and so is the machine's OEE.
            Do("tag VT_Machine[0].Good=0", "tag VT_Machine[0].Waste=0", "tag VT_Machine[0].Availability=90.0", "tag VT_Machine[0].Performance=80.0", "run Triggers.Triggers1_Expression2");
            Assert.Equal(0f, Tag("VT_Machine[0].Quality"));
            Assert.Equal(0.0, System.Convert.ToDouble(Tag("VT_Machine[0].OEE")));
        }

        [Fact]
        public void ColourIndexCyclesBackToZero()
        {
            Do("tag ibkgcolor=10", "run Triggers.Triggers1_Expression3");
            Assert.Equal(11, Tag("ibkgcolor"));
            Do("run Triggers.Triggers1_Expression3");
            Assert.Equal(0, Tag("ibkgcolor"));
        }

        [Fact]
        public void SiloLevelFromIntegerDistances()
        {
            Do("tag Silo[1].Distance3=10", "tag Silo[1].Distance1=4", "tag Silo[1].Distance2=2", "run Triggers.Triggers1_Expression5");
            Assert.Equal(75.0, Tag("Silo[1].Level"));
        }

        [Fact]
        public void DatabaseInsertsStoreTheRowsOnTheLocalDatabase()
        {
            SVDBConnection.Execute("test", "DELETE FROM HistTagWord; DELETE FROM Table_Hist");
            Do("tag TagWord[4]=7", "tag Day=5", "tag Month=3", "tag Year=2024", "tag Time=08:15:00", "run Triggers.TrgGrafanaHist_Expression0");
            Assert.Equal(1L, Count("SELECT count(*) FROM HistTagWord WHERE Value = 7 AND TimeStamp = '2024-03-05 08:15:00'"));
            foreach (string member in new[] { "OEE", "Availability", "Performance", "Quality" })
                Do($"tag VT_OEE[0].{member}=68", $"tag VT_OEE[0].{member};3=2024-03-05T08:00", $"tag VT_OEE[0].{member};4=192");
            Do("run Triggers.TriggersOEE_Expression0");
            var time = new System.DateTime(2024, 3, 5, 8, 0, 0);
            Assert.Equal(time, Tag("VT_Str[9]"));
            Assert.Contains("output: 03/05/2024 08:00:00", HostRecords.Take());
            Assert.Equal(2L, Count("SELECT count(*) FROM Table_Hist WHERE Tag_Name = 'Machine01SP.OEE' AND Tag_Value = 68 AND Tag_Quality = 192"));
            Assert.Equal(time.ToString(), Scalar("SELECT max(Tag_TS) FROM Table_Hist WHERE Tag_Name = 'Machine01SP.OEE'"));
            Assert.Equal(8L, Count("SELECT count(*) FROM Table_Hist"));
        }

        private static long Count(string sql) => (long)Scalar(sql);

        private static object Scalar(string sql)
        {
            using (var database = new Npgsql.NpgsqlConnection(SVDBConnection.ConnectionString))
            {
                database.Open();
                return new Npgsql.NpgsqlCommand(sql, database).ExecuteScalar();
            }
        }
    }
}
