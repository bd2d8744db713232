/*
 * Provides a script method that ignores its tag array and always returns a boxed true, alongside a
 * getter that supplies an empty tag array.
 */
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using Kernel;
using Kernel.Tag;

namespace SmartView.CustomLogic
{
    public class Tag_History_HumSensor
    {
        #region Script_MultipleTag
        public object Func____21f8aa71_fc7a_431a_9456_e9ae081cb534(ITagProperty[] Dynamic_Tag_Var_For_Script)
                {
        return true;
        }
        #endregion
        
        public ITagProperty[] GetTags21f8aa71_fc7a_431a_9456_e9ae081cb534()
        {
            // Zero-length array, not null, so callers can loop over it without a null check.
            ITagProperty[] result = new ITagProperty[0];
            return result;
        }
    }
}
