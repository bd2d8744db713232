using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;
using Kernel.Alarm;
using Kernel.AppClient;
using Kernel.Config;
using Kernel.Logger;
using Kernel.Tag;
using Kernel.Logic;
using Kernel.Localization;
using Kernel;
using Kernel.Runtime;
using System.Reflection.Emit;

namespace SmartView.CustomLogic
{
	public class Main:Graphics.IDocumentLogic
	{
		private static Graphics.Objects.ScriptObjects.IGWindow m_oWindow;
		private Graphics.Objects.ScriptObjects.IRectangle m_Rectangle1;
		private Graphics.Objects.ScriptObjects.ITextBox m_goodQual;
		private Graphics.Objects.ScriptObjects.ITextBox m_wasteQual;
		private Graphics.Objects.ScriptObjects.ILabel m_Label1;
		private Graphics.Objects.ScriptObjects.ILabel m_Label3;
		private Graphics.Objects.ScriptObjects.ITextBox m_goodPerf;
		private Graphics.Objects.ScriptObjects.ITextBox m_wastePerf;
		private Graphics.Objects.ScriptObjects.ILabel m_Label2;
		private Graphics.Objects.ScriptObjects.ILabel m_Label4;
		private Graphics.Objects.ScriptObjects.ITextBox m_expectedPerf;
		private Graphics.Objects.ScriptObjects.ILabel m_Label5;
		private Graphics.Objects.ScriptObjects.ITextBox m_prodTimeAvail;
		private Graphics.Objects.ScriptObjects.ITextBox m_availTimeAvail;
		private Graphics.Objects.ScriptObjects.ILabel m_Label6;
		private Graphics.Objects.ScriptObjects.ILabel m_Label7;
		private Graphics.Objects.ScriptObjects.ILabel m_Label8;
		private Graphics.Objects.ScriptObjects.ILabel m_Label9;
		private Graphics.Objects.ScriptObjects.ILabel m_Label10;
		private Graphics.Objects.ScriptObjects.IUserObject m_Template2;
		private Graphics.Objects.ScriptObjects.IUserObject m_Template3;
		private Graphics.Objects.ScriptObjects.IUserObject m_Template4;
		private Graphics.Objects.ScriptObjects.IUserObject m_Template1;
		private Graphics.Objects.ScriptObjects.IGTrend m_Trend1;
		private Graphics.Objects.ScriptObjects.IGTrend m_Trend2;
		private Graphics.Objects.ScriptObjects.IGTrend m_Trend3;
		private Graphics.Objects.ScriptObjects.ISymbol m_Symbol1;
		private Graphics.Objects.ScriptObjects.ISymbol m_Symbol2;
		private Graphics.Objects.ScriptObjects.ILabel m_Label11;
		private Graphics.Objects.ScriptObjects.ILabel m_Label12;


