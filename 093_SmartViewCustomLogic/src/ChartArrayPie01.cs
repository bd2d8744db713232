/*
 * Binds a screen document's pie chart, checkbox and two labels to typed fields when the host
 * assigns Document, and keeps four named screen tag slots that callers read or replace by name.
 * Replacing a slot raises a changing event before the swap and a changed event after it, but only
 * when the tag name differs. getScreenTagValue builds a runtime call from a dotted expression
 * whose first part names a slot. Two method triples expose the title and legend tag values and the
 * tag properties they subscribe to, Startup runs a service client, and Dispose releases the
 * controls and clears the shared window.
 */
using System;
using System.Linq;
using Graphics;
using Kernel;
using Kernel.Tag;
using Kernel.Logic;
using Graphics.Objects.ScriptObjects;
using Kernel.AppClient;

namespace SmartView.CustomLogic
{
   public class ChartArrayPie01: Graphics.IDocumentLogic, IDisposable
   {
      
      /// <summary>
      /// Static, so every instance shares one window and the most recent Document assignment
      /// decides which window the static wrappers below act on.
      /// </summary>
      private static IGWindow m_oWindow;
      private static bool IsRunningWeb;
      
      private IChart m_PieGraph1;
      private ICheckBox m_Init;
      private ILabel m_Label1;
      private ILabel m_Label2;
      
      /// <summary>
      /// Each control is fetched by its name in the document and cast explicitly; an object of
      /// another type under that name throws InvalidCastException here.
      /// </summary>
      public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document
      {
         set
         {
            m_oWindow = value.getWindow();
            m_PieGraph1 = (IChart)value.getScriptGraphicObjectByName("PieGraph1");
            m_Init = (ICheckBox)value.getScriptGraphicObjectByName("Init");
            m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
            m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
         }
      }
      
      /// <summary>
      /// These static members only forward to the shared window, so they act on whichever window
      /// was set last and need Document to have been assigned first.
      /// </summary>
      private static IGWindow Window { get { return m_oWindow; } }
      
      private static double Width
      {
         get { return m_oWindow.Width; }
         set { m_oWindow.Width = value; }
      }
      
      private static double Height
      {
         get { return m_oWindow.Height; }
         set { m_oWindow.Height = value; }
      }
      
      private static double Left
      {
         get { return m_oWindow.Left; }
         set { m_oWindow.Left = value; }
      }
      
      private static double Top
      {
         get { return m_oWindow.Top; }
         set { m_oWindow.Top = value; }
      }
      
      private static string Title
      {
         get { return m_oWindow.Title; }
         set { m_oWindow.Title = value; }
      }
      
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
      
      
      private IChart PieGraph1 { get { return m_PieGraph1; } }
      private ICheckBox Init { get { return m_Init; } }
      private ILabel Label1 { get { return m_Label1; } }
      private ILabel Label2 { get { return m_Label2; } }
      
      
      /// <summary>
      /// Each slot starts as ScriptTagWrapper.Default until setScreenTag replaces it.
      /// </summary>
      private ScriptTagWrapper m_tagSerie = ScriptTagWrapper.Default;
      private ScriptTagWrapper tagSerie
      {
         get { return m_tagSerie; }
         set
         {
            // Only the tag name is compared: assigning another wrapper with the same _Name keeps
            // the old wrapper and raises no events.
            if (m_tagSerie._Name != value._Name)
            {
               OnScreenTagChanging("tagSerie");
               m_tagSerie = value;
               OnScreenTagChanged("tagSerie");
            }
         }
      }
      
      private ScriptTagWrapper m_tagAxis = ScriptTagWrapper.Default;
      private ScriptTagWrapper tagAxis
      {
         get { return m_tagAxis; }
         set
         {
            if (m_tagAxis._Name != value._Name)
            {
               OnScreenTagChanging("tagAxis");
               m_tagAxis = value;
               OnScreenTagChanged("tagAxis");
            }
         }
      }
      private ScriptTagWrapper m_tTitle = ScriptTagWrapper.Default;
      private ScriptTagWrapper tTitle
      {
         get { return m_tTitle; }
         set
         {
            if (m_tTitle._Name != value._Name)
            {
               OnScreenTagChanging("tTitle");
               m_tTitle = value;
               OnScreenTagChanged("tTitle");
            }
         }
      }
      private ScriptTagWrapper m_tLegend = ScriptTagWrapper.Default;
      private ScriptTagWrapper tLegend
      {
         get { return m_tLegend; }
         set
         {
            if (m_tLegend._Name != value._Name)
            {
               OnScreenTagChanging("tLegend");
               m_tLegend = value;
               OnScreenTagChanged("tLegend");
            }
         }
      }
      
      
      
      
      /// <summary>
      /// Matching goes through ToUpper, so "tagserie" and "TagSerie" both select tagSerie; an
      /// unknown name changes nothing and raises no event.
      /// </summary>
      public void setScreenTag(string varName, ScriptTagWrapper tag)
      {
         switch (varName.ToUpper())
         {
            case "TAGSERIE": tagSerie = tag; break;
            case "TAGAXIS": tagAxis = tag; break;
            case "TTITLE": tTitle = tag; break;
            case "TLEGEND": tLegend = tag; break;
         }
      }
      
      /// <summary>
      /// Uses the same case-insensitive names as setScreenTag; an unknown name returns null.
      /// </summary>
      public ScriptTagWrapper getScreenTag(string varName)
      {
         switch (varName.ToUpper())
         {
            case "TAGSERIE": return tagSerie;
            case "TAGAXIS": return tagAxis;
            case "TTITLE": return tTitle;
            case "TLEGEND": return tLegend;
         }
         return null;
      }
      
