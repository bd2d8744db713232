/*
 * Handles the screen's opening and its buttons around one screen tag, tValue. On open, TextBox1 is
 * filled with the tag's current value. Button2 writes the text back after a SVSecurity check,
 * audit-logs the old and new values, and closes. Button9 logs an abort and closes, and Button8
 * clears the box. The GUID-suffixed methods list subscribed tags or return runtime text for each
 * suffix.
 */
using System;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel;
using Kernel.Tag;
using Kernel.Logic;
using PHIFunctionLibrary.Libs;
namespace SmartView.CustomLogic
{
	public partial class ScrCFRSetValueTpl01 : IDocumentLogic
	{
        public void OnOpenLogic(ILogicalUnit sender)
        {
			// The value comes from whatever tag was last assigned through setScreenTag; before
			// that it is ScriptTagWrapper.Default.
			string oldValue = tValue.Value;
			SVApplications.Output(oldValue);
			TextBox1.Text = oldValue;
        }
		public ITagProperty[] GetTagsad02fd3c_bb2f_48e8_9c89_45df662f32d9()
		{
			return new ITagProperty[] 
			{
			};
		}
		/// <summary>
		/// If reading the subscription throws, the exception is swallowed and the array comes back
		/// with a null slot.
		/// </summary>
		public ITagProperty[] GetScreenTagsad02fd3c_bb2f_48e8_9c89_45df662f32d9()
		{
			ITagProperty[] scrTagsArr = new ITagProperty[1];
			try
			{
				scrTagsArr[0] = tValue.GetSubscribedProperty();
			}
			catch(Exception) {}
			return scrTagsArr;
		}
		public void Button2_MouseUp(ILogicalUnit sender)
		{
			// The write, the audit entry and the close run only when this call returns true;
			// otherwise nothing changes.
			if(SVSecurity.ShowEsignWindow("ScrCFRTemplates\\ScrCFRSetValueTpl01","Button2"))
			{
				// Read before the write so the audit entry can show the value being replaced.
				string oldValue = tValue.Value;
				tValue.Value = TextBox1.Text;
				SVSecurity.AuditLog("Tag: " + tValue.GetMember(".Name").Value + " - Old Value: " + oldValue + " - New Value: " + TextBox1.Text, "Set Tag Value");
				SVGraphics.Close();
			}
		}
		public ITagProperty[] GetTagsad20d955_ba73_49d0_b967_5397299d203c()
		{
			return new ITagProperty[] 
			{
			};
		}
		public ITagProperty[] GetScreenTagsad20d955_ba73_49d0_b967_5397299d203c()
		{
			ITagProperty[] scrTagsArr = new ITagProperty[2];
			try
			{
				scrTagsArr[0] = tValue.GetSubscribedProperty();
				// If the call above throws, this line never runs, so both slots stay null.
				scrTagsArr[1] = tValue.GetMember(".Name").GetSubscribedProperty();
			}
			catch(Exception) {}
			return scrTagsArr;
		}
		public object Func____5484f958_df8b_45dd_9c03_ef077fb6dec5(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (global::LanguageEditor.LanguageRuntime.GetValue("Set"));
		}
		public ITagProperty[] GetTags5484f958_df8b_45dd_9c03_ef077fb6dec5()
		{
			return new ITagProperty[] 
			{
			};
		}
		public ITagProperty[] GetScreenTags5484f958_df8b_45dd_9c03_ef077fb6dec5()
		{
			return new ITagProperty[] 
			{
			};
		}
		public void Button8_MouseUp(ILogicalUnit sender)
		{
			TextBox1.Text = "";
		}
		public object Func____bd1ec377_c7ab_4757_b79f_9ff9afd4b336(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (global::LanguageEditor.LanguageRuntime.GetValue("<-"));
		}
		public ITagProperty[] GetTagsbd1ec377_c7ab_4757_b79f_9ff9afd4b336()
		{
			return new ITagProperty[] 
			{
			};
		}
		public ITagProperty[] GetScreenTagsbd1ec377_c7ab_4757_b79f_9ff9afd4b336()
		{
			return new ITagProperty[] 
			{
			};
		}
		public void Button9_MouseUp(ILogicalUnit sender)
		{

			// Logs only the tag name, because no value was written.
			SVSecurity.AuditLog("Tag: " + tValue.GetMember(".Name").Value, "Set Tag Value Aborted");
			SVGraphics.Close();
		}
		public ITagProperty[] GetTagse1f224ec_8631_41b1_87bd_de9b9d73f796()
		{
			return new ITagProperty[] 
			{
			};
		}
		public ITagProperty[] GetScreenTagse1f224ec_8631_41b1_87bd_de9b9d73f796()
		{
			ITagProperty[] scrTagsArr = new ITagProperty[1];
			try
			{
				scrTagsArr[0] = tValue.GetMember(".Name").GetSubscribedProperty();
			}
			catch(Exception) {}
			return scrTagsArr;
		}
		public object Func____058bcf82_e37f_462f_8eab_b4e7ce108d1d(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (global::LanguageEditor.LanguageRuntime.GetValue("Cancel"));
		}
		public ITagProperty[] GetTags058bcf82_e37f_462f_8eab_b4e7ce108d1d()
		{
			return new ITagProperty[] 
			{
			};
		}
		public ITagProperty[] GetScreenTags058bcf82_e37f_462f_8eab_b4e7ce108d1d()
		{
			return new ITagProperty[] 
			{
			};
		}
		/// <summary>
		/// Passes the literal "Startup" to the service-client helper.
		/// </summary>
		public void Startup( Kernel.Logic.ILogicalUnit sender )
		{
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient( "Startup" );
		}
	}
}
