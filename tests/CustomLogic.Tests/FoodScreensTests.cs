using System.IO;
using Xunit;

namespace CustomLogic.Tests
{
    /// <summary>The food process screens (004, 108, 109, 111, 115, 145, 146, 153, 154) and the tunnel gate (143), driven as the runner drives them.</summary>
    public class FoodScreensTests : RunnerTest
    {
        private void Recipe(string name, string text)
        {
            Directory.CreateDirectory(Path.Combine(Project, "RecipesFood"));
            File.WriteAllText(Path.Combine(Project, "RecipesFood", name + ".rcp"), text);
        }

        [Fact]
        public void ProcessStartShowsTheRecipeStartsTheBatchOnScanAndCancelCloses()
        {
            Recipe("Mayo", "listComponent[0].Name_=Oil\nlistComponent[0].Weight=20\n");
            string shown = Do("tag processControl.start=0", "tag PROCESSCONTROL.Recipename=Mayo", "open ProcessStart");
            Assert.Contains("Func____8e77ca8d_db45_4bdc_b8b2_29aff3601bf2 = Mayo", shown);
            Assert.Contains("Func____7d9ea7a4_53a0_4482_a62d_658e6f825deb = 1", shown);

            Assert.Contains("closed ProcessStart", Do("tag processControl.pause=5", "click ButtonStart_MouseUp"));
            Assert.Equal(10, Tag("processControl.start"));
            Assert.Equal(0, Tag("processControl.pause"));
            Assert.Contains("event: Recipe <<Mayo>> Start Process", Do("show"));
            Assert.Contains("Func____7d9ea7a4_53a0_4482_a62d_658e6f825deb = 0", Do("open ProcessStart"));

            Do("scan");
            Assert.Equal(20, Tag("lineDosage.Oil.weight"));
            Assert.Contains("closed ProcessStart", Do("open ProcessStart", "click ButtonCancel_MouseUp"));
        }

        [Fact]
        public void ProcessRestartStopsAndBothButtonsCloseTheSameScreen()
        {
            Assert.Contains("closed ProcessRestart", Do("tag PROCESSCONTROL.End=1", "tag processControl.pause=1", "open ProcessRestart", "click ButtonEmergencyStop_MouseUp"));
            Assert.Equal(0, Tag("processControl.end"));
            Assert.Equal(0, Tag("processControl.pause"));
            Do("show", "open ProcessRestart", "click ButtonCancel_MouseUp");
            Assert.Contains("screen: close ProcessRestart\n", Do("show").Replace("\r", ""));
        }

        [Fact]
        public void RecipeEnablesSavesResetsAndLoadsBack()
        {
            Recipe("Mayo", "listComponent[0].Name_=Oil\nlistComponent[0].Weight=20\n");
            Assert.Contains("Func____ea4bc281_ed22_453b_a88d_55e4adab2ac0 = \n", Do("tag RECIPENAMELISTTEXT=", "open Recipe").Replace("\r", ""));
            Assert.Contains("ButtonSave.IsEnabled = False", Do("scan", "show"));
            Do("set RecipeNameTextBox.Text=Soup", "scan");
            Assert.Contains("ButtonLoad.IsEnabled = False", Do("show"));

            Assert.Contains("Func____ea4bc281_ed22_453b_a88d_55e4adab2ac0 = Mayo", Do("tag RECIPENAMELISTTEXT=Mayo", "open Recipe"));
            Do("set RecipeNameTextBox.Text=Soup", "scan", "click ButtonLoad_MouseUp", "tag listComponent[0].Weight=25", "click ButtonSave_MouseUp", "click ButtonSave_MouseUp");
            Assert.Contains("ButtonSave.IsEnabled = True", Do("show"));
            Assert.Contains("listComponent[0].Weight=25", File.ReadAllText(Path.Combine(Project, "RecipesFood", "Soup.rcp")));
            Assert.Equal(1, PHIFunctionLibrary.Libs.SVTags.DynamicLength("RECIPENAMELIST"));
            Assert.Equal("Soup", Tag("recipeNameList[0]"));

            Do("tag listComponent[3].Weight=12.5", "click ButtonReset_MouseUp");
            Assert.Equal(0, Tag("LISTCOMPONENT[3].Weight"));
            Assert.Equal("", Tag("listInstructions[9].Name_"));
            Do("tag RECIPENAMELISTTEXT=Soup", "click ButtonLoad_MouseUp");
            Assert.Equal(25, Tag("listComponent[0].Weight"));
            Assert.Equal("Oil", Tag("listComponent[0].Name_"));
        }

