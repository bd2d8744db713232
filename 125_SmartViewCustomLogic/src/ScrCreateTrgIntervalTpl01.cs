/*
 * Lists interval trigger events kept as ".event" files, shows the chosen one's settings, and lets
 * the user save or remove it. The Document setter has to run first: it caches the window in a
 * static field and looks up each control by its name in the document. OnOpen, Button2_MouseUp and
 * Button4_MouseUp each point the PATH_DIR tag at the project's Events\Interval folder, run the
 * GetFileNames service, and rebuild ComboBox2 from the dir_temp array tag.
 * ComboBox2_SelectionChanged then copies the chosen event's fields into the text boxes, and the
 * screen-tag members keep each change handler registered at most once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PHIFunctionLibrary.Libs;
using System.Windows.Forms;
using Kernel.Tag;
using Kernel.Logic;
using Kernel.AppClient;
using Graphics;


namespace SmartView.CustomLogic
{
    /// <summary>
    /// Screen logic whose handlers are reached by the names of its public methods; all of them use
    /// the controls bound by the Document setter.
    /// </summary>
    public class ScrCreateTrgIntervalTpl01 : 
        IDocumentLogic, System.IDisposable
    {
        /// <summary>
        /// Static, so every instance of this class shares it: the latest Document assignment wins,
        /// and Dispose on any instance nulls it for all of them.
        /// </summary>
        private static Graphics.Objects.ScriptObjects.IGWindow m_oWindow; 
        private static bool IsRunningWeb; 
 
        /// <summary>
        /// Write-only; binds each control field by its name in the document. An object whose type
        /// does not match its cast raises InvalidCastException, while a null lookup just leaves the
        /// field null, which the null checks in Dispose skip.
        /// </summary>
        public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document
        {
            set
            {
                m_oWindow             = value.getWindow();
                m_TextBox1            = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TextBox1"   );
                m_TextBox2            = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TextBox2"   );
                m_TextBox3            = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TextBox3"   );
                m_Label1              = (Graphics.Objects.ScriptObjects.ILabel  )value.getScriptGraphicObjectByName("Label1"     );
                m_Label2              = (Graphics.Objects.ScriptObjects.ILabel  )value.getScriptGraphicObjectByName("Label2"     );
                m_Label3              = (Graphics.Objects.ScriptObjects.ILabel  )value.getScriptGraphicObjectByName("Label3"     );
                m_ComboBox2           = (Graphics.Objects.ScriptObjects.IComboBox)value.getScriptGraphicObjectByName("ComboBox2"  );
                m_Label4              = (Graphics.Objects.ScriptObjects.ILabel  )value.getScriptGraphicObjectByName("Label4"     );
                m_Button2             = (Graphics.Objects.ScriptObjects.IButton )value.getScriptGraphicObjectByName("Button2"    );
                m_Ellipse1            = (Graphics.Objects.ScriptObjects.IEllipse)value.getScriptGraphicObjectByName("Ellipse1"   );
                m_Button4             = (Graphics.Objects.ScriptObjects.IButton )value.getScriptGraphicObjectByName("Button4"   );
            }
        }
 

        #region Window
        /// <summary>
        /// Static wrappers over m_oWindow; each throws NullReferenceException if used before the
        /// Document setter has run or after Dispose has nulled the window.
        /// </summary>
        private static Graphics.Objects.ScriptObjects.IGWindow Window
        {
            get
            {
                return m_oWindow;
            }
        }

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
         
            #region Variables  
            /// <summary>
            /// Control fields filled by the Document setter, and disposed and nulled by Dispose.
            /// </summary>
            private Graphics.Objects.ScriptObjects.ITextBox     m_TextBox1;
            private Graphics.Objects.ScriptObjects.ITextBox     m_TextBox2;
            private Graphics.Objects.ScriptObjects.ITextBox     m_TextBox3;
            private Graphics.Objects.ScriptObjects.ILabel       m_Label1;
            private Graphics.Objects.ScriptObjects.ILabel       m_Label2;
            private Graphics.Objects.ScriptObjects.ILabel       m_Label3;
            private Graphics.Objects.ScriptObjects.IComboBox    m_ComboBox2;
            private Graphics.Objects.ScriptObjects.ILabel       m_Label4;
            private Graphics.Objects.ScriptObjects.IButton      m_Button2;
            private Graphics.Objects.ScriptObjects.IEllipse     m_Ellipse1;
            private Graphics.Objects.ScriptObjects.IButton      m_Button4;
            #endregion   

            #region Controls
            /// <summary>
            /// Read-only accessors used by the event handlers; each returns whatever the setter
            /// bound, null included.
            /// </summary>
            private Graphics.Objects.ScriptObjects.ITextBox TextBox1
            {
                get
                {
                    return m_TextBox1;
                }
            }

            private Graphics.Objects.ScriptObjects.ITextBox TextBox2
            {
                get
                {
                    return m_TextBox2;
                }
            }

            private Graphics.Objects.ScriptObjects.ITextBox TextBox3
            {
                get
                {
                    return m_TextBox3;
                }
            }

            private Graphics.Objects.ScriptObjects.ILabel Label1
            {
                get
                {
                    return m_Label1;
                }
            }

            private Graphics.Objects.ScriptObjects.ILabel Label2
            {
                get
                {
                    return m_Label2;
                }
            }

            private Graphics.Objects.ScriptObjects.ILabel Label3
            {
                get
                {
                    return m_Label3;
                }
            }

            private Graphics.Objects.ScriptObjects.IComboBox ComboBox2
            {
                get
                {
                    return m_ComboBox2;
                }
            }

            private Graphics.Objects.ScriptObjects.ILabel Label4
            {
                get
                {
                    return m_Label4;
                }
            }

            private Graphics.Objects.ScriptObjects.IButton Button2
            {
                get
                {
                    return m_Button2;
                }
            }

            private Graphics.Objects.ScriptObjects.IEllipse Ellipse1
            {
                get
                {
                    return m_Ellipse1;
                }
            }

            private Graphics.Objects.ScriptObjects.IButton Button4
            {
                get
                {
                    return m_Button4;
                }
            }
            #endregion
        
            #region Tag Substitution  
 

            /// <summary>
            /// Left empty, so nothing passed in is stored.
            /// </summary>
            public void setScreenTag(string varName, ScriptTagWrapper tag)
            {
            }


            /// <summary>
            /// Returns null for every name, and getScreenTagValue feeds its result straight into a
            /// member access.
            /// </summary>
            public ScriptTagWrapper getScreenTag(string varName)
            {
                return null;
            }

            /// <summary>
            /// Meant to turn "#Pump.Value" into a runtime call: split on '.', strip '#' from
            /// "#Pump" to get "Pump", take the last '/'-separated segment of that screen tag's
            /// _Name, re-append ".Value" and pass the result to ScreenTagItem.NormalizeRuntimeCall.
            /// Since getScreenTag here returns null, reading _Name throws, the empty catch swallows
            /// it, and the method returns null.
            /// </summary>
            public object getScreenTagValue(string screenTagExpr)
            {
                try
                {
                    // A dot-free expression stays a single part, so the loop below appends
                    // nothing.
                    string[] screenTagExprParts = new string[] { screenTagExpr};
                    if (screenTagExpr.Contains('.'))
                    {
                        screenTagExprParts = screenTagExpr.Split('.');
                    }
                    // Replace drops every '#' in the first part, not only a leading one.
                    string lastSTag = getScreenTag(screenTagExprParts[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();

                    if (screenTagExprParts.Length > 1)
                    {
                        for (int i = 1; i < screenTagExprParts.Length; i++)
                        {
                            lastSTag = lastSTag + '.' + screenTagExprParts[i];
                        }
                    }

                    return ScreenTagItem.NormalizeRuntimeCall(lastSTag);
                }
                catch
                {
                }

                return null;
            }


            public event ScreenTagChangingHandler ScreenTagChanging;

            /// <summary>
            /// When handlers already exist, any copy of this handler is removed before it is added,
            /// so registering the same handler twice still leaves it in the list once.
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
                 // GetInvocationList returns an array taken before the loop, so removing from the
                 // event inside the loop does not disturb the iteration; every entry with the same
                 // method and target is removed.
                 foreach (Delegate oInvoke in ScreenTagChanging.GetInvocationList()) 
                 { 
                  if (oInvoke.Method == handler.Method && oInvoke.Target == handler.Target) 
                    ScreenTagChanging -= (ScreenTagChangingHandler)oInvoke; 
                 } 
                } 
            }

            /// <summary>
            /// Raises ScreenTagChanging with the tag name; with no subscribers it does nothing.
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
            /// Same once-only registration as RegisterOnScreenTagChanging, for the changed event.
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
                 // Matches on method and target, so a handler built from the same instance method
                 // counts as a duplicate even if it is a different delegate object.
                 foreach (Delegate oInvoke in ScreenTagChanged.GetInvocationList()) 
                 { 
                  if (oInvoke.Method == handler.Method && oInvoke.Target == handler.Target) 
                    ScreenTagChanged -= (ScreenTagChangedHandler)oInvoke; 
                 } 
                } 
            }

            /// <summary>
            /// Raises ScreenTagChanged with the tag name; with no subscribers it does nothing.
            /// </summary>
            private void OnScreenTagChanged(string screenTag)
            {
                if (ScreenTagChanged != null)
                {
                    ScreenTagChanged(screenTag);
                }
            }

            #endregion

            #region  Dispose
            /// <summary>
            /// Disposes each bound control through IAbstractGObject and nulls its field, so a
            /// second call skips them. Because m_oWindow is static, disposing it here also clears
            /// the window that the Window wrappers of every other instance use.
            /// </summary>
            public void Dispose()
            {
                if(m_TextBox1      != null) {((Graphics.Objects.ScriptObjects.IAbstractGObject)m_TextBox1      ).Dispose();m_TextBox1       = null;}
                if(m_TextBox2      != null) {((Graphics.Objects.ScriptObjects.IAbstractGObject)m_TextBox2      ).Dispose();m_TextBox2       = null;}
                if(m_TextBox3      != null) {((Graphics.Objects.ScriptObjects.IAbstractGObject)m_TextBox3      ).Dispose();m_TextBox3       = null;}
                if(m_Label1        != null) {((Graphics.Objects.ScriptObjects.IAbstractGObject)m_Label1        ).Dispose();m_Label1         = null;}
                if(m_Label2        != null) {((Graphics.Objects.ScriptObjects.IAbstractGObject)m_Label2        ).Dispose();m_Label2         = null;}
                if(m_Label3        != null) {((Graphics.Objects.ScriptObjects.IAbstractGObject)m_Label3        ).Dispose();m_Label3         = null;}
                if(m_ComboBox2     != null) {((Graphics.Objects.ScriptObjects.IAbstractGObject)m_ComboBox2     ).Dispose();m_ComboBox2      = null;}
                if(m_Label4        != null) {((Graphics.Objects.ScriptObjects.IAbstractGObject)m_Label4        ).Dispose();m_Label4         = null;}
                if(m_Button2       != null) {((Graphics.Objects.ScriptObjects.IAbstractGObject)m_Button2       ).Dispose();m_Button2        = null;}
                if(m_Ellipse1      != null) {((Graphics.Objects.ScriptObjects.IAbstractGObject)m_Ellipse1      ).Dispose();m_Ellipse1       = null;}
                if(m_Button4       != null) {((Graphics.Objects.ScriptObjects.IAbstractGObject)m_Button4       ).Dispose();m_Button4        = null;}
                if (m_oWindow != null)
                {
                    m_oWindow.Dispose();
                    m_oWindow = null;
                }
            }
            #endregion


            #region Bind Events                        
            
            
            
            /// <summary>
            /// Fills ComboBox2 with the event names found in the Interval folder and selects the
            /// first one.
            /// </summary>
            public void OnOpen(ILogicalUnit sender)
            {
                ComboBox2.RemoveAllItems();
                // Label2.Text is the folder and key prefix for every later handler, which builds
                // paths and keys as Label2.Text + "\\" + name, so OnOpen has to run before them.
                Label2.Text = "Interval";
                // PATH_DIR gets the Events\Interval path under the project with a "_-_.event"
                // entry, and GetFileNames runs right after this assignment.
                ViewerTagManager.GetTagProperty("PATH_DIR;0").ValueScript = PHIFunctionLibrary.Libs.SVApplications.ProjectPath()  + "Events\\" + Label2.Text + "\\_-_.event";                // Path for directories.
                GetFileNames(sender);
                int i, extensionPos;
                // Number of entries in the dir_temp array tag once GetFileNames has run; zero
                // leaves ComboBox2 empty before SelectedIndex is set.
                int fileCount = SVTags.DynamicLength("dir_temp");
                for (i=0; i<fileCount; i++)
                {
                    // Passes the current index to the sender; the GetTags methods below take the
                    // same index and return PATH_DIR, DIR_TEMP[i] and DIR_TEMP.
                    sender.UpdateRegisteredEvents(new object[] { i });
                    sender.UpdateRegisteredScreenTags(new object[] { i });

                    // Reads DIR_TEMP[i]; the cast throws if its ValueScript is not a string, and a
                    // null value makes IndexOf below throw.
                    string fileName = (string)ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0").ValueScript;
                    SVApplications.Sleep(50);
                    SVApplications.Output("dir_temp[i]: " + ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0").ValueScript);
                    SVApplications.Output("file: " + fileName);
                    // IndexOf also matches ".events", so "A.events" lists as "A". With
                    // "Pump1.event", extensionPos is 5 and the entry is "Pump1".
                    extensionPos = fileName.IndexOf(".event");
                    SVApplications.Output("found: " + extensionPos.ToString());
                    // A name that starts with ".event" gives 0 and one without it gives -1; both
                    // are left out of the list.
                    if (extensionPos > 0)
                    {
                        ComboBox2.InsertItem(fileName.Substring(0, extensionPos));
                    }
                }
                // A 200 ms pause before the first entry is selected; the rebuild in
                // Button2_MouseUp selects index 0 without it.
                SVApplications.Sleep(200);
                ComboBox2.SelectedIndex = 0;
            }
            /// <summary>
            /// Returns the tag properties for index i in a fixed three-slot array; if a lookup
            /// throws, the later slots stay null and the error is swallowed.
            /// </summary>
            public ITagProperty[] GetTags27907d00_2b1e_4580_b522_68b2b241057d(int i)
            {
                ITagProperty[] tags = new ITagProperty[3];
                try
                {
                    tags[0] = ViewerTagManager.GetTagProperty("PATH_DIR;0");

                    tags[1] = ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0");

                    tags[2] = ViewerTagManager.GetTagProperty("DIR_TEMP;0");
                }
                catch (Exception)
                {
                }
                return tags;
            }

            /// <summary>
            /// Returns an empty array, so no screen tags are tied to this index.
            /// </summary>
            public ITagProperty[] GetScreenTags27907d00_2b1e_4580_b522_68b2b241057d(int i)
            {
                ITagProperty[] tags = new ITagProperty[0];
                return tags;
            }
            /// <summary>
            /// Shows whether the chosen event's trigger is enabled and loads its fields. With
            /// Label2 "Interval" and selection "Pump1", the key is "Interval\Pump1" and the name is
            /// "Pump1".
            /// </summary>
            public void ComboBox2_SelectionChanged(ILogicalUnit sender)
            {
                bool enableTemp;
                enableTemp = SVEvent.GetTriggerStatus(Label2.Text + "\\" + ComboBox2.SelectedText, ComboBox2.SelectedText);
                SVApplications.Output(enableTemp.ToString());
                // The ellipse is visible only while the trigger status is false.
                Ellipse1.IsVisible = !enableTemp;
                // The list has to hold at least five entries, or indexing throws
                // ArgumentOutOfRangeException. Entries 4, 2 and 3 go to TextBox2, TextBox3 and
                // TextBox1, the same boxes Button4_MouseUp hands back to SaveEvent.
                List<string> eventInfo = SVEvent.GetTriggerInfo(Label2.Text + "\\" + ComboBox2.SelectedText, ComboBox2.SelectedText);
                TextBox2.Text = eventInfo[4];
                TextBox3.Text = eventInfo[2];
                TextBox1.Text = eventInfo[3];
            }
            /// <summary>
            /// After a Yes, removes the event, runs DeleteFile, restarts the trigger engine and
            /// rebuilds the list. The "}}" at the end closes both the if and the method, so after a
            /// No nothing changes.
            /// </summary>
            public void Button2_MouseUp(ILogicalUnit sender)
            {
                DialogResult delConfirm;
                delConfirm = MessageBox.Show("Are you sure you want to remove " + ComboBox2.SelectedText + "?", "Removing "+Label2.Text, MessageBoxButtons.YesNo);
                if (delConfirm == DialogResult.Yes)
                {            
                SVEvent.RemoveEvent(Label2.Text + "\\" + ComboBox2.SelectedText, ComboBox2.SelectedText);
                // PATH_DIR is set to this event's own file path just before DeleteFile runs; the
                // rebuild below resets it to the folder entry before GetFileNames.
                ViewerTagManager.GetTagProperty("PATH_DIR;0").ValueScript = PHIFunctionLibrary.Libs.SVApplications.ProjectPath() + "Events\\" + Label2.Text + "\\" + ComboBox2.SelectedText + ".event";
                DeleteFile(sender);
                SVApplications.Sleep(200);
                // Restarts the "Trigger" engine after the removal and a 200 ms pause, before the
                // list is rebuilt.
                SVApplications.RestartEngine("Trigger");

                // readFiles
                ComboBox2.RemoveAllItems();
                // Same rebuild as OnOpen, ending on index 0.
                ViewerTagManager.GetTagProperty("PATH_DIR;0").ValueScript = PHIFunctionLibrary.Libs.SVApplications.ProjectPath() + "Events\\" + Label2.Text + "\\_-_.event";                // Path for directories.
                GetFileNames(sender);
                int i, extensionPos;
                int fileCount = SVTags.DynamicLength("dir_temp");
                for (i = 0; i < fileCount; i++)
                {

                    sender.UpdateRegisteredEvents(new object[] { i });
                    sender.UpdateRegisteredScreenTags(new object[] { i });
                    string fileName = (string)ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0").ValueScript;
                    SVApplications.Sleep(50);
                    SVApplications.Output("dir_temp[i]: " + ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0").ValueScript);
                    SVApplications.Output("file: " + fileName);
                    extensionPos = fileName.IndexOf(".event");
                    SVApplications.Output("found: " + extensionPos.ToString());
                    if (extensionPos > 0)
                    {
                        ComboBox2.InsertItem(fileName.Substring(0, extensionPos));
                    }
                }
                ComboBox2.SelectedIndex = 0;
        }}
            /// <summary>
            /// Same three tag properties as the other GetTags methods, with the same swallowed
            /// errors.
            /// </summary>
            public ITagProperty[] GetTags74669467_6004_42c1_b81e_4b3cb5f0e932(int i)
            {
                ITagProperty[] tags = new ITagProperty[3];
                try
                {
                    tags[0] = ViewerTagManager.GetTagProperty("PATH_DIR;0");

                    tags[1] = ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0");

                    tags[2] = ViewerTagManager.GetTagProperty("DIR_TEMP;0");
                }
                catch (Exception)
                {
                }
                return tags;
            }

            /// <summary>
            /// Returns an empty array, as the other GetScreenTags methods do.
            /// </summary>
            public ITagProperty[] GetScreenTags74669467_6004_42c1_b81e_4b3cb5f0e932(int i)
            {
                ITagProperty[] tags = new ITagProperty[0];
                return tags;
            }
            /// <summary>
            /// Saves the event named by TextBox2 under key Label2.Text + "\\" + TextBox2.Text, with
            /// TextBox1 and TextBox3 as the last two arguments, then restarts the trigger engine
            /// and rebuilds the list. A name already in the list is passed to SaveEvent like any
            /// other.
            /// </summary>
            public void Button4_MouseUp(ILogicalUnit sender)
            {
                SVEvent.SaveEvent(Label2.Text + "\\" + TextBox2.Text, TextBox2.Text, 2, 0, TextBox1.Text, TextBox3.Text);
                SVApplications.RestartEngine("Trigger");

                // readFiles
                ComboBox2.RemoveAllItems();
                ViewerTagManager.GetTagProperty("PATH_DIR;0").ValueScript = PHIFunctionLibrary.Libs.SVApplications.ProjectPath() + "Events\\" + Label2.Text + "\\_-_.event";                // Path for directories.
                GetFileNames(sender);
                int i, extensionPos;
                int fileCount = SVTags.DynamicLength("dir_temp");
                for (i = 0; i < fileCount; i++)
                {
                    sender.UpdateRegisteredEvents(new object[] { i });
                    sender.UpdateRegisteredScreenTags(new object[] { i });

                    string fileName = (string)ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0").ValueScript;
                    SVApplications.Sleep(50);
                    SVApplications.Output("dir_temp[i]: " + ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0").ValueScript);
                    SVApplications.Output("file: " + fileName);
                    extensionPos = fileName.IndexOf(".event");
                    SVApplications.Output("found: " + extensionPos.ToString());
                    if (extensionPos > 0)
                    {
                        ComboBox2.InsertItem(fileName.Substring(0, extensionPos));
                    }
                }
                // Reselects the saved event by its name instead of index 0, so the combo stays on
                // what was just written.
                ComboBox2.SelectedText = TextBox2.Text;
            }
            /// <summary>
            /// Same three tag properties for index i as the other GetTags methods.
            /// </summary>
            public ITagProperty[] GetTags9fffe9a0_83a7_4a23_83e4_c9f7fd9a1557(int i)
            {
                ITagProperty[] tags = new ITagProperty[3];
                try
                {
                    tags[0] = ViewerTagManager.GetTagProperty("PATH_DIR;0");

                    tags[1] = ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0");

                    tags[2] = ViewerTagManager.GetTagProperty("DIR_TEMP;0");
                }
                catch (Exception)
                {
                }
                return tags;
            }

            /// <summary>
            /// Returns an empty array, so this index has no screen tags.
            /// </summary>
            public ITagProperty[] GetScreenTags9fffe9a0_83a7_4a23_83e4_c9f7fd9a1557(int i)
            {
                ITagProperty[] tags = new ITagProperty[0];
                return tags;
            }
            /// <summary>
            /// Each of these helpers passes its own name to
            /// RunServiceClientHelper.RunServiceClient; the handlers in this class call only
            /// GetFileNames and DeleteFile.
            /// </summary>
            public void CreateDir(ILogicalUnit sender)
            {
                RunServiceClientHelper.RunServiceClient("CreateDir");
            }
            public void DeleteAllFiles(ILogicalUnit sender)
            {
                RunServiceClientHelper.RunServiceClient("DeleteAllFiles");
            }
            public void DeleteAuxScreen(ILogicalUnit sender)
            {
                RunServiceClientHelper.RunServiceClient("DeleteAuxScreen");
            }
            /// <summary>
            /// Run by Button2_MouseUp right after PATH_DIR is set to the chosen event's file.
            /// </summary>
            public void DeleteFile(ILogicalUnit sender)
            {
                RunServiceClientHelper.RunServiceClient("DeleteFile");
            }
            public void DeleteScreen(ILogicalUnit sender)
            {
                RunServiceClientHelper.RunServiceClient("DeleteScreen");
            }
            public void GetDir(ILogicalUnit sender)
            {
                RunServiceClientHelper.RunServiceClient("GetDir");
            }
            /// <summary>
            /// Run before each rebuild of ComboBox2; dir_temp is read right after it returns.
            /// </summary>
            public void GetFileNames(ILogicalUnit sender)
            {
                RunServiceClientHelper.RunServiceClient("GetFileNames");
            }
            public void GetScreenNames(ILogicalUnit sender)
            {
                RunServiceClientHelper.RunServiceClient("GetScreenNames");
            }
            public void SaveAuxScreen(ILogicalUnit sender)
            {
                RunServiceClientHelper.RunServiceClient("SaveAuxScreen");
            }
            public void SaveScreen(ILogicalUnit sender)
            {
                RunServiceClientHelper.RunServiceClient("SaveScreen");
            }
            public void Sleep500(ILogicalUnit sender)
            {
                RunServiceClientHelper.RunServiceClient("Sleep500");
            }
            public void Startup(ILogicalUnit sender)
            {
                RunServiceClientHelper.RunServiceClient("Startup");
            }
            #endregion
    }
}
