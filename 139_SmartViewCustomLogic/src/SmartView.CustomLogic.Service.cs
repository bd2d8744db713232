/*
 * Runs custom logic services over process tags: each service has a body that reads and writes
 * tags, condition and enable checks, and methods that return the tag properties it uses. All tag
 * access goes through three helpers that resolve a plain tag, a structure member or an
 * array-element member by name, position and kind, then pick a property index. Startup names the
 * tanks, sets their level limits, resets the process-control structure, makes the recipe and
 * report folders and lists recipe files as dynamic tags. The step-7 service doses the homogenizer
 * tank and fills the storage tank until the homogenizer level reaches zero, then saves a PDF
 * report and hands the process to step 8. CalculateIndicators derives OEE figures from production
 * counters, and its condition always returns false.
 */
using System;
using Kernel.Logic;
using Kernel.Tag;
using PHIFunctionLibrary.Libs;
using System.IO;
using System.Collections.Generic;

namespace SmartView.CustomLogic
{
    public partial class Service
    {
        /// <summary>
        /// Property indices given to GetProperty: 0 is the value, 9 and 10 are the low and high
        /// limits that Startup sets and the dosage call reads.
        /// </summary>
        private const int ValueProperty = 0;
        private const int LowLimitProperty = 9;
        private const int HighLimitProperty = 10;

        #region tag access
        /// <summary>
        /// The lookup is chained with no null checks, so a tag that does not resolve ends in an
        /// exception or a failed cast rather than a null result.
        /// </summary>
        private static ITagProperty TagRead(string folder, string name, int position, int kind, int property)
        {
            return ((ITag)TagManager.GetFolder(folder).Get(name, position, kind)).GetProperty(property);
        }

        /// <summary>
        /// Structures are always looked up in the "Tags" folder with kind 458; the member is then
        /// resolved inside the structure's own TagManager.
        /// </summary>
        private static ITagProperty StructTagRead(string structure, int structPosition, string member, int position, int kind, int property)
        {
            TagManager structTag = (TagManager)TagManager.GetFolder("Tags").Get(structure, structPosition, 458);
            return ((ITag)structTag.Get(member, position, kind)).GetProperty(property);
        }

        /// <summary>
        /// Works like StructTagRead, but the top-level tag is a one-dimensional array and element
        /// picks the entry before the member lookup; ArrayTagRead("tank", 11, 2, "level", 1, 4,
        /// ValueProperty) is the level of the entry Startup names Homogenizer.
        /// </summary>
        private static ITagProperty ArrayTagRead(string array, int arrayPosition, int element, string member, int position, int kind, int property)
        {
            Vector1Dim arrayTag = (Vector1Dim)TagManager.GetFolder("Tags").Get(array, arrayPosition, 458);
            return ((ITag)((TagManager)arrayTag[element]).Get(member, position, kind)).GetProperty(property);
        }
        #endregion

