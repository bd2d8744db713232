/*
 * Caches the named graphic objects of one screen document and releases them again. Assigning
 * Document fetches the window and each object once; the private properties and static window
 * helpers only read those fields, so they return null or throw before that assignment and after
 * Dispose. getScreenTagValue turns a "#name.member" expression into a path through getScreenTag
 * and ScreenTagItem.NormalizeRuntimeCall. The Register methods keep one entry per
 * method-and-target pair on each change event. Dispose disposes each cached object and the static
 * window, then nulls the fields.
 */
using System;
using Kernel.Tag;
using Graphics;
using Graphics.Objects.ScriptObjects;
using PHIFunctionLibrary.Libs;
using Kernel;
using System.Linq;
using Kernel.Logic;
using Kernel.AppClient;

namespace SmartView.CustomLogic
{
    public partial class DataCenter : IDocumentLogic, IDisposable
    {

        #region Member Variables

        /// <summary>
        /// This field is static, so the window from the latest Document assignment on any instance
        /// is shared by all DataCenter instances. Dispose on any one instance disposes it and sets
        /// it to null for every instance.
        /// </summary>
        private static IGWindow m_oWindow;
        private static bool IsRunningWeb;
        /// <summary>
        /// These fields cache the handles returned by the name lookups in the Document setter. Each
        /// one is null until that setter runs and becomes null again after Dispose.
        /// </summary>
        private IRectangle m_Rectangle1;
        private IUserObject m_Template1;
        private IUserObject m_Template2;
        private IUserObject m_Template3;
        private IUserObject m_Template6;
        private IUserObject m_Template4;
        private IUserObject m_Template7;
        private IUserObject m_Template5;
        private ILabel m_Label1;
        private ILabel m_Label7;
        private IUserObject m_Template8;
        private IUserObject m_Template9;
        private IUserObject m_Template10;
        private IUserObject m_Template11;
        private IUserObject m_Template12;
        private IUserObject m_Template13;
        private IUserObject m_Template14;
        private IUserObject m_Template15;
        private IUserObject m_Template22;
        private IUserObject m_Template23;
        private IUserObject m_Template24;
        private IUserObject m_Template25;
        private IRectangle m_Rectangle5;
        private ILabel m_Label9;
        private ILabel m_Label10;
        private IRectangle m_Rectangle6;
        private ILabel m_Label11;
        private ILabel m_Label12;
        private IRectangle m_Rectangle7;
        private ILabel m_Label13;
        private ILabel m_Label14;
        private IButton m_Button1;
        private IButton m_Button6;
        private IButton m_Button5;
        private IButton m_Button7;
        #endregion

        #region Properties

        /// <summary>
        /// The property is write-only and is the only place the cached fields are filled. Assigning
        /// it again replaces every cached handle and the shared static window.
        /// </summary>
        public IGDocumentWrapper Document
        {
            set
            {
                // The window is stored first, so it is set even if a later lookup throws.
                m_oWindow = value.getWindow();

                // Each object is fetched by its name and cast. An explicit cast of null stays
                // null, but an object of another type throws InvalidCastException. That exception
                // stops the setter, leaving the remaining fields with their old values.
                m_Rectangle1 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle1");
                m_Template1 = (IUserObject)value.getScriptGraphicObjectByName("Template1");
                m_Template2 = (IUserObject)value.getScriptGraphicObjectByName("Template2");
                m_Template3 = (IUserObject)value.getScriptGraphicObjectByName("Template3");
                m_Template6 = (IUserObject)value.getScriptGraphicObjectByName("Template6");
                m_Template4 = (IUserObject)value.getScriptGraphicObjectByName("Template4");
                m_Template7 = (IUserObject)value.getScriptGraphicObjectByName("Template7");
                m_Template5 = (IUserObject)value.getScriptGraphicObjectByName("Template5");
                m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
                m_Label7 = (ILabel)value.getScriptGraphicObjectByName("Label7");
                m_Template8 = (IUserObject)value.getScriptGraphicObjectByName("Template8");
                m_Template9 = (IUserObject)value.getScriptGraphicObjectByName("Template9");
                m_Template10 = (IUserObject)value.getScriptGraphicObjectByName("Template10");
                m_Template11 = (IUserObject)value.getScriptGraphicObjectByName("Template11");
                m_Template12 = (IUserObject)value.getScriptGraphicObjectByName("Template12");
                m_Template13 = (IUserObject)value.getScriptGraphicObjectByName("Template13");
                m_Template14 = (IUserObject)value.getScriptGraphicObjectByName("Template14");
                m_Template15 = (IUserObject)value.getScriptGraphicObjectByName("Template15");
                m_Template22 = (IUserObject)value.getScriptGraphicObjectByName("Template22");
                m_Template23 = (IUserObject)value.getScriptGraphicObjectByName("Template23");
                m_Template24 = (IUserObject)value.getScriptGraphicObjectByName("Template24");
                m_Template25 = (IUserObject)value.getScriptGraphicObjectByName("Template25");
                m_Rectangle5 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle5");
                m_Label9 = (ILabel)value.getScriptGraphicObjectByName("Label9");
                m_Label10 = (ILabel)value.getScriptGraphicObjectByName("Label10");
                m_Rectangle6 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle6");
                m_Label11 = (ILabel)value.getScriptGraphicObjectByName("Label11");
                m_Label12 = (ILabel)value.getScriptGraphicObjectByName("Label12");
                m_Rectangle7 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle7");
                m_Label13 = (ILabel)value.getScriptGraphicObjectByName("Label13");
                m_Label14 = (ILabel)value.getScriptGraphicObjectByName("Label14");
                m_Button1 = (IButton)value.getScriptGraphicObjectByName("Button1");
                m_Button6 = (IButton)value.getScriptGraphicObjectByName("Button6");
                m_Button5 = (IButton)value.getScriptGraphicObjectByName("Button5");
                m_Button7 = (IButton)value.getScriptGraphicObjectByName("Button7");
            }
        }

