/*
 * Holds the script bodies for several tag-driven triggers. Enable, condition and trigger methods
 * return an object computed from constants or from the tag array they are given. Expression
 * methods write tags, save a report or send insert statements to database connections. Most of
 * these methods have a GetTags companion that builds an array of the tag properties the method
 * touches, and most expressions also have a GetScreenTags companion that returns an empty array.
 * The expression companions wrap their lookups in a catch-all, so a failed lookup leaves later
 * slots null instead of throwing. The shown code keeps no fields, so expressions share data only
 * through the tags they read and write.
 */
using System;
using System.Windows;
using PHIFunctionLibrary.Libs;
using Kernel.Tag;
using Kernel.Logic;

namespace SmartView.CustomLogic
{
	public partial class Triggers
	{																							
		/// <summary>
		/// Returns boxed false without reading the array it is given, so the result never depends
		/// on any tag.
		/// </summary>
		public object newTrg_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return false;
		}

		/// <summary>
		/// An empty array, matching an enable method that reads nothing.
		/// </summary>
		public ITagProperty[] GetTagsnewTrg_Enable()
		{
			ITagProperty[] _returnValue = new ITagProperty[0];
			return _returnValue;
		}
																							
		/// <summary>
		/// Copies the SystemTags Second property into the first property of xInt2 on every run. The
		/// right side is read in full before the assignment.
		/// </summary>
		public void newTrg_Expression0(ILogicalUnit sender)
		{
			TagManager.GetFolder("Tags").Get( "xInt2",50,1952 ).GetProperty(0).ValueScript = TagManager.GetFolder("SystemTags").Get( "Second",13,4 ).GetProperty(0).ValueScript;
		}
		
		/// <summary>
		/// Puts the written tag in slot 0 and the read tag in slot 1. If either lookup throws, the
		/// catch keeps the array at length 2 with the unfilled slots null.
		/// </summary>
		public ITagProperty[] GetTagsnewTrg_Expression0()
		{
			ITagProperty[] _returnValue = new ITagProperty[2];
			try
			{
				_returnValue[0] = TagManager.GetFolder("Tags").Get( "xInt2",50,1952 ).GetProperty(0);
				_returnValue[1] = TagManager.GetFolder("SystemTags").Get( "Second",13,4 ).GetProperty(0);
			}
			catch(System.Exception) {}
			return _returnValue;
		}
		
		/// <summary>
		/// No screen tags are involved, so the array is empty.
		/// </summary>
		public ITagProperty[] GetScreenTagsnewTrg_Expression0()
		{
			ITagProperty[] _returnValue = new ITagProperty[0];
			return _returnValue; 
		}
																																	
		/// <summary>
		/// Returns element 0 of the passed array unconverted. The companion below puts the
		/// blinkEnable property at index 0, so this gate follows that tag. An empty array throws
		/// IndexOutOfRangeException, and a null array throws NullReferenceException.
		/// </summary>
		public object BlinkTags_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
																								
		/// <summary>
		/// Unlike the expression companions there is no try here, so a failing lookup propagates to
		/// the caller.
		/// </summary>
		public ITagProperty[] GetTagsBlinkTags_Enable()
		{
			ITagProperty[] _returnValue = new ITagProperty[1];
			_returnValue[0] = TagManager.GetFolder("Tags").Get( "blinkEnable",59,1952 ).GetProperty(0);
			return _returnValue;
		}
																						
		/// <summary>
		/// Toggles blink300 by reading it, converting it to bool and writing the negation. Because
		/// each run flips the value once, a full on/off cycle takes two runs. The conversion throws
		/// if the stored value is not a bool.
		/// </summary>
		public void BlinkTags_Expression0(ILogicalUnit sender)
		{
			TagManager.GetFolder("Tags").Get( "blink300",57,1952 ).GetProperty(0).ValueScript =  !(bool)TagManager.GetFolder("Tags").Get( "blink300",57,1952 ).GetProperty(0).ValueScript ;
		}
		
		/// <summary>
		/// Lists blink300 once, because the expression both reads and writes that single property.
		/// </summary>
		public ITagProperty[] GetTagsBlinkTags_Expression0()
		{
			ITagProperty[] _returnValue = new ITagProperty[1];
			// If the lookup throws, slot 0 stays null and the one-slot array is still returned.
			try { _returnValue[0] = TagManager.GetFolder("Tags").Get( "blink300",57,1952 ).GetProperty(0); } catch(System.Exception) {}
			return _returnValue;
		}
		
		public ITagProperty[] GetScreenTagsBlinkTags_Expression0()
		{
			ITagProperty[] _returnValue = new ITagProperty[0];
			return _returnValue; 
		}
		
		/// <summary>
		/// Same toggle as Expression0, applied to blink600.
		/// </summary>
		public void BlinkTags_Expression1(ILogicalUnit sender)
		{
			TagManager.GetFolder("Tags").Get( "blink600",58,1952 ).GetProperty(0).ValueScript =  !(bool)TagManager.GetFolder("Tags").Get( "blink600",58,1952 ).GetProperty(0).ValueScript ;
		}
		
		/// <summary>
		/// Lists the single property that Expression1 reads and writes.
		/// </summary>
		public ITagProperty[] GetTagsBlinkTags_Expression1()
		{
			ITagProperty[] _returnValue = new ITagProperty[1];
			try { _returnValue[0] = TagManager.GetFolder("Tags").Get( "blink600",58,1952 ).GetProperty(0); } catch(System.Exception) {}
			return _returnValue;
		}
		
		/// <summary>
		/// Empty, as for the other blink expressions.
		/// </summary>
		public ITagProperty[] GetScreenTagsBlinkTags_Expression1()
		{
			ITagProperty[] _returnValue = new ITagProperty[0];
			return _returnValue; 
		}
		