        #region services definitions
		#region UDC Service_Step7_ProcessLoadTank4
		/// <summary>
		/// Each call does one pass: set the valve from the current level, replace the level with
		/// the dosage result, then either finish the step when the level is 0 or keep filling
		/// storage.
		/// </summary>
		public void Services_Step7_ProcessLoadTank4(ILogicalUnit sender)
		{
			double Sum_01 = 0;
			if (ArrayTagRead("tank", 11, 2, "level", 1, 4, ValueProperty).ValueScript > (ScriptVar)0)
			{
				ArrayTagRead("tank", 11, 2, "valve", 6, 4, ValueProperty).ValueScript = (ScriptVar)true;
			}
			else
			{
				ArrayTagRead("tank", 11, 2, "valve", 6, 4, ValueProperty).ValueScript = (ScriptVar)false;
			}
			// Value, low limit and high limit are all read before the new level is written back to
			// the same tag.
			ArrayTagRead("tank", 11, 2, "level", 1, 4, ValueProperty).ValueScript = (ScriptVar)(double)CustomProcessLibrary.TankLineDosageLevel(
				(double)ArrayTagRead("tank", 11, 2, "level", 1, 4, ValueProperty).ValueScript,
				(double)ArrayTagRead("tank", 11, 2, "level", 1, 4, LowLimitProperty).ValueScript,
				(double)ArrayTagRead("tank", 11, 2, "level", 1, 4, HighLimitProperty).ValueScript);
			// Sum_01 starts at 0 on every call, so it holds only the homogenizer level after
			// dosing, and the step finishes only when that level is exactly 0.
			Sum_01 = (double)((ScriptVar)Sum_01 + ArrayTagRead("tank", 11, 2, "level", 1, 4, ValueProperty).ValueScript);
			if (Sum_01 == 0)
			{
				ArrayTagRead("tank", 11, 2, "valve", 6, 4, ValueProperty).ValueScript = (ScriptVar)false;
				// On completion the storage tank is set to full at 30 and takes over the
				// homogenizer's weight.
				ArrayTagRead("tank", 11, 3, "level", 1, 4, ValueProperty).ValueScript = (ScriptVar)100;
				ArrayTagRead("tank", 11, 3, "temperature", 7, 4, ValueProperty).ValueScript = (ScriptVar)30;
				ArrayTagRead("tank", 11, 3, "weight", 8, 4, ValueProperty).ValueScript = ArrayTagRead("tank", 11, 2, "weight", 8, 4, ValueProperty).ValueScript;
				SVEvent.Send((string)((ScriptVar)"Recipe <<" + StructTagRead("processControl", 9, "recipename", 6, 4, ValueProperty).ValueScript + (ScriptVar)">> Stop Process"));
				// The path is the project path plus ReportsFood\, the recipe name, "_", day, month
				// and year, "_", hour and minute, then ".pdf", with the tag values joined without
				// separators; Startup creates ReportsFood.
				TagRead("Tags", "reportFileName", 13, 458, ValueProperty).ValueScript = (ScriptVar)(SVApplications.ProjectPath() + "ReportsFood\\")
					+ StructTagRead("processControl", 9, "recipename", 6, 4, ValueProperty).ValueScript
					+ (ScriptVar)"_"
					+ TagRead("SystemTags", "day", 10, 4, ValueProperty).ValueScript
					+ TagRead("SystemTags", "month", 12, 4, ValueProperty).ValueScript
					+ TagRead("SystemTags", "year", 13, 4, ValueProperty).ValueScript
					+ (ScriptVar)"_"
					+ TagRead("SystemTags", "hour", 6, 4, ValueProperty).ValueScript
					+ TagRead("SystemTags", "minute", 7, 4, ValueProperty).ValueScript
					+ (ScriptVar)".pdf";
				// The tag just written is read back, so the saved report and reportFileName hold
				// the same name.
				SVReport.SaveFile("Reports1", (string)TagRead("Tags", "reportFileName", 13, 458, ValueProperty).ValueScript);
				// The process-control fields are written only after the report is saved.
				StructTagRead("processControl", 9, "start", 0, 4, ValueProperty).ValueScript = (ScriptVar)0;
				StructTagRead("processControl", 9, "step", 3, 4, ValueProperty).ValueScript = (ScriptVar)8;
				StructTagRead("processControl", 9, "nameStep", 4, 4, ValueProperty).ValueScript = (ScriptVar)"Ready";
			}
			else if (ArrayTagRead("tank", 11, 3, "level", 1, 4, ValueProperty).ValueScript < (ScriptVar)100)
			{
				// Storage rises by 10 per call while below 100 and is held at 20: from 95 it
				// reaches 105, and the next call takes the else branch, which sets 100 and 30.
				ArrayTagRead("tank", 11, 3, "level", 1, 4, ValueProperty).ValueScript = ArrayTagRead("tank", 11, 3, "level", 1, 4, ValueProperty).ValueScript + (ScriptVar)10;
				ArrayTagRead("tank", 11, 3, "temperature", 7, 4, ValueProperty).ValueScript = (ScriptVar)20;
			}
			else
			{
				ArrayTagRead("tank", 11, 3, "level", 1, 4, ValueProperty).ValueScript = (ScriptVar)100;
				ArrayTagRead("tank", 11, 3, "temperature", 7, 4, ValueProperty).ValueScript = (ScriptVar)30;
			}
		}

