/*
 * Drives a screen that shows a 3x3 integer matrix held in the tags RANDOMMATRIX[i, j], its
 * transposed cells in TRANSPOSEDMATRIX[i, j] and a determinant in DETERMINANT. OnOpen seeds fixed
 * starting values, and Button2_MouseUp overwrites them with a matrix from
 * MatrixOperations1.generateRandomMatrix. OnWhile reads the cells back and writes TRANSPOSEDMATRIX
 * and DETERMINANT. Before each indexed tag is touched, the loop indices go to the sender, and they
 * line up with the parameters of the GetTags method that shares the handler's suffix. The Document
 * setter must run before any wrapper property is read, since every wrapper returns a field that
 * the setter fills.
 */
using System;
using System.Linq;
using Graphics.Objects.ScriptObjects;
using Kernel;
using Kernel.AppClient;
using Kernel.Logic;
using Kernel.Tag;

namespace SmartView.CustomLogic
    
{
    /// <summary>
    /// Screen logic bound to one document; tag values go through ViewerTagManager, and the named
    /// graphic objects are cached once in the Document setter.
    /// </summary>
    public class MatrixScreen : Graphics.IDocumentLogic
    
{
        /// <summary>
        /// Static, so every instance of this class shares one window, and the last Document
        /// assignment decides which window the static wrappers act on.
        /// </summary>
        private static Graphics.Objects.ScriptObjects.IGWindow m_oWindow;
        private IMatrixGrid m_MatrixGrid1, m_MatrixGrid2;
        private IButton m_Button2;
        private ITextBox m_TextBox1;
        private ILabel m_Label1,m_Label2, m_Label3, m_Label4, m_Label5;
        public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document
        {
            set
            {
                // Every object is looked up by its design-time name and cast directly, so a
                // renamed object or one of another type makes the cast throw inside the setter.
                m_oWindow = value.getWindow();
                m_MatrixGrid1 = (IMatrixGrid)value.getScriptGraphicObjectByName("MatrixGrid1");
                m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");
                m_TextBox1 = (ITextBox)value.getScriptGraphicObjectByName("TextBox1");
                m_MatrixGrid2 = (IMatrixGrid)value.getScriptGraphicObjectByName("MatrixGrid2");
                m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
                m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
                m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
                m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");
                m_Label5 = (ILabel)value.getScriptGraphicObjectByName("Label5");
            }
        }
        
        #region IGWindow Wrapper

        /// <summary>
        /// These static wrappers forward straight to m_oWindow and throw NullReferenceException if
        /// no Document has been assigned yet.
        /// </summary>
        private static Graphics.Objects.ScriptObjects.IGWindow Window { get { return m_oWindow; } }
        private static double Width { get { return m_oWindow.Width; } set { m_oWindow.Width = value; } }
        private static double Height { get { return m_oWindow.Height; } set { m_oWindow.Height = value; } }
        private static double Left { get { return m_oWindow.Left; } set { m_oWindow.Left = value; } }
        private static double Top { get { return m_oWindow.Top; } set { m_oWindow.Top = value; } }
        private static string Title { get { return m_oWindow.Title; } set { m_oWindow.Title = value; } }
        private static void Maximize() { m_oWindow.Maximize(); }
        private static void Minimize() { m_oWindow.Minimize(); }
        private static void Restore() { m_oWindow.Restore(); }
        private static void Close() { m_oWindow.Close(); }
        private static void Print(string title) { m_oWindow.Print(title); }

        #endregion
        
        #region IMatrixGrid Wrapper

        private IMatrixGrid MatrixGrid1 { get { return m_MatrixGrid1; } }
        private IMatrixGrid MatrixGrid2 { get { return m_MatrixGrid2; } }

        #endregion
        
        #region IButton Wrapper

        private IButton Button2 { get { return m_Button2; } }

        #endregion
        
        #region ITextBox Wrapper

        private ITextBox TextBox1 { get { return m_TextBox1; } }

        #endregion
        
        #region ILabel Wrapper

