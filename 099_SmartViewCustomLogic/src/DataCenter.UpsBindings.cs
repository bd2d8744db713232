/*
 * Reads per-UPS values for the display and handles the screen's buttons. For each binding suffix,
 * a GetTags method builds its tag list from names such as UPS[n].Status;0, and GetScreenTags
 * returns an empty list. Where a Func____ method shares that suffix, it reads element 0 of the
 * array it is given and either passes the value through or turns a status number into text. Four
 * buttons write a number into INDSCR;0 and then open UPSScreen, and their GetTags methods survive
 * a failed lookup. The last three handlers pass a script name to
 * RunServiceClientHelper.RunServiceClient and use nothing else.
 */
using System;
using Kernel.Tag;
using Graphics;
using Graphics.Objects.ScriptObjects;
using PHIFunctionLibrary.Libs;
using Kernel;
using Kernel.Logic;
using Kernel.AppClient;

namespace SmartView.CustomLogic
{
    public partial class DataCenter : IDocumentLogic
    {

        #region Script tag 的函数实现, 自动生成代码

        /// <summary>
        /// 获取Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTags3df3c8a4_7d1d_4466_9c92_143dcbbd55c5()
        {
            // A new empty array means this binding looks up no tag at all, unlike the UPS bindings
            // further down that each resolve one tag by name.
            return new ITagProperty[] { };
        }

