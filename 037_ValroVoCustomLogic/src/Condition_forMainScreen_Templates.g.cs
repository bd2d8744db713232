using System;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Windows.Automation.Peers;
using System.Linq;

using Kernel;
using Kernel.Tag;
using Kernel.Logic;

using DateTime = System.DateTime;
using Math = System.Math;
using Console = System.Console;

using Graphics;
using Graphics.Objects.ScriptObjects;

namespace ValroVo.CustomLogic
{
    public class Condition_forMainScreen_Templates : IDocumentLogic, System.IDisposable
    {
        private Kernel.Tag.ScriptTagWrapper m_ScreenName = Kernel.Tag.ScriptTagWrapper.Default;
        private Kernel.Tag.ScriptTagWrapper m_themeset = Kernel.Tag.ScriptTagWrapper.Default;
        private Kernel.Tag.ScriptTagWrapper m_devindex = Kernel.Tag.ScriptTagWrapper.Default;
        private Kernel.Tag.ScriptTagWrapper m_cond_temp = Kernel.Tag.ScriptTagWrapper.Default;
        private static Graphics.Objects.ScriptObjects.IGWindow m_oWindow = null;
        private static bool IsRunningWeb = false;
        
        public IGDocumentWrapper Document
        {
            set 
            {
                m_oWindow = (Graphics.Objects.ScriptObjects.IGWindow)value.getWindow();
                m_Label1 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label1");
                m_Rectangle1 = (Graphics.Objects.ScriptObjects.IRectangle)value.getScriptGraphicObjectByName("Rectangle1");
                m_Label7 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label7");
                m_Button1 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button1");
            }
        }
        private static Graphics.Objects.ScriptObjects.IGWindow Window{
            get { return m_oWindow; }
        }

        private static double Width{
            get { return m_oWindow.Width; }
            set { m_oWindow.Width = value; }
        }
        private static double Height{
            get { return m_oWindow.Height; }
            set { m_oWindow.Height = value; }
        }
        private static double Left{
            get { return m_oWindow.Left; }
            set { m_oWindow.Left = value; }
        }
        private static double Top{
            get { return m_oWindow.Top; }
            set { m_oWindow.Top = value; }
        }
        private static string Title{
            get { return m_oWindow.Title; }
            set { m_oWindow.Title = value; }
        }
        
        private static void Maximize(){
            m_oWindow.Maximize();
        }
        private static void Minimize(){
            m_oWindow.Minimize();
        }
        private static void Restore(){
            m_oWindow.Restore();
        }
        private static void Close(){
            m_oWindow.Close();
        }
        private static void Print(string title){
            m_oWindow.Print(title);
        }

        Graphics.Objects.ScriptObjects.ILabel m_Label1 = null;
        private Graphics.Objects.ScriptObjects.ILabel Label1
        {
            get { return m_Label1; }
        }
        Graphics.Objects.ScriptObjects.IRectangle m_Rectangle1 = null;
        private Graphics.Objects.ScriptObjects.IRectangle Rectangle1
        {
            get { return m_Rectangle1; }
        }
        Graphics.Objects.ScriptObjects.ILabel m_Label7 = null;
        private Graphics.Objects.ScriptObjects.ILabel Label7
        {
            get { return m_Label7; }
        }
        Graphics.Objects.ScriptObjects.IButton m_Button1 = null;
        private Graphics.Objects.ScriptObjects.IButton Button1
        {
            get { return m_Button1; }
        }

        private Kernel.Tag.ScriptTagWrapper ScreenName {
            get{ return m_ScreenName; }
            set{
                if (m_ScreenName._Name != value._Name)
                {
                    OnScreenTagChanging("ScreenName");
                    m_ScreenName = value;
                    OnScreenTagChanged("ScreenName");
                }
            }
        }
        private Kernel.Tag.ScriptTagWrapper themeset {
            get{ return m_themeset; }
            set{
                if (m_themeset._Name != value._Name)
                {
                    OnScreenTagChanging("themeset");
                    m_themeset = value;
                    OnScreenTagChanged("themeset");
                }
            }
        }
        private Kernel.Tag.ScriptTagWrapper devindex {
            get{ return m_devindex; }
            set{
                if (m_devindex._Name != value._Name)
                {
                    OnScreenTagChanging("devindex");
                    m_devindex = value;
                    OnScreenTagChanged("devindex");
                }
            }
        }
        private Kernel.Tag.ScriptTagWrapper cond_temp {
            get{ return m_cond_temp; }
            set{
                if (m_cond_temp._Name != value._Name)
                {
                    OnScreenTagChanging("cond_temp");
                    m_cond_temp = value;
                    OnScreenTagChanged("cond_temp");
                }
            }
        }
        
