using System;
using Array = System.Array;
using Type = System.Type;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel;
using Kernel.Logic;
using Kernel.Tag;

namespace ValroVo.CustomLogic
{
    using System;
    using System.Linq;

    public class Dash05b : IDocumentLogic
    {

        private static IGWindow m_oWindow;
        private IRectangle m_Rectangle1;
        private IBitmap m_Bitmap24;
        private IBitmap m_Image2;
        private ILabel m_Label3;
        private ILabel m_Label4;
        private ILabel m_Label2;
        private ILabel m_Label1;
        private ILabel m_Label5;

        private ScriptTagWrapper m_sTitle = ScriptTagWrapper.Default;
        private ScriptTagWrapper m_fValue = ScriptTagWrapper.Default;
        private ScriptTagWrapper m_sUnit = ScriptTagWrapper.Default;
        private ScriptTagWrapper m_iColor = ScriptTagWrapper.Default;
        private ScriptTagWrapper m_borderColor = ScriptTagWrapper.Default;
        private ScriptTagWrapper m_backgroundColor = ScriptTagWrapper.Default;






        public IGDocumentWrapper Document
        {
            set
            {

                m_oWindow = value.getWindow();
                this.m_Rectangle1 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle1");
                this.m_Bitmap24 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap24");
                this.m_Image2 = (IBitmap)value.getScriptGraphicObjectByName("Image2");
                this.m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
                this.m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");
                this.m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
                this.m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
                this.m_Label5 = (ILabel)value.getScriptGraphicObjectByName("Label5");



            }
        }


        #region IGWindow interface

        private static IGWindow Window { get { return m_oWindow; } }

        private static double Width
        {
            get { return m_oWindow.Width; }
            set { m_oWindow.Width = value; }
        }

        private static double Height
        {
            get { return m_oWindow.Height; }
            set { m_oWindow.Height = value; }
        }

        private static double Left
        {
            get { return m_oWindow.Left; }
            set { m_oWindow.Left = value; }
        }

        private static double Top
        {
            get { return m_oWindow.Top; }
            set { m_oWindow.Top = value; }
        }


        private static string Title
        {
            get { return m_oWindow.Title; }
            set { m_oWindow.Title = value; }
        }

        private static void Maximize()
        {
            m_oWindow.Maximize();
        }



        private static void Minimize()
        {
            m_oWindow.Minimize();
        }


        private static void Restore()
        {
            m_oWindow.Restore();
        }



        private static void Close()
        {
            m_oWindow.Close();
        }


        private static void Print(string title)
        {
            m_oWindow.Print(title);
        }


        #endregion


        #region IGGraphicObject interface

        private IRectangle Rectangle1 { get { return m_Rectangle1; } }
        private IBitmap Bitmap24 { get { return m_Bitmap24; } }
        private IBitmap Image2 { get { return m_Image2; } }
        private ILabel Label3 { get { return m_Label3; } }
        private ILabel Label4 { get { return m_Label4; } }
        private ILabel Label2 { get { return m_Label2; } }
        private ILabel Label1 { get { return m_Label1; } }
        private ILabel Label5 { get { return m_Label5; } }

        #endregion








        #region Member properties

        private ScriptTagWrapper sTitle
        {
            get { return m_sTitle; }
            set
            {
                if (m_sTitle._Name != value._Name)
                {
                    OnScreenTagChanging("sTitle");
                    m_sTitle = value;
                    OnScreenTagChanged("sTitle");
                }
            }
        }

        private ScriptTagWrapper fValue
        {
            get { return m_fValue; }
            set
            {
                if (m_fValue._Name != value._Name)
                {
                    OnScreenTagChanging("fValue");
                    m_fValue = value;
                    OnScreenTagChanged("fValue");
                }
            }
        }

        private ScriptTagWrapper sUnit
        {
            get { return m_sUnit; }
            set
            {
                if (m_sUnit._Name != value._Name)
                {
                    OnScreenTagChanging("sUnit");
                    m_sUnit = value;
                    OnScreenTagChanged("sUnit");
                }
            }
        }

        private ScriptTagWrapper iColor
        {
            get { return m_iColor; }
            set
            {
                if (m_iColor._Name != value._Name)
                {
                    OnScreenTagChanging("iColor");
                    m_iColor = value;
                    OnScreenTagChanged("iColor");
                }
            }
        }

