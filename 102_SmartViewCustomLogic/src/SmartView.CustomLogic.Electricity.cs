/*
 * Holds the logic for one graphic document. The Document setter fetches the window and looks up
 * each named graphic object, storing them in fields, and Dispose releases them again. The button
 * MouseUp handlers write a number into the INDSCR tag and then open another screen by name. Each
 * Func, GetTags and GetScreenTags triple shares a suffix: GetTags builds the tag array for that
 * suffix, and Func turns values read from such an array into a pass-through value, a 0/1 flag, a
 * code or a status text. The window lives in a static field, so every instance shares one window
 * reference.
 */
namespace SmartView.CustomLogic
{
    using Graphics;
    using Graphics.Objects.ScriptObjects;
    using System;
    using System.Linq;
    
    
    /// <summary>
    /// Implements IDocumentLogic and IDisposable for one document. Control references are instance
    /// fields filled through Document, while the window reference is static. The class creates none
    /// of the controls: it only looks them up by name and later disposes the objects it received.
    /// </summary>
    public class Electricity : IDocumentLogic, IDisposable
    {
        
        /// <summary>
        /// Shared by every instance because it is static. Each Document assignment overwrites it,
        /// and any instance's Dispose disposes it and sets it to null. After that, the static
        /// window helpers below throw NullReferenceException until Document is set again.
        /// </summary>
        private static IGWindow m_oWindow;
        
        /// <summary>
        /// Each control field stays null until Document is set. It then holds the object whose name
        /// is the field name without its m_ prefix, so m_Button7 holds the object named "Button7".
        /// Dispose disposes it and sets it back to null.
        /// </summary>
        private IButton m_Button7;
        
        private IRectangle m_Rectangle52;
        
        private IRectangle m_Rectangle53;
        
        private IRectangle m_Rectangle60;
        
        private IRectangle m_Rectangle57;
        
        private IRectangle m_Rectangle58;
        
        /// <summary>
        /// Image fields hold IBitmap objects found under names such as "Image12" and are exposed
        /// through the matching private property.
        /// </summary>
        private IBitmap m_Image12;
        
        private IButton m_Button4;
        
        private IRectangle m_Rectangle23;
        
        private IRectangle m_Rectangle25;
        
        private IRectangle m_Rectangle29;
        
        private IRectangle m_Rectangle30;
        
        private IRectangle m_Rectangle32;
        
        private IBitmap m_Image3;
        
        private IBitmap m_Image5;
        
        private IBitmap m_Image6;
        
        private static bool IsRunningWeb;
        
        private IBitmap m_Image10;
        
        private IBitmap m_Image11;
        
        private IRectangle m_Rectangle2;
        
        /// <summary>
        /// Template fields are typed IUserObject, so the object named "Template1" must implement
        /// that interface, or the cast in the Document setter throws.
        /// </summary>
        private IUserObject m_Template1;
        
        private IUserObject m_Template4;
        
        private IUserObject m_Template5;
        
        private IRectangle m_Rectangle6;
        
        private IButton m_Button1;
        
        private IButton m_Button2;
        
        private IUserObject m_Template2;
        
        private IUserObject m_Template3;
        
        private IUserObject m_Template6;
        
        private IUserObject m_Template7;
        
        private IUserObject m_Template8;
        
        private IUserObject m_Template9;
        
        private IUserObject m_Template10;
        
        private IUserObject m_Template11;
        
        private IUserObject m_Template12;
        
        private IButton m_Button3;
        
        private IUserObject m_Template13;
        
        private IRectangle m_Rectangle1;
        
        private IRectangle m_Rectangle9;
        
        private ILabel m_Label1;
        
        private IRectangle m_Rectangle3;
        
        private IRectangle m_Rectangle8;
        
        private IRectangle m_Rectangle5;
        
        private IRectangle m_Rectangle7;
        
        private IRectangle m_Rectangle10;
        
        private IButton m_Button5;
        
        private IRectangle m_Rectangle11;
        
        private IRectangle m_Rectangle14;
        
        private IRectangle m_Rectangle15;
        
        private IRectangle m_Rectangle4;
        
        private IRectangle m_Rectangle17;
        
        private IRectangle m_Rectangle21;
        
        private IRectangle m_Rectangle12;
        
        private IRectangle m_Rectangle13;
        
        private IRectangle m_Rectangle19;
        
        private IRectangle m_Rectangle16;
        
        private IRectangle m_Rectangle18;
        
        private IRectangle m_Rectangle20;
        
        private IRectangle m_Rectangle22;
        
        private ILabel m_Label2;
        
        private ILabel m_Label7;
        
        private IRectangle m_Rectangle24;
        
        private IBitmap m_Image2;
        
        private IBitmap m_Image1;
        
        private IBitmap m_Image4;
        
        private IRectangle m_Rectangle26;
        
        private IRectangle m_Rectangle27;
        
        private IRectangle m_Rectangle28;
        
        private IRectangle m_Rectangle31;
        
        private IRectangle m_Rectangle33;
        
        private IRectangle m_Rectangle34;
        
        private IRectangle m_Rectangle36;
        
        private ILabel m_Label3;
        
        private ILabel m_Label4;
        
        private IRectangle m_Rectangle37;
        
        private IRectangle m_Rectangle41;
        
        private IRectangle m_Rectangle54;
        
        private IRectangle m_Rectangle55;
        
        private IRectangle m_Rectangle56;
        
        private IRectangle m_Rectangle59;
        
        private IRectangle m_Rectangle61;
        
        private IRectangle m_Rectangle62;
        
        private IRectangle m_Rectangle63;
        
        private IRectangle m_Rectangle64;
        
        private ILabel m_Label8;
        
        private ILabel m_Label9;
        
        private IRectangle m_Rectangle65;
        
        private IButton m_Button6;
        
        private IRectangle m_Rectangle38;
        
        private IRectangle m_Rectangle39;
        
        private IRectangle m_Rectangle43;
        
        private IRectangle m_Rectangle44;
        
        private IRectangle m_Rectangle46;
        
        private IBitmap m_Image8;
        
        private IBitmap m_Image9;
        
        private IRectangle m_Rectangle35;
        
        private IRectangle m_Rectangle40;
        
        private IRectangle m_Rectangle42;
        
        private IRectangle m_Rectangle45;
        
        private IRectangle m_Rectangle47;
        
        private IRectangle m_Rectangle48;
        
        private IRectangle m_Rectangle49;
        
        private IRectangle m_Rectangle50;
        
        private ILabel m_Label5;
        
        private ILabel m_Label6;
        
        private IRectangle m_Rectangle51;
        
        private IBitmap m_Image7;
        
