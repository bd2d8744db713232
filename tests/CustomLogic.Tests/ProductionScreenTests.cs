using System.IO;
using System.Linq;
using PHIFunctionLibrary.Libs;
using Xunit;

namespace CustomLogic.Tests
{
    /// <summary>The OEE dashboard Main (081, 105), the gauge Dash05b (097, 098), matrix, splash and chart templates.</summary>
    public class ProductionScreenTests : RunnerTest
    {
        [Fact]
        public void MainShowsCountersIndicatorsLimitsAndCaptions()
        {
            LanguageEditor.LanguageRuntime.Texts["Good"] = "Gut";
            string shown = Do("tag GOODPRODUCTION=950", "tag WASTEPRODUCTION=50", "tag OEE=0.72", "tag OEE;9=0", "tag OEE;10=1", "open Main");
            Assert.Contains("Func____8c8c17fc_cb70_4dc4_8feb_7f34f050cadd = 950", shown);
            Assert.Contains("Func____9a7d096b_8b0d_47d1_93f8_85f9207d0813 = 50", shown);
            Assert.Contains("Func____bd4aea3b_5c8c_4c81_8eb8_d9f88b5f29a8 = 0.72", shown);
            Assert.Contains("Func____723f89d2_eb72_4ea2_8af0_86094e424cfd = 0", shown);
            Assert.Contains("Func____2ccba126_ab81_4647_b503_62de36d25485 = 1", shown);
            Assert.Contains("Func____02162bc6_424d_469e_a8ae_90b5fbf7fe49 = Gut", shown);
        }

        [Fact]
        public void MainStartsAndStopsTheSimulation()
        {
            Do("tag SIMULATION=false", "open Main", "click Symbol2_MouseUp");
            Assert.Equal(true, Tag("SIMULATION"));
            string shown = Do("open Main");
            Assert.Contains("Func____f34821cf_f653_4fae_a846_87b2dd21cc29 = True", shown);
            Assert.Contains("Func____a3266104_8a10_4709_88f9_07f14e816800 = False", shown);
            Assert.Contains("Func____60ed5d94_1358_45c8_872e_d367c5fe2592 = Click to Stop simulation", shown);
            Do("click Symbol1_MouseUp");
            Assert.Equal(false, Tag("SIMULATION"));
        }

        [Fact]
        public void MainResetsTheCounters()
        {
            Do("tag GOODPRODUCTION=950", "tag PRODTIME=400", "open Main", "click Label12_MouseUp");
            Assert.Equal(0, Tag("GOODPRODUCTION"));
            Assert.Equal(0, Tag("PRODTIME"));
        }

        [Fact]
        public void CalculateIndicatorsComputesOeeFromTheCounters()
        {
            Do("tag GOODPRODUCTION=950", "tag WASTEPRODUCTION=50", "tag EXPECTEDPRODUCTION=1250", "tag PRODTIME=400", "tag AVAILTIME=500", "open Main", "click CalculateIndicators");
            Assert.Equal(80f, Tag("AVAILABILITY"));
            Assert.Equal(80f, Tag("PERFORMANCE"));
            Assert.Equal(95f, Tag("QUALITY"));
            Assert.Equal(60.8f, (float)Tag("OEE"), 4);
        }

        [Fact]
        public void ServerLogicTheRepoLacksIsReported()
        {
            Assert.Contains("no logic unit ProductionSimulation", Do("open Main", "click ProductionSimulation"));
            Assert.Contains("no logic unit GenerateReport", Do("open TrendData", "click GenerateReport"));
        }

        [Fact]
        public void GaugeShowsItsTagsAndTurnsTheNeedle()
        {
            string shown = Do("tag Power=25", "tag Power;9=0", "tag Power;10=100", "tag PowerTitle=Power", "tag PowerUnit=kW", "tag PowerColor=3",
                "open Dash05b sTitle=PowerTitle fValue=Power sUnit=PowerUnit iColor=PowerColor", "tag Power=25");
            Assert.Contains("Func____8da0cda8_e283_40bb_a44b_cc2c83a04453 = 25", shown);
            Assert.Contains("Func____02d15232_ed69_467d_bb9c_e32e0fb52780 = 0", shown);
            Assert.Contains("Func____ac47a0c3_7d6f_4f6d_8a3d_19de9b9f4251 = 100", shown);
            Assert.Contains("Func____35527664_9dd1_4188_8a8f_4a9360be2ae7 = Power", shown);
            Assert.Contains("Func____eb681b6f_776b_4ff7_afcc_4f1441f323ef = kW", shown);
            Assert.Contains("Func____3a61e66a_624b_45ea_927a_53a28e52c133 = 3", shown);
            Assert.Contains("Image2.Angle = -45", Do("show"));
        }

        [Fact]
        public void MatrixScreenLoadsGeneratesAndComputesEachCycle()
        {
            Do("open MatrixScreen", "scan");
            Assert.Equal(new object[] { 1, 2, 8 }, Enumerable.Range(0, 3).Select(j => Tag("TRANSPOSEDMATRIX[0, " + j + "]")));
            Assert.Contains("Func____ecf2a4c1_a568_4fab_b9fa_a442a06547e3 = -60", Do("open MatrixScreen"));
            Do("click Button2_MouseUp");
            Assert.All(Enumerable.Range(0, 9), k => Assert.InRange((int)Tag("RANDOMMATRIX[" + k / 3 + ", " + k % 3 + "]"), 1, 12));
        }

        [Fact]
        public void SplashCountsUpThenOpensThePidScreen()
        {
            string shown = Do("tag LOADING=80", "open Splash", "scan 3", "show");
            Assert.Equal(100, Tag("LOADING"));
            Assert.Contains("screen: open ScrPIDTpl03", shown);
            Assert.Contains("closed Splash", shown);
        }

        [Fact]
        public void ChartTemplatesShowTitleAndLegends()
        {
            Do("tag Title=Line speed", "tag Legend=m/min", "tag Legend2=kWh");
            Assert.Contains("Func____5164ca76_3e74_48e3_a3f4_ccf9b89d47aa = Line speed", Do("open ChartArrayLine01 tTitle=Title tLegend=Legend"));
            Assert.Contains("Func____eb7635dc_bf12_4074_8d5d_db3890d78c79 = m/min", Do("open ChartArrayPie01 tTitle=Title tLegend=Legend"));
            Assert.Contains("Func____f438a070_5dad_44e8_a439_e3d920604cce = kWh", Do("open ChartPie01 tTitle=Title tLegend1=Legend tLegend2=Legend2"));
        }
    }
}
