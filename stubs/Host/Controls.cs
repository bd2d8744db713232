// Stand-in of the host runtime's screen objects and controls (not the real host): one plain object a name, every
// control the code casts it to, keeping each property set; a group's children; the hosted .NET controls and the
// base of the project's control script wrappers (Script<Name>, handed out for <Name> where the program holds one).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Kernel.Tag;
using PHIFunctionLibrary.Libs;

namespace Graphics.Objects
{
    /// <summary>A hosted .NET control; its Component is the WPF control, which does not run here (null).</summary>
    public partial class GNetControl
    {
        public GNetControl(string name) { Name = name; }

        public string Name { get; }
        public object Component { get; set; }
    }
}

namespace Graphics.Objects.ScriptObjects
{
    /// <summary>What every screen object has, whatever control it is.</summary>
    public partial interface IAbstractGObject : IDisposable
    {
        string Text { get; set; }
        bool IsVisible { get; set; }
        bool IsEnabled { get; set; }
        string FontColor { get; set; }
        bool IsChecked { get; set; }
        string SelectedText { get; set; }
        int SelectedIndex { get; set; }
        void InsertItem(string item);
        void RemoveAllItems();
    }

    /// <summary>An object that can be turned.</summary>
    public partial interface IAbstractGObjectRotatable : IAbstractGObject
    {
        double Angle { get; set; }
    }

    public partial interface INetControl { }

    public partial interface IGDisposable : IDisposable { }

    public partial interface ILabel : IAbstractGObject { }
    public partial interface IButton : IAbstractGObject { }
    public partial interface ITextBox : IAbstractGObject { }
    public partial interface IRectangle : IAbstractGObject { }
    public partial interface IBitmap : IAbstractGObject { }
    public partial interface ILine : IAbstractGObject { }
    public partial interface IBrowser : IAbstractGObject { void Reload(); }
    public partial interface IScatterGraph : IAbstractGObject { }
    public partial interface IGAlarmViewer : IAbstractGObject { }
    public partial interface IDateTimePicker : IAbstractGObject { object SelectedValue { get; set; } }
    public partial interface IGTrendScottPlot : IAbstractGObject { }
    public partial interface IComboBox : IAbstractGObject { }
    public partial interface ICheckBox : IAbstractGObject { }
    public partial interface IUserObject : IAbstractGObject { }
    public partial interface ISymbol : IAbstractGObject { }
    public partial interface IGroupbox : IAbstractGObject { }
    public partial interface IGrouping : IAbstractGObject { }
    public partial interface IRadioButton : IAbstractGObject { }
    public partial interface IListBox : IAbstractGObject { }
    public partial interface ISlider : IAbstractGObject { }
    public partial interface IEllipse : IAbstractGObject { }
    public partial interface IPolyLine : IAbstractGObject { }
    public partial interface IPolygon : IAbstractGObject { }
    public partial interface IGroupScreen : IAbstractGObject { }
    public partial interface IGDataGrid : IAbstractGObject { }
    public partial interface IGTrend : IAbstractGObject { }
    public partial interface IMultitagViewer : IAbstractGObject { }
    public partial interface IMatrixGrid : IAbstractGObject { }
    public partial interface IChart : IAbstractGObject { }
    public partial interface IReportView : IAbstractGObject { }
    public partial interface IGDashboard : IAbstractGObject { }

    public partial interface ILabel { double Top { get; set; } }

    public partial interface IBitmap
    {
        double Angle { get; set; }
        double Left { get; set; }
    }

    public partial interface IRectangle { double Left { get; set; } }

    public partial interface IUserObject { double Left { get; set; } }

    public partial interface IComboBox
    {
        List<string> Items { get; set; }
        void RemoveSelectedItem();
    }

    /// <summary>A group: its child objects by position.</summary>
    public partial interface IGrouping { ScreenObject.ChildList Children { get; } }

    public partial interface IGroupScreen
    {
        /// <summary>The screen shown inside ("" when cleared).</summary>
        string Screen { get; set; }
        double Width { get; set; }
        double Height { get; set; }
    }

    public partial interface IGDataGrid
    {
        void Refresh();
        string Filter { get; set; }
    }