        public void setScreenTag(string varName,Kernel.Tag.ScriptTagWrapper  tag)
        {
            switch (varName.ToUpper())
            {
                case "SCREENNAME": ScreenName = tag; break;
                case "THEMESET": themeset = tag; break;
                case "DEVINDEX": devindex = tag; break;
                case "COND_TEMP": cond_temp = tag; break;
            }
        }
        public Kernel.Tag.ScriptTagWrapper getScreenTag(string varName)
        {
            switch (varName.ToUpper())
            {
                case "SCREENNAME": return ScreenName;
                case "THEMESET": return themeset;
                case "DEVINDEX": return devindex;
                case "COND_TEMP": return cond_temp;
            }
            return null;
        }
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                string[] arScreenTagExprTag = new[] { screenTagExpr };
                if (screenTagExpr.Contains('.'))
                    arScreenTagExprTag = screenTagExpr.Split('.');
                var screenTagStr = getScreenTag(arScreenTagExprTag[0].Replace('#'.ToString(), "")).
                    _Name.Split(Char.Parse(@"/")).Last();
                if (arScreenTagExprTag.Length > 1)
                {
                    for (int i = 1; i < arScreenTagExprTag.Length; i++)
                    {
                        screenTagStr += ("." + arScreenTagExprTag[i]);
                    }
                }
                return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(screenTagStr);
            }
            catch { }
            return null;
        }
        
        
        public event  Graphics.ScreenTagChangingHandler ScreenTagChanging;
        public void RegisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging == null)
                ScreenTagChanging += handler;
            else
            {
                UnregisterOnScreenTagChanging(handler);
                ScreenTagChanging += handler;
            }
                
        }

        public void UnregisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                var subscribers = ScreenTagChanging.GetInvocationList();
                foreach (var subscriber in subscribers)
                {
                    if (subscriber.Method == handler.Method && subscriber.Target == handler.Target)
                        ScreenTagChanging -= (Graphics.ScreenTagChangingHandler)subscriber;
                }
            }
        }
        
        private void OnScreenTagChanging(string screenTag)
        {
            if (ScreenTagChanging != null)
                ScreenTagChanging(screenTag);
        }
        
        public event  Graphics.ScreenTagChangedHandler ScreenTagChanged;
        public void RegisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged == null)
                ScreenTagChanged += handler;
            else
            {
                UnregisterOnScreenTagChanged(handler);
                ScreenTagChanged += handler;
            }
                
        }

        public void UnregisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                var subscribers = ScreenTagChanged.GetInvocationList();
                foreach (var subscriber in subscribers)
                {
                    if (subscriber.Method == handler.Method && subscriber.Target == handler.Target)
                        ScreenTagChanged -= (Graphics.ScreenTagChangedHandler)subscriber;
                }
            }
        }
        
        private void OnScreenTagChanged(string screenTag)
        {
            if (ScreenTagChanged != null)
                ScreenTagChanged(screenTag);
        }
        
        #region IDisposable Members
        
        public void Dispose()
        {
            if (m_Label1 != null)
            {
                m_Label1.Dispose();
                m_Label1 = null;
            }
            if (m_Rectangle1 != null)
            {
                m_Rectangle1.Dispose();
                m_Rectangle1 = null;
            }
            if (m_Label7 != null)
            {
                m_Label7.Dispose();
                m_Label7 = null;
            }
            if (m_Button1 != null)
            {
                m_Button1.Dispose();
                m_Button1 = null;
            }
            if (m_oWindow != null)
            {
                m_oWindow.Dispose();
                m_oWindow = null;
            }
        }
        #endregion
        public object Func____dae61c0e_0972_4fd2_a09e_83426d32d52b(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
          
            
                 return  cond_temp.GetMember(".name_").Value;
        }
  
        public Kernel.Tag.ITagProperty[] GetTagsdae61c0e_0972_4fd2_a09e_83426d32d52b() 
        {
            Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script = new Kernel.Tag.ITagProperty[]{
            };
            return Dynamic_Tag_Var_For_Script;
        }
        public Kernel.Tag.ITagProperty[] GetScreenTagsdae61c0e_0972_4fd2_a09e_83426d32d52b() 
        {
            Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script = new Kernel.Tag.ITagProperty[]{
             cond_temp.GetMember(".name_").GetSubscribedProperty()
            };
            return Dynamic_Tag_Var_For_Script;
        }
        
        public object Func____d695519f_5943_4110_8e7d_b826d3761a24(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
          
            
                 return  cond_temp.GetMember(".totalalarm").Value;
        }
  
        public Kernel.Tag.ITagProperty[] GetTagsd695519f_5943_4110_8e7d_b826d3761a24() 
        {
            Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script = new Kernel.Tag.ITagProperty[]{
            };
            return Dynamic_Tag_Var_For_Script;
        }
        public Kernel.Tag.ITagProperty[] GetScreenTagsd695519f_5943_4110_8e7d_b826d3761a24() 
        {
            Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script = new Kernel.Tag.ITagProperty[]{
             cond_temp.GetMember(".totalalarm").GetSubscribedProperty()
            };
            return Dynamic_Tag_Var_For_Script;
        }
        
        public object Func____0de3db40_a55a_44d8_ae9b_f573e172c0f5(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
          
            
                 return  (bool)cond_temp.GetMember(".fan").Value ? 1 : 0;
        }
  
        public Kernel.Tag.ITagProperty[] GetTags0de3db40_a55a_44d8_ae9b_f573e172c0f5() 
        {
            Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script = new Kernel.Tag.ITagProperty[]{
            };
            return Dynamic_Tag_Var_For_Script;
        }
        public Kernel.Tag.ITagProperty[] GetScreenTags0de3db40_a55a_44d8_ae9b_f573e172c0f5() 
        {
            Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script = new Kernel.Tag.ITagProperty[]{
             cond_temp.GetMember(".fan").GetSubscribedProperty()
            };
            return Dynamic_Tag_Var_For_Script;
        }
        
        public object Func____0a03f1eb_007c_42ab_99c1_f24026ccaf9f(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
          
                 if(!(bool)cond_temp.GetMember(".fan").Value)
                            return "OFF";     
                        else    
                            return "ON";
        }
  
        public Kernel.Tag.ITagProperty[] GetTags0a03f1eb_007c_42ab_99c1_f24026ccaf9f() 
        {
            Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script = new Kernel.Tag.ITagProperty[]{
            };
            return Dynamic_Tag_Var_For_Script;
        }
        public Kernel.Tag.ITagProperty[] GetScreenTags0a03f1eb_007c_42ab_99c1_f24026ccaf9f() 
        {
            Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script = new Kernel.Tag.ITagProperty[]{
             cond_temp.GetMember(".fan").GetSubscribedProperty()
            };
            return Dynamic_Tag_Var_For_Script;
        }
        public void Button1_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript = devindex.Value;
            PHIFunctionLibrary.Libs.SVGraphics.Open((string)ScreenName.Value);
        }
        
        public Kernel.Tag.ITagProperty[] GetTagscb904e97_dff7_4935_8b04_a3104a2345ea() 
        {
            Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script = new Kernel.Tag.ITagProperty[1];
            try {
                 Dynamic_Tag_Var_For_Script[0] = ViewerTagManager.GetTagProperty("INDSCR;0", true);
                            } catch (Exception) {}
            return Dynamic_Tag_Var_For_Script;
        }
        public Kernel.Tag.ITagProperty[] GetScreenTagscb904e97_dff7_4935_8b04_a3104a2345ea() 
        {
            Kernel.Tag.ITagProperty[]  Dynamic_Tag_Var_For_Script = new Kernel.Tag.ITagProperty[2];
            try {
                 Dynamic_Tag_Var_For_Script[0] = devindex.GetSubscribedProperty();Dynamic_Tag_Var_For_Script[1] = ScreenName.GetSubscribedProperty();
                            } catch (Exception) {}
            return Dynamic_Tag_Var_For_Script;
        }
        
        public void ConditionImitator(Kernel.Logic.ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("ConditionImitator");
        }

        public void Startup(Kernel.Logic.ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
        }
        

          public void TotalAlarmScript(Kernel.Logic.ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("TotalAlarmScript");
        }
        

          
    }
}