        /// <summary>
        /// Write-only entry point that binds this instance to a document. It must be set before any
        /// window helper or control property is used, because until then every field is null.
        /// </summary>
        public IGDocumentWrapper Document {
            set {
                // The window is fetched first and stored in the static field, replacing whatever
                // window an earlier assignment on any instance stored.
                m_oWindow = value.getWindow();
                // Each lookup passes the exact object name. A null result is stored as null,
                // because casting a null reference never throws. An object of another type makes
                // the explicit cast throw InvalidCastException, which stops the remaining
                // assignments and leaves later fields as they were.
                this.m_Button7 = ((IButton)(value.getScriptGraphicObjectByName("Button7")));
                this.m_Rectangle52 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle52")));
                this.m_Rectangle53 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle53")));
                this.m_Rectangle60 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle60")));
                this.m_Rectangle57 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle57")));
                this.m_Rectangle58 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle58")));
                this.m_Image12 = ((IBitmap)(value.getScriptGraphicObjectByName("Image12")));
                this.m_Button4 = ((IButton)(value.getScriptGraphicObjectByName("Button4")));
                this.m_Rectangle23 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle23")));
                this.m_Rectangle25 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle25")));
                this.m_Rectangle29 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle29")));
                this.m_Rectangle30 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle30")));
                this.m_Rectangle32 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle32")));
                this.m_Image3 = ((IBitmap)(value.getScriptGraphicObjectByName("Image3")));
                this.m_Image5 = ((IBitmap)(value.getScriptGraphicObjectByName("Image5")));
                this.m_Image6 = ((IBitmap)(value.getScriptGraphicObjectByName("Image6")));
                this.m_Image10 = ((IBitmap)(value.getScriptGraphicObjectByName("Image10")));
                this.m_Image11 = ((IBitmap)(value.getScriptGraphicObjectByName("Image11")));
                this.m_Rectangle2 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle2")));
                // Template names are cast to IUserObject under the same rule: an object of another
                // type throws here, while a missing one only leaves the field null.
                this.m_Template1 = ((IUserObject)(value.getScriptGraphicObjectByName("Template1")));
                this.m_Template4 = ((IUserObject)(value.getScriptGraphicObjectByName("Template4")));
                this.m_Template5 = ((IUserObject)(value.getScriptGraphicObjectByName("Template5")));
                this.m_Rectangle6 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle6")));
                this.m_Button1 = ((IButton)(value.getScriptGraphicObjectByName("Button1")));
                this.m_Button2 = ((IButton)(value.getScriptGraphicObjectByName("Button2")));
                this.m_Template2 = ((IUserObject)(value.getScriptGraphicObjectByName("Template2")));
                this.m_Template3 = ((IUserObject)(value.getScriptGraphicObjectByName("Template3")));
                this.m_Template6 = ((IUserObject)(value.getScriptGraphicObjectByName("Template6")));
                this.m_Template7 = ((IUserObject)(value.getScriptGraphicObjectByName("Template7")));
                this.m_Template8 = ((IUserObject)(value.getScriptGraphicObjectByName("Template8")));
                this.m_Template9 = ((IUserObject)(value.getScriptGraphicObjectByName("Template9")));
                this.m_Template10 = ((IUserObject)(value.getScriptGraphicObjectByName("Template10")));
                this.m_Template11 = ((IUserObject)(value.getScriptGraphicObjectByName("Template11")));
                this.m_Template12 = ((IUserObject)(value.getScriptGraphicObjectByName("Template12")));
                this.m_Button3 = ((IButton)(value.getScriptGraphicObjectByName("Button3")));
                this.m_Template13 = ((IUserObject)(value.getScriptGraphicObjectByName("Template13")));
                this.m_Rectangle1 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle1")));
                this.m_Rectangle9 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle9")));
                // Labels are cast to ILabel with no null check, so a missing label leaves m_Label1
                // null without any error during binding.
                this.m_Label1 = ((ILabel)(value.getScriptGraphicObjectByName("Label1")));
                this.m_Rectangle3 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle3")));
                this.m_Rectangle8 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle8")));
                this.m_Rectangle5 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle5")));
                this.m_Rectangle7 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle7")));
                this.m_Rectangle10 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle10")));
                this.m_Button5 = ((IButton)(value.getScriptGraphicObjectByName("Button5")));
                this.m_Rectangle11 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle11")));
                this.m_Rectangle14 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle14")));
                this.m_Rectangle15 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle15")));
                this.m_Rectangle4 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle4")));
                this.m_Rectangle17 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle17")));
                this.m_Rectangle21 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle21")));
                this.m_Rectangle12 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle12")));
                this.m_Rectangle13 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle13")));
                this.m_Rectangle19 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle19")));
                this.m_Rectangle16 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle16")));
                this.m_Rectangle18 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle18")));
                this.m_Rectangle20 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle20")));
                this.m_Rectangle22 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle22")));
                this.m_Label2 = ((ILabel)(value.getScriptGraphicObjectByName("Label2")));
                this.m_Label7 = ((ILabel)(value.getScriptGraphicObjectByName("Label7")));
                this.m_Rectangle24 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle24")));
                this.m_Image2 = ((IBitmap)(value.getScriptGraphicObjectByName("Image2")));
                this.m_Image1 = ((IBitmap)(value.getScriptGraphicObjectByName("Image1")));
                this.m_Image4 = ((IBitmap)(value.getScriptGraphicObjectByName("Image4")));
                this.m_Rectangle26 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle26")));
                this.m_Rectangle27 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle27")));
                this.m_Rectangle28 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle28")));
                this.m_Rectangle31 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle31")));
                this.m_Rectangle33 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle33")));
                this.m_Rectangle34 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle34")));
                this.m_Rectangle36 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle36")));
                this.m_Label3 = ((ILabel)(value.getScriptGraphicObjectByName("Label3")));
                this.m_Label4 = ((ILabel)(value.getScriptGraphicObjectByName("Label4")));
                this.m_Rectangle37 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle37")));
                this.m_Rectangle41 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle41")));
                this.m_Rectangle54 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle54")));
                this.m_Rectangle55 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle55")));
                this.m_Rectangle56 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle56")));
                this.m_Rectangle59 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle59")));
                this.m_Rectangle61 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle61")));
                this.m_Rectangle62 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle62")));
                this.m_Rectangle63 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle63")));
                this.m_Rectangle64 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle64")));
                this.m_Label8 = ((ILabel)(value.getScriptGraphicObjectByName("Label8")));
                this.m_Label9 = ((ILabel)(value.getScriptGraphicObjectByName("Label9")));
                this.m_Rectangle65 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle65")));
                this.m_Button6 = ((IButton)(value.getScriptGraphicObjectByName("Button6")));
                this.m_Rectangle38 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle38")));
                this.m_Rectangle39 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle39")));
                this.m_Rectangle43 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle43")));
                this.m_Rectangle44 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle44")));
                this.m_Rectangle46 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle46")));
                this.m_Image8 = ((IBitmap)(value.getScriptGraphicObjectByName("Image8")));
                this.m_Image9 = ((IBitmap)(value.getScriptGraphicObjectByName("Image9")));
                this.m_Rectangle35 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle35")));
                this.m_Rectangle40 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle40")));
                this.m_Rectangle42 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle42")));
                this.m_Rectangle45 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle45")));
                this.m_Rectangle47 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle47")));
                this.m_Rectangle48 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle48")));
                this.m_Rectangle49 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle49")));
                this.m_Rectangle50 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle50")));
                this.m_Label5 = ((ILabel)(value.getScriptGraphicObjectByName("Label5")));
                this.m_Label6 = ((ILabel)(value.getScriptGraphicObjectByName("Label6")));
                this.m_Rectangle51 = ((IRectangle)(value.getScriptGraphicObjectByName("Rectangle51")));
                // Last lookup in the sequence; it only runs if none of the casts above threw.
                this.m_Image7 = ((IBitmap)(value.getScriptGraphicObjectByName("Image7")));
            }
        }
        
        /// <summary>
        /// Static accessor for the shared window. It returns null before any Document assignment
        /// and after Dispose.
        /// </summary>
        private static IGWindow Window {
            get {
                return m_oWindow;
            }
        }
        
        /// <summary>
        /// Forwards to the shared window's Width, so it reads or changes the window from the most
        /// recent Document assignment on any instance. It throws NullReferenceException while the
        /// static field is null.
        /// </summary>
        private static double Width {
            get {
                return m_oWindow.Width;
            }
            // The value is passed straight through; this class does no range check on it.
            set {
                m_oWindow.Width = value;
            }
        }
        
        /// <summary>
        /// Same forwarding pattern and null rule as Width, applied to the window height.
        /// </summary>
        private static double Height {
            get {
                return m_oWindow.Height;
            }
            set {
                m_oWindow.Height = value;
            }
        }
        
        /// <summary>
        /// Forwards the window's left position, with the same null rule as Width.
        /// </summary>
        private static double Left {
            get {
                return m_oWindow.Left;
            }
            set {
                m_oWindow.Left = value;
            }
        }
        
        /// <summary>
        /// Forwards the window's top position, with the same null rule as Width.
        /// </summary>
        private static double Top {
            get {
                return m_oWindow.Top;
            }
            set {
                m_oWindow.Top = value;
            }
        }
        
        /// <summary>
        /// Forwards the window title; the value is passed on unchanged, including null or an empty
        /// string.
        /// </summary>
        private static string Title {
            get {
                return m_oWindow.Title;
            }
            set {
                m_oWindow.Title = value;
            }
        }
        
        /// <summary>
        /// Thin static wrappers over the shared window's methods. Each throws
        /// NullReferenceException if Document was never set or Dispose has already run.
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
        
        /// <summary>
        /// Passes the title string to the window's Print unchanged; this class does no formatting
        /// of it.
        /// </summary>
        private static void Print(string title)
        {
            m_oWindow.Print(title);
        }
        
        /// <summary>
        /// Read-only properties like this one return the field set by Document, so they yield null
        /// before binding and again after Dispose. None of them query the document again.
        /// </summary>
        private IButton Button7 {
            get {
                return this.m_Button7;
            }
        }
        
        private IRectangle Rectangle52 {
            get {
                return this.m_Rectangle52;
            }
        }
        
        private IRectangle Rectangle53 {
            get {
                return this.m_Rectangle53;
            }
        }
        
        private IRectangle Rectangle60 {
            get {
                return this.m_Rectangle60;
            }
        }
        
        private IRectangle Rectangle57 {
            get {
                return this.m_Rectangle57;
            }
        }
        
        private IRectangle Rectangle58 {
            get {
                return this.m_Rectangle58;
            }
        }
        
        private IBitmap Image12 {
            get {
                return this.m_Image12;
            }
        }
        
        private IButton Button4 {
            get {
                return this.m_Button4;
            }
        }
        
        private IRectangle Rectangle23 {
            get {
                return this.m_Rectangle23;
            }
        }
        
        private IRectangle Rectangle25 {
            get {
                return this.m_Rectangle25;
            }
        }
        
        private IRectangle Rectangle29 {
            get {
                return this.m_Rectangle29;
            }
        }
        
        private IRectangle Rectangle30 {
            get {
                return this.m_Rectangle30;
            }
        }
        
        private IRectangle Rectangle32 {
            get {
                return this.m_Rectangle32;
            }
        }
        
        private IBitmap Image3 {
            get {
                return this.m_Image3;
            }
        }
        
        private IBitmap Image5 {
            get {
                return this.m_Image5;
            }
        }
        
        private IBitmap Image6 {
            get {
                return this.m_Image6;
            }
        }
        
        private IBitmap Image10 {
            get {
                return this.m_Image10;
            }
        }
        
        private IBitmap Image11 {
            get {
                return this.m_Image11;
            }
        }
        
        private IRectangle Rectangle2 {
            get {
                return this.m_Rectangle2;
            }
        }
        
        /// <summary>
        /// Returns the same reference that Dispose later disposes, so a caller that keeps it past
        /// Dispose holds a disposed object.
        /// </summary>
        private IUserObject Template1 {
            get {
                return this.m_Template1;
            }
        }
        
        private IUserObject Template4 {
            get {
                return this.m_Template4;
            }
        }
        
        private IUserObject Template5 {
            get {
                return this.m_Template5;
            }
        }
        
        private IRectangle Rectangle6 {
            get {
                return this.m_Rectangle6;
            }
        }
        
        private IButton Button1 {
            get {
                return this.m_Button1;
            }
        }
        
        private IButton Button2 {
            get {
                return this.m_Button2;
            }
        }
        
        private IUserObject Template2 {
            get {
                return this.m_Template2;
            }
        }
        
        private IUserObject Template3 {
            get {
                return this.m_Template3;
            }
        }
        
        private IUserObject Template6 {
            get {
                return this.m_Template6;
            }
        }
        
        private IUserObject Template7 {
            get {
                return this.m_Template7;
            }
        }
        
        private IUserObject Template8 {
            get {
                return this.m_Template8;
            }
        }
        
        private IUserObject Template9 {
            get {
                return this.m_Template9;
            }
        }
        
        private IUserObject Template10 {
            get {
                return this.m_Template10;
            }
        }
        
        private IUserObject Template11 {
            get {
                return this.m_Template11;
            }
        }
        
        private IUserObject Template12 {
            get {
                return this.m_Template12;
            }
        }
        
        private IButton Button3 {
            get {
                return this.m_Button3;
            }
        }
        
        private IUserObject Template13 {
            get {
                return this.m_Template13;
            }
        }
        
        private IRectangle Rectangle1 {
            get {
                return this.m_Rectangle1;
            }
        }
        
        private IRectangle Rectangle9 {
            get {
                return this.m_Rectangle9;
            }
        }
        