    public partial interface IGDashboard
    {
        double Width { get; set; }
        double Height { get; set; }
        void ChangeButtonsVisibility(bool visible);
        void ClearTemplates();
    }

    /// <summary>One named object of a screen; it is every kind of control the code casts it to and keeps each property set.</summary>
    public partial class ScreenObject : ILabel, IButton, ITextBox, IRectangle, IBitmap, ILine, IBrowser, IScatterGraph, IGAlarmViewer, IDateTimePicker, IGTrendScottPlot,
        IComboBox, ICheckBox, IUserObject, ISymbol, IGroupbox, IGrouping, IRadioButton, IListBox, ISlider, IEllipse, IPolyLine, IPolygon, IGroupScreen, IGDataGrid, IGTrend, IMultitagViewer, IMatrixGrid, IChart, IReportView, IGDashboard,
        IAbstractGObjectRotatable, IGDisposable
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public ScreenObject(string name) { Name = name; }

        public string Name { get; }

        /// <summary>The properties set, by name, in the order first set.</summary>
        public IReadOnlyDictionary<string, object> Properties => properties;

        /// <summary>Raised after a property is set, with its name.</summary>
        public static event Action<ScreenObject, string> Changed;

        protected T Get<T>(string property, T initial = default(T)) => properties.TryGetValue(property, out var value) ? (T)value : initial;

        protected void Put(string property, object value)
        {
            properties[property] = value;
            Changed?.Invoke(this, property);
        }

        /// <summary>An object's text; a text box starts empty.</summary>
        public string Text { get => Get(nameof(Text), ""); set => Put(nameof(Text), value); }
        public bool IsVisible { get => Get(nameof(IsVisible), true); set => Put(nameof(IsVisible), value); }
        public bool IsEnabled { get => Get(nameof(IsEnabled), true); set => Put(nameof(IsEnabled), value); }
        public string FontColor { get => Get<string>(nameof(FontColor)); set => Put(nameof(FontColor), value); }
        public bool IsChecked { get => Get<bool>(nameof(IsChecked)); set => Put(nameof(IsChecked), value); }
        public object SelectedValue { get => Get<object>(nameof(SelectedValue)); set => Put(nameof(SelectedValue), value); }

        /// <summary>The items of a list or combo box, in order.</summary>
        public List<string> ItemList { get; } = new List<string>();

        public void InsertItem(string item) => ItemList.Add(item);

        public void RemoveAllItems()
        {
            ItemList.Clear();
            SelectedIndex = -1;
        }

        /// <summary>Selecting an item by index shows its text; -1 selects none.</summary>
        public int SelectedIndex
        {
            get => Get(nameof(SelectedIndex), -1);
            set
            {
                Put(nameof(SelectedIndex), value);
                Put(nameof(SelectedText), value >= 0 && value < ItemList.Count ? ItemList[value] : "");
            }
        }

        /// <summary>Picking an item by its text selects its index.</summary>
        public string SelectedText
        {
            get => Get(nameof(SelectedText), "");
            set
            {
                Put(nameof(SelectedText), value);
                Put(nameof(SelectedIndex), ItemList.IndexOf(value));
            }
        }

        public void Reload() => HostRecords.Add("screen", Name + " reloaded");

        public double Top { get => Get<double>(nameof(Top)); set => Put(nameof(Top), value); }
        public double Angle { get => Get<double>(nameof(Angle)); set => Put(nameof(Angle), value); }
        public double Width { get => Get<double>(nameof(Width)); set => Put(nameof(Width), value); }
        public double Height { get => Get<double>(nameof(Height)); set => Put(nameof(Height), value); }
        public double Left { get => Get<double>(nameof(Left)); set => Put(nameof(Left), value); }

        public string Screen { get => Get<string>(nameof(Screen)); set => Put(nameof(Screen), value); }

        /// <summary>The items; a list given is copied, not shared.</summary>
        public List<string> Items
        {
            get => ItemList;
            set { var items = value.ToList(); ItemList.Clear(); ItemList.AddRange(items); }
        }

        public void RemoveSelectedItem()
        {
            int index = SelectedIndex;
            if (index < 0 || index >= ItemList.Count) return;
            ItemList.RemoveAt(index);
            SelectedIndex = -1;
        }

