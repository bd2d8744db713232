/*
 * Drives a dashboard screen. The Document setter caches the window and three named graphic
 * objects. OnOpen then shows or hides those objects by user profile and sizes and places them from
 * screen-size tags. The window reference is static, so every instance shares it, and Dispose on
 * any instance clears it. Screen-tag expressions are resolved through getScreenTag. The register
 * methods keep at most one subscription per handler. Clicking Image2 asks for confirmation before
 * clearing the dashboard's templates.
 */
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel;
using Kernel.AppClient;
using Kernel.Logic;
using Kernel.Tag;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SmartView.CustomLogic
{
    public class ScrDashboard : IDocumentLogic, IDisposable
    {
        #region Properties

        #region DocumentWrapper
        /// <summary>
        /// Must be set before OnOpen, Dispose or any window helper runs, because those use the
        /// cached fields without checking the window. Each lookup is cast directly, so an object of
        /// another type under that name throws InvalidCastException.
        /// </summary>
        public IGDocumentWrapper Document
        {
            set 
            {
                m_oWindow = value.getWindow();
                m_Rectangle1 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle1");
                m_Dashboard1 = (IGDashboard)value.getScriptGraphicObjectByName("Dashboard1");
                m_Image2 = (IBitmap)value.getScriptGraphicObjectByName("Image2");

            }
        }
        #endregion

        #region Window Properties
        /// <summary>
        /// Static, so the window from the most recent Document assignment is used by every
        /// instance. The wrappers below dereference it without a check and throw
        /// NullReferenceException before it is set or after Dispose.
        /// </summary>
        static IGWindow m_oWindow = null;
        static bool IsRunningWeb = false;

        private static IGWindow Window
        {
            get { return m_oWindow; }
        }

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

        #region Objects Properties
        private IRectangle m_Rectangle1;
        private IRectangle Rectangle1
        {
            get { return m_Rectangle1; }
        }

        private IGDashboard m_Dashboard1;
        private IGDashboard Dashboard1
        {
            get { return m_Dashboard1; }
        }

        private IBitmap m_Image2;
        private IBitmap Image2
        {
            get { return m_Image2; }
        }
        #endregion

        #endregion

        #region ScreenTag

        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {

        }

        public ScriptTagWrapper getScreenTag(string varName)
        {
            return null;
        }

        /// <summary>
        /// Example: "#Tag.Prop" splits into ["#Tag", "Prop"]. "Tag" is looked up, and the last '/'
        /// segment of its _Name is taken, so "Folder/Tag" becomes "Tag". Then ".Prop" is appended,
        /// giving "Tag.Prop", which is normalized. Any exception along the way yields null.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                string[] screenTags = new string[] { screenTagExpr };

                // Without a dot the expression stays a single-element array, so the append loop
                // below does nothing.
                if (screenTagExpr.Contains('.'))
                    screenTags = screenTagExpr.Split('.');

                string screenTag = getScreenTag(screenTags[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();

                if (screenTags.Length > 1)
                    for (int i = 1; i < screenTags.Length; i++)
                        screenTag += "." + screenTags[i];

                return ScreenTagItem.NormalizeRuntimeCall(screenTag);
            }
            catch { }
            return null;
        }

        public event ScreenTagChangingHandler ScreenTagChanging;

        /// <summary>
        /// If handlers already exist, any delegate with the same method and target is removed
        /// first. Registering the same handler twice therefore leaves exactly one subscription.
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
        /// <summary>
        /// Matches on Method and Target rather than delegate identity, so an equivalent delegate
        /// created elsewhere is still removed. GetInvocationList returns a snapshot, so removing
        /// entries inside the loop is allowed.
        /// </summary>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
                foreach (Delegate d in ScreenTagChanging.GetInvocationList())
                    if (d.Method == handler.Method && d.Target == handler.Target)
                        ScreenTagChanging -= (ScreenTagChangingHandler)d;
        }
        /// <summary>
        /// Does nothing when no handler is subscribed.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            if (ScreenTagChanging != null)
                ScreenTagChanging(screenTag);
        }

        public event ScreenTagChangedHandler ScreenTagChanged;

        /// <summary>
        /// Same dedupe rule as RegisterOnScreenTagChanging, applied to the changed event.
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
                foreach (Delegate d in ScreenTagChanged.GetInvocationList())
                    if (d.Method == handler.Method && d.Target == handler.Target)
                        ScreenTagChanged -= (ScreenTagChangedHandler)d;
        }
        private void OnScreenTagChanged(string screenTag)
        {
            if (ScreenTagChanged != null)
                ScreenTagChanged(screenTag);
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Disposes only the objects that were found. Clearing the static window also affects every
        /// other instance of this class.
        /// </summary>
        public void Dispose()
        {

            if (Rectangle1 != null)
            {
                Rectangle1.Dispose();
            }
            if (Dashboard1 != null)
            {
                Dashboard1.Dispose();
            }
            if (Image2 != null)
            {
                Image2.Dispose();
            }
            m_oWindow = null;
        }
        #endregion

        #region OnOpen
        /// <summary>
        /// Administrators get the dashboard buttons, Image2 and Rectangle1. Any other profile has
        /// all three hidden.
        /// </summary>
        public void OnOpen(ILogicalUnit sender)
        {
            if (ViewerTagManager.GetTagProperty(@"CURRENTUSERPROFILE;0", true).ValueScript== @"Administrator")
            {
                Dashboard1.ChangeButtonsVisibility(true);
                Image2.IsVisible = true;
                Rectangle1.IsVisible = true;                
            }
            else
            {
                Dashboard1.ChangeButtonsVisibility(false);
                Image2.IsVisible = false;
                Rectangle1.IsVisible = false;
            }

            // Example with SCREENWIDTH 1920 and SCREENHEIGHT 1080: the dashboard becomes 1920 by
            // 1010, Image2.Left is 1802 and Rectangle1.Left is 1800.
            Dashboard1.Width = ViewerTagManager.GetTagProperty(@"SCREENWIDTH;0", true).ValueScript;
            Dashboard1.Height = ViewerTagManager.GetTagProperty(@"SCREENHEIGHT;0", true).ValueScript - 70;
            Image2.Left = ViewerTagManager.GetTagProperty(@"SCREENWIDTH;0", true).ValueScript - 118;
            Rectangle1.Left = ViewerTagManager.GetTagProperty(@"SCREENWIDTH;0", true).ValueScript - 120;
        }
        #endregion

        #region getTagsOnOpen
        /// <summary>
        /// Returns the three tags that OnOpen reads. If a lookup throws, the exception is swallowed
        /// and that slot and later ones stay null.
        /// </summary>
        public ITagProperty[] GetTagse1d256dd_5fa9_4b23_84fa_69df0555dfd1()
        {
            ITagProperty[] Tag = new ITagProperty[3];
            try
            {
                Tag[0] = ViewerTagManager.GetTagProperty(@"CURRENTUSERPROFILE;0", true);
                Tag[1] = ViewerTagManager.GetTagProperty(@"SCREENWIDTH;0", true);
                Tag[2] = ViewerTagManager.GetTagProperty(@"SCREENHEIGHT;0", true);
            }
            catch (Exception ex) { }
            return Tag;
        }
        #endregion

        #region getScreenTagsOnOpen
        /// <summary>
        /// Returns an empty array, since the screen's open logic reads no screen tags.
        /// </summary>
        public ITagProperty[] GetScreenTagse1d256dd_5fa9_4b23_84fa_69df0555dfd1()
        {
            ITagProperty[] ScreenTag = new ITagProperty[0];
            return ScreenTag;
        }
        #endregion

        #region EventsFunctions

        /// <summary>
        /// Templates are cleared only when the user answers Yes; No leaves the dashboard unchanged.
        /// </summary>
        public void Image2_MouseUp(ILogicalUnit sender)
        {
            if (MessageBox.Show("Are you sure you want to clear this screen?", "Clear Screen", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Dashboard1.ClearTemplates();
            }
        }
        /// <summary>
        /// Passes "Startup" to the service client helper.
        /// </summary>
        public void Startup(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Startup");
        }
        #endregion
    }
}