        private ScriptTagWrapper borderColor
        {
            get { return m_borderColor; }
            set
            {
                if (m_borderColor._Name != value._Name)
                {
                    OnScreenTagChanging("borderColor");
                    m_borderColor = value;
                    OnScreenTagChanged("borderColor");
                }
            }
        }

        private ScriptTagWrapper backgroundColor
        {
            get { return m_backgroundColor; }
            set
            {
                if (m_backgroundColor._Name != value._Name)
                {
                    OnScreenTagChanging("backgroundColor");
                    m_backgroundColor = value;
                    OnScreenTagChanged("backgroundColor");
                }
            }
        }




        #endregion        

    #region IDocumentLogic interface

        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
            switch (varName.ToUpper())
            {
              case "STITLE":
                      sTitle = tag;
                      break;
                case "FVALUE":
                      fValue = tag;
                      break;
                case "SUNIT":
                      sUnit = tag;
                      break;
                case "ICOLOR":
                      iColor = tag;
                      break;
                case "BORDERCOLOR":
                      borderColor = tag;
                      break;
                case "BACKGROUNDCOLOR":
                      backgroundColor = tag;
                      break;
            }
        }

        public ScriptTagWrapper getScreenTag(string varName)
        {
            switch (varName.ToUpper())
            {
                case "STITLE":
                    {
                        return sTitle;
                    }
                case "FVALUE":
                    {
                        return fValue;
                    }
                case "SUNIT":
                    {
                        return sUnit;
                    }
                case "ICOLOR":
                    {
                        return iColor;
                    }
                case "BORDERCOLOR":
                    {
                        return borderColor;
                    }
                case "BACKGROUNDCOLOR":
                    {
                        return backgroundColor;
                    }
            }
            return null;
        }

        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                string[] stagel = new string[] {screenTagExpr};

                if (screenTagExpr.Contains('.'))
                    stagel = screenTagExpr.Split('.');


                var fieldPath = getScreenTag(stagel[0].Replace('#'.ToString(),""))._Name;
                var path = fieldPath.Split('/').Last();

                if (stagel.Length > 1)                
                     for (var i = 1; i < stagel.Length;i++ )
                         path += "." + stagel[i];

