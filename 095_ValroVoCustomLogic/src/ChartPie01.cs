/*
 * Binds a screen's chart, checkbox and three labels to fields when the host assigns Document, and
 * keeps five named screen tag slots that the host reads and replaces by name. Each slot setter
 * raises ScreenTagChanging and then ScreenTagChanged around the swap, but only when the new tag's
 * _Name differs from the current one. Three GUID-suffixed method groups match the tag comments
 * above the class: each returns the value of one tag slot and lists the tag properties it
 * subscribes to. The window reference is static, so all instances share it, and Dispose on any
 * instance clears it. Document must be set before the window helpers are used.
 */
using System;
using System.Linq;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel;
using Kernel.AppClient;
using Kernel.Logic;
using Kernel.Tag;
namespace ValroVo.CustomLogic
{
	// tag:0c027246-da25-47a1-afe5-23dcb8b75bfc, ref:, value:tTitle.Value
	// tag:eb7635dc-bf12-4074-8d5d-db3890d78c79, ref:, value:tLegend1.Value
	// tag:f438a070-5dad-44e8-a439-e3d920604cce, ref:, value:tLegend2.Value
	public class ChartPie01: IDocumentLogic, IDisposable
	{
		
		#region Document
		
		 	  
		/// <summary>
		/// Shared by every instance: the last Document assignment wins, and any instance's Dispose
		/// sets it back to null.
		/// </summary>
		private static IGWindow m_oWindow = null;
		public IGDocumentWrapper Document
		{
		
			set
			{
				// Controls are looked up by name. A null result leaves the field null, and Dispose
				// checks for that. An object of another type makes the cast throw.
				ChartPie01.m_oWindow = value.getWindow();
				m_PieGraph1 = (IChart)value.getScriptGraphicObjectByName("PieGraph1");
				m_Init = (ICheckBox)value.getScriptGraphicObjectByName("Init");
				m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
				m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
				m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");	
			}		
		
		}	
		#endregion
		
		#region Window
		
		private static IGWindow Window
		{
		
			get
			{
				return m_oWindow;
			}
		
		}			
		
		private static bool IsRunningWeb = false;
		/// <summary>
		/// Width, Height, Left, Top, Title and the Maximize through Print helpers all forward to
		/// m_oWindow, so they throw NullReferenceException before Document is set or after Dispose.
		/// </summary>
		private static double Width
		{
			get
			{
					return m_oWindow.Width; 
			}
			set
			{
					m_oWindow.Width = value; 
			}
		}
		
		private static double Height
		{
			get
			{
					return m_oWindow.Height; 
			}
			set
			{
					m_oWindow.Height = value; 
			}
		}
		
		private static double Left
		{
			get
			{
					return m_oWindow.Left; 
			}
			set
			{
					m_oWindow.Left = value; 
			}
		}
		
		private static double Top
		{
			get
			{
					return m_oWindow.Top; 
			}
			set
			{
					m_oWindow.Top = value; 
			}
		}
		
		
		private static string Title
		{
			get
			{
					return m_oWindow.Title; 
			}
			set
			{
					m_oWindow.Title = value; 
			}
		}
		
		
		
		private static void Maximize()
		{
			
			m_oWindow.Maximize();
			return;
			
		}   
		
		private static void Minimize()
		{
			
			m_oWindow.Minimize();
			return;
			
		}   
		
		private static void Restore()
		{
			
			m_oWindow.Restore();
			return;
			
		}   
		
		private static void Close()
		{
					
			m_oWindow.Close();
			return;
			
		}   
		
		private static void Print(string title)
		{
					
			m_oWindow.Print(title);
			return;
			
		}   
				
		
		#endregion Window
		#region ScriptObject
	
		
		

		private IChart m_PieGraph1 = null;

		private IChart PieGraph1
		{

			get { 
				return m_PieGraph1;
				}
		
		}		
	
		
		

		private ICheckBox m_Init = null;

		private ICheckBox Init
		{

			get { 
				return m_Init;
				}
		
		}		
	
		
		

		private ILabel m_Label1 = null;

		private ILabel Label1
		{

			get { 
				return m_Label1;
				}
		
		}		
	
		
		

		private ILabel m_Label2 = null;

		private ILabel Label2
		{

			get { 
				return m_Label2;
				}
		
		}		
	
		
		

		private ILabel m_Label3 = null;

		private ILabel Label3
		{

			get { 
				return m_Label3;
				}
		
		}		
	
		#endregion ScriptObject

		#region ScreenTags
		
		public event ScreenTagChangingHandler ScreenTagChanging;
		/// <summary>
		/// If handlers are already attached, entries with the same method and target are removed
		/// first, so registering the same handler twice leaves a single entry.
		/// </summary>
		public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
		
			if(this.ScreenTagChanging == null)
			{
				this.ScreenTagChanging += handler;
				return;
			}
			