        private ILabel Label1 { get { return m_Label1; } }
        private ILabel Label2 { get { return m_Label2; } }
        private ILabel Label3 { get { return m_Label3; } }
        private ILabel Label4 { get { return m_Label4; } }
        private ILabel Label5 { get { return m_Label5; } }

        #endregion
        
        #region IDocument Wrapper

        /// <summary>
        /// Accepts a tag and stores nothing, so getScreenTag below cannot return what was passed in
        /// here.
        /// </summary>
        public void setScreenTag(string varName, Kernel.Tag.ScriptTagWrapper tag)
        {
        }

        public Kernel.Tag.ScriptTagWrapper getScreenTag(string varName)
        {
            return null;
        }

        /// <summary>
        /// Resolves an expression such as "#Tank.Level": it splits on '.' to get ["#Tank",
        /// "Level"], strips '#' and looks up "Tank", keeps the text after the last '/' of that
        /// tag's _Name (say "Area/Tank" gives "Tank"), and then appends the remaining parts to give
        /// "Tank.Level" for NormalizeRuntimeCall. Any exception along the way, including a failed
        /// lookup, returns null instead of propagating.
        /// </summary>
        public object getScreenTagValue(String screenTagExpr)
        {
            try
            {
                String[] subTags = { screenTagExpr };
                // Without a '.', the single-element array holds the whole expression, so the loop
                // below appends nothing.
                if (screenTagExpr.Contains('.')) subTags = screenTagExpr.Split('.');
                String name = this.getScreenTag(subTags[0].Replace('#'.ToString(), ""))._Name;
                String returnStr = name.Split('/').Last();
                for (int i = 1; i < subTags.Length; ++i)
                {
                    returnStr += "." + subTags[i];
                }
                return ScreenTagItem.NormalizeRuntimeCall(returnStr);
            }
            catch
            {
                return null;
            }
        }
        public event Graphics.ScreenTagChangingHandler ScreenTagChanging;