        /// <summary>The row filter of a data grid, as the code writes it.</summary>
        public string Filter { get => Get<string>(nameof(Filter)); set => Put(nameof(Filter), value); }

        public void Refresh() => PHIFunctionLibrary.Libs.HostRecords.Add("screen", Name + " refreshed");

        /// <summary>Whether a dashboard shows its edit buttons.</summary>
        public bool ButtonsVisible { get => Get<bool>(nameof(ButtonsVisible)); set => Put(nameof(ButtonsVisible), value); }

        public void ChangeButtonsVisibility(bool visible) => ButtonsVisible = visible;

        public void ClearTemplates() => HostRecords.Add("dashboard", Name + " cleared");

        private ChildList children;

        /// <summary>Child i is the object "NAME.Children[i]" of the same document.</summary>
        public ChildList Children => children ?? (children = new ChildList(Name));

        public class ChildList
        {
            private readonly string parent;
            private readonly Dictionary<int, ScreenObject> objects = new Dictionary<int, ScreenObject>();

            public ChildList(string parent) { this.parent = parent; }

            public ScreenObject this[int index] => objects.TryGetValue(index, out var child) ? child : objects[index] = new ScreenObject(parent + ".Children[" + index + "]");
        }

        /// <summary>The object a document makes for a name: a group's child, the program's wrapper (none where it needs WPF), else a plain object.</summary>
        public static ScreenObject Create(Graphics.ScreenDocument document, string name)
        {
            int open = name.LastIndexOf(".Children[", StringComparison.OrdinalIgnoreCase);
            if (open > 0 && name.EndsWith("]"))
                return document.getScriptGraphicObjectByName(name.Substring(0, open)).Children[int.Parse(name.Substring(open + 10, name.Length - open - 11))];
            var wrapper = ScriptAbstracGObject.WrapperType(name);
            return wrapper == null ? new ScreenObject(name) : ScriptAbstracGObject.For(wrapper, name);
        }

        private static bool SameTag(string entry, string tag) => TagStore.Normalize(entry.Substring(0, entry.IndexOf(" ("))) == TagStore.Normalize(tag);

        private static string ShortName(string tag) => tag.Substring(tag.LastIndexOf('/') + 1);

        /// <summary>Puts the entry in place of the tag's entry (at the end when the tag has none); null takes the tag's entry out.</summary>
        private void Keep(string property, string tag, string entry)
        {
            var list = Get<List<string>>(property)?.ToList() ?? new List<string>();
            int at = list.FindIndex(e => SameTag(e, tag));
            if (at >= 0) list.RemoveAt(at);
            if (entry != null) list.Insert(at >= 0 ? at : list.Count, entry);
            Put(property, list);
        }

        public void Dispose() { }
    }

    /// <summary>The base of a control's script wrapper: a screen object of the control's name, keeping what is set.</summary>
    public partial class ScriptAbstracGObject : ScreenObject
    {
        public ScriptAbstracGObject(object thisObject) : base(((GNetControl)thisObject).Name) { }

        /// <summary>The program's wrapper Script&lt;name&gt;, or null where the program holds none.</summary>
        internal static Type WrapperType(string name) =>
            AppDomain.CurrentDomain.GetAssemblies().Where(a => a != typeof(ScriptAbstracGObject).Assembly)
                .Select(a => a.GetType(typeof(ScriptAbstracGObject).Namespace + ".Script" + name, false, true))
                .FirstOrDefault(t => t != null && typeof(ScriptAbstracGObject).IsAssignableFrom(t));

        /// <summary>The wrapper around a new GNetControl. Where WPF is missing (Mono) the document hands out no object (null):
        /// loading a wrapper whose members name WPF types fails there and leaves the program's types unloadable for every later lookup.</summary>
        internal static ScreenObject For(Type wrapper, string name) => Wpf.Value ? (ScreenObject)Activator.CreateInstance(wrapper, new GNetControl(name)) : null;

        private static readonly Lazy<bool> Wpf = new Lazy<bool>(() =>
        {
            try { return System.Reflection.Assembly.Load("PresentationFramework, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") != null; }
            catch (IOException) { return false; }
        });
    }
}