		/// <summary>
		/// Same toggle, applied to blink150.
		/// </summary>
		public void BlinkTags_Expression2(ILogicalUnit sender)
		{
			TagManager.GetFolder("Tags").Get( "blink150",60,1952 ).GetProperty(0).ValueScript =  !(bool)TagManager.GetFolder("Tags").Get( "blink150",60,1952 ).GetProperty(0).ValueScript ;
		}
		
		/// <summary>
		/// Lists the single blink150 property that Expression2 toggles.
		/// </summary>
		public ITagProperty[] GetTagsBlinkTags_Expression2()
		{
			ITagProperty[] _returnValue = new ITagProperty[1];
			try { _returnValue[0] = TagManager.GetFolder("Tags").Get( "blink150",60,1952 ).GetProperty(0); } catch(System.Exception) {}
			return _returnValue;
		}
		
		public ITagProperty[] GetScreenTagsBlinkTags_Expression2()
		{
			ITagProperty[] _returnValue = new ITagProperty[0];
			return _returnValue; 
		}
																				
		/// <summary>
		/// Returns false without reading any tag.
		/// </summary>
		public object TrgGrafanaHist_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return false;
		}

		/// <summary>
		/// Empty, because the enable method reads nothing.
		/// </summary>
		public ITagProperty[] GetTagsTrgGrafanaHist_Enable()
		{
			ITagProperty[] _returnValue = new ITagProperty[0];
			return _returnValue;
		}
																							
		/// <summary>
		/// Builds one insert statement from element 4 of TagWord plus a timestamp assembled from
		/// the Year, Month, Day and Time system tags, then sends it.
		/// </summary>
		public void TrgGrafanaHist_Expression0(ILogicalUnit sender)
		{
			// The four branches below differ only in whether month and day get a leading "0", so
			// that both always show two digits.
			string sql = "";
			// When both month and day are below 10, both are padded. For example, Month 3 and Day
			// 7 produce "-03-07".
			if (TagManager.GetFolder("SystemTags").Get( "Day",15,4 ).GetProperty(0).ValueScript < 10 && TagManager.GetFolder("SystemTags").Get( "Month",17,4 ).GetProperty(0).ValueScript < 10)
			{
				// The value is concatenated without quotes, so it must render as a numeric
				// literal. The timestamp is quoted text joined with "T" to the Time tag's text as
				// it stands.
				sql=   "INSERT INTO HistTagWord (Value ,TimeStamp)  VALUES ( " + TagManager.GetFolder("Tags").Get( "TagWord",27,1952 )[4].GetProperty(0).ValueScript+ " , '" + TagManager.GetFolder("SystemTags").Get( "Year",18,4 ).GetProperty(0).ValueScript+ "-0" + TagManager.GetFolder("SystemTags").Get( "Month",17,4 ).GetProperty(0).ValueScript+ "-0" + TagManager.GetFolder("SystemTags").Get( "Day",15,4 ).GetProperty(0).ValueScript+ "T" + TagManager.GetFolder("SystemTags").Get( "Time",14,4 ).GetProperty(0).ValueScript+ "')";
				
			}
			else if (TagManager.GetFolder("SystemTags").Get( "Day",15,4 ).GetProperty(0).ValueScript < 10)
			{
				// Reached when the day is below 10 but the month is 10 or more. For example, Month
				// 11 and Day 4 produce "-11-04".
				sql=   "INSERT INTO HistTagWord (Value ,TimeStamp)  VALUES ( " + TagManager.GetFolder("Tags").Get( "TagWord",27,1952 )[4].GetProperty(0).ValueScript+ " , '" + TagManager.GetFolder("SystemTags").Get( "Year",18,4 ).GetProperty(0).ValueScript+ "-" + TagManager.GetFolder("SystemTags").Get( "Month",17,4 ).GetProperty(0).ValueScript+ "-0" + TagManager.GetFolder("SystemTags").Get( "Day",15,4 ).GetProperty(0).ValueScript+ "T" + TagManager.GetFolder("SystemTags").Get( "Time",14,4 ).GetProperty(0).ValueScript+ "')";
			
			}
			else if (TagManager.GetFolder("SystemTags").Get( "Month",17,4 ).GetProperty(0).ValueScript < 10)
			{
				// Reached when the month is below 10 and the day is 10 or more. For example, Month
				// 3 and Day 25 produce "-03-25".
				sql=   "INSERT INTO HistTagWord (Value ,TimeStamp)  VALUES ( " + TagManager.GetFolder("Tags").Get( "TagWord",27,1952 )[4].GetProperty(0).ValueScript+ " , '" + TagManager.GetFolder("SystemTags").Get( "Year",18,4 ).GetProperty(0).ValueScript+ "-0" + TagManager.GetFolder("SystemTags").Get( "Month",17,4 ).GetProperty(0).ValueScript+ "-" + TagManager.GetFolder("SystemTags").Get( "Day",15,4 ).GetProperty(0).ValueScript+ "T" + TagManager.GetFolder("SystemTags").Get( "Time",14,4 ).GetProperty(0).ValueScript+ "')";
				
			}
			else
			{
				// Both parts already have two digits, so they are concatenated unchanged. For
				// example, Month 12 and Day 31 produce "-12-31".
				sql=   "INSERT INTO HistTagWord (Value ,TimeStamp)  VALUES ( " + TagManager.GetFolder("Tags").Get( "TagWord",27,1952 )[4].GetProperty(0).ValueScript+ " , '" + TagManager.GetFolder("SystemTags").Get( "Year",18,4 ).GetProperty(0).ValueScript+ "-" + TagManager.GetFolder("SystemTags").Get( "Month",17,4 ).GetProperty(0).ValueScript+ "-" + TagManager.GetFolder("SystemTags").Get( "Day",15,4 ).GetProperty(0).ValueScript+ "T" + TagManager.GetFolder("SystemTags").Get( "Time",14,4 ).GetProperty(0).ValueScript+ "')";
			}
			// The statement is output before the insert runs, so it is emitted even if the insert
			// throws.
			SVApplications.Output(sql);
			// Sends the statement through the named connection. No result of the call is checked.
			SVDBConnection.Insert(@"SQLServer001",sql );
		}
		
		/// <summary>
		/// Five slots, one for each distinct tag the expression reads. The expression writes no
		/// tag, so no output tag is listed.
		/// </summary>
		public ITagProperty[] GetTagsTrgGrafanaHist_Expression0()
		{
			ITagProperty[] _returnValue = new ITagProperty[5];
			try
			{
				_returnValue[0] = TagManager.GetFolder("SystemTags").Get( "Day",15,4 ).GetProperty(0);
				_returnValue[1] = TagManager.GetFolder("SystemTags").Get( "Month",17,4 ).GetProperty(0);
				_returnValue[2] = TagManager.GetFolder("Tags").Get( "TagWord",27,1952 )[4].GetProperty(0);
				_returnValue[3] = TagManager.GetFolder("SystemTags").Get( "Year",18,4 ).GetProperty(0);
				_returnValue[4] = TagManager.GetFolder("SystemTags").Get( "Time",14,4 ).GetProperty(0);
			}
			catch(System.Exception) {}
			return _returnValue;
		}
		
		/// <summary>
		/// Empty, as the expression uses no screen tags.
		/// </summary>
		public ITagProperty[] GetScreenTagsTrgGrafanaHist_Expression0()
		{
			ITagProperty[] _returnValue = new ITagProperty[0];
			return _returnValue; 
		}
																																							
		/// <summary>
		/// Returns true regardless of input.
		/// </summary>
		public object TriggerReport_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return true;
		}
																								
		/// <summary>
		/// Empty, because the enable method reads nothing.
		/// </summary>
		public ITagProperty[] GetTagsTriggerReport_Enable()
		{
			ITagProperty[] _returnValue = new ITagProperty[0];
			return _returnValue;
		}
		
		/// <summary>
		/// Returns element 0 of the passed array as it is. The companion supplies the SaveReport
		/// member of DT_Report element 0 at that index.
		/// </summary>
		public object TriggerReport_Trigger0(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
		/// <summary>
		/// No try here, so a lookup failure propagates.
		/// </summary>
		public ITagProperty[] GetTagsTriggerReport_Trigger0()
		{
			ITagProperty[] _returnValue = new ITagProperty[1];
			_returnValue[0] = TagManager.GetFolder("Tags").Get( "DT_Report",19,1952 )[0].Get("SaveReport",0,1).GetProperty(0);
			return _returnValue;
		}
		
								
		/// <summary>
		/// Saves the ReportDemo report to a file named by the ReportName member. The string cast
		/// throws if that value is not a string, while null passes through the cast.
		/// </summary>
		public void TriggerReport_Expression0(ILogicalUnit sender)
		{
			SVReport.SaveFile("ReportDemo",(string)TagManager.GetFolder("Tags").Get( "DT_Report",19,1952 )[0].Get("ReportName",1,1).GetProperty(0).ValueScript);
		}
		
		/// <summary>
		/// Lists only ReportName, the one tag the expression reads.
		/// </summary>
		public ITagProperty[] GetTagsTriggerReport_Expression0()
		{
			ITagProperty[] _returnValue = new ITagProperty[1];
			try { _returnValue[0] = TagManager.GetFolder("Tags").Get( "DT_Report",19,1952 )[0].Get("ReportName",1,1).GetProperty(0); } catch(System.Exception) {}
			return _returnValue;
		}
		
		/// <summary>
		/// Empty; no screen tags are used.
		/// </summary>
		public ITagProperty[] GetScreenTagsTriggerReport_Expression0()
		{
			ITagProperty[] _returnValue = new ITagProperty[0];
			return _returnValue; 
		}
																																																																																							
		/// <summary>
		/// Returns true regardless of input.
		/// </summary>
		public object Triggers1_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return true;
		}

		/// <summary>
		/// Empty, because the enable method reads nothing.
		/// </summary>
		public ITagProperty[] GetTagsTriggers1_Enable()
		{
			ITagProperty[] _returnValue = new ITagProperty[0];
			return _returnValue;
		}

		
		/// <summary>
		/// Returns false without reading any tag.
		/// </summary>
		public object Triggers1_Condition0(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return false;
		}
		
		/// <summary>
		/// Empty, because the condition reads nothing.
		/// </summary>
		public ITagProperty[] GetTagsTriggers1_Condition0()
		{
			ITagProperty[] _returnValue = new ITagProperty[0];
			return _returnValue;
		}
		
		/// <summary>
		/// Writes a fixed text to the application output and touches no tags.
		/// </summary>
		public void Triggers1_Expression0(ILogicalUnit sender)
		{
			SVApplications.Output(@"Roda");
		}

		
		
		/// <summary>
		/// Returns element 0 unchanged. The companion fills that slot with the SystemTags Second
		/// property, so the result is the current seconds value.
		/// </summary>
		public object Triggers1_Trigger1(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
		/// <summary>
		/// No try here, so a lookup failure propagates to the caller.
		/// </summary>
		public ITagProperty[] GetTagsTriggers1_Trigger1()
		{
			ITagProperty[] _returnValue = new ITagProperty[1];
			_returnValue[0] = TagManager.GetFolder("SystemTags").Get( "Second",13,4 ).GetProperty(0);
			return _returnValue;
		}
		
			
		/// <summary>
		/// Uses VT_Int2 element 9 as a cursor. While it is below 10, the method copies
		/// VT_Hist_Float[2] into VT_Int[cursor] and VT_Hist_Float[1] into VT_Int1[cursor], then
		/// advances the cursor. Starting at 0, ten runs fill slots 0 to 9. The eleventh run only
		/// resets the cursor to 0, so one full cycle spans eleven runs.
		/// </summary>
		public void Triggers1_Expression1(ILogicalUnit sender)
		{
			// The cursor is truncated by the int cast when used as an index, so its value must lie
			// within the bounds of both target arrays.
			if ( TagManager.GetFolder("Tags").Get( "VT_Int2",8,1952 )[9].GetProperty(0).ValueScript < 10)
			{
				TagManager.GetFolder("Tags").Get( "VT_Int",0,1952 )[ (int)TagManager.GetFolder("Tags").Get( "VT_Int2",8,1952 )[9].GetProperty(0).ValueScript ].GetProperty(0).ValueScript =  TagManager.GetFolder("Tags").Get( "VT_Hist_Float",3,1952 )[2].GetProperty(0).ValueScript ;
				TagManager.GetFolder("Tags").Get( "VT_Int1",7,1952 )[ (int)TagManager.GetFolder("Tags").Get( "VT_Int2",8,1952 )[9].GetProperty(0).ValueScript ].GetProperty(0).ValueScript =  TagManager.GetFolder("Tags").Get( "VT_Hist_Float",3,1952 )[1].GetProperty(0).ValueScript ;
				// The increment must come after both copies; otherwise the second copy would go
				// into the next slot.
				TagManager.GetFolder("Tags").Get( "VT_Int2",8,1952 )[9].GetProperty(0).ValueScript++;
			
			}
			else
			{
				// This branch copies nothing; it only restarts the cursor.
				TagManager.GetFolder("Tags").Get( "VT_Int2",8,1952 )[9].GetProperty(0).ValueScript = 0;
			
			}
		
		}						
		
		/// <summary>
		/// Slots 1 and 3 are resolved from the cursor's value at the time of this call, so they
		/// name the elements the next run of the expression would write.
		/// </summary>
		public ITagProperty[] GetTagsTriggers1_Expression1()
		{
			ITagProperty[] _returnValue = new ITagProperty[5];
			try
			{
				_returnValue[0] = TagManager.GetFolder("Tags").Get( "VT_Int2",8,1952 )[9].GetProperty(0);
				_returnValue[1] = TagManager.GetFolder("Tags").Get( "VT_Int",0,1952 )[ (int)TagManager.GetFolder("Tags").Get( "VT_Int2",8,1952 )[9].GetProperty(0).ValueScript ].GetProperty(0);
				_returnValue[2] = TagManager.GetFolder("Tags").Get( "VT_Hist_Float",3,1952 )[2].GetProperty(0);
				_returnValue[3] = TagManager.GetFolder("Tags").Get( "VT_Int1",7,1952 )[ (int)TagManager.GetFolder("Tags").Get( "VT_Int2",8,1952 )[9].GetProperty(0).ValueScript ].GetProperty(0);
				_returnValue[4] = TagManager.GetFolder("Tags").Get( "VT_Hist_Float",3,1952 )[1].GetProperty(0);
			}
			catch(System.Exception) {}
			return _returnValue;
		}
		
		/// <summary>
		/// Empty; no screen tags are used.
		/// </summary>
		public ITagProperty[] GetScreenTagsTriggers1_Expression1()
		{
			ITagProperty[] _returnValue = new ITagProperty[0];
			return _returnValue; 
		}
		
		
		
		//MachineStatus
					
		#region MachineStatusExp1
		public void Triggers1_Expression2(ILogicalUnit sender)
		{
		
			//Calculate OEE and dividt
			TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("OEE", 0,3).GetProperty(0).ValueScript=    TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Availability", 1,3).GetProperty(0).ValueScript * TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Performance",2,3).GetProperty(0).ValueScript *TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Quality", 3,3).GetProperty(0).ValueScript/10000;
            // The OEE line above multiplies Availability, Performance and Quality and divides by
            // 10000. For example, 90, 80 and 95 give 684000 / 10000 = 68.4, or 68 if all three are
            // integers. VT_Downtime slots 0 to 3 then receive Availability, Performance, Quality
            // and OEE divided by 10.
            TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[0].GetProperty(0).ValueScript = TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Availability", 1,3).GetProperty(0).ValueScript / 10;
		    TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[1].GetProperty(0).ValueScript = TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Performance",2,3).GetProperty(0).ValueScript / 10;
		    TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[2].GetProperty(0).ValueScript =TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Quality", 3,3).GetProperty(0).ValueScript / 10;
            // This reads the OEE value written at the start of the method, so the OEE line must
            // stay before this one.
            TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[3].GetProperty(0).ValueScript = TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("OEE", 0,3).GetProperty(0).ValueScript / 10;
	
		    // Slots 9 to 12 hold the same four values divided by 9. For example, Availability 90
		    // gives 10.
		    TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[9].GetProperty(0).ValueScript = TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Availability", 1,3).GetProperty(0).ValueScript / 9;
	        TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[10].GetProperty(0).ValueScript = TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Performance",2,3).GetProperty(0).ValueScript / 9;
	        TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[11].GetProperty(0).ValueScript =TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Quality", 3,3).GetProperty(0).ValueScript / 9;
            TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[12].GetProperty(0).ValueScript = TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("OEE", 0,3).GetProperty(0).ValueScript / 9;
	
		    // Slots 17 to 20 use a divisor of 7. For example, Availability 90 gives 12.857…, or 12
		    // under integer division.
		    TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[17].GetProperty(0).ValueScript = TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Availability", 1,3).GetProperty(0).ValueScript / 7;
	        TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[18].GetProperty(0).ValueScript = TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Performance",2,3).GetProperty(0).ValueScript / 7;
	        TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[19].GetProperty(0).ValueScript =TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Quality", 3,3).GetProperty(0).ValueScript / 7;
            TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[20].GetProperty(0).ValueScript = TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("OEE", 0,3).GetProperty(0).ValueScript / 7;
	
		    // Slots 27 to 30 use a divisor of 8. For example, Availability 90 gives 11.25, or 11
		    // under integer division.
		    TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[27].GetProperty(0).ValueScript = TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Availability", 1,3).GetProperty(0).ValueScript / 8;
	        TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[28].GetProperty(0).ValueScript = TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Performance",2,3).GetProperty(0).ValueScript / 8;
	        TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[29].GetProperty(0).ValueScript =TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Quality", 3,3).GetProperty(0).ValueScript / 8;
            TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[30].GetProperty(0).ValueScript = TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("OEE", 0,3).GetProperty(0).ValueScript / 8;
		
			//Calculate quality and production information
			TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("RunDT_Status_Reason",1,6).GetProperty(0).ValueScript = TagManager.GetFolder( "Tags" ).Get("VT_Status_Reason",16,1952)[0,(int)TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("RunDT_Status",0,6).GetProperty(0).ValueScript].GetProperty(0).ValueScript; 
            
			// The sum of Waste and Good is formed in the tags' own type and only then cast to
			// float.
			float produced = (float)(TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Waste",22,6).GetProperty(0).ValueScript + TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Good",21,6).GetProperty(0).ValueScript);
		    float good =   (float)TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Good",21,6).GetProperty(0).ValueScript;
		    float waste =  (float)TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Waste",22,6).GetProperty(0).ValueScript;
			// The guard returns 0 when nothing was produced, so there is no division by zero. For
			// example, Good 950 and Waste 50 give produced 1000 and quality 95.
			float quality = produced == 0 ? 0 : good / produced * 100;
            // The values written below were computed before this pause, so tag changes during the
            // pause are not picked up in this run.
            SVApplications.Sleep(100);
		    // Quality is written here before the machine OEE line at the end reads it, so that
		    // line uses this run's value.
		    TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Quality", 13,6).GetProperty(0).ValueScript	=	quality;
	        TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Prod_Quantity",4,6).GetProperty(0).ValueScript	=	produced;
	
		    // Assigns 70 percent of good to the first reason. For example, good 950 gives 665.
		    TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Prod_Quant_Reason",23,6)[0].GetProperty(0).ValueScript =good * 0.7;
            // The second reason is good minus the value stored in the first, so the two always add
            // up to good as the tag holds it. With good 950 this gives 285.
            TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Prod_Quant_Reason",23,6)[1].GetProperty(0).ValueScript =good -TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Prod_Quant_Reason",23,6)[0].GetProperty(0).ValueScript;
		    		
			// Waste is split into 60 percent and 30 percent. For example, waste 50 gives 30 and
			// 15.
			TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Prod_Quant_Reason",23,6)[2].GetProperty(0).ValueScript =waste * 0.6;
            TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Prod_Quant_Reason",23,6)[3].GetProperty(0).ValueScript =waste * 0.3;
            // The last reason is the remainder after the two stored shares, so the three add back
            // to waste. With waste 50 it gives 50 − 15 − 30 = 5.
            TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Prod_Quant_Reason",23,6)[4].GetProperty(0).ValueScript =waste - TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Prod_Quant_Reason",23,6)[3].GetProperty(0).ValueScript-TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Prod_Quant_Reason",23,6)[2].GetProperty(0).ValueScript;
         
		   // Uses the same formula as the VT_OEE line, applied to the machine's own members. For
		   // example, 90 × 80 × 95 / 10000 gives 68.4.
		   TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("OEE",10,6).GetProperty(0).ValueScript=  TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Availability",11,6).GetProperty(0).ValueScript *  TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Performance",12,6).GetProperty(0).ValueScript *   TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Quality",13,6).GetProperty(0).ValueScript/10000;
		
		}						
		#endregion
		
		#region MachineStatusExp2
		/// <summary>
		/// Has 35 slots, filled in groups that follow the order of the expression: the VT_OEE
		/// members, the four groups of VT_Downtime slots, then the VT_Machine members.
		/// </summary>
		public ITagProperty[] GetTagsTriggers1_Expression2()
		{
			ITagProperty[] _returnValue = new ITagProperty[35];
			try
			{
				_returnValue[0] =  TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("OEE", 0,3).GetProperty(0);
				_returnValue[1] =TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Availability", 1,3).GetProperty(0);
				_returnValue[2] = TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Performance",2,3).GetProperty(0);
				_returnValue[3] = TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Quality", 3,3).GetProperty(0);
												
				_returnValue[4] =TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[0].GetProperty(0);
				_returnValue[5] = TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[1].GetProperty(0);
				_returnValue[6] = TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[2].GetProperty(0);
				_returnValue[7] =TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[3].GetProperty(0);
						
				_returnValue[8] =TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[9].GetProperty(0);
				_returnValue[9] = TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[10].GetProperty(0);
				_returnValue[10] =TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[11].GetProperty(0);
				_returnValue[11] =TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[12].GetProperty(0);
						
				_returnValue[12] =TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[17].GetProperty(0);
				_returnValue[13] = TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[18].GetProperty(0);
				_returnValue[14] =TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[19].GetProperty(0);
				_returnValue[15] =TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[20].GetProperty(0);
						
				_returnValue[16] =TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[27].GetProperty(0);
				_returnValue[17] = TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[28].GetProperty(0);
				_returnValue[18] =TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[29].GetProperty(0);
				_returnValue[19] =TagManager.GetFolder("Tags").Get("VT_Downtime",12,1952)[30].GetProperty(0);
						
				_returnValue[20] =TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("RunDT_Status_Reason",1,6).GetProperty(0);
				_returnValue[21] = TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("RunDT_Status",0,6).GetProperty(0);
				// The column index comes from RunDT_Status at the time of this call, so it names
				// the reason element the expression would copy next.
				_returnValue[22] =TagManager.GetFolder( "Tags" ).Get("VT_Status_Reason",16,1952)[0,(int)TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("RunDT_Status",0,6).GetProperty(0).ValueScript].GetProperty(0);
				_returnValue[23] = TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Waste",22,6).GetProperty(0);
				_returnValue[24] = TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Good",21,6).GetProperty(0);
				_returnValue[25] = TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Quality", 13, 6).GetProperty(0);
				_returnValue[26] =TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Prod_Quantity",4,6).GetProperty(0);
				_returnValue[27] = TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Prod_Quant_Reason",23,6)[0].GetProperty(0);
				_returnValue[28] =TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Prod_Quant_Reason",23,6)[1].GetProperty(0);
		     
				_returnValue[29] = TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Prod_Quant_Reason",23,6)[2].GetProperty(0);
				_returnValue[30] =TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Prod_Quant_Reason",23,6)[3].GetProperty(0);
				_returnValue[31] =TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Prod_Quant_Reason",23,6)[4].GetProperty(0);
         	   
				_returnValue[32] = TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("OEE",10,6).GetProperty(0);
				_returnValue[33] = TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Availability",11,6).GetProperty(0);
				_returnValue[34] = TagManager.GetFolder("Tags").Get("VT_Machine",15,1952)[0].Get("Performance",12,6).GetProperty(0);
			}
			catch(System.Exception) {}
        	return _returnValue;
		}
		
		/// <summary>
		/// Empty; no screen tags are used.
		/// </summary>
		public ITagProperty[] GetScreenTagsTriggers1_Expression2()
		{
			ITagProperty[] _returnValue = new ITagProperty[0];
			return _returnValue; 
		}
		#endregion
		
		/// <summary>
		/// Cycles ibkgcolor through 0 to 11: it is incremented while below 11, and a value of 11 or
		/// more resets it to 0. From 0, the twelfth run returns it to 0.
		/// </summary>
		public void Triggers1_Expression3(ILogicalUnit sender)
		{
			if (TagManager.GetFolder("Tags").Get( "ibkgcolor",43,1952 ).GetProperty(0).ValueScript < 11)
			{
				TagManager.GetFolder("Tags").Get( "ibkgcolor",43,1952 ).GetProperty(0).ValueScript = TagManager.GetFolder("Tags").Get( "ibkgcolor",43,1952 ).GetProperty(0).ValueScript + 1;
			
			}
			else
			{
				TagManager.GetFolder("Tags").Get( "ibkgcolor",43,1952 ).GetProperty(0).ValueScript = 0;
			
			}
		
		}						
		
		/// <summary>
		/// Lists the one property that Expression3 reads and writes.
		/// </summary>
		public ITagProperty[] GetTagsTriggers1_Expression3()
		{
			ITagProperty[] _returnValue = new ITagProperty[1];
			try { _returnValue[0] = TagManager.GetFolder("Tags").Get( "ibkgcolor",43,1952 ).GetProperty(0); } catch(System.Exception) {}
			return _returnValue;
		}
		
		/// <summary>
		/// Empty; no screen tags are used.
		/// </summary>
		public ITagProperty[] GetScreenTagsTriggers1_Expression3()
		{
			ITagProperty[] _returnValue = new ITagProperty[0];
			return _returnValue; 
		}
		
		/// <summary>
		/// Same 0 to 11 cycle as Expression3, applied to icolor.
		/// </summary>
		public void Triggers1_Expression4(ILogicalUnit sender)
		{
			if (TagManager.GetFolder("Tags").Get( "icolor",44,1952 ).GetProperty(0).ValueScript < 11)
			{
				TagManager.GetFolder("Tags").Get( "icolor",44,1952 ).GetProperty(0).ValueScript = TagManager.GetFolder("Tags").Get( "icolor",44,1952 ).GetProperty(0).ValueScript + 1;
			
			}
			else
			{
				TagManager.GetFolder("Tags").Get( "icolor",44,1952 ).GetProperty(0).ValueScript = 0;
			
			}
		
		}						
		
		/// <summary>
		/// Lists the one property that Expression4 reads and writes.
		/// </summary>
		public ITagProperty[] GetTagsTriggers1_Expression4()
		{
			ITagProperty[] _returnValue = new ITagProperty[1];
			try { _returnValue[0] = TagManager.GetFolder("Tags").Get( "icolor",44,1952 ).GetProperty(0); } catch(System.Exception) {}
			return _returnValue;
		}
		
		/// <summary>
		/// Empty; no screen tags are used.
		/// </summary>
		public ITagProperty[] GetScreenTagsTriggers1_Expression4()
		{
			ITagProperty[] _returnValue = new ITagProperty[0];
			return _returnValue; 
		}
		
		/// <summary>
		/// Processes silos 0 to 9. For each index, it first updates the sender's registrations with
		/// that index, then computes the level of that silo.
		/// </summary>
		public void Triggers1_Expression5(ILogicalUnit sender)
		{
			for (int i=0;i < 10;i++)		
			{
				
				// The object array carries i, which corresponds to the int parameter of the
				// GetTags and GetScreenTags companions below, where it selects the silo.
				sender.UpdateRegisteredEvents(new object[] {i}, true);
				sender.UpdateRegisteredScreenTags(new object[] {i}, true);
					TagManager.GetFolder("Tags").Get( "Silo",48,1952 )[i].Get("Level",0,6).GetProperty(0).ValueScript =    1.0*(TagManager.GetFolder("Tags").Get( "Silo",48,1952 )[i].Get("Distance3",4,6).GetProperty(0).ValueScript -  TagManager.GetFolder("Tags").Get( "Silo",48,1952 )[i].Get("Distance1",2,6).GetProperty(0).ValueScript) / ( TagManager.GetFolder("Tags").Get( "Silo",48,1952 )[i].Get("Distance3",4,6).GetProperty(0).ValueScript - TagManager.GetFolder("Tags").Get( "Silo",48,1952 )[i].Get("Distance2",3,6).GetProperty(0).ValueScript) *100;
				}		
		
		}						
		
		/// <summary>
		/// Returns the four properties of silo i, with Level first and the three distances after
		/// it.
		/// </summary>
		public ITagProperty[] GetTagsTriggers1_Expression5(int i)
		{
			ITagProperty[] _returnValue = new ITagProperty[4];
			try
			{
				_returnValue[0] = TagManager.GetFolder("Tags").Get( "Silo",48,1952 )[i].Get("Level",0,6).GetProperty(0);
				_returnValue[1] = TagManager.GetFolder("Tags").Get( "Silo",48,1952 )[i].Get("Distance3",4,6).GetProperty(0);
				_returnValue[2] = TagManager.GetFolder("Tags").Get( "Silo",48,1952 )[i].Get("Distance1",2,6).GetProperty(0);
				_returnValue[3] = TagManager.GetFolder("Tags").Get( "Silo",48,1952 )[i].Get("Distance2",3,6).GetProperty(0);
			}
			catch(System.Exception) {}
			return _returnValue;
		}
		
		/// <summary>
		/// Empty for every i.
		/// </summary>
		public ITagProperty[] GetScreenTagsTriggers1_Expression5(int i)
		{
			ITagProperty[] _returnValue = new ITagProperty[0];
			return _returnValue; 
		}
		
		
		
																																																							
		/// <summary>
		/// Returns false without reading any tag.
		/// </summary>
		public object TriggersOEE_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return false;
		}

		/// <summary>
		/// Empty, because the enable method reads nothing.
		/// </summary>
		public ITagProperty[] GetTagsTriggersOEE_Enable()
		{
			ITagProperty[] _returnValue = new ITagProperty[0];
			return _returnValue;
		}

		
		/// <summary>
		/// Returns true regardless of input.
		/// </summary>
		public object TriggersOEE_Condition0(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return true;
		}
		
		/// <summary>
		/// Empty, because the condition reads nothing.
		/// </summary>
		public ITagProperty[] GetTagsTriggersOEE_Condition0()
		{
			ITagProperty[] _returnValue = new ITagProperty[0];
			return _returnValue;
		}
		
		/// <summary>
		/// Copies property 3 of OEE into VT_Str element 9. It then sends eight inserts: OEE,
		/// Availability, Performance and Quality to the first connection, then the same four to the
		/// second.
		/// </summary>
		public void TriggersOEE_Expression0(ILogicalUnit sender)
		{
			TagManager.GetFolder("Tags").Get( "VT_Str",1,1952 )[9].GetProperty(0).ValueScript =  TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("OEE", 0,3).GetProperty(3).ValueScript ;
			
			// The first four inserts use this string, and the last four use connection2.
			String connection="Dsn=Azure;uid=<user>;pwd=<password>";
			// Each row has this layout: name, property 0 unquoted, property 3 quoted, property 4
			// unquoted. For example, OEE 68.4 gives "('Machine01SP.OEE',68.4,'…',…)".
			String sql="insert into Table_Hist(Tag_Name,Tag_Value,Tag_TS,Tag_Quality) values ('Machine01SP.OEE',";
			sql=sql+TagManager.GetFolder("Tags").Get( "VT_OEE",11,1952 )[0].Get("OEE",0,3).GetProperty(0).ValueScript;
			sql+=",'";
			sql=sql+TagManager.GetFolder("Tags").Get( "VT_OEE",11,1952 )[0].Get("OEE",0,3).GetProperty(3).ValueScript;
			sql+="',";
			sql=sql+TagManager.GetFolder("Tags").Get( "VT_OEE",11,1952 )[0].Get("OEE",0,3).GetProperty(4).ValueScript;
			sql+=")";
			
			// Only the OEE property 3 value is output, and only once, before the first insert.
			SVApplications.Output(TagManager.GetFolder("Tags").Get( "VT_OEE",11,1952 )[0].Get("OEE",0,3).GetProperty(3).ValueScript);
			// The inserts are separate calls. If one throws, the inserts after it in this method
			// do not run.
			SVDBConnection.Insert(connection,sql);
			
			// The sql variable is overwritten with a new statement each time, so no text carries
			// over from the previous insert.
			sql="insert into Table_Hist(Tag_Name,Tag_Value,Tag_TS,Tag_Quality) values ('Machine01SP.Availability',";
			sql=sql+TagManager.GetFolder("Tags").Get( "VT_OEE",11,1952 )[0].Get("Availability",1,3).GetProperty(0).ValueScript;
			sql+=",'";
			sql=sql+TagManager.GetFolder("Tags").Get( "VT_OEE",11,1952 )[0].Get("Availability",1,3).GetProperty(3).ValueScript;
			sql+="',";
			sql=sql+TagManager.GetFolder("Tags").Get( "VT_OEE",11,1952 )[0].Get("Availability",1,3).GetProperty(4).ValueScript;
			sql+=")";
			
			SVDBConnection.Insert(connection,sql);
			
			
			sql="insert into Table_Hist(Tag_Name,Tag_Value,Tag_TS,Tag_Quality) values ('Machine01SP.Performance',";
			sql=sql+TagManager.GetFolder("Tags").Get( "VT_OEE",11,1952 )[0].Get("Performance",2,3).GetProperty(0).ValueScript;
			sql+=",'";
			sql=sql+TagManager.GetFolder("Tags").Get( "VT_OEE",11,1952 )[0].Get("Performance",2,3).GetProperty(3).ValueScript;
			sql+="',";
			sql=sql+TagManager.GetFolder("Tags").Get( "VT_OEE",11,1952 )[0].Get("Performance",2,3).GetProperty(4).ValueScript;
			sql+=")";
			
			SVDBConnection.Insert(connection,sql);
			
			
			sql="insert into Table_Hist(Tag_Name,Tag_Value,Tag_TS,Tag_Quality) values ('Machine01SP.Quality',";
			sql=sql+TagManager.GetFolder("Tags").Get( "VT_OEE",11,1952 )[0].Get("Quality",3,3).GetProperty(0).ValueScript;
			sql+=",'";
			sql=sql+TagManager.GetFolder("Tags").Get( "VT_OEE",11,1952 )[0].Get("Quality",3,3).GetProperty(3).ValueScript;
			sql+="',";
			sql=sql+TagManager.GetFolder("Tags").Get( "VT_OEE",11,1952 )[0].Get("Quality",3,3).GetProperty(4).ValueScript;
			sql+=")";
			
			SVDBConnection.Insert(connection,sql);
			
			// Rows sent from here on repeat the first four, through the second connection.
			String connection2="Dsn=Aws;uid=<user>;pwd=<password>";
			sql="insert into Table_Hist(Tag_Name,Tag_Value,Tag_TS,Tag_Quality) values ('Machine01SP.OEE',";
			sql=sql+TagManager.GetFolder("Tags").Get( "VT_OEE",11,1952 )[0].Get("OEE",0,3).GetProperty(0).ValueScript;
			sql+=",'";
			sql=sql+TagManager.GetFolder("Tags").Get( "VT_OEE",11,1952 )[0].Get("OEE",0,3).GetProperty(3).ValueScript;
			sql+="',";
			sql=sql+TagManager.GetFolder("Tags").Get( "VT_OEE",11,1952 )[0].Get("OEE",0,3).GetProperty(4).ValueScript;
			sql+=")";
			
			
			
			SVDBConnection.Insert(connection2,sql);
			
			sql="insert into Table_Hist(Tag_Name,Tag_Value,Tag_TS,Tag_Quality) values ('Machine01SP.Availability',";
			sql=sql+TagManager.GetFolder("Tags").Get( "VT_OEE",11,1952 )[0].Get("Availability",1,3).GetProperty(0).ValueScript;
			sql+=",'";
			sql=sql+TagManager.GetFolder("Tags").Get( "VT_OEE",11,1952 )[0].Get("Availability",1,3).GetProperty(3).ValueScript;
			sql+="',";
			sql=sql+TagManager.GetFolder("Tags").Get( "VT_OEE",11,1952 )[0].Get("Availability",1,3).GetProperty(4).ValueScript;
			sql+=")";
			
			SVDBConnection.Insert(connection2,sql);
			
			
			sql="insert into Table_Hist(Tag_Name,Tag_Value,Tag_TS,Tag_Quality) values ('Machine01SP.Performance',";
			sql=sql+TagManager.GetFolder("Tags").Get( "VT_OEE",11,1952 )[0].Get("Performance",2,3).GetProperty(0).ValueScript;
			sql+=",'";
			sql=sql+TagManager.GetFolder("Tags").Get( "VT_OEE",11,1952 )[0].Get("Performance",2,3).GetProperty(3).ValueScript;
			sql+="',";
			sql=sql+TagManager.GetFolder("Tags").Get( "VT_OEE",11,1952 )[0].Get("Performance",2,3).GetProperty(4).ValueScript;
			sql+=")";
			
			SVDBConnection.Insert(connection2,sql);
			
			
			sql="insert into Table_Hist(Tag_Name,Tag_Value,Tag_TS,Tag_Quality) values ('Machine01SP.Quality',";
			sql=sql+TagManager.GetFolder("Tags").Get( "VT_OEE",11,1952 )[0].Get("Quality",3,3).GetProperty(0).ValueScript;
			sql+=",'";
			sql=sql+TagManager.GetFolder("Tags").Get( "VT_OEE",11,1952 )[0].Get("Quality",3,3).GetProperty(3).ValueScript;
			sql+="',";
			sql=sql+TagManager.GetFolder("Tags").Get( "VT_OEE",11,1952 )[0].Get("Quality",3,3).GetProperty(4).ValueScript;
			sql+=")";
			
			SVDBConnection.Insert(connection2,sql);
		}						
		
		/// <summary>
		/// Has 13 slots: the VT_Str target first, then the OEE properties in order 3, 0, 4, then
		/// properties 0, 3 and 4 of each of the other three members.
		/// </summary>
		public ITagProperty[] GetTagsTriggersOEE_Expression0()
		{
			ITagProperty[] _returnValue = new ITagProperty[13];
			try
			{
				_returnValue[0] = TagManager.GetFolder("Tags").Get( "VT_Str",1,1952 )[9].GetProperty(0);
				_returnValue[1] = TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("OEE", 0,3).GetProperty(3);
				_returnValue[2] =  TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("OEE", 0,3).GetProperty(0);
				_returnValue[3] =  TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("OEE", 0,3).GetProperty(4);
				_returnValue[4] =TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Availability", 1,3).GetProperty(0);
				_returnValue[5] =TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Availability", 1,3).GetProperty(3);
				_returnValue[6] =TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Availability", 1,3).GetProperty(4);
				_returnValue[7] = TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Performance",2,3).GetProperty(0);
				_returnValue[8] = TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Performance",2,3).GetProperty(3);
				_returnValue[9] = TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Performance",2,3).GetProperty(4);
				_returnValue[10] = TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Quality", 3,3).GetProperty(0);
				_returnValue[11] = TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Quality", 3,3).GetProperty(3);
				_returnValue[12] = TagManager.GetFolder( "Tags" ).Get("VT_OEE",11,1952)[0].Get("Quality", 3,3).GetProperty(4);
			}
			catch(System.Exception) {}
			return _returnValue;
		}
		
		/// <summary>
		/// Empty; no screen tags are used.
		/// </summary>
		public ITagProperty[] GetScreenTagsTriggersOEE_Expression0()
		{
			ITagProperty[] _returnValue = new ITagProperty[0];
			return _returnValue; 
		}
	}
}
