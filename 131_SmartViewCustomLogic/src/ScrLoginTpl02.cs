/*
 * Supplies localized captions for a login screen. Four script functions each look up one fixed
 * text key through LanguageRuntime.GetValue and ignore their tag-array argument. Each function is
 * paired with two getters that return empty ITagProperty arrays, so no caption depends on any tag
 * or screen tag. The functions share no state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using Graphics;
using Kernel;
using Kernel.Logic;
using Kernel.Tag;
using Graphics.Objects.ScriptObjects;
using System.ComponentModel;
using PHIFunctionLibrary.Libs;
using System.Linq;
using System.Xml.Serialization;
using Kernel.AppClient;
using LanguageEditor;

namespace SmartView.CustomLogic
{
	[ExportBaseObject()]
	public partial class ScrLoginTpl02: IDocumentLogic //OnUsage: 23fa88da-2694-4afa-9ef5-7fd5aff18703
	{
		//OnBegin:  23fa88da-2694-4afa-9ef5-7fd5aff18703
		//OnBody: 23fa88da-2694-4afa-9ef5-7fd5aff18703
		//OnBegin: 1ebf677d-d4be-4b39-8293-183d391d90e8
		public object Func____1ebf677d_d4be_4b39_8293_183d391d90e8(ITagProperty[] Dynamic_Tag_Var_For_Script) //D39D1A4D-24FD-4342-B926-90D6B22F5429
		{
			// The looked-up value is returned as object with no conversion or fallback here.
			return LanguageRuntime.GetValue("Close");
		}

		public ITagProperty[] GetTags1ebf677d_d4be_4b39_8293_183d391d90e8()
		{
			// A new zero-length array is built on each call; being empty, it declares that this
			// caption reads no tags.
			ITagProperty[] ArrayInput = new ITagProperty[0];
			return ArrayInput;
		}

		public ITagProperty[] GetScreenTags1ebf677d_d4be_4b39_8293_183d391d90e8()
		{
			// The screen-tag list is empty too, so this caption needs no screen tag.
			ITagProperty[] ArrayInput = new ITagProperty[0];
			return ArrayInput;
		}
		//OnEnd: 1ebf677d-d4be-4b39-8293-183d391d90e8
		//OnBegin: d6fadc75-51ac-479c-82bd-e5abee49ccb1
		public object Func____d6fadc75_51ac_479c_82bd_e5abee49ccb1(ITagProperty[] Dynamic_Tag_Var_For_Script) //2EFBE3A4-5255-408F-89A0-50DB0F1D1680
		{
			// "Login" without a colon is a different key from "Login:" further down, so each is
			// translated separately.
			return LanguageRuntime.GetValue("Login");
		}

		public ITagProperty[] GetTagsd6fadc75_51ac_479c_82bd_e5abee49ccb1()
		{
			ITagProperty[] ArrayInput = new ITagProperty[0];
			return ArrayInput;
		}

		public ITagProperty[] GetScreenTagsd6fadc75_51ac_479c_82bd_e5abee49ccb1()
		{
			ITagProperty[] ArrayInput = new ITagProperty[0];
			return ArrayInput;
		}
		//OnEnd: d6fadc75-51ac-479c-82bd-e5abee49ccb1
		//OnBegin: b69c5686-1793-4126-af10-0cb72a84cf88
		public object Func____b69c5686_1793_4126_af10_0cb72a84cf88(ITagProperty[] Dynamic_Tag_Var_For_Script) //DC8F5796-07FD-40DD-B7F2-57D67DCB9FA1
		{
			// The trailing colon is part of the key, so the translation table must hold
			// "Password:" exactly.
			return LanguageRuntime.GetValue("Password:");
		}

		public ITagProperty[] GetTagsb69c5686_1793_4126_af10_0cb72a84cf88()
		{
			ITagProperty[] ArrayInput = new ITagProperty[0];
			return ArrayInput;
		}

		public ITagProperty[] GetScreenTagsb69c5686_1793_4126_af10_0cb72a84cf88()
		{
			ITagProperty[] ArrayInput = new ITagProperty[0];
			return ArrayInput;
		}
		//OnEnd: b69c5686-1793-4126-af10-0cb72a84cf88
		//OnBegin: d98ee001-56f9-4bcb-85b0-2e208790345f
		public object Func____d98ee001_56f9_4bcb_85b0_2e208790345f(ITagProperty[] Dynamic_Tag_Var_For_Script) //11044C4F-187B-465E-8278-96E00CED87BE
		{
			// This key is the colon-suffixed label, unlike the plain "Login" key above.
			return LanguageRuntime.GetValue("Login:");
		}

		public ITagProperty[] GetTagsd98ee001_56f9_4bcb_85b0_2e208790345f()
		{
			// As with the other captions, no tags are read.
			ITagProperty[] ArrayInput = new ITagProperty[0];
			return ArrayInput;
		}

		public ITagProperty[] GetScreenTagsd98ee001_56f9_4bcb_85b0_2e208790345f()
		{
			ITagProperty[] ArrayInput = new ITagProperty[0];
			return ArrayInput;
		}
		//OnEnd: d98ee001-56f9-4bcb-85b0-2e208790345f
		//OnEnd:  23fa88da-2694-4afa-9ef5-7fd5aff18703

	}
}
