/*
 * Binds the screen's named graphic objects to typed fields, supplies the value functions and tag
 * lists that drive the displayed values, and handles mouse and startup actions. The Document
 * setter must run before anything else: it fills the object fields and the static window reference
 * that the window wrapper members dereference. Each Func____ method computes a value either from
 * the tag array it receives or from a LanguageRuntime key. The GetTags and GetScreenTags methods
 * with the same suffix list the tags that function reads. Mouse handlers write the SIMULATION tag
 * or reset five production tags to zero, three actions are forwarded by name to
 * RunServiceClientHelper, and Dispose releases every cached object and clears its reference.
 */
using System;
using System.Linq;
using Kernel.Logic;
using Kernel.Tag;
using Kernel.AppClient;
using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;
using LanguageEditor;

namespace SmartView.CustomLogic 
{
    public partial class Main:IDocumentLogic,IDisposable
    {
        /// <summary>
        /// Static, so every instance of Main shares one window. Each Document assignment replaces
        /// it, and Dispose on any instance clears it for all instances. The wrapper members below
        /// read it at call time, so they depend on Document having been set and Dispose not yet
        /// having run.
        /// </summary>
        private static IGWindow m_oWindow;
        private static bool IsRunningWeb;
        /// <summary>
        /// Each of these fields holds one screen object fetched by name in the Document setter. A
        /// field stays null when the lookup returned null, which is why Dispose checks every one
        /// before releasing it.
        /// </summary>
        private IRectangle m_Rectangle1;
        private ITextBox m_goodQual;
        private ITextBox m_wasteQual;
        private ILabel m_Label1;
        private ILabel m_Label3;
        private ITextBox m_goodPerf;
        private ITextBox m_wastePerf;
        private ILabel m_Label2;
        private ILabel m_Label4;
        private ITextBox m_expectedPerf;
        private ILabel m_Label5;
        private ITextBox m_prodTimeAvail;
        private ITextBox m_availTimeAvail;
        private ILabel m_Label6;
        private ILabel m_Label7;
        private ILabel m_Label8;
        private ILabel m_Label9;
        private ILabel m_Label10;
        private IUserObject m_Template2;
        private IUserObject m_Template3;
        private IUserObject m_Template4;
        private IUserObject m_Template1;
        private IGTrend m_Trend1;
        private IGTrend m_Trend2;
        private IGTrend m_Trend3;
        private ISymbol m_Symbol1;
        private ISymbol m_Symbol2;
        private ILabel m_Label11;
        private ILabel m_Label12;

        /// <summary>
        /// Write-only. The setter caches the window and every named object once, so the handlers
        /// and Dispose can reach them without looking them up again.
        /// </summary>
        public IGDocumentWrapper Document
        {
            set
            {
                // Assigned before the object lookups, so the window is already cached even if a
                // later cast fails. Assigning Document from another instance overwrites this
                // shared value.
                m_oWindow = value.getWindow();
                // Each of these is an explicit reference cast. A null lookup result simply stays
                // null. An object of a different type throws InvalidCastException, which leaves
                // this and every later field in the setter with its previous value.
                m_Rectangle1 =(IRectangle)value.getScriptGraphicObjectByName("Rectangle1");
                m_goodQual =(ITextBox)value.getScriptGraphicObjectByName("goodQual");
                m_wasteQual =(ITextBox)value.getScriptGraphicObjectByName("wasteQual");
                m_Label1 =(ILabel)value.getScriptGraphicObjectByName("Label1");
                m_Label3 =(ILabel)value.getScriptGraphicObjectByName("Label3");
                m_goodPerf =(ITextBox)value.getScriptGraphicObjectByName("goodPerf");
                m_wastePerf =(ITextBox)value.getScriptGraphicObjectByName("wastePerf");
                m_Label2 =(ILabel)value.getScriptGraphicObjectByName("Label2");
                m_Label4 =(ILabel)value.getScriptGraphicObjectByName("Label4");
                m_expectedPerf =(ITextBox)value.getScriptGraphicObjectByName("expectedPerf");
                m_Label5 =(ILabel)value.getScriptGraphicObjectByName("Label5");
                m_prodTimeAvail =(ITextBox)value.getScriptGraphicObjectByName("prodTimeAvail");
                m_availTimeAvail =(ITextBox)value.getScriptGraphicObjectByName("availTimeAvail");
                m_Label6 =(ILabel)value.getScriptGraphicObjectByName("Label6");
                m_Label7 =(ILabel)value.getScriptGraphicObjectByName("Label7");
                m_Label8 =(ILabel)value.getScriptGraphicObjectByName("Label8");
                m_Label9 =(ILabel)value.getScriptGraphicObjectByName("Label9");
                m_Label10 =(ILabel)value.getScriptGraphicObjectByName("Label10");
                m_Template2 =(IUserObject)value.getScriptGraphicObjectByName("Template2");
                m_Template3 =(IUserObject)value.getScriptGraphicObjectByName("Template3");
                m_Template4 =(IUserObject)value.getScriptGraphicObjectByName("Template4");
                m_Template1 =(IUserObject)value.getScriptGraphicObjectByName("Template1");
                m_Trend1 =(IGTrend)value.getScriptGraphicObjectByName("Trend1");
                m_Trend2 =(IGTrend)value.getScriptGraphicObjectByName("Trend2");
                m_Trend3 =(IGTrend)value.getScriptGraphicObjectByName("Trend3");
                m_Symbol1 =(ISymbol)value.getScriptGraphicObjectByName("Symbol1");
                m_Symbol2 =(ISymbol)value.getScriptGraphicObjectByName("Symbol2");
                m_Label11 =(ILabel)value.getScriptGraphicObjectByName("Label11");
                m_Label12 =(ILabel)value.getScriptGraphicObjectByName("Label12");
            }
        }

