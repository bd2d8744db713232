/*
 * Drives a trend screen. The host assigns Document, which binds the window and the named controls,
 * and this has to happen before OnOpen because OnOpen uses ComboBox1 and Trend1. OnOpen fills the
 * combo box with the numeric and boolean tags returned by a tag filter, then adds a pen for the
 * tag bound to the screen tag tagTrend. The buttons add or remove a pen for the selected combo
 * item, play or pause the trend, or clear every pen. tagTrend can be read and written by name, and
 * a change raises the changing and changed events around the assignment.
 */
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel;
using Kernel.AppClient;
using Kernel.Logic;
using Kernel.Tag;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SmartView.CustomLogic;

namespace SmartView.CustomLogic
{
    public class ScrTrendTpl01 : IDocumentLogic, IDisposable
    {
        private IComboBox m_ComboBox1 = null;
        private IButton m_Button2 = null;
        private IButton m_Button3 = null;
        private IButton m_Button4 = null;
        private IButton m_Button5 = null;
        private IButton m_Button9 = null;
        private IRectangle m_Rectangle1 = null;
        private IGTrendScottPlot m_Trend1 = null;
        
        /// <summary>
        /// Static, so all instances share one window: assigning Document on any instance replaces
        /// it, and Dispose on any instance clears it for all of them.
        /// </summary>
        static IGWindow m_oWindow = null;
        [Description("")]
        public IGDocumentWrapper Document
        {
            // Looks up each control by name and casts it. An object of another type throws
            // InvalidCastException, while a null result casts to null without error.
            set
            {
                m_oWindow= value.getWindow();
                m_ComboBox1 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox1");
                m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");
                m_Button3 = (IButton)value.getScriptGraphicObjectByName("Button3");
                m_Button4 = (IButton)value.getScriptGraphicObjectByName("Button4");
                m_Button5 = (IButton)value.getScriptGraphicObjectByName("Button5");
                m_Button9 = (IButton)value.getScriptGraphicObjectByName("Button9");
                m_Rectangle1 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle1");
                m_Trend1 = (IGTrendScottPlot)value.getScriptGraphicObjectByName("Trend1");
            }
        }
        static bool IsRunningWeb = false;
        private static IGWindow Window
        {
            get { return m_oWindow; }
        }
        /// <summary>
        /// These static wrappers pass straight through to m_oWindow, so they throw
        /// NullReferenceException if used before Document is set or after Dispose.
        /// </summary>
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
        private IComboBox ComboBox1
        {
            get { return m_ComboBox1; }
        }
        private IButton Button2
        {
            get { return m_Button2; }
        }
        private IButton Button3
        {
            get { return m_Button3; }
        }
        private IButton Button4
        {
            get { return m_Button4; }
        }
        private IButton Button5
        {
            get { return m_Button5; }
        }
        private IButton Button9
        {
            get { return m_Button9; }
        }
        private IRectangle Rectangle1
        {
            get { return m_Rectangle1; }
        }
        private IGTrendScottPlot Trend1
        {
            get { return m_Trend1; }
        }
        private ScriptTagWrapper m_tagTrend = ScriptTagWrapper.Default;
        /// <summary>
        /// Only _Name is compared, so assigning a wrapper with the same name is ignored and raises
        /// no events. Changing fires before the assignment, so its handlers still see the old tag,
        /// and Changed fires after it.
        /// </summary>
        private ScriptTagWrapper tagTrend
        {
            get { return m_tagTrend; }
            set
            {
                if (m_tagTrend._Name != value._Name)
                {
                    OnScreenTagChanging("tagTrend");
                    m_tagTrend = value;
                    OnScreenTagChanged("tagTrend");
                }
            }
        }

        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
            // The match ignores case through ToUpper, and any other name is ignored silently.
            if (varName.ToUpper() == "TAGTREND")
                tagTrend = tag;
        }

        public ScriptTagWrapper getScreenTag(string varName)
        {
            if (varName.ToUpper() == "TAGTREND")
                return tagTrend;
            return null;
        }

