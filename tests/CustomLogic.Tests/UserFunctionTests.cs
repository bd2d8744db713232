using System;
using Xunit;

namespace CustomLogic.Tests
{
    /// <summary>The user functions of 152, called as the runner's call does.</summary>
    public class UserFunctionTests : RunnerTest
    {
        private string Call(string text) => Do("call " + text).Trim();

        [Fact]
        public void CsvHeaderAndRecordListTheirFieldsInOrder()
        {
            Assert.Equal("timestamp,a,b,c,d,e,f,g,h,i", Call("SmartView.CSVLibrary.getCsvHeader a b c d e f g h i"));
            Assert.EndsWith(",1,2,3,True,1.5,2.5,20,10,80", Call("CSVLibrary.getCsvRecord 1 2 3 true 1.5 2.5 20 10 80"));
        }

        [Fact]
        public void TankLevelStepsFillDrainAndStopAtTheLimits()
        {
            Assert.Equal("51", Call("CustomProcessLibrary.TankWashingLevel true true false true false 50 0 100"));
            Assert.Equal("99", Call("CustomProcessLibrary.TankWashingLevel true false false true false 100 0 100"));
            Assert.Equal("40", Call("CustomProcessLibrary.TankLineDosageLevel 50 0 100"));
            Assert.Equal("0", Call("CustomProcessLibrary.TankLineDosageLevel 5 0 100"));
        }

        [Fact]
        public void MatrixDeterminantAndTranspose()
        {
            Assert.Equal("-3", Call("MatrixOperations1.getDeterminant 1,2,3;4,5,6;7,8,10"));
            Assert.Equal("[[1, 4, 7], [2, 5, 8], [3, 6, 10]]", Call("MatrixOperations1.transpose 1,2,3;4,5,6;7,8,10"));
        }

        [Fact]
        public void OeeFiguresAndTheirZeroDenominators()
        {
            Assert.Equal("90", Call("OEEFunctions.CalculateQuality 90 10"));
            Assert.StartsWith("83.33", Call("OEEFunctions.CalculateAvailability 400 480"));
            Assert.StartsWith("83.33", Call("OEEFunctions.CalculatePerformance 90 10 120"));
            Assert.StartsWith("62.49", Call("OEEFunctions.CalculateOEE 83.33 83.33 90"));
            Assert.Equal("0", Call("OEEFunctions.CalculateQuality 0 0"));
            Assert.Equal("0", Call("OEEFunctions.CalculateAvailability 10 0"));
        }

        [Fact]
        public void PidStepDrivesTowardTheSetPoint()
        {
            string last = DateTime.Now.AddSeconds(-1).ToString("o");
            Assert.StartsWith("[75, ", Call("PIDFunc.Compute 50 0 100 75 1 0 0 0 100 0 0 " + last));
            Assert.StartsWith("[0, ", Call("PIDFunc.Compute 100 0 100 0 10 0 0 0 100 0 0 " + last));
            // At the set point but rising: the derivative term pulls the output down.
            Assert.StartsWith("[0, ", Call("PIDFunc.Compute 50 0 100 50 0 0 10 0 100 0 -1 " + last));
        }
    }
}
