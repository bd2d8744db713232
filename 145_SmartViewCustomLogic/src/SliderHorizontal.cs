/*
 * Runs the logic behind a screen that shows a slider, a rectangle and five labels, and binds that
 * screen to two screen tags named Value and Label. Setting Document fetches each graphic object by
 * name and stores the window in a static field. Callers set and read the tags by name through
 * setScreenTag and getScreenTag, and replacing a tag raises ScreenTagChanging before the swap and
 * ScreenTagChanged after it. The generated Func/GetTags/GetScreenTags methods come in groups of
 * three that read the current tags for bindings. Dispose releases the graphic objects and clears
 * the window field, which all instances share.
 */
using System;
using System.Linq;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel.AppClient;
using Kernel.Tag;
using Kernel.Logic;

namespace SmartView.CustomLogic
{
    /// <summary>
    /// Graphic objects stay null until Document is set, and Dispose sets them back to null.
    /// </summary>
    public class SliderHorizontal : IDocumentLogic, IDisposable
    {
        #region Members

        #region View elements
        /// <summary>
        /// The window field is static, so every instance sees the window of the document set last,
        /// and Dispose on any instance clears it for all of them.
        /// </summary>
        private static IGWindow m_oWindow;
        private static bool IsRunningWeb;
        private IRectangle m_Rectangle1;
        private ILabel m_Label1;
        private ILabel m_Label2;
        private ISlider m_Slider1;
        private ILabel m_Label3;
        private ILabel m_Label4;
        private ILabel m_Label5;
        #endregion
        #region Screen tags
        #endregion

        #endregion

        #region Ctor
        public SliderHorizontal()
        {
            
        }
        #endregion

        #region IDocumentLogic implementation
        public IGDocumentWrapper Document
        {
            set
            {
                // The property has only a setter and runs once per document. Each object is looked
                // up by name and cast. An object of another type throws InvalidCastException. A
                // null result casts to null and stays null, which Dispose skips.
                m_oWindow = value.getWindow();

                m_Rectangle1 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle1");
                
                m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
                
                m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
                
                m_Slider1 = (ISlider)value.getScriptGraphicObjectByName("Slider1");
                
                m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
                
                m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");
                
                m_Label5 = (ILabel)value.getScriptGraphicObjectByName("Label5");
                
            }
        }
        #endregion

        #region Public Methods
        #endregion

        #region OGraphic definitions
        /// <summary>
        /// These window wrappers read m_oWindow directly, so calling any of them before Document is
        /// set, or after Dispose, throws NullReferenceException.
        /// </summary>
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
        /// <summary>
        /// The graphic objects are exposed only through private read-only properties, so the
        /// Document setter is the only place outside Dispose that assigns them.
        /// </summary>
        private IRectangle Rectangle1
        {
            get
            {
                return m_Rectangle1;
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

        private ILabel Label1
        {
            get
            {
                return m_Label1;
            }
        }

        private ILabel Label2
        {
            get
            {
                return m_Label2;
            }
        }

        private ISlider Slider1
        {
            get
            {
                return m_Slider1;
            }
        }

        private ILabel Label3
        {
            get
            {
                return m_Label3;
            }
        }

        private ILabel Label4
        {
            get
            {
                return m_Label4;
            }
        }

        private ILabel Label5
        {
            get
            {
                return m_Label5;
            }
        }
        #endregion
        #region IBasicLayout Tag implementation
        /// <summary>
        /// The name is matched after ToUpper, so "value", "Value" and "VALUE" all set the Value
        /// tag. Unknown names are ignored, and a null name throws.
        /// </summary>
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
            switch (varName.ToUpper())
            {
            case "VALUE":
                Value = tag;
                break;
            case "LABEL":
                Label = tag;
                break;
            default:
                break;
            }
        }

        /// <summary>
        /// This returns null for any name other than VALUE or LABEL in any case. getScreenTagValue
        /// relies on that null to turn unknown names into a caught exception.
        /// </summary>
        public ScriptTagWrapper getScreenTag(string varName)
        {
            switch (varName.ToUpper())
            {
            case "VALUE":
                return Value;
            case "LABEL":
                return Label;
            default:
                return null;
            }
        }

        /// <summary>
        /// The field starts as ScriptTagWrapper.Default rather than null, so the first setter call
        /// can read m_Value._Name without a null check.
        /// </summary>
        private ScriptTagWrapper m_Value = ScriptTagWrapper.Default;
        private ScriptTagWrapper Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                // Tags are compared only by _Name. A different wrapper with the same name is not
                // stored and raises no events. A null value throws here before any event is
                // raised.
                if (m_Value._Name != value._Name)
                {
                    // Both events fire only for a real change: Changing while the old tag is still
                    // stored, Changed once the new one is in place.
                    OnScreenTagChanging("Value");
                    m_Value = value;
                    OnScreenTagChanged("Value");
                }
            }
        }

