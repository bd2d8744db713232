using System;
using System.Collections.Generic;
using System.IO;
using PHIFunctionLibrary.Libs;
using Xunit;

namespace CustomLogic.Tests
{
    /// <summary>The user functions of 028, called as the runner's call does.</summary>
    public class SmartViewUserFunctionTests : RunnerTest
    {

        private string Call(string text) => Do("call " + text).Trim();

        [Fact]
        public void TagTypesAndNameParsing()
        {
            Do("tag Tank1Level=73.2", "tag Run=true", "tag tank[0]=1", "tag tank[1]=2", "tag pump=3");
            Assert.Equal("True", Call("SVTagsUF.IsFloat Tank1Level"));
            Assert.Equal("False", Call("SVTagsUF.IsBoolean Tank1Level"));
            Assert.Equal("True", Call("SVTagsUF.IsNumericOrBool Run"));
            Assert.Equal("Pump1", Call("SVTagsUF.GetSingleName Tags/Pump1"));
            Assert.Equal("Udt", Call("SVTagsUF.GetBaseName Udt.Arr[2]"));
            Assert.Equal("[tank[0], tank[1]]", Call("SVTagsUF.GetTagNamesList tank[1]"));
            Assert.Equal("[pump]", Call("SVTagsUF.GetTagNamesList pump"));
        }

        [Fact]
        public void RemovingFromHistoryAndAlarmHistoryNeedsAGroupThatHoldsTheTag()
        {
            SVHistory.Groups["Hist1"] = new Dictionary<string, string> { ["level"] = "0.5" };
            SVAlarms.HistoryGroups["Alm1"] = new Dictionary<string, List<string>> { ["level"] = new List<string> { "False", "0" } };
            Assert.Equal("True", Call("SVTagsUF.DeleteFromTagHistory Level"));
            Assert.Equal("False", Call("SVTagsUF.DeleteFromTagHistory Level"));
            Assert.Equal("True", Call("SVTagsUF.DeleteFromAlarmHistory Level"));
            Assert.Empty(SVAlarms.HistoryGroups["Alm1"]);
        }

        [Fact]
        public void RemovingFromRecipesTellsWhetherAnyHeldTheTag()
        {
            Directory.CreateDirectory(Path.Combine(Project, "Recipe"));
            File.WriteAllLines(Path.Combine(Project, "Recipe", "A.rcp"), new[] { "Level=3", "Pump=1" });
            File.WriteAllText(Path.Combine(Project, "Recipe", "notes.txt"), "Level=3");
            Assert.Equal("True", Call("SVTagsUF.DeleteFromRecipe Level"));
            Assert.Equal(new[] { "Pump=1" }, File.ReadAllLines(Path.Combine(Project, "Recipe", "A.rcp")));
            Assert.Equal("Level=3", File.ReadAllText(Path.Combine(Project, "Recipe", "notes.txt")));
            Assert.Equal("False", Call("SVTagsUF.DeleteFromRecipe Level"));
        }

        [Fact]
        public void DirectoriesAreTakenFromTheDynamicTagWhichIsCleared()
        {
            Do("call SVTags.AddDynamicTag dir_temp", "tag dir_temp[0]=C:/A", "call SVTags.AddDynamicTag dir_temp", "tag dir_temp[1]=C:/B");
            Assert.Equal("[C:/A, C:/B]", Call("SVUtil.GetDirectories"));
            Assert.Equal(0, SVTags.DynamicLength("dir_temp"));
        }

        [Fact]
        public void HexBitsS5AndTicks()
        {
            Assert.Equal("41-42", Call("SVConvert.ASCII2Hex AB"));
            Assert.Equal("AB", Call("SVConvert.Hex2ASCII 41-42"));
            Assert.Equal("8", Call("SVConvert.SetBit 0 true 3"));
            Assert.Equal("True", Call("SVConvert.IsBitSet 8 3"));
            Assert.Equal("20971520", Call("SVConvert.ToUintS5 1"));
            Assert.Equal("4194304", Call("SVConvert.ToUintS5 0.5"));
            Assert.Equal("0.75", Call("SVConvert.ToFloatS5 " + Call("SVConvert.ToUintS5 0.75")));
            Assert.Equal("0.25", Call("SVConvert.ToFloatS5 " + Call("SVConvert.ToUintS5 0.25")));
            Assert.Equal("-3", Call("SVConvert.ToFloatS5 " + Call("SVConvert.ToUintS5 -3")));
            Assert.Equal("2147483648", Call("SVConvert.ToUintS5 0"));
            Assert.Equal("638397072000000000", Call("SVConvert.ToTicks 2024-01-01T12:00:00"));
            // London time: the same hour in winter, one hour on in summer.
            Assert.Equal(new DateTime(2024, 1, 5, 10, 0, 0).Ticks.ToString(), Call("SVConvert.ToTicksExt 2024-01-05T10:00:00Z"));
            Assert.Equal(new DateTime(2024, 7, 5, 11, 0, 0).Ticks.ToString(), Call("SVConvert.ToTicksExt 2024-07-05T10:00:00Z"));
        }

        [Fact]
        public void TableListQueryForEachDatabase()
        {
            Assert.Contains("table_schema = 'public'", Call("SVDBUF.GetTableNameQuery PostgresSQL"));
            Assert.Contains("TABLE_TYPE = 'BASE TABLE'", Call("SVDBUF.GetTableNameQuery Oracle"));
        }

        [Fact]
        public void AlarmMailsAndSound()
        {
            Call("SVUtil.SendAlarmEmail_Bool false Pump1Fault ops@plant.example");
            SVTags.AlarmSettings["level"] = new List<string> { "True", "10", "Level LoLo", "1", "True", "20", "Level Lo", "2", "False", "80", "Level Hi", "3", "True", "90", "Level HiHi", "4" };
            Assert.Equal("Sent:  LoLo Lo", Call("SVUtil.SendAlarmEmail_Float Tags/Level 5.46 1 Tank me@plant.example pw ops@plant.example smtp.plant.example 25"));
            Assert.Equal("Sent:", Call("SVUtil.SendAlarmEmail_Float Tags/Level 5.46 1 Tank me@plant.example pw nobody smtp.plant.example 25"));
            Call("SVUtil.PlayAlarmSound");
            string shown = Do("show");
            Assert.Contains("to ops@plant.example via smtp.gmail.com:587: Alarm Pump1Fault has returned | Alarm is not active", shown);
            Assert.Contains("from me@plant.example to ops@plant.example via smtp.plant.example:25: Tank: Level LoLo - Val: 5.5", shown);
            Assert.Contains(": Tank: Level Lo - Val: 5.5 | Tag: Level", shown);
            Assert.DoesNotContain("HiHi - Val", shown);
            Assert.Contains("run: " + Project + "/Util/nircmd.exe mediaplay 5000 \"" + Project + "/Util/Alarm.WAV\"", shown);
        }

        [Fact]
        public void AMethodOfAnAssemblyIsCalledByName()
        {
            string mscorlib = typeof(object).Assembly.Location;
            Assert.Equal("5", Call("LoadAssemblyDLL.ProcessDLL " + mscorlib + " System Random Next 5,6"));
        }
    }
}