        /// <summary>
        /// Returns the shared window field as it stands, so it yields null before Document is set
        /// and after Dispose. It does not throw in either case.
        /// </summary>
        private static IGWindow Window 
        {
            get
            {
                return m_oWindow;
            }
        }

        /// <summary>
        /// Width, Height, Left, Top and Title each forward get and set straight to the shared
        /// window. Any use before Document is set or after Dispose throws NullReferenceException.
        /// </summary>
        private static double Width 
        {
            set
            {
                m_oWindow.Width = value;
            }
            get
            {
                return m_oWindow.Width;
            }
        }

        private static double Height 
        {
            set
            {
                m_oWindow.Height = value;
            }
            get
            {
                return m_oWindow.Height;
            }
        }

        private static double Left 
        {
            set
            {
                m_oWindow.Left = value;
            }
            get
            {
                return m_oWindow.Left;
            }
        }

        private static double Top 
        {
            set
            {
                m_oWindow.Top = value;
            }
            get
            {
                return m_oWindow.Top;
            }
        }

        private static string Title 
        {
            set
            {
                m_oWindow.Title = value;
            }
            get
            {
                return m_oWindow.Title;
            }
        }

        /// <summary>
        /// Maximize, Minimize, Restore, Close and Print forward to the shared window. They carry
        /// the same precondition as the properties above: the window must be set and not yet
        /// disposed.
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

        /// <summary>
        /// Read-only accessors that return their field unchanged. They return null for any object
        /// the Document setter did not find, and for every object once Dispose has run.
        /// </summary>
        private IRectangle Rectangle1
        {
            get
            {
                return m_Rectangle1;
            }
        }

        private ITextBox goodQual
        {
            get
            {
                return m_goodQual;
            }
        }

        private ITextBox wasteQual
        {
            get
            {
                return m_wasteQual;
            }
        }

        private ILabel Label1
        {
            get
            {
                return m_Label1;
            }
        }

        private ILabel Label3
        {
            get
            {
                return m_Label3;
            }
        }

        private ITextBox goodPerf
        {
            get
            {
                return m_goodPerf;
            }
        }

        private ITextBox wastePerf
        {
            get
            {
                return m_wastePerf;
            }
        }

        private ILabel Label2
        {
            get
            {
                return m_Label2;
            }
        }

        private ILabel Label4
        {
            get
            {
                return m_Label4;
            }
        }

        private ITextBox expectedPerf
        {
            get
            {
                return m_expectedPerf;
            }
        }

        private ILabel Label5
        {
            get
            {
                return m_Label5;
            }
        }

        private ITextBox prodTimeAvail
        {
            get
            {
                return m_prodTimeAvail;
            }
        }

        private ITextBox availTimeAvail
        {
            get
            {
                return m_availTimeAvail;
            }
        }

        private ILabel Label6
        {
            get
            {
                return m_Label6;
            }
        }

        private ILabel Label7
        {
            get
            {
                return m_Label7;
            }
        }

