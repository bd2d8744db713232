/*
 * Screen logic for a trend screen: the Document setter caches the window and named labels and
 * trends in fields, and the static window members and private accessors then read them.
 * getScreenTagValue turns an expression such as "#Name.member" into a runtime tag path by looking
 * up the screen tag, keeping the last '/' segment of its source name and re-adding any dotted
 * members, then asks ScreenTagItem.NormalizeRuntimeCall for the value. Two events notify listeners
 * of screen tag changes, and their Register methods remove any matching handler first. Two screen
 * functions start services by name.
 */
using System;
using System.Linq;
using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;
using Kernel;
using Kernel.Logic;
using Kernel.Tag;

namespace SmartView.CustomLogic
{
    public class TrendData : IDocumentLogic
    {
        #region Object Scripting
        /// <summary>
        /// Static, so every instance shares one window, and the last Document assignment wins.
        /// </summary>
        private static IGWindow m_oWindow;

        static private bool IsRunningWeb = false;

        public IGDocumentWrapper Document
        {
            set
            {
                // If an object with one of these names has another type, its cast throws an
                // InvalidCastException.
                m_oWindow = value.getWindow();
                m_Label9 = (ILabel)value.getScriptGraphicObjectByName("Label9");
                m_Trend1 = (IGTrend)value.getScriptGraphicObjectByName("Trend1");
                m_Trend2 = (IGTrend)value.getScriptGraphicObjectByName("Trend2");
                m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
                m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
                m_Trend3 = (IGTrend)value.getScriptGraphicObjectByName("Trend3");
                m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
            }
        }

        static IGWindow Window
        {
            get
            {
                return m_oWindow;
            }

        }

        #region Window
        /// <summary>
        /// Each window member dereferences m_oWindow, so a call before Document is set throws a
        /// NullReferenceException.
        /// </summary>
        static double Width
        {
            get { return m_oWindow.Width; }
            set { m_oWindow.Width = value; }
        }
        static double Height
        {
            get { return m_oWindow.Height; }
            set { m_oWindow.Height = value; }
        }
        static double Left
        {
            get { return m_oWindow.Left; }
            set { m_oWindow.Left = value; }
        }
        static double Top
        {
            get { return m_oWindow.Top; }
            set { m_oWindow.Top = value; }
        }
        static string Title
        {
            get { return m_oWindow.Title; }
            set { m_oWindow.Title = value; }
        }
        static void Maximize()
        {
            m_oWindow.Maximize();
        }
        static void Minimize()
        {
            m_oWindow.Minimize();
        }
        static void Restore()
        {
            m_oWindow.Restore();
        }
        static void Close()
        {
            m_oWindow.Close();
        }

        static void Print(string title)
        {
            m_oWindow.Print(title);
        }

        #endregion
        #region Objects

        private ILabel m_Label9;
        private ILabel Label9
        {
            get
            {
                return m_Label9;
            }
        }

        private IGTrend m_Trend1;
        private IGTrend Trend1
        {
            get
            {
                return m_Trend1;
            }
        }

        private IGTrend m_Trend2;
        private IGTrend Trend2
        {
            get
            {
                return m_Trend2;
            }
        }

        private ILabel m_Label1;
        private ILabel Label1
        {
            get
            {
                return m_Label1;
            }
        }


        private ILabel m_Label2;
        private ILabel Label2
        {
            get
            {
                return m_Label2;
            }
        }


        private IGTrend m_Trend3;
        private IGTrend Trend3
        {
            get
            {
                return m_Trend3;
            }
        }


        private ILabel m_Label3;
        private ILabel Label3
        {
            get
            {
                return m_Label3;
            }
        }

        #endregion

        #endregion

        #region Screen Logic
		
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
            /// There is not a plant implementation of this method.
        }

        public Kernel.Tag.ScriptTagWrapper getScreenTag(string varName)
        {
            /// There is not a plant implementation of this method.
            return null;
        }

        public object getScreenTagValue(string screenTagExpr)
        {
            object returnVal = null;

            try
            {
                // At this point we should have been passed a Screen Tag (#ScreenTagName) but we need to 
                //  build an explicity tag using the data source connected the tag.  First find just the 
                //  screen tag name 
                string[] preParts = { screenTagExpr };
                // The query only tests whether a '.' is present. For "#Motor.Speed" the split
                // gives ["#Motor", "Speed"]; the '#' is stripped before lookup. A null result from
                // getScreenTag makes the _Name access throw, and the catch below returns null.
                if ((from ch in screenTagExpr where ch == '.' select ch).Contains('.'))
                    preParts = screenTagExpr.Split('.');

                // Find the associated object to get the tag name from the data source
                string sSrc = getScreenTag(preParts[0].Replace('#'.ToString(), ""))._Name;
                // Keeps the last '/' segment of the source name; a source named "Area/Line/Motor"
                // gives "Motor".
                string sScrTag = sSrc.Split('/').Last();

                // Add in any array members accessed
                if (preParts.Length > 1)
                {
                    // Re-appends each member after the first part. "#Motor.Speed.Value" with the
                    // source above becomes "Motor.Speed.Value".
                    for (int index = 1; index < preParts.Length; index++)
                    {
                        sScrTag += "." + preParts[index];
                    }
                }

           
                // NormalizeRuntimeCall receives the rebuilt path, and its result is the value this
                // method returns.
                returnVal = ScreenTagItem.NormalizeRuntimeCall( sScrTag  );
            }
            catch
            {
                // Any failure in parsing, lookup or resolution gives null instead of an exception,
                // so callers must handle a null value.
                return null;
            }

            return returnVal;
        }

public event ScreenTagChangingHandler ScreenTagChanging;
/// <summary>
/// Removes any earlier registration of the same method and target before adding, so a handler
/// registered through this method is called at most once per change.
/// </summary>
public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
{
    if (ScreenTagChanging != null)
    {
        UnregisterOnScreenTagChanging(handler);
    }
    ScreenTagChanging += handler;
}
public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
{
    if (ScreenTagChanging != null)
    {
        foreach (Delegate d in ScreenTagChanging.GetInvocationList())
        {
            // Compares method and target rather than the delegate reference, so a new delegate
            // wrapping the same method on the same object counts as a match. Every match in the
            // list is removed.
            if (d.Method == handler.Method && d.Target == handler.Target)
            {
                ScreenTagChanging -= (ScreenTagChangingHandler)d;
            }
        }
    }
}
/// <summary>
/// The null check skips the call when there are no subscribers, since invoking an empty event would
/// throw.
/// </summary>
private void OnScreenTagChanging(string screenTag)
{
    if (ScreenTagChanging != null)
        ScreenTagChanging(screenTag);
}

public event ScreenTagChangedHandler ScreenTagChanged;
/// <summary>
/// Works like RegisterOnScreenTagChanging, for the changed event.
/// </summary>
public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
{
    if (ScreenTagChanged != null)
    {
        UnregisterOnScreenTagChanged(handler);
    }
    ScreenTagChanged += handler;
}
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
/// <summary>
/// Raises ScreenTagChanged with the tag name only if a handler is attached.
/// </summary>
private void OnScreenTagChanged(string screenTag)
{
    if (ScreenTagChanged != null)
        ScreenTagChanged(screenTag);
}
#endregion

    #region Screen Functions
		
        public void GenerateReport(ILogicalUnit sender)
        {
            // The sender is not used; only the service name "GenerateReport" is passed to the
            // helper.
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("GenerateReport");
        }
	
        /// <summary>
        /// Like GenerateReport, ignores the sender and runs the service named "Startup".
        /// </summary>
        public void Startup(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
        }
		#endregion
    }
}
