using System.Text.RegularExpressions;
using LanguageEditor;
using Xunit;

namespace CustomLogic.Tests
{
    /// <summary>The climate-unit, temperature-sensor and generator tiles and detail screens (037, 067, 096, 100, 101).</summary>
    public class ClimateAndGeneratorScreensTests : RunnerTest
    {
        /// <summary>The value that an open printed for the binding whose id starts with <paramref name="id"/>.</summary>
        internal static string Shown(string output, string id) => Regex.Match(output, "Func____" + id + @"\S* = ([^\r\n]*)").Groups[1].Value;

        [Fact]
        public void ConditionTileShowsTheUnitsNameAlarmsAndFan()
        {
            Do("tag condition[2].name_=AHU-2", "tag condition[2].totalalarm=1", "tag condition[2].fan=true");
            string shown = Do("open Condition_forMainScreen_Templates cond_temp=Tags/condition[2]");
            Assert.Equal(("AHU-2", "1", "1", "ON"), (Shown(shown, "dae61c0e"), Shown(shown, "d695519f"), Shown(shown, "0de3db40"), Shown(shown, "0a03f1eb")));

            shown = Do("tag condition[2].fan=false", "open Condition_forMainScreen_Templates cond_temp=condition[2]");
            Assert.Equal(("0", "OFF"), (Shown(shown, "0de3db40"), Shown(shown, "0a03f1eb")));
        }

        [Fact]
        public void ConditionTileOpensItsUnitsDetailScreen()
        {
            Do("tag scr=ConditionScreen", "tag idx=2", "open Condition_forMainScreen_Templates ScreenName=scr devindex=idx", "click Button1_MouseUp");
            Assert.Equal(2, Tag("INDSCR"));
            Assert.Contains("screen: open ConditionScreen", Do("show"));
        }

        [Fact]
        public void SensorTileShowsNameValueAndTranslatedCaption()
        {
            LanguageRuntime.Texts["Button"] = "Details";
            string shown = Do("tag te.name=TE-101", "tag te.value=22.5", "open SensorTe_forMainScreen_Templates Te_name=te.name Te_Value=te.value");
            Assert.Equal(("TE-101", "22.5", "0", "Details"), (Shown(shown, "dae61c0e"), Shown(shown, "4e1186c8"), Shown(shown, "75d40765"), Shown(shown, "6d3c62b8")));
        }

        [Theory]
        [InlineData("4.9", "1")]
        [InlineData("5", "0")]
        [InlineData("30", "0")]
        [InlineData("30.1", "1")]
        public void SensorTileFlagsATemperatureOutsideFiveToThirty(string value, string flag) =>
            Assert.Equal(flag, Shown(Do("tag te=" + value, "open SensorTe_forMainScreen_Templates Te_Value=te"), "75d40765"));

        [Fact]
        public void ConditionScreenShowsTheUnitChosenByIndscr()
        {
            string shown = Do("tag INDSCR=2", "tag CONDITION[2].name_=AC-3", "tag CONDITION[2].TeIn=31", "tag CONDITION[2].Fan=1", "tag CONDITION[2].Alarm_Filter=0",
                "tag CONDITION[2].totalalarm=3", "tag CONDITION[2].Humidifier=1", "open ConditionScreen");
            Assert.Equal(("AC-3", "31", "1", "ON", "Ok", "True", "False"),
                (Shown(shown, "b9b493de"), Shown(shown, "020d761a"), Shown(shown, "582f9e86"), Shown(shown, "2153815d"), Shown(shown, "056e0f3d"), Shown(shown, "5a1dda98"), Shown(shown, "8889d623")));
            Assert.Equal(("1", "ON", "OFF"), (Shown(shown, "76edaf08"), Shown(shown, "6eb4e185"), Shown(shown, "2a8dc656")));
        }

        [Fact]
        public void ConditionScreenSelectorShowsTheIndexAndTheUnitsNames()
        {
            string shown = Do("tag INDSCR=1", "tag CONDITION[0].Name_=AC-1", "tag CONDITION[5].Name_=AC-6", "open ConditionScreen");
            Assert.Equal(("1", "AC-6", "AC-1"), (Shown(shown, "18192135"), Shown(shown, "2fbd23c0"), Shown(shown, "0f9bbb45")));
        }

        [Fact]
        public void GeneratorTileShowsTheUnitAndOpensItsDetailScreen()
        {
            string shown = Do("tag DGU.Name_=DG-1", "tag DGU.Status=1", "tag DGU.Mode=0", "tag DGU.TotalAlarm=0", "tag scr=DGUScreen", "tag idx=1",
                "open DGU_forMainScreen_Templates dgu_temp=DGU ScreenName=scr devindex=idx", "click Button1_MouseUp");
            Assert.Equal(("DG-1", "ON", "MANUAL", "0"), (Shown(shown, "dae61c0e"), Shown(shown, "54b57d54"), Shown(shown, "3aa444c6"), Shown(shown, "dff15a16")));
            Assert.Equal(1, Tag("INDSCR"));
            Assert.Contains("screen: open DGUScreen", Do("show"));
        }

        [Fact]
        public void GeneratorScreenShowsTheGeneratorsValues()
        {
            string shown = Do("tag DGU.Status=1", "tag DGU.Mode=1", "tag DGU.Engine_Speed=1500", "tag DGU.TotalAlarm=2", "tag DGU.U1=230", "tag DGU.u2=231", "tag DGU.I3=12", "open DGUScreen");
            Assert.Equal(("ON", "AUTO", "1", "True", "230", "231", "12"),
                (Shown(shown, "799e2672"), Shown(shown, "28888b3a"), Shown(shown, "c83b6416"), Shown(shown, "5a1dda98"), Shown(shown, "1ee1f2f8"), Shown(shown, "503263c4"), Shown(shown, "28705683")));
            Assert.Equal("0", Shown(Do("tag DGU.Engine_Speed=999", "open DGUScreen"), "c83b6416"));
        }
    }
}