        /// <summary>
        /// Returns whatever the Document setter stored, which is null if the document had no object
        /// named "Label1".
        /// </summary>
        private ILabel Label1 {
            get {
                return this.m_Label1;
            }
        }
        
        private IRectangle Rectangle3 {
            get {
                return this.m_Rectangle3;
            }
        }
        
        private IRectangle Rectangle8 {
            get {
                return this.m_Rectangle8;
            }
        }
        
        private IRectangle Rectangle5 {
            get {
                return this.m_Rectangle5;
            }
        }
        
        private IRectangle Rectangle7 {
            get {
                return this.m_Rectangle7;
            }
        }
        
        private IRectangle Rectangle10 {
            get {
                return this.m_Rectangle10;
            }
        }
        
        private IButton Button5 {
            get {
                return this.m_Button5;
            }
        }
        
        private IRectangle Rectangle11 {
            get {
                return this.m_Rectangle11;
            }
        }
        
        private IRectangle Rectangle14 {
            get {
                return this.m_Rectangle14;
            }
        }
        
        private IRectangle Rectangle15 {
            get {
                return this.m_Rectangle15;
            }
        }
        
        private IRectangle Rectangle4 {
            get {
                return this.m_Rectangle4;
            }
        }
        
        private IRectangle Rectangle17 {
            get {
                return this.m_Rectangle17;
            }
        }
        
        private IRectangle Rectangle21 {
            get {
                return this.m_Rectangle21;
            }
        }
        
        private IRectangle Rectangle12 {
            get {
                return this.m_Rectangle12;
            }
        }
        
        private IRectangle Rectangle13 {
            get {
                return this.m_Rectangle13;
            }
        }
        
        private IRectangle Rectangle19 {
            get {
                return this.m_Rectangle19;
            }
        }
        
        private IRectangle Rectangle16 {
            get {
                return this.m_Rectangle16;
            }
        }
        
        private IRectangle Rectangle18 {
            get {
                return this.m_Rectangle18;
            }
        }
        
        private IRectangle Rectangle20 {
            get {
                return this.m_Rectangle20;
            }
        }
        
        private IRectangle Rectangle22 {
            get {
                return this.m_Rectangle22;
            }
        }
        
        private ILabel Label2 {
            get {
                return this.m_Label2;
            }
        }
        
        private ILabel Label7 {
            get {
                return this.m_Label7;
            }
        }
        
        private IRectangle Rectangle24 {
            get {
                return this.m_Rectangle24;
            }
        }
        
        private IBitmap Image2 {
            get {
                return this.m_Image2;
            }
        }
        
        private IBitmap Image1 {
            get {
                return this.m_Image1;
            }
        }
        
        private IBitmap Image4 {
            get {
                return this.m_Image4;
            }
        }
        
        private IRectangle Rectangle26 {
            get {
                return this.m_Rectangle26;
            }
        }
        
        private IRectangle Rectangle27 {
            get {
                return this.m_Rectangle27;
            }
        }
        
        private IRectangle Rectangle28 {
            get {
                return this.m_Rectangle28;
            }
        }
        
        private IRectangle Rectangle31 {
            get {
                return this.m_Rectangle31;
            }
        }
        
        private IRectangle Rectangle33 {
            get {
                return this.m_Rectangle33;
            }
        }
        
        private IRectangle Rectangle34 {
            get {
                return this.m_Rectangle34;
            }
        }
        
        private IRectangle Rectangle36 {
            get {
                return this.m_Rectangle36;
            }
        }
        
        private ILabel Label3 {
            get {
                return this.m_Label3;
            }
        }
        
        private ILabel Label4 {
            get {
                return this.m_Label4;
            }
        }
        
        private IRectangle Rectangle37 {
            get {
                return this.m_Rectangle37;
            }
        }
        
        private IRectangle Rectangle41 {
            get {
                return this.m_Rectangle41;
            }
        }
        
        private IRectangle Rectangle54 {
            get {
                return this.m_Rectangle54;
            }
        }
        
        private IRectangle Rectangle55 {
            get {
                return this.m_Rectangle55;
            }
        }
        
        private IRectangle Rectangle56 {
            get {
                return this.m_Rectangle56;
            }
        }
        
        private IRectangle Rectangle59 {
            get {
                return this.m_Rectangle59;
            }
        }
        
        private IRectangle Rectangle61 {
            get {
                return this.m_Rectangle61;
            }
        }
        
        private IRectangle Rectangle62 {
            get {
                return this.m_Rectangle62;
            }
        }
        
        private IRectangle Rectangle63 {
            get {
                return this.m_Rectangle63;
            }
        }
        
        private IRectangle Rectangle64 {
            get {
                return this.m_Rectangle64;
            }
        }
        
        private ILabel Label8 {
            get {
                return this.m_Label8;
            }
        }
        
        private ILabel Label9 {
            get {
                return this.m_Label9;
            }
        }
        
        private IRectangle Rectangle65 {
            get {
                return this.m_Rectangle65;
            }
        }
        
        private IButton Button6 {
            get {
                return this.m_Button6;
            }
        }
        
        private IRectangle Rectangle38 {
            get {
                return this.m_Rectangle38;
            }
        }
        
        private IRectangle Rectangle39 {
            get {
                return this.m_Rectangle39;
            }
        }
        
        private IRectangle Rectangle43 {
            get {
                return this.m_Rectangle43;
            }
        }
        
        private IRectangle Rectangle44 {
            get {
                return this.m_Rectangle44;
            }
        }
        
        private IRectangle Rectangle46 {
            get {
                return this.m_Rectangle46;
            }
        }
        
        private IBitmap Image8 {
            get {
                return this.m_Image8;
            }
        }
        
        private IBitmap Image9 {
            get {
                return this.m_Image9;
            }
        }
        
        private IRectangle Rectangle35 {
            get {
                return this.m_Rectangle35;
            }
        }
        
        private IRectangle Rectangle40 {
            get {
                return this.m_Rectangle40;
            }
        }
        
        private IRectangle Rectangle42 {
            get {
                return this.m_Rectangle42;
            }
        }
        
        private IRectangle Rectangle45 {
            get {
                return this.m_Rectangle45;
            }
        }
        
        private IRectangle Rectangle47 {
            get {
                return this.m_Rectangle47;
            }
        }
        
        private IRectangle Rectangle48 {
            get {
                return this.m_Rectangle48;
            }
        }
        
        private IRectangle Rectangle49 {
            get {
                return this.m_Rectangle49;
            }
        }
        
        private IRectangle Rectangle50 {
            get {
                return this.m_Rectangle50;
            }
        }
        
        private ILabel Label5 {
            get {
                return this.m_Label5;
            }
        }
        
        private ILabel Label6 {
            get {
                return this.m_Label6;
            }
        }
        
        private IRectangle Rectangle51 {
            get {
                return this.m_Rectangle51;
            }
        }
        
        /// <summary>
        /// Last accessor. Like all of them it has no setter, so the field only changes through
        /// another Document assignment or through Dispose.
        /// </summary>
        private IBitmap Image7 {
            get {
                return this.m_Image7;
            }
        }
        
        /// <summary>
        /// Accepts a screen tag but stores nothing, so a later getScreenTag call with the same name
        /// still returns null.
        /// </summary>
        public void setScreenTag(string varName, Kernel.Tag.ScriptTagWrapper tag)
        {
        }
        
        /// <summary>
        /// Returns null for every name. getScreenTagValue dereferences this result, so as written
        /// that method always ends in its catch path.
        /// </summary>
        public Kernel.Tag.ScriptTagWrapper getScreenTag(string varName)
        {
            return null;
        }
        
        /// <summary>
        /// Resolves an expression such as "#A.B.C". It splits on dots, strips '#' from the first
        /// part and looks that part up with getScreenTag. It then takes the last '/'-separated
        /// segment of the tag's _Name, re-appends the other parts and normalises the result through
        /// ScreenTagItem.NormalizeRuntimeCall. Any exception, including one from a null expression
        /// or a null lookup, is swallowed and null is returned.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try {
                // Starts with the whole expression as the only part, so an input without dots
                // still has an ss[0].
                string[] ss = new string[] {
                        screenTagExpr};
                // Splits only when a dot is present; "#A.B" gives ss = {"#A", "B"}.
                if (screenTagExpr.Contains('.'.ToString())) {
                    ss = screenTagExpr.Split('.');
                }
                // Every '#' in the first part is removed, not only a leading one. If the tag's
                // _Name were "X/Y/Z", the item name would start as "Z".
                string itemName = getScreenTag(ss[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();
                // Rebuilds the suffix: with ss = {"#A", "B", "C"} and item name "Z", the loop
                // yields "Z.B.C". Empty parts from doubled dots are kept, so "A..B" gives "Z..B".
                if ((ss.Length > 1)) {
                    for (int i = 1; (i < ss.Length); i++) {
                        itemName = (itemName + ("." + ss[i]));
                    }
                }
                // Only reached when every step above succeeded; the normalised result is returned
                // as object.
                return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(itemName);
            }
            catch {
            }
            // Fallback for any failure inside the try. Callers cannot tell a failed lookup from a
            // tag whose normalised value is null.
            return null;
        }
        
        /// <summary>
        /// Handlers added through RegisterOnScreenTagChanging appear at most once per method and
        /// target pair. Adding with += directly bypasses that check.
        /// </summary>
        public event ScreenTagChangingHandler ScreenTagChanging;
        
        /// <summary>
        /// Keeps at most one subscription per method and target. With no handlers it simply adds.
        /// Otherwise it first removes every matching entry and then adds one, so registering H
        /// twice leaves the list as [H], not [H, H].
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if ((this.ScreenTagChanging == null)) {
                this.ScreenTagChanging += handler;
            }
            else {
                // Removing before adding also moves an existing handler to the end of the
                // invocation order, because the re-added delegate is appended.
                this.UnregisterOnScreenTagChanging(handler);
                this.ScreenTagChanging += handler;
            }
        }
        