		/// <summary>
		/// Lists the 18 properties the step-7 body touches; if a lookup throws, the empty catch
		/// leaves that slot and every later one null and returns the partial array.
		/// </summary>
		public ITagProperty[] GetTagsServices_Step7_ProcessLoadTank4()
		{
			ITagProperty[] Dynamic_Tag_Validation = new ITagProperty[18];
			try
		    {
                Dynamic_Tag_Validation[0] = ArrayTagRead("tank", 11, 2, "level", 1, 4, ValueProperty);
                Dynamic_Tag_Validation[1] = ArrayTagRead("tank", 11, 2, "valve", 6, 4, ValueProperty);
                Dynamic_Tag_Validation[2] = ArrayTagRead("tank", 11, 2, "level", 1, 4, LowLimitProperty);
                Dynamic_Tag_Validation[3] = ArrayTagRead("tank", 11, 2, "level", 1, 4, HighLimitProperty);
                Dynamic_Tag_Validation[4] = ArrayTagRead("tank", 11, 3, "level", 1, 4, ValueProperty);
                Dynamic_Tag_Validation[5] = ArrayTagRead("tank", 11, 3, "temperature", 7, 4, ValueProperty);
                Dynamic_Tag_Validation[6] = ArrayTagRead("tank", 11, 3, "weight", 8, 4, ValueProperty);
                Dynamic_Tag_Validation[7] = ArrayTagRead("tank", 11, 2, "weight", 8, 4, ValueProperty);
                Dynamic_Tag_Validation[8] = StructTagRead("processControl", 9, "recipename", 6, 4, ValueProperty);
                Dynamic_Tag_Validation[9] = TagRead("Tags", "reportFileName", 13, 458, ValueProperty);
                Dynamic_Tag_Validation[10] = TagRead("SystemTags", "day", 10, 4, ValueProperty);
                Dynamic_Tag_Validation[11] = TagRead("SystemTags", "month", 12, 4, ValueProperty);
                Dynamic_Tag_Validation[12] = TagRead("SystemTags", "year", 13, 4, ValueProperty);
                Dynamic_Tag_Validation[13] = TagRead("SystemTags", "hour", 6, 4, ValueProperty);
                Dynamic_Tag_Validation[14] = TagRead("SystemTags", "minute", 7, 4, ValueProperty);
                Dynamic_Tag_Validation[15] = StructTagRead("processControl", 9, "start", 0, 4, ValueProperty);
                Dynamic_Tag_Validation[16] = StructTagRead("processControl", 9, "step", 3, 4, ValueProperty);
                Dynamic_Tag_Validation[17] = StructTagRead("processControl", 9, "nameStep", 4, 4, ValueProperty);
			}
		    catch (Exception)
		    {
		    }
            return Dynamic_Tag_Validation;
		}

		/// <summary>
		/// The step-7 service declares no screen tags.
		/// </summary>
		public ITagProperty[] GetScreenTagsServices_Step7_ProcessLoadTank4()
		{
			ITagProperty[] Dynamic_Tag_Validation = new ITagProperty[0];
			return Dynamic_Tag_Validation;
		}

		/// <summary>
		/// Slot 0 is the processControl Start value from
		/// GetTagsServices_Step7_ProcessLoadTank4_Condition, while Pause is read live, not from
		/// slot 1; the non-short-circuit &amp; evaluates both, giving true when Start is 7 and
		/// Pause is 0.
		/// </summary>
		public Object Services_Step7_ProcessLoadTank4_Condition(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript == (ScriptVar)7 & StructTagRead("processControl", 9, "Pause", 5, 4, ValueProperty).ValueScript == (ScriptVar)0;
		}

		public ITagProperty[] GetTagsServices_Step7_ProcessLoadTank4_Enable()
		{
			ITagProperty[] Dynamic_Tag_Validation = new ITagProperty[0];
			return Dynamic_Tag_Validation;
		}

		/// <summary>
		/// Enable is unconditional and depends on no tags, matching the empty list above.
		/// </summary>
		public Object Services_Step7_ProcessLoadTank4_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return true;
		}

		/// <summary>
		/// Order matters: the condition method reads slot 0 as Start.
		/// </summary>
		public ITagProperty[] GetTagsServices_Step7_ProcessLoadTank4_Condition()
		{
			ITagProperty[] Dynamic_Tag_Validation = new ITagProperty[2];
			Dynamic_Tag_Validation[0] = StructTagRead("processControl", 9, "Start", 0, 4, ValueProperty);
			Dynamic_Tag_Validation[1] = StructTagRead("processControl", 9, "Pause", 5, 4, ValueProperty);
			return Dynamic_Tag_Validation;
		}

        #endregion
        #region CalculateIndicators
        /// <summary>On request (its condition is false, so not on the scan): AVAILABILITY, PERFORMANCE, QUALITY and OEE from the production counters.</summary>
        public object CalculateIndicators_Condition(ITagProperty[] Dynamic_Tag_Var_For_Script) => false;

