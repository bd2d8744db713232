/*
 * Binds a screen's window and its named graphic objects to fields when a document is assigned. It
 * also exposes trios of binding methods that share a suffix, and lets callers subscribe to
 * screen-tag change notifications. The Document setter must run first, because it fills the static
 * window field and the control fields that the window helpers and Dispose read. In each trio,
 * GetTags builds the tag properties to watch and GetScreenTags returns an empty array. Func turns
 * the first property's value into the shown result in all but one trio. Dispose releases each
 * control that was found and clears the shared window.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows;
using System.Transactions;
using System.Xml.Serialization;
using Microsoft.Win32;
using Graphics;
using Kernel;
using Kernel.Logic;
using Kernel.Tag;
using Kernel.AppClient;
using System.Media;
using Graphics.Objects.ScriptObjects;

namespace SmartView.CustomLogic
{
/// <summary>
/// Marked serializable, but every control field is NonSerialized, so a deserialized instance holds
/// null controls until Document is set again.
/// </summary>
[Serializable]
public class ScrMenu : IDocumentLogic, IDisposable
{
	#region Script specific

	#region Internal method Static members

	/// <summary>
	/// Static, so it is shared by every ScrMenu instance: assigning Document on any instance
	/// replaces the window for all of them, and Dispose on any instance clears it for all.
	/// </summary>
	[NonSerialized]
	private static IGWindow m_oWindow;

	private static bool IsRunningWeb;

	private static IGWindow Window
	{
		get
		{
			return m_oWindow;
		}
	}

	/// <summary>
	/// Like the other window helpers here, this reads or writes straight through m_oWindow, so it
	/// throws NullReferenceException if used before Document has been set or after Dispose has
	/// cleared the field.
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

	/// <summary>
	/// These window commands and Print forward directly to the window object with no checks of
	/// their own.
	/// </summary>
	private static void Maximize()
	{
		m_oWindow.Maximize();
	}

	private static void Minimize()
	{
		m_oWindow.Minimize();
	}

	private static void Restore()
	{
		m_oWindow.Restore();
	}

	private static void Close()
	{
		m_oWindow.Close();
	}

	private static void Print(string title)
	{
		m_oWindow.Print(title);
	}

	#endregion

	#region Task Logic

	/// <summary>
	/// Ignores the sender and hands the fixed name "Startup" to the run-service helper; nothing
	/// else happens at task start.
	/// </summary>
	public void Startup(ILogicalUnit sender)
	{
		Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
	}

	#endregion

    public void setScreenTag(string varName, ScriptTagWrapper tag)
    {
    }

    public ScriptTagWrapper getScreenTag(string varName)
    {
        return null;
    }

    /// <summary>
    /// Resolves an expression such as "#Pump.Speed.Value". The part before the first dot, with '#'
    /// removed, names a screen tag, and the last '/'-separated segment of that tag's name takes its
    /// place. The remaining dot parts are appended back before the string is normalized.
    /// </summary>
    public object getScreenTagValue(string screenTagExpr)
    {
        try
        {
            // Without a dot the whole expression is the only part, so the loop below adds nothing
            // and only the tag's short name is normalized.
            string[] parameters = new string[] { screenTagExpr };
            if (screenTagExpr.Contains('.'))
            {
                parameters = screenTagExpr.Split('.');
            }
            // Replace removes every '#', not only a leading one. Example: a tag whose _Name is
            // "Area/Sub/Pump" gives param "Pump". A null from the lookup throws here and ends in
            // the catch below.
            string param = getScreenTag(parameters[0].Replace('#'.ToString(), ""))._Name.Split('/').Last<string>();
            if (parameters.Length > 1)
            {
                // Rebuilds the tail in order. For parts ["#Pump", "Speed", "Value"], param grows
                // from "Pump" to "Pump.Speed" to "Pump.Speed.Value"; an empty part from ".." is
                // kept as an empty segment.
                for (int i = 1; i < parameters.Length; i++)
                {
                    param = param + "." + parameters[i];
                }
            }
            // The rebuilt string goes to ScreenTagItem.NormalizeRuntimeCall, and whatever it
            // returns is passed back unchanged.
            return ScreenTagItem.NormalizeRuntimeCall(param);
        }
        catch { }
        // Reached only when something in the try threw, such as a null expression, a tag lookup
        // that gave null, or an error inside normalization; the exception itself is discarded.
        return null;
    }
    #endregion

	#region IDisposable Members
	
	/// <summary>
	/// Disposes each control the Document setter assigned. A field whose lookup gave null stays
	/// null and is skipped, so calling this before Document is set disposes nothing.
	/// </summary>
	public void Dispose()
	{
		if (Label4 != null) Label4.Dispose();
		if (Label2 != null) Label2.Dispose();
		if (Label3 != null) Label3.Dispose();
		if (Label5 != null) Label5.Dispose();
		if (Template3 != null) Template3.Dispose();
		if (Template7 != null) Template7.Dispose();
		if (Template1 != null) Template1.Dispose();
		if (Image1 != null) Image1.Dispose();
		if (Label1 != null) Label1.Dispose();
		if (Template10 != null) Template10.Dispose();
		if (Template12 != null) Template12.Dispose();
		if (Template11 != null) Template11.Dispose();
		if (Template13 != null) Template13.Dispose();
		if (Template16 != null) Template16.Dispose();
		if (Template2 != null) Template2.Dispose();
		if (Template6 != null) Template6.Dispose();
		if (Template4 != null) Template4.Dispose();
		if (Template9 != null) Template9.Dispose();
		// Clears the static window shared by every instance, so the window helpers on any ScrMenu
		// throw until Document is set again.
		m_oWindow = null;
	}

	#endregion

	#region Animations

		
		/// <summary>
		/// Passes through the current script value of the watched property unchanged. Index 0 must
		/// exist in the argument, as GetTags with the same suffix supplies exactly one element.
		/// </summary>
		public object Func____271eb65d_b905_4ec1_80ab_00f4e75078b9(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTags271eb65d_b905_4ec1_80ab_00f4e75078b9()
		{
			// Concatenation gives the tag path "SHOWMENU[12];0". The sibling trios differ only in
			// this index and cover 0 through 12 and 14, each passing the same true flag.
			return new ITagProperty[]{ViewerTagManager.GetTagProperty("SHOWMENU[" + 12  + "];0", true)};
		}
		/// <summary>
		/// Returns a fresh empty array; no trio in this class watches any screen tag.
		/// </summary>
		public ITagProperty[] GetScreenTags271eb65d_b905_4ec1_80ab_00f4e75078b9()
		{
			return new ITagProperty[]{};
		}
		public object Func____b9bcc9b0_d61a_4101_8511_e197e87e0ad4(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// The cast binds to the literal alone, so the prefix is joined to the tag value by
			// ScriptVar's + operator, giving "DateTime: " followed by the value. The Current User,
			// Inactive Time and IP trios follow the same pattern with their own prefixes.
			return (ScriptVar)"DateTime: " + Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTagsb9bcc9b0_d61a_4101_8511_e197e87e0ad4()
		{
			return new ITagProperty[]{ViewerTagManager.GetTagProperty("DATETIME;0", true)};
		}
		public ITagProperty[] GetScreenTagsb9bcc9b0_d61a_4101_8511_e197e87e0ad4()
		{
			return new ITagProperty[]{};
		}
		public object Func____a8845252_bda8_4301_bbc3_ea00b68de126(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTagsa8845252_bda8_4301_bbc3_ea00b68de126()
		{
			return new ITagProperty[]{ViewerTagManager.GetTagProperty("SHOWMENU[" + 9  + "];0", true)};
		}
		public ITagProperty[] GetScreenTagsa8845252_bda8_4301_bbc3_ea00b68de126()
		{
			return new ITagProperty[]{};
		}
		public object Func____d6dbc50b_6589_4821_8407_bcf5ff0d9dbe(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (ScriptVar)"Current User: " + Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTagsd6dbc50b_6589_4821_8407_bcf5ff0d9dbe()
		{
			return new ITagProperty[]{ViewerTagManager.GetTagProperty("CURRENTUSER;0", true)};
		}
		public ITagProperty[] GetScreenTagsd6dbc50b_6589_4821_8407_bcf5ff0d9dbe()
		{
			return new ITagProperty[]{};
		}
		public object Func____e564fb64_d474_4c7a_88b3_fabe3e5be668(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTagse564fb64_d474_4c7a_88b3_fabe3e5be668()
		{
			return new ITagProperty[]{ViewerTagManager.GetTagProperty("SHOWMENU[" + 11  + "];0", true)};
		}
		public ITagProperty[] GetScreenTagse564fb64_d474_4c7a_88b3_fabe3e5be668()
		{
			return new ITagProperty[]{};
		}
		public object Func____177a910d_485d_4e56_a4a3_d2c42b0a22ef(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (ScriptVar)"Inactive Time: " + Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTags177a910d_485d_4e56_a4a3_d2c42b0a22ef()
		{
			return new ITagProperty[]{ViewerTagManager.GetTagProperty("INACTIVETIME;0", true)};
		}
		public ITagProperty[] GetScreenTags177a910d_485d_4e56_a4a3_d2c42b0a22ef()
		{
			return new ITagProperty[]{};
		}
		public object Func____04628564_3fde_458b_8de1_6761ea3895d5(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTags04628564_3fde_458b_8de1_6761ea3895d5()
		{
			return new ITagProperty[]{ViewerTagManager.GetTagProperty("SHOWMENU[" + 10  + "];0", true)};
		}
		public ITagProperty[] GetScreenTags04628564_3fde_458b_8de1_6761ea3895d5()
		{
			return new ITagProperty[]{};
		}
		public object Func____c7caa712_46c1_4141_869b_15de077992e9(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (ScriptVar)"IP: " + Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTagsc7caa712_46c1_4141_869b_15de077992e9()
		{
			return new ITagProperty[]{ViewerTagManager.GetTagProperty("MACHINEIP;0", true)};
		}
		public ITagProperty[] GetScreenTagsc7caa712_46c1_4141_869b_15de077992e9()
		{
			return new ITagProperty[]{};
		}
		public object Func____8b89a338_9c31_4e52_9e6c_83dabe30390f(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTags8b89a338_9c31_4e52_9e6c_83dabe30390f()
		{
			return new ITagProperty[]{ViewerTagManager.GetTagProperty("SHOWMENU[" + 7  + "];0", true)};
		}
		public ITagProperty[] GetScreenTags8b89a338_9c31_4e52_9e6c_83dabe30390f()
		{
			return new ITagProperty[]{};
		}
		public object Func____c5bce345_713a_46a3_b1fc_617dc6022d9a(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// The only function that ignores its argument: it returns the language runtime's value
			// for the key "LowCode", which is why its GetTags and GetScreenTags both return empty
			// arrays.
			return LanguageEditor.LanguageRuntime.GetValue("LowCode");
		}
		public ITagProperty[] GetTagsc5bce345_713a_46a3_b1fc_617dc6022d9a()
		{
			return new ITagProperty[]{};
		}
		public ITagProperty[] GetScreenTagsc5bce345_713a_46a3_b1fc_617dc6022d9a()
		{
			return new ITagProperty[]{};
		}
		public object Func____215955e9_4bc4_482e_af5f_40c88709e2a3(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTags215955e9_4bc4_482e_af5f_40c88709e2a3()
		{
			return new ITagProperty[]{ViewerTagManager.GetTagProperty("SHOWMENU[" + 6  + "];0", true)};
		}
		public ITagProperty[] GetScreenTags215955e9_4bc4_482e_af5f_40c88709e2a3()
		{
			return new ITagProperty[]{};
		}
		public object Func____489c5d86_2bbc_4101_91fb_ef9be351ef2f(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTags489c5d86_2bbc_4101_91fb_ef9be351ef2f()
		{
			return new ITagProperty[]{ViewerTagManager.GetTagProperty("SHOWMENU[" + 2  + "];0", true)};
		}
		public ITagProperty[] GetScreenTags489c5d86_2bbc_4101_91fb_ef9be351ef2f()
		{
			return new ITagProperty[]{};
		}
		public object Func____3750aa7d_92a6_4e89_8164_28c46e034276(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTags3750aa7d_92a6_4e89_8164_28c46e034276()
		{
			return new ITagProperty[]{ViewerTagManager.GetTagProperty("SHOWMENU[" + 1  + "];0", true)};
		}
		public ITagProperty[] GetScreenTags3750aa7d_92a6_4e89_8164_28c46e034276()
		{
			return new ITagProperty[]{};
		}
		public object Func____e2ad32e4_35d0_400c_97b7_2b31df3ab44d(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTagse2ad32e4_35d0_400c_97b7_2b31df3ab44d()
		{
			return new ITagProperty[]{ViewerTagManager.GetTagProperty("SHOWMENU[" + 5  + "];0", true)};
		}
		public ITagProperty[] GetScreenTagse2ad32e4_35d0_400c_97b7_2b31df3ab44d()
		{
			return new ITagProperty[]{};
		}
		public object Func____82f66d13_fea0_4dfe_8d04_1cf0869780df(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTags82f66d13_fea0_4dfe_8d04_1cf0869780df()
		{
			return new ITagProperty[]{ViewerTagManager.GetTagProperty("SHOWMENU[" + 3  + "];0", true)};
		}
		public ITagProperty[] GetScreenTags82f66d13_fea0_4dfe_8d04_1cf0869780df()
		{
			return new ITagProperty[]{};
		}
		public object Func____8a7b3371_8751_45f7_b635_fc34b3ded2ae(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTags8a7b3371_8751_45f7_b635_fc34b3ded2ae()
		{
			return new ITagProperty[]{ViewerTagManager.GetTagProperty("SHOWMENU[" + 0  + "];0", true)};
		}
		public ITagProperty[] GetScreenTags8a7b3371_8751_45f7_b635_fc34b3ded2ae()
		{
			return new ITagProperty[]{};
		}
		public object Func____db52083f_a486_40a7_99a3_d33b6b601118(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTagsdb52083f_a486_40a7_99a3_d33b6b601118()
		{
			return new ITagProperty[]{ViewerTagManager.GetTagProperty("SHOWMENU[" + 8  + "];0", true)};
		}
		public ITagProperty[] GetScreenTagsdb52083f_a486_40a7_99a3_d33b6b601118()
		{
			return new ITagProperty[]{};
		}
		public object Func____4687cd49_bf00_495a_b202_47f9d8b6a159(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTags4687cd49_bf00_495a_b202_47f9d8b6a159()
		{
			return new ITagProperty[]{ViewerTagManager.GetTagProperty("SHOWMENU[" + 14  + "];0", true)};
		}
		public ITagProperty[] GetScreenTags4687cd49_bf00_495a_b202_47f9d8b6a159()
		{
			return new ITagProperty[]{};
		}
		public object Func____705655bc_783e_4be5_8154_f02f6339bfd0(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTags705655bc_783e_4be5_8154_f02f6339bfd0()
		{
			return new ITagProperty[]{ViewerTagManager.GetTagProperty("SHOWMENU[" + 4  + "];0", true)};
		}
		public ITagProperty[] GetScreenTags705655bc_783e_4be5_8154_f02f6339bfd0()
		{
			return new ITagProperty[]{};
		}

	#endregion

    #region User Variables

    ///<summary>
    /// Label4 control.
    ///</summary>
    [NonSerialized]
    private ILabel m_Label4;

    /// <summary>
    /// Read-only getters over fields filled only by the Document setter; each returns null before
    /// that setter runs or after deserialization.
    /// </summary>
    private ILabel Label4
    {
    	get
    	{
    		return m_Label4;
    	}
    }

    ///<summary>
    /// Label2 control.
    ///</summary>
    [NonSerialized]
    private ILabel m_Label2;

    private ILabel Label2
    {
    	get
    	{
    		return m_Label2;
    	}
    }

    ///<summary>
    /// Label3 control.
    ///</summary>
    [NonSerialized]
    private ILabel m_Label3;

    private ILabel Label3
    {
    	get
    	{
    		return m_Label3;
    	}
    }

    ///<summary>
    /// Label5 control.
    ///</summary>
    [NonSerialized]
    private ILabel m_Label5;

    private ILabel Label5
    {
    	get
    	{
    		return m_Label5;
    	}
    }

    ///<summary>
    /// Template3 control.
    ///</summary>
    [NonSerialized]
    private IUserObject m_Template3;

    private IUserObject Template3
    {
    	get
    	{
    		return m_Template3;
    	}
    }

    ///<summary>
    /// Template7 control.
    ///</summary>
    [NonSerialized]
    private IUserObject m_Template7;

    private IUserObject Template7
    {
    	get
    	{
    		return m_Template7;
    	}
    }

    ///<summary>
    /// Template1 control.
    ///</summary>
    [NonSerialized]
    private IUserObject m_Template1;

    private IUserObject Template1
    {
    	get
    	{
    		return m_Template1;
    	}
    }

    ///<summary>
    /// Image1 control.
    ///</summary>
    [NonSerialized]
    private IBitmap m_Image1;

    private IBitmap Image1
    {
    	get
    	{
    		return m_Image1;
    	}
    }

    ///<summary>
    /// Label1 control.
    ///</summary>
    [NonSerialized]
    private ILabel m_Label1;

    private ILabel Label1
    {
    	get
    	{
    		return m_Label1;
    	}
    }

    ///<summary>
    /// Template10 control.
    ///</summary>
    [NonSerialized]
    private IUserObject m_Template10;

    private IUserObject Template10
    {
    	get
    	{
    		return m_Template10;
    	}
    }

    ///<summary>
    /// Template12 control.
    ///</summary>
    [NonSerialized]
    private IUserObject m_Template12;

    private IUserObject Template12
    {
    	get
    	{
    		return m_Template12;
    	}
    }

    ///<summary>
    /// Template11 control.
    ///</summary>
    [NonSerialized]
    private IUserObject m_Template11;

    private IUserObject Template11
    {
    	get
    	{
    		return m_Template11;
    	}
    }

    ///<summary>
    /// Template13 control.
    ///</summary>
    [NonSerialized]
    private IUserObject m_Template13;

    private IUserObject Template13
    {
    	get
    	{
    		return m_Template13;
    	}
    }

    ///<summary>
    /// Template16 control.
    ///</summary>
    [NonSerialized]
    private IUserObject m_Template16;

    private IUserObject Template16
    {
    	get
    	{
    		return m_Template16;
    	}
    }

    ///<summary>
    /// Template2 control.
    ///</summary>
    [NonSerialized]
    private IUserObject m_Template2;

    private IUserObject Template2
    {
    	get
    	{
    		return m_Template2;
    	}
    }

    ///<summary>
    /// Template6 control.
    ///</summary>
    [NonSerialized]
    private IUserObject m_Template6;

    private IUserObject Template6
    {
    	get
    	{
    		return m_Template6;
    	}
    }

    ///<summary>
    /// Template4 control.
    ///</summary>
    [NonSerialized]
    private IUserObject m_Template4;

    private IUserObject Template4
    {
    	get
    	{
    		return m_Template4;
    	}
    }

    ///<summary>
    /// Template9 control.
    ///</summary>
    [NonSerialized]
    private IUserObject m_Template9;

    private IUserObject Template9
    {
    	get
    	{
    		return m_Template9;
    	}
    }


	#region Instance Variables

	/// <summary>
	/// Sets the document with whom this logic is associated.
	/// </summary>
	public IGDocumentWrapper Document
	{
		// Write-only; setting it is the one place the window and every control field get filled.
		// The window helpers, the control getters and Dispose depend on it having run.
		set
		{
			// Overwrites the static window for all instances, not just this one.
			m_oWindow = value.getWindow();
			// Each lookup is by exact object name. An explicit cast of null yields null, but an
			// object of another type throws InvalidCastException. That leaves the fields assigned
			// after it untouched, while the earlier ones keep their new values.
			m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");
			m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
			m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
			m_Label5 = (ILabel)value.getScriptGraphicObjectByName("Label5");
			m_Template3 = (IUserObject)value.getScriptGraphicObjectByName("Template3");
			m_Template7 = (IUserObject)value.getScriptGraphicObjectByName("Template7");
			m_Template1 = (IUserObject)value.getScriptGraphicObjectByName("Template1");
			m_Image1 = (IBitmap)value.getScriptGraphicObjectByName("Image1");
			m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
			m_Template10 = (IUserObject)value.getScriptGraphicObjectByName("Template10");
			m_Template12 = (IUserObject)value.getScriptGraphicObjectByName("Template12");
			m_Template11 = (IUserObject)value.getScriptGraphicObjectByName("Template11");
			m_Template13 = (IUserObject)value.getScriptGraphicObjectByName("Template13");
			m_Template16 = (IUserObject)value.getScriptGraphicObjectByName("Template16");
			m_Template2 = (IUserObject)value.getScriptGraphicObjectByName("Template2");
			m_Template6 = (IUserObject)value.getScriptGraphicObjectByName("Template6");
			m_Template4 = (IUserObject)value.getScriptGraphicObjectByName("Template4");
			m_Template9 = (IUserObject)value.getScriptGraphicObjectByName("Template9");
		}
	}

	#endregion
		
    #endregion


	#region Events from screenplay

	public event ScreenTagChangingHandler ScreenTagChanging;

	/// <summary>
	/// Through this method a handler ends up subscribed once. When subscribers exist, entries with
	/// the same method and target are removed first and the handler is then added a single time.
	/// </summary>
	public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
	{
		if (ScreenTagChanging == null)
		{
			// With no subscribers there is nothing to deduplicate, so the handler is added
			// directly.
			this.ScreenTagChanging += new ScreenTagChangingHandler(handler);
		}
		else
		{
			this.UnregisterOnScreenTagChanging(handler);
			this.ScreenTagChanging += new ScreenTagChangingHandler(handler);
		}
	}

	/// <summary>
	/// Matching is by method and target rather than delegate identity, so a freshly built delegate
	/// for the same instance method removes the stored one. Every matching entry is removed, not
	/// only the first.
	/// </summary>
	public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
	{
		if (ScreenTagChanging != null)
		{
			// GetInvocationList returns a new array, so removing from the event inside the loop
			// does not disturb the iteration.
			foreach (Delegate d in ScreenTagChanging.GetInvocationList())
			{
				// For a static method Target is null on both sides, so equal methods match.
				if ((d.Method == handler.Method) &&
					(d.Target == handler.Target))
				{
					this.ScreenTagChanging -= (ScreenTagChangingHandler)d;
				}
			}
		}
	}

	/// <summary>
	/// Raises the event with the screen tag name; with no subscribers nothing happens.
	/// </summary>
	private void OnScreenTagChanging(string screenTag)
	{
		if (ScreenTagChanging != null)
			ScreenTagChanging(screenTag);
	}

	/// <summary>
	/// Uses the same scheme as ScreenTagChanging. Register removes entries with a matching method
	/// and target before adding, and Unregister scans a snapshot of the invocation list.
	/// </summary>
	public event ScreenTagChangedHandler ScreenTagChanged;

	public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
	{
		if (ScreenTagChanged == null)
		{
			this.ScreenTagChanged += new ScreenTagChangedHandler(handler);
		}
		else
		{
			this.UnregisterOnScreenTagChanged(handler);
			this.ScreenTagChanged += new ScreenTagChangedHandler(handler);
		}
	}

	public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
	{
		if (ScreenTagChanged != null)
		{
			foreach (Delegate d in ScreenTagChanged.GetInvocationList())
			{
				if ((d.Method == handler.Method) &&
					(d.Target == handler.Target))
				{
					this.ScreenTagChanged -= (ScreenTagChangedHandler)d;
				}
			}
		}
	}

	/// <summary>
	/// Raises the changed event with the screen tag name when at least one handler is subscribed.
	/// </summary>
	private void OnScreenTagChanged(string screenTag)
	{
		if (ScreenTagChanged != null)
			ScreenTagChanged(screenTag);
	}

	#endregion

}
}