        /// <summary>
        /// Any existing registration of the same method on the same target is removed first, so
        /// registering a handler twice still leaves it subscribed once.
        /// </summary>
        public void RegisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging == null)
            {
                ScreenTagChanging += handler;
            }
            else
            {
                this.UnregisterOnScreenTagChanging(handler);
                ScreenTagChanging += handler;
            }
        }

        public void UnregisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                // GetInvocationList returns a snapshot array, so removing delegates from the event
                // inside this loop is allowed. Every entry whose method and target both match is
                // removed, not just the first one.
                foreach (Delegate del in ScreenTagChanging.GetInvocationList())
                {
                    if (del.Method == handler.Method && del.Target == handler.Target)
                    {
                        ScreenTagChanging -= ((Graphics.ScreenTagChangingHandler)del);
                    }
                }
            }
        }

        private void OnScreenTagChanging(string screenTag)
        {
            if (ScreenTagChanging != null)
                ScreenTagChanging(screenTag);
        }

        public event Graphics.ScreenTagChangedHandler ScreenTagChanged;

        /// <summary>
        /// Same de-duplicating registration as RegisterOnScreenTagChanging, applied to the changed
        /// event.
        /// </summary>
        public void RegisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged == null)
            {
                ScreenTagChanged += handler;
            }
            else
            {
                this.UnregisterOnScreenTagChanged(handler);
                ScreenTagChanged += handler;
            }
        }

        public void UnregisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                foreach (Delegate del in ScreenTagChanged.GetInvocationList())
                {
                    if (del.Method == handler.Method && del.Target == handler.Target)
                    {
                        ScreenTagChanged -= ((Graphics.ScreenTagChangedHandler)del);
                    }
                }
            }
        }

        private void OnScreenTagChanged(string screenTag)
        {
            if (ScreenTagChanged != null)
                ScreenTagChanged(screenTag);
        }

        #endregion

        /// <summary>
        /// Seeds the nine cells with fixed values, row by row: [[1,6,4],[2,7,3],[8,9,5]]. Expanded
        /// along the first row, the determinant of these values is 1*(35-27) - 6*(10-24) +
        /// 4*(18-56) = -60. The concatenation builds names such as "RANDOMMATRIX[1, 2];0".
        /// </summary>
        public void OnOpen(Kernel.Logic.ILogicalUnit sender)
        {
            ViewerTagManager.GetTagProperty("RANDOMMATRIX[" + 0 + ", " + 0 + "];0", true).ValueScript = 1;
            ViewerTagManager.GetTagProperty("RANDOMMATRIX[" + 0 + ", " + 1 + "];0", true).ValueScript = 6;
            ViewerTagManager.GetTagProperty("RANDOMMATRIX[" + 0 + ", " + 2 + "];0", true).ValueScript = 4;
            ViewerTagManager.GetTagProperty("RANDOMMATRIX[" + 1 + ", " + 0 + "];0", true).ValueScript = 2;
            ViewerTagManager.GetTagProperty("RANDOMMATRIX[" + 1 + ", " + 1 + "];0", true).ValueScript = 7;
            ViewerTagManager.GetTagProperty("RANDOMMATRIX[" + 1 + ", " + 2 + "];0", true).ValueScript = 3;
            ViewerTagManager.GetTagProperty("RANDOMMATRIX[" + 2 + ", " + 0 + "];0", true).ValueScript = 8;
            ViewerTagManager.GetTagProperty("RANDOMMATRIX[" + 2 + ", " + 1 + "];0", true).ValueScript = 9;
            ViewerTagManager.GetTagProperty("RANDOMMATRIX[" + 2 + ", " + 2 + "];0", true).ValueScript = 5;
        }
    
        /// <summary>
        /// Lists the nine RANDOMMATRIX cells in row-major order, so slot 3*i+j holds cell [i, j].
        /// If a lookup throws, the exception is swallowed and the slots from that cell onward stay
        /// null.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsde1b942a_59f1_4525_af0e_15fc82a65878()
        {
            Kernel.Tag.ITagProperty[] tagProperties = new Kernel.Tag.ITagProperty[9];
            try
            {
                tagProperties[0] = ViewerTagManager.GetTagProperty("RANDOMMATRIX[" + 0 + ", " + 0 + "];0", true);
                
            tagProperties[1] = ViewerTagManager.GetTagProperty("RANDOMMATRIX[" + 0 + ", " + 1 + "];0", true);
                
            tagProperties[2] = ViewerTagManager.GetTagProperty("RANDOMMATRIX[" + 0 + ", " + 2 + "];0", true);
                
            tagProperties[3] = ViewerTagManager.GetTagProperty("RANDOMMATRIX[" + 1 + ", " + 0 + "];0", true);
                
            tagProperties[4] = ViewerTagManager.GetTagProperty("RANDOMMATRIX[" + 1 + ", " + 1 + "];0", true);
                
            tagProperties[5] = ViewerTagManager.GetTagProperty("RANDOMMATRIX[" + 1 + ", " + 2 + "];0", true);
                
            tagProperties[6] = ViewerTagManager.GetTagProperty("RANDOMMATRIX[" + 2 + ", " + 0 + "];0", true);
                
            tagProperties[7] = ViewerTagManager.GetTagProperty("RANDOMMATRIX[" + 2 + ", " + 1 + "];0", true);
                
            tagProperties[8] = ViewerTagManager.GetTagProperty("RANDOMMATRIX[" + 2 + ", " + 2 + "];0", true);
            }
            catch (Exception)
            {
            }
            return tagProperties;
        }
        /// <summary>
        /// No screen tags are involved, so an empty array is returned rather than null.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTagsde1b942a_59f1_4525_af0e_15fc82a65878()
        {
            Kernel.Tag.ITagProperty[] tagProperties = new Kernel.Tag.ITagProperty[0];
            return tagProperties;
        }

        /// <summary>
        /// Three passes over the 3x3 grid follow: read RANDOMMATRIX into matrix, write matrix into
        /// TRANSPOSEDMATRIX after MatrixOperations1.transpose, and read RANDOMMATRIX again into
        /// minorMatrix for getDeterminant.
        /// </summary>
        public void OnWhile(Kernel.Logic.ILogicalUnit sender)
        {
            int[,] matrix = new int[3,3];
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    // The six values line up position by position with the parameters (i, j, i2,
                    // j2, i3, j3) of GetTags11901089_cc7f_4ca1_b2ca_14f1118d098b. This first pass
                    // fills only i and j, which name the RANDOMMATRIX cell read below, and leaves
                    // the other pairs at 0.
                    sender.UpdateRegisteredEvents(new object[]
                    {
                        i, 
                        j, 
                        0, 
                        0, 
                        0, 
                        0
                    }, true);
                    sender.UpdateRegisteredScreenTags(new object[]
                    {
                        i, 
                        j, 
                        0, 
                        0, 
                        0, 
                        0
                    }, true);
                // The direct (int) cast requires ValueScript to hold a boxed int; any other
                // runtime type throws here.
                matrix[i, j] = (int)ViewerTagManager.GetTagProperty("RANDOMMATRIX[" + i + ", " + j + "];0", true).ValueScript;
                }
            }

            // The return value is not kept, so what gets written below is the matrix array as it
            // stands after this call.
            MatrixOperations1.transpose(matrix);
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    // This second pass puts the indices in the i2/j2 slots, which is the pair
                    // GetTags11901089_cc7f_4ca1_b2ca_14f1118d098b uses for the TRANSPOSEDMATRIX
                    // cell written below.
                    sender.UpdateRegisteredEvents(new object[]
                    {
                        0, 
                        0, 
                        i, 
                        j, 
                        0, 
                        0
                    }, true);
                    sender.UpdateRegisteredScreenTags(new object[]
                    {
                        0, 
                        0, 
                        i, 
                        j, 
                        0, 
                        0
                    }, true);
                ViewerTagManager.GetTagProperty("TRANSPOSEDMATRIX[" + i + ", " + j + "];0", true).ValueScript = matrix[i, j];
                }
            }

            int[,] minorMatrix = new int[3, 3];
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    // The third pass uses the i3/j3 slots, which index RANDOMMATRIX again.
                    // minorMatrix is therefore filled from the original cells, not from the
                    // transposed array.
                    sender.UpdateRegisteredEvents(new object[]
                    {
                        0, 
                        0, 
                        0, 
                        0, 
                        i, 
                        j
                    }, true);
                    sender.UpdateRegisteredScreenTags(new object[]
                    {
                        0, 
                        0, 
                        0, 
                        0, 
                        i, 
                        j
                    }, true);
                minorMatrix[i, j] = (int)ViewerTagManager.GetTagProperty("RANDOMMATRIX[" + i + ", " + j + "];0", true).ValueScript;
                }
            }
            int determinant = MatrixOperations1.getDeterminant(minorMatrix);
            // Only a single DETERMINANT tag exists, so no indices are sent before this write, and
            // GetTags11901089_cc7f_4ca1_b2ca_14f1118d098b returns it in slot 3 regardless of the
            // arguments.
            ViewerTagManager.GetTagProperty("DETERMINANT;0", true).ValueScript = determinant;
        }

        /// <summary>
        /// Returns four tags for one set of indices: slot 0 is RANDOMMATRIX[i, j], slot 1 is
        /// TRANSPOSEDMATRIX[i2, j2], slot 2 is RANDOMMATRIX[i3, j3] and slot 3 is DETERMINANT. With
        /// all zeros, slots 0 and 2 name the same cell. If a lookup throws, the remaining slots
        /// stay null.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags11901089_cc7f_4ca1_b2ca_14f1118d098b(System.Int32 i, System.Int32 j, System.Int32 i2, System.Int32 j2, System.Int32 i3, System.Int32 j3)
        {
            Kernel.Tag.ITagProperty[] tagProperties = new Kernel.Tag.ITagProperty[4];
            try
            {
                tagProperties[0] = ViewerTagManager.GetTagProperty("RANDOMMATRIX[" + i + ", " + j + "];0", true);
                
            tagProperties[1] = ViewerTagManager.GetTagProperty("TRANSPOSEDMATRIX[" + i2 + ", " + j2 + "];0", true);
                
            tagProperties[2] = ViewerTagManager.GetTagProperty("RANDOMMATRIX[" + i3 + ", " + j3 + "];0", true);
                
            tagProperties[3] = ViewerTagManager.GetTagProperty("DETERMINANT;0", true);
                
            }
            catch (Exception)
            {
            }
            return tagProperties;
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags11901089_cc7f_4ca1_b2ca_14f1118d098b(System.Int32 i, System.Int32 j, System.Int32 i2, System.Int32 j2, System.Int32 i3, System.Int32 j3)
        {
            Kernel.Tag.ITagProperty[] tagProperties = new Kernel.Tag.ITagProperty[0];
            return tagProperties;
        }

        /// <summary>
        /// Replaces all nine RANDOMMATRIX cells with a fresh 3x3 matrix, cell by cell. The loops
        /// assume the generated array is at least 3x3, since a smaller array would throw
        /// IndexOutOfRangeException.
        /// </summary>
        public void Button2_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            
            int[,] matrix = MatrixOperations1.generateRandomMatrix(3, 3);
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    // The two indices match the (i, j) parameters of
                    // GetTags1ab22bfe_2acb_4781_b002_f9631e4f7815, which names the one cell
                    // written below.
                    sender.UpdateRegisteredEvents(new object[]
                    {
                        i, 
                        j
                    }, true);
                    sender.UpdateRegisteredScreenTags(new object[]
                    {
                        i, 
                        j
                    }, true);
                    
                ViewerTagManager.GetTagProperty("RANDOMMATRIX[" + i + ", " + j + "];0", true).ValueScript = matrix[i, j];
                }
            }
        }

        /// <summary>
        /// Returns the single RANDOMMATRIX[i, j] tag for the indices passed by Button2_MouseUp. If
        /// the lookup throws, the array holds one null.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags1ab22bfe_2acb_4781_b002_f9631e4f7815(System.Int32 i, System.Int32 j)
        {
            Kernel.Tag.ITagProperty[] tagProperties = new Kernel.Tag.ITagProperty[1];
            try
            {
                tagProperties[0] = ViewerTagManager.GetTagProperty("RANDOMMATRIX[" + i + ", " + j + "];0", true);
            }
            catch (Exception)
            {
            }
            return tagProperties;
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags1ab22bfe_2acb_4781_b002_f9631e4f7815(System.Int32 i, System.Int32 j)
        {
            Kernel.Tag.ITagProperty[] tagProperties = new Kernel.Tag.ITagProperty[0];
            return tagProperties;
        }

        /// <summary>
        /// Returns the value of the first tag passed in. When it is fed from
        /// GetTagsecf2a4c1_a568_4fab_b9fa_a442a06547e3, that tag is DETERMINANT. An empty array
        /// throws IndexOutOfRangeException.
        /// </summary>
        public System.Object Func____ecf2a4c1_a568_4fab_b9fa_a442a06547e3(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
    
        /// <summary>
        /// Unlike the other GetTags methods, this lookup has no try/catch, so a failure propagates
        /// to the caller.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsecf2a4c1_a568_4fab_b9fa_a442a06547e3()
        {
            Kernel.Tag.ITagProperty[] tagProperties = new Kernel.Tag.ITagProperty[1];
                tagProperties[0] = ViewerTagManager.GetTagProperty("DETERMINANT;0", true);
                
            return tagProperties;
        }
        public Kernel.Tag.ITagProperty[] GetScreenTagsecf2a4c1_a568_4fab_b9fa_a442a06547e3()
        {
            Kernel.Tag.ITagProperty[] tagProperties = new Kernel.Tag.ITagProperty[0];
            return tagProperties;
        }
        
        /// <summary>
        /// Passes the fixed name "Startup" to RunServiceClientHelper.RunServiceClient, and does
        /// nothing else.
        /// </summary>
        public void Startup(Kernel.Logic.ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Startup");
}

        private static bool IsRunningWeb = false;
    }
}
