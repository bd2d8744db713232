// Stand-in of the host runtime's screens (not the real host): a document whose named objects are
// one plain screen object each, keeping every property the code sets, and a window that records
// what is done to it. No screen is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using Graphics.Objects.ScriptObjects;
using PHIFunctionLibrary.Libs;

namespace Graphics
{
    /// <summary>A screen's logic; the host sets its Document, then calls its handlers and bindings.</summary>
    public partial interface IDocumentLogic
    {
        IGDocumentWrapper Document { set; }
    }

    public delegate void ScreenTagChangingHandler(string screenTag);
    public delegate void ScreenTagChangedHandler(string screenTag);

    /// <summary>The document of one open screen: the same name gives the same object.</summary>
    public partial class ScreenDocument : IGDocumentWrapper
    {
        public ScreenDocument(string name) { Name = name; Window = new ScreenWindow(name); }

        public string Name { get; }
        public ScreenWindow Window { get; }
        public Dictionary<string, ScreenObject> Objects { get; } = new Dictionary<string, ScreenObject>(StringComparer.OrdinalIgnoreCase);

        public ScreenObject getScriptGraphicObjectByName(string name)
        {
            if (!Objects.TryGetValue(name, out var found)) Objects[name] = found = ScreenObject.Create(this, name);
            return found;
        }

        public IGWindow getWindow() => Window;
    }

    /// <summary>The window of one open screen; what is done to it is recorded.</summary>
    public partial class ScreenWindow : IGWindow
    {
        public ScreenWindow(string name) { Title = name; }

        public double Width { get; set; }
        public double Height { get; set; }
        public double Top { get; set; }
        public double Left { get; set; }
        public string Title { get; set; }
        public bool Closed { get; private set; }

        public void Close() { Closed = true; HostRecords.Add("window", Title + " closed"); }
        public void Maximize() => HostRecords.Add("window", Title + " maximized");
        public void Minimize() => HostRecords.Add("window", Title + " minimized");
        public void Restore() => HostRecords.Add("window", Title + " restored");
        public void Print(string title) => HostRecords.Add("window", Title + " printed as " + title);
        public void PrintTo(string printer) => HostRecords.Add("window", Title + " printed to " + printer);
        public void Dispose() { }
    }
}

namespace Graphics.Objects.ScriptObjects
{
    public partial interface IGDocumentWrapper
    {
        ScreenObject getScriptGraphicObjectByName(string name);
        IGWindow getWindow();
    }

    public partial interface IGWindow : IDisposable
    {
        double Width { get; set; }
        double Height { get; set; }
        double Top { get; set; }
        double Left { get; set; }
        string Title { get; set; }
        void Close();
        void Maximize();
        void Minimize();
        void Restore();
        void Print(string title);
        void PrintTo(string printer);
    }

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

    /// <summary>One named object of a screen; it is every kind of control the code casts it to and keeps each property set.</summary>
    public partial class ScreenObject : ILabel, IButton, ITextBox, IRectangle, IBitmap, ILine, IBrowser, IScatterGraph, IGAlarmViewer, IDateTimePicker, IGTrendScottPlot,
        IComboBox, ICheckBox, IUserObject, ISymbol, IGroupbox, IGrouping, IRadioButton, IListBox, ISlider, IEllipse, IPolyLine, IPolygon, IGroupScreen, IGDataGrid, IGTrend, IMultitagViewer, IMatrixGrid, IChart, IReportView, IGDashboard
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

        public string Text { get => Get<string>(nameof(Text)); set => Put(nameof(Text), value); }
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

        public void Dispose() { }
    }
}

namespace PHIFunctionLibrary.Libs
{
    /// <summary>Screens opened and closed; the runner opens the one asked for.</summary>
    public static partial class SVGraphics
    {
        /// <summary>Raised when the code opens a screen, with its name and parameter.</summary>
        public static event Action<string, object> Opened;

        /// <summary>Raised when the code closes a screen (null: the screen it runs in).</summary>
        public static event Action<string> Closed;

        public static void Open(string screen) => Open(screen, null);

        public static void Open(string screen, object parameter)
        {
            HostRecords.Add("screen", "open " + screen + (parameter == null ? "" : " " + parameter));
            Opened?.Invoke(screen, parameter);
        }

        public static void Close() => Close(null);

        public static void Close(string screen)
        {
            HostRecords.Add("screen", "close" + (screen == null ? "" : " " + screen));
            Closed?.Invoke(screen);
        }
    }
}
