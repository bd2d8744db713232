/*
 * Pairs a script function that ignores its tag argument and returns boxed true with a method that
 * supplies an empty tag array.
 */
using Kernel.Tag;
using Kernel;
using System;
using System.Data.SqlTypes;
using System.Numerics;
using System.Net.NetworkInformation;

namespace ValroVo.CustomLogic
{
    public class TwinCat03
    {
        public Object Func____c9cf0dd5_21da_4fe7_91c6_1c5a4e4e0015(ITagProperty[] Dynamic_Tag_Var_For_Script)
        { 	
            return true;
        }
        public ITagProperty[] GetTagsc9cf0dd5_21da_4fe7_91c6_1c5a4e4e0015()
        {
            // Each call builds a new zero-length array, never null.
            return new ITagProperty[] { };
            
        }
    }
}
