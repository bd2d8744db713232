/*
 * Binds script logic to a graphic document and tracks one screen tag variable, "tTag". Setting
 * Document caches the window and the objects named "TextBox1" and "Rectangle1", which the static
 * window wrappers and the private properties then read. Assigning tTag raises the
 * ScreenTagChanging and ScreenTagChanged events around the swap. The GUID-suffixed methods return
 * the tag's value or its subscribed properties. Rectangle1_MouseUp reads the tag's Name member and
 * opens a template screen with it.
 */
using System;
using System.Linq;

namespace SmartView.CustomLogic
{
    // this class is script version of CfrTextBoxSetValueTpl01
    public class CfrTextBoxSetValueTpl01 : Graphics.IDocumentLogic, System.IDisposable
    {
        /// <summary>
        /// Static, so all instances share one window: the last Document assignment wins, and
        /// Dispose on any instance clears it for every instance. The static wrappers below throw
        /// NullReferenceException if they are called before Document is set or after Dispose.
        /// </summary>
        private static Graphics.Objects.ScriptObjects.IGWindow m_oWindow = null;
        private static bool IsRunningWeb = false;
        private Graphics.Objects.ScriptObjects.ITextBox m_TextBox1;
        private Graphics.Objects.ScriptObjects.IRectangle m_Rectangle1;

        public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document
        {
            set
            {
                m_oWindow = value.getWindow();
                // An explicit interface cast throws InvalidCastException if the object with that
                // name does not implement ITextBox or IRectangle.
                m_TextBox1 = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TextBox1");
                m_Rectangle1 = (Graphics.Objects.ScriptObjects.IRectangle)value.getScriptGraphicObjectByName("Rectangle1");
            }
        }

        private static Graphics.Objects.ScriptObjects.IGWindow Window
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

        private Graphics.Objects.ScriptObjects.ITextBox TextBox1
        {
            get
            {
                return m_TextBox1;
            }
        }

        private Graphics.Objects.ScriptObjects.IRectangle Rectangle1
        {
            get
            {
                return m_Rectangle1;
            }
        }

        /// <summary>
        /// Starts as Default, so tTag can be read before setScreenTag has ever been called.
        /// </summary>
        private Kernel.Tag.ScriptTagWrapper m_tTag = Kernel.Tag.ScriptTagWrapper.Default;
        private Kernel.Tag.ScriptTagWrapper tTag
        {
            get
            {
                return m_tTag;
            }
            set
            {
                // Only _Name is compared, so assigning a different wrapper with the same name is
                // ignored and raises no events. A null value throws here. Changing fires before
                // the field changes and Changed fires after it.
                if (m_tTag._Name != value._Name)
                {
                    OnScreenTagChanging("tTag");
                    m_tTag = value;
                    OnScreenTagChanged("tTag");
                }
            }
        }

        public void setScreenTag(string varName, Kernel.Tag.ScriptTagWrapper tag)
        {
            // The match is case-insensitive through ToUpper, so "ttag" also works. Any other name
            // is ignored without error, and a null varName throws.
            if (varName.ToUpper() == "TTAG")
            {
                tTag = tag;
            }
        }