		public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document
		{
			set 
			{
				m_oWindow = value.getWindow(); 
				m_Rectangle1 = (Graphics.Objects.ScriptObjects.IRectangle)value.getScriptGraphicObjectByName("Rectangle1");
				m_goodQual = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("goodQual");
				m_wasteQual = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("wasteQual");
				m_Label1 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label1");
				m_Label3 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label3");
				m_goodPerf = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("goodPerf");
				m_wastePerf = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("wastePerf");
				m_Label2 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label2");
				m_Label4 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label4");
				m_expectedPerf = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("expectedPerf");
				m_Label5 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label5");
				m_prodTimeAvail = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("prodTimeAvail");
				m_availTimeAvail = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("availTimeAvail");
				m_Label6 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label6");
				m_Label7 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label7");
				m_Label8 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label8");
				m_Label9 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label9");
				m_Label10 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label10");
				m_Template2 = (Graphics.Objects.ScriptObjects.IUserObject)value.getScriptGraphicObjectByName("Template2");
				m_Template3 = (Graphics.Objects.ScriptObjects.IUserObject)value.getScriptGraphicObjectByName("Template3");
				m_Template4 = (Graphics.Objects.ScriptObjects.IUserObject)value.getScriptGraphicObjectByName("Template4");
				m_Template1 = (Graphics.Objects.ScriptObjects.IUserObject)value.getScriptGraphicObjectByName("Template1");
				m_Trend1 = (Graphics.Objects.ScriptObjects.IGTrend)value.getScriptGraphicObjectByName("Trend1");
				m_Trend2 = (Graphics.Objects.ScriptObjects.IGTrend)value.getScriptGraphicObjectByName("Trend2");
				m_Trend3 = (Graphics.Objects.ScriptObjects.IGTrend)value.getScriptGraphicObjectByName("Trend3");
				m_Symbol1 = (Graphics.Objects.ScriptObjects.ISymbol)value.getScriptGraphicObjectByName("Symbol1");
				m_Symbol2 = (Graphics.Objects.ScriptObjects.ISymbol)value.getScriptGraphicObjectByName("Symbol2");
				m_Label11 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label11");
				m_Label12 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label12");
			}
		}
private static IGWindow Window { get { return m_oWindow; } } private static double Width { get { return m_oWindow.Width; } set { m_oWindow.Width = value; } } private static double Height { get { return m_oWindow.Height; } set { m_oWindow.Height = value; } } private static double Left { get { return m_oWindow.Left; } set { m_oWindow.Left = value; } } private static double Top { get { return m_oWindow.Top; } set { m_oWindow.Top = value; } } private static string Title { get { return m_oWindow.Title; } set { m_oWindow.Title = value; } } private static void Maximize(){m_oWindow.Maximize();}private static void Minimize(){m_oWindow.Minimize();}private static void Restore(){m_oWindow.Restore();}private static void Close(){m_oWindow.Close();}private static void Print(string title){m_oWindow.Print(title);} private IRectangle Rectangle1 { get { return m_Rectangle1; } } private ITextBox goodQual { get { return m_goodQual; } } private ITextBox wasteQual { get { return m_wasteQual; } } private ILabel Label1 { get { return m_Label1; } } private ILabel Label3 { get { return m_Label3; } } private ITextBox goodPerf { get { return m_goodPerf; } } private ITextBox wastePerf { get { return m_wastePerf; } } private ILabel Label2 { get { return m_Label2; } } private ILabel Label4 { get { return m_Label4; } } private ITextBox expectedPerf { get { return m_expectedPerf; } } private ILabel Label5 { get { return m_Label5; } } private ITextBox prodTimeAvail { get { return m_prodTimeAvail; } } private ITextBox availTimeAvail { get { return m_availTimeAvail; } } private ILabel Label6 { get { return m_Label6; } } private ILabel Label7 { get { return m_Label7; } } private ILabel Label8 { get { return m_Label8; } } private ILabel Label9 { get { return m_Label9; } } private ILabel Label10 { get { return m_Label10; } } private IUserObject Template2 { get { return m_Template2; } } private IUserObject Template3 { get { return m_Template3; } } private IUserObject Template4 { get { return m_Template4; } } private IUserObject Template1 { get { return m_Template1; } } private IGTrend Trend1 { get { return m_Trend1; } } private IGTrend Trend2 { get { return m_Trend2; } } private IGTrend Trend3 { get { return m_Trend3; } } private ISymbol Symbol1 { get { return m_Symbol1; } } private ISymbol Symbol2 { get { return m_Symbol2; } } private ILabel Label11 { get { return m_Label11; } } private ILabel Label12 { get { return m_Label12; } }
#region event
public void setScreenTag(string varName, ScriptTagWrapper tag)

{

}
public Kernel.Tag.ScriptTagWrapper getScreenTag(string varName)

{

return null;

}


public object getScreenTagValue(string screenTagExpr)
{
    try
    {
        string[] screenTagParts = new string[] { screenTagExpr };
        if (screenTagExpr.Contains('.'))
        {//contains '.' need get screen tag name and property
            screenTagParts = screenTagExpr.Split('.');
        }
       
        string screenTagPath = getScreenTag(screenTagParts[0].Replace('#'.ToString(), ""))._Name;
        string tagPath = screenTagPath.Split('/').Last();

        if (screenTagParts.Length > 1)
        {
            for (int i = 1; i < screenTagParts.Length; i++)
            {
                tagPath += "." + screenTagParts[i];
            }
        }
        return ScreenTagItem.NormalizeRuntimeCall(tagPath);
    }
    catch
    {
    }
   