        /// <summary>
        /// Example: "#tagTrend.Value" splits into ["#tagTrend","Value"], and '#' is removed to give
        /// "tagTrend". A bound name of "Folder/Tag1" keeps its last segment "Tag1", and the result
        /// is "Tag1.Value", which is then normalized. An unknown name makes getScreenTag return
        /// null, so reading _Name throws, the catch absorbs it, and the method returns null.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                string[] name = { screenTagExpr };
                if (screenTagExpr.Contains('.'))
                    name = screenTagExpr.Split('.');
                // Split('/').Last() keeps the segment after the last slash. OnOpen cuts at the
                // first slash instead, so "A/B/C" gives "C" here but "B/C" there.
                string value = getScreenTag(name[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();
                if (name.Length > 1)
                    for (int i = 1; i < name.Length; i++)
                        value = value + "." + name[i];
                return ScreenTagItem.NormalizeRuntimeCall(value);
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Each field is nulled after it is disposed, so a second call does nothing. The window
        /// reference is only cleared, never disposed.
        /// </summary>
        public void Dispose()
        {
            if (m_ComboBox1 != null)
            {
                m_ComboBox1.Dispose();
                m_ComboBox1 = null;
            }
            if (m_Button2 != null)
            {
                m_Button2.Dispose();
                m_Button2 = null;
            }
            if (m_Button3 != null)
            {
                m_Button3.Dispose();
                m_Button3 = null;
            }
            if (m_Button4 != null)
            {
                m_Button4.Dispose();
                m_Button4 = null;
            }
            if (m_Button5 != null)
            {
                m_Button5.Dispose();
                m_Button5 = null;
            }
            if (m_Button9 != null)
            {
                m_Button9.Dispose();
                m_Button9 = null;
            }
            if (m_Rectangle1 != null)
            {
                m_Rectangle1.Dispose();
                m_Rectangle1 = null;
            }
            if (m_Trend1 != null)
            {
                m_Trend1.Dispose();
                m_Trend1 = null;
            }
            if (m_oWindow != null)
                m_oWindow = null;        }

        public void OnOpen(ILogicalUnit sender)
        {
            // A single Name criterion of "*" is passed to the tag filter.
            Dictionary<string, List<string>> @params = new Dictionary<string, List<string>>();
            List<string> param1 = new List<string>();
            param1.Add("*");
            @params.Add("Name", param1);
            List<string> @return = PHIFunctionLibrary.Libs.SVTags.Filter("Tags", @params, false);
            string varname = ((string)(tagTrend.GetMember(".Name").Value));
            // Example: "Folder/Tag1" gives IndexOf 6 and Substring(7) "Tag1". With no slash,
            // IndexOf returns -1 and Substring(0) keeps the whole name.
            int selectedTagIndex = varname.IndexOf("/");
            string selectedTagname = varname.Substring(selectedTagIndex + 1);
            // selectedTagIndex is reused here as a combo position and reset to -1. index counts
            // only the items actually inserted, so it matches their order in the combo.
            int index = 0; selectedTagIndex = -1;
            ComboBox1.RemoveAllItems();
            foreach (var item in @return)
            {
                if (SVTagsUF.IsNumeric(item) || SVTagsUF.IsBoolean(item))
                {
                    ComboBox1.InsertItem(item);
                    if (item == selectedTagname)
                    {
                        selectedTagIndex = index;
                    }
                    index += 1;
                }
            }
            // The pen is added even when the tag is absent from the list. In that case
            // SelectedIndex ends up -1 and nothing is selected.
            Trend1.AddPen(selectedTagname, selectedTagname, "Blue");
            // A boolean pen is drawn without interpolation, so it shows steps instead of slopes
            // between samples.
            if (SVTagsUF.IsBoolean(selectedTagname))
            {
                Trend1.SetPenInterpolated(selectedTagname, false);
            }
            Trend1.SetPenShowLegend(selectedTagname, false);
            Trend1.SetPenThickness(selectedTagname, 2);
            ComboBox1.SelectedIndex = selectedTagIndex;
        }

        /// <summary>
        /// This screen reports no tags of its own.
        /// </summary>
        public ITagProperty[] GetTagscd8003d4_140a_4c08_82cb_aec5bdbad072()
        {
            return new ITagProperty[] {};
        }

        public ITagProperty[] GetScreenTagscd8003d4_140a_4c08_82cb_aec5bdbad072()
        {
            // The single slot stays null if reading the subscribed property throws.
            ITagProperty[] ret = new ITagProperty[1];
            try { ret[0] = tagTrend.GetMember(".Name").GetSubscribedProperty(); }catch (Exception){}
            return ret;
        }

        public event ScreenTagChangingHandler ScreenTagChanging;
        /// <summary>
        /// Any existing registration with the same method and target is removed before the add, so
        /// registering a handler twice still makes it run only once per event.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging == null)
                ScreenTagChanging += handler;
            else
            {
                UnregisterOnScreenTagChanging(handler);
                ScreenTagChanging += handler;
            }
        }
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                // GetInvocationList returns a snapshot, so removing entries while looping is
                // allowed. Every entry matching both Method and Target is removed.
                foreach (ScreenTagChangingHandler registeredHandler in ScreenTagChanging.GetInvocationList())
                    if (registeredHandler.Method == handler.Method && registeredHandler.Target == handler.Target)
                        ScreenTagChanging -= registeredHandler;
            }
        }
        private void OnScreenTagChanging(string screenTag)
        {
            ScreenTagChanging?.Invoke(screenTag);
        }
        
        public event ScreenTagChangedHandler ScreenTagChanged;
        /// <summary>
        /// Follows the same replace-then-add rule as RegisterOnScreenTagChanging.
        /// </summary>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged == null)
                ScreenTagChanged += handler;
            else
            {
                UnregisterOnScreenTagChanged(handler);
                ScreenTagChanged += handler;
            }
        }
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                foreach (ScreenTagChangedHandler registeredHandler in ScreenTagChanged.GetInvocationList())
                    if (registeredHandler.Method == handler.Method && registeredHandler.Target == handler.Target)
                        ScreenTagChanged -= registeredHandler;
            }
        }
        private void OnScreenTagChanged(string screenTag)
        {
            ScreenTagChanged?.Invoke(screenTag);
        }
        
        
        public void Button2_MouseUp(ILogicalUnit sender)
        {
            // The selected text is used as both the pen name and the tag, so Button3 can remove
            // this pen by the same text.
            Trend1.AddPen(ComboBox1.SelectedText, ComboBox1.SelectedText, "Blue");
        }

        public void Button3_MouseUp(ILogicalUnit sender)
        {
            // Removes the pen whose name equals the current selection, including the one OnOpen
            // added when the names match.
            Trend1.RemovePen(ComboBox1.SelectedText);
        }

        public void Button4_MouseUp(ILogicalUnit sender)
        {
            // Play and Pause only forward to the trend control.
            Trend1.Play();
        }

        public void Button5_MouseUp(ILogicalUnit sender)
        {
            Trend1.Pause();
        }

        public void Button9_MouseUp(ILogicalUnit sender)
        {
            // Removes every pen, including the one OnOpen added for tagTrend.
            Trend1.RemoveAllPens();
        }

        public void Startup(ILogicalUnit sender)
        {
            // Passes the fixed name "Startup" to the service client helper.
            RunServiceClientHelper.RunServiceClient("Startup");
        }
    }
}
