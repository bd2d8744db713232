// Part of the stand-in of the host runtime (not the real host): a data grid's row filter
// (the audit-trail screen sets it; the grid keeps it).
namespace Graphics.Objects.ScriptObjects
{
    public partial interface IGDataGrid { string Filter { get; set; } }

    public partial class ScreenObject
    {
        /// <summary>The row filter of a data grid, as the code writes it.</summary>
        public string Filter { get => Get<string>(nameof(Filter)); set => Put(nameof(Filter), value); }
    }
}