    return null;

}


private ScreenTagChangingHandler ScreenTagChangingEvent;

public event ScreenTagChangingHandler ScreenTagChanging
	{
		add
		{
			ScreenTagChangingHandler oHandler = ScreenTagChangingEvent; 
			ScreenTagChangingHandler oOldHandler;
			do
			{ 
				oOldHandler = oHandler;
				ScreenTagChangingHandler oNewHandler = (ScreenTagChangingHandler)Delegate.Combine(oOldHandler, value); 
				oHandler = System.Threading.Interlocked.CompareExchange(ref ScreenTagChangingEvent, oNewHandler, oOldHandler);
			}
			while ((object)oHandler != (object)oOldHandler); 
		}

		remove 
		{ 
			ScreenTagChangingHandler oHandler = ScreenTagChangingEvent; 
			ScreenTagChangingHandler oOldHandler; 
			do
			{ 
				oOldHandler = oHandler;
				ScreenTagChangingHandler oNewHandler = (ScreenTagChangingHandler)Delegate.Remove(oOldHandler, value); 
				oHandler = System.Threading.Interlocked.CompareExchange(ref ScreenTagChangingEvent, oNewHandler, oOldHandler);
			}
			while ((object)oHandler != (object)oOldHandler); 
		}
	}
	public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
	{
		if (ScreenTagChangingEvent == null)//just first time add event
		{
			ScreenTagChanging += handler;
		}
		else//has others event has add at before, remove them and add once to avoid add mutiple times
		{
			UnregisterOnScreenTagChanging(handler);
			ScreenTagChanging += handler;
		}
	}
	
	public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
	{
		if (ScreenTagChangingEvent != null)
		{
			Delegate[] allMethodInvoker = ScreenTagChangingEvent.GetInvocationList();
			foreach (Delegate del in allMethodInvoker)
			{//want to remove some method in multicast 
				if (del.Method == handler.Method && del.Target == handler.Target)
				{
					ScreenTagChanging -= (ScreenTagChangingHandler)del;//need to remove target of Invoke not Delegate himself
				}
			}
		}
	}
	
	private void OnScreenTagChanging(string screenTag)
	{
		if (ScreenTagChangingEvent != null)
		{
			ScreenTagChangingEvent(screenTag);
		}
	}

private ScreenTagChangedHandler ScreenTagChangedEvent;

public event ScreenTagChangedHandler ScreenTagChanged
	{
		add
		{
			ScreenTagChangedHandler oHandler = ScreenTagChangedEvent; 
			ScreenTagChangedHandler oOldHandler;
			do
			{ 
				oOldHandler = oHandler;
				ScreenTagChangedHandler oNewHandler = (ScreenTagChangedHandler)Delegate.Combine(oOldHandler, value); 
				oHandler = System.Threading.Interlocked.CompareExchange(ref ScreenTagChangedEvent, oNewHandler, oOldHandler);
			}
			while ((object)oHandler != (object)oOldHandler); 
		}

		remove 
		{ 
			ScreenTagChangedHandler oHandler = ScreenTagChangedEvent; 
			ScreenTagChangedHandler oOldHandler; 
			do
			{ 
				oOldHandler = oHandler;
				ScreenTagChangedHandler oNewHandler = (ScreenTagChangedHandler)Delegate.Remove(oOldHandler, value); 
				oHandler = System.Threading.Interlocked.CompareExchange(ref ScreenTagChangedEvent, oNewHandler, oOldHandler);
			}
			while ((object)oHandler != (object)oOldHandler); 
		}
	}
	public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
	{
		if (ScreenTagChangedEvent == null)//just first time add event
		{
			ScreenTagChanged += handler;
		}
		else//has others event has add at before, remove them and add once to avoid add mutiple times
		{
			UnregisterOnScreenTagChanged(handler);
			ScreenTagChanged += handler;
		}
	}
	