        private ILabel Label8
        {
            get
            {
                return m_Label8;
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

        private IUserObject Template4
        {
            get
            {
                return m_Template4;
            }
        }

        private IUserObject Template1
        {
            get
            {
                return m_Template1;
            }
        }

        private IGTrend Trend1
        {
            get
            {
                return m_Trend1;
            }
        }

        private IGTrend Trend2
        {
            get
            {
                return m_Trend2;
            }
        }

        private IGTrend Trend3
        {
            get
            {
                return m_Trend3;
            }
        }

        private ISymbol Symbol1
        {
            get
            {
                return m_Symbol1;
            }
        }

        private ISymbol Symbol2
        {
            get
            {
                return m_Symbol2;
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

        /// <summary>
        /// Ignores both arguments, so nothing is stored and getScreenTag below has nothing to
        /// return.
        /// </summary>
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
        }

        /// <summary>
        /// Returns null for every name. getScreenTagValue dereferences this result, so with this
        /// body its lookup ends in the catch.
        /// </summary>
        public ScriptTagWrapper getScreenTag(string varName)
        {
            return null;
        }

        /// <summary>
        /// Builds a displayed name from a dotted expression. The first segment is stripped of '#'
        /// and resolved through getScreenTag. The part of that tag's _Name after the last '/' is
        /// kept, and the remaining segments are appended with dots before NormalizeRuntimeCall. For
        /// example, "#Line.Speed" with a _Name of "Area/Line" would give "Line.Speed". Any
        /// exception, including a null tag or null input, is swallowed, and the method returns
        /// null.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                string[] keys = new string[] { screenTagExpr };
                // Without a dot, the expression is kept as a one-element array. With one, Split
                // returns at least one element. Either way keys[0] exists for non-null input.
                if (screenTagExpr.Contains('.'))
                {
                    keys = screenTagExpr.Split('.');
                }
                // Replace removes every '#', not only a leading one. Last takes the text after the
                // final '/', so "Area/Line" becomes "Line", and a name with no '/' is kept whole.
                string displayedTagName = this.getScreenTag(keys[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();
                // For keys ["#Line", "Speed", "Max"] the loop appends ".Speed" then ".Max". Empty
                // segments from doubled dots are kept, so "A..B" gives the resolved name plus ".."
                // and "B".
                if (keys.Length > 1)
                {
                    for (int i = 1; i < keys.Length; i++)
                    {
                        displayedTagName += "." + keys[i];
                    }
                }
                return ScreenTagItem.NormalizeRuntimeCall(displayedTagName);
            }
            catch
            {
            }
            return null;
        }
        /// <summary>
        /// RegisterOnScreenTagChanging leaves exactly one copy of the handler it is given on this
        /// event. Only OnScreenTagChanging raises it.
        /// </summary>
        public event ScreenTagChangingHandler ScreenTagChanging;

        /// <summary>
        /// With no handlers yet, it just adds. Otherwise it first removes every entry matching this
        /// handler's method and target, then adds it once. Registering the same handler twice
        /// therefore leaves one subscription, and that handler runs once per raise.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (this.ScreenTagChanging == null)
            {
                this.ScreenTagChanging += handler;
            }
            else
            {
                this.UnregisterOnScreenTagChanging(handler);
                this.ScreenTagChanging += handler;
            }
        }


        /// <summary>
        /// Matches by method and target rather than by delegate instance, so a newly created
        /// delegate for the same method on the same object still removes the subscribed one. Every
        /// match is removed, not only the first. The loop walks the array returned by
        /// GetInvocationList, so removing entries during the loop does not change what it iterates.
        /// </summary>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (this.ScreenTagChanging != null)
            {
                foreach(var d in this.ScreenTagChanging.GetInvocationList())
                    if (d.Method ==handler.Method && d.Target==handler.Target)
                    {
                        this.ScreenTagChanging -= (ScreenTagChangingHandler)d;
                        
                    }
            }
        }

        /// <summary>
        /// The null check skips the call when no handler is subscribed, because invoking a null
        /// event field would throw NullReferenceException.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            if (this.ScreenTagChanging != null)
            {
                ScreenTagChanging(screenTag);
            }
        }
        /// <summary>
        /// Managed like ScreenTagChanging: RegisterOnScreenTagChanged keeps one copy per handler
        /// method and target.
        /// </summary>
        public event ScreenTagChangedHandler ScreenTagChanged;

        /// <summary>
        /// Same remove-then-add rule as RegisterOnScreenTagChanging, so repeated registration does
        /// not stack duplicate calls.
        /// </summary>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (this.ScreenTagChanged == null)
            {
                this.ScreenTagChanged += handler;
            }
            else
            {
                this.UnregisterOnScreenTagChanged(handler);
                this.ScreenTagChanged += handler;
            }
        }


