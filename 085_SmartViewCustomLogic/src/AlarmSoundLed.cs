/*
 * Screen logic for a graphics document that binds one screen tag, "alarm", and a bitmap named
 * "Image1". The Document setter captures the document's window and the bitmap, and setScreenTag
 * routes an incoming tag into the alarm property, which raises changing and changed events only
 * when the tag name differs. The exported functions read alarm.Value: one plays the alarm sound
 * when it is true, and the other returns it. Their GetScreenTags companions report the alarm's
 * subscribed property, and Dispose releases the bitmap and clears the window reference.
 */
using System;
using System.Linq;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel;
using Kernel.AppClient;
using Kernel.Logic;
using Kernel.Tag;
using SmartView.CustomLogic;

namespace SmartView.CustomLogic
{
    public class AlarmSoundLed : Graphics.IDocumentLogic, IDisposable
    {
        /// <summary>
        /// Static, so the last document assigned sets the window for every instance, and Dispose on
        /// any instance clears it for all of them.
        /// </summary>
        private static IGWindow m_oWindow;
        private static bool IsRunningWeb = false;
        private IBitmap m_Image1;
        public IGDocumentWrapper Document
        {
            set
            {
                // Document must be set before any window member or Image1 is used, since those
                // members dereference these fields without null checks.
                m_oWindow = value.getWindow();
                // The cast throws InvalidCastException if the object found under this name is not
                // an IBitmap.
                m_Image1 = (IBitmap)value.getScriptGraphicObjectByName("Image1");
            }
        }

        #region ScriptUIGraphic

        #region Window Props and Methods.

        private static IGWindow Window
        {
            get
            {
                return m_oWindow;
            }
        }

        private static double Width
        {
            get
            {
                return m_oWindow.Width;
            }

            set
            {
                m_oWindow.Width = value;
            }
        }

        private static double Height
        {
            get
            {
                return m_oWindow.Height;
            }

            set
            {
                m_oWindow.Height = value;
            }
        }

        private static double Left
        {
            get
            {
                return m_oWindow.Left;
            }

            set
            {
                m_oWindow.Left = value;
            }
        }

        private static double Top
        {
            get
            {
                return m_oWindow.Top;
            }

            set
            {
                m_oWindow.Top = value;
            }
        }

        private static string Title
        {
            get
            {
                return m_oWindow.Title;
            }

            set
            {
                m_oWindow.Title = value;
            }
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

        #region Object Props and Methods;

        private IBitmap Image1
        {
            get{
            return m_Image1;
            }
        }


        #endregion

        #endregion

        #region PrimaryScreenTags
        /// <summary>
        /// Holds ScriptTagWrapper.Default until setScreenTag assigns a real tag.
        /// </summary>
        private ScriptTagWrapper m_alarm = ScriptTagWrapper.Default;

        private ScriptTagWrapper alarm
        {
            get
            {
                return m_alarm;
            }

            set
            {
                // Tags are compared by _Name only, so assigning a different wrapper with the same
                // name is ignored and raises no events.
                if (m_alarm._Name != value._Name)
                {
                    // Changing fires before the field is replaced and Changed fires after it, so
                    // handlers see the old tag and then the new one.
                    OnScreenTagChanging("alarm");
                    m_alarm = value;
                    OnScreenTagChanged("alarm");
                }
            }
        }

        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
            // Matching is case-insensitive through ToUpper, so "alarm" and "Alarm" both match; any
            // other name is silently ignored.
            if (varName.ToUpper() == "ALARM")
            {
                alarm = tag;
            }
        }

        public ScriptTagWrapper getScreenTag(string varName)
        {
            if (varName.ToUpper() == "ALARM")
            {
                return alarm;
            }


            // For unknown names getScreenTagValue dereferences this null, and its catch turns the
            // failure into a null result.
            return null;
        }

        /// <summary>
        /// Example: for "#alarm.Value" with the alarm tag named "Area/Pump1", parts are
        /// ["#alarm","Value"], '#' is removed to give "alarm", the last '/' segment is "Pump1", and
        /// "Pump1.Value" is normalized and returned.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                string[] parts = new[] { screenTagExpr };

                if (screenTagExpr.Contains('.'))
                    parts = screenTagExpr.Split('.');

                string lastScreenTagName = getScreenTag(parts[0].Replace('#'.ToString(), "")).
                    _Name.Split('/').Last();