	public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
	{
		if (ScreenTagChangedEvent != null)
		{
			Delegate[] allMethodInvoker = ScreenTagChangedEvent.GetInvocationList();
			foreach (Delegate del in allMethodInvoker)
			{//want to remove some method in multicast 
				if (del.Method == handler.Method && del.Target == handler.Target)
				{
					ScreenTagChanged -= (ScreenTagChangedHandler)del;//need to remove target of Invoke not Delegate himself
				}
			}
		}
	}
	
	private void OnScreenTagChanged(string screenTag)
	{
		if (ScreenTagChangedEvent != null)
		{
			ScreenTagChangedEvent(screenTag);
		}
	}

#endregion

    #region Dynamic
public object Func____8c8c17fc_cb70_4dc4_8feb_7f34f050cadd(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript;

        }
        

public ITagProperty[] GetTags8c8c17fc_cb70_4dc4_8feb_7f34f050cadd()

        {
            List<ITagProperty> tags =new List<ITagProperty>();

            tags.Add(ViewerTagManager.GetTagProperty("GOODPRODUCTION;0",true));

             return tags.ToArray();

        }


public ITagProperty[] GetScreenTags8c8c17fc_cb70_4dc4_8feb_7f34f050cadd()

        {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
public object Func____64d2b587_d965_4add_a697_e28cc89bcfad(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript;

        }
        

public ITagProperty[] GetTags64d2b587_d965_4add_a697_e28cc89bcfad()

        {
            List<ITagProperty> tags =new List<ITagProperty>();

            tags.Add(ViewerTagManager.GetTagProperty("WASTEPRODUCTION;0",true));

             return tags.ToArray();

        }


public ITagProperty[] GetScreenTags64d2b587_d965_4add_a697_e28cc89bcfad()

        {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
public object Func____2bd0657f_b7ac_4a70_a97b_4e24ed34050b(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript;

        }
        

public ITagProperty[] GetTags2bd0657f_b7ac_4a70_a97b_4e24ed34050b()

        {
            List<ITagProperty> tags =new List<ITagProperty>();

            tags.Add(ViewerTagManager.GetTagProperty("GOODPRODUCTION;0",true));

             return tags.ToArray();

        }


public ITagProperty[] GetScreenTags2bd0657f_b7ac_4a70_a97b_4e24ed34050b()

        {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
public object Func____9a7d096b_8b0d_47d1_93f8_85f9207d0813(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript;

        }
        

public ITagProperty[] GetTags9a7d096b_8b0d_47d1_93f8_85f9207d0813()

        {
            List<ITagProperty> tags =new List<ITagProperty>();

            tags.Add(ViewerTagManager.GetTagProperty("WASTEPRODUCTION;0",true));

             return tags.ToArray();

        }


public ITagProperty[] GetScreenTags9a7d096b_8b0d_47d1_93f8_85f9207d0813()

        {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
public object Func____2db91c7f_b770_4aa3_a346_c52fc5948a15(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript;

        }
        

public ITagProperty[] GetTags2db91c7f_b770_4aa3_a346_c52fc5948a15()

        {
            List<ITagProperty> tags =new List<ITagProperty>();

            tags.Add(ViewerTagManager.GetTagProperty("EXPECTEDPRODUCTION;0",true));

             return tags.ToArray();

        }


public ITagProperty[] GetScreenTags2db91c7f_b770_4aa3_a346_c52fc5948a15()

        {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
public object Func____ceb57534_8ae1_4176_b89f_284fade45988(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript;

        }
        

public ITagProperty[] GetTagsceb57534_8ae1_4176_b89f_284fade45988()

        {
            List<ITagProperty> tags =new List<ITagProperty>();

            tags.Add(ViewerTagManager.GetTagProperty("PRODTIME;0",true));

             return tags.ToArray();

        }


public ITagProperty[] GetScreenTagsceb57534_8ae1_4176_b89f_284fade45988()

        {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
public object Func____9ddd6973_f97e_4e54_825b_1045a8949fe5(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript;

        }
        

public ITagProperty[] GetTags9ddd6973_f97e_4e54_825b_1045a8949fe5()

        {
            List<ITagProperty> tags =new List<ITagProperty>();

            tags.Add(ViewerTagManager.GetTagProperty("AVAILTIME;0",true));

             return tags.ToArray();

        }


public ITagProperty[] GetScreenTags9ddd6973_f97e_4e54_825b_1045a8949fe5()

        {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }

public ITagProperty[] GetTags710786bc_e3f5_4fd7_9db1_63bcc0030d8d()

        {
            ITagProperty[] tags = new ITagProperty[3];

        try
        {
            tags[0] = ViewerTagManager.GetTagProperty("AVAILABILITY;0", true);
            tags[1] = ViewerTagManager.GetTagProperty("AVAILABILITY;9", true);
            tags[2] = ViewerTagManager.GetTagProperty("AVAILABILITY;10", true);

        }
        catch (Exception)
        {
        }
            return tags;
    }


public ITagProperty[] GetScreenTags710786bc_e3f5_4fd7_9db1_63bcc0030d8d()

    {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
public object Func____d4bf0ea4_be37_4994_b6c4_c2deb5959b1f(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript;

        }
        

public ITagProperty[] GetTagsd4bf0ea4_be37_4994_b6c4_c2deb5959b1f()

        {
            List<ITagProperty> tags =new List<ITagProperty>();

            tags.Add(ViewerTagManager.GetTagProperty("AVAILABILITY;9",true));

             return tags.ToArray();

        }


public ITagProperty[] GetScreenTagsd4bf0ea4_be37_4994_b6c4_c2deb5959b1f()

        {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
public object Func____5fe24ddb_a0f8_4644_bf41_15856997ba68(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript;

        }
        

public ITagProperty[] GetTags5fe24ddb_a0f8_4644_bf41_15856997ba68()

        {
            List<ITagProperty> tags =new List<ITagProperty>();

            tags.Add(ViewerTagManager.GetTagProperty("AVAILABILITY;10",true));

             return tags.ToArray();

        }


public ITagProperty[] GetScreenTags5fe24ddb_a0f8_4644_bf41_15856997ba68()

        {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
public object Func____d9949766_d81e_45e9_8e29_032a62d09623(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript;

        }
        

public ITagProperty[] GetTagsd9949766_d81e_45e9_8e29_032a62d09623()

        {
            List<ITagProperty> tags =new List<ITagProperty>();

            tags.Add(ViewerTagManager.GetTagProperty("AVAILABILITY;0",true));

             return tags.ToArray();

        }


public ITagProperty[] GetScreenTagsd9949766_d81e_45e9_8e29_032a62d09623()

        {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }

public ITagProperty[] GetTags5f75dd88_2d0b_47f5_87f7_eb94e46ad137()

        {
            ITagProperty[] tags = new ITagProperty[3];

        try
        {
            tags[0] = ViewerTagManager.GetTagProperty("PERFORMANCE;0", true);
            tags[1] = ViewerTagManager.GetTagProperty("PERFORMANCE;9", true);
            tags[2] = ViewerTagManager.GetTagProperty("PERFORMANCE;10", true);

        }
        catch (Exception)
        {
        }
            return tags;
    }


public ITagProperty[] GetScreenTags5f75dd88_2d0b_47f5_87f7_eb94e46ad137()

    {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
public object Func____b6c4a553_b357_4504_b9b4_e062b60504a3(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript;

        }
        

public ITagProperty[] GetTagsb6c4a553_b357_4504_b9b4_e062b60504a3()

        {
            List<ITagProperty> tags =new List<ITagProperty>();

            tags.Add(ViewerTagManager.GetTagProperty("PERFORMANCE;9",true));

             return tags.ToArray();

        }


public ITagProperty[] GetScreenTagsb6c4a553_b357_4504_b9b4_e062b60504a3()

        {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
public object Func____5d6f694e_b187_4974_9776_e5a5d517d0ea(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript;

        }
        

public ITagProperty[] GetTags5d6f694e_b187_4974_9776_e5a5d517d0ea()

        {
            List<ITagProperty> tags =new List<ITagProperty>();

            tags.Add(ViewerTagManager.GetTagProperty("PERFORMANCE;10",true));

             return tags.ToArray();

        }


public ITagProperty[] GetScreenTags5d6f694e_b187_4974_9776_e5a5d517d0ea()

        {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
public object Func____92dadf22_a609_4374_97b8_da8edd42a2bc(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript;

        }
        

public ITagProperty[] GetTags92dadf22_a609_4374_97b8_da8edd42a2bc()

        {
            List<ITagProperty> tags =new List<ITagProperty>();

            tags.Add(ViewerTagManager.GetTagProperty("PERFORMANCE;0",true));

             return tags.ToArray();

        }


public ITagProperty[] GetScreenTags92dadf22_a609_4374_97b8_da8edd42a2bc()

        {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }

public ITagProperty[] GetTagse6788b30_fc2d_4b94_bd4b_8ba41236857a()

        {
            ITagProperty[] tags = new ITagProperty[3];

        try
        {
            tags[0] = ViewerTagManager.GetTagProperty("QUALITY;0", true);
            tags[1] = ViewerTagManager.GetTagProperty("QUALITY;9", true);
            tags[2] = ViewerTagManager.GetTagProperty("QUALITY;10", true);

        }
        catch (Exception)
        {
        }
            return tags;
    }


public ITagProperty[] GetScreenTagse6788b30_fc2d_4b94_bd4b_8ba41236857a()

    {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
public object Func____2ea07c0f_09e9_4a05_9fe7_1efc9920d761(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript;

        }
        

public ITagProperty[] GetTags2ea07c0f_09e9_4a05_9fe7_1efc9920d761()

        {
            List<ITagProperty> tags =new List<ITagProperty>();

            tags.Add(ViewerTagManager.GetTagProperty("QUALITY;9",true));

             return tags.ToArray();

        }


public ITagProperty[] GetScreenTags2ea07c0f_09e9_4a05_9fe7_1efc9920d761()

        {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
public object Func____4510ea57_83b1_4aa6_976e_ada6417a338b(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript;

        }
        

public ITagProperty[] GetTags4510ea57_83b1_4aa6_976e_ada6417a338b()

        {
            List<ITagProperty> tags =new List<ITagProperty>();

            tags.Add(ViewerTagManager.GetTagProperty("QUALITY;10",true));

             return tags.ToArray();

        }


public ITagProperty[] GetScreenTags4510ea57_83b1_4aa6_976e_ada6417a338b()

        {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
public object Func____f22d63fc_bd52_4e10_87d4_d1d00539dc98(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript;

        }
        

public ITagProperty[] GetTagsf22d63fc_bd52_4e10_87d4_d1d00539dc98()

        {
            List<ITagProperty> tags =new List<ITagProperty>();

            tags.Add(ViewerTagManager.GetTagProperty("QUALITY;0",true));

             return tags.ToArray();

        }


public ITagProperty[] GetScreenTagsf22d63fc_bd52_4e10_87d4_d1d00539dc98()

        {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }

public ITagProperty[] GetTags939a14a9_be03_4acc_ae48_3d8c8e6db981()

        {
            ITagProperty[] tags = new ITagProperty[3];

        try
        {
            tags[0] = ViewerTagManager.GetTagProperty("OEE;0", true);
            tags[1] = ViewerTagManager.GetTagProperty("OEE;9", true);
            tags[2] = ViewerTagManager.GetTagProperty("OEE;10", true);

        }
        catch (Exception)
        {
        }
            return tags;
    }


public ITagProperty[] GetScreenTags939a14a9_be03_4acc_ae48_3d8c8e6db981()

    {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
public object Func____723f89d2_eb72_4ea2_8af0_86094e424cfd(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript;

        }
        

public ITagProperty[] GetTags723f89d2_eb72_4ea2_8af0_86094e424cfd()

        {
            List<ITagProperty> tags =new List<ITagProperty>();

            tags.Add(ViewerTagManager.GetTagProperty("OEE;9",true));

             return tags.ToArray();

        }


public ITagProperty[] GetScreenTags723f89d2_eb72_4ea2_8af0_86094e424cfd()

        {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
public object Func____2ccba126_ab81_4647_b503_62de36d25485(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript;

        }
        

public ITagProperty[] GetTags2ccba126_ab81_4647_b503_62de36d25485()

        {
            List<ITagProperty> tags =new List<ITagProperty>();

            tags.Add(ViewerTagManager.GetTagProperty("OEE;10",true));

             return tags.ToArray();

        }


public ITagProperty[] GetScreenTags2ccba126_ab81_4647_b503_62de36d25485()

        {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
public object Func____bd4aea3b_5c8c_4c81_8eb8_d9f88b5f29a8(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript;

        }
        

public ITagProperty[] GetTagsbd4aea3b_5c8c_4c81_8eb8_d9f88b5f29a8()

        {
            List<ITagProperty> tags =new List<ITagProperty>();

            tags.Add(ViewerTagManager.GetTagProperty("OEE;0",true));

             return tags.ToArray();

        }


public ITagProperty[] GetScreenTagsbd4aea3b_5c8c_4c81_8eb8_d9f88b5f29a8()

        {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
public void Symbol1_MouseUp(Kernel.Logic.ILogicalUnit sender)
{
Kernel.Tag.ViewerTagManager.GetTagProperty("SIMULATION;0",true).ValueScript =(Kernel.Tag.ScriptVar)false;
}
public ITagProperty[] GetTagsa155b0b1_3a9f_46c2_ad4a_ba0455d2d08c()

        {
            ITagProperty[] tags = new ITagProperty[1];

        try
        {
            tags[0] = ViewerTagManager.GetTagProperty("SIMULATION;0", true);

        }
        catch (Exception)
        {
        }
            return tags;
    }


public ITagProperty[] GetScreenTagsa155b0b1_3a9f_46c2_ad4a_ba0455d2d08c()

    {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
public object Func____f34821cf_f653_4fae_a846_87b2dd21cc29(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript==(Kernel.Tag.ScriptVar)true;

        }
        

public ITagProperty[] GetTagsf34821cf_f653_4fae_a846_87b2dd21cc29()

        {
            List<ITagProperty> tags =new List<ITagProperty>();

            tags.Add(ViewerTagManager.GetTagProperty("SIMULATION;0",true));

             return tags.ToArray();

        }


public ITagProperty[] GetScreenTagsf34821cf_f653_4fae_a846_87b2dd21cc29()

        {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
public void Symbol2_MouseUp(Kernel.Logic.ILogicalUnit sender)
{
Kernel.Tag.ViewerTagManager.GetTagProperty("SIMULATION;0",true).ValueScript =(Kernel.Tag.ScriptVar)true;
}
public ITagProperty[] GetTags71cde854_91c5_4904_92ea_7378117e9a31()

        {
            ITagProperty[] tags = new ITagProperty[1];

        try
        {
            tags[0] = ViewerTagManager.GetTagProperty("SIMULATION;0", true);

        }
        catch (Exception)
        {
        }
            return tags;
    }


public ITagProperty[] GetScreenTags71cde854_91c5_4904_92ea_7378117e9a31()

    {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
public object Func____a3266104_8a10_4709_88f9_07f14e816800(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript==(Kernel.Tag.ScriptVar)false;

        }
        

public ITagProperty[] GetTagsa3266104_8a10_4709_88f9_07f14e816800()

        {
            List<ITagProperty> tags =new List<ITagProperty>();

            tags.Add(ViewerTagManager.GetTagProperty("SIMULATION;0",true));

             return tags.ToArray();

        }


public ITagProperty[] GetScreenTagsa3266104_8a10_4709_88f9_07f14e816800()

        {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
public object Func____60ed5d94_1358_45c8_872e_d367c5fe2592(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

if(Dynamic_Tag_Var_For_Script[0].ValueScript==(Kernel.Tag.ScriptVar)true)
      {
return "Clicck to Stop simulation";
        }
        else
        {
        return "licck to Start simulation";
        }
        }
        

public ITagProperty[] GetTags60ed5d94_1358_45c8_872e_d367c5fe2592()

        {
            List<ITagProperty> tags =new List<ITagProperty>();

            tags.Add(ViewerTagManager.GetTagProperty("SIMULATION;0",true));

             return tags.ToArray();

        }


public ITagProperty[] GetScreenTags60ed5d94_1358_45c8_872e_d367c5fe2592()

        {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
public void Label12_MouseUp(Kernel.Logic.ILogicalUnit sender)
{
Kernel.Tag.ViewerTagManager.GetTagProperty("AVAILTIME;0",true).ValueScript =(Kernel.Tag.ScriptVar)0;
Kernel.Tag.ViewerTagManager.GetTagProperty("GOODPRODUCTION;0",true).ValueScript =(Kernel.Tag.ScriptVar)0;
Kernel.Tag.ViewerTagManager.GetTagProperty("WASTEPRODUCTION;0",true).ValueScript =(Kernel.Tag.ScriptVar)0;
Kernel.Tag.ViewerTagManager.GetTagProperty("PRODTIME;0",true).ValueScript =(Kernel.Tag.ScriptVar)0;
Kernel.Tag.ViewerTagManager.GetTagProperty("EXPECTEDPRODUCTION;0",true).ValueScript =(Kernel.Tag.ScriptVar)0;
}
public ITagProperty[] GetTags6a9ab2e3_9c4e_4b8e_9096_af0383f3c47f()

        {
            ITagProperty[] tags = new ITagProperty[5];

        try
        {
            tags[0] = ViewerTagManager.GetTagProperty("AVAILTIME;0", true);
            tags[1] = ViewerTagManager.GetTagProperty("GOODPRODUCTION;0", true);
            tags[2] = ViewerTagManager.GetTagProperty("WASTEPRODUCTION;0", true);
            tags[3] = ViewerTagManager.GetTagProperty("PRODTIME;0", true);
            tags[4] = ViewerTagManager.GetTagProperty("EXPECTEDPRODUCTION;0", true);

        }
        catch (Exception)
        {
        }
            return tags;
    }


public ITagProperty[] GetScreenTags6a9ab2e3_9c4e_4b8e_9096_af0383f3c47f()

    {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
public void CalculateIndicators(Kernel.Logic.ILogicalUnit sender)
{
Kernel.AppClient.RunServiceClientHelper.RunServiceClient("CalculateIndicators");
}
public void ProductionSimulation(Kernel.Logic.ILogicalUnit sender)
{
Kernel.AppClient.RunServiceClientHelper.RunServiceClient("ProductionSimulation");
}
public void Startup(Kernel.Logic.ILogicalUnit sender)
{
Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
}
    #endregion
		static private bool IsRunningWeb=false;
	}
}