        /// <summary>
        /// GOODPRODUCTION and WASTEPRODUCTION are each read twice, so a change between reads can
        /// give performance and quality different counts; OEE uses the three locals, not the tags
        /// written just before it.
        /// </summary>
        public void CalculateIndicators(ILogicalUnit sender)
        {
            // Each counter is fetched by its name with ";0" appended and its value cast to int.
            Func<string, int> counter = name => (int)ViewerTagManager.GetTagProperty(name + ";0", true).ValueScript;
            float availability = SmartView.OEEFunctions.CalculateAvailability(counter("PRODTIME"), counter("AVAILTIME"));
            float performance = SmartView.OEEFunctions.CalculatePerformance(counter("GOODPRODUCTION"), counter("WASTEPRODUCTION"), counter("EXPECTEDPRODUCTION"));
            float quality = SmartView.OEEFunctions.CalculateQuality(counter("GOODPRODUCTION"), counter("WASTEPRODUCTION"));
            ViewerTagManager.GetTagProperty("AVAILABILITY;0", true).ValueScript = availability;
            ViewerTagManager.GetTagProperty("PERFORMANCE;0", true).ValueScript = performance;
            ViewerTagManager.GetTagProperty("QUALITY;0", true).ValueScript = quality;
            ViewerTagManager.GetTagProperty("OEE;0", true).ValueScript = SmartView.OEEFunctions.CalculateOEE(availability, performance, quality);
        }
        #endregion
        #region UDC Startup
        /// <summary>
        /// Runs unconditionally and sets names, limits and process-control defaults before building
        /// the recipe list from the files on disk.
        /// </summary>
        public void Startup(ILogicalUnit sender)
        {
            SVApplications.Output("Start Startup Service()");
			int i = 0;
			ArrayTagRead("washingTank", 8, 0, "TankName", 3, 1, ValueProperty).ValueScript = (ScriptVar)"Acid";
			ArrayTagRead("washingTank", 8, 1, "TankName", 3, 1, ValueProperty).ValueScript = (ScriptVar)"Alkali";
			ArrayTagRead("washingTank", 8, 2, "TankName", 3, 1, ValueProperty).ValueScript = (ScriptVar)"Water";
			// Each washing-tank index is registered for events and screen tags with i as the
			// argument, the same shape as the int i of GetTagsStartup, whose slots 3 and 4 depend
			// on it; levels get limits 0 to 100.
			for (i = 0; i < 3; i++)
			{
				sender.UpdateRegisteredEvents(new object[] { i }, true);
				sender.UpdateRegisteredScreenTags(new object[] { i }, true);
				ArrayTagRead("washingTank", 8, i, "TankLevel", 2, 1, LowLimitProperty).ValueScript = (ScriptVar)0;
				ArrayTagRead("washingTank", 8, i, "TankLevel", 2, 1, HighLimitProperty).ValueScript = (ScriptVar)100;
			}
			ArrayTagRead("tank", 11, 0, "name_", 0, 4, ValueProperty).ValueScript = (ScriptVar)"Tank 1";
			ArrayTagRead("tank", 11, 1, "name_", 0, 4, ValueProperty).ValueScript = (ScriptVar)"Tank 2";
			ArrayTagRead("tank", 11, 2, "name_", 0, 4, ValueProperty).ValueScript = (ScriptVar)"Homogenizer";
			ArrayTagRead("tank", 11, 3, "name_", 0, 4, ValueProperty).ValueScript = (ScriptVar)"Storage";
			// This loop covers tank indices 0 through 4, registering each and setting its Level
			// limits to 0 and 100.
			for (i = 0; i < 5; i++)
			{
				sender.UpdateRegisteredEvents(new object[] { i }, true);
				sender.UpdateRegisteredScreenTags(new object[] { i }, true);
				ArrayTagRead("tank", 11, i, "Level", 1, 4, LowLimitProperty).ValueScript = (ScriptVar)0;
				ArrayTagRead("tank", 11, i, "Level", 1, 4, HighLimitProperty).ValueScript = (ScriptVar)100;
			}
			// Process control starts at 9 with pause, end and step cleared and a placeholder step
			// name.
			StructTagRead("processControl", 9, "start", 0, 4, ValueProperty).ValueScript = (ScriptVar)9;
			StructTagRead("processControl", 9, "pause", 5, 4, ValueProperty).ValueScript = (ScriptVar)0;
			StructTagRead("processControl", 9, "end", 1, 4, ValueProperty).ValueScript = (ScriptVar)0;
			StructTagRead("processControl", 9, "step", 3, 4, ValueProperty).ValueScript = (ScriptVar)0;
			StructTagRead("processControl", 9, "nameStep", 4, 4, ValueProperty).ValueScript = (ScriptVar)"...";
			// Directory.CreateDirectory does nothing when the folder exists, so the Exists check
			// only skips the call.
			string folderPath = SVApplications.ProjectPath() + "RecipesFood";
			if (!Directory.Exists(folderPath))
			{
			  Directory.CreateDirectory(folderPath);
			}
			string folderReport = SVApplications.ProjectPath() + "ReportsFood";
			if (!Directory.Exists(folderReport))
			{
			  Directory.CreateDirectory(folderReport);
			}
			// The list is cleared first so recipe files removed since the last start drop out.
			SVTags.ClearDynamicTag("RecipeNameList");
			string recipeName = "";
			string[] files = Directory.GetFiles(folderPath);
			foreach (string fileName in files)
			{
				// A file Milk.xml gives the entry Milk; two files differing only in extension give
				// two entries with the same value.
				recipeName = Path.GetFileNameWithoutExtension(fileName);
				Dictionary<string,object> attributes = new Dictionary<string,object>();
				attributes.Add("Value",recipeName);
				SVTags.AddDynamicTag("recipeNameList",attributes,true,true);
				SVApplications.Output("Recipe = " + recipeName);
			}
			// reportFileName stays empty until the step-7 service completes and fills it.
			TagRead("Tags", "reportFileName", 13, 458, ValueProperty).ValueScript = (ScriptVar)"";
            GetScreenNames(sender);
            SVApplications.Output("Finish Startup Service()");
        }