			UnregisterOnScreenTagChanging(handler);
			this.ScreenTagChanging += handler;
		
		}
		public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if(this.ScreenTagChanging != null)
			{
			
				// GetInvocationList returns a separate array, so removing entries from the event
				// inside this loop does not disturb the iteration.
				foreach(Delegate d in this.ScreenTagChanging.GetInvocationList())
				{
				
					if(d.Method == handler.Method && d.Target == handler.Target)
					{    
						this.ScreenTagChanging -= (ScreenTagChangingHandler)d;
					}
				}
			}
		
		}
		/// <summary>
		/// The event field is null when no handler is attached, so invoking it unchecked would
		/// throw.
		/// </summary>
		private void OnScreenTagChanging(string screenTag)
		{
			if (this.ScreenTagChanging != null)
			{

				this.ScreenTagChanging(screenTag);
			}
		}
		
		public event ScreenTagChangedHandler ScreenTagChanged;
		public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
		
			if(this.ScreenTagChanged == null)
			{
				this.ScreenTagChanged += handler;
				return;
			}
			
			UnregisterOnScreenTagChanged(handler);
			this.ScreenTagChanged += handler;
		
		}
		public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			if(this.ScreenTagChanged != null)
			{
			
				foreach(Delegate d in this.ScreenTagChanged.GetInvocationList())
				{
				
					if(d.Method == handler.Method && d.Target == handler.Target)
					{    
						this.ScreenTagChanged -= (ScreenTagChangedHandler)d;
					}
				}
			}
		
		}
		private void OnScreenTagChanged(string screenTag)
		{
			if (this.ScreenTagChanged != null)
			{

				this.ScreenTagChanged(screenTag);
			}
		}
		
		/// <summary>
		/// Each slot starts as ScriptTagWrapper.Default until the host calls setScreenTag.
		/// </summary>
		private ScriptTagWrapper m_tTitle = ScriptTagWrapper.Default;
        
		private ScriptTagWrapper tTitle
		{
			get{ return m_tTitle;}
			set
			{

				// Only the names are compared, so a different wrapper with the same _Name is
				// ignored: no events fire and the old wrapper stays. Changing fires before the
				// field is written and Changed fires after, so handlers see the old tag first and
				// then the new one.
				if(this.m_tTitle._Name != value._Name)
				{
					this.OnScreenTagChanging("tTitle");
					this.m_tTitle = value;
					this.OnScreenTagChanged("tTitle");
				}
			}
		}
		
		private ScriptTagWrapper m_Value1 = ScriptTagWrapper.Default;
        
		private ScriptTagWrapper Value1
		{
			get{ return m_Value1;}
			set
			{

				if(this.m_Value1._Name != value._Name)
				{
					this.OnScreenTagChanging("Value1");
					this.m_Value1 = value;
					this.OnScreenTagChanged("Value1");
				}
			}
		}
		
		private ScriptTagWrapper m_Value2 = ScriptTagWrapper.Default;
        
		private ScriptTagWrapper Value2
		{
			get{ return m_Value2;}
			set
			{

				if(this.m_Value2._Name != value._Name)
				{
					this.OnScreenTagChanging("Value2");
					this.m_Value2 = value;
					this.OnScreenTagChanged("Value2");
				}
			}
		}
		
		private ScriptTagWrapper m_tLegend1 = ScriptTagWrapper.Default;
        
		private ScriptTagWrapper tLegend1
		{
			get{ return m_tLegend1;}
			set
			{

				if(this.m_tLegend1._Name != value._Name)
				{
					this.OnScreenTagChanging("tLegend1");
					this.m_tLegend1 = value;
					this.OnScreenTagChanged("tLegend1");
				}
			}
		}
		
		private ScriptTagWrapper m_tLegend2 = ScriptTagWrapper.Default;
        
		private ScriptTagWrapper tLegend2
		{
			get{ return m_tLegend2;}
			set
			{

				if(this.m_tLegend2._Name != value._Name)
				{
					this.OnScreenTagChanging("tLegend2");
					this.m_tLegend2 = value;
					this.OnScreenTagChanged("tLegend2");
				}
			}
		}
		
		
		
		public void setScreenTag(string varName, ScriptTagWrapper tag)
		{
			// Upper-casing makes the lookup case-insensitive, so "tlegend1" also matches. An
			// unknown name is ignored without error.
			switch(varName.ToUpper())
			{
			   case "TTITLE":
			      this.tTitle = tag; return;
			   case "VALUE1":
			      this.Value1 = tag; return;
			   case "VALUE2":
			      this.Value2 = tag; return;
			   case "TLEGEND1":
			      this.tLegend1 = tag; return;
			   case "TLEGEND2":
			      this.tLegend2 = tag; return;
			}
		}
		
		public ScriptTagWrapper getScreenTag(string varName)
		{
			switch(varName.ToUpper())
			{
			   case "TTITLE":
			      return this.tTitle;
			   case "VALUE1":
			      return this.Value1;
			   case "VALUE2":
			      return this.Value2;
			   case "TLEGEND1":
			      return this.tLegend1;
			   case "TLEGEND2":
			      return this.tLegend2;

			}
		
			// Unknown names return null. getScreenTagValue relies on the exception this causes
			// when it reads _Name.
			return null;
		}				

		/// <summary>
		/// Resolves an expression such as "#tLegend1.Text". It splits on '.' and strips every '#'
		/// from the first part to find the slot. It then keeps the segment after the last '/' of
		/// the slot's _Name: a name ending "/Foo" gives "Foo". The remaining parts are appended to
		/// give "Foo.Text", which goes to NormalizeRuntimeCall.
		/// </summary>
		public object getScreenTagValue(string screenTagExpr)
		{
			try
			{
				string[] exprs = new string[] { screenTagExpr };

				if (screenTagExpr.Contains('.'))
				{
					exprs = screenTagExpr.Split('.');
				}
				
				// An unknown slot name throws here because getScreenTag returned null.
				string callVariableName = this.getScreenTag(exprs[0].Replace("#", ""))._Name.Split('/').Last();

				if(exprs.Length > 1)
				{
					for (int i = 1; i < exprs.Length; i++)
					{
						callVariableName = callVariableName + "." + exprs[i];
					}
				}

				// Any exception, whether from an unknown slot or from NormalizeRuntimeCall, ends
				// in the catch below, and the method returns null.
				return ScreenTagItem.NormalizeRuntimeCall(callVariableName); 
			}
			catch 
			{
			}
	
			return null;
		
		}
				
		#endregion ScreenTags

		#region Functions

		
		
		/// <summary>
		/// Ignores its argument and returns the current value of whatever tag the tTitle slot
		/// holds.
		/// </summary>
		public Object Func____0c027246_da25_47a1_afe5_23dcb8b75bfc(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{ 
		return tTitle.Value;
		
		}

		/// <summary>
		/// No plain tags feed this function; its only dependency is the screen tag listed by the
		/// matching GetScreenTags method.
		/// </summary>
		public ITagProperty[] GetTags0c027246_da25_47a1_afe5_23dcb8b75bfc()
		{
			return new ITagProperty[]{
			};
		}
		public ITagProperty[] GetScreenTags0c027246_da25_47a1_afe5_23dcb8b75bfc()
		{
			// Built on each call, so after setScreenTag swaps the slot, this returns the new
			// wrapper's property.
			return new ITagProperty[]{
			         tTitle.GetSubscribedProperty()
			};
		}
		
		/// <summary>
		/// Same pattern as the title function, reading the tLegend1 slot.
		/// </summary>
		public Object Func____eb7635dc_bf12_4074_8d5d_db3890d78c79(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{ 
		return tLegend1.Value;
		
		}

		public ITagProperty[] GetTagseb7635dc_bf12_4074_8d5d_db3890d78c79()
		{
			return new ITagProperty[]{
			};
		}
		public ITagProperty[] GetScreenTagseb7635dc_bf12_4074_8d5d_db3890d78c79()
		{
			return new ITagProperty[]{
			         tLegend1.GetSubscribedProperty()
			};
		}
		
		/// <summary>
		/// Same pattern, reading the tLegend2 slot.
		/// </summary>
		public Object Func____f438a070_5dad_44e8_a439_e3d920604cce(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{ 
		return tLegend2.Value;
		
		}

		public ITagProperty[] GetTagsf438a070_5dad_44e8_a439_e3d920604cce()
		{
			return new ITagProperty[]{
			};
		}
		public ITagProperty[] GetScreenTagsf438a070_5dad_44e8_a439_e3d920604cce()
		{
			return new ITagProperty[]{
			         tLegend2.GetSubscribedProperty()
			};
		}

		
		public void Startup(ILogicalUnit sender)
		{
            // Only passes the "Startup" name to RunServiceClientHelper and does not use sender.
            RunServiceClientHelper.RunServiceClient("Startup");
				
		}

		#endregion Functions
		
		#region IDisposable Members

		/// <summary>
		/// Disposes each control that the Document setter found. Clearing the static window here
		/// also affects every other instance of this class.
		/// </summary>
		public void Dispose()
		{
			if (this.PieGraph1 != null)
			{
				PieGraph1.Dispose();
			}
			if (this.Init != null)
			{
				Init.Dispose();
			}
			if (this.Label1 != null)
			{
				Label1.Dispose();
			}
			if (this.Label2 != null)
			{
				Label2.Dispose();
			}
			if (this.Label3 != null)
			{
				Label3.Dispose();
			}

			m_oWindow = null;
		}

        #endregion

		#region Logic Methods




		#endregion
	}
	
}
