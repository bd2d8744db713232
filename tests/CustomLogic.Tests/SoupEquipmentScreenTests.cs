using System;
using Xunit;

namespace CustomLogic.Tests
{
    /// <summary>The soup line's filler-seamer, equipment, quality, maintenance, report, cool-pack, motor and tunnel screens (040-080).</summary>
    public class SoupEquipmentScreenTests : RunnerTest
    {
        [Fact]
        public void FillerSeamerShowsItsValuesAndReturnsHome()
        {
            string shown = Do("tag SoupFillerSeamer.FillRate=412.5", "tag SoupLot.CanVolume=400", "open SoupDemo_FillerSeamer");
            Assert.Contains("Func____d9b91000_73ed_43d6_8651_ae6f1b34e4ee = 412.5", shown);
            Assert.Contains("Func____56c49e2b_87fd_4b8a_8b92_733424f2013a = 400", shown);
            Do("click BtnReturn_MouseUp");
            Assert.Equal("SoupDemo_Home", Tag("SELECTEDSCREEN"));
        }

        [Fact]
        public void EquipmentHealthTabsSwitchTheSubScreen()
        {
            Assert.Contains("Func____ff5f3fbb_346a_4c9b_af96_fa9efbb3c234 = SoupEquip_M201", Do("tag SELECTEDSCREEN2=SoupEquip_M201", "open SoupDemo_EquipmentHealth"));
            Assert.Contains("EquipmentContentHost.Screen = SoupEquip_P401", Do("click BtnP401_MouseUp", "show"));
            Assert.Contains("EquipmentContentHost.Screen = SoupEquip_C101", Do("click BtnC101_MouseUp", "show"));
        }

        [Fact]
        public void QualityAcknowledgesTheSelectedAlarmWithAnAuditEntryAndSkipsAnEmptySelection()
        {
            Assert.Contains("Func____6ce67f76_9598_4b79_b96d_bf01d8a379bc = HOLD", Do("tag SoupLot.QualityStatus=HOLD", "tag ACKCOMMENT=seal checked", "open SoupDemo_Quality", "show"));
            Assert.Equal("", Do("click Button1_MouseUp", "show"));

            PHIFunctionLibrary.Libs.SVSecurity.AddUser("qa1", "QA", "pw", "Quality");
            PHIFunctionLibrary.Libs.SVSecurity.Login("qa1", "pw");
            string done = Do("set AlarmOnline1.TagNameSelected=SOUPLOT.QualityHold", "click Button1_MouseUp", "show");
            Assert.Contains("alarm: AlarmOnline1 acknowledged SOUPLOT.QualityHold", done);
            Assert.Equal(new[] { "qa1: Alarm acknowledgment: Predictive maintenance alarm acknowledged: SOUPLOT.QualityHold - Comment: seal checked" },
                PHIFunctionLibrary.Libs.SVSecurity.AuditTrail);
            Assert.Contains("screen: AuditGrid1 refreshed", done);
            Assert.Contains("screen: AuditGrid1 refreshed", Do("click Button2_MouseUp", "show"));
        }

        [Fact]
        public void MaintenanceInjectsFaultsAndResetsThem()
        {
            Assert.Contains("Func____e8ef9993_b1a7_4f56_8721_f63d8ff2eb1b = 4.3", Do("tag SoupConveyor.Vibration=4.3", "open SoupDemo_Maintenance"));
            Do("click BtnPumpFault_MouseUp", "click BtnDryerFault_MouseUp", "click BtnMotorFault_MouseUp");
            Assert.Equal(new object[] { 30, 45, 45 }, new[] { Tag("SoupSim.MotorTicks"), Tag("SoupSim.PumpTicks"), Tag("SoupSim.DryerTicks") });
            Do("click BtnMotorStart_MouseUp");
            Assert.Equal(5, Tag("SoupSim.MotorTicks"));
            Do("click Button1_MouseUp");
            Assert.Equal(new object[] { 0, 0, 0 }, new[] { Tag("SoupSim.MotorTicks"), Tag("SoupSim.PumpTicks"), Tag("SoupSim.DryerTicks") });
        }

