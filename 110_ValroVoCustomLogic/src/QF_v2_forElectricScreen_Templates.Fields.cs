/*
 * Holds the state shared by the other parts: eight graphic-object references that stay null until
 * Document is set and are nulled again by Dispose, and three screen-tag wrappers that start as
 * ScriptTagWrapper.Default.
 */
using System;
using Kernel;
using Kernel.Logic;
using Kernel.Tag;
using Graphics;
using Graphics.Objects.ScriptObjects;

namespace ValroVo.CustomLogic
{
    public partial class QF_v2_forElectricScreen_Templates : IDocumentLogic, IDisposable
    {
        private IRectangle m_Rectangle4;
        private IRectangle m_Rectangle9;
        private IRectangle m_Rectangle7;
        private IRectangle m_Rectangle5;
        private ILabel m_Label1;
        private IRectangle m_Rectangle1;
        private IRectangle m_Rectangle6;
        private IRectangle m_Rectangle8;

        private ScriptTagWrapper m_QF_Off = ScriptTagWrapper.Default;
        private ScriptTagWrapper m_QF_Alarm = ScriptTagWrapper.Default;
        private ScriptTagWrapper m_QF_Name = ScriptTagWrapper.Default;

        /// <summary>
        /// Does no setup; the graphics come only from the Document setter.
        /// </summary>
        public QF_v2_forElectricScreen_Templates()
        {
        }
    }
}