        private ScriptTagWrapper m_Label = ScriptTagWrapper.Default;
        private ScriptTagWrapper Label
        {
            get
            {
                return m_Label;
            }
            set
            {
                if (m_Label._Name != value._Name)
                {
                    OnScreenTagChanging("Label");
                    m_Label = value;
                    OnScreenTagChanged("Label");
                }
            }
        }
        #endregion

        #region Binded screen Tag's Logic
        /// <summary>
        /// This resolves a screen tag expression to a runtime name. For example, "#Value.Min"
        /// splits into ["#Value","Min"], and removing '#' leaves "Value". If the Value tag's _Name
        /// were "Plant/Tank1", its last '/' segment "Tank1" becomes "Tank1.Min", which is passed to
        /// NormalizeRuntimeCall.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                string[] splitExpr = new string[] { screenTagExpr };
                // Split without a '.' would give the same single-element array; the check only
                // skips that call.
                if (screenTagExpr.Contains('.'))
                {
                    splitExpr = screenTagExpr.Split('.');
                }
                // Replace strips every '#', not just a leading one. If the name is unknown,
                // getScreenTag returns null and ._Name throws, which the catch turns into a null
                // result.
                string retVal = getScreenTag(splitExpr[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();
                if (splitExpr.Length > 1)
                {
                    for (int i = 1; i < splitExpr.Length; i++)
                    {
                        retVal += "." + splitExpr[i];
                    }
                }
                return ScreenTagItem.NormalizeRuntimeCall(retVal);
            }
            catch { }
            return null;
        }

