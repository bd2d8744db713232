/*
 * Binds a scatter-chart screen's named controls and three screen tags (series, start date, end
 * date) to runtime callbacks. The Document setter must run first: it caches the window in a static
 * field and each control by name, and every handler and the Dispose method read those cached
 * references. An initialization function fills the hour and minute combo boxes once, seeds the
 * date pickers and combo boxes from clock tags, and writes the start and end date tags. Button4
 * rebuilds both dates from the pickers and combo boxes, and Button5 sets the end date to the
 * current date-time tag. Each Func method has a GetTags/GetScreenTags pair listing the tag
 * properties that method depends on.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;
using Kernel.AppClient;
using Kernel.Logic;
using Kernel.Tag;
using LanguageEditor;
using PHIFunctionLibrary.Libs;

namespace SmartView.CustomLogic
    {
    /// <summary>
    /// FUNÇÃO WORKSPACE;
    /// </summary>
    public class ChartHistScatter01 : IDocumentLogic, IDisposable
    {
        //Window que contém o Layout.
        static IGWindow m_oWindow;

        private static bool IsRunningWeb = false;
        
        //Variáveis pertencentes ao Workspace.
        private Graphics.Objects.ScriptObjects.IScatterGraph m_Chart1;

        private Graphics.Objects.ScriptObjects.ICheckBox m_Init;

        private Graphics.Objects.ScriptObjects.IButton m_Button4;

        private Graphics.Objects.ScriptObjects.IButton m_Button5;

        private Graphics.Objects.ScriptObjects.INetControl1 m_NetControl1;

        private Graphics.Objects.ScriptObjects.ILabel m_Label1;

        private Graphics.Objects.ScriptObjects.INetControl2 m_NetControl2;

        private Graphics.Objects.ScriptObjects.ILabel m_Label2;

        private Graphics.Objects.ScriptObjects.IComboBox m_ComboBox1;

        private Graphics.Objects.ScriptObjects.IComboBox m_ComboBox2;

        private Graphics.Objects.ScriptObjects.IComboBox m_ComboBox3;

        private Graphics.Objects.ScriptObjects.IComboBox m_ComboBox4;

        private Graphics.Objects.ScriptObjects.ILabel m_Label3;

        private Graphics.Objects.ScriptObjects.ILabel m_Label4;

        private Graphics.Objects.ScriptObjects.ILabel m_Label5;

        private Graphics.Objects.ScriptObjects.ILabel m_Label6;

        //Método em que as Label's, CheckBox's e outros elementos do Runtime tomam uma Alocação na memória.	
        public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document 
          {
            // Looks up each control by its layout name and casts it to the expected script
            // interface. A name that resolves to an object of another type makes the cast throw,
            // and a null lookup result is stored as null. Dispose tolerates a null field, but the
            // handlers below dereference these fields without checks.
            set
                {
                // The window goes into a static field, so all instances of this class share it and
                // the last Document assignment wins.
                m_oWindow = (value.getWindow());
                //Faz referência às Label's existentes no Layout.	
                m_Chart1 = ((Graphics.Objects.ScriptObjects.IScatterGraph)(value.getScriptGraphicObjectByName("Chart1"))); 
                m_Init = ((Graphics.Objects.ScriptObjects.ICheckBox)(value.getScriptGraphicObjectByName("Init"))); 
                m_Button4 = ((Graphics.Objects.ScriptObjects.IButton)(value.getScriptGraphicObjectByName("Button4"))); 
                m_Button5 = ((Graphics.Objects.ScriptObjects.IButton)(value.getScriptGraphicObjectByName("Button5"))); 
                m_NetControl1 = ((Graphics.Objects.ScriptObjects.INetControl1)(value.getScriptGraphicObjectByName("NetControl1"))); 
                m_Label1 = ((Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label1"))); 
                m_NetControl2 = ((Graphics.Objects.ScriptObjects.INetControl2)(value.getScriptGraphicObjectByName("NetControl2"))); 
                m_Label2 = ((Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label2"))); 
                m_ComboBox1 = ((Graphics.Objects.ScriptObjects.IComboBox)(value.getScriptGraphicObjectByName("ComboBox1"))); 
                m_ComboBox2 = ((Graphics.Objects.ScriptObjects.IComboBox)(value.getScriptGraphicObjectByName("ComboBox2"))); 
                m_ComboBox3 = ((Graphics.Objects.ScriptObjects.IComboBox)(value.getScriptGraphicObjectByName("ComboBox3"))); 
                m_ComboBox4 = ((Graphics.Objects.ScriptObjects.IComboBox)(value.getScriptGraphicObjectByName("ComboBox4"))); 
                m_Label3 = ((Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label3"))); 
                m_Label4 = ((Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label4"))); 
                m_Label5 = ((Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label5"))); 
                m_Label6 = ((Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label6")));
                } 
          }

        
        //Método que retona a Window atual para o Runtime.
        static IGWindow Window 
		      {
            get
                {
                // Returns null before Document has been set or after Dispose has cleared the
                // field.
                return m_oWindow;
                }
          }


        //Método que atribui ao Width da Window a instancia da variável Width atual.
        static double Width 
		      {
            set 
                {
                // This setter and the other static window members below forward straight to
                // m_oWindow, so they throw NullReferenceException whenever the window field is
                // null.
                m_oWindow.Width = value;
                }
            get
                {
                return m_oWindow.Width;
                }
          }

        
        //Método que atribui ao Height da Window a instancia da variável Height atual.
        static double Height 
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

        
        //Método que atribui ao Left da Window a instancia da variável Left atual.
        static double Left 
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

        
        //Método que atribui ao Top da Window a instancia da variável Top atual.
        static double Top 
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

        
        //Método que atribui ao Title da Window a instancia da variável Title atual.
        static String Title 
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

        
        //Maximiza a Window.
        static void Maximize()
            {
            m_oWindow.Maximize();    
            }

        
        //Método que minimiza a Window.
        static void Minimize()
            {
            m_oWindow.Minimize();    
            }

        
        //Método que restaura a Window.
        static void Restore()
            {
            m_oWindow.Restore();    
            }

        
        //Método que fecha a Window.
        static void Close()
            {
            m_oWindow.Close();    
            }
        
        
        //Método que imprime a Window.
        static void Print(string title)
            {
            m_oWindow.Print(title);
            }
        
        // Métodos chamados pelo Runtime.
        private Graphics.Objects.ScriptObjects.IScatterGraph Chart1 
            {
            get
                {
                // These private getters only return the cached fields; Dispose and the handlers go
                // through them rather than touching the fields directly.
                return m_Chart1;
                }
            }

        private Graphics.Objects.ScriptObjects.ICheckBox Init 
            {
            get
                {
                return m_Init;
                }
            }

        private Graphics.Objects.ScriptObjects.IButton Button4 
            {
            get
                {
                return m_Button4;
                }
            }

        private Graphics.Objects.ScriptObjects.IButton Button5 
            {
            get
                {
                return m_Button5;
                }
            }

        private Graphics.Objects.ScriptObjects.INetControl1 NetControl1 
            {
            get
                {
                return m_NetControl1;
                }
            }

        private Graphics.Objects.ScriptObjects.ILabel Label1 
            {
            get
                {
                return m_Label1;
                }
            }

        private Graphics.Objects.ScriptObjects.INetControl2 NetControl2 
            {
            get
                {
                return m_NetControl2;
                }
            }

        private Graphics.Objects.ScriptObjects.ILabel Label2 
            {
            get
                {
                return m_Label2;
                }
            }

        private Graphics.Objects.ScriptObjects.IComboBox ComboBox1 
            {
            get
                {
                return m_ComboBox1;
                }
            }

        private Graphics.Objects.ScriptObjects.IComboBox ComboBox2 
            {
            get
                {
                return m_ComboBox2;
                }
            }

        private Graphics.Objects.ScriptObjects.IComboBox ComboBox3 
            {
            get
                {
                return m_ComboBox3;
                }
            }

        private Graphics.Objects.ScriptObjects.IComboBox ComboBox4 
            {
            get
                {
                return m_ComboBox4;
                }
            }

        private Graphics.Objects.ScriptObjects.ILabel Label3 
            {
            get
                {
                return m_Label3;
                }
            }

        private Graphics.Objects.ScriptObjects.ILabel Label4 
            {
            get
                {
                return m_Label4;
                }
            }

        private Graphics.Objects.ScriptObjects.ILabel Label5 
            {
            get
                {
                return m_Label5;
                }
            }

        private Graphics.Objects.ScriptObjects.ILabel Label6 
            {
            get
                {
                return m_Label6;
                }
            }

        #region ScreenTagCommunication

        /// <summary>
        /// Each screen tag starts as ScriptTagWrapper.Default until the runtime assigns a real tag
        /// through setScreenTag.
        /// </summary>
        private ScriptTagWrapper m_tagSerie = ScriptTagWrapper.Default;

        private ScriptTagWrapper m_tagStartDate = ScriptTagWrapper.Default;

        private ScriptTagWrapper m_tagEndDate = ScriptTagWrapper.Default;


        /// <summary>        
        /// TagSerie         
        /// </summary>        
        private ScriptTagWrapper tagSerie
            {
            set
                {
                // Tags are compared by _Name, not by reference, so assigning a different wrapper
                // with the same name is ignored: the old instance stays and no event fires. A null
                // value throws here when _Name is read.
                if (m_tagSerie._Name != value._Name)
                    {
                    // Changing is raised before the field is swapped so handlers still see the old
                    // tag, and Changed is raised after so they see the new one; swapping the order
                    // would hand both events the same tag.
                    OnScreenTagChanging("tagSerie");
                    m_tagSerie = value;
                    OnScreenTagChanged("tagSerie");
                    }
                }
            get
                {
                return m_tagSerie;
                }
            }



        /// <summary>        
        /// TagStartDate         
        /// </summary>        
        private ScriptTagWrapper tagStartDate
            {
            set
                {
                // Same name-based guard and Changing/swap/Changed order as tagSerie.
                if (m_tagStartDate._Name != value._Name)
                    {
                    OnScreenTagChanging("tagStartDate");
                    m_tagStartDate = value;
                    OnScreenTagChanged("tagStartDate");
                    }
                }
            get
                {
                return m_tagStartDate;
                }
            }



        /// <summary>        
        /// TagEndDate         
        /// </summary>        
        private ScriptTagWrapper tagEndDate
            {
            set
                {
                // Same name-based guard and Changing/swap/Changed order as tagSerie.
                if (m_tagEndDate._Name != value._Name)
                    {
                    OnScreenTagChanging("tagEndDate");
                    m_tagEndDate = value;
                    OnScreenTagChanged("tagEndDate");
                    }
                }
            get
                {
                return m_tagEndDate;
                }
            }

        public void setScreenTag(String varName, ScriptTagWrapper tag)
            {
            // Upper-casing makes the lookup case-insensitive, so "tagSerie" and "TAGSERIE" both
            // reach the first case. An unknown name falls through without any change, and a null
            // varName throws.
            switch (varName.ToUpper())
                {
                case "TAGSERIE":
                    tagSerie = tag;
                    break;

                case "TAGSTARTDATE":
                    tagStartDate = tag;
                    break;

                case "TAGENDDATE":
                    tagEndDate = tag;
                    break;

                }
            }

        public ScriptTagWrapper getScreenTag(String varName)
            {
            // Uses the same case-insensitive matching as setScreenTag; any name it doesn't
            // recognize returns null.
            switch (varName.ToUpper())
                {
                case "TAGSERIE":
                    return tagSerie;
                case "TAGSTARTDATE":
                    return tagStartDate;
                case "TAGENDDATE":
                    return tagEndDate;
                default:
                    return null;
                }
            }

        /// <summary>
        /// Turns an expression such as "#tagSerie.Value" into a runtime call. The leading part
        /// selects the screen tag, the last '/' segment of that tag's name replaces it, and the
        /// remaining dotted parts are appended. Any failure, including an unknown tag name, returns
        /// null instead of throwing.
        /// </summary>
        public Object getScreenTagValue(String screenTagExpr)
            {
            try
                {
                // Starts with the whole expression as a single part, so an expression without '.'
                // still yields exactly one element.
                String[] screenTagExprSplit = new String[]{screenTagExpr};
                if (screenTagExpr.Contains('.'))
                    {
                    screenTagExprSplit = screenTagExpr.Split('.');
                    }

                // Every '#' is removed from the first part before lookup. Example:
                // "#tagSerie.Value" splits into "#tagSerie" and "Value"; "tagSerie" selects the
                // wrapper; a name "Area/Line/Temp" gives "Temp"; the loop then builds
                // "Temp.Value".
                String tagVar = getScreenTag(screenTagExprSplit[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();
                if (screenTagExprSplit.Length > 1)
                    {
                    for (int i = 1; i < screenTagExprSplit.Length; i++)
                        {
                        tagVar += "." + screenTagExprSplit[i];
                        }
                    }

                // The assembled string is handed to ScreenTagItem.NormalizeRuntimeCall, and its
                // result is returned to the caller as is.
                return ScreenTagItem.NormalizeRuntimeCall(tagVar);
                }
            catch { }

            return null;
            }

        /// <summary>        
        /// Notifica quando houver modificação de um, ou mais screenTags no Runtime Atual. 
        /// </summary>        
        public event ScreenTagChangingHandler ScreenTagChanging;

        /// <summary>
        /// Leaves at most one subscription per method/target pair: when handlers already exist,
        /// matching ones are removed before the handler is added again.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
            {
            if (this.ScreenTagChanging == null)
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
            if (this.ScreenTagChanging != null)
                {
                // GetInvocationList returns an array snapshot, so removing delegates inside the
                // loop doesn't disturb the iteration.
                foreach (var Delegates in this.ScreenTagChanging.GetInvocationList())
                    {
                    // Matching by Method and Target treats a new delegate instance wrapping the
                    // same method on the same object as the same handler, and every such copy is
                    // removed.
                    if (Delegates.Method == handler.Method
                       && Delegates.Target == handler.Target)
                        {
                        this.ScreenTagChanging -= (ScreenTagChangingHandler)Delegates;
                        }
                    }
                }
            }

        private void OnScreenTagChanging(String screenTag)
            {
            // With no subscribers the event is null and nothing is raised.
            if (this.ScreenTagChanging != null)
                {
                this.ScreenTagChanging(screenTag);
                }
            }
        /// <summary>        
        /// Notifica quando houver modificação de um, ou mais screenTags no Runtime Atual. 
        /// </summary>        
        public event ScreenTagChangedHandler ScreenTagChanged;

        /// <summary>
        /// Works the same way as RegisterOnScreenTagChanging, but for the Changed event.
        /// </summary>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
            {
            if (this.ScreenTagChanged == null)
                {
                this.ScreenTagChanged += handler;
                }
            else
                {
                UnregisterOnScreenTagChanged(handler);
                this.ScreenTagChanged += handler;
                }
            }

        /// <summary>
        /// Works the same way as UnregisterOnScreenTagChanging, with the same snapshot iteration
        /// and Method/Target matching.
        /// </summary>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
            {
            if (this.ScreenTagChanged != null)
                {
                foreach (var Delegates in this.ScreenTagChanged.GetInvocationList())
                    {
                    if (Delegates.Method == handler.Method
                       && Delegates.Target == handler.Target)
                        {
                        this.ScreenTagChanged -= (ScreenTagChangedHandler)Delegates;
                        }
                    }
                }
            }

        private void OnScreenTagChanged(String screenTag)
            {
            // With no subscribers the event is null and nothing is raised.
            if (this.ScreenTagChanged != null)
                {
                this.ScreenTagChanged(screenTag);
                }
            }

        #endregion ScreenTagCommunication

        /// <summary>        
        /// Libera as instancias das Label's, CheckBox's e outros elementos do Runtime da Memória.        
        /// </summary>       
        public void Dispose()
            {
            // Each control is disposed only if its lookup in the Document setter found it; the
            // fields themselves are not cleared afterwards.
            if (Chart1 != null)
                Chart1.Dispose();

            if (Init != null)
                Init.Dispose();

            if (Button4 != null)
                Button4.Dispose();

            if (Button5 != null)
                Button5.Dispose();

            if (NetControl1 != null)
                NetControl1.Dispose();

            if (Label1 != null)
                Label1.Dispose();

            if (NetControl2 != null)
                NetControl2.Dispose();

            if (Label2 != null)
                Label2.Dispose();

            if (ComboBox1 != null)
                ComboBox1.Dispose();

            if (ComboBox2 != null)
                ComboBox2.Dispose();

            if (ComboBox3 != null)
                ComboBox3.Dispose();

            if (ComboBox4 != null)
                ComboBox4.Dispose();

            if (Label3 != null)
                Label3.Dispose();

            if (Label4 != null)
                Label4.Dispose();

            if (Label5 != null)
                Label5.Dispose();

            if (Label6 != null)
                Label6.Dispose();


            // Clearing the static window affects every instance, and the static window members
            // throw after this point until Document is set again.
            m_oWindow = null;
            }

        /// <summary>
        /// Runs the one-time screen setup, using the Init checkbox as its done flag. The flag is
        /// set only after every step succeeds, so a failure part-way leaves it unchecked and the
        /// next call repeats the whole block, inserting the combo items again.
        /// </summary>
        public void Func____157b9a8d_ddc6_4719_8043_51f3f013b272(ILogicalUnit sender)
        {
            SVApplications.Output("Enter");
            if (!Init.IsChecked)
            {
                // Items "0" to "23" are inserted in order, so each item's SelectedIndex equals the
                // hour it shows; the date arithmetic below relies on that.
                for(int i = 0; i < 24; i++)
                {
                    ComboBox1.InsertItem(i.ToString());
                    ComboBox3.InsertItem(i.ToString());
                }

                // Items "0" to "59" are inserted in order, so SelectedIndex equals the minute
                // value.
                for (int i = 0; i < 60; i++)
                {
                    ComboBox2.InsertItem(i.ToString());
                    ComboBox4.InsertItem(i.ToString());
                }

                // Both pickers take the value of the "DATE;0" tag; the cast throws if its
                // ValueScript is not a DateTime.
                NetControl1.SelectedDate = (DateTime)Kernel.Tag.ViewerTagManager.GetTagProperty("DATE;0", true).ValueScript;
                NetControl2.SelectedDate = (DateTime)Kernel.Tag.ViewerTagManager.GetTagProperty("DATE;0", true).ValueScript;

                // Start time defaults to 00:00 by selecting index 0 in both start combo boxes.
                ComboBox1.SelectedIndex = 0;
                ComboBox2.SelectedIndex = 0;

                // End time comes from the "HOUR24;0" and "MINUTE;0" tags, used directly as
                // indexes; the casts need int values, and an index must fall within 0–23 and 0–59
                // to match an inserted item.
                ComboBox3.SelectedIndex = (int)Kernel.Tag.ViewerTagManager.GetTagProperty("HOUR24;0", true).ValueScript;
                ComboBox4.SelectedIndex = (int)Kernel.Tag.ViewerTagManager.GetTagProperty("MINUTE;0", true).ValueScript;

                // The picker values go through ToString and back with Convert.ToDateTime, so both
                // conversions use the current culture's format.
                DateTime startDate = Convert.ToDateTime(NetControl1.SelectedDate.ToString());
                DateTime endDate = Convert.ToDateTime(NetControl2.SelectedDate.ToString());

                // Strips the picker's hour and minute but keeps its seconds. Example: 14:37:20
                // becomes 00:37:20 and then 00:00:20; with indexes 8 and 15 the next two lines
                // give 08:15:20.
                startDate = startDate.AddHours(-startDate.Hour);
                startDate = startDate.AddMinutes(-startDate.Minute);

                startDate = startDate.AddHours(ComboBox1.SelectedIndex);
                startDate = startDate.AddMinutes(ComboBox2.SelectedIndex);

                // The combined start value is written to the start-date screen tag and echoed to
                // SVApplications.Output.
                tagStartDate.Value = startDate;
                SVApplications.Output(startDate.ToString());

                // Same hour/minute reset and combo-box offset as the start date, using ComboBox3
                // and ComboBox4.
                endDate = endDate.AddHours(-endDate.Hour);
                endDate = endDate.AddMinutes(-endDate.Minute);

                endDate = endDate.AddHours(ComboBox3.SelectedIndex);
                endDate = endDate.AddMinutes(ComboBox4.SelectedIndex);

                tagEndDate.Value = endDate;
                SVApplications.Output(endDate.ToString());

                Init.IsChecked = true;
            }
        }

        //Getter das Tags que serao utilizadas no Attach	
        public ITagProperty[] GetTags157b9a8d_ddc6_4719_8043_51f3f013b272()
        {
            // Lists the three clock tags the initialization function reads. If a lookup throws,
            // the array is still returned at length three, with that slot and any after it left
            // null.
            ITagProperty[] props = new ITagProperty[3];

            try
            {
                props[0] = Kernel.Tag.ViewerTagManager.GetTagProperty("DATE;0", true);
                props[1] = Kernel.Tag.ViewerTagManager.GetTagProperty("HOUR24;0", true);
                props[2] = Kernel.Tag.ViewerTagManager.GetTagProperty("MINUTE;0", true);
            }
            catch (System.Exception)
            {
            }
            return props;
        }

        //Getter das Tags de Tela que serao utilizadas no Attach	
        public ITagProperty[] GetScreenTags157b9a8d_ddc6_4719_8043_51f3f013b272()
        {
            // Declares the start and end screen tags the initialization function writes; a failure
            // leaves the remaining slots null.
            ITagProperty[] props = new ITagProperty[2];

            try
            {
                props[0] = this.tagStartDate.GetSubscribedProperty();
                props[1] = this.tagEndDate.GetSubscribedProperty();
            }
            catch (System.Exception)
            {
            }
            return props;
        }

        
        public object Func____1f3304f7_b245_4e6e_a8c3_67bf8cc39661(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns the value of property 1 of the series screen tag; the tag-array parameter is
            // not read.
            return tagSerie.GetProp(1).Value;
        }
        
        /// <summary> 
        /// Getter das Tags que serão utilizadas no Attach 
        /// </summary>      
        public ITagProperty[] GetTags1f3304f7_b245_4e6e_a8c3_67bf8cc39661() 
        {             
            // An empty array means this function depends on no plain tags.
            ITagProperty[] props = new ITagProperty[0];             
            return props;         
        }

        /// <summary>        
        /// Getter das Tags de Tela que serão utilizadas no Attach         
        /// </summary>      
        public ITagProperty[] GetScreenTags1f3304f7_b245_4e6e_a8c3_67bf8cc39661() 
        {          
            ITagProperty[] props = new ITagProperty[1];            
            // Subscribes to the same property index 1 that the function reads. This call has no
            // try/catch, so an exception reaches the caller, unlike the guarded getters.
            props[0] = tagSerie.GetSubscribedProperty(1);                
            return props;            
        }

        /// <summary>        
        /// Atualiza as datas inicial e final a partir das datas, horas e minutos selecionados. 
        /// <param name="sender">Elemento lógico que invocou o método Func_....</param>
        /// </summary>
        public void Button4_MouseUp(ILogicalUnit sender)
        {

            // Leaves both tags unchanged when either picker has no date, so the start and end
            // dates are never updated separately.
            if (NetControl1.SelectedDate == null || NetControl2.SelectedDate == null)
                return;
            // Same culture-based round trip as in the initialization function; the null check
            // above keeps an empty string out of Convert.ToDateTime.
            DateTime startDate = Convert.ToDateTime(NetControl1.SelectedDate.ToString());
            DateTime endDate = Convert.ToDateTime(NetControl2.SelectedDate.ToString());

            // Replaces the picker's hour and minute with the combo-box indexes while keeping its
            // seconds, as traced in the initialization function.
            startDate = startDate.AddHours(-startDate.Hour);
            startDate = startDate.AddMinutes(-startDate.Minute);

            startDate = startDate.AddHours(ComboBox1.SelectedIndex);
            startDate = startDate.AddMinutes(ComboBox2.SelectedIndex);

            tagStartDate.Value = startDate;
            SVApplications.Output(startDate.ToString());

            // End date is built the same way from its own picker and ComboBox3/ComboBox4.
            endDate = endDate.AddHours(-endDate.Hour);
            endDate = endDate.AddMinutes(-endDate.Minute);

            endDate = endDate.AddHours(ComboBox3.SelectedIndex);
            endDate = endDate.AddMinutes(ComboBox4.SelectedIndex);

            tagEndDate.Value = endDate;
            SVApplications.Output(endDate.ToString());
        }

        /// <summary>
        /// Getter das Tags que serão utilizadas no Attach 
        /// </summary>
        public ITagProperty[] GetTagsb64ccc45_cc2a_43b3_82ff_244852598775()
        {

            // Button4's handler reads no plain tags, so this list is empty.
            ITagProperty[] props = new ITagProperty[0];

            return props;
        }

        /// <summary>
        /// Getter das Tags de Tela que serão utilizadas no Attach 
        /// </summary>
        public ITagProperty[] GetScreenTagsb64ccc45_cc2a_43b3_82ff_244852598775()
        {

            // Lists the start and end screen tags Button4 writes; a failure leaves the remaining
            // slots null.
            ITagProperty[] props = new ITagProperty[2];

            try
            {
                props[0] = this.tagStartDate.GetSubscribedProperty();
                props[1] = this.tagEndDate.GetSubscribedProperty();
            }
            catch (System.Exception)
            {
            }
            return props;
        }


        public object Func____87f4a165_e998_43b5_b7e3_32178ec8ef87(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns LanguageRuntime's value for the fixed key "Start/End"; the parameter is not
            // read.
            return LanguageRuntime.GetValue("Start/End");
        }

        /// <summary> 
        /// Getter das Tags que serão utilizadas no Attach 
        /// </summary>
        public ITagProperty[] GetTags87f4a165_e998_43b5_b7e3_32178ec8ef87()
        {
            // Both dependency lists for this function are empty, so no tag change is tied to it.
            ITagProperty[] props = new ITagProperty[0];

            return props;
        }

        /// <summary>
        /// Getter das Tags de Tela que serão utilizadas no Attach 
        /// </summary>
        public ITagProperty[] GetScreenTags87f4a165_e998_43b5_b7e3_32178ec8ef87()
        {

            ITagProperty[] props = new ITagProperty[0];

            return props;
        }

        /// <summary>
        /// Define a data final como a data e hora atuais. 
        /// <param name="sender">Elemento lógico que invocou o método Func_....</param>
        /// </summary>
        public void Button5_MouseUp(ILogicalUnit sender)
        {
            // Copies the "DATETIME;0" tag's ValueScript straight into the end date without a cast.
            // The start date, the pickers and the combo boxes are left unchanged, so a later
            // Button4 click overwrites this value with the selected values.
            tagEndDate.Value = Kernel.Tag.ViewerTagManager.GetTagProperty("DATETIME;0", true).ValueScript;
        }

        /// <summary>
        /// Getter das Tags que serão utilizadas no Attach 
        /// </summary>
        public ITagProperty[] GetTags12b80642_2bdc_4016_9a12_e7a4f6d5fb43()
        {

            ITagProperty[] props = new ITagProperty[1];

            try
            {
                // Declares the date-time tag that Button5 reads; a lookup failure leaves the slot
                // null.
                props[0] = Kernel.Tag.ViewerTagManager.GetTagProperty("DATETIME;0", true);
            }
            catch (System.Exception)
            {
            }
            return props;
        }


        /// <summary>
        /// Getter das Tags de Tela que serão utilizadas no Attach 
        /// </summary>
        public ITagProperty[] GetScreenTags12b80642_2bdc_4016_9a12_e7a4f6d5fb43()
        {

            ITagProperty[] props = new ITagProperty[1];

            try
            {
                // Declares the end-date screen tag that Button5 writes.
                props[0] = this.tagEndDate.GetSubscribedProperty();
            }
            catch (System.Exception)
            {
            }
            return props;
        }


        public object Func____b7010310_2994_478f_a996_ea678abfa9a5(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns LanguageRuntime's value for the fixed key "EndDate = Now", with empty
            // dependency lists below.
            return LanguageRuntime.GetValue("EndDate = Now");
        }

        /// <summary>
        /// Getter das Tags que serão utilizadas no Attach 
        /// </summary>
        public ITagProperty[] GetTagsb7010310_2994_478f_a996_ea678abfa9a5()
        {

            ITagProperty[] props = new ITagProperty[0];

            return props;
        }


        /// <summary>
        /// Getter das Tags de Tela que serão utilizadas no Attach 
        /// </summary>
        public ITagProperty[] GetScreenTagsb7010310_2994_478f_a996_ea678abfa9a5()
        {

            ITagProperty[] props = new ITagProperty[0];

            return props;
        }


        public object Func____93d61000_254c_4bfa_a9b0_ef54fc6b313f(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns LanguageRuntime's value for "Start Date:"; the parameter is not read, and no
            // tag dependencies are declared.
            return LanguageRuntime.GetValue("Start Date:");
        }

        /// <summary>
        /// Getter das Tags que serão utilizadas no Attach 
        /// </summary>
        public ITagProperty[] GetTags93d61000_254c_4bfa_a9b0_ef54fc6b313f()
        {

            ITagProperty[] props = new ITagProperty[0];

            return props;
        }

        /// <summary>
        /// Getter das Tags de Tela que serão utilizadas no Attach 
        /// </summary>
        public ITagProperty[] GetScreenTags93d61000_254c_4bfa_a9b0_ef54fc6b313f()
        {

            ITagProperty[] props = new ITagProperty[0];

            return props;
        }


        public object Func____3dc818f8_555f_41a0_8665_b640d9def21f(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns LanguageRuntime's value for "End Date:", with no tag dependencies.
            return LanguageRuntime.GetValue("End Date:");
        }

        /// <summary>
        /// Getter das Tags que serão utilizadas no Attach 
        /// </summary>
        public ITagProperty[] GetTags3dc818f8_555f_41a0_8665_b640d9def21f()
        {

            ITagProperty[] props = new ITagProperty[0];

            return props;
        }


        /// <summary>
        /// Getter das Tags de Tela que serão utilizadas no Attach 
        /// </summary>
        public ITagProperty[] GetScreenTags3dc818f8_555f_41a0_8665_b640d9def21f()
        {

            ITagProperty[] props = new ITagProperty[0];

            return props;
        }


        public object Func____4763752a_5591_430d_a5ab_fce685ce3036(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns the "Hour:" value; the function further down uses the same key, so both
            // return identical results.
            return LanguageRuntime.GetValue("Hour:");
        }

        /// <summary>
        /// Getter das Tags que serão utilizadas no Attach 
        /// </summary>
        public ITagProperty[] GetTags4763752a_5591_430d_a5ab_fce685ce3036()
        {

            ITagProperty[] props = new ITagProperty[0];

            return props;
        }

        /// <summary>
        /// Getter das Tags de Tela que serão utilizadas no Attach 
        /// </summary>
        public ITagProperty[] GetScreenTags4763752a_5591_430d_a5ab_fce685ce3036()
        {

            ITagProperty[] props = new ITagProperty[0];

            return props;
        }


        public object Func____c271e99e_6b9c_48e4_84eb_f8612713c052(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Uses the same "Hour:" key as the function above.
            return LanguageRuntime.GetValue("Hour:");
        }


        /// <summary>
        /// Getter das Tags que serão utilizadas no Attach 
        /// </summary>
        public ITagProperty[] GetTagsc271e99e_6b9c_48e4_84eb_f8612713c052()
        {

            ITagProperty[] props = new ITagProperty[0];

            return props;
        }

        /// <summary>
        /// Getter das Tags de Tela que serão utilizadas no Attach 
        /// </summary>
        public ITagProperty[] GetScreenTagsc271e99e_6b9c_48e4_84eb_f8612713c052()
        {

            ITagProperty[] props = new ITagProperty[0];

            return props;
        }


        public object Func____3d39125b_a745_474a_9494_bf84d00e3cb6(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns the "Minute:" value; the function below uses the same key.
            return LanguageRuntime.GetValue("Minute:");
        }

        /// <summary>
        /// Getter das Tags que serão utilizadas no Attach 
        /// </summary>
        public ITagProperty[] GetTags3d39125b_a745_474a_9494_bf84d00e3cb6()
        {

            ITagProperty[] props = new ITagProperty[0];

            return props;
        }


        /// <summary>
        /// Getter das Tags de Tela que serão utilizadas no Attach 
        /// </summary>
        public ITagProperty[] GetScreenTags3d39125b_a745_474a_9494_bf84d00e3cb6()
        {

            ITagProperty[] props = new ITagProperty[0];

            return props;
        }

        public object Func____a7d0fff0_8ca2_49df_9cfd_2fb941ac7659(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Uses the same "Minute:" key as the function above, with empty dependency lists.
            return LanguageRuntime.GetValue("Minute:");
        }

        /// <summary>
        /// Getter das Tags que serão utilizadas no Attach 
        /// </summary>
        public ITagProperty[] GetTagsa7d0fff0_8ca2_49df_9cfd_2fb941ac7659()
        {

            ITagProperty[] props = new ITagProperty[0];

            return props;
        }


        /// <summary>
        /// Getter das Tags de Tela que serão utilizadas no Attach 
        /// </summary>
        public ITagProperty[] GetScreenTagsa7d0fff0_8ca2_49df_9cfd_2fb941ac7659()
        {

            ITagProperty[] props = new ITagProperty[0];

            return props;
        }

        //Função executada na inicializacao do Workspace.
        public void Startup(ILogicalUnit sender)
        {
            // Passes the fixed name "Startup" to RunServiceClientHelper.RunServiceClient when the
            // workspace starts; nothing here depends on the controls or screen tags.
            RunServiceClientHelper.RunServiceClient("Startup");
        }

    }
}