        /// <summary>
        /// Removes every entry whose method and target both equal the handler's, so duplicates
        /// added with += are all removed. A handler for the same method on another object stays.
        /// </summary>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            // Nothing to do without subscribers; this also avoids calling GetInvocationList on
            // null.
            if ((this.ScreenTagChanging != null)) {
                // GetInvocationList returns a separate array, so reassigning the event inside the
                // loop does not disturb the iteration.
                foreach (Delegate @delegate in this.ScreenTagChanging.GetInvocationList()) {
                    // Compares Method and Target instead of using delegate equality. For static
                    // methods Target is null on both sides, so they match on Method alone.
                    if (((@delegate.Method == handler.Method) 
                                && (@delegate.Target == handler.Target))) {
                        // Delegate.Remove returns a new delegate, or null once the last entry is
                        // gone, and the event field is replaced with that result.
                        this.ScreenTagChanging = (ScreenTagChangingHandler)(System.Delegate.Remove(this.ScreenTagChanging, @delegate));
                    }
                }
            }
        }
        
        /// <summary>
        /// Invokes the subscribed handlers in order with the tag name and does nothing without
        /// subscribers. An exception from one handler stops the rest and reaches the caller.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            if ((this.ScreenTagChanging != null)) {
                this.ScreenTagChanging(screenTag);
            }
        }
        
        /// <summary>
        /// Second event with the same registration scheme, kept in its own invocation list.
        /// Unregistering a handler from ScreenTagChanging does not touch this list.
        /// </summary>
        public event ScreenTagChangedHandler ScreenTagChanged;
        
        /// <summary>
        /// Same rule as RegisterOnScreenTagChanging: at most one entry per method and target,
        /// re-added at the end when it already existed.
        /// </summary>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if ((this.ScreenTagChanged == null)) {
                this.ScreenTagChanged += handler;
            }
            else {
                this.UnregisterOnScreenTagChanged(handler);
                this.ScreenTagChanged += handler;
            }
        }
        
        /// <summary>
        /// Mirrors UnregisterOnScreenTagChanging for the changed event, removing every
        /// method-and-target match.
        /// </summary>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if ((this.ScreenTagChanged != null)) {
                // Iterates a snapshot array, so replacing ScreenTagChanged inside the loop does
                // not affect the loop.
                foreach (Delegate @delegate in this.ScreenTagChanged.GetInvocationList()) {
                    if (((@delegate.Method == handler.Method) 
                                && (@delegate.Target == handler.Target))) {
                        this.ScreenTagChanged = (ScreenTagChangedHandler)(System.Delegate.Remove(this.ScreenTagChanged, @delegate));
                    }
                }
            }
        }
        
        /// <summary>
        /// Raises ScreenTagChanged synchronously on the calling thread. The null check covers the
        /// case where every handler has been unregistered.
        /// </summary>
        private void OnScreenTagChanged(string screenTag)
        {
            if ((this.ScreenTagChanged != null)) {
                this.ScreenTagChanged(screenTag);
            }
        }
        
        /// <summary>
        /// Releases every control field, setting each to null after disposing it so a repeated call
        /// skips it, and finally disposes the static window. Because the window is static,
        /// disposing one instance also leaves every other instance without a window.
        /// </summary>
        public void Dispose()
        {
            // Each block checks for null first, so fields the document never supplied, or that an
            // earlier Dispose cleared, are skipped. An exception from one Dispose stops the method
            // and leaves the remaining fields untouched.
            if ((this.m_Button7 != null)) {
                this.m_Button7.Dispose();
                this.m_Button7 = null;
            }
            if ((this.m_Rectangle52 != null)) {
                this.m_Rectangle52.Dispose();
                this.m_Rectangle52 = null;
            }
            if ((this.m_Rectangle53 != null)) {
                this.m_Rectangle53.Dispose();
                this.m_Rectangle53 = null;
            }
            if ((this.m_Rectangle60 != null)) {
                this.m_Rectangle60.Dispose();
                this.m_Rectangle60 = null;
            }
            if ((this.m_Rectangle57 != null)) {
                this.m_Rectangle57.Dispose();
                this.m_Rectangle57 = null;
            }
            if ((this.m_Rectangle58 != null)) {
                this.m_Rectangle58.Dispose();
                this.m_Rectangle58 = null;
            }
            if ((this.m_Image12 != null)) {
                this.m_Image12.Dispose();
                this.m_Image12 = null;
            }
            if ((this.m_Button4 != null)) {
                this.m_Button4.Dispose();
                this.m_Button4 = null;
            }
            if ((this.m_Rectangle23 != null)) {
                this.m_Rectangle23.Dispose();
                this.m_Rectangle23 = null;
            }
            if ((this.m_Rectangle25 != null)) {
                this.m_Rectangle25.Dispose();
                this.m_Rectangle25 = null;
            }
            if ((this.m_Rectangle29 != null)) {
                this.m_Rectangle29.Dispose();
                this.m_Rectangle29 = null;
            }
            if ((this.m_Rectangle30 != null)) {
                this.m_Rectangle30.Dispose();
                this.m_Rectangle30 = null;
            }
            if ((this.m_Rectangle32 != null)) {
                this.m_Rectangle32.Dispose();
                this.m_Rectangle32 = null;
            }
            if ((this.m_Image3 != null)) {
                this.m_Image3.Dispose();
                this.m_Image3 = null;
            }
            if ((this.m_Image5 != null)) {
                this.m_Image5.Dispose();
                this.m_Image5 = null;
            }
            if ((this.m_Image6 != null)) {
                this.m_Image6.Dispose();
                this.m_Image6 = null;
            }
            if ((this.m_Image10 != null)) {
                this.m_Image10.Dispose();
                this.m_Image10 = null;
            }
            if ((this.m_Image11 != null)) {
                this.m_Image11.Dispose();
                this.m_Image11 = null;
            }
            if ((this.m_Rectangle2 != null)) {
                this.m_Rectangle2.Dispose();
                this.m_Rectangle2 = null;
            }
            // Template objects are disposed through IUserObject like the simple shapes; this class
            // does nothing separate for anything they contain.
            if ((this.m_Template1 != null)) {
                this.m_Template1.Dispose();
                this.m_Template1 = null;
            }
            if ((this.m_Template4 != null)) {
                this.m_Template4.Dispose();
                this.m_Template4 = null;
            }
            if ((this.m_Template5 != null)) {
                this.m_Template5.Dispose();
                this.m_Template5 = null;
            }
            if ((this.m_Rectangle6 != null)) {
                this.m_Rectangle6.Dispose();
                this.m_Rectangle6 = null;
            }
            if ((this.m_Button1 != null)) {
                this.m_Button1.Dispose();
                this.m_Button1 = null;
            }
            if ((this.m_Button2 != null)) {
                this.m_Button2.Dispose();
                this.m_Button2 = null;
            }
            if ((this.m_Template2 != null)) {
                this.m_Template2.Dispose();
                this.m_Template2 = null;
            }
            if ((this.m_Template3 != null)) {
                this.m_Template3.Dispose();
                this.m_Template3 = null;
            }
            if ((this.m_Template6 != null)) {
                this.m_Template6.Dispose();
                this.m_Template6 = null;
            }
            if ((this.m_Template7 != null)) {
                this.m_Template7.Dispose();
                this.m_Template7 = null;
            }
            if ((this.m_Template8 != null)) {
                this.m_Template8.Dispose();
                this.m_Template8 = null;
            }
            if ((this.m_Template9 != null)) {
                this.m_Template9.Dispose();
                this.m_Template9 = null;
            }
            if ((this.m_Template10 != null)) {
                this.m_Template10.Dispose();
                this.m_Template10 = null;
            }
            if ((this.m_Template11 != null)) {
                this.m_Template11.Dispose();
                this.m_Template11 = null;
            }
            if ((this.m_Template12 != null)) {
                this.m_Template12.Dispose();
                this.m_Template12 = null;
            }
            if ((this.m_Button3 != null)) {
                this.m_Button3.Dispose();
                this.m_Button3 = null;
            }
            if ((this.m_Template13 != null)) {
                this.m_Template13.Dispose();
                this.m_Template13 = null;
            }
            if ((this.m_Rectangle1 != null)) {
                this.m_Rectangle1.Dispose();
                this.m_Rectangle1 = null;
            }
            if ((this.m_Rectangle9 != null)) {
                this.m_Rectangle9.Dispose();
                this.m_Rectangle9 = null;
            }
            if ((this.m_Label1 != null)) {
                this.m_Label1.Dispose();
                this.m_Label1 = null;
            }
            if ((this.m_Rectangle3 != null)) {
                this.m_Rectangle3.Dispose();
                this.m_Rectangle3 = null;
            }
            if ((this.m_Rectangle8 != null)) {
                this.m_Rectangle8.Dispose();
                this.m_Rectangle8 = null;
            }
            if ((this.m_Rectangle5 != null)) {
                this.m_Rectangle5.Dispose();
                this.m_Rectangle5 = null;
            }
            if ((this.m_Rectangle7 != null)) {
                this.m_Rectangle7.Dispose();
                this.m_Rectangle7 = null;
            }
            if ((this.m_Rectangle10 != null)) {
                this.m_Rectangle10.Dispose();
                this.m_Rectangle10 = null;
            }
            if ((this.m_Button5 != null)) {
                this.m_Button5.Dispose();
                this.m_Button5 = null;
            }
            if ((this.m_Rectangle11 != null)) {
                this.m_Rectangle11.Dispose();
                this.m_Rectangle11 = null;
            }
            if ((this.m_Rectangle14 != null)) {
                this.m_Rectangle14.Dispose();
                this.m_Rectangle14 = null;
            }
            if ((this.m_Rectangle15 != null)) {
                this.m_Rectangle15.Dispose();
                this.m_Rectangle15 = null;
            }
            if ((this.m_Rectangle4 != null)) {
                this.m_Rectangle4.Dispose();
                this.m_Rectangle4 = null;
            }
            if ((this.m_Rectangle17 != null)) {
                this.m_Rectangle17.Dispose();
                this.m_Rectangle17 = null;
            }
            if ((this.m_Rectangle21 != null)) {
                this.m_Rectangle21.Dispose();
                this.m_Rectangle21 = null;
            }
            if ((this.m_Rectangle12 != null)) {
                this.m_Rectangle12.Dispose();
                this.m_Rectangle12 = null;
            }
            if ((this.m_Rectangle13 != null)) {
                this.m_Rectangle13.Dispose();
                this.m_Rectangle13 = null;
            }
            if ((this.m_Rectangle19 != null)) {
                this.m_Rectangle19.Dispose();
                this.m_Rectangle19 = null;
            }
            if ((this.m_Rectangle16 != null)) {
                this.m_Rectangle16.Dispose();
                this.m_Rectangle16 = null;
            }
            if ((this.m_Rectangle18 != null)) {
                this.m_Rectangle18.Dispose();
                this.m_Rectangle18 = null;
            }
            if ((this.m_Rectangle20 != null)) {
                this.m_Rectangle20.Dispose();
                this.m_Rectangle20 = null;
            }
            if ((this.m_Rectangle22 != null)) {
                this.m_Rectangle22.Dispose();
                this.m_Rectangle22 = null;
            }
            if ((this.m_Label2 != null)) {
                this.m_Label2.Dispose();
                this.m_Label2 = null;
            }
            if ((this.m_Label7 != null)) {
                this.m_Label7.Dispose();
                this.m_Label7 = null;
            }
            if ((this.m_Rectangle24 != null)) {
                this.m_Rectangle24.Dispose();
                this.m_Rectangle24 = null;
            }
            // Bitmaps follow the same check, dispose and clear sequence through their IBitmap
            // interface.
            if ((this.m_Image2 != null)) {
                this.m_Image2.Dispose();
                this.m_Image2 = null;
            }
            if ((this.m_Image1 != null)) {
                this.m_Image1.Dispose();
                this.m_Image1 = null;
            }
            if ((this.m_Image4 != null)) {
                this.m_Image4.Dispose();
                this.m_Image4 = null;
            }
            if ((this.m_Rectangle26 != null)) {
                this.m_Rectangle26.Dispose();
                this.m_Rectangle26 = null;
            }
            if ((this.m_Rectangle27 != null)) {
                this.m_Rectangle27.Dispose();
                this.m_Rectangle27 = null;
            }
            if ((this.m_Rectangle28 != null)) {
                this.m_Rectangle28.Dispose();
                this.m_Rectangle28 = null;
            }
            if ((this.m_Rectangle31 != null)) {
                this.m_Rectangle31.Dispose();
                this.m_Rectangle31 = null;
            }
            if ((this.m_Rectangle33 != null)) {
                this.m_Rectangle33.Dispose();
                this.m_Rectangle33 = null;
            }
            if ((this.m_Rectangle34 != null)) {
                this.m_Rectangle34.Dispose();
                this.m_Rectangle34 = null;
            }
            if ((this.m_Rectangle36 != null)) {
                this.m_Rectangle36.Dispose();
                this.m_Rectangle36 = null;
            }
            if ((this.m_Label3 != null)) {
                this.m_Label3.Dispose();
                this.m_Label3 = null;
            }
            if ((this.m_Label4 != null)) {
                this.m_Label4.Dispose();
                this.m_Label4 = null;
            }
            if ((this.m_Rectangle37 != null)) {
                this.m_Rectangle37.Dispose();
                this.m_Rectangle37 = null;
            }
            if ((this.m_Rectangle41 != null)) {
                this.m_Rectangle41.Dispose();
                this.m_Rectangle41 = null;
            }
            if ((this.m_Rectangle54 != null)) {
                this.m_Rectangle54.Dispose();
                this.m_Rectangle54 = null;
            }
            if ((this.m_Rectangle55 != null)) {
                this.m_Rectangle55.Dispose();
                this.m_Rectangle55 = null;
            }
            if ((this.m_Rectangle56 != null)) {
                this.m_Rectangle56.Dispose();
                this.m_Rectangle56 = null;
            }
            if ((this.m_Rectangle59 != null)) {
                this.m_Rectangle59.Dispose();
                this.m_Rectangle59 = null;
            }
            if ((this.m_Rectangle61 != null)) {
                this.m_Rectangle61.Dispose();
                this.m_Rectangle61 = null;
            }
            if ((this.m_Rectangle62 != null)) {
                this.m_Rectangle62.Dispose();
                this.m_Rectangle62 = null;
            }
            if ((this.m_Rectangle63 != null)) {
                this.m_Rectangle63.Dispose();
                this.m_Rectangle63 = null;
            }
            if ((this.m_Rectangle64 != null)) {
                this.m_Rectangle64.Dispose();
                this.m_Rectangle64 = null;
            }
            if ((this.m_Label8 != null)) {
                this.m_Label8.Dispose();
                this.m_Label8 = null;
            }
            if ((this.m_Label9 != null)) {
                this.m_Label9.Dispose();
                this.m_Label9 = null;
            }
            if ((this.m_Rectangle65 != null)) {
                this.m_Rectangle65.Dispose();
                this.m_Rectangle65 = null;
            }
            if ((this.m_Button6 != null)) {
                this.m_Button6.Dispose();
                this.m_Button6 = null;
            }
            if ((this.m_Rectangle38 != null)) {
                this.m_Rectangle38.Dispose();
                this.m_Rectangle38 = null;
            }
            if ((this.m_Rectangle39 != null)) {
                this.m_Rectangle39.Dispose();
                this.m_Rectangle39 = null;
            }
            if ((this.m_Rectangle43 != null)) {
                this.m_Rectangle43.Dispose();
                this.m_Rectangle43 = null;
            }
            if ((this.m_Rectangle44 != null)) {
                this.m_Rectangle44.Dispose();
                this.m_Rectangle44 = null;
            }
            if ((this.m_Rectangle46 != null)) {
                this.m_Rectangle46.Dispose();
                this.m_Rectangle46 = null;
            }
            if ((this.m_Image8 != null)) {
                this.m_Image8.Dispose();
                this.m_Image8 = null;
            }
            if ((this.m_Image9 != null)) {
                this.m_Image9.Dispose();
                this.m_Image9 = null;
            }
            if ((this.m_Rectangle35 != null)) {
                this.m_Rectangle35.Dispose();
                this.m_Rectangle35 = null;
            }
            if ((this.m_Rectangle40 != null)) {
                this.m_Rectangle40.Dispose();
                this.m_Rectangle40 = null;
            }
            if ((this.m_Rectangle42 != null)) {
                this.m_Rectangle42.Dispose();
                this.m_Rectangle42 = null;
            }
            if ((this.m_Rectangle45 != null)) {
                this.m_Rectangle45.Dispose();
                this.m_Rectangle45 = null;
            }
            if ((this.m_Rectangle47 != null)) {
                this.m_Rectangle47.Dispose();
                this.m_Rectangle47 = null;
            }
            if ((this.m_Rectangle48 != null)) {
                this.m_Rectangle48.Dispose();
                this.m_Rectangle48 = null;
            }
            if ((this.m_Rectangle49 != null)) {
                this.m_Rectangle49.Dispose();
                this.m_Rectangle49 = null;
            }
            if ((this.m_Rectangle50 != null)) {
                this.m_Rectangle50.Dispose();
                this.m_Rectangle50 = null;
            }
            if ((this.m_Label5 != null)) {
                this.m_Label5.Dispose();
                this.m_Label5 = null;
            }
            if ((this.m_Label6 != null)) {
                this.m_Label6.Dispose();
                this.m_Label6 = null;
            }
            if ((this.m_Rectangle51 != null)) {
                this.m_Rectangle51.Dispose();
                this.m_Rectangle51 = null;
            }
            if ((this.m_Image7 != null)) {
                this.m_Image7.Dispose();
                this.m_Image7 = null;
            }
            // The window goes last, after all controls. Nulling it makes the static helpers throw
            // from then on, for this and every other instance, until Document is set again.
            if ((m_oWindow != null)) {
                m_oWindow.Dispose();
                m_oWindow = null;
            }
        }
        
        /// <summary>
        /// Writes 3 into INDSCR, then opens the screen named "UPSScreen". The tag is set before
        /// Open, so the value is already in place when that screen is opened. Button4, Button5 and
        /// Button6 open the same screen with 1, 0 and 2.
        /// </summary>
        public void Button7_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            // GetTagProperty is called with the literal name "INDSCR;0". If it returned null, this
            // assignment would throw NullReferenceException and Open would not run.
            Kernel.Tag.ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript = 3;
            PHIFunctionLibrary.Libs.SVGraphics.Open("UPSScreen");
        }
        
        /// <summary>
        /// Lists the tag the MouseUp handlers write, INDSCR. An exception from the lookup is
        /// swallowed, which leaves a one-element array whose only entry is null rather than an
        /// empty array.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags4c1311b7_9dd1_4dfb_a861_50850728ee14()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            // The try covers only the lookup; the array is always returned with length 1, filled
            // or not.
            try {
                ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty("INDSCR;0", true);
            }
            catch (Exception ex) {
            }
            return ss;
        }
        
        /// <summary>
        /// Returns a new zero-length array on each call; this suffix refers to no screen tags.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTags4c1311b7_9dd1_4dfb_a861_50850728ee14()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Returns ValueScript of the first element unchanged. An empty array throws
        /// IndexOutOfRangeException and a null first element throws NullReferenceException. The
        /// GetTags method with this suffix supplies UPS[3].status.
        /// </summary>
        public object Func____a08a79fa_94b0_4056_b965_55700041f874(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        /// <summary>
        /// Builds "UPS[3].status;0" by concatenation, since 3.ToString() gives "3". There is no try
        /// here, unlike the INDSCR getters, so a lookup failure reaches the caller.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsa08a79fa_94b0_4056_b965_55700041f874()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (3.ToString() + "].status;0")), true);
            return ss;
        }
        
        /// <summary>
        /// No screen tags for this suffix; a fresh empty array is returned.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTagsa08a79fa_94b0_4056_b965_55700041f874()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Same pass-through as the a08a79fa function, paired with a GetTags method that also reads
        /// UPS[3].status.
        /// </summary>
        public object Func____2d95d8c1_4c05_4a81_bfeb_f59993ce7502(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        /// <summary>
        /// Separate lookup of UPS[3].status; each call asks the tag manager again instead of
        /// reusing an earlier array.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags2d95d8c1_4c05_4a81_bfeb_f59993ce7502()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (3.ToString() + "].status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags2d95d8c1_4c05_4a81_bfeb_f59993ce7502()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Third pass-through for UPS[3].status. The three functions for this index have identical
        /// bodies and differ only in suffix.
        /// </summary>
        public object Func____1044d6c1_3bb0_438c_a94c_68bc3ad02f6d(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        /// <summary>
        /// Builds the same "UPS[3].status;0" name as the two methods above.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags1044d6c1_3bb0_438c_a94c_68bc3ad02f6d()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (3.ToString() + "].status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags1044d6c1_3bb0_438c_a94c_68bc3ad02f6d()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Writes 1 into INDSCR, then opens "UPSScreen". The functions that follow use UPS[1] in
        /// their tag names, the same index written here.
        /// </summary>
        public void Button4_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            Kernel.Tag.ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript = 1;
            PHIFunctionLibrary.Libs.SVGraphics.Open("UPSScreen");
        }
        
        /// <summary>
        /// Same guarded INDSCR lookup as for Button7: a thrown exception leaves ss[0] null and the
        /// array is still returned.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsb37d71dd_6bcb_445e_a389_917adfd90e0c()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            try {
                ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty("INDSCR;0", true);
            }
            catch (Exception ex) {
            }
            return ss;
        }
        
        /// <summary>
        /// Empty screen-tag list for the Button4 INDSCR suffix.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTagsb37d71dd_6bcb_445e_a389_917adfd90e0c()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Returns the UPS[1].status value as is when given the array from the matching GetTags.
        /// </summary>
        public object Func____ff50b592_4630_481d_9dc8_2d0f80879a53(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        /// <summary>
        /// Name built as "UPS[1].status;0", with the index text coming from 1.ToString().
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsff50b592_4630_481d_9dc8_2d0f80879a53()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (1.ToString() + "].status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsff50b592_4630_481d_9dc8_2d0f80879a53()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Identical pass-through for another suffix bound to UPS[1].status.
        /// </summary>
        public object Func____8a50648c_6013_48be_aff6_680a37474a4b(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        /// <summary>
        /// Fresh lookup of UPS[1].status; any exception from GetTagProperty propagates.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags8a50648c_6013_48be_aff6_680a37474a4b()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (1.ToString() + "].status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags8a50648c_6013_48be_aff6_680a37474a4b()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Third pass-through for UPS[1].status, the same body as the two above.
        /// </summary>
        public object Func____92975435_3c68_4c9d_8f28_8e80640fb9e9(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        /// <summary>
        /// Same "UPS[1].status;0" name as the two previous GetTags methods.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags92975435_3c68_4c9d_8f28_8e80640fb9e9()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (1.ToString() + "].status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags92975435_3c68_4c9d_8f28_8e80640fb9e9()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Returns the SCREENSET.Theme value unchanged. Several suffixes in this class pair with
        /// this same theme tag.
        /// </summary>
        public object Func____83d24709_120a_43d1_824b_d7542fdd9071(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        /// <summary>
        /// Single-tag array for "SCREENSET.Theme;0"; there is no index to format here.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags83d24709_120a_43d1_824b_d7542fdd9071()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty("SCREENSET.Theme;0", true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags83d24709_120a_43d1_824b_d7542fdd9071()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Picks one of three codes from two tags. In the matching GetTags, index 0 is
        /// TELDEFEN_QS[2].status and index 1 its alarm. Index 1 is checked first and wins, so alarm
        /// 1 gives 1 whatever the status is. Otherwise status 1 gives 2, and anything else gives 0.
        /// Examples: status 1, alarm 0 gives 2; status 0, alarm 0 gives 0; status 1, alarm 1 gives
        /// 1.
        /// </summary>
        public object Func____7b50c921_a4c7_4d52_be1c_1489b9110fb6(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            if ((Dynamic_Tag_Var_For_Script[1].ValueScript == 1)) {
                return 1;
            }
            else {
                if ((Dynamic_Tag_Var_For_Script[0].ValueScript == 1)) {
                    return 2;
                }
                else {
                    return 0;
                }
            }
        }
        
        /// <summary>
        /// Order matters: the function above reads [0] as status and [1] as alarm, so swapping
        /// these two lookups would swap which value takes priority.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags7b50c921_a4c7_4d52_be1c_1489b9110fb6()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[2];
            // Resolves to "TELDEFEN_QS[2].status;0" through 2.ToString().
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("TELDEFEN_QS[" 
                            + (2.ToString() + "].status;0")), true);
            // Resolves to "TELDEFEN_QS[2].alarm;0". A null result here would make the function's
            // first comparison throw.
            ss[1] = Kernel.Tag.ViewerTagManager.GetTagProperty(("TELDEFEN_QS[" 
                            + (2.ToString() + "].alarm;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags7b50c921_a4c7_4d52_be1c_1489b9110fb6()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Writes 0 into INDSCR before opening "PowerMeterScreen"; Button2 opens the same screen
        /// with 1.
        /// </summary>
        public void Button1_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            Kernel.Tag.ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript = 0;
            PHIFunctionLibrary.Libs.SVGraphics.Open("PowerMeterScreen");
        }
        
        /// <summary>
        /// Guarded INDSCR lookup for the Button1 suffix; on failure the single slot stays null.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags1c6d6e1f_fe31_4961_85f4_be8569869785()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            try {
                ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty("INDSCR;0", true);
            }
            catch (Exception ex) {
            }
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags1c6d6e1f_fe31_4961_85f4_be8569869785()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Returns whatever LanguageRuntime.GetValue gives for the key "Input 1". It reads no tags,
        /// and its GetTags and GetScreenTags both return empty arrays.
        /// </summary>
        public object Func____d011a0fb_5e22_4d2e_af07_357ea9397d0e(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageEditor.LanguageRuntime.GetValue("Input 1");
        }
        
        /// <summary>
        /// Empty because the value above comes from LanguageRuntime, not from a tag.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsd011a0fb_5e22_4d2e_af07_357ea9397d0e()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsd011a0fb_5e22_4d2e_af07_357ea9397d0e()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Same as Button1_MouseUp but writes 1, so the two buttons open one screen with different
        /// INDSCR values.
        /// </summary>
        public void Button2_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            Kernel.Tag.ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript = 1;
            PHIFunctionLibrary.Libs.SVGraphics.Open("PowerMeterScreen");
        }
        
        /// <summary>
        /// Guarded INDSCR lookup for the Button2 suffix, with the same null-on-failure result.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags0f5d3792_4a07_476b_ad47_ff399409a162()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            try {
                ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty("INDSCR;0", true);
            }
            catch (Exception ex) {
            }
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags0f5d3792_4a07_476b_ad47_ff399409a162()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Looks up the key "Input 2" the same way as "Input 1"; no tags are involved.
        /// </summary>
        public object Func____bf24acef_20fd_44a6_acc9_009c30486159(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageEditor.LanguageRuntime.GetValue("Input 2");
        }
        
        /// <summary>
        /// No tags, matching the LanguageRuntime-only function above.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsbf24acef_20fd_44a6_acc9_009c30486159()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsbf24acef_20fd_44a6_acc9_009c30486159()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Writes 0 into INDSCR and opens "DGUScreen"; this is the only handler that opens that
        /// screen.
        /// </summary>
        public void Button3_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            Kernel.Tag.ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript = 0;
            PHIFunctionLibrary.Libs.SVGraphics.Open("DGUScreen");
        }
        
        /// <summary>
        /// Guarded INDSCR lookup for the Button3 suffix.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags494cf39a_13b4_4b7c_9ada_de2008be6ace()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            try {
                ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty("INDSCR;0", true);
            }
            catch (Exception ex) {
            }
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags494cf39a_13b4_4b7c_9ada_de2008be6ace()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Returns the LanguageRuntime value for "Generator"; like the other key lookups it needs
        /// no tags.
        /// </summary>
        public object Func____78d711dc_db39_45c1_a819_74cbfad9d7e3(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageEditor.LanguageRuntime.GetValue("Generator");
        }
        
        public Kernel.Tag.ITagProperty[] GetTags78d711dc_db39_45c1_a819_74cbfad9d7e3()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags78d711dc_db39_45c1_a819_74cbfad9d7e3()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Another pass-through of SCREENSET.Theme with its own suffix.
        /// </summary>
        public object Func____3caf5c81_aae2_4e83_b7c8_4faa8506032c(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags3caf5c81_aae2_4e83_b7c8_4faa8506032c()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty("SCREENSET.Theme;0", true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags3caf5c81_aae2_4e83_b7c8_4faa8506032c()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// True only when both the alarm ([1]) and the status ([0]) of TELDEFEN_QS[2] equal 0. The
        /// non-short-circuit &amp; evaluates both comparisons even when the first is false.
        /// Examples: alarm 0, status 0 gives true; alarm 0, status 1 gives false.
        /// </summary>
        public object Func____749ee4b0_c2ae_4801_ac82_47d5711a2a02(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return ((Dynamic_Tag_Var_For_Script[1].ValueScript == 0) 
                        & (Dynamic_Tag_Var_For_Script[0].ValueScript == 0));
        }
        
        /// <summary>
        /// Same two tags in the same order as the 7b50c921 list, so [0] is status and [1] is alarm
        /// for the function above.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags749ee4b0_c2ae_4801_ac82_47d5711a2a02()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[2];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("TELDEFEN_QS[" 
                            + (2.ToString() + "].status;0")), true);
            ss[1] = Kernel.Tag.ViewerTagManager.GetTagProperty(("TELDEFEN_QS[" 
                            + (2.ToString() + "].alarm;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags749ee4b0_c2ae_4801_ac82_47d5711a2a02()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Returns the TELDEFEN_QS[2].name_ value unchanged.
        /// </summary>
        public object Func____3ee3bb47_9cf5_4866_9be7_7ebb3c5ab6db(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        /// <summary>
        /// No try around the lookup, so a failure in GetTagProperty reaches the caller.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags3ee3bb47_9cf5_4866_9be7_7ebb3c5ab6db()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            // Name tag of TELDEFEN_QS index 2, shown as text.
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("TELDEFEN_QS[" 
                            + (2.ToString() + "].name_;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags3ee3bb47_9cf5_4866_9be7_7ebb3c5ab6db()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// True when either the alarm ([1]) or the status ([0]) of TELDEFEN_QS[2] equals 1, and the
        /// non-short-circuit | reads both. It is true exactly in the cases where Func7b50c921
        /// returns 1 or 2.
        /// </summary>
        public object Func____90cac9a5_36ce_4d42_b407_bcedd9dbb647(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return ((Dynamic_Tag_Var_For_Script[1].ValueScript == 1) 
                        | (Dynamic_Tag_Var_For_Script[0].ValueScript == 1));
        }
        
        /// <summary>
        /// Same status-then-alarm order, which the index use in the function above depends on.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags90cac9a5_36ce_4d42_b407_bcedd9dbb647()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[2];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("TELDEFEN_QS[" 
                            + (2.ToString() + "].status;0")), true);
            ss[1] = Kernel.Tag.ViewerTagManager.GetTagProperty(("TELDEFEN_QS[" 
                            + (2.ToString() + "].alarm;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags90cac9a5_36ce_4d42_b407_bcedd9dbb647()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Theme pass-through for another suffix; returns ValueScript of the single tag.
        /// </summary>
        public object Func____95249bae_71d5_4410_ad7e_e480e4db80e9(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags95249bae_71d5_4410_ad7e_e480e4db80e9()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty("SCREENSET.Theme;0", true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags95249bae_71d5_4410_ad7e_e480e4db80e9()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Another SCREENSET.Theme pass-through; an empty argument array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public object Func____0da67c53_3661_45fe_8a22_f1e504df1e03(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags0da67c53_3661_45fe_8a22_f1e504df1e03()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty("SCREENSET.Theme;0", true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags0da67c53_3661_45fe_8a22_f1e504df1e03()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Writes 0 into INDSCR, then opens "UPSScreen". The functions that follow read UPS[0], the
        /// index written here.
        /// </summary>
        public void Button5_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            Kernel.Tag.ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript = 0;
            PHIFunctionLibrary.Libs.SVGraphics.Open("UPSScreen");
        }
        
        /// <summary>
        /// Guarded INDSCR lookup for the Button5 suffix.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags681b66cd_ad5e_44ea_93aa_ea4277781494()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            try {
                ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty("INDSCR;0", true);
            }
            catch (Exception ex) {
            }
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags681b66cd_ad5e_44ea_93aa_ea4277781494()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Pass-through of UPS[0].status.
        /// </summary>
        public object Func____d07e03d0_d552_493b_b3c2_37d5d25541b3(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        /// <summary>
        /// Name built as "UPS[0].status;0" from 0.ToString().
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsd07e03d0_d552_493b_b3c2_37d5d25541b3()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (0.ToString() + "].status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsd07e03d0_d552_493b_b3c2_37d5d25541b3()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Second pass-through of UPS[0].status.
        /// </summary>
        public object Func____a404e4cb_75ae_435e_a965_7b5b9dfcc51f(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        public Kernel.Tag.ITagProperty[] GetTagsa404e4cb_75ae_435e_a965_7b5b9dfcc51f()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (0.ToString() + "].status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsa404e4cb_75ae_435e_a965_7b5b9dfcc51f()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Third pass-through of UPS[0].status, identical in body to the two above.
        /// </summary>
        public object Func____e3829f0d_2ead_4718_91d6_6c7b53ce6060(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        public Kernel.Tag.ITagProperty[] GetTagse3829f0d_2ead_4718_91d6_6c7b53ce6060()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (0.ToString() + "].status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagse3829f0d_2ead_4718_91d6_6c7b53ce6060()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Returns 1 when UPS[0].Status is 3 and 0 otherwise. Func db965603 returns the opposite on
        /// the same tag, so for any value exactly one of the two gives 1. Example: 3 gives 1 here
        /// and 0 there; 2 gives 0 here and 1 there.
        /// </summary>
        public object Func____a86571db_1f01_4d7b_8b1d_5db96627868f(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            if ((Dynamic_Tag_Var_For_Script[0].ValueScript == 3)) {
                return 1;
            }
            else {
                return 0;
            }
        }
        
        /// <summary>
        /// Builds "UPS[0].Status;0" for the comparison above.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsa86571db_1f01_4d7b_8b1d_5db96627868f()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (0.ToString() + "].Status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsa86571db_1f01_4d7b_8b1d_5db96627868f()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Complement of a86571db: 0 when the status is 3, and 1 for any other value, including
        /// values outside 0 to 3.
        /// </summary>
        public object Func____db965603_b3c5_46a7_8aea_ac29f2246cd0(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            if ((Dynamic_Tag_Var_For_Script[0].ValueScript == 3)) {
                return 0;
            }
            else {
                return 1;
            }
        }
        
        public Kernel.Tag.ITagProperty[] GetTagsdb965603_b3c5_46a7_8aea_ac29f2246cd0()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (0.ToString() + "].Status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsdb965603_b3c5_46a7_8aea_ac29f2246cd0()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Returns the UPS[0].totalAlarm value unchanged.
        /// </summary>
        public object Func____4c092890_7e0e_4e0a_a772_6ddfee25cd6f(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        /// <summary>
        /// Builds "UPS[0].totalAlarm;0" with no try around the lookup.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags4c092890_7e0e_4e0a_a772_6ddfee25cd6f()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (0.ToString() + "].totalAlarm;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags4c092890_7e0e_4e0a_a772_6ddfee25cd6f()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Returns the UPS[0].Name_ value as stored, with no formatting.
        /// </summary>
        public object Func____c75ef4e6_a505_4ff2_804d_fc7c8e606854(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        public Kernel.Tag.ITagProperty[] GetTagsc75ef4e6_a505_4ff2_804d_fc7c8e606854()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (0.ToString() + "].Name_;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsc75ef4e6_a505_4ff2_804d_fc7c8e606854()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Pass-through of UPS[0].Status.
        /// </summary>
        public object Func____b5486fc4_a234_4b01_9262_c4faab75ec6f(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        public Kernel.Tag.ITagProperty[] GetTagsb5486fc4_a234_4b01_9262_c4faab75ec6f()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (0.ToString() + "].Status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsb5486fc4_a234_4b01_9262_c4faab75ec6f()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Maps UPS[0].Status to text: 0 gives "OFF", 1 "ON LINE", 2 "ON BATTERY" and 3 "ON
        /// BYPASS". Any other value, such as 4 or -1, falls through to "???". Each comparison reads
        /// ValueScript again instead of caching it once.
        /// </summary>
        public object Func____b20b8379_f973_4f4a_bfa5_68e2fe9dcad6(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            if ((Dynamic_Tag_Var_For_Script[0].ValueScript == 0)) {
                return "OFF";
            }
            else {
                if ((Dynamic_Tag_Var_For_Script[0].ValueScript == 1)) {
                    return "ON LINE";
                }
                else {
                    if ((Dynamic_Tag_Var_For_Script[0].ValueScript == 2)) {
                        return "ON BATTERY";
                    }
                    else {
                        if ((Dynamic_Tag_Var_For_Script[0].ValueScript == 3)) {
                            return "ON BYPASS";
                        }
                        else {
                            return "???";
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Single-tag list for the text mapping above, built as "UPS[0].Status;0".
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsb20b8379_f973_4f4a_bfa5_68e2fe9dcad6()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (0.ToString() + "].Status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsb20b8379_f973_4f4a_bfa5_68e2fe9dcad6()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Returns 1 when UPS[1].Status is 3, else 0. Its complement is Func e0dbc72a, further
        /// down, which reads the same tag.
        /// </summary>
        public object Func____b8bf995a_fd1f_4e00_9103_4a6184f29da5(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            if ((Dynamic_Tag_Var_For_Script[0].ValueScript == 3)) {
                return 1;
            }
            else {
                return 0;
            }
        }
        
        public Kernel.Tag.ITagProperty[] GetTagsb8bf995a_fd1f_4e00_9103_4a6184f29da5()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (1.ToString() + "].Status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsb8bf995a_fd1f_4e00_9103_4a6184f29da5()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Returns the UPS[1].totalAlarm value unchanged.
        /// </summary>
        public object Func____55b05ebb_5aec_4f79_8080_c195cd221156(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags55b05ebb_5aec_4f79_8080_c195cd221156()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (1.ToString() + "].totalAlarm;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags55b05ebb_5aec_4f79_8080_c195cd221156()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Returns the UPS[1].name_ value unchanged.
        /// </summary>
        public object Func____a53c36b5_f6b0_4c5f_ab4e_33ae6ab7482a(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        public Kernel.Tag.ITagProperty[] GetTagsa53c36b5_f6b0_4c5f_ab4e_33ae6ab7482a()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (1.ToString() + "].name_;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsa53c36b5_f6b0_4c5f_ab4e_33ae6ab7482a()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Pass-through of UPS[1].Status.
        /// </summary>
        public object Func____c749a62f_8bb3_4c19_aa84_f0ceb39470ba(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        public Kernel.Tag.ITagProperty[] GetTagsc749a62f_8bb3_4c19_aa84_f0ceb39470ba()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (1.ToString() + "].Status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsc749a62f_8bb3_4c19_aa84_f0ceb39470ba()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Same status-to-text mapping as for index 0, here for UPS[1]. For example, a value of 2
        /// gives "ON BATTERY" and 5 gives "???".
        /// </summary>
        public object Func____bf33f987_91bb_4048_b5d5_65378473471c(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            if ((Dynamic_Tag_Var_For_Script[0].ValueScript == 0)) {
                return "OFF";
            }
            else {
                if ((Dynamic_Tag_Var_For_Script[0].ValueScript == 1)) {
                    return "ON LINE";
                }
                else {
                    if ((Dynamic_Tag_Var_For_Script[0].ValueScript == 2)) {
                        return "ON BATTERY";
                    }
                    else {
                        if ((Dynamic_Tag_Var_For_Script[0].ValueScript == 3)) {
                            return "ON BYPASS";
                        }
                        else {
                            return "???";
                        }
                    }
                }
            }
        }
        
        public Kernel.Tag.ITagProperty[] GetTagsbf33f987_91bb_4048_b5d5_65378473471c()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (1.ToString() + "].Status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsbf33f987_91bb_4048_b5d5_65378473471c()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Returns 1 when UPS[3].Status is 3, else 0. Func 65b5d000 below returns the opposite for
        /// the same tag.
        /// </summary>
        public object Func____868b2c41_7c64_4a7a_b5f8_600d74df8ccb(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            if ((Dynamic_Tag_Var_For_Script[0].ValueScript == 3)) {
                return 1;
            }
            else {
                return 0;
            }
        }
        
        public Kernel.Tag.ITagProperty[] GetTags868b2c41_7c64_4a7a_b5f8_600d74df8ccb()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (3.ToString() + "].Status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags868b2c41_7c64_4a7a_b5f8_600d74df8ccb()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Complement of 868b2c41: 0 for status 3 and 1 for every other value.
        /// </summary>
        public object Func____65b5d000_61d9_4927_ba3c_59d92c0e1f5d(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            if ((Dynamic_Tag_Var_For_Script[0].ValueScript == 3)) {
                return 0;
            }
            else {
                return 1;
            }
        }
        
        public Kernel.Tag.ITagProperty[] GetTags65b5d000_61d9_4927_ba3c_59d92c0e1f5d()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (3.ToString() + "].Status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags65b5d000_61d9_4927_ba3c_59d92c0e1f5d()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Returns the UPS[3].totalAlarm value unchanged.
        /// </summary>
        public object Func____7ea29378_a8da_4069_8d6b_49bd4792f7af(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags7ea29378_a8da_4069_8d6b_49bd4792f7af()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (3.ToString() + "].totalAlarm;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags7ea29378_a8da_4069_8d6b_49bd4792f7af()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Returns the UPS[3].Name_ value unchanged.
        /// </summary>
        public object Func____fcf719d3_b5f8_43ea_8eb5_4fcfc156c5aa(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        public Kernel.Tag.ITagProperty[] GetTagsfcf719d3_b5f8_43ea_8eb5_4fcfc156c5aa()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (3.ToString() + "].Name_;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsfcf719d3_b5f8_43ea_8eb5_4fcfc156c5aa()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Pass-through of UPS[3].Status.
        /// </summary>
        public object Func____e154e4ec_9330_4316_881f_f8dabe95de57(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        public Kernel.Tag.ITagProperty[] GetTagse154e4ec_9330_4316_881f_f8dabe95de57()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (3.ToString() + "].Status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagse154e4ec_9330_4316_881f_f8dabe95de57()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Status-to-text mapping for UPS[3], with the same values and the "???" fallback as the
        /// other indexes.
        /// </summary>
        public object Func____0df65dd7_c8ea_4d6c_b446_98eb7f695e83(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            if ((Dynamic_Tag_Var_For_Script[0].ValueScript == 0)) {
                return "OFF";
            }
            else {
                if ((Dynamic_Tag_Var_For_Script[0].ValueScript == 1)) {
                    return "ON LINE";
                }
                else {
                    if ((Dynamic_Tag_Var_For_Script[0].ValueScript == 2)) {
                        return "ON BATTERY";
                    }
                    else {
                        if ((Dynamic_Tag_Var_For_Script[0].ValueScript == 3)) {
                            return "ON BYPASS";
                        }
                        else {
                            return "???";
                        }
                    }
                }
            }
        }
        
        public Kernel.Tag.ITagProperty[] GetTags0df65dd7_c8ea_4d6c_b446_98eb7f695e83()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (3.ToString() + "].Status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags0df65dd7_c8ea_4d6c_b446_98eb7f695e83()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Writes 2 into INDSCR, then opens "UPSScreen". Most functions that follow read UPS[2],
        /// the index written here.
        /// </summary>
        public void Button6_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            Kernel.Tag.ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript = 2;
            PHIFunctionLibrary.Libs.SVGraphics.Open("UPSScreen");
        }
        
        /// <summary>
        /// Guarded INDSCR lookup for the Button6 suffix.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags572f83bf_c3b5_45a0_9085_c452eb79a6b1()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            try {
                ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty("INDSCR;0", true);
            }
            catch (Exception ex) {
            }
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags572f83bf_c3b5_45a0_9085_c452eb79a6b1()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Pass-through of UPS[2].status.
        /// </summary>
        public object Func____1962f393_bf7e_4fec_8e76_5c26217cf93a(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags1962f393_bf7e_4fec_8e76_5c26217cf93a()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (2.ToString() + "].status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags1962f393_bf7e_4fec_8e76_5c26217cf93a()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Second pass-through of UPS[2].status.
        /// </summary>
        public object Func____149c87bb_5ac9_4d2c_ac4d_b9ffe3750834(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags149c87bb_5ac9_4d2c_ac4d_b9ffe3750834()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (2.ToString() + "].status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags149c87bb_5ac9_4d2c_ac4d_b9ffe3750834()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Third pass-through of UPS[2].status, identical to the two above.
        /// </summary>
        public object Func____4d902c98_254c_4f57_a66b_09e7cd543f92(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags4d902c98_254c_4f57_a66b_09e7cd543f92()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (2.ToString() + "].status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags4d902c98_254c_4f57_a66b_09e7cd543f92()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Returns 0 when UPS[1].Status is 3, else 1. It reads index 1 although it sits among the
        /// index 2 functions, and it is the complement of b8bf995a.
        /// </summary>
        public object Func____e0dbc72a_7a04_481a_ac65_3eea44dcbd35(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            if ((Dynamic_Tag_Var_For_Script[0].ValueScript == 3)) {
                return 0;
            }
            else {
                return 1;
            }
        }
        
        public Kernel.Tag.ITagProperty[] GetTagse0dbc72a_7a04_481a_ac65_3eea44dcbd35()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (1.ToString() + "].Status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagse0dbc72a_7a04_481a_ac65_3eea44dcbd35()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Returns 1 when UPS[2].Status is 3, else 0. Func 9a31eb0c returns the opposite for the
        /// same tag.
        /// </summary>
        public object Func____47160f23_2ba7_4239_abd2_fc2c4cf2647a(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            if ((Dynamic_Tag_Var_For_Script[0].ValueScript == 3)) {
                return 1;
            }
            else {
                return 0;
            }
        }
        
        public Kernel.Tag.ITagProperty[] GetTags47160f23_2ba7_4239_abd2_fc2c4cf2647a()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (2.ToString() + "].Status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags47160f23_2ba7_4239_abd2_fc2c4cf2647a()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Complement of 47160f23: 0 for status 3, otherwise 1.
        /// </summary>
        public object Func____9a31eb0c_9289_4c5b_90a0_0e0ae3d21d32(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            if ((Dynamic_Tag_Var_For_Script[0].ValueScript == 3)) {
                return 0;
            }
            else {
                return 1;
            }
        }
        
        public Kernel.Tag.ITagProperty[] GetTags9a31eb0c_9289_4c5b_90a0_0e0ae3d21d32()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (2.ToString() + "].Status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags9a31eb0c_9289_4c5b_90a0_0e0ae3d21d32()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Returns the UPS[2].totalAlarm value unchanged.
        /// </summary>
        public object Func____582aee4c_e200_4f67_ba72_38c79332715a(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags582aee4c_e200_4f67_ba72_38c79332715a()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (2.ToString() + "].totalAlarm;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags582aee4c_e200_4f67_ba72_38c79332715a()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Returns the UPS[2].Name_ value unchanged.
        /// </summary>
        public object Func____d1f7deaa_c099_4175_886c_f89146737018(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        public Kernel.Tag.ITagProperty[] GetTagsd1f7deaa_c099_4175_886c_f89146737018()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (2.ToString() + "].Name_;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsd1f7deaa_c099_4175_886c_f89146737018()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Pass-through of UPS[2].Status.
        /// </summary>
        public object Func____71367d6c_c6a8_4de1_a704_b51ef6ec358e(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags71367d6c_c6a8_4de1_a704_b51ef6ec358e()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (2.ToString() + "].Status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags71367d6c_c6a8_4de1_a704_b51ef6ec358e()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Status-to-text mapping for UPS[2]: 0 gives "OFF", 1 "ON LINE", 2 "ON BATTERY", 3 "ON
        /// BYPASS", and any other value "???".
        /// </summary>
        public object Func____e66b662b_2a3e_4139_badf_f7adfdd67125(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            if ((Dynamic_Tag_Var_For_Script[0].ValueScript == 0)) {
                return "OFF";
            }
            else {
                if ((Dynamic_Tag_Var_For_Script[0].ValueScript == 1)) {
                    return "ON LINE";
                }
                else {
                    if ((Dynamic_Tag_Var_For_Script[0].ValueScript == 2)) {
                        return "ON BATTERY";
                    }
                    else {
                        if ((Dynamic_Tag_Var_For_Script[0].ValueScript == 3)) {
                            return "ON BYPASS";
                        }
                        else {
                            return "???";
                        }
                    }
                }
            }
        }
        
        public Kernel.Tag.ITagProperty[] GetTagse66b662b_2a3e_4139_badf_f7adfdd67125()
        {
            Kernel.Tag.ITagProperty[] ss = new Kernel.Tag.ITagProperty[1];
            ss[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(("UPS[" 
                            + (2.ToString() + "].Status;0")), true);
            return ss;
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagse66b662b_2a3e_4139_badf_f7adfdd67125()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Asks RunServiceClientHelper to run the service client named "ConditionImitator"; nothing
        /// else happens in this method.
        /// </summary>
        public void ConditionImitator(Kernel.Logic.ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("ConditionImitator");
        }
        
        /// <summary>
        /// Runs the service client named "Startup" through the same helper.
        /// </summary>
        public void Startup(Kernel.Logic.ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
        }
        
        /// <summary>
        /// Runs the service client named "TotalAlarmScript"; the method name and the string passed
        /// are the same.
        /// </summary>
        public void TotalAlarmScript(Kernel.Logic.ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("TotalAlarmScript");
        }
    }
}
