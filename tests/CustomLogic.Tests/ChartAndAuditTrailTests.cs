using System;
using PHIFunctionLibrary.Libs;
using Xunit;

namespace CustomLogic.Tests
{
    /// <summary>The chart period screen (065) and the CFR audit trail (116). Both host WPF date pickers, which
    /// don't run here: their open stops at the date-picker wrapper; the handlers that need no picker are tested.</summary>
    public class ChartAndAuditTrailTests : RunnerTest
    {

        [Fact]
        public void ChartEndIsSetToNow()
        {
            Do("tag DATETIME=2024-03-06T18:02", "open ScrChartAreaTpl01 tagStartDate=CHARTSTARTTIME tagEndDate=CHARTENDTIME", "click Button5_MouseUp");
            Assert.Equal(new DateTime(2024, 3, 6, 18, 2, 0), Tag("CHARTENDTIME"));
        }

        [Fact]
        public void AuditTrailIsDeletedOnlyAfterAnESignature()
        {
            SVDBConnection.Execute("test", "DELETE FROM audit_lc; INSERT INTO audit_lc SELECT 'entry ' || n FROM generate_series(1, 12) n");
            Do("open ScrCFRAuditTrail");
            Assert.Contains("screen: DataGrid1 refreshed", Do("click Button1_MouseUp", "show"));
            string refused = Do("click Button4_MouseDown", "show");
            Assert.Contains("audit: AuditTrail Not Deleted", refused);
            Assert.DoesNotContain("database:", refused);
            SVSecurity.AddUser("qa1", "QA", "pw", "Quality");
            SVSecurity.Login("qa1", "pw");
            string signed = Do("click Button4_MouseDown", "show");
            Assert.Contains("output: Ret Delete: 12", signed);
            Assert.Contains("screen: DataGrid1 refreshed", signed);
            Assert.Equal(0, SVDBConnection.Execute("test", "DELETE FROM audit_lc"));
        }
    }
}