        /// <summary>
        /// The argument i selects the washing-tank and tank entries for slots 3, 4, 9 and 10, while
        /// the other slots are fixed; a failing lookup leaves that slot and every later one null,
        /// as in the step-7 list.
        /// </summary>
        public ITagProperty[] GetTagsStartup(int i)
        {
			ITagProperty[] Dynamic_Tag_Validation = new ITagProperty[17];
			try
		    {
                Dynamic_Tag_Validation[0] = ArrayTagRead("washingTank", 8, 0, "TankName", 3, 1, ValueProperty);
                Dynamic_Tag_Validation[1] = ArrayTagRead("washingTank", 8, 1, "TankName", 3, 1, ValueProperty);
                Dynamic_Tag_Validation[2] = ArrayTagRead("washingTank", 8, 2, "TankName", 3, 1, ValueProperty);
                Dynamic_Tag_Validation[3] = ArrayTagRead("washingTank", 8, i, "TankLevel", 2, 1, LowLimitProperty);
                Dynamic_Tag_Validation[4] = ArrayTagRead("washingTank", 8, i, "TankLevel", 2, 1, HighLimitProperty);
                Dynamic_Tag_Validation[5] = ArrayTagRead("tank", 11, 0, "name_", 0, 4, ValueProperty);
                Dynamic_Tag_Validation[6] = ArrayTagRead("tank", 11, 1, "name_", 0, 4, ValueProperty);
                Dynamic_Tag_Validation[7] = ArrayTagRead("tank", 11, 2, "name_", 0, 4, ValueProperty);
                Dynamic_Tag_Validation[8] = ArrayTagRead("tank", 11, 3, "name_", 0, 4, ValueProperty);
                Dynamic_Tag_Validation[9] = ArrayTagRead("tank", 11, i, "Level", 1, 4, LowLimitProperty);
                Dynamic_Tag_Validation[10] = ArrayTagRead("tank", 11, i, "Level", 1, 4, HighLimitProperty);
                Dynamic_Tag_Validation[11] = StructTagRead("processControl", 9, "start", 0, 4, ValueProperty);
                Dynamic_Tag_Validation[12] = StructTagRead("processControl", 9, "pause", 5, 4, ValueProperty);
                Dynamic_Tag_Validation[13] = StructTagRead("processControl", 9, "end", 1, 4, ValueProperty);
                Dynamic_Tag_Validation[14] = StructTagRead("processControl", 9, "step", 3, 4, ValueProperty);
                Dynamic_Tag_Validation[15] = StructTagRead("processControl", 9, "nameStep", 4, 4, ValueProperty);
                Dynamic_Tag_Validation[16] = TagRead("Tags", "reportFileName", 13, 458, ValueProperty);
			}
		    catch (Exception)
		    {
		    }
            return Dynamic_Tag_Validation;
        }

        public ITagProperty[] GetScreenTagsStartup(int i)
        {
			ITagProperty[] Dynamic_Tag_Validation = new ITagProperty[0];
			return Dynamic_Tag_Validation;
        }

        /// <summary>
        /// Startup's condition and enable are unconditional and need no tags.
        /// </summary>
        public Object Startup_Condition(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return true;
        }

        public ITagProperty[] GetTagsStartup_Condition()
        {
			ITagProperty[] Dynamic_Tag_Validation = new ITagProperty[0];
			return Dynamic_Tag_Validation;
        }

        public ITagProperty[] GetTagsStartup_Enable()
        {
			ITagProperty[] Dynamic_Tag_Validation = new ITagProperty[0];
			return Dynamic_Tag_Validation;
        }

        public Object Startup_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return true;
        }

        #endregion
        #endregion
    }
}
