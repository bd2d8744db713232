/*
 * Drives one screen from a single bound screen tag, RIO, using its members AI0, AI1, DI0, DI1,
 * DO0, DO1, AO0, AO1 and IOName. The host first sets Document, which looks up the screen's graphic
 * objects by name and stores the window in a static field. It then binds tags through
 * setScreenTag, whose RIO and Trg setters raise a changing event and a changed event around each
 * swap. The AI handler writes AI0 and AI1 into labels and turns two needle images, and the two
 * MouseUp handlers flip DO0 and DO1. Each Func____ method returns one RIO member or property, its
 * GetScreenTags twin returns the subscribed property for that same member, and its GetTags twin
 * returns an empty array.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Graphics;
using Graphics.Objects.ScriptObjects;

namespace SmartView.CustomLogic
{
    /// <summary>
    /// Implements IDocumentLogic for one screen. Every handler and Func____ method below reaches
    /// tag data only through m_RIO, so a real tag must be bound before they run; until then they
    /// work against ScriptTagWrapper.Default, the value both tag fields start with.
    /// </summary>
    public class RemoteIO1 : IDocumentLogic, IDisposable
    {
        
        /// <summary>
        /// Static, so every RemoteIO1 instance shares it. Setting Document on one instance replaces
        /// the window for all of them, and Dispose on any instance sets it to null, after which the
        /// static window helpers below throw NullReferenceException until Document is set again.
        /// </summary>
        private static IGWindow m_oWindow;
        
        /// <summary>
        /// Screen tag bound under the name RIO. It is the only source of the members read and
        /// written in this class, and it is replaced only through the RIO setter.
        /// </summary>
        private Kernel.Tag.ScriptTagWrapper m_RIO = Kernel.Tag.ScriptTagWrapper.Default;
        
        /// <summary>
        /// Screen tag bound under the name Trg. It can be bound and read back through setScreenTag
        /// and getScreenTag, but no handler in this class reads its members.
        /// </summary>
        private Kernel.Tag.ScriptTagWrapper m_Trg = Kernel.Tag.ScriptTagWrapper.Default;
        
        private IRectangle m_Rectangle1;
        
        private ILabel m_Label1;
        
        private IBitmap m_Image1;
        
        private IBitmap m_Image2;
        
        private ILabel m_Label6;
        
        private IBitmap m_Bitmap24;
        
        /// <summary>
        /// Rotated by the AI handler to show the AI0 reading as a needle.
        /// </summary>
        private IBitmap m_Image5;
        
        private ILabel m_Label3;
        
        private ILabel m_Label4;
        
        private ILabel m_Label2;
        
        /// <summary>
        /// Receives the formatted AI0 reading from the AI handler.
        /// </summary>
        private ILabel m_Label5;
        
        private ILabel m_Label7;
        
        private IBitmap m_Image3;
        
        private IBitmap m_Image4;
        
        private ILabel m_Label8;
        
        /// <summary>
        /// Only the group itself is stored here. Its children are reached by position through
        /// Image6, Image7 and Label10 to Label13 each time they are used.
        /// </summary>
        private IGrouping m_Group2;
        
        private ILabel m_Label9;
        
        private ILabel m_Label14;
        
        private ILabel m_Label15;
        
        private ISlider m_Slider1;
        
        private ISlider m_Slider2;
        
        private ILabel m_Label16;
        
        private ILabel m_Label17;
        
        private ILabel m_Label18;
        
        private ILabel m_Label19;
        
        private ILabel m_Label20;
        
        private ILabel m_Label21;

        public IGDocumentWrapper Document
        {
            set
            {
                // value is already typed IGDocumentWrapper, so each 'as' cast in this setter
                // yields the same reference. A null value makes this first call throw before any
                // field is assigned.
                m_oWindow = (value as IGDocumentWrapper).getWindow();
                // Each object is found by its name in the document. If nothing of the requested
                // interface comes back, the 'as' cast leaves the field null, which is why Dispose
                // checks every field before use. Renaming an object in the screen needs the
                // matching string changed here.
                m_Rectangle1 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Rectangle1") as IRectangle);
                m_Label1 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Label1") as ILabel);
                m_Image1 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Image1") as IBitmap);
                m_Image2 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Image2") as IBitmap);
                m_Label6 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Label6") as ILabel);
                m_Bitmap24 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Bitmap24") as IBitmap);
                m_Image5 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Image5") as IBitmap);
                m_Label3 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Label3") as ILabel);
                m_Label4 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Label4") as ILabel);
                m_Label2 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Label2") as ILabel);
                m_Label5 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Label5") as ILabel);
                m_Label7 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Label7") as ILabel);
                m_Image3 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Image3") as IBitmap);
                m_Image4 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Image4") as IBitmap);
                m_Label8 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Label8") as ILabel);
                // Group2's children get no fields of their own; the positional properties further
                // down read them from the group on demand.
                m_Group2 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Group2") as IGrouping);
                m_Label9 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Label9") as ILabel);
                m_Label14 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Label14") as ILabel);
                m_Label15 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Label15") as ILabel);
                m_Slider1 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Slider1") as ISlider);
                m_Slider2 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Slider2") as ISlider);
                m_Label16 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Label16") as ILabel);
                m_Label17 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Label17") as ILabel);
                m_Label18 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Label18") as ILabel);
                m_Label19 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Label19") as ILabel);
                m_Label20 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Label20") as ILabel);
                m_Label21 = ((value as IGDocumentWrapper).getScriptGraphicObjectByName("Label21") as ILabel);
            }
        }

        /// <summary>
        /// Static accessors over the shared m_oWindow. Each reads or writes the window directly,
        /// with no null check, so they all depend on Document having been set and Dispose not yet
        /// called on any instance.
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
        /// The window commands forward straight to the shared window and follow the same null rule
        /// as the properties above.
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
        /// Read-only accessors over the fields filled by Document. Each returns null for any object
        /// that the lookup did not resolve to the requested interface.
        /// </summary>
        private IRectangle Rectangle1
        {
            get
            {
                return m_Rectangle1;
            }
        }
        
        private ILabel Label1
        {
            get
            {
                return m_Label1;
            }
        }
        
        private IBitmap Image1
        {
            get
            {
                return m_Image1;
            }
        }
        
        private IBitmap Image2
        {
            get
            {
                return m_Image2;
            }
        }
        
        private ILabel Label6
        {
            get
            {
                return m_Label6;
            }
        }
        
        private IBitmap Bitmap24
        {
            get
            {
                return m_Bitmap24;
            }
        }
        
        private IBitmap Image5
        {
            get
            {
                return m_Image5;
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
        
        private ILabel Label2
        {
            get
            {
                return m_Label2;
            }
        }
        
        private ILabel Label5
        {
            get
            {
                return m_Label5;
            }
        }
        
        private ILabel Label7
        {
            get
            {
                return m_Label7;
            }
        }
        
        private IBitmap Image3
        {
            get
            {
                return m_Image3;
            }
        }
        
        private IBitmap Image4
        {
            get
            {
                return m_Image4;
            }
        }
        
        private ILabel Label8
        {
            get
            {
                return m_Label8;
            }
        }
        
        private IGrouping Group2
        {
            get
            {
                return m_Group2;
            }
        }
        
        /// <summary>
        /// Resolves the first child of Group2 on every call rather than caching it. If the group's
        /// children are reordered, or the child at this index is not an IBitmap, this returns
        /// another object or null. It dereferences m_Group2, so it throws when Group2 was not
        /// found, and an index past the end of Children is not guarded.
        /// </summary>
        private IBitmap Image6
        {
            get
            {
                return (m_Group2.Children[0] as IBitmap);
            }
        }
        
        private IBitmap Image7
        {
            get
            {
                // Second child of Group2 (index 1). The AI handler rotates it to show AI1, so the
                // object at that position must also be rotatable.
                return (m_Group2.Children[1] as IBitmap);
            }
        }
        
        private ILabel Label10
        {
            get
            {
                // Index 2 of Group2's children. The same position rule applies to this and the
                // following grouped labels.
                return (m_Group2.Children[2] as ILabel);
            }
        }
        
        private ILabel Label11
        {
            get
            {
                return (m_Group2.Children[3] as ILabel);
            }
        }
        
        private ILabel Label12
        {
            get
            {
                return (m_Group2.Children[4] as ILabel);
            }
        }
        
        /// <summary>
        /// Sixth child of Group2 (index 5). The AI handler writes the formatted AI1 reading into
        /// it.
        /// </summary>
        private ILabel Label13
        {
            get
            {
                return (m_Group2.Children[5] as ILabel);
            }
        }
        
        private ILabel Label9
        {
            get
            {
                return m_Label9;
            }
        }
        
        private ILabel Label14
        {
            get
            {
                return m_Label14;
            }
        }
        
        private ILabel Label15
        {
            get
            {
                return m_Label15;
            }
        }
        
        private ISlider Slider1
        {
            get
            {
                return m_Slider1;
            }
        }
        
        private ISlider Slider2
        {
            get
            {
                return m_Slider2;
            }
        }
        
        private ILabel Label16
        {
            get
            {
                return m_Label16;
            }
        }
        
        private ILabel Label17
        {
            get
            {
                return m_Label17;
            }
        }
        
        private ILabel Label18
        {
            get
            {
                return m_Label18;
            }
        }
        
        private ILabel Label19
        {
            get
            {
                return m_Label19;
            }
        }
        
        private ILabel Label20
        {
            get
            {
                return m_Label20;
            }
        }
        
        private ILabel Label21
        {
            get
            {
                return m_Label21;
            }
        }
        
        private Kernel.Tag.ScriptTagWrapper RIO
        {
            get
            {
                return m_RIO;
            }
            set
            {
                // The swap happens only when the tag name differs. Binding a wrapper with the same
                // _Name keeps the old instance and raises no events. A null value throws here,
                // because value._Name is read before anything else.
                if (m_RIO._Name != value._Name)
                {
                    // Listeners get the changing event while m_RIO still holds the old tag, and
                    // the changed event once the new one is in place. A handler can therefore read
                    // either side through getScreenTag, depending on which event it listens to.
                    OnScreenTagChanging("RIO");
                    m_RIO = value;
                    OnScreenTagChanged("RIO");
                }
            }
        }
        
        private Kernel.Tag.ScriptTagWrapper Trg
        {
            get
            {
                return m_Trg;
            }
            set
            {
                // Same rule as RIO: only a different _Name causes the swap and the event pair, and
                // both events carry the name "Trg".
                if (m_Trg._Name != value._Name)
                {
                    OnScreenTagChanging("Trg");
                    m_Trg = value;
                    OnScreenTagChanged("Trg");
                }
            }
        }
        
        public void setScreenTag(string varName, Kernel.Tag.ScriptTagWrapper tag)
        {
            // ToUpper makes the match case-insensitive, so "rio", "Rio" and "RIO" all bind the
            // same tag. Unknown names fall to the default case and are ignored without error,
            // while a null varName throws here.
            switch (varName.ToUpper())
            {
                case "RIO":
                    RIO = tag;
                    break;
                case "TRG":
                    Trg = tag;
                    break;
                default:
                    break;
            }
        }
        
        public Kernel.Tag.ScriptTagWrapper getScreenTag(string varName)
        {
            // Same case-insensitive match as setScreenTag. Any other name returns null, which in
            // getScreenTagValue leads into its catch and a null result.
            switch (varName.ToUpper())
            {
                case "RIO":
                    return RIO;
                case "TRG":
                    return Trg;
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// Turns an expression naming a screen tag into a runtime member path. The first
        /// dot-separated part names the screen tag, the last '/' segment of that tag's _Name
        /// becomes the root, and the remaining parts are appended. For example, "#RIO.AI0.EngUnits"
        /// with RIO's _Name "A/B/Dev1" becomes "Dev1.AI0.EngUnits", which is then passed to
        /// NormalizeRuntimeCall.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                // Without a dot the whole expression is the tag name, so "#RIO" alone yields just
                // the root segment.
                string[] parts = new string[] { screenTagExpr };
                if (screenTagExpr.Contains('.'))
                    parts = screenTagExpr.Split('.');
                // Every '#' in the first part is removed, not only a leading one, before the
                // case-insensitive lookup in getScreenTag.
                string memberName = getScreenTag(parts[0].Replace('#'.ToString(), ""))._Name.Split('/').Last<string>();
                //check for more in the expression,
                if (parts.Length > 1)
                {
                    // Rejoins the later parts with dots, so a nested path such as AI0.EngUnits
                    // keeps its full depth after the root.
                    for (int p = 1; p < parts.Length; p++)
                    {
                        memberName = memberName + "." + parts[p];
                    }
                }
                return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(memberName);
            }
            catch { }
            // Reached when anything above throws, such as an unknown tag name (getScreenTag
            // returns null), a null expression or an error inside NormalizeRuntimeCall. The
            // exception is swallowed and null is returned.
            return null;
        }
        
        //Screen Tag Change event Logic from here down
        public event ScreenTagChangingHandler ScreenTagChanging;
        
        /// <summary>
        /// Keeps at most one copy of a given handler. When the event already has subscribers, every
        /// entry with the same method and target is removed before the handler is added again, so
        /// registering twice does not cause two calls per raise.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging == null)
            {
                ScreenTagChanging += handler;
                return;
            }
            UnregisterOnScreenTagChanging(handler);
            ScreenTagChanging += handler;
        }
        
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                // GetInvocationList returns a snapshot array, so removing entries inside the loop
                // does not disturb the iteration. Matching on Method and Target also removes an
                // equivalent delegate that was created separately, and it removes every such copy.
                foreach (ScreenTagChangingHandler del in ScreenTagChanging.GetInvocationList())
                {
                    if (del.Method == handler.Method && del.Target == handler.Target)
                    {
                        ScreenTagChanging -= del;
                    }
                }
            }
        }
        
        /// <summary>
        /// Raised from the RIO and Trg setters before the field changes. It does nothing when no
        /// handler is registered.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            if (ScreenTagChanging != null)
                ScreenTagChanging(screenTag);
        }
        
        public event ScreenTagChangedHandler ScreenTagChanged;
        
        /// <summary>
        /// Same single-copy registration as RegisterOnScreenTagChanging, applied to the changed
        /// event.
        /// </summary>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged == null)
            {
                ScreenTagChanged += handler;
                return;
            }
            UnregisterOnScreenTagChanged(handler);
            ScreenTagChanged += handler;
        }
        
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            // Same Method and Target match as the changing event, so every equivalent delegate is
            // removed.
            if (ScreenTagChanged != null)
            {
                foreach (ScreenTagChangedHandler del in ScreenTagChanged.GetInvocationList())
                {
                    if (del.Method == handler.Method && del.Target == handler.Target)
                    {
                        ScreenTagChanged -= del;
                    }
                }
            }
        }
        
        /// <summary>
        /// Raised after the new tag has been stored, with the same screen tag name as the matching
        /// changing event.
        /// </summary>
        private void OnScreenTagChanged(string screenTag)
        {
            if (ScreenTagChanged != null)
                ScreenTagChanged(screenTag);
        }
        /// <summary>Releases all resources used by an entire screen.</summary>
        public void Dispose()
        {
            // Goes through the same accessors as the rest of the class, so any object that the
            // Document lookup left null is skipped rather than throwing.
            if (Rectangle1 != null)
                Rectangle1.Dispose();
            if (Label1 != null)
                Label1.Dispose();
            if (Image1 != null)
                Image1.Dispose();
            if (Image2 != null)
                Image2.Dispose();
            if (Label6 != null)
                Label6.Dispose();
            if (Bitmap24 != null)
                Bitmap24.Dispose();
            if (Image5 != null)
                Image5.Dispose();
            if (Label3 != null)
                Label3.Dispose();
            if (Label4 != null)
                Label4.Dispose();
            if (Label2 != null)
                Label2.Dispose();
            if (Label5 != null)
                Label5.Dispose();
            if (Label7 != null)
                Label7.Dispose();
            if (Image3 != null)
                Image3.Dispose();
            if (Image4 != null)
                Image4.Dispose();
            if (Label8 != null)
                Label8.Dispose();
            // Group2 is disposed as a whole. Its children are reachable only through it, and they
            // are not disposed separately here.
            if (Group2 != null)
                Group2.Dispose();
            if (Label9 != null)
                Label9.Dispose();
            if (Label14 != null)
                Label14.Dispose();
            if (Label15 != null)
                Label15.Dispose();
            if (Slider1 != null)
                Slider1.Dispose();
            if (Slider2 != null)
                Slider2.Dispose();
            if (Label16 != null)
                Label16.Dispose();
            if (Label17 != null)
                Label17.Dispose();
            if (Label18 != null)
                Label18.Dispose();
            if (Label19 != null)
                Label19.Dispose();
            if (Label20 != null)
                Label20.Dispose();
            if (Label21 != null)
                Label21.Dispose();
            // Clears the static window that all instances share, so the window helpers on every
            // instance fail until Document is set again.
            m_oWindow = null;
        }
        
        /// <summary>
        /// Refreshes both analog displays from RIO. Each label shows the reading with two decimals
        /// followed by EngUnits with no space, and each needle angle maps MinValue..MaxValue onto
        /// -90..+90 degrees. For example, with MinValue 0, MaxValue 200 and AI0 50: the offset is
        /// 50, scalor is 100/200 = 0.5, the percentage is 25, the angle is 25*1.8 = 45 and the
        /// needle is set to -45. Readings outside the range are not clamped, so the needle moves
        /// past either end.
        /// </summary>
        public void Func____899a016a_ff3c_4f58_a133_fa066bdaaf0c(Kernel.Logic.ILogicalUnit sender)
        {
            double value = (double)RIO.GetMember(".AI0").Value;
            string unit = (string)RIO.GetMember(".AI0.EngUnits").Value;
            Label5.Text = value.ToString("F2")+unit;
            // value is reused in turn: first as the reading, then as MinValue, then as the reading
            // minus MinValue. That last value is the offset used for the angle.
            value = (double)RIO.GetMember(".AI0.MinValue").Value;
            value = (double)(RIO.GetMember(".AI0").Value-value);
            // scalor converts the offset into a percentage of the span MaxValue minus MinValue.
            // When MaxValue equals MinValue, the divisor here is zero.
            double scalor = (double)(100d / (RIO.GetMember(".AI0.MaxValue").Value-RIO.GetMember(".AI0.MinValue").Value));
            // 1.8 degrees per percent turns 0..100 percent into a 180 degree sweep, and
            // subtracting 90 puts 0 percent at -90. If Image5 is not rotatable, the 'as' cast
            // gives null and the assignment throws before AI1 is processed.
            double angle = (value*scalor)*1.8;
            (this.Image5 as IAbstractGObjectRotatable).Angle = (angle - 90);
            // Same steps for AI1, except that the text goes into the grouped Label13 and the
            // needle is the grouped Image7.
            value = (double)RIO.GetMember(".AI1").Value;
            unit = (string)RIO.GetMember(".AI1.EngUnits").Value;
            Label13.Text = value.ToString("F2")+unit;
            value = (double)RIO.GetMember(".AI1.MinValue").Value;
            value = (double)(RIO.GetMember(".AI1").Value-value);
            scalor = (double)(100d / (RIO.GetMember(".AI1.MaxValue").Value-RIO.GetMember(".AI1.MinValue").Value));
            angle = (value*scalor)*1.8;
            (this.Image7 as IAbstractGObjectRotatable).Angle = (angle - 90);
        }
        
        /// <summary>
        /// The AI handler needs no plain tags; every input it reads comes from the screen tag list
        /// built just below.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags899a016a_ff3c_4f58_a133_fa066bdaaf0c()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Lists the eight RIO members the AI handler reads: AI0 value, EngUnits, MinValue and
        /// MaxValue, then the same four for AI1. Keep this list in step with the handler whenever
        /// either one changes.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTags899a016a_ff3c_4f58_a133_fa066bdaaf0c()
        {
            Kernel.Tag.ITagProperty[] subscribedProps = new Kernel.Tag.ITagProperty[8];
            // A failure on any member is swallowed. Slots from that member onward stay null, so
            // the caller always gets an array of eight, possibly with trailing nulls.
            try
            {
                subscribedProps[0] = RIO.GetMember(".AI0").GetSubscribedProperty();
                subscribedProps[1] = RIO.GetMember(".AI0.EngUnits").GetSubscribedProperty();
                subscribedProps[2] = RIO.GetMember(".AI0.MinValue").GetSubscribedProperty();
                subscribedProps[3] = RIO.GetMember(".AI0.MaxValue").GetSubscribedProperty();
                subscribedProps[4] = RIO.GetMember(".AI1").GetSubscribedProperty();
                subscribedProps[5] = RIO.GetMember(".AI1.EngUnits").GetSubscribedProperty();
                subscribedProps[6] = RIO.GetMember(".AI1.MinValue").GetSubscribedProperty();
                subscribedProps[7] = RIO.GetMember(".AI1.MaxValue").GetSubscribedProperty();
            }
            catch (Exception e)
            {
            }
            return subscribedProps;
        }
        
        /// <summary>
        /// Returns RIO's IOName member boxed as it is. The Dynamic_Tag_Var_For_Script argument is
        /// not read, and the same holds for every Func____ method below.
        /// </summary>
        public object Func____83fd1877_e572_47d1_b25b_956e274ebff5(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return RIO.GetMember(".IOName").Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags83fd1877_e572_47d1_b25b_956e274ebff5()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Built inline with no try, so a failure in GetMember reaches the caller. This differs
        /// from the try-wrapped lists used for the handlers.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTags83fd1877_e572_47d1_b25b_956e274ebff5()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".IOName").GetSubscribedProperty()};
        }
        
        public object Func____222dcfe9_2269_41ec_99e6_49ca779a8b07(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Plain read of DI0 with no cast or formatting, so the caller receives whatever type
            // the member holds.
            return RIO.GetMember(".DI0").Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags222dcfe9_2269_41ec_99e6_49ca779a8b07()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Subscribes the same DI0 member that the method above reads; the two must name the same
        /// member.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTags222dcfe9_2269_41ec_99e6_49ca779a8b07()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".DI0").GetSubscribedProperty()};
        }
        
        public object Func____ea2f7cbd_c8ae_4d7d_be8a_144a825e351d(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Plain read of DI1, paired with the subscription just below.
            return RIO.GetMember(".DI1").Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTagsea2f7cbd_c8ae_4d7d_be8a_144a825e351d()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsea2f7cbd_c8ae_4d7d_be8a_144a825e351d()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".DI1").GetSubscribedProperty()};
        }
        
        public object Func____0bc0e0f5_d7fe_4fdc_84eb_d5438dc70eec(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Reads property index 2 of DI0 rather than its value. The paired GetScreenTags passes
            // the same index to GetSubscribedProperty, so any change to the index has to be made
            // in both places.
            return RIO.GetMember(".DI0").GetProp(2).Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags0bc0e0f5_d7fe_4fdc_84eb_d5438dc70eec()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags0bc0e0f5_d7fe_4fdc_84eb_d5438dc70eec()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".DI0").GetSubscribedProperty(2)};
        }
        
        public object Func____6f7b891e_70f9_492a_9b2b_86f430bcd5f8(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Property index 9 of AI0, paired with GetSubscribedProperty(9) below under the same
            // rule.
            return RIO.GetMember(".AI0").GetProp(9).Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags6f7b891e_70f9_492a_9b2b_86f430bcd5f8()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags6f7b891e_70f9_492a_9b2b_86f430bcd5f8()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".AI0").GetSubscribedProperty(9)};
        }
        
        public object Func____cca28394_773c_429b_89c8_ddb15dcd6736(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Property index 10 of AI0, paired with GetSubscribedProperty(10).
            return RIO.GetMember(".AI0").GetProp(10).Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTagscca28394_773c_429b_89c8_ddb15dcd6736()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagscca28394_773c_429b_89c8_ddb15dcd6736()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".AI0").GetSubscribedProperty(10)};
        }
        
        public object Func____c67e9d16_56c7_431c_99d2_0e0b13822ad4(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Property index 2 of AI0, paired with GetSubscribedProperty(2).
            return RIO.GetMember(".AI0").GetProp(2).Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTagsc67e9d16_56c7_431c_99d2_0e0b13822ad4()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsc67e9d16_56c7_431c_99d2_0e0b13822ad4()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".AI0").GetSubscribedProperty(2)};
        }
        
        public object Func____9e02fa5a_a1db_4119_8f24_91bb2068268e(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Property index 2 of DI1, paired with GetSubscribedProperty(2).
            return RIO.GetMember(".DI1").GetProp(2).Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags9e02fa5a_a1db_4119_8f24_91bb2068268e()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags9e02fa5a_a1db_4119_8f24_91bb2068268e()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".DI1").GetSubscribedProperty(2)};
        }
        
        public void Image3_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            // Toggles DO0 by reading its current value, casting it to bool and writing back the
            // negation. If DO0 does not currently hold a bool, the cast throws and nothing is
            // written.
            RIO.GetMember(".DO0").Value = !(bool)RIO.GetMember(".DO0").Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags17ca8c84_1868_4c6b_a155_57c155ae1a81()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Subscribes DO0 for the toggle handler. On failure the single slot stays null instead of
        /// the exception reaching the caller.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTags17ca8c84_1868_4c6b_a155_57c155ae1a81()
        {
            Kernel.Tag.ITagProperty[] subscribedProps = new Kernel.Tag.ITagProperty[1];
            try
            {
                subscribedProps[0] = RIO.GetMember(".DO0").GetSubscribedProperty();
            }
            catch (Exception e)
            {
            }
            return subscribedProps;
        }
        
        public object Func____5cb90217_b31d_4da1_8aec_25f31c7e3cfc(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Plain read of DO0, paired with the subscription below.
            return RIO.GetMember(".DO0").Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags5cb90217_b31d_4da1_8aec_25f31c7e3cfc()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags5cb90217_b31d_4da1_8aec_25f31c7e3cfc()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".DO0").GetSubscribedProperty()};
        }
        
        public void Image4_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            // Same read, negate and write toggle as Image3_MouseUp, applied to DO1.
            RIO.GetMember(".DO1").Value = !(bool)RIO.GetMember(".DO1").Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags7e4051fa_7ffd_4c42_be44_6518ff7735e4()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        /// <summary>
        /// Subscribes DO1 for its toggle handler, with the same null-on-failure behaviour as the
        /// DO0 list.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTags7e4051fa_7ffd_4c42_be44_6518ff7735e4()
        {
            Kernel.Tag.ITagProperty[] subscribedProps = new Kernel.Tag.ITagProperty[1];
            try
            {
                subscribedProps[0] = RIO.GetMember(".DO1").GetSubscribedProperty();
            }
            catch (Exception e)
            {
            }
            return subscribedProps;
        }
        
        public object Func____bfe75f03_bc89_4fa4_9cf2_a669a30b02c9(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Plain read of DO1, paired with the subscription below.
            return RIO.GetMember(".DO1").Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTagsbfe75f03_bc89_4fa4_9cf2_a669a30b02c9()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsbfe75f03_bc89_4fa4_9cf2_a669a30b02c9()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".DO1").GetSubscribedProperty()};
        }
        
        public object Func____53d199aa_ae2b_456b_9778_2ac8a2ac3bdf(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Property index 2 of DO0, paired with GetSubscribedProperty(2).
            return RIO.GetMember(".DO0").GetProp(2).Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags53d199aa_ae2b_456b_9778_2ac8a2ac3bdf()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags53d199aa_ae2b_456b_9778_2ac8a2ac3bdf()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".DO0").GetSubscribedProperty(2)};
        }
        
        public object Func____ed482292_79cd_4f4e_99dd_6e8ec89dc05a(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Property index 9 of AI1, paired with GetSubscribedProperty(9).
            return RIO.GetMember(".AI1").GetProp(9).Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTagsed482292_79cd_4f4e_99dd_6e8ec89dc05a()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsed482292_79cd_4f4e_99dd_6e8ec89dc05a()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".AI1").GetSubscribedProperty(9)};
        }
        
        public object Func____ba11ddb2_1fbe_47a6_916e_b7be4f1d0fd3(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Property index 10 of AI1, paired with GetSubscribedProperty(10).
            return RIO.GetMember(".AI1").GetProp(10).Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTagsba11ddb2_1fbe_47a6_916e_b7be4f1d0fd3()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsba11ddb2_1fbe_47a6_916e_b7be4f1d0fd3()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".AI1").GetSubscribedProperty(10)};
        }
        
        public object Func____bb922034_2d6f_482a_a3fb_acfb7f30a2e9(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Property index 2 of AI1, paired with GetSubscribedProperty(2).
            return RIO.GetMember(".AI1").GetProp(2).Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTagsbb922034_2d6f_482a_a3fb_acfb7f30a2e9()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsbb922034_2d6f_482a_a3fb_acfb7f30a2e9()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".AI1").GetSubscribedProperty(2)};
        }
        
        public object Func____c45eedac_40f4_495e_926a_976e9c7a5f53(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Property index 2 of DO1, paired with GetSubscribedProperty(2).
            return RIO.GetMember(".DO1").GetProp(2).Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTagsc45eedac_40f4_495e_926a_976e9c7a5f53()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsc45eedac_40f4_495e_926a_976e9c7a5f53()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".DO1").GetSubscribedProperty(2)};
        }
        
        public object Func____561c68c2_463a_4bcf_a9c6_1bd4c9ad8efc(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Property index 2 of AO0, paired with GetSubscribedProperty(2).
            return RIO.GetMember(".AO0").GetProp(2).Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags561c68c2_463a_4bcf_a9c6_1bd4c9ad8efc()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags561c68c2_463a_4bcf_a9c6_1bd4c9ad8efc()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".AO0").GetSubscribedProperty(2)};
        }
        
        public object Func____4a042e9f_ddce_44b8_b7c6_a557d533f07a(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Property index 2 of AO1, paired with GetSubscribedProperty(2).
            return RIO.GetMember(".AO1").GetProp(2).Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags4a042e9f_ddce_44b8_b7c6_a557d533f07a()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags4a042e9f_ddce_44b8_b7c6_a557d533f07a()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".AO1").GetSubscribedProperty(2)};
        }
        
        public object Func____1e45b19d_ed7f_4316_b298_9be806bf673a(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Property index 9 of AO0, paired with GetSubscribedProperty(9).
            return RIO.GetMember(".AO0").GetProp(9).Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags1e45b19d_ed7f_4316_b298_9be806bf673a()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags1e45b19d_ed7f_4316_b298_9be806bf673a()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".AO0").GetSubscribedProperty(9)};
        }
        
        public object Func____47cfbd0e_8c04_431c_a5fb_eb7ef8f1e683(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Property index 10 of AO0, paired with GetSubscribedProperty(10).
            return RIO.GetMember(".AO0").GetProp(10).Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags47cfbd0e_8c04_431c_a5fb_eb7ef8f1e683()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags47cfbd0e_8c04_431c_a5fb_eb7ef8f1e683()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".AO0").GetSubscribedProperty(10)};
        }
        
        public object Func____7df70005_00d9_4764_8fca_bc89bd14a164(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Plain read of AO0's value, with no property index.
            return RIO.GetMember(".AO0").Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags7df70005_00d9_4764_8fca_bc89bd14a164()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags7df70005_00d9_4764_8fca_bc89bd14a164()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".AO0").GetSubscribedProperty()};
        }
        
        public object Func____2cba6090_a5c5_46a1_9edc_fa0121ad7977(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Property index 9 of AO1, paired with GetSubscribedProperty(9).
            return RIO.GetMember(".AO1").GetProp(9).Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags2cba6090_a5c5_46a1_9edc_fa0121ad7977()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags2cba6090_a5c5_46a1_9edc_fa0121ad7977()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".AO1").GetSubscribedProperty(9)};
        }
        
        public object Func____126ff522_21a3_4a3c_adf2_60c11d14bb95(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Property index 10 of AO1, paired with GetSubscribedProperty(10).
            return RIO.GetMember(".AO1").GetProp(10).Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags126ff522_21a3_4a3c_adf2_60c11d14bb95()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags126ff522_21a3_4a3c_adf2_60c11d14bb95()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".AO1").GetSubscribedProperty(10)};
        }
        
        public object Func____96a3740c_69c7_4a28_82f6_1650abe4a667(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Plain read of AO1's value, with no property index.
            return RIO.GetMember(".AO1").Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags96a3740c_69c7_4a28_82f6_1650abe4a667()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags96a3740c_69c7_4a28_82f6_1650abe4a667()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".AO1").GetSubscribedProperty()};
        }
        
        public object Func____27c5d0f4_1f89_4f5e_9a39_8facd8dd0ea9(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Reads the same AO0 property index 9 as the earlier method. Each Func____ entry still
            // carries its own GetTags and GetScreenTags pair.
            return RIO.GetMember(".AO0").GetProp(9).Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags27c5d0f4_1f89_4f5e_9a39_8facd8dd0ea9()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags27c5d0f4_1f89_4f5e_9a39_8facd8dd0ea9()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".AO0").GetSubscribedProperty(9)};
        }
        
        public object Func____bf0ef215_955c_478d_bb77_8acf56091776(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Property index 10 of AO0, with its own subscription pair below.
            return RIO.GetMember(".AO0").GetProp(10).Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTagsbf0ef215_955c_478d_bb77_8acf56091776()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsbf0ef215_955c_478d_bb77_8acf56091776()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".AO0").GetSubscribedProperty(10)};
        }
        
        public object Func____dd626b56_9f8e_4edd_a5ae_1bc3d1923cf8(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Property index 9 of AO1, with its own subscription pair below.
            return RIO.GetMember(".AO1").GetProp(9).Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTagsdd626b56_9f8e_4edd_a5ae_1bc3d1923cf8()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsdd626b56_9f8e_4edd_a5ae_1bc3d1923cf8()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".AO1").GetSubscribedProperty(9)};
        }
        
        public object Func____2cbba4d5_ea91_4892_b56e_8478a7f6a9b5(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Property index 10 of AO1, with its own subscription pair below.
            return RIO.GetMember(".AO1").GetProp(10).Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags2cbba4d5_ea91_4892_b56e_8478a7f6a9b5()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags2cbba4d5_ea91_4892_b56e_8478a7f6a9b5()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".AO1").GetSubscribedProperty(10)};
        }
        
        public object Func____d94512a7_7466_4702_ba8b_81b6aa3df5a9(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Plain read of AO0's value, with its own subscription pair below.
            return RIO.GetMember(".AO0").Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTagsd94512a7_7466_4702_ba8b_81b6aa3df5a9()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTagsd94512a7_7466_4702_ba8b_81b6aa3df5a9()
        {
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".AO0").GetSubscribedProperty()};
        }
        
        public object Func____280aea22_9d58_4cb3_b603_c6aab9fa936c(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Plain read of AO1's value, with its own subscription pair below.
            return RIO.GetMember(".AO1").Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags280aea22_9d58_4cb3_b603_c6aab9fa936c()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags280aea22_9d58_4cb3_b603_c6aab9fa936c()
        {
            // Subscribes AO1 itself, with no property index, matching the plain read above.
            return new Kernel.Tag.ITagProperty[] {
                    RIO.GetMember(".AO1").GetSubscribedProperty()};
        }
        
        /// <summary>
        /// Passes the label "Startup" to RunServiceClient and does nothing else. sender is not
        /// read, and no tag or graphic object is touched.
        /// </summary>
        public void Startup(Kernel.Logic.ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
        }
        
        private static bool IsRunningWeb;
    }
}
