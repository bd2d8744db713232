/*
 * Gives the viewer tag lookups and script values for four tag families, AVAILABILITY, PERFORMANCE,
 * QUALITY and OEE, each with the suffixes ;0, ;9 and ;10, through sets of methods that share a
 * hexadecimal suffix in their names. For each family, one GetTags method fetches all three tags
 * into a fixed array, and its matching GetScreenTags returns an empty array. Each of the other
 * suffixes has a triple: a GetTags that returns exactly one tag, an empty GetScreenTags, and a
 * Func that returns the ValueScript of element 0 of the array it is given. No state is shared
 * between methods: each call looks its tags up again through ViewerTagManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;
using Kernel.AppClient;
using Kernel.Tag;
using Kernel.Logic;
using Kernel;

namespace SmartView.CustomLogic
{
	public partial class Main:Graphics.IDocumentLogic
	{
/// <summary>
/// Collects the three AVAILABILITY tags in suffix order 0, 9, 10, so index 0 holds ";0", index 1
/// holds ";9" and index 2 holds ";10".
/// </summary>
public ITagProperty[] GetTags710786bc_e3f5_4fd7_9db1_63bcc0030d8d()

        {
            // The array is sized before any lookup, so a slot whose lookup never runs stays null
            // rather than being left out.
            ITagProperty[] tags = new ITagProperty[3];

        // Lookups run in order and the catch swallows any exception. If the ";9" lookup throws,
        // tags[0] is already set, tags[1] and tags[2] stay null, and the caller still gets a
        // 3-element array.
        try
        {
            tags[0] = ViewerTagManager.GetTagProperty("AVAILABILITY;0", true);
            tags[1] = ViewerTagManager.GetTagProperty("AVAILABILITY;9", true);
            tags[2] = ViewerTagManager.GetTagProperty("AVAILABILITY;10", true);

        }
        catch (Exception)
        {
        }
            // Reached whether or not a lookup failed, so callers must allow null entries.
            return tags;
    }


/// <summary>
/// No screen tags are added, so the result is always a new zero-length array.
/// </summary>
public ITagProperty[] GetScreenTags710786bc_e3f5_4fd7_9db1_63bcc0030d8d()

    {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
/// <summary>
/// Uses only element 0 of the array and ignores any others. The one-element array from the GetTags
/// method with the same suffix fits this.
/// </summary>
public object Func____d4bf0ea4_be37_4994_b6c4_c2deb5959b1f(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

// An empty array throws IndexOutOfRangeException here, and a null array or a null first element
// throws NullReferenceException. Nothing in this method catches either.
return Dynamic_Tag_Var_For_Script[0].ValueScript;

        }
        

/// <summary>
/// Unlike the three-tag family method, this lookup is not wrapped in try/catch, so a failing
/// GetTagProperty call propagates to the caller.
/// </summary>
public ITagProperty[] GetTagsd4bf0ea4_be37_4994_b6c4_c2deb5959b1f()

        {
            List<ITagProperty> tags =new List<ITagProperty>();

            tags.Add(ViewerTagManager.GetTagProperty("AVAILABILITY;9",true));

             return tags.ToArray();

        }


/// <summary>
/// Always returns an empty array, like every GetScreenTags method in this class.
/// </summary>
public ITagProperty[] GetScreenTagsd4bf0ea4_be37_4994_b6c4_c2deb5959b1f()

        {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
/// <summary>
/// Same body as the other Func methods; which value comes back depends only on which tag the caller
/// puts at index 0.
/// </summary>
public object Func____5fe24ddb_a0f8_4644_bf41_15856997ba68(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript;

        }
        

/// <summary>
/// Returns the single AVAILABILITY ";10" tag, which is the same lookup as slot 2 of the family
/// method above.
/// </summary>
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
        

/// <summary>
/// Returns the single AVAILABILITY ";0" tag. That matches slot 0 of the family method, but this
/// call is made again rather than shared.
/// </summary>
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

/// <summary>
/// Same shape as the AVAILABILITY family method: fixed order 0, 9, 10 and null slots after a
/// swallowed failure.
/// </summary>
public ITagProperty[] GetTags5f75dd88_2d0b_47f5_87f7_eb94e46ad137()

        {
            ITagProperty[] tags = new ITagProperty[3];

        try
        {
            // A throw here leaves all three slots null, and the method still returns normally.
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
/// <summary>
/// Reads element 0 of the array it is given. Called with the result of GetTagsb6c4a553…, it returns
/// the ValueScript of PERFORMANCE ";9".
/// </summary>
public object Func____b6c4a553_b357_4504_b9b4_e062b60504a3(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript;

        }
        

/// <summary>
/// Lookup exceptions are not caught here, unlike in the family method.
/// </summary>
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
        

/// <summary>
/// Returns the single PERFORMANCE ";10" tag as a one-element array.
/// </summary>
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
        

/// <summary>
/// Returns the single PERFORMANCE ";0" tag as a one-element array.
/// </summary>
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

/// <summary>
/// QUALITY family lookup with the same order, the same fixed size of 3 and the same swallowed
/// exceptions as the other family methods.
/// </summary>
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
            // May contain nulls if any QUALITY lookup threw.
            return tags;
    }


public ITagProperty[] GetScreenTagse6788b30_fc2d_4b94_bd4b_8ba41236857a()

    {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
/// <summary>
/// Like every Func here, it has no bounds or null check before indexing element 0.
/// </summary>
public object Func____2ea07c0f_09e9_4a05_9fe7_1efc9920d761(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript;

        }
        

/// <summary>
/// Returns the single QUALITY ";9" tag. This list-based form always has length 1 when it returns.
/// </summary>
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
        

/// <summary>
/// Returns the single QUALITY ";10" tag.
/// </summary>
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
        

/// <summary>
/// Returns the single QUALITY ";0" tag.
/// </summary>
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

/// <summary>
/// OEE family lookup: three slots in suffix order 0, 9, 10, with lookup failures swallowed.
/// </summary>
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


/// <summary>
/// Always an empty array; no OEE tag is exposed as a screen tag.
/// </summary>
public ITagProperty[] GetScreenTags939a14a9_be03_4acc_ae48_3d8c8e6db981()

    {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
/// <summary>
/// Returns the ValueScript of element 0 unchanged, as object, with no conversion.
/// </summary>
public object Func____723f89d2_eb72_4ea2_8af0_86094e424cfd(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript;

        }
        

/// <summary>
/// Returns the single OEE ";9" tag.
/// </summary>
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
        

/// <summary>
/// Returns the single OEE ";10" tag.
/// </summary>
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
/// <summary>
/// Last Func in the class; it behaves exactly like the others.
/// </summary>
public object Func____bd4aea3b_5c8c_4c81_8eb8_d9f88b5f29a8(ITagProperty[] Dynamic_Tag_Var_For_Script)
{

return Dynamic_Tag_Var_For_Script[0].ValueScript;

        }
        

/// <summary>
/// Returns the single OEE ";0" tag, so element 0 passed to the Func with this suffix is that tag.
/// </summary>
public ITagProperty[] GetTagsbd4aea3b_5c8c_4c81_8eb8_d9f88b5f29a8()

        {
            List<ITagProperty> tags =new List<ITagProperty>();

            tags.Add(ViewerTagManager.GetTagProperty("OEE;0",true));

             return tags.ToArray();

        }


/// <summary>
/// Empty result, as with the other GetScreenTags methods.
/// </summary>
public ITagProperty[] GetScreenTagsbd4aea3b_5c8c_4c81_8eb8_d9f88b5f29a8()

        {
            List<ITagProperty> screenTags =new List<ITagProperty>();


             return  screenTags.ToArray();

        }
	}
}