        /// <summary>
        /// 获取Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTags3df3c8a4_7d1d_4466_9c92_143dcbbd55c5()
        {
            // Every GetScreenTags method in this file has this same body and returns a fresh empty
            // array, so none of these bindings has screen-tag members.
            return new ITagProperty[] { };
        }
        /// <summary>
        /// 计算表达式对应的依赖的Tag,
        /// 用户编写的自动生成,自动优化模拟数据计算.
        /// </summary>
        public object Func____8c104841_6265_47f4_83a7_561ca03ba191(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // The value is passed through without any conversion. The method indexes [0] without a
            // length check, so it needs an array with at least one element; an empty array throws
            // IndexOutOfRangeException. The GetTags method with the same suffix lists
            // UPS[0].totalAlarm;0.
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        /// <summary>
        /// 获取Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTags8c104841_6265_47f4_83a7_561ca03ba191()
        {
            // (0 + 0).ToString() evaluates to "0", so the name built is "UPS[0].totalAlarm;0".
            // Later bindings change only the added offset (1, 2 or 3) and the member after the
            // bracket, so UPS[3] comes from (0 + 3).
            return new ITagProperty[] { ViewerTagManager.GetTagProperty("UPS[" + (0 + 0).ToString() + "].totalAlarm;0", true) };
        }

        /// <summary>
        /// 获取Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTags8c104841_6265_47f4_83a7_561ca03ba191()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// 主机告警1灯的MouseUp事件
        /// </summary>
        public void Template2_MouseUp(ILogicalUnit sender)
        {
        }
        /// <summary>
        /// 获取自动处理Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTagsb76213c2_dcfb_4762_8bcb_0e458b0e12d8()
        {
            // This is the first of the per-lamp pairs that sit beside the empty MouseUp handlers.
            // Each of them returns empty tag and screen-tag lists.
            return new ITagProperty[] { };
        }

        /// <summary>
        /// 获取自动处理Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTagsb76213c2_dcfb_4762_8bcb_0e458b0e12d8()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// 外电告警灯的MouseUp事件
        /// </summary>
        public void Template3_MouseUp(ILogicalUnit sender)
        {
        }
        /// <summary>
        /// 获取自动处理Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTags090a3916_5b45_4213_bd72_3eee67dc2926()
        {
            // This binding also resolves no tag; only the UPS and INDSCR bindings call
            // ViewerTagManager.GetTagProperty.
            return new ITagProperty[] { };
        }

        /// <summary>
        /// 获取自动处理Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTags090a3916_5b45_4213_bd72_3eee67dc2926()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// 其他告警灯的MouseUp事件
        /// </summary>
        public void Template6_MouseUp(ILogicalUnit sender)
        {
        }
        /// <summary>
        /// 获取自动处理Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTags879740ed_df44_46d3_a537_07eb8dc9ff44()
        {
            return new ITagProperty[] { };
        }

        /// <summary>
        /// 获取自动处理Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTags879740ed_df44_46d3_a537_07eb8dc9ff44()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// 输出告警灯的MouseUp事件
        /// </summary>
        public void Template4_MouseUp(ILogicalUnit sender)
        {
        }
        /// <summary>
        /// 获取自动处理Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTags82c4e760_a242_4aaf_8a42_4b27314f7702()
        {
            return new ITagProperty[] { };
        }

        /// <summary>
        /// 获取自动处理Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTags82c4e760_a242_4aaf_8a42_4b27314f7702()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// Bypass过载告警灯的MouseUp事件
        /// </summary>
        public void Template7_MouseUp(ILogicalUnit sender)
        {
        }
        /// <summary>
        /// 获取自动处理Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTags35cbe101_a306_4c65_871e_c565a393148d()
        {
            return new ITagProperty[] { };
        }

        /// <summary>
        /// 获取自动处理Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTags35cbe101_a306_4c65_871e_c565a393148d()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// Bypass超频告警灯的MouseUp事件
        /// </summary>
        public void Template5_MouseUp(ILogicalUnit sender)
        {
        }
        /// <summary>
        /// 获取Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTags5e28d42c_da15_4d82_8276_f6e20618086f()
        {
            return new ITagProperty[] { };
        }

        /// <summary>
        /// 获取Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTags5e28d42c_da15_4d82_8276_f6e20618086f()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// 计算表达式对应的依赖的Tag,
        /// 用户编写的自动生成,自动优化模拟数据计算.
        /// </summary>
        public object Func____e42b6606_0d5c_408f_9258_7381a61d88ef(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // The first tag's value is returned unchanged. Here the GetTags method with the same
            // suffix supplies UPS[0].Name_;0.
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        /// <summary>
        /// 获取Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTagse42b6606_0d5c_408f_9258_7381a61d88ef()
        {
            // The name built is "UPS[0].Name_;0", the second of the four UPS[0] bindings.
            return new ITagProperty[] { ViewerTagManager.GetTagProperty("UPS[" + (0 + 0).ToString() + "].Name_;0", true) };
        }

        /// <summary>
        /// 获取Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTagse42b6606_0d5c_408f_9258_7381a61d88ef()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// 计算表达式对应的依赖的Tag,
        /// 用户编写的自动生成,自动优化模拟数据计算.
        /// </summary>
        public object Func____9dcf7c17_069a_418f_b79f_8edafb5c1e3b(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // This returns the raw status value. A separate binding turns the same tag into text.
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        /// <summary>
        /// 获取Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTags9dcf7c17_069a_418f_b79f_8edafb5c1e3b()
        {
            // Lists UPS[0].Status;0. GetTags149b5634 below lists the same tag name again, so the
            // number and its text label both read that one tag.
            return new ITagProperty[] { ViewerTagManager.GetTagProperty("UPS[" + (0 + 0).ToString() + "].Status;0", true) };
        }

        /// <summary>
        /// 获取Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTags9dcf7c17_069a_418f_b79f_8edafb5c1e3b()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// 计算表达式对应的依赖的Tag,
        /// 用户编写的自动生成,自动优化模拟数据计算.
        /// </summary>
        public object Func____149b5634_25d8_4a5a_b479_8645a6b7e0f5(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // The status is tested against 0, 1, 2 and 3 in order, and each literal is cast to
            // ScriptVar before the comparison. For example, a Status of 2 fails the first two
            // tests and returns "ON BATTERY". A value outside 0 to 3, such as 4 or -1, passes no
            // test and reaches the "???" fallback.
            if (Dynamic_Tag_Var_For_Script[0].ValueScript == (ScriptVar)(0)) return "OFF";
            if (Dynamic_Tag_Var_For_Script[0].ValueScript == (ScriptVar)(1)) return "ON LINE";
            if (Dynamic_Tag_Var_For_Script[0].ValueScript == (ScriptVar)(2)) return "ON BATTERY";
            if (Dynamic_Tag_Var_For_Script[0].ValueScript == (ScriptVar)(3)) return "ON BYPASS";
            return "???";
        }

        /// <summary>
        /// 获取Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTags149b5634_25d8_4a5a_b479_8645a6b7e0f5()
        {
            // The name is the same as in GetTags9dcf7c17, so the text above is derived from the
            // value that binding passes through raw.
            return new ITagProperty[] { ViewerTagManager.GetTagProperty("UPS[" + (0 + 0).ToString() + "].Status;0", true) };
        }

        /// <summary>
        /// 获取Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTags149b5634_25d8_4a5a_b479_8645a6b7e0f5()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// 计算表达式对应的依赖的Tag,
        /// 用户编写的自动生成,自动优化模拟数据计算.
        /// </summary>
        public object Func____9fdf29d9_04c8_45de_9103_e085d6b49955(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Opens the UPS[1] group. It repeats the totalAlarm, Name_, raw Status and status-text
            // layout of UPS[0], with the offset now 1.
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        /// <summary>
        /// 获取Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTags9fdf29d9_04c8_45de_9103_e085d6b49955()
        {
            // (0 + 1) gives "UPS[1].totalAlarm;0".
            return new ITagProperty[] { ViewerTagManager.GetTagProperty("UPS[" + (0 + 1).ToString() + "].totalAlarm;0", true) };
        }

        /// <summary>
        /// 获取Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTags9fdf29d9_04c8_45de_9103_e085d6b49955()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// 计算表达式对应的依赖的Tag,
        /// 用户编写的自动生成,自动优化模拟数据计算.
        /// </summary>
        public object Func____f9daf98f_d179_4620_abbd_b40b60328ddf(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        /// <summary>
        /// 获取Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTagsf9daf98f_d179_4620_abbd_b40b60328ddf()
        {
            // The name built is "UPS[1].Name_;0".
            return new ITagProperty[] { ViewerTagManager.GetTagProperty("UPS[" + (0 + 1).ToString() + "].Name_;0", true) };
        }

        /// <summary>
        /// 获取Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTagsf9daf98f_d179_4620_abbd_b40b60328ddf()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// 计算表达式对应的依赖的Tag,
        /// 用户编写的自动生成,自动优化模拟数据计算.
        /// </summary>
        public object Func____0e0a568f_9db4_4213_8c38_c4795ebc0c0d(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Passes through the raw UPS[1] status.
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        /// <summary>
        /// 获取Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTags0e0a568f_9db4_4213_8c38_c4795ebc0c0d()
        {
            // Lists "UPS[1].Status;0", the tag that the text mapping below also reads.
            return new ITagProperty[] { ViewerTagManager.GetTagProperty("UPS[" + (0 + 1).ToString() + "].Status;0", true) };
        }

        /// <summary>
        /// 获取Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTags0e0a568f_9db4_4213_8c38_c4795ebc0c0d()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// 计算表达式对应的依赖的Tag,
        /// 用户编写的自动生成,自动优化模拟数据计算.
        /// </summary>
        public object Func____95049b7b_e086_42cd_8e31_0d3a9a82b58a(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // This is the same four-way label mapping as for UPS[0], applied to UPS[1]. The labels
            // are written out separately in each of the four copies, so a change to one label has
            // to be repeated in all of them.
            if (Dynamic_Tag_Var_For_Script[0].ValueScript == (ScriptVar)(0)) return "OFF";
            if (Dynamic_Tag_Var_For_Script[0].ValueScript == (ScriptVar)(1)) return "ON LINE";
            if (Dynamic_Tag_Var_For_Script[0].ValueScript == (ScriptVar)(2)) return "ON BATTERY";
            if (Dynamic_Tag_Var_For_Script[0].ValueScript == (ScriptVar)(3)) return "ON BYPASS";
            return "???";
        }

        /// <summary>
        /// 获取Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTags95049b7b_e086_42cd_8e31_0d3a9a82b58a()
        {
            // Lists the same UPS[1].Status;0 name as GetTags0e0a568f.
            return new ITagProperty[] { ViewerTagManager.GetTagProperty("UPS[" + (0 + 1).ToString() + "].Status;0", true) };
        }

        /// <summary>
        /// 获取Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTags95049b7b_e086_42cd_8e31_0d3a9a82b58a()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// 计算表达式对应的依赖的Tag,
        /// 用户编写的自动生成,自动优化模拟数据计算.
        /// </summary>
        public object Func____825fb741_fd39_4f52_80c9_d5f2aceaa62a(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Opens the UPS[2] group with offset 2 and the same four bindings.
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        /// <summary>
        /// 获取Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTags825fb741_fd39_4f52_80c9_d5f2aceaa62a()
        {
            // (0 + 2) gives "UPS[2].totalAlarm;0".
            return new ITagProperty[] { ViewerTagManager.GetTagProperty("UPS[" + (0 + 2).ToString() + "].totalAlarm;0", true) };
        }

        /// <summary>
        /// 获取Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTags825fb741_fd39_4f52_80c9_d5f2aceaa62a()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// 计算表达式对应的依赖的Tag,
        /// 用户编写的自动生成,自动优化模拟数据计算.
        /// </summary>
        public object Func____a239e901_26f7_405e_8038_ad739035849d(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        /// <summary>
        /// 获取Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTagsa239e901_26f7_405e_8038_ad739035849d()
        {
            // The name built is "UPS[2].Name_;0".
            return new ITagProperty[] { ViewerTagManager.GetTagProperty("UPS[" + (0 + 2).ToString() + "].Name_;0", true) };
        }

        /// <summary>
        /// 获取Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTagsa239e901_26f7_405e_8038_ad739035849d()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// 计算表达式对应的依赖的Tag,
        /// 用户编写的自动生成,自动优化模拟数据计算.
        /// </summary>
        public object Func____d6700d41_eb18_4ca2_b2a4_83e39f0bfa4c(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        /// <summary>
        /// 获取Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTagsd6700d41_eb18_4ca2_b2a4_83e39f0bfa4c()
        {
            // Lists "UPS[2].Status;0" for the raw status binding.
            return new ITagProperty[] { ViewerTagManager.GetTagProperty("UPS[" + (0 + 2).ToString() + "].Status;0", true) };
        }

        /// <summary>
        /// 获取Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTagsd6700d41_eb18_4ca2_b2a4_83e39f0bfa4c()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// 计算表达式对应的依赖的Tag,
        /// 用户编写的自动生成,自动优化模拟数据计算.
        /// </summary>
        public object Func____83ef1ce8_7282_43c9_8f53_52749ce2ac5f(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // This is the status-text mapping for UPS[2]. For example, a value of 3 returns "ON
            // BYPASS" and anything unmatched returns "???".
            if (Dynamic_Tag_Var_For_Script[0].ValueScript == (ScriptVar)(0)) return "OFF";
            if (Dynamic_Tag_Var_For_Script[0].ValueScript == (ScriptVar)(1)) return "ON LINE";
            if (Dynamic_Tag_Var_For_Script[0].ValueScript == (ScriptVar)(2)) return "ON BATTERY";
            if (Dynamic_Tag_Var_For_Script[0].ValueScript == (ScriptVar)(3)) return "ON BYPASS";
            return "???";
        }

        /// <summary>
        /// 获取Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTags83ef1ce8_7282_43c9_8f53_52749ce2ac5f()
        {
            // Lists the same UPS[2].Status;0 name as GetTagsd6700d41.
            return new ITagProperty[] { ViewerTagManager.GetTagProperty("UPS[" + (0 + 2).ToString() + "].Status;0", true) };
        }

        /// <summary>
        /// 获取Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTags83ef1ce8_7282_43c9_8f53_52749ce2ac5f()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// 计算表达式对应的依赖的Tag,
        /// 用户编写的自动生成,自动优化模拟数据计算.
        /// </summary>
        public object Func____4d5a3b79_0905_43e8_b1df_942a3c3bd856(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Opens the UPS[3] group with offset 3, which is the highest index in these bindings.
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        /// <summary>
        /// 获取Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTags4d5a3b79_0905_43e8_b1df_942a3c3bd856()
        {
            // (0 + 3) gives "UPS[3].totalAlarm;0".
            return new ITagProperty[] { ViewerTagManager.GetTagProperty("UPS[" + (0 + 3).ToString() + "].totalAlarm;0", true) };
        }

        /// <summary>
        /// 获取Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTags4d5a3b79_0905_43e8_b1df_942a3c3bd856()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// 计算表达式对应的依赖的Tag,
        /// 用户编写的自动生成,自动优化模拟数据计算.
        /// </summary>
        public object Func____637809bd_c0b1_4307_a179_bf95ca67962c(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        /// <summary>
        /// 获取Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTags637809bd_c0b1_4307_a179_bf95ca67962c()
        {
            // The name built is "UPS[3].Name_;0".
            return new ITagProperty[] { ViewerTagManager.GetTagProperty("UPS[" + (0 + 3).ToString() + "].Name_;0", true) };
        }

        /// <summary>
        /// 获取Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTags637809bd_c0b1_4307_a179_bf95ca67962c()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// 计算表达式对应的依赖的Tag,
        /// 用户编写的自动生成,自动优化模拟数据计算.
        /// </summary>
        public object Func____2b2c210a_6289_430e_8a1d_caf85e353f72(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        /// <summary>
        /// 获取Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTags2b2c210a_6289_430e_8a1d_caf85e353f72()
        {
            // Lists "UPS[3].Status;0" for the raw status binding.
            return new ITagProperty[] { ViewerTagManager.GetTagProperty("UPS[" + (0 + 3).ToString() + "].Status;0", true) };
        }

        /// <summary>
        /// 获取Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTags2b2c210a_6289_430e_8a1d_caf85e353f72()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// 计算表达式对应的依赖的Tag,
        /// 用户编写的自动生成,自动优化模拟数据计算.
        /// </summary>
        public object Func____dd0be6e5_0b90_40d5_9e25_dd68d49774a0(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // This is the status-text mapping for UPS[3]. For example, 0 returns "OFF" and 1
            // returns "ON LINE".
            if (Dynamic_Tag_Var_For_Script[0].ValueScript == (ScriptVar)(0)) return "OFF";
            if (Dynamic_Tag_Var_For_Script[0].ValueScript == (ScriptVar)(1)) return "ON LINE";
            if (Dynamic_Tag_Var_For_Script[0].ValueScript == (ScriptVar)(2)) return "ON BATTERY";
            if (Dynamic_Tag_Var_For_Script[0].ValueScript == (ScriptVar)(3)) return "ON BYPASS";
            return "???";
        }

        /// <summary>
        /// 获取Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTagsdd0be6e5_0b90_40d5_9e25_dd68d49774a0()
        {
            // Lists the same UPS[3].Status;0 name as GetTags2b2c210a.
            return new ITagProperty[] { ViewerTagManager.GetTagProperty("UPS[" + (0 + 3).ToString() + "].Status;0", true) };
        }

        /// <summary>
        /// 获取Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTagsdd0be6e5_0b90_40d5_9e25_dd68d49774a0()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// 单击灯显示事件
        /// </summary>
        public void Button1_MouseUp(ILogicalUnit sender)
        {
            // The number is written into INDSCR;0 before UPSScreen is opened. The four buttons
            // differ only in that number: Button1 writes 0, Button5 writes 1, Button6 writes 2 and
            // Button7 writes 3. Only this handler's lookup is unguarded, so a failure here throws
            // before the screen opens.
            ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript = 0;
            SVGraphics.Open("UPSScreen");
        }
        /// <summary>
        /// 获取Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTagscf87e0fc_3ec1_4636_a68c_a0e3331fcd29()
        {
            // The array has one slot from the start. If GetTagProperty throws, the exception is
            // swallowed and the caller still gets a one-element array whose only entry is null.
            var tags = new ITagProperty[1];
            try
            {
                tags[0] = ViewerTagManager.GetTagProperty("INDSCR;0", true);
            }
            catch (Exception ex)
            {
                // Tag可能不存在或者ExtendedOnDemand
            }
            return tags;
        }

        /// <summary>
        /// 获取Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTagscf87e0fc_3ec1_4636_a68c_a0e3331fcd29()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// 置位灯显示事件
        /// </summary>
        public void Button6_MouseUp(ILogicalUnit sender)
        {
            // Button6 writes 2 and then opens the same UPSScreen as the other three buttons.
            ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript = 2;
            SVGraphics.Open("UPSScreen");
        }
        /// <summary>
        /// 获取自动处理Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTagsad9af134_0c30_467a_ac3c_c419f1095600()
        {
            // This is the same guarded INDSCR;0 lookup as above. A failure leaves tags[0] null
            // instead of propagating the exception.
            var tags = new ITagProperty[1];
            try
            {
                tags[0] = ViewerTagManager.GetTagProperty("INDSCR;0", true);
            }
            catch (Exception ex)
            {
                // Tag可能不存在或者ExtendedOnDemand
            }
            return tags;
        }

        /// <summary>
        /// 获取自动处理Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTagsad9af134_0c30_467a_ac3c_c419f1095600()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// 电池显示事件
        /// </summary>
        public void Button5_MouseUp(ILogicalUnit sender)
        {
            // Button5 writes 1 before the screen is opened.
            ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript = 1;
            SVGraphics.Open("UPSScreen");
        }
        /// <summary>
        /// 获取Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTagsde2ce52b_a8bb_4f72_b8fa_8c1004ea443e()
        {
            // The INDSCR;0 lookup is repeated here with the same try/catch, so the result always
            // has length 1 whether or not the lookup succeeds.
            var tags = new ITagProperty[1];
            try
            {
                tags[0] = ViewerTagManager.GetTagProperty("INDSCR;0", true);
            }
            catch (Exception ex)
            {
                // Tag可能不存在或者ExtendedOnDemand
            }
            return tags;
        }

        /// <summary>
        /// 获取Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTagsde2ce52b_a8bb_4f72_b8fa_8c1004ea443e()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// 输出显示事件
        /// </summary>
        public void Button7_MouseUp(ILogicalUnit sender)
        {
            // Button7 writes 3, the highest of the four values, before opening UPSScreen.
            ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript = 3;
            SVGraphics.Open("UPSScreen");
        }
        /// <summary>
        /// 获取Script Tag的成员Tag.
        ///</summary>
        public ITagProperty[] GetTags4174e2c8_d218_44c9_86c5_a54c77a2d2d5()
        {
            // This is the last guarded INDSCR;0 lookup. The ex variable in the catch is not read.
            var tags = new ITagProperty[1];
            try
            {
                tags[0] = ViewerTagManager.GetTagProperty("INDSCR;0", true);
            }
            catch (Exception ex)
            {
                // Tag可能不存在或者ExtendedOnDemand
            }
            return tags;
        }

        /// <summary>
        /// 获取Script Tag的ScreenTags成员.
        ///</summary>
        public ITagProperty[] GetScreenTags4174e2c8_d218_44c9_86c5_a54c77a2d2d5()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// 运行服务端的ConditionImitator脚本
        /// </summary>
        public void ConditionImitator(ILogicalUnit sender)
        {
            // Only the literal script name is passed; sender is not used. Startup and
            // TotalAlarmScript below follow the same pattern with their own names.
            RunServiceClientHelper.RunServiceClient("ConditionImitator");
        }
        /// <summary>
        /// 运行服务端的Startup脚本
        /// </summary>
        public void Startup(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Startup");
        }
        /// <summary>
        /// 运行服务端的TotalAlarmScript脚本
        /// </summary>
        public void TotalAlarmScript(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("TotalAlarmScript");
        }
        #endregion


    }
}
