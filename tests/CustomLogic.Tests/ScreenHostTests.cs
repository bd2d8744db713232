using System;
using Xunit;

namespace CustomLogic.Tests
{
    /// <summary>What the host does around a screen: binding past a WPF control, running its handlers at open,
    /// showing every binding, calling the open screen, closing a screen named by path.</summary>
    public class ScreenHostTests : ScreenTest
    {
        [Fact]
        public void ExportScreenBindsPastItsDatePickersAndChoosesColumns()
        {
            Do("open ScrExportTagsToCSVTpl01");
            Assert.Null(Obj("NetControl1"));
            Assert.Equal(24, Obj("ComboBox1").ItemList.Count);
            Do("click Button2_MouseUp");
            Assert.Equal("Please insert a Header Value", Text("LBInsert"));
            Do("set CmBTags.SelectedText=Tags/Flow1", "click CmBTags_SelectionChanged", "click Button2_MouseUp");
            Assert.Equal(new[] { "Tags/Flow1" }, Obj("CmBHeaders").ItemList);
            Assert.Equal(new[] { "Tags/Flow1" }, Obj("CmBInsertedTags").ItemList);
            Do("click Button4_MouseUp");
            Assert.Empty(Obj("CmBInsertedTags").ItemList);
        }

        [Fact]
        public void OpenRunsTheScreensTagHandlersSoTheButtonOpensItsDashboard()
        {
            Do("tag ScrNames[2]=Line2", "open BtnOpenScreen Screen=Reserved/Tags/ScrNames[2]");
            Assert.Contains("screen: open ScrDashboards\\Line2\\ScrDashboard", Do("click Button1_MouseUp", "show"));
        }

        [Fact]
        public void AuxButtonTakesATagChangeThroughItsScreenRegistrationTags()
        {
            Do("tag Cap=Side", "open BtnOpenScreenAuxM Screen=Aux1 Text=Cap");
            Assert.DoesNotContain("error", Do("tag Cap=Line 2"));
        }

        [Fact]
        public void CallOnTheOpenScreensClassReadsItsScreenTags()
        {
            Do("tag Power1=42", "open ChartPie01 Value1=Tags/Power1");
            Assert.Equal("42", Do("call ChartPie01.getScreenTagValue #Value1.Value").Trim());
        }
    }
}
