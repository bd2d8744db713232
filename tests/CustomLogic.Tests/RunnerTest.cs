using System;
using System.IO;
using Kernel.Logic;
using Kernel.Tag;
using PHIFunctionLibrary.Libs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CustomLogic.Tests
{
    /// <summary>A fresh stand-in, project folder and runner for each test; drives the program as the runner does.</summary>
    public abstract class RunnerTest : IDisposable
    {
        protected readonly string Project = Path.Combine(Path.GetTempPath(), "customlogic-" + Guid.NewGuid().ToString("N"));
        private readonly StringWriter output = new StringWriter();
        protected readonly Run.Runner Runner;

        protected RunnerTest()
        {
            TagStore.Clear();
            HostRecords.Changes.Clear();
            SVSecurity.Clear();
            SVTags.AlarmSettings.Clear();
            SVTags.TagTypes.Clear();
            SVHistory.Groups.Clear();
            SVAlarms.HistoryGroups.Clear();
            SVAlarms.HistoryHeaders.Clear();
            SVDrivers.Groups.Clear();
            SVApplications.StoppedEngines.Clear();
            LanguageEditor.LanguageRuntime.Texts.Clear();
            LogicEngine.Reset();
            Directory.CreateDirectory(Path.Combine(Project, "Graphics", "ScrDashboards"));
            Directory.CreateDirectory(Path.Combine(Project, "Graphics", "ScrDashboardsAux"));
            SVApplications.ProjectFolder = Project;
            Runner = new Run.Runner(output);
        }

        /// <summary>Runs runner commands; returns what they printed.</summary>
        protected string Do(params string[] lines)
        {
            output.GetStringBuilder().Clear();
            foreach (string line in lines) Runner.Execute(line);
            return output.ToString();
        }

        protected static object Tag(string name) => TagStore.Value(name);

        public void Dispose()
        {
            SVApplications.ProjectFolder = null;
            Directory.Delete(Project, true);
        }
    }
}