        public event ScreenTagChangingHandler ScreenTagChanging;
        /// <summary>
        /// Matching delegates are removed before adding, so registering the same method on the same
        /// target twice leaves one subscription.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if(ScreenTagChanging != null)
            {
                UnregisterOnScreenTagChanging(handler);
            }
            ScreenTagChanging += handler;
        }
        /// <summary>
        /// A handler matches by Method and Target, not by delegate identity, so an equivalent
        /// delegate created elsewhere still removes the subscription. GetInvocationList returns a
        /// copy, so removing entries inside the loop is allowed.
        /// </summary>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                foreach (ScreenTagChangingHandler del in ScreenTagChanging.GetInvocationList())
                {
                    if (del.Method == handler.Method
                        && del.Target == handler.Target)
                    {
                        ScreenTagChanging -= del;
                    }
                }
            }
        }
        /// <summary>
        /// The argument is the tag name "Value" or "Label", as passed by the property setters.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            if(ScreenTagChanging != null)
            {
                ScreenTagChanging(screenTag);
            }
        }

        public event ScreenTagChangedHandler ScreenTagChanged;
        /// <summary>
        /// This works the same way as RegisterOnScreenTagChanging: an existing equivalent handler
        /// is removed first, so each method/target pair is subscribed once.
        /// </summary>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if(ScreenTagChanged != null)
            {
                UnregisterOnScreenTagChanged(handler);
            }
            ScreenTagChanged += handler;
        }
        /// <summary>
        /// Removal compares Method and Target, the same rule as UnregisterOnScreenTagChanging.
        /// </summary>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if(ScreenTagChanged != null)
            {
                foreach (ScreenTagChangedHandler del in ScreenTagChanged.GetInvocationList())
                {
                    if (del.Method == handler.Method
                        && del.Target == handler.Target)
                    {
                        ScreenTagChanged -= del;
                    }
                }
            }
        }
        private void OnScreenTagChanged(string screenTag)
        {
            if(ScreenTagChanged != null)
            {
                ScreenTagChanged(screenTag);
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Each object is disposed through IAbstractGObject and then set to null, so a second
        /// Dispose call does nothing for it.
        /// </summary>
        public void Dispose()
        {
            if(m_Rectangle1 != null)
            {
                ((IAbstractGObject)m_Rectangle1).Dispose();
                m_Rectangle1 = null;
            }
            
            if(m_Label1 != null)
            {
                ((IAbstractGObject)m_Label1).Dispose();
                m_Label1 = null;
            }
            
            if(m_Label2 != null)
            {
                ((IAbstractGObject)m_Label2).Dispose();
                m_Label2 = null;
            }
            
            if(m_Slider1 != null)
            {
                ((IAbstractGObject)m_Slider1).Dispose();
                m_Slider1 = null;
            }
            
            if(m_Label3 != null)
            {
                ((IAbstractGObject)m_Label3).Dispose();
                m_Label3 = null;
            }
            
            if(m_Label4 != null)
            {
                ((IAbstractGObject)m_Label4).Dispose();
                m_Label4 = null;
            }
            
            if(m_Label5 != null)
            {
                ((IAbstractGObject)m_Label5).Dispose();
                m_Label5 = null;
            }
            
            // The window is only dereferenced, not closed or disposed. Because the field is
            // static, the wrapper properties fail afterwards for every instance.
            if(m_oWindow != null)
            {
                m_oWindow = null;
            }
        }
        #endregion

        #region Registered Bindings Functions
        /// <summary>
        /// Each binding uses one GUID for three methods. Func returns the value, GetTags returns
        /// the ordinary tags it depends on, and GetScreenTags returns the screen tag properties it
        /// depends on. The parameter is not read, and Value is looked up at call time, so after
        /// setScreenTag the next call reads the new tag.
        /// </summary>
        public object Func____0c72fee1_e17d_4763_88fc_f8840a3b8406(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Value.GetProp(9).Value;
        }

        /// <summary>
        /// This returns an empty array because the binding depends only on screen tags, not on
        /// ordinary tags.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags0c72fee1_e17d_4763_88fc_f8840a3b8406()
        {
            return new Kernel.Tag.ITagProperty[]
            {};
        }

        /// <summary>
        /// The index passed to GetSubscribedProperty matches the GetProp index in the paired Func
        /// (9 here), so the binding depends on exactly the property it reads.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTags0c72fee1_e17d_4763_88fc_f8840a3b8406()
        {
            return new Kernel.Tag.ITagProperty[]
            {Value.GetSubscribedProperty(9)};
        }
        /// <summary>
        /// This follows the same pattern as the first binding, but reads property index 10.
        /// </summary>
        public object Func____e7cb1ea9_2d41_4a0d_a39e_5548ae651b98(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Value.GetProp(10).Value;
        }

        public Kernel.Tag.ITagProperty[] GetTagse7cb1ea9_2d41_4a0d_a39e_5548ae651b98()
        {
            return new Kernel.Tag.ITagProperty[]
            {};
        }

        public Kernel.Tag.ITagProperty[] GetScreenTagse7cb1ea9_2d41_4a0d_a39e_5548ae651b98()
        {
            return new Kernel.Tag.ITagProperty[]
            {Value.GetSubscribedProperty(10)};
        }
        /// <summary>
        /// This binding reads the same index 9 as the first one but under its own GUID, so each has
        /// its own triple.
        /// </summary>
        public object Func____565d7ff3_85f8_44a7_b941_df18dc192001(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Value.GetProp(9).Value;
        }

        public Kernel.Tag.ITagProperty[] GetTags565d7ff3_85f8_44a7_b941_df18dc192001()
        {
            return new Kernel.Tag.ITagProperty[]
            {};
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags565d7ff3_85f8_44a7_b941_df18dc192001()
        {
            return new Kernel.Tag.ITagProperty[]
            {Value.GetSubscribedProperty(9)};
        }
        /// <summary>
        /// This duplicates the index-10 binding under its own GUID.
        /// </summary>
        public object Func____c7f1f1c8_53fd_45d6_a7b5_ced12199dbfb(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Value.GetProp(10).Value;
        }

        public Kernel.Tag.ITagProperty[] GetTagsc7f1f1c8_53fd_45d6_a7b5_ced12199dbfb()
        {
            return new Kernel.Tag.ITagProperty[]
            {};
        }

        public Kernel.Tag.ITagProperty[] GetScreenTagsc7f1f1c8_53fd_45d6_a7b5_ced12199dbfb()
        {
            return new Kernel.Tag.ITagProperty[]
            {Value.GetSubscribedProperty(10)};
        }
        /// <summary>
        /// This binding reads the tag's own Value rather than an indexed property. Its
        /// GetScreenTags uses the parameterless GetSubscribedProperty to match.
        /// </summary>
        public object Func____c90dd9ce_f8b1_4cd7_8677_672e76a63110(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Value.Value;
        }

        public Kernel.Tag.ITagProperty[] GetTagsc90dd9ce_f8b1_4cd7_8677_672e76a63110()
        {
            return new Kernel.Tag.ITagProperty[]
            {};
        }

        public Kernel.Tag.ITagProperty[] GetScreenTagsc90dd9ce_f8b1_4cd7_8677_672e76a63110()
        {
            return new Kernel.Tag.ITagProperty[]
            {Value.GetSubscribedProperty()};
        }
        /// <summary>
        /// This is a second binding on the tag's own value, with its own GUID.
        /// </summary>
        public object Func____0a13307a_4473_44ea_a632_7e89d9d3f585(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Value.Value;
        }

        public Kernel.Tag.ITagProperty[] GetTags0a13307a_4473_44ea_a632_7e89d9d3f585()
        {
            return new Kernel.Tag.ITagProperty[]
            {};
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags0a13307a_4473_44ea_a632_7e89d9d3f585()
        {
            return new Kernel.Tag.ITagProperty[]
            {Value.GetSubscribedProperty()};
        }
        /// <summary>
        /// This binding reads property index 11, paired with GetSubscribedProperty(11) below.
        /// </summary>
        public object Func____dd4fdf59_174c_46c4_9b18_8b278a094027(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Value.GetProp(11).Value;
        }

        public Kernel.Tag.ITagProperty[] GetTagsdd4fdf59_174c_46c4_9b18_8b278a094027()
        {
            return new Kernel.Tag.ITagProperty[]
            {};
        }

        public Kernel.Tag.ITagProperty[] GetScreenTagsdd4fdf59_174c_46c4_9b18_8b278a094027()
        {
            return new Kernel.Tag.ITagProperty[]
            {Value.GetSubscribedProperty(11)};
        }
        /// <summary>
        /// This is the only binding that reads the Label tag. It depends on Label's own value, so
        /// replacing Label through setScreenTag changes what it returns.
        /// </summary>
        public object Func____a3eee07b_54eb_4a9e_a60f_db6093775a94(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Label.Value;
        }

        public Kernel.Tag.ITagProperty[] GetTagsa3eee07b_54eb_4a9e_a60f_db6093775a94()
        {
            return new Kernel.Tag.ITagProperty[]
            {};
        }

        public Kernel.Tag.ITagProperty[] GetScreenTagsa3eee07b_54eb_4a9e_a60f_db6093775a94()
        {
            return new Kernel.Tag.ITagProperty[]
            {Label.GetSubscribedProperty()};
        }
        #endregion

        /// <summary>
        /// The sender is not read. The method passes the fixed name "Startup" to
        /// RunServiceClientHelper.
        /// </summary>
        public void Startup(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Startup");
        }

    }

}