        [Fact]
        public void RecipeSavesEveryDefinedRowAndLoadClearsTheRowsItsFileLacks()
        {
            Do("open Recipe", "tag listComponent[1].Name_=Egg", "set RecipeNameTextBox.Text=A", "click ButtonSave_MouseUp");
            string saved = File.ReadAllText(Path.Combine(Project, "RecipesFood", "A.rcp"));
            Assert.Contains("listComponent[1].Name_=Egg", saved);
            Assert.Contains("listInstructions[9].MixerTimer=0", saved);
            Recipe("B", "listComponent[0].Name_=Oil\n");
            Do("tag RECIPENAMELISTTEXT=B", "click ButtonLoad_MouseUp");
            Assert.Equal("Oil", Tag("listComponent[0].Name_"));
            Assert.Equal("", Tag("listComponent[1].Name_"));
        }

        [Fact]
        public void RecipeRefusesEmptyNamesAndNamesThatLeaveTheFolder()
        {
            Recipe("Mayo", "listComponent[0].Weight=20\n");
            File.WriteAllText(Path.Combine(Project, "Out.rcp"), "listComponent[0].Weight=99\n");
            Do("open Recipe", "set RecipeNameTextBox.Text=..\\Escape", "click ButtonSave_MouseUp", "set RecipeNameTextBox.Text=", "click ButtonSave_MouseUp");
            Assert.False(File.Exists(Path.Combine(Project, "Escape.rcp")));
            Assert.Equal(0, PHIFunctionLibrary.Libs.SVTags.DynamicLength("RecipeNameList"));

            Do("tag RECIPENAMELISTTEXT=..\\Out", "click ButtonLoad_MouseUp");
            Assert.Null(Tag("listComponent[0].Weight"));
        }

        [Fact]
        public void TemplatesShowTheirBoundTags()
        {
            string shown = Do("tag lineDosage.Oil.name_=Oil", "tag lineDosage.Oil.Level=40", "open TankLineDosage_Template TankName=lineDosage.Oil.name_ TankLevel=lineDosage.Oil.Level");
            Assert.Contains("Func____e864e7cf_4733_4fc9_a1ac_f80b03c90db6 = Oil", shown);
            Assert.Contains("Func____b6c9a57c_4b49_4708_a4a6_4be557eecdff = 40", shown);

            Assert.Contains("Func____1c032b2e_5bef_4a8a_bd12_aba6721e47eb = 1", Do("tag tank[1].valve=true", "open ValveHandRight_Template ValveState=tank[1].valve"));
            Assert.Contains("Func____1c032b2e_5bef_4a8a_bd12_aba6721e47eb = 0", Do("tag tank[1].valve=false", "open ValveHandRight_Template ValveState=tank[1].valve"));

            shown = Do("tag speed=37", "tag speed;9=0", "tag speed;10=100", "tag caption=Speed", "open SliderHorizontal Value=speed Label=caption");
            Assert.Contains("Func____0c72fee1_e17d_4763_88fc_f8840a3b8406 = 0", shown);
            Assert.Contains("Func____e7cb1ea9_2d41_4a0d_a39e_5548ae651b98 = 100", shown);
            Assert.Contains("Func____c90dd9ce_f8b1_4cd7_8677_672e76a63110 = 37", shown);
            Assert.Contains("Func____a3eee07b_54eb_4a9e_a60f_db6093775a94 = Speed", shown);
        }

