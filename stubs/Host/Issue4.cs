// Part of the stand-in of the host runtime (not the real host): the members the soup line's
// equipment health and quality screens call (the alarm viewer's
// selection and acknowledgement, a data grid's refresh, the audit log).
using Graphics.Objects.ScriptObjects;

namespace Graphics.Objects.ScriptObjects
{
    public partial interface IGAlarmViewer
    {
        string GetTagNameSelected();
        void Ack();
    }

    public partial interface IGDataGrid { void Refresh(); }

    public partial class ScreenObject
    {
        /// <summary>The tag of the alarm row the user selected in an alarm viewer ("" when none).</summary>
        public string TagNameSelected { get => Get(nameof(TagNameSelected), ""); set => Put(nameof(TagNameSelected), value); }

        public string GetTagNameSelected() => TagNameSelected;

        public void Ack() => PHIFunctionLibrary.Libs.HostRecords.Add("alarm", Name + " acknowledged " + TagNameSelected);

        public void Refresh() => PHIFunctionLibrary.Libs.HostRecords.Add("screen", Name + " refreshed");
    }
}

namespace PHIFunctionLibrary.Libs
{
    public static partial class SVSecurity
    {
        public static void AuditLog(string action, string category, string comment) =>
            HostRecords.Add("audit", action + " | " + category + " | " + comment);
    }
}
