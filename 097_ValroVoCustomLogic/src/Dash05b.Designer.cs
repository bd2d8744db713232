using System;
using Array = System.Array;
using Type = System.Type;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel;
using Kernel.Logic;
using Kernel.Tag;

namespace ValroVo.CustomLogic
{
    using System;
    using System.Linq;

    public partial class Dash05b : IDocumentLogic
    {
        public object Func____0424dea5_6c5e_41aa_9e18_17b60da6fc2e(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return iColor.Value;
        }

        public ITagProperty[] GetTags0424dea5_6c5e_41aa_9e18_17b60da6fc2e()
        {
            var val = new ITagProperty[0];
            return val;
        }

        public ITagProperty[] GetScreenTags0424dea5_6c5e_41aa_9e18_17b60da6fc2e()
        {
            var val = new ITagProperty[1];
            val[0] = iColor.GetSubscribedProperty(0);
            return val;
        }
        public object Func____4b4a3d63_0b6d_4b02_b7a2_da0ab7b9bd84(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return iColor.Value;
        }

        public ITagProperty[] GetTags4b4a3d63_0b6d_4b02_b7a2_da0ab7b9bd84()
        {
            var val = new ITagProperty[0];
            return val;
        }

        public ITagProperty[] GetScreenTags4b4a3d63_0b6d_4b02_b7a2_da0ab7b9bd84()
        {
            var val = new ITagProperty[1];
            val[0] = iColor.GetSubscribedProperty(0);
            return val;
        }
        public object Func____3a61e66a_624b_45ea_927a_53a28e52c133(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return iColor.Value;
        }

        public ITagProperty[] GetTags3a61e66a_624b_45ea_927a_53a28e52c133()
        {
            var val = new ITagProperty[0];
            return val;
        }

        public ITagProperty[] GetScreenTags3a61e66a_624b_45ea_927a_53a28e52c133()
        {
            var val = new ITagProperty[1];
            val[0] = iColor.GetSubscribedProperty(0);
            return val;
        }
    }
}
