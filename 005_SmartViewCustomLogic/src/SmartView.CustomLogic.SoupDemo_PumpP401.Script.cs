/*
 * Supplies the data bindings and button actions for the pump screen. Each binding is a group of
 * three methods with one shared suffix: `GetTags` lists the process tags, `GetScreenTags` lists
 * the screen tags (always none here), and `Func` builds the displayed value from the tag array,
 * where index 0 matches the first tag listed. The buttons write fixed values to simulation or
 * navigation tags, or open another screen by name. The mapped methods at the end only start named
 * service clients.
 */
using System;
using System.Diagnostics;
using Kernel;
using Kernel.AppClient;
using Kernel.Tag;
using Kernel.Logic;
using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Media.Animation;


using PHIFunctionLibrary.Libs;
namespace SmartView.CustomLogic
{
    public partial class SoupDemo_PumpP401
    {
        #region Methods for Binding Dynamic Properties
        /// <summary>
        /// Passes the first tag's value through unchanged; this binding shows
        /// SOUPPUMP.CirculationFlow.
        /// </summary>
        public object Func____b168b72a_249a_47ff_95e9_0585e1444724(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            //Dynamic_Tag_Var_For_Script[0] is primary tag
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        /// <summary>
        /// Returns a new array on every call, with one entry, so the `Func` above reads index 0.
        /// </summary>
        public ITagProperty[] GetTagsb168b72a_249a_47ff_95e9_0585e1444724()
        {
            return new ITagProperty[]
			{
				ViewerTagManager.GetTagProperty(@"SOUPPUMP.CirculationFlow;0", true),
			};
        }
        public ITagProperty[] GetScreenTagsb168b72a_249a_47ff_95e9_0585e1444724()
        {
            return new ITagProperty[]
			{
			};
        }
        public object Func____a4711dfc_50f1_4154_8088_11cd4b239de4(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            //Dynamic_Tag_Var_For_Script[0] is primary tag
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        /// <summary>
        /// The concatenation produces "PUMPP401FORECAST[59].Forecast;0"; the Lower and Upper
        /// bindings read the same element 59 of the same array tag.
        /// </summary>
        public ITagProperty[] GetTagsa4711dfc_50f1_4154_8088_11cd4b239de4()
        {
            return new ITagProperty[]
			{
				ViewerTagManager.GetTagProperty(@"PUMPP401FORECAST[" + 59.ToString() + "].Forecast;0", true),
			};
        }
        public ITagProperty[] GetScreenTagsa4711dfc_50f1_4154_8088_11cd4b239de4()
        {
            return new ITagProperty[]
			{
			};
        }
        public object Func____5b84094e_b082_4a07_a144_c2e3e8f1d185(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            //Dynamic_Tag_Var_For_Script[0] is primary tag
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        /// <summary>
        /// Same element and tag as the forecast binding, with member `.Lower` instead of
        /// `.Forecast`.
        /// </summary>
        public ITagProperty[] GetTags5b84094e_b082_4a07_a144_c2e3e8f1d185()
        {
            return new ITagProperty[]
			{
				ViewerTagManager.GetTagProperty(@"PUMPP401FORECAST[" + 59.ToString() + "].Lower;0", true),
			};
        }
        public ITagProperty[] GetScreenTags5b84094e_b082_4a07_a144_c2e3e8f1d185()
        {
            return new ITagProperty[]
			{
			};
        }
        public object Func____720dac6e_969c_476f_b111_423887f041c0(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            //Dynamic_Tag_Var_For_Script[0] is primary tag
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        public ITagProperty[] GetTags720dac6e_969c_476f_b111_423887f041c0()
        {
            return new ITagProperty[]
			{
				ViewerTagManager.GetTagProperty(@"SOUPPUMP.FlowRef;0", true),
			};
        }
        public ITagProperty[] GetScreenTags720dac6e_969c_476f_b111_423887f041c0()
        {
            return new ITagProperty[]
			{
			};
        }
        public object Func____dc0fea14_2dc9_461c_924d_fc1af6059509(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            //Dynamic_Tag_Var_For_Script[0] is primary tag
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        /// <summary>
        /// Supplies SOUPPUMP.StrainerDP to the pass-through `Func` above.
        /// </summary>
        public ITagProperty[] GetTagsdc0fea14_2dc9_461c_924d_fc1af6059509()
        {
            return new ITagProperty[]
			{
				ViewerTagManager.GetTagProperty(@"SOUPPUMP.StrainerDP;0", true),
			};
        }
        public ITagProperty[] GetScreenTagsdc0fea14_2dc9_461c_924d_fc1af6059509()
        {
            return new ITagProperty[]
			{
			};
        }
        public object Func____841f0576_b687_4f3c_92a2_77d1ff284e6c(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            //Dynamic_Tag_Var_For_Script[0] is primary tag
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        public ITagProperty[] GetTags841f0576_b687_4f3c_92a2_77d1ff284e6c()
        {
            return new ITagProperty[]
			{
				ViewerTagManager.GetTagProperty(@"SOUPPUMP.DriveSpeed;0", true),
			};
        }
        public ITagProperty[] GetScreenTags841f0576_b687_4f3c_92a2_77d1ff284e6c()
        {
            return new ITagProperty[]
			{
			};
        }
        public object Func____7a93824b_cec5_4494_8e22_0b57943f298c(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            //Dynamic_Tag_Var_For_Script[0] is primary tag
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        /// <summary>
        /// Reads `.Upper` from the same array element 59 as the forecast and lower-bound bindings.
        /// </summary>
        public ITagProperty[] GetTags7a93824b_cec5_4494_8e22_0b57943f298c()
        {
            return new ITagProperty[]
			{
				ViewerTagManager.GetTagProperty(@"PUMPP401FORECAST[" + 59.ToString() + "].Upper;0", true),
			};
        }
        public ITagProperty[] GetScreenTags7a93824b_cec5_4494_8e22_0b57943f298c()
        {
            return new ITagProperty[]
			{
			};
        }
        /// <summary>
        /// Returns true only when both tags are true; `&amp;&amp;` short-circuits, so BLINK750 is
        /// not read when the advisory tag is false.
        /// </summary>
        public object Func____fb1426ce_e255_4e86_a2bb_2ed05d95675a(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return ((bool)Dynamic_Tag_Var_For_Script[0].ValueScript && (bool)Dynamic_Tag_Var_For_Script[1].ValueScript);
        }
        /// <summary>
        /// The order matters: `Func` reads PUMPP401ADVISORY at index 0 and BLINK750 at index 1.
        /// </summary>
        public ITagProperty[] GetTagsfb1426ce_e255_4e86_a2bb_2ed05d95675a()
        {
            return new ITagProperty[]
			{
				ViewerTagManager.GetTagProperty(@"PUMPP401ADVISORY;0", true),
				ViewerTagManager.GetTagProperty(@"BLINK750;0", true),
			};
        }
        public ITagProperty[] GetScreenTagsfb1426ce_e255_4e86_a2bb_2ed05d95675a()
        {
            return new ITagProperty[]
			{
			};
        }
        /// <summary>
        /// Passes the raw PUMPP401ADVISORY value through, unlike the combined binding above that
        /// also checks BLINK750.
        /// </summary>
        public object Func____36f93557_0d97_424f_afad_9b1c39f9951b(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            //Dynamic_Tag_Var_For_Script[0] is primary tag
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        public ITagProperty[] GetTags36f93557_0d97_424f_afad_9b1c39f9951b()
        {
            return new ITagProperty[]
			{
				ViewerTagManager.GetTagProperty(@"PUMPP401ADVISORY;0", true),
			};
        }
        public ITagProperty[] GetScreenTags36f93557_0d97_424f_afad_9b1c39f9951b()
        {
            return new ITagProperty[]
			{
			};
        }
        /// <summary>
        /// Shows the current SOUPSIM.PumpTicks value, the same tag that the two scenario buttons
        /// write.
        /// </summary>
        public object Func____99623158_7738_4bbb_a5cc_ee9cedd5dc5b(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            //Dynamic_Tag_Var_For_Script[0] is primary tag
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        public ITagProperty[] GetTags99623158_7738_4bbb_a5cc_ee9cedd5dc5b()
        {
            return new ITagProperty[]
			{
				ViewerTagManager.GetTagProperty(@"SOUPSIM.PumpTicks;0", true),
			};
        }
        public ITagProperty[] GetScreenTags99623158_7738_4bbb_a5cc_ee9cedd5dc5b()
        {
            return new ITagProperty[]
			{
			};
        }
        #endregion


        #region Methods for Binding Actions to UI (Screen Object) Events
        /// <summary>
        /// Sets SOUPSIM.PumpTicks to 45 on every click, so clicking again rewrites the same value
        /// instead of adding to it.
        /// </summary>
        public void BtnRestriction_MouseUp(ILogicalUnit sender)
        {
            ViewerTagManager.GetTagProperty(@"SOUPSIM.PumpTicks;0", true).ValueScript = 45;
        }
        #region Methods for binding tags to Actions
        /// <summary>
        /// Always returns an array of length 1. If the tag lookup throws, the exception is
        /// swallowed and element 0 stays null.
        /// </summary>
        public ITagProperty[] GetTagsc38fd12c_2da9_4aac_b53c_7d23435e7fae()
        {
            ITagProperty[] cmdTags = new ITagProperty[1];


            try
            {
                cmdTags[0] = ViewerTagManager.GetTagProperty(@"SOUPSIM.PumpTicks;0", true);
            }
            catch (Exception) { }

            return cmdTags;
        }
        /// <summary>
        /// Returns a new empty array; this action uses no screen tags.
        /// </summary>
        public ITagProperty[] GetScreenTagsc38fd12c_2da9_4aac_b53c_7d23435e7fae()
        {
            ITagProperty[] screenTags = new ITagProperty[0];


            return screenTags;
        }
        #endregion




        /// <summary>
        /// Writes 0 to the same tick tag that the restriction button sets to 45.
        /// </summary>
        public void BtnRecoverPump_MouseUp(ILogicalUnit sender)
        {
            ViewerTagManager.GetTagProperty(@"SOUPSIM.PumpTicks;0", true).ValueScript = 0;
        }
        #region Methods for binding tags to Actions
        /// <summary>
        /// Same pattern as the restriction action's tag list: one slot, left null if the lookup
        /// throws.
        /// </summary>
        public ITagProperty[] GetTags0d4e62a2_8257_4ab9_9085_3402ba774c34()
        {
            ITagProperty[] cmdTags = new ITagProperty[1];


            try
            {
                cmdTags[0] = ViewerTagManager.GetTagProperty(@"SOUPSIM.PumpTicks;0", true);
            }
            catch (Exception) { }

            return cmdTags;
        }
        public ITagProperty[] GetScreenTags0d4e62a2_8257_4ab9_9085_3402ba774c34()
        {
            ITagProperty[] screenTags = new ITagProperty[0];


            return screenTags;
        }
        #endregion


        /// <summary>
        /// Opens the screen named "SoupDemo_Retort" through `SVGraphics.Open` and writes no tags,
        /// so it has no tag-list methods.
        /// </summary>
        public void BtnThermalProcess_MouseUp(ILogicalUnit sender)
        {
            PHIFunctionLibrary.Libs.SVGraphics.Open("SoupDemo_Retort"); // Process model / Retort
        }


        /// <summary>
        /// Navigates by writing the target screen name into SELECTEDSCREEN instead of opening a
        /// window directly.
        /// </summary>
        public void BtnReturn_MouseUp(ILogicalUnit sender)
        {
            ViewerTagManager.GetTagProperty(@"SELECTEDSCREEN;0", true).ValueScript = "SoupDemo_EquipmentHealth";
        }
        #region Methods for binding tags to Actions
        /// <summary>
        /// Lists SELECTEDSCREEN as the tag this action writes; it stays null if the lookup throws.
        /// </summary>
        public ITagProperty[] GetTags785ec521_7127_4282_ad5c_af948a3fdad6()
        {
            ITagProperty[] cmdTags = new ITagProperty[1];


            try
            {
                cmdTags[0] = ViewerTagManager.GetTagProperty(@"SELECTEDSCREEN;0", true);
            }
            catch (Exception) { }

            return cmdTags;
        }
        public ITagProperty[] GetScreenTags785ec521_7127_4282_ad5c_af948a3fdad6()
        {
            ITagProperty[] screenTags = new ITagProperty[0];


            return screenTags;
        }
        #endregion
        #endregion
        #region Methods for binding tags to Properties
        /// <summary>
        /// Chooses the text by the advisory state: when PUMPP401ADVISORY is not true, it shows the
        /// activation conditions; when it is true, it shows the reset conditions.
        /// </summary>
        public object Func____fd6533be_49cd_454f_977c_40056fa33156(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            if ((ScriptVar)Dynamic_Tag_Var_For_Script[0].ValueScript != true)
                return "Advisory activates when Lower Bound ≤ 90 L/min while measured flow remains above 90 L/min, drive speed is between 1440 and 1460 rpm, and strainer DP ≥ 0.45 bar.";
            return "Advisory resets when DP ≤ 0.36 bar and flow ≥ 100 L/min.";
        }
        public ITagProperty[] GetTagsfd6533be_49cd_454f_977c_40056fa33156()
        {
            return new ITagProperty[]
			{ 
				ViewerTagManager.GetTagProperty(@"PUMPP401ADVISORY;0", true),
			};
        }
        public ITagProperty[] GetScreenTagsfd6533be_49cd_454f_977c_40056fa33156()
        {
            return new ITagProperty[]
			{
			};
        }
        /// <summary>
        /// Joins the streak value with the text "/ 2", so a streak of 1 is shown with that suffix
        /// after it.
        /// </summary>
        public object Func____e5bce554_eab8_443e_a129_0569cd5cf8b3(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return (ScriptVar)Dynamic_Tag_Var_For_Script[0].ValueScript + ((ScriptVar)"/ 2");
        }
        public ITagProperty[] GetTagse5bce554_eab8_443e_a129_0569cd5cf8b3()
        {
            return new ITagProperty[]
			{ 
				ViewerTagManager.GetTagProperty(@"P401FORECASTSTREAK;0", true),
			};
        }
        public ITagProperty[] GetScreenTagse5bce554_eab8_443e_a129_0569cd5cf8b3()
        {
            return new ITagProperty[]
			{
			};
        }
        /// <summary>
        /// Passes P401DPRISING through to the screen without changing it.
        /// </summary>
        public object Func____26992446_d76a_400e_a43f_eaf2dee05f9c(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            //Dynamic_Tag_Var_For_Script[0] is primary tag
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        public ITagProperty[] GetTags26992446_d76a_400e_a43f_eaf2dee05f9c()
        {
            return new ITagProperty[]
			{
				ViewerTagManager.GetTagProperty(@"P401DPRISING;0", true),
			};
        }
        public ITagProperty[] GetScreenTags26992446_d76a_400e_a43f_eaf2dee05f9c()
        {
            return new ITagProperty[]
			{
			};
        }
        #endregion

        #region Method Mappings
        /// <summary>
        /// Each mapped method ignores `sender` and only starts the service client with the matching
        /// name; nothing here waits for it or checks its result.
        /// </summary>
        public void SoupSim_ConsecutiveAnomalies(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient(@"SoupSim_ConsecutiveAnomalies");
		}
		public void SoupSim_Conveyor(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient(@"SoupSim_Conveyor");
		}
		public void SoupSim_Dryer(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient(@"SoupSim_Dryer");
		}
		public void SoupSim_Process(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient(@"SoupSim_Process");
		}
		public void SoupSim_Pump(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient(@"SoupSim_Pump");
		}
		public void SoupSim_PumpForecastEvidence(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient(@"SoupSim_PumpForecastEvidence");
		}
		public void SoupSim_Recover(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient(@"SoupSim_Recover");
		}
		/// <summary>
		/// `Startup` follows the same pattern, starting the service client named "Startup".
		/// </summary>
		public void Startup(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient(@"Startup");
		}
		#endregion
    }
}
