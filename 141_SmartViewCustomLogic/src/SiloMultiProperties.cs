/*
 * Drives one silo screen from a single screen tag, SiloProp. The Document setter binds the window
 * and the named graphic objects. setScreenTag, or the SiloProp setter, swaps the tag and raises
 * ScreenTagChanging and then ScreenTagChanged. The script methods read members of that tag to fill
 * labels: OnOpen pulls a name out of the level member once, OnWhile turns each of five sensor
 * codes into a status text and colour on every run, and the Func____ methods return display values
 * for bound objects. Each of these has GetTags and GetScreenTags partners with the same suffix
 * that list the tag properties it reads, so the host can subscribe to them.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Kernel.Tag;
using Kernel.Logic;
using Kernel;
using Kernel.AppClient;
using PHIFunctionLibrary.Libs;
using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;

namespace SmartView.CustomLogic
{
    /// <summary>
    /// Implements IDocumentLogic for the screen. Every graphic reference and the screen tag sit in
    /// fields filled by the Document setter and by setScreenTag or the SiloProp setter. The script
    /// methods read through those fields without null checks, so they depend on both having been
    /// set first.
    /// </summary>
    public class SiloMultiProperties : IDocumentLogic
    {

        //Mark: Properties

        #region EntryPoint

        ScriptTagWrapper m_SiloProp = ScriptTagWrapper.Default;
        /// <summary>
        /// Static, so all instances share one window reference, and the most recent Document
        /// assignment replaces it for every instance. The static window members below read and
        /// write through this field.
        /// </summary>
        private static IGWindow m_oWindow = null;
        /// <summary>
        /// Each graphic field stays null until the Document setter looks up the object of the same
        /// name in the drawing.
        /// </summary>
        private ILabel m_Label1 = null;
        private ILabel m_Label2 = null;
        private ISymbol m_Symbol1 = null;
        private ILabel m_Label5 = null;
        private ILabel m_Label6 = null;
        private ILabel m_Label7 = null;
        private IRectangle m_Rectangle1 = null;
        private IRectangle m_Rectangle2 = null;
        private IRectangle m_Rectangle3 = null;
        private IRectangle m_Rectangle4 = null;
        private IRectangle m_Rectangle5 = null;
        private IRectangle m_Rectangle6 = null;
        private ILabel m_Label3 = null;
        private ILabel m_Label4 = null;
        private ILabel m_Label8 = null;
        private ILabel m_Label9 = null;
        private ILabel m_Label10 = null;
        private ILabel m_Label11 = null;
        private ILabel m_Label12 = null;
        private ILabel m_Label13 = null;
        private ILabel m_Label14 = null;
        private ILabel m_Label15 = null;
        private IMultitagViewer m_MultiTagViewer1 = null;
        private ILabel m_Label16 = null;
        private ILabel m_Label17 = null;
        private ILabel m_Label18 = null;
        private ILabel m_Label19 = null;
        private ILabel m_Label20 = null;
        private ILabel m_Label21 = null;

        /// <summary>
        /// Set-only entry point through which the host passes the document wrapper. Each object is
        /// fetched by its drawing name and cast to the expected interface. A name bound to an
        /// object of another type makes the cast throw InvalidCastException, while a lookup that
        /// returns null leaves the field null.
        /// </summary>
        public IGDocumentWrapper Document
        {
            set
            {
                #region |   Document Items |
                #region Document items assignment
                // The window goes into the static field, so assigning a second document moves
                // Width, Height, Left, Top, Title and the window commands of every instance onto
                // that document's window.
                m_oWindow = value.getWindow();
                m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
                m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
                m_Symbol1 = (ISymbol)value.getScriptGraphicObjectByName("Symbol1");
                m_Label5 = (ILabel)value.getScriptGraphicObjectByName("Label5");
                m_Label6 = (ILabel)value.getScriptGraphicObjectByName("Label6");
                m_Label7 = (ILabel)value.getScriptGraphicObjectByName("Label7");
                m_Rectangle1 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle1");
                m_Rectangle2 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle2");
                m_Rectangle3 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle3");
                m_Rectangle4 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle4");
                m_Rectangle5 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle5");
                m_Rectangle6 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle6");
                m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
                m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");
                m_Label8 = (ILabel)value.getScriptGraphicObjectByName("Label8");
                m_Label9 = (ILabel)value.getScriptGraphicObjectByName("Label9");
                m_Label10 = (ILabel)value.getScriptGraphicObjectByName("Label10");
                m_Label11 = (ILabel)value.getScriptGraphicObjectByName("Label11");
                m_Label12 = (ILabel)value.getScriptGraphicObjectByName("Label12");
                m_Label13 = (ILabel)value.getScriptGraphicObjectByName("Label13");
                m_Label14 = (ILabel)value.getScriptGraphicObjectByName("Label14");
                m_Label15 = (ILabel)value.getScriptGraphicObjectByName("Label15");
                m_MultiTagViewer1 = (IMultitagViewer)value.getScriptGraphicObjectByName("MultiTagViewer1");
                m_Label16 = (ILabel)value.getScriptGraphicObjectByName("Label16");
                m_Label17 = (ILabel)value.getScriptGraphicObjectByName("Label17");
                m_Label18 = (ILabel)value.getScriptGraphicObjectByName("Label18");
                m_Label19 = (ILabel)value.getScriptGraphicObjectByName("Label19");
                m_Label20 = (ILabel)value.getScriptGraphicObjectByName("Label20");
                m_Label21 = (ILabel)value.getScriptGraphicObjectByName("Label21");

                #endregion
                #endregion
            }
        }

        #endregion

        #region GraphicWindow Window

        #region GraphicWindow Properties
        /// <summary>
        /// The window members below pass straight to m_oWindow, so calling any of them before
        /// Document has been set dereferences null and throws NullReferenceException.
        /// </summary>
        private static IGWindow Window
        {
            get { return m_oWindow; }
        }

        /// <summary>
        /// The getter and setter forward to the shared window with no clamping or range check;
        /// whatever IGWindow accepts or rejects is what the caller gets.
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
        #endregion

        #region GraphicWindow Methods


        /// <summary>
        /// Each command is a single call on the shared window. Nothing in this class tracks whether
        /// the window is maximized, minimized or closed, so repeated calls are passed on exactly as
        /// they come.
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
        #endregion

        #region Graphic Objects

        #region  |   Get ItemIDs |
        /// <summary>
        /// Read-only accessors over the fields filled by the Document setter; they return null
        /// until then. OnOpen and OnWhile use Label5 and Label17 to Label21 without null checks, so
        /// those objects must exist in the document with matching types.
        /// </summary>
        private ILabel Label1
        {
            get { return m_Label1; }
        }

        private ILabel Label2
        {
            get { return m_Label2; }
        }

        private ISymbol Symbol1
        {
            get { return m_Symbol1; }
        }

        private ILabel Label5
        {
            get { return m_Label5; }
        }

        private ILabel Label6
        {
            get { return m_Label6; }
        }

        private ILabel Label7
        {
            get { return m_Label7; }
        }

        private IRectangle Rectangle1
        {
            get { return m_Rectangle1; }

        }

        private IRectangle Rectangle2
        {
            get { return m_Rectangle2; }

        }

        private IRectangle Rectangle3
        {
            get { return m_Rectangle3; }

        }

        private IRectangle Rectangle4
        {
            get { return m_Rectangle4; }

        }

        private IRectangle Rectangle5
        {
            get { return m_Rectangle5; }

        }

        private IRectangle Rectangle6
        {
            get { return m_Rectangle6; }

        }

        private ILabel Label3
        {
            get { return m_Label3; }
        }

        private ILabel Label4
        {
            get { return m_Label4; }
        }

        private ILabel Label8
        {
            get { return m_Label8; }
        }

        private ILabel Label9
        {
            get { return m_Label9; }
        }

        private ILabel Label10
        {
            get { return m_Label10; }
        }

        private ILabel Label11
        {
            get { return m_Label11; }
        }

        private ILabel Label12
        {
            get { return m_Label12; }
        }

        private ILabel Label13
        {
            get { return m_Label13; }
        }

        private ILabel Label14
        {
            get { return m_Label14; }
        }

        private ILabel Label15
        {
            get { return m_Label15; }
        }

        private IMultitagViewer MultiTagViewer1
        {
            get { return m_MultiTagViewer1; }
        }

        private ILabel Label16
        {
            get { return m_Label16; }
        }

        private ILabel Label17
        {
            get { return m_Label17; }
        }

        private ILabel Label18
        {
            get { return m_Label18; }
        }

        private ILabel Label19
        {
            get { return m_Label19; }
        }

        private ILabel Label20
        {
            get { return m_Label20; }
        }

        private ILabel Label21
        {
            get { return m_Label21; }
        }

        #endregion

        #endregion

        #region ScreenTags

        #region ScreenTag Properties

        /// <summary>
        /// The one screen tag of this screen. OnOpen, OnWhile and every tag-reading Func____ method
        /// read members of it through GetMember, for example ".Level", ".Volume" or
        /// ".LevelSensor1".
        /// </summary>
        ScriptTagWrapper SiloProp
        {
            get { return m_SiloProp; }
            // Replacement is keyed on _Name, so a wrapper carrying the same name as the current
            // one is ignored and raises no events. ScreenTagChanging handlers run while the old
            // wrapper is still stored, and ScreenTagChanged handlers run after the new one is in
            // place. value must not be null, because its _Name is read.
            set
            {
                if (m_SiloProp._Name != value._Name)
                {
                    this.OnScreenTagChanging("SiloProp");
                    m_SiloProp = value;
                    this.OnScreenTagChanged("SiloProp");
                }
            }
        }
        #endregion

        #region ScreenTag Methods

        /// <summary>
        /// <para>Sets screentags
        /// </para>
        /// </summary>
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
            // Matching goes through ToUpper, so "siloProp" and "SILOPROP" both reach the setter.
            // Any other name is ignored without error, and varName itself must not be null.
            switch (varName.ToUpper())
            {
                case "SILOPROP":
                    this.SiloProp = tag;
                    break;
            }
        }

        /// <summary>
        /// <para>Gets a screentag
        /// </para>
        /// </summary>
        /// <param name="varName">Screentag variable name</param>
        /// <returns>Screentag value</returns>
        public ScriptTagWrapper getScreenTag(string varName)
        {
            // Uses the same case-insensitive match as setScreenTag. An unknown name falls through
            // to null, and getScreenTagValue relies on that to fail into its catch.
            switch (varName.ToUpper())
            {
                case "SILOPROP":
                    return this.SiloProp;
            }
            return null;
        }

        /// <summary>
        /// <para>Gets the value of a screentag
        /// </para>
        /// </summary>
        /// <param name="screenTagExpr">The parynt screentag variable name and expression, including property and parameters</param>
        /// <returns>Screentag value</returns>
        public object getScreenTagValue(string screenTagExpr)
        {
            // Parses an expression of the form screenTag[.member[.more]] into a runtime tag path
            // and evaluates it. ret stays null unless the whole sequence succeeds.
            object ret = null;
            string[] parynts = new string[] { screenTagExpr };
            // Without a dot, the whole expression is the screen-tag name. With dots, the first
            // segment is the name and the remaining segments are carried over unchanged.
            if (screenTagExpr.Contains('.'))
                parynts = screenTagExpr.Split('.');

            // Every failure inside the try is swallowed, including the null reference raised when
            // the name is unknown and getScreenTag returns null. Callers therefore get null both
            // for a missing screen tag and for a failed evaluation.
            try
            {
                string tagName = null;
                // Every '#' is stripped from the name segment before lookup. Only the last
                // '/'-separated part of the tag's full name is kept as the base of the path.
                string fullScreentag = getScreenTag(parynts[0].Replace("#", ""))._Name;
                tagName = fullScreentag.Split('/').Last();
                // For "#SiloProp.Level" with a tag whose _Name is "Area/Silo1", tagName starts as
                // "Silo1" and the loop appends ".Level", giving "Silo1.Level".
                if (parynts.Length > 1)
                {
                    for (int i = 1; i < parynts.Length; i++)
                    {
                        tagName += "." + parynts[i];
                    }
                }

                // The rebuilt path goes to ScreenTagItem.NormalizeRuntimeCall, and its result is
                // returned as is.
                ret = ScreenTagItem.NormalizeRuntimeCall(tagName);
            }
            catch { }
            return ret;
        }

        #endregion

        #region ScreenTag events

        #region ScreenTagChanging
        /// <summary> 
        /// <para>Raised before the value of a screentag changes
        /// </para>
        /// </summary>
        public event ScreenTagChangingHandler ScreenTagChanging;

        /// <summary>
        /// Registration keeps one entry per method and target. When handlers already exist, any
        /// entries equal to this handler are removed first, so registering the same handler twice
        /// still leaves it called once per change.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging == null)
            {
                this.ScreenTagChanging += handler;
            }
            else
            {
                UnregisterOnScreenTagChanging(handler);
                this.ScreenTagChanging += handler;
            }
        }

        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                // The invocation list is a snapshot, which lets the loop remove entries from the
                // event while iterating. Every entry whose Method and Target both match is
                // removed, so duplicates are all cleared, and a handler that was never added
                // changes nothing.
                Delegate[] delegates = this.ScreenTagChanging.GetInvocationList();

                foreach (Delegate del in delegates)
                {
                    if (del.Method == handler.Method && del.Target == handler.Target)
                    {
                        this.ScreenTagChanging -= (ScreenTagChangingHandler)del;
                    }
                }
            }
        }

        /// <summary>
        /// Raises the ScreenTagChanging event
        /// </summary>
        /// <param name="screenTag">The name of the screenTag that triggered the event</param>
        private void OnScreenTagChanging(string screenTag)
        {
            // Called synchronously from the SiloProp setter before the field changes; with no
            // subscribers nothing happens.
            if (ScreenTagChanging != null)
                ScreenTagChanging(screenTag);

        }

        #endregion

        #region ScreenTagChanged

        /// <summary> 
        /// <para>Raised after the value of a screentag has changed
        /// </para>
        /// </summary>
        public event ScreenTagChangedHandler ScreenTagChanged;

        /// <summary>
        /// Applies the same de-duplication as RegisterOnScreenTagChanging, for the after-change
        /// event.
        /// </summary>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged == null)
            {
                this.ScreenTagChanged += handler;
            }
            else
            {
                UnregisterOnScreenTagChanged(handler);
                this.ScreenTagChanged += handler;
            }
        }

        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                // Matching compares Method and Target rather than delegate identity, so a new
                // delegate built from the same method on the same instance removes the stored one.
                Delegate[] delegates = this.ScreenTagChanged.GetInvocationList();

                foreach (Delegate del in delegates)
                {
                    if (del.Method == handler.Method && del.Target == handler.Target)
                    {
                        this.ScreenTagChanged -= (ScreenTagChangedHandler)del;
                    }
                }
            }
        }

        /// <summary>
        /// Raises the ScreenTagChanged event
        /// </summary>
        /// <param name="screenTag">The name of the screenTag that triggered the event</param>
        private void OnScreenTagChanged(string screenTag)
        {
            // Raised after m_SiloProp already holds the new wrapper, so a handler that calls
            // getScreenTag("SiloProp") gets the new tag.
            if (ScreenTagChanged != null)
                ScreenTagChanged(screenTag);
        }

        #endregion


		#endregion

        #endregion

        #region Script Logics

        // Common
        #region    On Open
        ///<summary>Script Logic Method run when the screen is opened.
        /// </summary>
        public void OnOpen(ILogicalUnit sender)
        {
            // Reads the level name once each time the screen opens. The value is cast directly to
            // string, and it must contain ".Level" at position 5 or later for the Substring below
            // to succeed.
            String levelName = (string)SiloProp.GetMember(".Level.Name").Value;
            // indice is used as the position where ".Level" begins in the name.
            Int32 indice = SVString.IndexOf(levelName, ".Level");
            // Label5 gets the text between the first five characters and ".Level". For
            // "Tank_Silo3.Level", ".Level" starts at 10, so Substring(5, 5) gives "Silo3".
            Label5.Text = levelName.Substring(5, indice - 5);
        }

        /// <summary>
        /// OnOpen reads no tag directly, only through the screen tag, so this list is empty.
        /// </summary>
        public ITagProperty[] GetTagse0f8d6fa_e611_4d92_baef_8aa13f4f8863()
        {
            ITagProperty[] dependency = new ITagProperty[0];
            return dependency;
        }

        /// <summary>
        /// Lists the one screen-tag property that OnOpen reads so the host can subscribe to it. If
        /// the member lookup throws, the exception is dropped and the single slot stays null.
        /// </summary>
        public ITagProperty[] GetScreenTagse0f8d6fa_e611_4d92_baef_8aa13f4f8863()
        {
            ITagProperty[] dependency = new ITagProperty[1];

            try
            {
                dependency[0] = SiloProp.GetMember(".Level.Name").GetSubscribedProperty(0);
            }
            catch (Exception)
            {
            }
            return dependency;
        }
        #endregion

        #region On While
        ///<summary>Script Logic Method run repeatedly while the screen is open.
        /// </summary>
        public void OnWhile(ILogicalUnit sender)
        {
            // Each of the five blocks first sets its label red, and only the final else turns it
            // green. Every listed code therefore shows red text, and any value outside the list
            // counts as normal.
            Label17.FontColor = "Red";
            // Codes 0, 65535, 1, 2 and 255 each select their own fixed message, and each
            // comparison reads the member again. A value of 2 fails the first three tests and
            // shows the S1 cabling message in red, while a value of 3 reaches the else and shows
            // the normal text in green.
            if (SiloProp.GetMember(".LevelSensor1").Value == 0)
            {
                Label17.Text = "S1 Alvo muito próximo do sensor";
            }

            else if (SiloProp.GetMember(".LevelSensor1").Value == 65535)
            {
                Label17.Text = "S1 Alvo muito distante do sensor";
            }

            else if (SiloProp.GetMember(".LevelSensor1").Value == 1)
            {
                Label17.Text = "S1 Muita luz ambiente ou alvo muito refletivo";
            }
            else if (SiloProp.GetMember(".LevelSensor1").Value == 2)
            {
                Label17.Text = "S1 Falha de comunicação (verificar cabos)";
            }
            else if (SiloProp.GetMember(".LevelSensor1").Value == 255)
            {
                Label17.Text = "S1 Sensor não configurado com ID correspondente";
            }

            else
            {
                Label17.Text = "S1 Funcionamento Normal";
                Label17.FontColor = "Green";
            }

            Label18.FontColor = "Red";
            // The same code-to-message mapping, applied to the second sensor and written to
            // Label18.
            if (SiloProp.GetMember(".LevelSensor2").Value == 0)
            {
                Label18.Text = "S2 Alvo muito próximo do sensor";
            }

            else if (SiloProp.GetMember(".LevelSensor2").Value == 65535)
            {
                Label18.Text = "S2 Alvo muito distante do sensor";
            }

            else if (SiloProp.GetMember(".LevelSensor2").Value == 1)
            {
                Label18.Text = "S2 Muita luz ambiente ou alvo muito refletivo";
            }
            else if (SiloProp.GetMember(".LevelSensor2").Value == 2)
            {
                Label18.Text = "S2 Falha de comunicação (verificar cabos)";
            }
            else if (SiloProp.GetMember(".LevelSensor2").Value == 255)
            {
                Label18.Text = "S2 Sensor não configurado com ID correspondente";
            }

            else
            {
                Label18.Text = "S2 Funcionamento Normal";
                Label18.FontColor = "Green";
            }

            Label19.FontColor = "Red";
            // The same mapping for the third sensor, written to Label19.
            if (SiloProp.GetMember(".LevelSensor3").Value == 0)
            {
                Label19.Text = "S3 Alvo muito próximo do sensor";
            }

            else if (SiloProp.GetMember(".LevelSensor3").Value == 65535)
            {
                Label19.Text = "S3 Alvo muito distante do sensor";
            }

            else if (SiloProp.GetMember(".LevelSensor3").Value == 1)
            {
                Label19.Text = "S3 Muita luz ambiente ou alvo muito refletivo";
            }
            else if (SiloProp.GetMember(".LevelSensor3").Value == 2)
            {
                Label19.Text = "S3 Falha de comunicação (verificar cabos)";
            }
            else if (SiloProp.GetMember(".LevelSensor3").Value == 255)
            {
                Label19.Text = "S3 Sensor não configurado com ID correspondente";
            }

            else
            {
                Label19.Text = "S3 Funcionamento Normal";
                Label19.FontColor = "Green";
            }

            Label20.FontColor = "Red";
            // The same mapping for the fourth sensor, written to Label20.
            if (SiloProp.GetMember(".LevelSensor4").Value == 0)
            {
                Label20.Text = "S4 Alvo muito próximo do sensor";
            }

            else if (SiloProp.GetMember(".LevelSensor4").Value == 65535)
            {
                Label20.Text = "S4 Alvo muito distante do sensor";
            }

            else if (SiloProp.GetMember(".LevelSensor4").Value == 1)
            {
                Label20.Text = "S4 Muita luz ambiente ou alvo muito refletivo";
            }
            else if (SiloProp.GetMember(".LevelSensor4").Value == 2)
            {
                Label20.Text = "S4 Falha de comunicação (verificar cabos)";
            }
            else if (SiloProp.GetMember(".LevelSensor4").Value == 255)
            {
                Label20.Text = "S4 Sensor não configurado com ID correspondente";
            }

            else
            {
                Label20.Text = "S4 Funcionamento Normal";
                Label20.FontColor = "Green";
            }

            Label21.FontColor = "Red";
            // The same mapping for the fifth sensor, written to Label21.
            if (SiloProp.GetMember(".LevelSensor5").Value == 0)
            {
                Label21.Text = "S5 Alvo muito próximo do sensor";
            }

            else if (SiloProp.GetMember(".LevelSensor5").Value == 65535)
            {
                Label21.Text = "S5 Alvo muito distante do sensor";
            }

            else if (SiloProp.GetMember(".LevelSensor5").Value == 1)
            {
                Label21.Text = "S5 Muita luz ambiente ou alvo muito refletivo";
            }
            else if (SiloProp.GetMember(".LevelSensor5").Value == 2)
            {
                Label21.Text = "S5 Falha de comunicação (verificar cabos)";
            }
            else if (SiloProp.GetMember(".LevelSensor5").Value == 255)
            {
                Label21.Text = "S5 Sensor não configurado com ID correspondente";
            }

            else
            {
                Label21.Text = "S5 Funcionamento Normal";
                Label21.FontColor = "Green";
            }
        }

        /// <summary>
        /// OnWhile reads no tag directly; its five sensor members are listed by the screen-tag
        /// method below.
        /// </summary>
        public ITagProperty[] GetTags68053a1e_cfa2_438a_bf2d_c4fa33584f13()
        {
            ITagProperty[] dependency = new ITagProperty[0];
            return dependency;
        }

        public ITagProperty[] GetScreenTags68053a1e_cfa2_438a_bf2d_c4fa33584f13()
        {
            // Slots follow sensors 1 to 5 in order. The first lookup that throws ends the try and
            // leaves that slot and every later one null; a failure on LevelSensor3, for example,
            // keeps slots 0 and 1 and leaves 2 to 4 null.
            ITagProperty[] dependency = new ITagProperty[5];

            try
            {
                dependency[0] = SiloProp.GetMember(".LevelSensor1").GetSubscribedProperty(0);
                dependency[1] = SiloProp.GetMember(".LevelSensor2").GetSubscribedProperty(0);
                dependency[2] = SiloProp.GetMember(".LevelSensor3").GetSubscribedProperty(0);
                dependency[3] = SiloProp.GetMember(".LevelSensor4").GetSubscribedProperty(0);
                dependency[4] = SiloProp.GetMember(".LevelSensor5").GetSubscribedProperty(0);
            }
            catch (Exception)
            {
            }
            return dependency;
        }
        #endregion

        // Graphic objects

        #region Func____bd1392b3_b299_4803_87e3_6c315f504cdd
        public object Func____bd1392b3_b299_4803_87e3_6c315f504cdd(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Appends the unit text to the volume value by string concatenation, so a value of
            // 1250 becomes "1250dm³".
            return SiloProp.GetMember(".Volume").Value + "dm³";
            // dependencies: GetTagsbd1392b3_b299_4803_87e3_6c315f504cdd, GetScreenTagsbd1392b3_b299_4803_87e3_6c315f504cdd
        }

        public ITagProperty[] GetTagsbd1392b3_b299_4803_87e3_6c315f504cdd()
        {
            ITagProperty[] dependency = new ITagProperty[0];
            return dependency;
        }

        public ITagProperty[] GetScreenTagsbd1392b3_b299_4803_87e3_6c315f504cdd()
        {
            ITagProperty[] dependency = new ITagProperty[1];

                // Unlike the OnOpen and OnWhile lists, this lookup has no try, so an exception
                // from GetMember or GetSubscribedProperty reaches the host.
                dependency[0] = SiloProp.GetMember(".Volume").GetSubscribedProperty(0);
            return dependency;
        }

        #endregion

        #region Func____6de09594_1f75_4a2f_af8a_848fa0331b0e
        public object Func____6de09594_1f75_4a2f_af8a_848fa0331b0e(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Appends a percent sign to the level value, so 73 becomes "73%". The function ending
            // 8fe099d6 builds the same text from the same member.
            return SiloProp.GetMember(".Level").Value + "%";
            // dependencies: GetTags6de09594_1f75_4a2f_af8a_848fa0331b0e, GetScreenTags6de09594_1f75_4a2f_af8a_848fa0331b0e
        }

        public ITagProperty[] GetTags6de09594_1f75_4a2f_af8a_848fa0331b0e()
        {
            ITagProperty[] dependency = new ITagProperty[0];
            return dependency;
        }

        public ITagProperty[] GetScreenTags6de09594_1f75_4a2f_af8a_848fa0331b0e()
        {
            ITagProperty[] dependency = new ITagProperty[1];

                // Subscribes to the same ".Level" member that the function above reads, so the
                // host refreshes its text when the level changes.
                dependency[0] = SiloProp.GetMember(".Level").GetSubscribedProperty(0);
            return dependency;
        }

        #endregion

        #region Func____54c8618b_3ce3_4035_892d_b5e3ae75a2cf
        public object Func____54c8618b_3ce3_4035_892d_b5e3ae75a2cf(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns the raw sensor value with no formatting, so the bound object receives the
            // same code that OnWhile classifies into a message.
            return SiloProp.GetMember(".LevelSensor1").Value;
            // dependencies: GetTags54c8618b_3ce3_4035_892d_b5e3ae75a2cf, GetScreenTags54c8618b_3ce3_4035_892d_b5e3ae75a2cf
        }

        public ITagProperty[] GetTags54c8618b_3ce3_4035_892d_b5e3ae75a2cf()
        {
            ITagProperty[] dependency = new ITagProperty[0];
            return dependency;
        }

        public ITagProperty[] GetScreenTags54c8618b_3ce3_4035_892d_b5e3ae75a2cf()
        {
            ITagProperty[] dependency = new ITagProperty[1];

                dependency[0] = SiloProp.GetMember(".LevelSensor1").GetSubscribedProperty(0);
            return dependency;
        }

        #endregion

        #region Func____a6b68825_5cea_4713_a853_f4f731c19988
        public object Func____a6b68825_5cea_4713_a853_f4f731c19988(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Raw value of the second sensor, as for the first.
            return SiloProp.GetMember(".LevelSensor2").Value;
            // dependencies: GetTagsa6b68825_5cea_4713_a853_f4f731c19988, GetScreenTagsa6b68825_5cea_4713_a853_f4f731c19988
        }

        public ITagProperty[] GetTagsa6b68825_5cea_4713_a853_f4f731c19988()
        {
            ITagProperty[] dependency = new ITagProperty[0];
            return dependency;
        }

        public ITagProperty[] GetScreenTagsa6b68825_5cea_4713_a853_f4f731c19988()
        {
            ITagProperty[] dependency = new ITagProperty[1];

                dependency[0] = SiloProp.GetMember(".LevelSensor2").GetSubscribedProperty(0);
            return dependency;
        }

        #endregion

        #region Func____a3caec1a_7620_470e_bb4d_6b0918fa3ee7
        public object Func____a3caec1a_7620_470e_bb4d_6b0918fa3ee7(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Raw value of the third sensor, as for the first.
            return SiloProp.GetMember(".LevelSensor3").Value;
            // dependencies: GetTagsa3caec1a_7620_470e_bb4d_6b0918fa3ee7, GetScreenTagsa3caec1a_7620_470e_bb4d_6b0918fa3ee7
        }

        public ITagProperty[] GetTagsa3caec1a_7620_470e_bb4d_6b0918fa3ee7()
        {
            ITagProperty[] dependency = new ITagProperty[0];
            return dependency;
        }

        public ITagProperty[] GetScreenTagsa3caec1a_7620_470e_bb4d_6b0918fa3ee7()
        {
            ITagProperty[] dependency = new ITagProperty[1];

                dependency[0] = SiloProp.GetMember(".LevelSensor3").GetSubscribedProperty(0);
            return dependency;
        }

        #endregion

        #region Func____0b5774cb_cf36_4cc8_b0fa_727a8847566c
        public object Func____0b5774cb_cf36_4cc8_b0fa_727a8847566c(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Raw value of the fourth sensor, as for the first.
            return SiloProp.GetMember(".LevelSensor4").Value;
            // dependencies: GetTags0b5774cb_cf36_4cc8_b0fa_727a8847566c, GetScreenTags0b5774cb_cf36_4cc8_b0fa_727a8847566c
        }

        public ITagProperty[] GetTags0b5774cb_cf36_4cc8_b0fa_727a8847566c()
        {
            ITagProperty[] dependency = new ITagProperty[0];
            return dependency;
        }

        public ITagProperty[] GetScreenTags0b5774cb_cf36_4cc8_b0fa_727a8847566c()
        {
            ITagProperty[] dependency = new ITagProperty[1];

                dependency[0] = SiloProp.GetMember(".LevelSensor4").GetSubscribedProperty(0);
            return dependency;
        }

        #endregion

        #region Func____4d993a3f_eabd_4a11_8011_077cac32fd6a
        public object Func____4d993a3f_eabd_4a11_8011_077cac32fd6a(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Raw value of the fifth sensor, as for the first.
            return SiloProp.GetMember(".LevelSensor5").Value;
            // dependencies: GetTags4d993a3f_eabd_4a11_8011_077cac32fd6a, GetScreenTags4d993a3f_eabd_4a11_8011_077cac32fd6a
        }

        public ITagProperty[] GetTags4d993a3f_eabd_4a11_8011_077cac32fd6a()
        {
            ITagProperty[] dependency = new ITagProperty[0];
            return dependency;
        }

        public ITagProperty[] GetScreenTags4d993a3f_eabd_4a11_8011_077cac32fd6a()
        {
            ITagProperty[] dependency = new ITagProperty[1];

                dependency[0] = SiloProp.GetMember(".LevelSensor5").GetSubscribedProperty(0);
            return dependency;
        }

        #endregion

        #region Func____b6e01808_8c80_44b7_a262_2f9fc610525b

        /// <summary>
        /// Returns val exactly as given, whatever index is passed. Both of its dependency methods
        /// return empty arrays, so the host subscribes to nothing for it.
        /// </summary>
        public object Func____b6e01808_8c80_44b7_a262_2f9fc610525b(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
        {
             return val;
        }

        public ITagProperty[] GetTagsb6e01808_8c80_44b7_a262_2f9fc610525b(object param)
        {
            ITagProperty[] dependency = new ITagProperty[] { };
            return dependency;
        }

        public ITagProperty[] GetScreenTagsb6e01808_8c80_44b7_a262_2f9fc610525b(object param)
        {
            ITagProperty[] dependency = new ITagProperty[] { };
            return dependency;
        }

        #endregion

        #region Func____64c2312c_8fe5_4aee_a941_9a9a625941cb

        /// <summary>
        /// The same pass-through of val as the function ending b6e01808, with empty dependency
        /// lists.
        /// </summary>
        public object Func____64c2312c_8fe5_4aee_a941_9a9a625941cb(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
        {
            return val;
        }

        public ITagProperty[] GetTags64c2312c_8fe5_4aee_a941_9a9a625941cb(object param)
        {
            ITagProperty[] dependency = new ITagProperty[] { };
            return dependency;
        }

        public ITagProperty[] GetScreenTags64c2312c_8fe5_4aee_a941_9a9a625941cb(object param)
        {
            ITagProperty[] dependency = new ITagProperty[] { };
            return dependency;
        }

        #endregion

        #region Func____16268255_70ec_45e7_9213_499d28c1ec8f

        /// <summary>
        /// Another pass-through of val; its dependency lists are empty as well.
        /// </summary>
        public object Func____16268255_70ec_45e7_9213_499d28c1ec8f(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
        {
            return val;
        }

        public ITagProperty[] GetTags16268255_70ec_45e7_9213_499d28c1ec8f(object param)
        {
            ITagProperty[] dependency = new ITagProperty[] { };
            return dependency;
        }

        public ITagProperty[] GetScreenTags16268255_70ec_45e7_9213_499d28c1ec8f(object param)
        {
            ITagProperty[] dependency = new ITagProperty[] { };
            return dependency;
        }

        #endregion

        #region Func____88763cc0_da43_4407_b89e_e1c9985c8848

        /// <summary>
        /// Another pass-through of val; its dependency lists are empty as well.
        /// </summary>
        public object Func____88763cc0_da43_4407_b89e_e1c9985c8848(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
        {
            return val;
        }

        public ITagProperty[] GetTags88763cc0_da43_4407_b89e_e1c9985c8848(object param)
        {
            ITagProperty[] dependency = new ITagProperty[] { };
            return dependency;
        }

        public ITagProperty[] GetScreenTags88763cc0_da43_4407_b89e_e1c9985c8848(object param)
        {
            ITagProperty[] dependency = new ITagProperty[] { };
            return dependency;
        }

        #endregion

        #region Func____2f59beba_d080_499f_afdb_6bee69b07d5b

        /// <summary>
        /// Another pass-through of val; its dependency lists are empty as well.
        /// </summary>
        public object Func____2f59beba_d080_499f_afdb_6bee69b07d5b(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
        {
            return val;
        }

        public ITagProperty[] GetTags2f59beba_d080_499f_afdb_6bee69b07d5b(object param)
        {
            ITagProperty[] dependency = new ITagProperty[] { };
            return dependency;
        }

        public ITagProperty[] GetScreenTags2f59beba_d080_499f_afdb_6bee69b07d5b(object param)
        {
            ITagProperty[] dependency = new ITagProperty[] { };
            return dependency;
        }

        #endregion

        #region Func____8fe099d6_dcd9_4373_b656_c199febcc8df
        public object Func____8fe099d6_dcd9_4373_b656_c199febcc8df(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Builds the same level-plus-"%" text as the function ending 6de09594, so 73 again
            // becomes "73%".
            return SiloProp.GetMember(".Level").Value + "%";
            // dependencies: GetTags8fe099d6_dcd9_4373_b656_c199febcc8df, GetScreenTags8fe099d6_dcd9_4373_b656_c199febcc8df
        }

        public ITagProperty[] GetTags8fe099d6_dcd9_4373_b656_c199febcc8df()
        {
            ITagProperty[] dependency = new ITagProperty[0];
            return dependency;
        }

        public ITagProperty[] GetScreenTags8fe099d6_dcd9_4373_b656_c199febcc8df()
        {
            ITagProperty[] dependency = new ITagProperty[1];

                // No try here either, so a failing member lookup propagates to the host.
                dependency[0] = SiloProp.GetMember(".Level").GetSubscribedProperty(0);
            return dependency;
        }

        #endregion

        #region On Script Load

        /// <summary>
        /// Runs when the script loads and hands the literal "Startup" to
        /// RunServiceClientHelper.RunServiceClient. It touches neither the screen tag nor any
        /// graphic object, so it does not need Document or SiloProp to be set first.
        /// </summary>
        public void Startup(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Startup");
        }
        #endregion
        #endregion

		#region PDA
		static bool IsRunningWeb = false;
		#endregion
    }

}
