namespace SmartView.CustomLogic
{
	public class Simulation
	{	/// <summary>
		/// Bouton ON/OFF de simulation.
		/// </summary>
		/// <returns>
		/// true - The simulation is ON
		/// false - The simulation is OFF
		/// </returns>
		/// <dynamicparam name="bSimul" type="bool">/*@sttag(bSimul:4:89)*/ A auto-dereferenced property of the variable </dynamicparam>
		public object Tunneling1_Enable(/*@dynamictag(bSimul:4:89)*/Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
		return Dynamic_Tag_Var_For_Script[0].ValueScript;	
		}
		public Kernel.Tag.ITagProperty[] GetTagsTunneling1_Enable()
		{
		Kernel.Tag.ITagProperty[] tagsProperty = new Kernel.Tag.ITagProperty[1];
		tagsProperty[0] = ((Kernel.Tag.ITag)(Kernel.Tag.TagManager.GetFolder((@"Tags"))).Get((@"bSimul"), 4, 89)).GetProperty(0);
		return tagsProperty;
		}
		
		
		/// <summary>
		/// Sélectionne la façon dont est calculé le niveau à gauche du tunnel.
		/// </summary>
		/// <returns>
		/// The value of the selected tag for the left value
		/// </returns>
		/// <dynamicparam name="RawDistance_0" type="int">/*@sttag(SiloSimul[0].RawDistance:2:26)*/ A auto-dereferenced property of the variable </dynamicparam>
		public object Tunneling1_ItemLeft0(/*@dynamictag(SiloSimul[0].RawDistance:2:26)*/Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
		return Dynamic_Tag_Var_For_Script[0].ValueScript;	
		}
		public Kernel.Tag.ITagProperty[] GetTagsTunneling1_ItemLeft0()
		{
		Kernel.Tag.ITagProperty[] tagsProperty = new Kernel.Tag.ITagProperty[1];
		tagsProperty[0] = ((Kernel.Tag.ITag)(((Kernel.Tag.TagManager)(((Kernel.Tag.Vector1Dim)(Kernel.Tag.TagManager.GetFolder((@"Tags"))).Get((@"SiloSimul"), 2, 89))[0])).Get((@"RawDistance"), 2, 26))).GetProperty(0);
		return tagsProperty;
		}
		
		
		/// <summary>
		/// Sélectionne la façon dont est calculé le niveau à gauche du tunnel.
		/// </summary>
		/// <returns>
		/// The value of the selected tag for the left value
		/// </returns>
		/// <dynamicparam name="RawDistance_1" type="int">/*@sttag(SiloSimul[1].RawDistance:2:26)*/ A auto-dereferenced property of the variable </dynamicparam>
		public object Tunneling1_ItemLeft1(/*@dynamictag(SiloSimul[1].RawDistance:2:26)*/Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
		return Dynamic_Tag_Var_For_Script[0].ValueScript;	
		}
		public Kernel.Tag.ITagProperty[] GetTagsTunneling1_ItemLeft1()
		{
		Kernel.Tag.ITagProperty[] tagsProperty = new Kernel.Tag.ITagProperty[1];
		tagsProperty[0] = ((Kernel.Tag.ITag)(((Kernel.Tag.TagManager)(((Kernel.Tag.Vector1Dim)(Kernel.Tag.TagManager.GetFolder((@"Tags"))).Get((@"SiloSimul"), 2, 89))[1])).Get((@"RawDistance"), 2, 26))).GetProperty(0);
		return tagsProperty;
		}
		
		
		/// <summary>
		/// Sélectionne la façon dont est calculé le niveau à gauche du tunnel.
		/// </summary>
		/// <returns>
		/// The value of the selected tag for the left value
		/// </returns>
		/// <dynamicparam name="RawDistance_2" type="int">/*@sttag(SiloSimul[2].RawDistance:2:26)*/ A auto-dereferenced property of the variable </dynamicparam>
		public object Tunneling1_ItemLeft2(/*@dynamictag(SiloSimul[2].RawDistance:2:26)*/Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
		return Dynamic_Tag_Var_For_Script[0].ValueScript;	
		}
		public Kernel.Tag.ITagProperty[] GetTagsTunneling1_ItemLeft2()
		{
		Kernel.Tag.ITagProperty[] tagsProperty = new Kernel.Tag.ITagProperty[1];
		tagsProperty[0] = ((Kernel.Tag.ITag)(((Kernel.Tag.TagManager)(((Kernel.Tag.Vector1Dim)(Kernel.Tag.TagManager.GetFolder((@"Tags"))).Get((@"SiloSimul"), 2, 89))[2])).Get((@"RawDistance"), 2, 26))).GetProperty(0);
		return tagsProperty;
		}
		
		
		/// <summary>
		/// Sélectionne la façon dont est calculé le niveau à gauche du tunnel.
		/// </summary>
		/// <returns>
		/// The value of the selected tag for the left value
		/// </returns>
		/// <dynamicparam name="RawDistance_3" type="int">/*@sttag(SiloSimul[3].RawDistance:2:26)*/ A auto-dereferenced property of the variable </dynamicparam>
		public object Tunneling1_ItemLeft3(/*@dynamictag(SiloSimul[3].RawDistance:2:26)*/Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
		return Dynamic_Tag_Var_For_Script[0].ValueScript;	
		}
		public Kernel.Tag.ITagProperty[] GetTagsTunneling1_ItemLeft3()
		{
		Kernel.Tag.ITagProperty[] tagsProperty = new Kernel.Tag.ITagProperty[1];
		tagsProperty[0] = ((Kernel.Tag.ITag)(((Kernel.Tag.TagManager)(((Kernel.Tag.Vector1Dim)(Kernel.Tag.TagManager.GetFolder((@"Tags"))).Get((@"SiloSimul"), 2, 89))[3])).Get((@"RawDistance"), 2, 26))).GetProperty(0);
		return tagsProperty;
		}
		
		
		/// <summary>
		/// Sélectionne la façon dont est calculé le niveau à gauche du tunnel.
		/// </summary>
		/// <returns>
		/// The value of the selected tag for the left value
		/// </returns>
		/// <dynamicparam name="Volume_0" type="float">/*@sttag(SiloSimul[0].Volume:1:26)*/ A auto-dereferenced property of the variable </dynamicparam>
		public object Tunneling1_ItemLeft4(/*@dynamictag(SiloSimul[0].Volume:1:26)*/Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
		return Dynamic_Tag_Var_For_Script[0].ValueScript;	
		}
		public Kernel.Tag.ITagProperty[] GetTagsTunneling1_ItemLeft4()
		{
		Kernel.Tag.ITagProperty[] tagsProperty = new Kernel.Tag.ITagProperty[1];
		tagsProperty[0] = ((Kernel.Tag.ITag)(((Kernel.Tag.TagManager)(((Kernel.Tag.Vector1Dim)(Kernel.Tag.TagManager.GetFolder((@"Tags"))).Get((@"SiloSimul"), 2, 89))[0])).Get((@"Volume"), 1, 26))).GetProperty(0);
		return tagsProperty;
		}
		
		
		/// <summary>
		/// Sélectionne la façon dont est calculé le niveau à gauche du tunnel.
		/// </summary>
		/// <returns>
		/// The value of the selected tag for the left value
		/// </returns>
		/// <dynamicparam name="Volume_1" type="float">/*@sttag(SiloSimul[1].Volume:1:26)*/ A auto-dereferenced property of the variable </dynamicparam>
		public object Tunneling1_ItemLeft5(/*@dynamictag(SiloSimul[1].Volume:1:26)*/Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
		return Dynamic_Tag_Var_For_Script[0].ValueScript;	
		}
		public Kernel.Tag.ITagProperty[] GetTagsTunneling1_ItemLeft5()
		{
		Kernel.Tag.ITagProperty[] tagsProperty = new Kernel.Tag.ITagProperty[1];
		tagsProperty[0] = ((Kernel.Tag.ITag)(((Kernel.Tag.TagManager)(((Kernel.Tag.Vector1Dim)(Kernel.Tag.TagManager.GetFolder((@"Tags"))).Get((@"SiloSimul"), 2, 89))[1])).Get((@"Volume"), 1, 26))).GetProperty(0);
		return tagsProperty;
		}
		
		
		/// <summary>
		/// Sélectionne la façon dont est calculé le niveau à gauche du tunnel.
		/// </summary>
		/// <returns>
		/// The value of the selected tag for the left value
		/// </returns>
		/// <dynamicparam name="Volume_2" type="float">/*@sttag(SiloSimul[2].Volume:1:26)*/ A auto-dereferenced property of the variable </dynamicparam>
		public object Tunneling1_ItemLeft6(/*@dynamictag(SiloSimul[2].Volume:1:26)*/Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
		return Dynamic_Tag_Var_For_Script[0].ValueScript;	
		}
		public Kernel.Tag.ITagProperty[] GetTagsTunneling1_ItemLeft6()
		{
		Kernel.Tag.ITagProperty[] tagsProperty = new Kernel.Tag.ITagProperty[1];
		tagsProperty[0] = ((Kernel.Tag.ITag)(((Kernel.Tag.TagManager)(((Kernel.Tag.Vector1Dim)(Kernel.Tag.TagManager.GetFolder((@"Tags"))).Get((@"SiloSimul"), 2, 89))[2])).Get((@"Volume"), 1, 26))).GetProperty(0);
		return tagsProperty;
		}
		
		
		/// <summary>
		/// Sélectionne la façon dont est calculé le niveau à gauche du tunnel.
		/// </summary>
		/// <returns>
		/// The value of the selected tag for the left value
		/// </returns>
		/// <dynamicparam name="Volume_3" type="float">/*@sttag(SiloSimul[3].Volume:1:26)*/ A auto-dereferenced property of the variable </dynamicparam>
		public object Tunneling1_ItemLeft7(/*@dynamictag(SiloSimul[3].Volume:1:26)*/Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
		return Dynamic_Tag_Var_For_Script[0].ValueScript;	
		}
		public Kernel.Tag.ITagProperty[] GetTagsTunneling1_ItemLeft7()
		{
		Kernel.Tag.ITagProperty[] tagsProperty = new Kernel.Tag.ITagProperty[1];
		tagsProperty[0] = ((Kernel.Tag.ITag)(((Kernel.Tag.TagManager)(((Kernel.Tag.Vector1Dim)(Kernel.Tag.TagManager.GetFolder((@"Tags"))).Get((@"SiloSimul"), 2, 89))[3])).Get((@"Volume"), 1, 26))).GetProperty(0);
		return tagsProperty;
		}
		
		
		/// <summary>
		/// Sélectionne la façon dont est calculé le niveau à gauche du tunnel.
		/// </summary>
		/// <returns>
		/// The value of the selected tag for the left value
		/// </returns>
		/// <dynamicparam name="LevelSensor1_0" type="bool">/*@sttag(SiloMultiSimul[0].LevelSensor1:3:12)*/ A auto-dereferenced property of the variable </dynamicparam>
		public object Tunneling1_ItemLeft8(/*@dynamictag(SiloMultiSimul[0].LevelSensor1:3:12)*/Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
		return Dynamic_Tag_Var_For_Script[0].ValueScript;	
		}
		public Kernel.Tag.ITagProperty[] GetTagsTunneling1_ItemLeft8()
		{
		Kernel.Tag.ITagProperty[] tagsProperty = new Kernel.Tag.ITagProperty[1];
		tagsProperty[0] = ((Kernel.Tag.ITag)(((Kernel.Tag.TagManager)(((Kernel.Tag.Vector1Dim)(Kernel.Tag.TagManager.GetFolder((@"Tags"))).Get((@"SiloMultiSimul"), 3, 89))[0])).Get((@"LevelSensor1"), 3, 12))).GetProperty(0);
		return tagsProperty;
		}
		
		
		/// <summary>
		/// Sélectionne la façon dont est calculé le niveau à gauche du tunnel.
		/// </summary>
		/// <returns>
		/// The value of the selected tag for the left value
		/// </returns>
		/// <dynamicparam name="LevelSensor2_0" type="bool">/*@sttag(SiloMultiSimul[0].LevelSensor2:4:12)*/ A auto-dereferenced property of the variable </dynamicparam>
		public object Tunneling1_ItemLeft9(/*@dynamictag(SiloMultiSimul[0].LevelSensor2:4:12)*/Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
		return Dynamic_Tag_Var_For_Script[0].ValueScript;	
		}
		public Kernel.Tag.ITagProperty[] GetTagsTunneling1_ItemLeft9()
		{
		Kernel.Tag.ITagProperty[] tagsProperty = new Kernel.Tag.ITagProperty[1];
		tagsProperty[0] = ((Kernel.Tag.ITag)(((Kernel.Tag.TagManager)(((Kernel.Tag.Vector1Dim)(Kernel.Tag.TagManager.GetFolder((@"Tags"))).Get((@"SiloMultiSimul"), 3, 89))[0])).Get((@"LevelSensor2"), 4, 12))).GetProperty(0);
		return tagsProperty;
		}
		
		
		/// <summary>
		/// Sélectionne la façon dont est calculé le niveau à gauche du tunnel.
		/// </summary>
		/// <returns>
		/// The value of the selected tag for the left value
		/// </returns>
		/// <dynamicparam name="LevelSensor3_0" type="bool">/*@sttag(SiloMultiSimul[0].LevelSensor3:5:12)*/ A auto-dereferenced property of the variable </dynamicparam>
		public object Tunneling1_ItemLeft10(/*@dynamictag(SiloMultiSimul[0].LevelSensor3:5:12)*/Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
		return Dynamic_Tag_Var_For_Script[0].ValueScript;	
		}
		public Kernel.Tag.ITagProperty[] GetTagsTunneling1_ItemLeft10()
		{
		Kernel.Tag.ITagProperty[] tagsProperty = new Kernel.Tag.ITagProperty[1];
		tagsProperty[0] = ((Kernel.Tag.ITag)(((Kernel.Tag.TagManager)(((Kernel.Tag.Vector1Dim)(Kernel.Tag.TagManager.GetFolder((@"Tags"))).Get((@"SiloMultiSimul"), 3, 89))[0])).Get((@"LevelSensor3"), 5, 12))).GetProperty(0);
		return tagsProperty;
		}
		
		
		/// <summary>
		/// Sélectionne la façon dont est calculé le niveau à gauche du tunnel.
		/// </summary>
		/// <returns>
		/// The value of the selected tag for the left value
		/// </returns>
		/// <dynamicparam name="LevelSensor4_0" type="bool">/*@sttag(SiloMultiSimul[0].LevelSensor4:6:12)*/ A auto-dereferenced property of the variable </dynamicparam>
		public object Tunneling1_ItemLeft11(/*@dynamictag(SiloMultiSimul[0].LevelSensor4:6:12)*/Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
		return Dynamic_Tag_Var_For_Script[0].ValueScript;	
		}
		public Kernel.Tag.ITagProperty[] GetTagsTunneling1_ItemLeft11()
		{
		Kernel.Tag.ITagProperty[] tagsProperty = new Kernel.Tag.ITagProperty[1];
		tagsProperty[0] = ((Kernel.Tag.ITag)(((Kernel.Tag.TagManager)(((Kernel.Tag.Vector1Dim)(Kernel.Tag.TagManager.GetFolder((@"Tags"))).Get((@"SiloMultiSimul"), 3, 89))[0])).Get((@"LevelSensor4"), 6, 12))).GetProperty(0);
		return tagsProperty;
		}
		
		
		/// <summary>
		/// Sélectionne la façon dont est calculé le niveau à gauche du tunnel.
		/// </summary>
		/// <returns>
		/// The value of the selected tag for the left value
		/// </returns>
		/// <dynamicparam name="LevelSensor5_0" type="bool">/*@sttag(SiloMultiSimul[0].LevelSensor5:7:12)*/ A auto-dereferenced property of the variable </dynamicparam>
		public object Tunneling1_ItemLeft12(/*@dynamictag(SiloMultiSimul[0].LevelSensor5:7:12)*/Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
		return Dynamic_Tag_Var_For_Script[0].ValueScript;	
		}
		public Kernel.Tag.ITagProperty[] GetTagsTunneling1_ItemLeft12()
		{
		Kernel.Tag.ITagProperty[] tagsProperty = new Kernel.Tag.ITagProperty[1];
		tagsProperty[0] = ((Kernel.Tag.ITag)(((Kernel.Tag.TagManager)(((Kernel.Tag.Vector1Dim)(Kernel.Tag.TagManager.GetFolder((@"Tags"))).Get((@"SiloMultiSimul"), 3, 89))[0])).Get((@"LevelSensor5"), 7, 12))).GetProperty(0);
		return tagsProperty;
		}
		
		
		/// <summary>
		/// Sélectionne la façon dont est calculé le niveau à gauche du tunnel.
		/// </summary>
		/// <returns>
		/// The value of the selected tag for the left value
		/// </returns>
		/// <dynamicparam name="Level_0" type="float">/*@sttag(SiloMultiSimul[0].Level:0:12)*/ A auto-dereferenced property of the variable </dynamicparam>
		public object Tunneling1_ItemLeft13(/*@dynamictag(SiloMultiSimul[0].Level:0:12)*/Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
		return Dynamic_Tag_Var_For_Script[0].ValueScript;	
		}
		public Kernel.Tag.ITagProperty[] GetTagsTunneling1_ItemLeft13()
		{
		Kernel.Tag.ITagProperty[] tagsProperty = new Kernel.Tag.ITagProperty[1];
		tagsProperty[0] = ((Kernel.Tag.ITag)(((Kernel.Tag.TagManager)(((Kernel.Tag.Vector1Dim)(Kernel.Tag.TagManager.GetFolder((@"Tags"))).Get((@"SiloMultiSimul"), 3, 89))[0])).Get((@"Level"), 0, 12))).GetProperty(0);
		return tagsProperty;
		}
		
		
		/// <summary>
		/// Sélectionne la façon dont est calculé le niveau à gauche du tunnel.
		/// </summary>
		/// <returns>
		/// The value of the selected tag for the left value
		/// </returns>
		/// <dynamicparam name="Volume_0" type="float">/*@sttag(SiloMultiSimul[0].Volume:1:12)*/ A auto-dereferenced property of the variable </dynamicparam>
		public object Tunneling1_ItemLeft14(/*@dynamictag(SiloMultiSimul[0].Volume:1:12)*/Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
		return Dynamic_Tag_Var_For_Script[0].ValueScript;	
		}
		public Kernel.Tag.ITagProperty[] GetTagsTunneling1_ItemLeft14()
		{
		Kernel.Tag.ITagProperty[] tagsProperty = new Kernel.Tag.ITagProperty[1];
		tagsProperty[0] = ((Kernel.Tag.ITag)(((Kernel.Tag.TagManager)(((Kernel.Tag.Vector1Dim)(Kernel.Tag.TagManager.GetFolder((@"Tags"))).Get((@"SiloMultiSimul"), 3, 89))[0])).Get((@"Volume"), 1, 12))).GetProperty(0);
		return tagsProperty;
		}
		
		
}
}