        #endregion

        #region IGWindow Support

        /// <summary>
        /// This returns the shared field as is, so the result can be null before Document is set or
        /// after Dispose.
        /// </summary>
        private static IGWindow Window
        {
            get
            {
                return m_oWindow;
            }
        }

        /// <summary>
        /// Width, Height, Left, Top and Title all dereference m_oWindow without a null check, so
        /// they throw NullReferenceException when no window is cached.
        /// </summary>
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

        /// <summary>
        /// Maximize, Minimize, Restore, Close and Print only forward to the shared window. They act
        /// on whichever window the latest Document assignment stored.
        /// </summary>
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
        //Rectangle1 ---Rectangle
        //Template1 ---UserObject
        //Template2 ---UserObject
        //Template3 ---UserObject
        //Template6 ---UserObject
        //Template4 ---UserObject
        //Template7 ---UserObject
        //Template5 ---UserObject
        //Label1 ---Text

        private IRectangle Rectangle1
        {
            // These getters only return the cached fields and never repeat the lookup. A null
            // field, for an object that is absent or not yet loaded, therefore comes back as null.
            get
            {
                return m_Rectangle1;
            }
        }

        private IUserObject Template1
        {
            get
            {
                return m_Template1;
            }
        }

        private IUserObject Template2
        {
            get
            {
                return m_Template2;
            }
        }

        private IUserObject Template3
        {
            get
            {
                return m_Template3;
            }
        }

        private IUserObject Template6
        {
            get
            {
                return m_Template6;
            }
        }

        private IUserObject Template4
        {
            get
            {
                return m_Template4;
            }
        }

        private IUserObject Template7
        {
            get
            {
                return m_Template7;
            }
        }

        private IUserObject Template5
        {
            get
            {
                return m_Template5;
            }
        }

        private ILabel Label1
        {
            get
            {
                return m_Label1;
            }
        }

        private ILabel Label7
        {
            get
            {
                return m_Label7;
            }
        }

        private IUserObject Template8
        {
            get
            {
                return m_Template8;
            }
        }

        private IUserObject Template9
        {
            get
            {
                return m_Template9;
            }
        }

        private IUserObject Template10
        {
            get
            {
                return m_Template10;
            }
        }

        private IUserObject Template11
        {
            get
            {
                return m_Template11;
            }
        }

        private IUserObject Template12
        {
            get
            {
                return m_Template12;
            }
        }

        private IUserObject Template13
        {
            get
            {
                return m_Template13;
            }
        }

        private IUserObject Template14
        {
            get
            {
                return m_Template14;
            }
        }

        private IUserObject Template15
        {
            get
            {
                return m_Template15;
            }
        }

        private IUserObject Template22
        {
            get
            {
                return m_Template22;
            }
        }

        private IUserObject Template23
        {
            get
            {
                return m_Template23;
            }
        }

        private IUserObject Template24
        {
            get
            {
                return m_Template24;
            }
        }

        private IUserObject Template25
        {
            get
            {
                return m_Template25;
            }
        }

        private IRectangle Rectangle5
        {
            get
            {
                return m_Rectangle5;
            }
        }

        private ILabel Label9
        {
            get
            {
                return m_Label9;
            }
        }

        private ILabel Label10
        {
            get
            {
                return m_Label10;
            }
        }

        private IRectangle Rectangle6
        {
            get
            {
                return m_Rectangle6;
            }
        }

        private ILabel Label11
        {
            get
            {
                return m_Label11;
            }
        }

        private ILabel Label12
        {
            get
            {
                return m_Label12;
            }
        }