      /// <summary>
      /// Example: "#tTitle.Value" splits into "#tTitle" and "Value"; removing '#' gives "tTitle",
      /// whose tag named "A/B/C" yields its last segment "C", and the rest is appended to give
      /// "C.Value" for NormalizeRuntimeCall. Any exception, including the one from an unknown slot
      /// name whose lookup returns null, is swallowed and null is returned.
      /// </summary>
      public object getScreenTagValue(string screenTagExpr)
      {
         try
         {
            string[] parts = new string[] { screenTagExpr };
            if (screenTagExpr.Contains('.'))
            {
               parts = screenTagExpr.Split('.');
            }
            
            string propScreenTagComplexEnum = getScreenTag(parts[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();
            
            if (parts.Length > 1)
            {
               for (var i = 1; i < parts.Length; i++)
               {
                  propScreenTagComplexEnum += "." + parts[i];
               }
            }
            
            return ScreenTagItem.NormalizeRuntimeCall(propScreenTagComplexEnum);
         }
         catch { }
         return null;
      }
      
      
      
      public event ScreenTagChangingHandler ScreenTagChanging;
      /// <summary>
      /// When handlers already exist, every earlier subscription with the same method and target is
      /// removed first, so registering one handler twice leaves it subscribed once.
      /// </summary>
      public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
      {
         if (ScreenTagChanging == null)
         {
            this.ScreenTagChanging += handler;
         }
         else
         {
            UnregisterOnScreenTagChanging(handler);
            this.ScreenTagChanging += handler;
         }
      }
      
      /// <summary>
      /// Delegates are compared by Method and Target rather than by reference, so an equivalent
      /// delegate created elsewhere still removes the subscription, and every matching entry is
      /// removed.
      /// </summary>
      public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
      {
         if (ScreenTagChanging != null)
         {
            foreach (Delegate d in ScreenTagChanging.GetInvocationList())
            {
               if (d.Method == handler.Method && d.Target == handler.Target)
               {
                  ScreenTagChanging -= (ScreenTagChangingHandler)d;
               }
            }
         }
      }
      /// <summary>
      /// With no subscribers nothing is raised; called by the slot setters before the field
      /// changes, so handlers still see the old tag.
      /// </summary>
      private void OnScreenTagChanging(string screenTag)
      {
         if (ScreenTagChanging != null)
         {
            ScreenTagChanging(screenTag);
         }
      }
      
      public event ScreenTagChangedHandler ScreenTagChanged;
      public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
      {
         if (ScreenTagChanged == null)
         {
            this.ScreenTagChanged += handler;
         }
         else
         {
            UnregisterOnScreenTagChanged(handler);
            this.ScreenTagChanged += handler;
         }
      }
      
      public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
      {
         if (ScreenTagChanged != null)
         {
            foreach (Delegate d in ScreenTagChanged.GetInvocationList())
            {
               if (d.Method == handler.Method && d.Target == handler.Target)
               {
                  ScreenTagChanged -= (ScreenTagChangedHandler)d;
               }
            }
         }
      }
      /// <summary>
      /// Called after the field changes, so handlers reading the slot see the new tag.
      /// </summary>
      private void OnScreenTagChanged(string screenTag)
      {
         if (ScreenTagChanged != null)
         {
            ScreenTagChanged(screenTag);
         }
      }
      
      
      /// <summary>
      /// Each bound control is disposed only if it was set, and the shared static window is
      /// cleared, which affects every instance.
      /// </summary>
      public void Dispose()
      {
         if (PieGraph1 != null) PieGraph1.Dispose();
         if (Init != null) Init.Dispose();
         if (Label1 != null) Label1.Dispose();
         if (Label2 != null) Label2.Dispose();
         
         m_oWindow = null;
      }
      
      
      /// <summary>
      /// The argument is ignored; the result is the current title tag's value, read from whatever
      /// tag the slot holds at call time.
      /// </summary>
      public object Func____0c027246_da25_47a1_afe5_23dcb8b75bfc(ITagProperty[] Dynamic_Tag_Var_For_Script)
      {
         return tTitle.Value;
      }
      
      /// <summary>
      /// Returns an empty array, as this expression takes no document tags.
      /// </summary>
      public ITagProperty[] GetTags0c027246_da25_47a1_afe5_23dcb8b75bfc()
      {
         return new ITagProperty[] {  };
      }
      
      /// <summary>
      /// The title slot's subscribed property is read at call time, so after setScreenTag replaces
      /// tTitle this reports the new tag.
      /// </summary>
      public ITagProperty[] GetScreenTags0c027246_da25_47a1_afe5_23dcb8b75bfc()
      {
         return new ITagProperty[] { tTitle.GetSubscribedProperty() };
      }
      
      /// <summary>
      /// Like the title expression, the argument is ignored and the legend slot's current value is
      /// returned.
      /// </summary>
      public object Func____eb7635dc_bf12_4074_8d5d_db3890d78c79(ITagProperty[] Dynamic_Tag_Var_For_Script)
      {
         return tLegend.Value;
      }
      
      public ITagProperty[] GetTagseb7635dc_bf12_4074_8d5d_db3890d78c79()
      {
         return new ITagProperty[] {  };
      }
      
      /// <summary>
      /// Reports the legend slot's subscribed property as this expression's only screen tag
      /// dependency.
      /// </summary>
      public ITagProperty[] GetScreenTagseb7635dc_bf12_4074_8d5d_db3890d78c79()
      {
         return new ITagProperty[] { tLegend.GetSubscribedProperty() };
      }
      
      
      /// <summary>
      /// The sender is not used; only the name "Startup" is passed to the service client helper.
      /// </summary>
      public void Startup(ILogicalUnit sender)
      {
         RunServiceClientHelper.RunServiceClient("Startup");
      }
      
   }
}