        [Fact]
        public void CanReportPresetsTheMorningRangeTogglesTheEmptyCanFlagAndReloads()
        {
            string shown = Do("tag SoupTunnel.CanLot=L-0502", "tag GENERATEREPORTEMPTYCAN=false", "open SoupDemo_CanReport", "show");
            Assert.Contains("Func____77c2ca69_d3cb_417d_bf25_b1556955179f = L-0502", shown);
            Assert.Contains("DateTimePicker1.SelectedValue = " + DateTime.Today.AddHours(8).AddMinutes(20).ToString(System.Globalization.CultureInfo.InvariantCulture), shown);
            Assert.Contains("DateTimePicker2.SelectedValue = " + DateTime.Today.AddHours(8).AddMinutes(24).ToString(System.Globalization.CultureInfo.InvariantCulture), shown);
            Do("click Button1_MouseUp");
            Assert.Equal(true, Tag("GENERATEREPORTEMPTYCAN"));
            Do("click Button1_MouseUp");
            Assert.Equal(false, Tag("GENERATEREPORTEMPTYCAN"));
            Assert.Contains("screen: WebBrowser1 reloaded", Do("click Button2_MouseUp", "click BtnReturn_MouseUp", "show"));
            Assert.Equal("SoupDemo_Home", Tag("SELECTEDSCREEN"));
        }

        [Fact]
        public void CoolPackShowsItsCountsAndReturnsHome()
        {
            Assert.Contains("Func____bcc31006_8768_43e7_b912_fb9378d10e5c = 1180", Do("tag SoupCoolPack.PackedCount=1180", "open SoupDemo_CoolPack"));
            Do("click BtnReturn_MouseUp");
            Assert.Equal("SoupDemo_Home", Tag("SELECTEDSCREEN"));
        }

        [Fact]
        public void MotorScreenTextsFollowItsOwnAdvisoryAndItsButtonsDriveTheSimulation()
        {
            string on = Do("tag SoupConveyor.DriveSpeed=900", "tag ConveyorM201Advisory=true", "tag DryerC101Advisory=false", "tag Blink750=true", "tag M201AnomalyStreak=2", "open SoupDemo_MotorM201");
            Assert.Contains("Func____fbe4dc97_0db4_42d4_ac85_e7b4eeae031c = 900", on);
            Assert.Contains("Func____d92bbccd_e925_4a5c_8b0d_b26a4a9bd46d = Advisory resets", on);
            Assert.Contains("Func____18ac2050_92e3_43cc_8536_18af0a7fde8a = 2/ 3", on);
            Assert.Contains("Func____a9f55483_5d33_4714_aa9b_f11f87673a35 = True", on);
            string off = Do("tag ConveyorM201Advisory=false", "tag DryerC101Advisory=true", "open SoupDemo_MotorM201");
            Assert.Contains("Func____d92bbccd_e925_4a5c_8b0d_b26a4a9bd46d = Advisory activates", off);
            Assert.Contains("Func____a9f55483_5d33_4714_aa9b_f11f87673a35 = False", off);

            Do("click BtnSteadyFault_MouseUp");
            Assert.Equal(30, Tag("SoupSim.MotorTicks"));
            Do("click BtnStartTransient_MouseUp");
            Assert.Equal(5, Tag("SoupSim.MotorTicks"));
            Do("click BtnRecoverM201_MouseUp", "click BtnReturn_MouseUp");
            Assert.Equal(0, Tag("SoupSim.MotorTicks"));
            Assert.Equal("SoupDemo_EquipmentHealth", Tag("SELECTEDSCREEN"));
        }

        [Fact]
        public void EquipmentOverviewShowsTheFourMachines()
        {
            string shown = Do("tag SoupConveyor.Vibration=4.75", "tag ConveyorM201Anomaly.IsAnomaly=true", "tag SoupPump.CirculationFlow=101.2", "tag SoupDryer.DewPoint=-27.9", "open SoupEquip_Overview");
            Assert.Contains("Func____9a3dbd80_f36b_47e7_91fa_933f17332084 = 4.75", shown);
            Assert.Contains("Func____40aabd09_407b_43e7_adb2_ca0cc3912e06 = True", shown);
            Assert.Contains("Func____a1388998_2518_46fb_aa6e_f3dbb99e284f = 101.2", shown);
            Assert.Contains("Func____61c2317a_5903_4d8f_bda3_46817e811534 = -27.9", shown);
        }

        [Fact]
        public void TunnelShowsItsValuesOpensTheCanReportAndReturnsHome()
        {
            string shown = Do("tag SoupTunnel.ZoneTemp=96.4", "tag SoupTunnel.BeltSpeed=0.2425", "open SoupDemo_Tunnel");
            Assert.Contains("Func____936b1eff_6164_40ed_8f63_377f140eea49 = 96.4", shown);
            Assert.Contains("Func____bb36ff64_ac36_4cab_8b5f_57732c8d58cd = 0.2425", shown);
            Assert.Contains("screen: open SoupDemo_CanReport", Do("click BtnReport_MouseUp", "click BtnReturn_MouseUp", "show"));
            Assert.Equal("SoupDemo_Home", Tag("SELECTEDSCREEN"));
        }
    }
}
