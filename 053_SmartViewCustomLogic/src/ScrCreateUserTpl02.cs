/*
 * On open, fills a combo box with each security profile in the returned order, shows the current
 * user in a label, and preselects the first entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;
using PHIFunctionLibrary.Libs;
using Kernel.Tag;
using Kernel.AppClient;
using Kernel.Logic;

namespace SmartView.CustomLogic
{
    public partial class ScrCreateUserTpl02 : IDocumentLogic
    {
        public void OnOpen(ILogicalUnit sender)
        {                
            List<String> tempList = SVSecurity.AllProfiles();
            foreach (string profile in tempList)
            {
                ComboBox1.InsertItem(profile);
            }
            Label4.Text = "Current user: " + SVSecurity.CurrentUser();
            // This runs after the inserts, so index 0 is the first profile that AllProfiles
            // returned.
            ComboBox1.SelectedIndex = 0;
        }
    }
}