                if (parts.Length > 1)
                {
                    for (int i = 1; i < parts.Length; i++)
                    {
                        lastScreenTagName = lastScreenTagName + '.' + parts[i];
                    }
                }

                return ScreenTagItem.NormalizeRuntimeCall(lastScreenTagName);

            }
            catch
            {
            }

            // Reached only when an exception above was swallowed, for example for an unknown tag
            // name.
            return null;
        }

        public event ScreenTagChangingHandler ScreenTagChanging;

        /// <summary>
        /// Any existing entry with the same method and target is removed before adding, so repeated
        /// registration leaves a single copy.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            //Make sure we only register once for each method
            if (null == ScreenTagChanging)
            {
                ScreenTagChanging += handler;
            }
            else
            {
                UnregisterOnScreenTagChanging(handler);
                ScreenTagChanging += handler;
            }
        }

        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (null != ScreenTagChanging)
            {
                foreach (var existingHandler in ScreenTagChanging.GetInvocationList())
                {
                    // Matching on Method and Target removes equivalent delegates even when they
                    // are different delegate instances.
                    if (existingHandler.Method == handler.Method && existingHandler.Target == handler.Target)
                    {
                        ScreenTagChanging -= (ScreenTagChangingHandler)existingHandler;
                    }
                }
            }
        }

        private void OnScreenTagChanging(string screenTag)
        {
            if (null != ScreenTagChanging)
            {
                // Handlers run synchronously inside the alarm setter, before the new tag is
                // stored.
                ScreenTagChanging(screenTag);
            }
        }

        public event ScreenTagChangedHandler ScreenTagChanged;

        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            //Make sure we only register once for each method
            if (null == ScreenTagChanged)
            {
                ScreenTagChanged += handler;
            }
            else
            {
                UnregisterOnScreenTagChanged(handler);
                ScreenTagChanged += handler;
            }
        }

        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (null != ScreenTagChanged)
            {
                foreach (var existingHandler in ScreenTagChanged.GetInvocationList())
                {
                    if (existingHandler.Method == handler.Method && existingHandler.Target == handler.Target)
                    {
                        ScreenTagChanged -= (ScreenTagChangedHandler)existingHandler;
                    }
                }
            }
        }

        private void OnScreenTagChanged(string screenTag)
        {
            if (null != ScreenTagChanged)
            {
                ScreenTagChanged(screenTag);
            }
        }

        #endregion

        #region IDisposable Support
        public void Dispose()
        {
            // Fields are nulled after release, so a second Dispose does nothing.
            if (null != m_Image1)
            {
                m_Image1.Dispose();
                m_Image1 = null;
            }

            if (null != m_oWindow)
            {
                m_oWindow = null;
            }
        }
        #endregion

        #region Exported CustomLogics
        public void Func____db785519_ca9c_4b11_ac6d_7cfb48917f7e(ILogicalUnit sender)
        {
            // The unboxing cast throws if Value is null or not a bool.
            if ((bool)alarm.Value)
            {
                SVUtil.PlayAlarmSound();
            }
        }

        public ITagProperty[] GetTagsdb785519_ca9c_4b11_ac6d_7cfb48917f7e()
        {
            return (new ITagProperty[] { });
        }

        public ITagProperty[] GetScreenTagsdb785519_ca9c_4b11_ac6d_7cfb48917f7e()
        {
            // Has one slot; if GetSubscribedProperty throws, the slot stays null and the array is
            // still returned.
            ITagProperty[] tags = new ITagProperty[(1)];
            try
            {
                tags[0] = alarm.GetSubscribedProperty();
            }
            catch (Exception)
            {
            }
            return tags;
        }


        public object Func____33834c16_62cd_467d_93c8_5247529d7a1e(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return alarm.Value;
        }

        public ITagProperty[] GetTags33834c16_62cd_467d_93c8_5247529d7a1e()
        {
            return (new ITagProperty[] { });
        }

        public ITagProperty[] GetScreenTags33834c16_62cd_467d_93c8_5247529d7a1e()
        {
            // Unlike the sibling method above, any exception from GetSubscribedProperty reaches
            // the caller.
            return (new ITagProperty[] { alarm.GetSubscribedProperty() });
        }
        public void Startup(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Startup");
        }
        #endregion
    }
}
