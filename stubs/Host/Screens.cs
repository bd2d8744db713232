// Stand-in of the host runtime's screens (not the real host): a document that hands out one screen object a
// name (Controls.cs), a window that records what is done to it, and the screens opened, closed and shown in
// a group screen (SVGraphics). No screen is drawn.
using System;
using System.Collections.Generic;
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

        public static void ClearScreen(IGroupScreen host) => host.Screen = "";

        public static void SetScreen(IGroupScreen host, string screen) => host.Screen = screen;

        public static void OpenGraphic(string screen) => Open(screen);
    }
}