        public Kernel.Tag.ScriptTagWrapper getScreenTag(string varName)
        {
            if (varName.ToUpper() == "TTAG")
            {
                return tTag;
            }
            // Unknown names give null, and getScreenTagValue relies on its catch block to handle
            // that case.
            return null;
        }
        // If the "Screen tag expression" is a multi-level property like "Tag.Name.Address", call this function.
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                // For "#tTag.Name.Address", the split gives ["#tTag","Name","Address"] and the '#'
                // is removed before lookup. A tag _Name of "Area/Pump1" becomes "Pump1", then
                // "Pump1.Name.Address" is rebuilt and normalized.
                string[] splits = new string[] { screenTagExpr };
                if (screenTagExpr.Contains('.'))
                {
                    splits = screenTagExpr.Split('.');
                }
                string realPortion = (getScreenTag(splits[0].Replace('#'.ToString(), ""))._Name.Split('/').Last());
                if (splits.Length > 1)
                {
                    for (int i = 1; i < splits.Length; i++)
                    {
                        realPortion = realPortion + "." + splits[i];
                    }
                }
                return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(realPortion);
            }
            catch { }
            return null;
        }

        public event Graphics.ScreenTagChangingHandler ScreenTagChanging;

        public void RegisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
            // Register keeps at most one subscription per method-and-target pair. It removes any
            // existing matches before adding the handler again.
            if (this.ScreenTagChanging == null)
            {
                this.ScreenTagChanging += handler;
                return;
            }
            UnregisterOnScreenTagChanging(handler);
            this.ScreenTagChanging += handler;
        }
        public void UnregisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
            if (this.ScreenTagChanging != null)
            {
                // GetInvocationList returns a snapshot array, so removing from the event inside
                // the loop does not affect the enumeration. Every entry with a matching Method and
                // Target is removed, including duplicates.
                foreach (Delegate invoker in this.ScreenTagChanging.GetInvocationList())
                {
                    if (invoker.Method == handler.Method && invoker.Target == handler.Target)
                    {
                        this.ScreenTagChanging -= (Graphics.ScreenTagChangingHandler)invoker;
                    }
                }
            }
        }
        private void OnScreenTagChanging(string screenTag)
        {
            if (this.ScreenTagChanging != null)
            {
                // Handlers receive the variable name "tTag", not the tag's own name.
                this.ScreenTagChanging(screenTag);
            }
        }

        public event Graphics.ScreenTagChangedHandler ScreenTagChanged;

        public void RegisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
        {
            if (this.ScreenTagChanged == null)
            {
                this.ScreenTagChanged += handler;
                return;
            }
            UnregisterOnScreenTagChanged(handler);
            this.ScreenTagChanged += handler;
        }
        public void UnregisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
        {
            if (this.ScreenTagChanged != null)
            {
                foreach (Delegate invoker in this.ScreenTagChanged.GetInvocationList())
                {
                    if (invoker.Method == handler.Method && invoker.Target == handler.Target)
                    {
                        this.ScreenTagChanged -= (Graphics.ScreenTagChangedHandler)invoker;
                    }
                }
            }
        }
        private void OnScreenTagChanged(string screenTag)
        {
            if (this.ScreenTagChanged != null)
            {
                this.ScreenTagChanged(screenTag);
            }
        }
        public void Dispose()
        {
            // The null-conditional calls tolerate objects that were never found or assigned. The
            // shared window is cleared last, which affects every instance.
            this.TextBox1?.Dispose();
            this.Rectangle1?.Dispose();
            m_oWindow = null;
        }
        public object Func____5b580b48_ef70_4edb_9cc3_3530468da7ec(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // The parameter is ignored, and the result is the current tag's Value.
            return this.tTag.Value;
        }

        public Kernel.Tag.ITagProperty[] GetTags5b580b48_ef70_4edb_9cc3_3530468da7ec()
        {
            return new Kernel.Tag.ITagProperty[] { };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags5b580b48_ef70_4edb_9cc3_3530468da7ec()
        {
            // Returns a one-element array with the current tag's subscribed property, or the
            // Default wrapper's property if no tag was assigned.
            return new Kernel.Tag.ITagProperty[] { this.tTag.GetSubscribedProperty() };
        }
        public void Rectangle1_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            // The cast to string throws if the Name member's value is some other type. The value
            // is passed as the argument to the template screen opened by relative path.
            string tplstr = (string)this.tTag.GetMember(".Name").Value;
            PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrCFRTemplates\ScrCFRSetValueTpl01", tplstr);
        }
        public Kernel.Tag.ITagProperty[] GetTagsa9204d8e_c61a_49ca_afda_073d0f4ed886()
        {
            return new Kernel.Tag.ITagProperty[] { };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTagsa9204d8e_c61a_49ca_afda_073d0f4ed886()
        {
            // The array always has length 1. If GetMember or GetSubscribedProperty throws, the
            // element stays null and the array is still returned with that null entry.
            Kernel.Tag.ITagProperty[] result = new Kernel.Tag.ITagProperty[1];
            try
            {
                result[0] = this.tTag.GetMember(".Name").GetSubscribedProperty();
            }
            catch (System.Exception)
            {
            }
            return result;
        }
        public void Startup(Kernel.Logic.ILogicalUnit sender)
        {
            // Forwards the literal "Startup" to the service client helper and ignores the sender.
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
        }
    }
}