        [Fact]
        public void WashingMovesTheLevelLabelsAndShowsTanksAndValves()
        {
            string shown = Do("tag washingTank[0].TankLevel=50", "tag washingTank[1].TankLevel=100", "tag washingTank[0].TankName=Acid", "tag washingTank[2].ValveState[1]=true", "open Washing");
            Assert.Contains("Func____29cb20c5_ac25_4131_b023_825bf6355e1c = 50", shown);
            Assert.Contains("Func____2c7211dd_0ea0_4c69_8ce9_d78bc9821d9a = Acid", shown);
            Assert.Contains("Func____354a1330_99a4_440a_b358_5cd5f22738f5 = 1", shown);
            Assert.Contains("Func____909e0ba4_d78a_4383_bfb8_64fbb32d6f6b = Open", shown);
            Assert.Contains("Func____2b169a45_b86e_4f4f_a45d_328d0b688f0f = Close", shown);
            Assert.Contains("Func____42d18e9b_e70e_4f6e_a71a_30ee17bffcb7 = Washing supply", shown);

            Do("tag washingTank[2].TankLevel=0", "scan");
            string moved = Do("show");
            Assert.Contains("LabelTank1Level.Top = 508", moved);
            Assert.Contains("LabelTank2Level.Top = 446", moved);
            Assert.Contains("LabelTank3Level.Top = 570", moved);
        }

        [Fact]
        public void PumpTurnsItsImpellerOnlyWhileRunning()
        {
            Assert.Contains("Func____5d57bb24_7b31_43cd_ad34_4252ced441a5 = 1", Do("tag pump.status=1", "open Pump01 pumpStatus=pump.status"));
            Do("click Func____f6507da9_161a_4236_a688_46ce04352b98", "click Func____f6507da9_161a_4236_a688_46ce04352b98", "tag pump.status=0", "click Func____f6507da9_161a_4236_a688_46ce04352b98");
            Assert.Contains("Image2.Angle = 60", Do("show"));
        }

        [Fact]
        public void BoolButtonsPressReleaseAndToggleTheTag()
        {
            string shown = Do("tag b1=false", "open ScrBoolButtons tagBool=b1", "show");
            Assert.Contains("Func____5702a058_0dc5_47e0_9da1_0dae6fe9e55d = False", shown);
            Assert.Contains("Func____18451936_2177_4091_bb00_6ca8d9e33b3d = Toggle Button", shown);
            // The function whose expression did not compile logs its warning and shows no code text.
            Assert.Contains("log: Warning Graphics: The function 'Func____90d84dd9_e0d9_44ee_b5c3_59ad48764484' in 'ScrBoolButtons' has compilation errors", shown);
            Assert.DoesNotContain("RuntimeLogger", shown);

            Do("click Button5_MouseDown");
            Assert.Equal(true, Tag("b1"));
            Do("click Button5_MouseUp");
            Assert.Equal(false, Tag("b1"));
            Do("click Button2_MouseDown");
            Assert.Equal(true, Tag("b1"));
            Do("click Button2_MouseDown");
            Assert.Equal(false, Tag("b1"));
            Assert.Contains("error in ScrBoolButtons.Button2_MouseDown", Do("open ScrBoolButtons tagBool=unset", "click Button2_MouseDown"));
        }

        [Fact]
        public void TunnelGateFollowsBSimulAndOffersItsSources()
        {
            Assert.Contains("Tunneling1_Enable = True", Do("tag bSimul=true", "open Simulation"));
            Assert.Contains("Tunneling1_Enable = False", Do("tag bSimul=false", "open Simulation"));
            string sources = Do("tag SiloSimul[2].RawDistance=1234", "tag SiloMultiSimul[0].Volume=7.5", "open Simulation");
            Assert.Contains("Tunneling1_ItemLeft2 = 1234", sources);
            Assert.Contains("Tunneling1_ItemLeft14 = 7.5", sources);
        }
    }
}