        private IRectangle Rectangle7
        {
            get
            {
                return m_Rectangle7;
            }
        }

        private ILabel Label13
        {
            get
            {
                return m_Label13;
            }
        }

        private ILabel Label14
        {
            get
            {
                return m_Label14;
            }
        }

        private IButton Button1
        {
            get
            {
                return m_Button1;
            }
        }

        private IButton Button6
        {
            get
            {
                return m_Button6;
            }
        }

        private IButton Button5
        {
            get
            {
                return m_Button5;
            }
        }

        private IButton Button7
        {
            get
            {
                return m_Button7;
            }
        }

        #region Screen Tags Support

        //screenTags
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
        }

        /// <summary>
        /// This returns null for every name. As a result, getScreenTagValue below fails at its
        /// lookup and returns null for any expression.
        /// </summary>
        public ScriptTagWrapper getScreenTag(string varName)
        {
            return null;
        }

        /// <summary>
        /// expr为ScreenTag的绑定表达式，形式如#ScreenTag.1
        /// 去掉#后取对应ScreenTag名称中最后一个/之后的部分，再拼接.后面的成员路径
        /// </summary>
        /// <param name="screenTagExpr"></param>
        /// <returns></returns>
        public object getScreenTagValue(string screenTagExpr)
        {
            // Any exception during splitting or lookup is swallowed, including the
            // NullReferenceException from reading _Name on a null tag, and the method then returns
            // null.
            try
            {
                var screenTags = new string[] { screenTagExpr };
                // Example: "#Pump.Speed.Value" splits into "#Pump", "Speed" and "Value". Text
                // without a dot stays as the single element set just above.
                if (screenTagExpr.Contains('.'))
                {
                    screenTags = screenTagExpr.Split('.');
                }
                // Every '#' is removed from the first part before the lookup. Only the text after
                // the last '/' of the tag's _Name is kept, so "Area/Pump" gives "Pump" and a _Name
                // with no '/' is kept whole.
                var source = getScreenTag(screenTags[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();

                if (screenTags.Length > 1)
                {
                    // The remaining parts are re-joined with dots starting at index 1. In the
                    // example, "Pump" becomes "Pump.Speed.Value".
                    for (var i = 1; i < screenTags.Length; i++)
                    {
                        source += "." + screenTags[i];
                    }
                }
                // The assembled path is passed to ScreenTagItem.NormalizeRuntimeCall, and its
                // result is returned as is.
                return ScreenTagItem.NormalizeRuntimeCall(source);
            }
            catch
            {
            }
            // This is reached only after an exception has been caught, because the try block
            // otherwise returns.
            return null;
        }
        #endregion

        public event ScreenTagChangingHandler ScreenTagChanging;
        /// <summary>
        /// If the handler is already present, every matching entry is removed first and then it is
        /// added once. Registering the same method and target several times therefore leaves a
        /// single entry, so the event calls it only once per raise.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging == null)
            {
                ScreenTagChanging += handler;
            }
            else
            {
                // Removing before adding keeps the add on this path identical to the empty-event
                // path above.
                UnregisterOnScreenTagChanging(handler);

                ScreenTagChanging += handler;
            }

        }