        /// <summary>
        /// Removes every subscribed delegate whose method and target equal the given handler's,
        /// iterating over the GetInvocationList array.
        /// </summary>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (this.ScreenTagChanged != null)
            {
                foreach (var d in this.ScreenTagChanged.GetInvocationList())
                    if (d.Method == handler.Method && d.Target == handler.Target)
                    {
                        this.ScreenTagChanged -= (ScreenTagChangedHandler)d;

                    }
            }
        }

        /// <summary>
        /// Raises ScreenTagChanged only when at least one handler is subscribed.
        /// </summary>
        private void OnScreenTagChanged(string screenTag)
        {
            if (this.ScreenTagChanged != null)
            {
                ScreenTagChanged(screenTag);
            }
        }

        /// <summary>
        /// Releases each cached screen object and then the window, setting each field to null, so a
        /// second call finds nothing left to release. Because the window field is static, this also
        /// clears it for every other instance, and the window wrappers throw until Document is set
        /// again.
        /// </summary>
        public void Dispose()
        {
            // This null check, repeated for every field below, skips objects the Document setter
            // did not find and objects an earlier call already released.
            if (m_Rectangle1 != null)
            {
                m_Rectangle1.Dispose();
                m_Rectangle1 = null;
            }
            if (m_goodQual != null)
            {
                m_goodQual.Dispose();
                m_goodQual = null;
            }
            if (m_wasteQual != null)
            {
                m_wasteQual.Dispose();
                m_wasteQual = null;
            }
            if (m_Label1 != null)
            {
                m_Label1.Dispose();
                m_Label1 = null;
            }
            if (m_Label3 != null)
            {
                m_Label3.Dispose();
                m_Label3 = null;
            }
            if (m_goodPerf != null)
            {
                m_goodPerf.Dispose();
                m_goodPerf = null;
            }
            if (m_wastePerf != null)
            {
                m_wastePerf.Dispose();
                m_wastePerf = null;
            }
            if (m_Label2 != null)
            {
                m_Label2.Dispose();
                m_Label2 = null;
            }
            if (m_Label4 != null)
            {
                m_Label4.Dispose();
                m_Label4 = null;
            }
            if (m_expectedPerf != null)
            {
                m_expectedPerf.Dispose();
                m_expectedPerf = null;
            }
            if (m_Label5 != null)
            {
                m_Label5.Dispose();
                m_Label5 = null;
            }
            if (m_prodTimeAvail != null)
            {
                m_prodTimeAvail.Dispose();
                m_prodTimeAvail = null;
            }
            if (m_availTimeAvail != null)
            {
                m_availTimeAvail.Dispose();
                m_availTimeAvail = null;
            }
            if (m_Label6 != null)
            {
                m_Label6.Dispose();
                m_Label6 = null;
            }
            if (m_Label7 != null)
            {
                m_Label7.Dispose();
                m_Label7 = null;
            }
            if (m_Label8 != null)
            {
                m_Label8.Dispose();
                m_Label8 = null;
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
            if (m_Template4 != null)
            {
                m_Template4.Dispose();
                m_Template4 = null;
            }
            if (m_Template1 != null)
            {
                m_Template1.Dispose();
                m_Template1 = null;
            }
            if (m_Trend1 != null)
            {
                m_Trend1.Dispose();
                m_Trend1 = null;
            }
            if (m_Trend2 != null)
            {
                m_Trend2.Dispose();
                m_Trend2 = null;
            }
            if (m_Trend3 != null)
            {
                m_Trend3.Dispose();
                m_Trend3 = null;
            }
            if (m_Symbol1 != null)
            {
                m_Symbol1.Dispose();
                m_Symbol1 = null;
            }
            if (m_Symbol2 != null)
            {
                m_Symbol2.Dispose();
                m_Symbol2 = null;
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
            // The window is released last, after the objects taken from its document.
            if (m_oWindow != null)
            {
                m_oWindow.Dispose();
                m_oWindow = null;
            }
        }

  

        /// <summary>
        /// Returns the first tag's ValueScript unchanged. The array must hold at least one entry;
        /// the one-element list from GetTags8c8c17fc_cb70_4dc4_8feb_7f34f050cadd supplies exactly
        /// that.
        /// </summary>
        public object Func____8c8c17fc_cb70_4dc4_8feb_7f34f050cadd(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        /// <summary>
        /// Lists the single tag the same-suffix value function reads. Every GetTagProperty call in
        /// this class passes true as its second argument.
        /// </summary>
        public ITagProperty[] GetTags8c8c17fc_cb70_4dc4_8feb_7f34f050cadd()
        {
            return new ITagProperty[]{ViewerTagManager.GetTagProperty("GOODPRODUCTION;0", true)};
        }

        /// <summary>
        /// This value function reads no screen tags, so its list is empty. The same holds for every
        /// GetScreenTags method in this class.
        /// </summary>
        public ITagProperty[] GetScreenTags8c8c17fc_cb70_4dc4_8feb_7f34f050cadd()
        {
            return new ITagProperty[]{};
        }

  

        /// <summary>
        /// Same pattern as the function above, but it reads WASTEPRODUCTION.
        /// </summary>
        public object Func____64d2b587_d965_4add_a697_e28cc89bcfad(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTags64d2b587_d965_4add_a697_e28cc89bcfad()
        {
            return new ITagProperty[]{ViewerTagManager.GetTagProperty("WASTEPRODUCTION;0", true)};
        }

        public ITagProperty[] GetScreenTags64d2b587_d965_4add_a697_e28cc89bcfad()
        {
            return new ITagProperty[]{};
        }

  

        /// <summary>
        /// Ignores its argument and returns the LanguageRuntime value for the key "Good". Its
        /// GetTags list is empty because it reads no tag.
        /// </summary>
        public object Func____02162bc6_424d_469e_a8ae_90b5fbf7fe49(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Good");
        }

        public ITagProperty[] GetTags02162bc6_424d_469e_a8ae_90b5fbf7fe49()
        {
            return new ITagProperty[]{};
        }

        public ITagProperty[] GetScreenTags02162bc6_424d_469e_a8ae_90b5fbf7fe49()
        {
            return new ITagProperty[]{};
        }

  

        /// <summary>
        /// Returns the LanguageRuntime value for "Waste", again without reading any tag.
        /// </summary>
        public object Func____510dc634_b8ee_49f2_bc77_0ff41717ad13(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Waste");
        }

        public ITagProperty[] GetTags510dc634_b8ee_49f2_bc77_0ff41717ad13()
        {
            return new ITagProperty[]{};
        }

        public ITagProperty[] GetScreenTags510dc634_b8ee_49f2_bc77_0ff41717ad13()
        {
            return new ITagProperty[]{};
        }

  

        /// <summary>
        /// Repeats the GOODPRODUCTION read of Func____8c8c17fc_cb70_4dc4_8feb_7f34f050cadd. Each
        /// value function keeps its own suffix-matched tag list, even when the tags are the same.
        /// </summary>
        public object Func____2bd0657f_b7ac_4a70_a97b_4e24ed34050b(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTags2bd0657f_b7ac_4a70_a97b_4e24ed34050b()
        {
            return new ITagProperty[]{ViewerTagManager.GetTagProperty("GOODPRODUCTION;0", true)};
        }

        public ITagProperty[] GetScreenTags2bd0657f_b7ac_4a70_a97b_4e24ed34050b()
        {
            return new ITagProperty[]{};
        }

  

        /// <summary>
        /// Repeats the WASTEPRODUCTION read with its own one-tag list.
        /// </summary>
        public object Func____9a7d096b_8b0d_47d1_93f8_85f9207d0813(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTags9a7d096b_8b0d_47d1_93f8_85f9207d0813()
        {
            return new ITagProperty[]{ViewerTagManager.GetTagProperty("WASTEPRODUCTION;0", true)};
        }

        public ITagProperty[] GetScreenTags9a7d096b_8b0d_47d1_93f8_85f9207d0813()
        {
            return new ITagProperty[]{};
        }

  

        /// <summary>
        /// Same "Good" key as Func____02162bc6_424d_469e_a8ae_90b5fbf7fe49, as a separate method
        /// with a separate empty tag list.
        /// </summary>
        public object Func____ba359574_9565_47e5_8c78_61c184f10e5a(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Good");
        }

        public ITagProperty[] GetTagsba359574_9565_47e5_8c78_61c184f10e5a()
        {
            return new ITagProperty[]{};
        }

        public ITagProperty[] GetScreenTagsba359574_9565_47e5_8c78_61c184f10e5a()
        {
            return new ITagProperty[]{};
        }

  

        /// <summary>
        /// Same "Waste" key as Func____510dc634_b8ee_49f2_bc77_0ff41717ad13.
        /// </summary>
        public object Func____db8904b9_dca0_4716_ab72_0aa37a4e1758(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Waste");
        }

        public ITagProperty[] GetTagsdb8904b9_dca0_4716_ab72_0aa37a4e1758()
        {
            return new ITagProperty[]{};
        }

        public ITagProperty[] GetScreenTagsdb8904b9_dca0_4716_ab72_0aa37a4e1758()
        {
            return new ITagProperty[]{};
        }

  

        /// <summary>
        /// Returns the value of EXPECTEDPRODUCTION, the only tag in its GetTags list.
        /// </summary>
        public object Func____2db91c7f_b770_4aa3_a346_c52fc5948a15(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTags2db91c7f_b770_4aa3_a346_c52fc5948a15()
        {
            return new ITagProperty[]{ViewerTagManager.GetTagProperty("EXPECTEDPRODUCTION;0", true)};
        }

        public ITagProperty[] GetScreenTags2db91c7f_b770_4aa3_a346_c52fc5948a15()
        {
            return new ITagProperty[]{};
        }

  

        /// <summary>
        /// Returns the LanguageRuntime value for "Expected". No tags are read.
        /// </summary>
        public object Func____b5ae7fd0_903e_4b64_96dd_b9f1aafed471(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Expected");
        }

        public ITagProperty[] GetTagsb5ae7fd0_903e_4b64_96dd_b9f1aafed471()
        {
            return new ITagProperty[]{};
        }

        public ITagProperty[] GetScreenTagsb5ae7fd0_903e_4b64_96dd_b9f1aafed471()
        {
            return new ITagProperty[]{};
        }

  

        /// <summary>
        /// Returns the value of PRODTIME unchanged.
        /// </summary>
        public object Func____ceb57534_8ae1_4176_b89f_284fade45988(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTagsceb57534_8ae1_4176_b89f_284fade45988()
        {
            return new ITagProperty[]{ViewerTagManager.GetTagProperty("PRODTIME;0", true)};
        }

        public ITagProperty[] GetScreenTagsceb57534_8ae1_4176_b89f_284fade45988()
        {
            return new ITagProperty[]{};
        }

  

        /// <summary>
        /// Returns the value of AVAILTIME unchanged.
        /// </summary>
        public object Func____9ddd6973_f97e_4e54_825b_1045a8949fe5(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTags9ddd6973_f97e_4e54_825b_1045a8949fe5()
        {
            return new ITagProperty[]{ViewerTagManager.GetTagProperty("AVAILTIME;0", true)};
        }

        public ITagProperty[] GetScreenTags9ddd6973_f97e_4e54_825b_1045a8949fe5()
        {
            return new ITagProperty[]{};
        }

  

        /// <summary>
        /// The key "Production Time" contains a space and is passed to LanguageRuntime exactly as
        /// written.
        /// </summary>
        public object Func____bc2d70e0_0814_4f2d_b147_98c4563bc6f1(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Production Time");
        }

        public ITagProperty[] GetTagsbc2d70e0_0814_4f2d_b147_98c4563bc6f1()
        {
            return new ITagProperty[]{};
        }

        public ITagProperty[] GetScreenTagsbc2d70e0_0814_4f2d_b147_98c4563bc6f1()
        {
            return new ITagProperty[]{};
        }

  

        /// <summary>
        /// Passes the key "Available Time" unchanged. Like the other key lookups, it takes no tags.
        /// </summary>
        public object Func____f6538b35_165d_4375_9648_fd9f12b8a392(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Available Time");
        }

        public ITagProperty[] GetTagsf6538b35_165d_4375_9648_fd9f12b8a392()
        {
            return new ITagProperty[]{};
        }

        public ITagProperty[] GetScreenTagsf6538b35_165d_4375_9648_fd9f12b8a392()
        {
            return new ITagProperty[]{};
        }

  

        /// <summary>
        /// Returns the value for "Quality". This function and the next two read no tags.
        /// </summary>
        public object Func____aa431bb7_00ba_4952_a83b_928a4f5d84ea(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Quality");
        }

        public ITagProperty[] GetTagsaa431bb7_00ba_4952_a83b_928a4f5d84ea()
        {
            return new ITagProperty[]{};
        }

        public ITagProperty[] GetScreenTagsaa431bb7_00ba_4952_a83b_928a4f5d84ea()
        {
            return new ITagProperty[]{};
        }

  

        /// <summary>
        /// Returns the value for "Performance".
        /// </summary>
        public object Func____6595e77d_b1b0_4733_b382_f56b74fb5edd(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Performance");
        }

        public ITagProperty[] GetTags6595e77d_b1b0_4733_b382_f56b74fb5edd()
        {
            return new ITagProperty[]{};
        }

        public ITagProperty[] GetScreenTags6595e77d_b1b0_4733_b382_f56b74fb5edd()
        {
            return new ITagProperty[]{};
        }

  

        /// <summary>
        /// Returns the value for "Availability".
        /// </summary>
        public object Func____a0414529_54db_4513_93c8_c61af829077d(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Availability");
        }

        public ITagProperty[] GetTagsa0414529_54db_4513_93c8_c61af829077d()
        {
            return new ITagProperty[]{};
        }

        public ITagProperty[] GetScreenTagsa0414529_54db_4513_93c8_c61af829077d()
        {
            return new ITagProperty[]{};
        }

  
        /// <summary>
        /// Writes false to SIMULATION, while Symbol2_MouseUp writes true. The handlers set the tag
        /// rather than toggle it, so repeated clicks on one symbol leave the value unchanged. A
        /// failing lookup or write is not caught here.
        /// </summary>
        public void Symbol1_MouseUp(ILogicalUnit sender)
        {
            ViewerTagManager.GetTagProperty("SIMULATION;0", true).ValueScript = false;
        }

        /// <summary>
        /// The slot is allocated before the lookup. If GetTagProperty throws, the exception is
        /// swallowed and a one-element array holding null is returned instead.
        /// </summary>
        public ITagProperty[] GetTagsa155b0b1_3a9f_46c2_ad4a_ba0455d2d08c()
        {
            ITagProperty[] tempTagList = new ITagProperty[1];
            try
            {
                tempTagList[0] = ViewerTagManager.GetTagProperty("SIMULATION;0", true);
            }
            catch(Exception)
            {
            }
            return tempTagList;
        }

        /// <summary>
        /// Empty, like the other screen-tag lists.
        /// </summary>
        public ITagProperty[] GetScreenTagsa155b0b1_3a9f_46c2_ad4a_ba0455d2d08c()
        {
            return new ITagProperty[]{};
        }

        /// <summary>
        /// Returns true only when SIMULATION equals true.
        /// Func____a3266104_8a10_4709_88f9_07f14e816800 tests for false, so for a true or false
        /// value exactly one of the two returns true.
        /// </summary>
        public object Func____f34821cf_f653_4fae_a846_87b2dd21cc29(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript == true;
        }

        public ITagProperty[] GetTagsf34821cf_f653_4fae_a846_87b2dd21cc29()
        {
            return new ITagProperty[]{ViewerTagManager.GetTagProperty("SIMULATION;0", true)};
        }

        public ITagProperty[] GetScreenTagsf34821cf_f653_4fae_a846_87b2dd21cc29()
        {
            return new ITagProperty[]{};
        }

  
        /// <summary>
        /// Writes true to SIMULATION, the opposite of Symbol1_MouseUp.
        /// </summary>
        public void Symbol2_MouseUp(ILogicalUnit sender)
        {
            ViewerTagManager.GetTagProperty("SIMULATION;0", true).ValueScript = true;
        }

        /// <summary>
        /// Same SIMULATION list and swallowed-failure rule as
        /// GetTagsa155b0b1_3a9f_46c2_ad4a_ba0455d2d08c: a failed lookup yields an array holding
        /// null.
        /// </summary>
        public ITagProperty[] GetTags71cde854_91c5_4904_92ea_7378117e9a31()
        {
            ITagProperty[] tempTagList = new ITagProperty[1];
            try
            {
                tempTagList[0] = ViewerTagManager.GetTagProperty("SIMULATION;0", true);
            }
            catch(Exception)
            {
            }
            return tempTagList;
        }

        public ITagProperty[] GetScreenTags71cde854_91c5_4904_92ea_7378117e9a31()
        {
            return new ITagProperty[]{};
        }

        /// <summary>
        /// Returns true only when SIMULATION equals false, the complement of
        /// Func____f34821cf_f653_4fae_a846_87b2dd21cc29 for boolean values.
        /// </summary>
        public object Func____a3266104_8a10_4709_88f9_07f14e816800(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript == false;
        }

        public ITagProperty[] GetTagsa3266104_8a10_4709_88f9_07f14e816800()
        {
            return new ITagProperty[]{ViewerTagManager.GetTagProperty("SIMULATION;0", true)};
        }

        public ITagProperty[] GetScreenTagsa3266104_8a10_4709_88f9_07f14e816800()
        {
            return new ITagProperty[]{};
        }

  

        /// <summary>
        /// Chooses a prompt from SIMULATION. A value equal to true returns "Click to Stop
        /// simulation", because the two literals join into that text. False or any other value
        /// returns "Click to Start simulation". Unlike the other display texts, these strings are
        /// returned directly without a LanguageRuntime lookup.
        /// </summary>
        public object Func____60ed5d94_1358_45c8_872e_d367c5fe2592(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            bool tag1 = Dynamic_Tag_Var_For_Script[0].ValueScript == true;
            if (tag1 == true)
            {
                return "Click to S"+"top simulation";
            }
            return "Click to Start simulation";
        }

        public ITagProperty[] GetTags60ed5d94_1358_45c8_872e_d367c5fe2592()
        {
            return new ITagProperty[]{ViewerTagManager.GetTagProperty("SIMULATION;0", true)};
        }

        public ITagProperty[] GetScreenTags60ed5d94_1358_45c8_872e_d367c5fe2592()
        {
            return new ITagProperty[]{};
        }

  
        /// <summary>
        /// Sets five production tags to 0 one after another, with no try block. If a lookup or
        /// write throws, the tags after it keep their values. For example, a failure on
        /// WASTEPRODUCTION leaves PRODTIME and EXPECTEDPRODUCTION unchanged.
        /// </summary>
        public void Label12_MouseUp(ILogicalUnit sender)
        {
            ViewerTagManager.GetTagProperty("AVAILTIME;0", true).ValueScript = 0;
            ViewerTagManager.GetTagProperty("GOODPRODUCTION;0", true).ValueScript = 0;
            ViewerTagManager.GetTagProperty("WASTEPRODUCTION;0", true).ValueScript = 0;
            ViewerTagManager.GetTagProperty("PRODTIME;0", true).ValueScript = 0;
            ViewerTagManager.GetTagProperty("EXPECTEDPRODUCTION;0", true).ValueScript = 0;
        }

        /// <summary>
        /// Lists the five tags in the order the handler writes them. If the third lookup throws,
        /// slots 0 and 1 are filled and slots 2 to 4 stay null, and the partly filled array is
        /// still returned.
        /// </summary>
        public ITagProperty[] GetTags6a9ab2e3_9c4e_4b8e_9096_af0383f3c47f()
        {
            ITagProperty[] tempTagList = new ITagProperty[5];
            try
            {
                tempTagList[0] = ViewerTagManager.GetTagProperty("AVAILTIME;0", true);
                tempTagList[1] = ViewerTagManager.GetTagProperty("GOODPRODUCTION;0", true);
                tempTagList[2] = ViewerTagManager.GetTagProperty("WASTEPRODUCTION;0", true);
                tempTagList[3] = ViewerTagManager.GetTagProperty("PRODTIME;0", true);
                tempTagList[4] = ViewerTagManager.GetTagProperty("EXPECTEDPRODUCTION;0", true);
            }
            catch(Exception)
            {
            }
            return tempTagList;
        }

        public ITagProperty[] GetScreenTags6a9ab2e3_9c4e_4b8e_9096_af0383f3c47f()
        {
            return new ITagProperty[]{};
        }

        /// <summary>
        /// Returns the LanguageRuntime value for "Reset Production". No tags are read.
        /// </summary>
        public object Func____ca74b481_f99e_42ec_b68f_41b61345940d(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Reset Production");
        }

        public ITagProperty[] GetTagsca74b481_f99e_42ec_b68f_41b61345940d()
        {
            return new ITagProperty[]{};
        }

        public ITagProperty[] GetScreenTagsca74b481_f99e_42ec_b68f_41b61345940d()
        {
            return new ITagProperty[]{};
        }

  

        /// <summary>
        /// Ignores sender and passes the name "CalculateIndicators" to RunServiceClientHelper. What
        /// runs, and whether it finishes before this method returns, is decided by that helper.
        /// </summary>
        public void CalculateIndicators(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("CalculateIndicators");
        }

  

        /// <summary>
        /// Same forwarding pattern, with the name "ProductionSimulation".
        /// </summary>
        public void ProductionSimulation(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("ProductionSimulation");
        }

  

        /// <summary>
        /// Same forwarding pattern, with the name "Startup". Like the two methods above, it does
        /// not catch exceptions from the helper.
        /// </summary>
        public void Startup(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Startup");
        }
    }
}
