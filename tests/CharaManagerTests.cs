/*
 * Checks CharaManager stands through Program.Wire. Each test sets the shared static
 * Application.isPlaying and then builds a new character. Its assertions cover which parts are
 * shown, sprite names, the face indices and the animation clips.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class CharaManagerTests
{
	[Fact]
	public void QueenStandInPlayMode()
	{
		// isPlaying is static and every test sets its own value, so each test sets it before
		// wiring rather than relying on the test that ran earlier.
		Application.isPlaying = true;
		var chara = Program.Wire(EnumCharaType.Type_A, false);
		chara.ChangeCharaStand(EnumCharaType.Type_A);
		Assert.True(chara.goAcse_4_QueenStick.activeSelf);
		Assert.Equal("Chara_Bast_Queen", chara.uis_Huku_Best.spriteName);
		Assert.Equal("Chara_Head_Queen", chara.uisAcse_2_FrontBousi.spriteName);
		// For Type_A the face is eye 2 and mouth 4; eye 0 must be off because SwitchFace hides
		// every other index.
		Assert.True(chara.C_CharaFaceChange.goEye[2].activeSelf);
		Assert.False(chara.C_CharaFaceChange.goEye[0].activeSelf);
		Assert.True(chara.C_CharaFaceChange.goMouth[4].activeSelf);
		Assert.Equal("Chara@TyepA", chara.Am.playingClip);
	}

	[Fact]
	public void SwitchHidesTheLastStandAndBringsBackPlainSprites()
	{
		Application.isPlaying = true;
		var chara = Program.Wire(EnumCharaType.Type_A, false);
		chara.ChangeCharaStand(EnumCharaType.Type_A);
		// Switching to Type_B must undo Type_A. The queen stick is hidden again, the plain sprite
		// names return, and mouth 4 is off.
		chara.ChangeCharaStand(EnumCharaType.Type_B);
		Assert.False(chara.goAcse_4_QueenStick.activeSelf);
		Assert.Equal("Chara_Bast", chara.uis_Huku_Best.spriteName);
		Assert.Equal("Chara_Me", chara.uisEye_Pupil.spriteName);
		Assert.False(chara.C_CharaFaceChange.goMouth[4].activeSelf);
		Assert.Equal("Chara@TyepB", chara.Am.playingClip);
	}

	[Fact]
	public void OnValidateShowsDebugTypeOnlyWhenTickedAndPlaysNothingInEditMode()
	{
		Application.isPlaying = false;
		var onValidate = typeof(CharaManager).GetMethod("OnValidate", BindingFlags.NonPublic | BindingFlags.Instance);
		var chara = Program.Wire(EnumCharaType.Nolmal_2, false);
		onValidate.Invoke(chara, null);
		// With the debug flag off, OnValidate leaves the sprite at the null name that Wire gave
		// it.
		Assert.Null(chara.uis_Huku_Best.spriteName);
		chara = Program.Wire(EnumCharaType.Nolmal_2, true);
		onValidate.Invoke(chara, null);
		Assert.True(chara.goHand_Udekumi.activeSelf);
		// Wire creates every object active, so a hidden queen stick shows that the reset ran
		// before the Nolmal_2 parts were turned on.
		Assert.False(chara.goAcse_4_QueenStick.activeSelf);
		// Edit mode: the stand is applied but no clip plays.
		Assert.Null(chara.Am.playingClip);
	}

	[Fact]
	public void StopAnimationStopsBodyAndEyes()
	{
		Application.isPlaying = true;
		var chara = Program.Wire(EnumCharaType.Nolmal_1, false);
		chara.ChangeCharaStand(EnumCharaType.Nolmal_1);
		chara.StopAnimation();
		Assert.Null(chara.Am.playingClip);
		Assert.Null(chara.AmEye.playingClip);
	}

	[Fact]
	public void EyeAnimationPlaysWithItsStandAndEndsWithIt()
	{
		Application.isPlaying = true;
		var chara = Program.Wire(EnumCharaType.Nolmal_3, false);
		chara.ChangeCharaStand(EnumCharaType.Nolmal_3);
		Assert.Equal("Chara@Eye_TypeB", chara.AmEye.playingClip);
		// Moving from Nolmal_3 to Nolmal_4 must stop the eye clip, not just replace the body clip.
		chara.ChangeCharaStand(EnumCharaType.Nolmal_4);
		Assert.Equal("Chara@Nolmal_4", chara.Am.playingClip);
		Assert.Null(chara.AmEye.playingClip);
	}
}
