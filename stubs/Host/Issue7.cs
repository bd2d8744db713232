// Part of the stand-in of the host runtime (not the real host): the group screen's content, the alarm
// viewer's acknowledge and the login window that the electricity screens use.
using Graphics.Objects.ScriptObjects;
using Kernel.Tag;
using PHIFunctionLibrary.Libs;

namespace Graphics.Objects.ScriptObjects
{
    public partial interface IGroupScreen
    {
        /// <summary>The screen shown inside ("" when cleared).</summary>
        string Screen { get; set; }
    }

    public partial interface IGAlarmViewer
    {
        void AckAll();
    }

    public partial class ScreenObject
    {
        public string Screen { get => Get<string>(nameof(Screen)); set => Put(nameof(Screen), value); }

        public void AckAll() => HostRecords.Add("alarms", Name + ": all alarms acknowledged");
    }
}

namespace PHIFunctionLibrary.Libs
{
    public static partial class SVGraphics
    {
        public static void ClearScreen(IGroupScreen host) => host.Screen = "";

        public static void SetScreen(IGroupScreen host, string screen) => host.Screen = screen;
    }

    public static partial class SVSecurity
    {
        /// <summary>The host's login window. The stand-in has no window to type a login into and no user
        /// until the code adds one, so no login passes its check and nobody is logged in.</summary>
        public static void Login() => HostRecords.Add("security", "login window: no user logged in");
    }
}