                return ScreenTagItem.NormalizeRuntimeCall(path);

            }
            catch
            {
                return null;
            }
        }

        #endregion
        #region IDocumentLogicScreenTag interface

        public event ScreenTagChangingHandler ScreenTagChanging;

        /// <summary>
        /// Register new handler to ScreenTagChanging event.
        /// Unregister handler if it already exists.
        /// </summary>
        /// <param name="handler"></param>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging == null)
            {
                ScreenTagChanging += handler;
            }
            else
            {
                UnregisterOnScreenTagChanging(handler);
                ScreenTagChanging += handler;
            }
        }

        /// <summary>
        /// Unregister handler if exists.
        /// </summary>
        /// <param name="handler"></param>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                foreach (Delegate d in ScreenTagChanging.GetInvocationList())
                {
                    if (d.Method == handler.Method && d.Target == handler.Target)
                    {
                        ScreenTagChanging -= (ScreenTagChangingHandler)d;
                    }
                }
            }
        }

        private void OnScreenTagChanging(string screenTag)
        {
            if (ScreenTagChanging != null)
            {
                ScreenTagChanging(screenTag);

            }
        }


        public event ScreenTagChangedHandler ScreenTagChanged;

        /// <summary>
        /// Register new handler to ScreenTagChanged event.
        /// Unregister handler if it already exists.
        /// </summary>
        /// <param name="handler"></param>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged == null)
            {
                ScreenTagChanged += handler;
            }
            else
            {
                UnregisterOnScreenTagChanged(handler);
                ScreenTagChanged += handler;
            }
        }

        /// <summary>
        /// Unregister handler if exists.
        /// </summary>
        /// <param name="handler"></param>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                foreach (Delegate d in ScreenTagChanged.GetInvocationList())
                {
                    if (d.Method == handler.Method && d.Target == handler.Target)
                    {
                        ScreenTagChanged -= (ScreenTagChangedHandler)d;
                    }
                }
            }
        }

        private void OnScreenTagChanged(string screenTag)
        {
            if (ScreenTagChanged != null)
            {
                ScreenTagChanged(screenTag);

            }
        }

        /*
		 * Propeties for Dyanamic Tags
		 * 
		 */
        public object Func____ad8abf8f_b6d1_4d69_874a_6b1864aa47e6(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return borderColor.Value;
        }

        public ITagProperty[] GetTagsad8abf8f_b6d1_4d69_874a_6b1864aa47e6()
        {
            var val = new ITagProperty[0];
            return val;
        }

        public ITagProperty[] GetScreenTagsad8abf8f_b6d1_4d69_874a_6b1864aa47e6()
        {
            var val = new ITagProperty[1];
            val[0] = borderColor.GetSubscribedProperty(0);
            return val;
        }
        public object Func____66270dd7_7ee1_4f7d_8cec_66241c3d0038(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return backgroundColor.Value;
        }

        public ITagProperty[] GetTags66270dd7_7ee1_4f7d_8cec_66241c3d0038()
        {
            var val = new ITagProperty[0];
            return val;
        }

        public ITagProperty[] GetScreenTags66270dd7_7ee1_4f7d_8cec_66241c3d0038()
        {
            var val = new ITagProperty[1];
            val[0] = backgroundColor.GetSubscribedProperty(0);
            return val;
        }
        public object Func____d1334531_2e16_48d4_be7d_c781e3bdbfbf(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return iColor.Value;
        }

        public ITagProperty[] GetTagsd1334531_2e16_48d4_be7d_c781e3bdbfbf()
        {
            var val = new ITagProperty[0];
            return val;
        }

        public ITagProperty[] GetScreenTagsd1334531_2e16_48d4_be7d_c781e3bdbfbf()
        {
            var val = new ITagProperty[1];
            val[0] = iColor.GetSubscribedProperty(0);
            return val;
        }
        public object Func____02d15232_ed69_467d_bb9c_e32e0fb52780(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return fValue.GetMember(".MinValue").Value;
        }

        public ITagProperty[] GetTags02d15232_ed69_467d_bb9c_e32e0fb52780()
        {
            var val = new ITagProperty[0];
            return val;
        }

        public ITagProperty[] GetScreenTags02d15232_ed69_467d_bb9c_e32e0fb52780()
        {
            var val = new ITagProperty[1];
            val[0] = fValue.GetMember(".MinValue").GetSubscribedProperty(0);
            return val;
        }
        public object Func____9fa63b43_9637_4670_bb85_73fda70f7d9f(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return iColor.Value;
        }

        public ITagProperty[] GetTags9fa63b43_9637_4670_bb85_73fda70f7d9f()
        {
            var val = new ITagProperty[0];
            return val;
        }

        public ITagProperty[] GetScreenTags9fa63b43_9637_4670_bb85_73fda70f7d9f()
        {
            var val = new ITagProperty[1];
            val[0] = iColor.GetSubscribedProperty(0);
            return val;
        }
        public object Func____ac47a0c3_7d6f_4f6d_8a3d_19de9b9f4251(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return fValue.GetMember(".MaxValue").Value;
        }

        public ITagProperty[] GetTagsac47a0c3_7d6f_4f6d_8a3d_19de9b9f4251()
        {
            var val = new ITagProperty[0];
            return val;
        }

        public ITagProperty[] GetScreenTagsac47a0c3_7d6f_4f6d_8a3d_19de9b9f4251()
        {
            var val = new ITagProperty[1];
            val[0] = fValue.GetMember(".MaxValue").GetSubscribedProperty(0);
            return val;
        }
        public object Func____0424dea5_6c5e_41aa_9e18_17b60da6fc2e(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return iColor.Value;
        }

        public ITagProperty[] GetTags0424dea5_6c5e_41aa_9e18_17b60da6fc2e()
        {
            var val = new ITagProperty[0];
            return val;
        }

        public ITagProperty[] GetScreenTags0424dea5_6c5e_41aa_9e18_17b60da6fc2e()
        {
            var val = new ITagProperty[1];
            val[0] = iColor.GetSubscribedProperty(0);
            return val;
        }
        public object Func____4b4a3d63_0b6d_4b02_b7a2_da0ab7b9bd84(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return iColor.Value;
        }

        public ITagProperty[] GetTags4b4a3d63_0b6d_4b02_b7a2_da0ab7b9bd84()
        {
            var val = new ITagProperty[0];
            return val;
        }

        public ITagProperty[] GetScreenTags4b4a3d63_0b6d_4b02_b7a2_da0ab7b9bd84()
        {
            var val = new ITagProperty[1];
            val[0] = iColor.GetSubscribedProperty(0);
            return val;
        }
        public object Func____3a61e66a_624b_45ea_927a_53a28e52c133(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return iColor.Value;
        }

        public ITagProperty[] GetTags3a61e66a_624b_45ea_927a_53a28e52c133()
        {
            var val = new ITagProperty[0];
            return val;
        }

        public ITagProperty[] GetScreenTags3a61e66a_624b_45ea_927a_53a28e52c133()
        {
            var val = new ITagProperty[1];
            val[0] = iColor.GetSubscribedProperty(0);
            return val;
        }
        public object Func____ce2aa8cf_220f_46cd_8931_542a1c5146f6(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return iColor.Value;
        }

        public ITagProperty[] GetTagsce2aa8cf_220f_46cd_8931_542a1c5146f6()
        {
            var val = new ITagProperty[0];
            return val;
        }

        public ITagProperty[] GetScreenTagsce2aa8cf_220f_46cd_8931_542a1c5146f6()
        {
            var val = new ITagProperty[1];
            val[0] = iColor.GetSubscribedProperty(0);
            return val;
        }
        public object Func____8da0cda8_e283_40bb_a44b_cc2c83a04453(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return fValue.Value;
        }

        public ITagProperty[] GetTags8da0cda8_e283_40bb_a44b_cc2c83a04453()
        {
            var val = new ITagProperty[0];
            return val;
        }

        public ITagProperty[] GetScreenTags8da0cda8_e283_40bb_a44b_cc2c83a04453()
        {
            var val = new ITagProperty[1];
            val[0] = fValue.GetSubscribedProperty(0);
            return val;
        }
        public object Func____7636bca9_6eed_4757_8d46_2ec95c687497(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return iColor.Value;
        }

        public ITagProperty[] GetTags7636bca9_6eed_4757_8d46_2ec95c687497()
        {
            var val = new ITagProperty[0];
            return val;
        }

        public ITagProperty[] GetScreenTags7636bca9_6eed_4757_8d46_2ec95c687497()
        {
            var val = new ITagProperty[1];
            val[0] = iColor.GetSubscribedProperty(0);
            return val;
        }
        public object Func____35527664_9dd1_4188_8a8f_4a9360be2ae7(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return sTitle.Value;
        }

        public ITagProperty[] GetTags35527664_9dd1_4188_8a8f_4a9360be2ae7()
        {
            var val = new ITagProperty[0];
            return val;
        }

        public ITagProperty[] GetScreenTags35527664_9dd1_4188_8a8f_4a9360be2ae7()
        {
            var val = new ITagProperty[1];
            val[0] = sTitle.GetSubscribedProperty(0);
            return val;
        }
        public object Func____4a41110d_ac92_443c_a54b_e21250a5c11b(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return iColor.Value;
        }

        public ITagProperty[] GetTags4a41110d_ac92_443c_a54b_e21250a5c11b()
        {
            var val = new ITagProperty[0];
            return val;
        }

        public ITagProperty[] GetScreenTags4a41110d_ac92_443c_a54b_e21250a5c11b()
        {
            var val = new ITagProperty[1];
            val[0] = iColor.GetSubscribedProperty(0);
            return val;
        }
        public object Func____eb681b6f_776b_4ff7_afcc_4f1441f323ef(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return sUnit.Value;
        }

        public ITagProperty[] GetTagseb681b6f_776b_4ff7_afcc_4f1441f323ef()
        {
            var val = new ITagProperty[0];
            return val;
        }

        public ITagProperty[] GetScreenTagseb681b6f_776b_4ff7_afcc_4f1441f323ef()
        {
            var val = new ITagProperty[1];
            val[0] = sUnit.GetSubscribedProperty(0);
            return val;
        }
	/*
		     * Methods
		     * 
		     */
        #region Methods


        /// <summary>
        /// Measured values update logic.
        /// </summary>
        /// <param name="sender"></param>

        public void CalculateIndicators(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("CalculateIndicators");
        }

        public void Startup(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
        }

        #endregion

        #endregion

    private static bool IsRunningWeb = false;

    }
}
