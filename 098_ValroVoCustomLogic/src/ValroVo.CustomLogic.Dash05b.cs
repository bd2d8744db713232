/*
 * Connects one screen document to code: it holds the document's window and eight named graphic
 * objects, six screen tags bound by name, and the script functions the host calls. The host is
 * expected to set Document first, then bind tags through setScreenTag; until then the graphic
 * fields are null and the tags hold ScriptTagWrapper.Default. Tag setters raise ScreenTagChanging
 * and ScreenTagChanged only when the tag name changes, and getScreenTagValue turns script
 * expressions into runtime names. The OnTagChange handler rotates Image2 in proportion to fValue's
 * position between its MinValue and MaxValue members. Each script function has a companion
 * GetScreenTags method that lists the tag properties it reads. Dispose releases the graphic
 * objects and the window, and the window is shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
#region UsingFor_AdditionalClasses_Start_And_CustomUsing
#endregion
using Graphics;

using Kernel.AppClient;



using Graphics.Objects.ScriptObjects;

using PHIFunctionLibrary.Libs;


using Kernel;


using Kernel.Tag;
namespace ValroVo.CustomLogic
{
    public partial class Dash05b: IDocumentLogic, IDisposable

    {
        #region Properties

        /// <summary>
        /// The field is static, so every instance shares one window. The Document setter that ran
        /// last decides which window the wrappers below reach. Dispose on any instance disposes
        /// that window and sets the field to null for all instances.
        /// </summary>
        private static IGWindow m_oWindow;

        private static bool IsRunningWeb;

        /// <summary>
        /// Window and the Width, Height, Left, Top and Title wrappers below forward straight to the
        /// static field without a null check. Calling any of them before the Document setter has
        /// run, or after Dispose, throws NullReferenceException.
        /// </summary>
        private static IGWindow Window
        {
            get { return Dash05b.m_oWindow; }

        }

        private static Double Width
        {
            get { return Dash05b.m_oWindow.Width; }

            set { Dash05b.m_oWindow.Width = value; }

        }

        private static Double Height
        {
            get { return Dash05b.m_oWindow.Height; }

            set { Dash05b.m_oWindow.Height = value; }

        }

        private static Double Left
        {
            get { return Dash05b.m_oWindow.Left; }

            set { Dash05b.m_oWindow.Left = value; }

        }

        private static Double Top
        {
            get { return Dash05b.m_oWindow.Top; }

            set { Dash05b.m_oWindow.Top = value; }

        }

        private static String Title
        {
            get { return Dash05b.m_oWindow.Title; }

            set { Dash05b.m_oWindow.Title = value; }

        }

        /// <summary>
        /// Maximize, Minimize, Restore, Close and Print each forward one call to the shared window
        /// and have the same precondition that Document has been set.
        /// </summary>
        private static void Maximize()
        {
            Dash05b.m_oWindow.Maximize();

        }

        private static void Minimize()
        {
            Dash05b.m_oWindow.Minimize();

        }

        private static void Restore()
        {
            Dash05b.m_oWindow.Restore();

        }

        private static void Close()
        {
            Dash05b.m_oWindow.Close();

        }

        private static void Print(String title)
        {
            Dash05b.m_oWindow.Print(title);

        }



        /// <summary>
        /// These graphic objects are filled by name in the Document setter and released in Dispose.
        /// The read-only properties below return them as they stand, so they are null before the
        /// setter runs and after Dispose.
        /// </summary>
        private IRectangle m_Rectangle1;

        private IBitmap m_Bitmap24;

        private IBitmap m_Image2;

        private ILabel m_Label3;

        private ILabel m_Label4;

        private ILabel m_Label2;

        private ILabel m_Label1;

        private ILabel m_Label5;

        /// <summary>
        /// The property is write-only: the setter keeps the window and the named objects but not
        /// the wrapper itself.
        /// </summary>
        public IGDocumentWrapper Document
        {
            set
            {
                Dash05b.m_oWindow = value.getWindow();
                // Each lookup uses the object's exact name and a direct cast. An object of a
                // different type throws InvalidCastException, which stops the remaining lookups; a
                // null result is stored as null.
                m_Rectangle1 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle1");
                m_Bitmap24 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap24");
                m_Image2 = (IBitmap)value.getScriptGraphicObjectByName("Image2");
                m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
                m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");
                m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
                m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
                m_Label5 = (ILabel)value.getScriptGraphicObjectByName("Label5");
            }
        }

        private IRectangle Rectangle1
        {
            get { return m_Rectangle1; }
        }

        private IBitmap Bitmap24
        {
            get { return m_Bitmap24; }
        }

        private IBitmap Image2
        {
            get { return m_Image2; }
        }

        private ILabel Label3
        {
            get { return m_Label3; }
        }

        private ILabel Label4
        {
            get { return m_Label4; }
        }

        private ILabel Label2
        {
            get { return m_Label2; }
        }

        private ILabel Label1
        {
            get { return m_Label1; }
        }

        private ILabel Label5
        {
            get { return m_Label5; }
        }



        #endregion Properties

        #region Screen Tags

        /// <summary>
        /// Every tag field starts as ScriptTagWrapper.Default, so reading a tag before the host
        /// binds it returns the default wrapper rather than null.
        /// </summary>
        private ScriptTagWrapper m_sTitle = ScriptTagWrapper.Default;

        ScriptTagWrapper sTitle
        {
            get
            {
                return m_sTitle;
            }
            set
            {
                // Tags are compared by _Name only. Assigning a different wrapper with the same
                // name keeps the old one and raises no events, and assigning null throws on
                // value._Name. ScreenTagChanging fires before the field is replaced and
                // ScreenTagChanged after, so handlers of the first still see the old tag. The
                // other five tag properties follow the same pattern.
                if (m_sTitle._Name != value._Name)
                {
                    OnScreenTagChanging("sTitle");
                    m_sTitle = value;
                    OnScreenTagChanged("sTitle");
                }
            }
        }

        private ScriptTagWrapper m_fValue = ScriptTagWrapper.Default;

        ScriptTagWrapper fValue
        {
            get
            {
                return m_fValue;
            }
            set
            {
                if (m_fValue._Name != value._Name)
                {
                    OnScreenTagChanging("fValue");
                    m_fValue = value;
                    OnScreenTagChanged("fValue");
                }
            }
        }

        private ScriptTagWrapper m_sUnit = ScriptTagWrapper.Default;

        ScriptTagWrapper sUnit
        {
            get
            {
                return m_sUnit;
            }
            set
            {
                if (m_sUnit._Name != value._Name)
                {
                    OnScreenTagChanging("sUnit");
                    m_sUnit = value;
                    OnScreenTagChanged("sUnit");
                }
            }
        }

        private ScriptTagWrapper m_iColor = ScriptTagWrapper.Default;

        ScriptTagWrapper iColor
        {
            get
            {
                return m_iColor;
            }
            set
            {
                if (m_iColor._Name != value._Name)
                {
                    OnScreenTagChanging("iColor");
                    m_iColor = value;
                    OnScreenTagChanged("iColor");
                }
            }
        }

        private ScriptTagWrapper m_borderColor = ScriptTagWrapper.Default;

        ScriptTagWrapper borderColor
        {
            get
            {
                return m_borderColor;
            }
            set
            {
                if (m_borderColor._Name != value._Name)
                {
                    OnScreenTagChanging("borderColor");
                    m_borderColor = value;
                    OnScreenTagChanged("borderColor");
                }
            }
        }

        private ScriptTagWrapper m_backgroundColor = ScriptTagWrapper.Default;

        ScriptTagWrapper backgroundColor
        {
            get
            {
                return m_backgroundColor;
            }
            set
            {
                if (m_backgroundColor._Name != value._Name)
                {
                    OnScreenTagChanging("backgroundColor");
                    m_backgroundColor = value;
                    OnScreenTagChanged("backgroundColor");
                }
            }
        }






        /// <summary>
        /// The host binds a tag to one of the six slots by name. The name is upper-cased first, so
        /// "fvalue" and "FValue" both reach fValue. An unknown name is dropped without error, and a
        /// null name throws on ToUpper.
        /// </summary>
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
            switch (varName.ToUpper())
            {
                case "STITLE":
                    this.sTitle = tag;
                    break;
                case "FVALUE":
                    this.fValue = tag;
                    break;
                case "SUNIT":
                    this.sUnit = tag;
                    break;
                case "ICOLOR":
                    this.iColor = tag;
                    break;
                case "BORDERCOLOR":
                    this.borderColor = tag;
                    break;
                case "BACKGROUNDCOLOR":
                    this.backgroundColor = tag;
                    break;
            }
        }
        //Get Variable by name
        public ScriptTagWrapper getScreenTag(string varName)
        {
            // Uses the same case-insensitive match as setScreenTag and returns the wrapper
            // currently held in that slot.
            switch (varName.ToUpper())
            {
                case "STITLE":
                    return this.sTitle;

                case "FVALUE":
                    return this.fValue;

                case "SUNIT":
                    return this.sUnit;

                case "ICOLOR":
                    return this.iColor;

                case "BORDERCOLOR":
                    return this.borderColor;

                case "BACKGROUNDCOLOR":
                    return this.backgroundColor;

            }
            // An unknown name falls through to null, and getScreenTagValue relies on the exception
            // this later causes.
            return null;
        }

        //for running script
        public object getScreenTagValue(string screenTagExpr)
        {

            // Resolves a script expression to a runtime name. It splits on dots, removes '#' from
            // the first part, looks that part up as a screen tag, keeps only the text after the
            // last '/' of the tag's _Name, and re-appends the other parts. For example, if
            // fValue's _Name is "Area/Line1/Temp", "#fValue.MaxValue" becomes "Temp.MaxValue",
            // which is passed to ScreenTagItem.NormalizeRuntimeCall.
            try
            {

                // Without a dot the array holds the whole expression, so exprs[0] always exists.
                string[] exprs = new string[] { screenTagExpr };
                if (screenTagExpr.Contains('.'))
                {
                    exprs = screenTagExpr.Split('.');
                }
                // For an unknown first part getScreenTag returns null, so ._Name throws here. The
                // empty catch below turns that, and any other failure, into a null result.
                string attName = this.getScreenTag(exprs[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();
                // Later parts are re-joined with dots unchanged, so "#fValue.A.B" gives the last
                // name segment followed by ".A.B".
                if (exprs.Length > 1)
                {

                    for (int i = 1; i < exprs.Length; i++)
                    {
                        attName += "." + exprs[i];
                    }
                }
                return ScreenTagItem.NormalizeRuntimeCall(attName);
            }
            catch
            {

            }
            // This point is reached only when an exception was swallowed above.
            return null;
        }

        #endregion Screen Tags

        #region Screen Events

        /// <summary>
        /// The tag setters raise this event with the slot name, e.g. "fValue", before the new tag
        /// is stored.
        /// </summary>
        public event ScreenTagChangingHandler ScreenTagChanging;

        /// <summary>
        /// Registering the same handler twice leaves a single subscription. Any delegate with the
        /// same method and target is removed first, then the handler is added once.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging == null)
            {
                ScreenTagChanging += handler;
            }
            else
            {
                //Remove any handler that may already exist
                UnregisterOnScreenTagChanging(handler);
                ScreenTagChanging += handler;
            }
        }

        /// <summary>
        /// Removes every entry whose method and target equal the handler's, so a handler added more
        /// than once is removed completely. GetInvocationList returns an array, so unsubscribing
        /// inside the loop does not disturb the iteration.
        /// </summary>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                foreach (Delegate del in ScreenTagChanging.GetInvocationList())
                {
                    if (del.Method == handler.Method && del.Target == handler.Target)
                    {
                        ScreenTagChanging -= (ScreenTagChangingHandler)del;
                    }
                }
            }
        }

        /// <summary>
        /// Only the tag setters call this; with no subscribers the tag still changes, just without
        /// notice.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            if (ScreenTagChanging != null)
            {
                ScreenTagChanging(screenTag);
            }
        }

        /// <summary>
        /// Counterpart of ScreenTagChanging, raised after the new tag is stored. Its register and
        /// unregister methods below follow the same at-most-once rules.
        /// </summary>
        public event ScreenTagChangedHandler ScreenTagChanged;

        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged == null)
            {
                ScreenTagChanged += handler;
            }
            else
            {
                //Remove any handler that may already exist
                UnregisterOnScreenTagChanged(handler);
                ScreenTagChanged += handler;
            }
        }

        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                foreach (Delegate del in ScreenTagChanged.GetInvocationList())
                {
                    if (del.Method == handler.Method && del.Target == handler.Target)
                    {
                        ScreenTagChanged -= (ScreenTagChangedHandler)del;
                    }
                }
            }
        }

        private void OnScreenTagChanged(string screenTag)
        {
            if (ScreenTagChanged != null)
            {
                ScreenTagChanged(screenTag);
            }
        }

        #endregion Screen Events

        #region IDisposable Members

        /// <summary>
        /// Each graphic object is disposed and its field set to null, so a second Dispose call
        /// skips them. Tag wrappers and event subscriptions are left as they are.
        /// </summary>
        public void Dispose()
        {
            if (m_Rectangle1 != null)
            {
                m_Rectangle1.Dispose();
                m_Rectangle1 = null;
            }

            if (m_Bitmap24 != null)
            {
                m_Bitmap24.Dispose();
                m_Bitmap24 = null;
            }

            if (m_Image2 != null)
            {
                m_Image2.Dispose();
                m_Image2 = null;
            }

            if (m_Label3 != null)
            {
                m_Label3.Dispose();
                m_Label3 = null;
            }

            if (m_Label4 != null)
            {
                m_Label4.Dispose();
                m_Label4 = null;
            }

            if (m_Label2 != null)
            {
                m_Label2.Dispose();
                m_Label2 = null;
            }

            if (m_Label1 != null)
            {
                m_Label1.Dispose();
                m_Label1 = null;
            }

            if (m_Label5 != null)
            {
                m_Label5.Dispose();
                m_Label5 = null;
            }

            // The window is static, so this disposes it for every instance. The window helpers
            // above then throw until a Document setter runs again.
            if (Dash05b.m_oWindow != null)
            {
                Dash05b.m_oWindow.Dispose();
                Dash05b.m_oWindow = null;
            }
        }

        #endregion





        #region ExtendedDynamics_Start

#line 1 "#Dynamic_Class_Start"

#line 1 "#Dynamic_Class_End"

        #endregion


        #region ScriptFunctions_Start

        #region Func____876aa99b_2f87_483e_97f8_a296464a9-a9d9-c09aa_false_OnTagChange_0
        /// <summary>
        /// OnTagChange: sender:=DocumentLogicCodeUnit;
        /// </summary>
#line 1 "Func____876aa99b_2f87_483e_97f8_a296464a9-a9d9-c09aa_false_OnTagChange_0_Start"
                            public void Func____157b9a8d_ddc6_4719_8043_51f3f013b272(Kernel.Logic.ILogicalUnit sender)


#line 1 "Func____876aa99b_2f87_483e_97f8_a296464a9-a9d9-c09aa_false_OnTagChange_0_End"
        {

            //[Code]
			double my_double = (double)fValue.Value;
// Maps fValue onto a half-turn of Image2. The offset from MinValue is scaled to a percentage of
// the range MaxValue − MinValue and multiplied by 1.8, so 100 percent gives 180 degrees. The
// result is then shifted by −90, so MinValue sets Angle to −90 and MaxValue sets it to 90.
double scale;
string Unit = (string)sUnit.Value;
// The Output calls write each intermediate value through SVApplications.Output, so the computation
// can be traced step by step.
PHIFunctionLibrary.Libs.SVApplications.Output("OnTagChange ");
//Calcul du pourcentage de  val par rapport à l'echele
my_double = (double)(this.fValue.GetMember(".MinValue").Value);
PHIFunctionLibrary.Libs.SVApplications.Output("MinValue: " + my_double);
// my_double is reused here and now holds the offset from MinValue; for example, Value 50 with
// MinValue 0 gives 50.
my_double = (double)(this.fValue.Value - my_double);
PHIFunctionLibrary.Libs.SVApplications.Output("Value - Min: " + my_double);
// This is the percent per unit of range; with MinValue 0 and MaxValue 200 it is 100 / 200 = 0.5.
// Both range members are read again from the tag here.
scale = (double)((100.0/(this.fValue.GetMember(".MaxValue").Value - this.fValue.GetMember(".MinValue").Value)));
PHIFunctionLibrary.Libs.SVApplications.Output("100/Max - Min: " + scale);
// Continuing the example, 50 × 0.5 × 1.8 = 45, and the Angle set below is 45 − 90 = −45. Values
// outside MinValue..MaxValue are not clamped: 250 gives 225 − 90 = 135.
my_double = my_double * scale * 1.8;
PHIFunctionLibrary.Libs.SVApplications.Output("a*b*1.8: " + my_double);
//[End]
            this.Image2.Angle = my_double-90;
            // This trace line is written only after Image2.Angle has been assigned, so it appears
            // only when every step above succeeded.
            PHIFunctionLibrary.Libs.SVApplications.Output("End Gauge04a");

        }

        /// <summary>
        /// This function returns a List of tags that are used in the function: [IDENT]OnTagChange[/IDENT] 
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags157b9a8d_ddc6_4719_8043_51f3f013b272()
        {
            // Returns an empty array because the handler reads only screen tags, which the
            // companion GetScreenTags method lists. Every GetTags method in this class returns an
            // empty array the same way.
            return new Kernel.Tag.ITagProperty[] { };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags157b9a8d_ddc6_4719_8043_51f3f013b272()
        {
            // There is one slot for each tag member the handler reads: fValue, sUnit, and fValue's
            // .MinValue and .MaxValue members, in that order.
            Kernel.Tag.ITagProperty[] result = new Kernel.Tag.ITagProperty[4];
            // If a lookup throws, the exception is swallowed and the array is returned with the
            // slots from that point on still null, so callers may get null entries.
            try
            {
                result[0] = this.fValue.GetSubscribedProperty();
                result[1] = this.sUnit.GetSubscribedProperty();
                result[2] = this.fValue.GetMember(".MinValue").GetSubscribedProperty();
                result[3] = this.fValue.GetMember(".MaxValue").GetSubscribedProperty();
            }
            catch (Exception ex)
            {
            }
            return result;
        }
        #endregion



        #region Func____9d119713_7798_46f4_9585_78cb72708ec4_false_FuncBoolArr_1

        /// <summary>
        /// [IDENT]FuncBoolArr[/IDENT]: sender:=BooleanFunctionPBIFormulaUnit;
        /// </summary>

#line 1 "Func____9d119713_7798_46f4_9585_78cb72708ec4_false_FuncBoolArr_1_Start"
        public object Func____66270dd7_7ee1_4f7d_8cec_66241c3d0038(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)


#line 1 "Func____9d119713_7798_46f4_9585_78cb72708ec4_false_FuncBoolArr_1_End"
        {

            // Returns the current value of the backgroundColor tag. Its GetScreenTags method lists
            // that same tag as the only dependency. Each function below has this shape: it returns
            // one tag value or member and lists exactly that source in its GetScreenTags method.
            return this.backgroundColor.Value;


        }

        /// <summary>
        /// This function returns a List of tags that are used in the function: [IDENT]FuncBoolArr[/IDENT] 
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags66270dd7_7ee1_4f7d_8cec_66241c3d0038()
        {
            return new Kernel.Tag.ITagProperty[] { };
        }

        /// <summary>
        /// Unlike the handler's list, these one-entry lists have no try/catch, so an exception from
        /// GetSubscribedProperty reaches the caller.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTags66270dd7_7ee1_4f7d_8cec_66241c3d0038()
        {
            // BooleanFunctionPBIFormulaUnit
            Kernel.Tag.ITagProperty[] theDeps = new Kernel.Tag.ITagProperty[] 
			{ 
			backgroundColor.GetSubscribedProperty()
			};
            return theDeps;
        }
        #endregion



        #region Func____3318b036_c587_4778_973c_1df7fccfa56a_false_FuncBoolArr_2

        /// <summary>
        /// [IDENT]FuncBoolArr[/IDENT]: sender:=BooleanFunctionPBIFormulaUnit;
        /// </summary>

#line 1 "Func____3318b036_c587_4778_973c_1df7fccfa56a_false_FuncBoolArr_2_Start"
        public object Func____ad8abf8f_b6d1_4d69_874a_6b1864aa47e6(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)


#line 1 "Func____3318b036_c587_4778_973c_1df7fccfa56a_false_FuncBoolArr_2_End"
        {

            // Returns borderColor's value, with borderColor as the only listed dependency.
            return this.borderColor.Value;


        }

        /// <summary>
        /// This function returns a List of tags that are used in the function: [IDENT]FuncBoolArr[/IDENT] 
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsad8abf8f_b6d1_4d69_874a_6b1864aa47e6()
        {
            return new Kernel.Tag.ITagProperty[] { };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTagsad8abf8f_b6d1_4d69_874a_6b1864aa47e6()
        {
            // BooleanFunctionPBIFormulaUnit
            Kernel.Tag.ITagProperty[] theDeps = new Kernel.Tag.ITagProperty[] 
			{ 
			borderColor.GetSubscribedProperty()
			};
            return theDeps;
        }
        #endregion



        #region Func____54ba7ff7_4961_458f_bf7b_2069d293bb25_false_FuncBoolArr_3

        /// <summary>
        /// [IDENT]FuncBoolArr[/IDENT]: sender:=BooleanFunctionPBIFormulaUnit;
        /// </summary>

#line 1 "Func____54ba7ff7_4961_458f_bf7b_2069d293bb25_false_FuncBoolArr_3_Start"
        public object Func____d1334531_2e16_48d4_be7d_c781e3bdbfbf(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)


#line 1 "Func____54ba7ff7_4961_458f_bf7b_2069d293bb25_false_FuncBoolArr_3_End"
        {

            // This is the first of five functions here that return iColor.Value, each with its own
            // identical one-entry dependency list; changing this body leaves the other four as
            // they are.
            return this.iColor.Value;


        }

        /// <summary>
        /// This function returns a List of tags that are used in the function: [IDENT]FuncBoolArr[/IDENT] 
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsd1334531_2e16_48d4_be7d_c781e3bdbfbf()
        {
            return new Kernel.Tag.ITagProperty[] { };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTagsd1334531_2e16_48d4_be7d_c781e3bdbfbf()
        {
            // BooleanFunctionPBIFormulaUnit
            Kernel.Tag.ITagProperty[] theDeps = new Kernel.Tag.ITagProperty[] 
			{ 
			iColor.GetSubscribedProperty()
			};
            return theDeps;
        }
        #endregion



        #region Func____7ec80da0_39d0_4cfb_a547_b7a642863a27_false_FuncBoolArr_6

        /// <summary>
        /// [IDENT]FuncBoolArr[/IDENT]: sender:=BooleanFunctionPBIFormulaUnit;
        /// </summary>

#line 1 "Func____7ec80da0_39d0_4cfb_a547_b7a642863a27_false_FuncBoolArr_6_Start"
        public object Func____02d15232_ed69_467d_bb9c_e32e0fb52780(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)


#line 1 "Func____7ec80da0_39d0_4cfb_a547_b7a642863a27_false_FuncBoolArr_6_End"
        {

            // Reads fValue's .MinValue member, the same member the handler uses as the low end of
            // its range. GetMember takes the member name with its leading dot.
            return this.fValue.GetMember(".MinValue").Value;


        }

        /// <summary>
        /// This function returns a List of tags that are used in the function: [IDENT]FuncBoolArr[/IDENT] 
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags02d15232_ed69_467d_bb9c_e32e0fb52780()
        {
            return new Kernel.Tag.ITagProperty[] { };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags02d15232_ed69_467d_bb9c_e32e0fb52780()
        {
            // BooleanFunctionPBIFormulaUnit
            Kernel.Tag.ITagProperty[] theDeps = new Kernel.Tag.ITagProperty[] 
			{ 
			fValue.GetMember(".MinValue").GetSubscribedProperty()
			};
            return theDeps;
        }
        #endregion



        #region Func____a074420c_f1f5_4f8a_8693_afabc76869ea_false_FuncBoolArr_7

        /// <summary>
        /// [IDENT]FuncBoolArr[/IDENT]: sender:=BooleanFunctionPBIFormulaUnit;
        /// </summary>

#line 1 "Func____a074420c_f1f5_4f8a_8693_afabc76869ea_false_FuncBoolArr_7_Start"
        public object Func____9fa63b43_9637_4670_bb85_73fda70f7d9f(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)


#line 1 "Func____a074420c_f1f5_4f8a_8693_afabc76869ea_false_FuncBoolArr_7_End"
        {

            // Another iColor function, identical in body and dependency list to the one above.
            return this.iColor.Value;


        }

        /// <summary>
        /// This function returns a List of tags that are used in the function: [IDENT]FuncBoolArr[/IDENT] 
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags9fa63b43_9637_4670_bb85_73fda70f7d9f()
        {
            return new Kernel.Tag.ITagProperty[] { };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags9fa63b43_9637_4670_bb85_73fda70f7d9f()
        {
            // BooleanFunctionPBIFormulaUnit
            Kernel.Tag.ITagProperty[] theDeps = new Kernel.Tag.ITagProperty[] 
			{ 
			iColor.GetSubscribedProperty()
			};
            return theDeps;
        }
        #endregion



        #region Func____0497a928_7726_4c29_873f_f391108c591a_false_FuncBoolArr_8

        /// <summary>
        /// [IDENT]FuncBoolArr[/IDENT]: sender:=BooleanFunctionPBIFormulaUnit;
        /// </summary>

#line 1 "Func____0497a928_7726_4c29_873f_f391108c591a_false_FuncBoolArr_8_Start"
        public object Func____ac47a0c3_7d6f_4f6d_8a3d_19de9b9f4251(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)


#line 1 "Func____0497a928_7726_4c29_873f_f391108c591a_false_FuncBoolArr_8_End"
        {

            // The .MaxValue counterpart; its dependency list subscribes to this member rather than
            // to fValue itself.
            return this.fValue.GetMember(".MaxValue").Value;


        }

        /// <summary>
        /// This function returns a List of tags that are used in the function: [IDENT]FuncBoolArr[/IDENT] 
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsac47a0c3_7d6f_4f6d_8a3d_19de9b9f4251()
        {
            return new Kernel.Tag.ITagProperty[] { };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTagsac47a0c3_7d6f_4f6d_8a3d_19de9b9f4251()
        {
            // BooleanFunctionPBIFormulaUnit
            Kernel.Tag.ITagProperty[] theDeps = new Kernel.Tag.ITagProperty[] 
			{ 
			fValue.GetMember(".MaxValue").GetSubscribedProperty()
			};
            return theDeps;
        }
        #endregion



        #region Func____589193a8_9569_44b6_a9ea_f315e09fab56_false_FuncBoolArr_9

        /// <summary>
        /// [IDENT]FuncBoolArr[/IDENT]: sender:=BooleanFunctionPBIFormulaUnit;
        /// </summary>

#line 1 "Func____589193a8_9569_44b6_a9ea_f315e09fab56_false_FuncBoolArr_9_Start"
        public object Func____ce2aa8cf_220f_46cd_8931_542a1c5146f6(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)


#line 1 "Func____589193a8_9569_44b6_a9ea_f315e09fab56_false_FuncBoolArr_9_End"
        {

            // Another iColor function with the same single dependency.
            return this.iColor.Value;


        }

        /// <summary>
        /// This function returns a List of tags that are used in the function: [IDENT]FuncBoolArr[/IDENT] 
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsce2aa8cf_220f_46cd_8931_542a1c5146f6()
        {
            return new Kernel.Tag.ITagProperty[] { };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTagsce2aa8cf_220f_46cd_8931_542a1c5146f6()
        {
            // BooleanFunctionPBIFormulaUnit
            Kernel.Tag.ITagProperty[] theDeps = new Kernel.Tag.ITagProperty[] 
			{ 
			iColor.GetSubscribedProperty()
			};
            return theDeps;
        }
        #endregion



        #region Func____e56aa495_3359_4c22_8b81_6c9e2f1165da_false_FuncBoolArr_10

        /// <summary>
        /// [IDENT]FuncBoolArr[/IDENT]: sender:=BooleanFunctionPBIFormulaUnit;
        /// </summary>

#line 1 "Func____e56aa495_3359_4c22_8b81_6c9e2f1165da_false_FuncBoolArr_10_Start"
        public object Func____8da0cda8_e283_40bb_a44b_cc2c83a04453(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)


#line 1 "Func____e56aa495_3359_4c22_8b81_6c9e2f1165da_false_FuncBoolArr_10_End"
        {

            // Returns fValue itself, the value the handler turns into Image2's angle.
            return this.fValue.Value;


        }

        /// <summary>
        /// This function returns a List of tags that are used in the function: [IDENT]FuncBoolArr[/IDENT] 
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags8da0cda8_e283_40bb_a44b_cc2c83a04453()
        {
            return new Kernel.Tag.ITagProperty[] { };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags8da0cda8_e283_40bb_a44b_cc2c83a04453()
        {
            // BooleanFunctionPBIFormulaUnit
            Kernel.Tag.ITagProperty[] theDeps = new Kernel.Tag.ITagProperty[] 
			{ 
			fValue.GetSubscribedProperty()
			};
            return theDeps;
        }
        #endregion



        #region Func____daa7edc4_9b96_4a72_a5f6_2e7514dbf037_false_FuncBoolArr_11

        /// <summary>
        /// [IDENT]FuncBoolArr[/IDENT]: sender:=BooleanFunctionPBIFormulaUnit;
        /// </summary>

#line 1 "Func____daa7edc4_9b96_4a72_a5f6_2e7514dbf037_false_FuncBoolArr_11_Start"
        public object Func____7636bca9_6eed_4757_8d46_2ec95c687497(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)


#line 1 "Func____daa7edc4_9b96_4a72_a5f6_2e7514dbf037_false_FuncBoolArr_11_End"
        {

            // Another iColor function with the same single dependency.
            return this.iColor.Value;


        }

        /// <summary>
        /// This function returns a List of tags that are used in the function: [IDENT]FuncBoolArr[/IDENT] 
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags7636bca9_6eed_4757_8d46_2ec95c687497()
        {
            return new Kernel.Tag.ITagProperty[] { };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags7636bca9_6eed_4757_8d46_2ec95c687497()
        {
            // BooleanFunctionPBIFormulaUnit
            Kernel.Tag.ITagProperty[] theDeps = new Kernel.Tag.ITagProperty[] 
			{ 
			iColor.GetSubscribedProperty()
			};
            return theDeps;
        }
        #endregion



        #region Func____da6f4119_a593_42d2_a161_bb1da09e7946_false_FuncBoolArr_12

        /// <summary>
        /// [IDENT]FuncBoolArr[/IDENT]: sender:=BooleanFunctionPBIFormulaUnit;
        /// </summary>

#line 1 "Func____da6f4119_a593_42d2_a161_bb1da09e7946_false_FuncBoolArr_12_Start"
        public object Func____35527664_9dd1_4188_8a8f_4a9360be2ae7(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)


#line 1 "Func____da6f4119_a593_42d2_a161_bb1da09e7946_false_FuncBoolArr_12_End"
        {

            // Returns sTitle's value, with sTitle as the only listed dependency.
            return this.sTitle.Value;


        }

        /// <summary>
        /// This function returns a List of tags that are used in the function: [IDENT]FuncBoolArr[/IDENT] 
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags35527664_9dd1_4188_8a8f_4a9360be2ae7()
        {
            return new Kernel.Tag.ITagProperty[] { };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags35527664_9dd1_4188_8a8f_4a9360be2ae7()
        {
            // BooleanFunctionPBIFormulaUnit
            Kernel.Tag.ITagProperty[] theDeps = new Kernel.Tag.ITagProperty[] 
			{ 
			sTitle.GetSubscribedProperty()
			};
            return theDeps;
        }
        #endregion



        #region Func____e65be9b1_1e77_444c_8c78_8f26b4e5b9af_false_FuncBoolArr_13

        /// <summary>
        /// [IDENT]FuncBoolArr[/IDENT]: sender:=BooleanFunctionPBIFormulaUnit;
        /// </summary>

#line 1 "Func____e65be9b1_1e77_444c_8c78_8f26b4e5b9af_false_FuncBoolArr_13_Start"
        public object Func____4a41110d_ac92_443c_a54b_e21250a5c11b(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)


#line 1 "Func____e65be9b1_1e77_444c_8c78_8f26b4e5b9af_false_FuncBoolArr_13_End"
        {

            // The fifth iColor function, again listing only iColor.
            return this.iColor.Value;


        }

        /// <summary>
        /// This function returns a List of tags that are used in the function: [IDENT]FuncBoolArr[/IDENT] 
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags4a41110d_ac92_443c_a54b_e21250a5c11b()
        {
            return new Kernel.Tag.ITagProperty[] { };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags4a41110d_ac92_443c_a54b_e21250a5c11b()
        {
            // BooleanFunctionPBIFormulaUnit
            Kernel.Tag.ITagProperty[] theDeps = new Kernel.Tag.ITagProperty[] 
			{ 
			iColor.GetSubscribedProperty()
			};
            return theDeps;
        }
        #endregion



        #region Func____825dfce8_0f28_400b_8ebb_5a4c68a541a5_false_FuncBoolArr_14

        /// <summary>
        /// [IDENT]FuncBoolArr[/IDENT]: sender:=BooleanFunctionPBIFormulaUnit;
        /// </summary>

#line 1 "Func____825dfce8_0f28_400b_8ebb_5a4c68a541a5_false_FuncBoolArr_14_Start"
        public object Func____eb681b6f_776b_4ff7_afcc_4f1441f323ef(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)


#line 1 "Func____825dfce8_0f28_400b_8ebb_5a4c68a541a5_false_FuncBoolArr_14_End"
        {

            // Returns sUnit's value, the same tag the handler reads into its Unit variable.
            return this.sUnit.Value;


        }

        /// <summary>
        /// This function returns a List of tags that are used in the function: [IDENT]FuncBoolArr[/IDENT] 
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagseb681b6f_776b_4ff7_afcc_4f1441f323ef()
        {
            return new Kernel.Tag.ITagProperty[] { };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTagseb681b6f_776b_4ff7_afcc_4f1441f323ef()
        {
            // BooleanFunctionPBIFormulaUnit
            Kernel.Tag.ITagProperty[] theDeps = new Kernel.Tag.ITagProperty[] 
			{ 
			sUnit.GetSubscribedProperty()
			};
            return theDeps;
        }
        #endregion


        /// <summary>
        /// [IDENT]CalculateIndicators[/IDENT]: sender:=DotNetFrameworkCodeUnit;
        /// </summary>
        public void CalculateIndicators(Kernel.Logic.ILogicalUnit sender)
        {
            // Passes the fixed name "CalculateIndicators" to
            // RunServiceClientHelper.RunServiceClient; the call depends only on that name.
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("CalculateIndicators");
        }



        /// <summary>
        /// [IDENT]ProductionSimulation[/IDENT]: sender:=DotNetFrameworkCodeUnit;
        /// </summary>
        public void ProductionSimulation(Kernel.Logic.ILogicalUnit sender)
        {
            // Same pattern, with the fixed name "ProductionSimulation".
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("ProductionSimulation");
        }



        /// <summary>
        /// [IDENT]Startup[/IDENT]: sender:=DotNetFrameworkCodeUnit;
        /// </summary>
        public void Startup(Kernel.Logic.ILogicalUnit sender)
        {
            // Same pattern, with the fixed name "Startup".
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
        }




        #endregion  ScriptFunctions_End

    }
}