        /// <summary>
        /// Unregistering a handler that is not present, or calling this when the event is empty,
        /// changes nothing.
        /// </summary>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                // GetInvocationList returns a separate array, so removing entries from the event
                // inside this loop does not disturb the iteration.
                foreach (var dele in ScreenTagChanging.GetInvocationList())
                {
                    // A match requires both the same method and the same target object. The same
                    // method on a different instance is kept.
                    if (dele.Method == handler.Method && dele.Target == handler.Target)
                    {
                        // The delegate taken from the invocation list is the one removed, so the
                        // exact stored entry goes.
                        ScreenTagChanging -= (ScreenTagChangingHandler)dele;
                    }
                }
            }
        }

        /// <summary>
        /// Handlers run synchronously in subscription order on the calling thread. With no
        /// subscribers, nothing happens.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            if (ScreenTagChanging != null)
            {
                ScreenTagChanging(screenTag);
            }
        }

        public event ScreenTagChangedHandler ScreenTagChanged;
        /// <summary>
        /// This follows the same remove-then-add rule as RegisterOnScreenTagChanging, applied to
        /// the changed event.
        /// </summary>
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
        /// This matches on the same method-and-target pair as UnregisterOnScreenTagChanging and
        /// removes every matching entry.
        /// </summary>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                foreach (var dele in ScreenTagChanged.GetInvocationList())
                {
                    if (dele.Method == handler.Method && dele.Target == handler.Target)
                    {
                        ScreenTagChanged -= (ScreenTagChangedHandler)dele;
                    }
                }
            }
        }

        /// <summary>
        /// The null check avoids invoking an event that has no subscribers.
        /// </summary>
        private void OnScreenTagChanged(string screenTag)
        {
            if (ScreenTagChanged != null)
            {
                ScreenTagChanged(screenTag);
            }
        }
        /// <summary>
        /// Each field is disposed only if it is non-null and is then set to null. Objects that were
        /// never found are skipped, and a second Dispose call does nothing for fields already
        /// cleared.
        /// </summary>
        public void Dispose()
        {
            if (m_Rectangle1 != null)
            {
                m_Rectangle1.Dispose();
                m_Rectangle1 = null;
            }

            if (m_Template1 != null)
            {
                m_Template1.Dispose();
                m_Template1 = null;
            }

            if (m_Template2 != null)
            {
                m_Template2.Dispose();
                m_Template2 = null;
            }

            if (m_Template3 != null)
            {
                m_Template3.Dispose();
                m_Template3 = null;
            }

            if (m_Template6 != null)
            {
                m_Template6.Dispose();
                m_Template6 = null;
            }

            if (m_Template4 != null)
            {
                m_Template4.Dispose();
                m_Template4 = null;
            }

            if (m_Template7 != null)
            {
                m_Template7.Dispose();
                m_Template7 = null;
            }

            if (m_Template5 != null)
            {
                m_Template5.Dispose();
                m_Template5 = null;
            }

            if (m_Label1 != null)
            {
                m_Label1.Dispose();
                m_Label1 = null;
            }

            if (m_Label7 != null)
            {
                m_Label7.Dispose();
                m_Label7 = null;
            }

            if (m_Template8 != null)
            {
                m_Template8.Dispose();
                m_Template8 = null;
            }

            if (m_Template9 != null)
            {
                m_Template9.Dispose();
                m_Template9 = null;
            }

            if (m_Template10 != null)
            {
                m_Template10.Dispose();
                m_Template10 = null;
            }

            if (m_Template11 != null)
            {
                m_Template11.Dispose();
                m_Template11 = null;
            }

            if (m_Template12 != null)
            {
                m_Template12.Dispose();
                m_Template12 = null;
            }

            if (m_Template13 != null)
            {
                m_Template13.Dispose();
                m_Template13 = null;
            }

            if (m_Template14 != null)
            {
                m_Template14.Dispose();
                m_Template14 = null;
            }

            if (m_Template15 != null)
            {
                m_Template15.Dispose();
                m_Template15 = null;
            }

            if (m_Template22 != null)
            {
                m_Template22.Dispose();
                m_Template22 = null;
            }

            if (m_Template23 != null)
            {
                m_Template23.Dispose();
                m_Template23 = null;
            }

            if (m_Template24 != null)
            {
                m_Template24.Dispose();
                m_Template24 = null;
            }

            if (m_Template25 != null)
            {
                m_Template25.Dispose();
                m_Template25 = null;
            }

            if (m_Rectangle5 != null)
            {
                m_Rectangle5.Dispose();
                m_Rectangle5 = null;
            }

            if (m_Label9 != null)
            {
                m_Label9.Dispose();
                m_Label9 = null;
            }

            if (m_Label10 != null)
            {
                m_Label10.Dispose();
                m_Label10 = null;
            }

            if (m_Rectangle6 != null)
            {
                m_Rectangle6.Dispose();
                m_Rectangle6 = null;
            }

            if (m_Label11 != null)
            {
                m_Label11.Dispose();
                m_Label11 = null;
            }

            if (m_Label12 != null)
            {
                m_Label12.Dispose();
                m_Label12 = null;
            }

            if (m_Rectangle7 != null)
            {
                m_Rectangle7.Dispose();
                m_Rectangle7 = null;
            }

            if (m_Label13 != null)
            {
                m_Label13.Dispose();
                m_Label13 = null;
            }

            if (m_Label14 != null)
            {
                m_Label14.Dispose();
                m_Label14 = null;
            }

            if (m_Button1 != null)
            {
                m_Button1.Dispose();
                m_Button1 = null;
            }

            if (m_Button6 != null)
            {
                m_Button6.Dispose();
                m_Button6 = null;
            }

            if (m_Button5 != null)
            {
                m_Button5.Dispose();
                m_Button5 = null;
            }

            if (m_Button7 != null)
            {
                m_Button7.Dispose();
                m_Button7 = null;
            }


            // 释放Window资源
            if (m_oWindow != null)
            {
                // Because m_oWindow is static, this disposes the window shared by every instance.
                // The static window helpers throw until Document is assigned again.
                m_oWindow.Dispose();
                m_oWindow = null;
            }
        }
        /// <summary>
        /// The handler has the same ILogicalUnit signature as the other handlers and an empty body,
        /// so invoking it has no effect.
        /// </summary>
        public void OnWhile(ILogicalUnit sender)
        {
        }

    }
}
