/*
 * Switches a character's standing picture among preset looks chosen by EnumCharaType.
 * ChangeCharaStand calls ResetObjectView, then per type turns on accessory, arm and hand objects,
 * sets sprite names on them, picks a face through CharaFaceChange.SwitchFace and records clip
 * names, and only in play mode plays those clips on Am and AmEye. In play mode StopAnimation runs
 * before each new look, which clears the previous eye clip name. OnValidate lets the inspector
 * preview a type in the editor.
 */
using UnityEngine;
public class CharaManager : CharaDeclaration {
	//Debug--------------------------------------------------------
	[SerializeField]
	private EnumCharaType DebugCType;
	[SerializeField]
	private bool AnimeDebugFlg;
	//AnimationManage---------------------------------------------------
	private string AnimationName = string.Empty;
	/// <summary>
	/// Eye clip for the current look; it stays empty for looks with no eye animation, and that is
	/// how the play step decides to skip AmEye.
	/// </summary>
	private string AnimationEyeName = string.Empty;
	public Animation Am;
	public Animation AmEye;
	//FaceChange--------------------------------------------------------
	public CharaFaceChange C_CharaFaceChange;
	/// <summary>
	/// Unity calls this in the editor when a serialized value changes, so turning on AnimeDebugFlg
	/// or picking another DebugCType re-applies that look; since the editor isn't playing, only
	/// sprites and objects change and no clips start.
	/// </summary>
	void OnValidate()
	{
		if (AnimeDebugFlg)
		{
			ChangeCharaStand(DebugCType);
		}
	}
	void Start()
	{
		
	}
    //Animation終了----------------------------------------------------
    public void StopAnimation()
    {
		Am.Stop();
		AmEye.Stop();
		// Clearing here matters because most cases never assign AnimationEyeName; without it,
		// switching from Nolmal_1 to Type_A would replay Chara@Eye_TypeA on AmEye.
		AnimationEyeName = string.Empty;

    }


	/// <summary>
	/// キャラの立ち絵を変える
	/// </summary>
	public void ChangeCharaStand(EnumCharaType CharaType)
	{
		// Animation components are only stopped and played at runtime, so editor previews through
		// OnValidate touch sprites and objects only.
		if (Application.isPlaying)
		{
			StopAnimation();
		}
		// Called before the switch, so each case below only turns on and sets the parts its own
		// look uses.
		ResetObjectView();
		// A value matching no case leaves AnimationName as the last look's clip, which is then
		// played again below.
		switch (CharaType)
		{
		case EnumCharaType.Type_A:
			uis_Huku_Best.spriteName   = "Chara_Bast_Queen";
			uis_Huku_Skirt.spriteName  = "Chara_Skirt_Queen";
			uis_L_Shoulder.spriteName = "Chara_HandLeft_Queen";
			uis_R_Shoulder.spriteName= "Chara_HandRight_Queen";

			goAcse_2_FrontBousi.SetActive(true);
			uisAcse_2_FrontBousi.spriteName = "Chara_Head_Queen";
			goAcse_4_QueenStick.SetActive(true);
			goArm_Left.SetActive(true);
			goHand_L_TypeA.SetActive(true);
			uisHand_L_TypeA.spriteName = "Chara_HandL_Queen";
			goArm_Right.SetActive(true);
			goHand_R_TypeA.SetActive(true);
			uisHand_R_TypeA.spriteName = "Chara_HandR_Queen";
			uisEye_Pupil.spriteName = "Chara_Me_Queen";
			// The two SwitchFace arguments differ per look; for example Type_A passes 2 and 4,
			// Type_B passes 0 and 2.
			C_CharaFaceChange.SwitchFace(2, 4);
			AnimationName = "Chara@TyepA";
			break;
		case EnumCharaType.Type_B:
			goAcse_2_FrontBousi.SetActive(true);
			uisAcse_2_FrontBousi.spriteName = "Chara_Head_Hatter";
			goArm_Left.SetActive(true);
			goHand_L_TypeA.SetActive(true);
			uisHand_L_TypeA.spriteName = "Chara_HandL_Hatter";
			goArm_Right.SetActive(true);
			goHand_R_TypeA.SetActive(true);
			uisHand_R_TypeA.spriteName = "Chara_HandR_Hatter";
			C_CharaFaceChange.SwitchFace(0, 2);
			AnimationName = "Chara@TyepB";
			break;
		case EnumCharaType.Type_C:
			goAcse_1_MiddleRibons.SetActive(true);
			uisAcse_1_MiddleRibons.spriteName = "Chara_Head_Rabbit";
			goAcse_5_Rabbit.SetActive(true);
			goArm_Left.SetActive(true);
			goHand_L_TypeA.SetActive(true);

			uisHand_L_TypeA.spriteName = "Chara_HandL_Rabbit";
			goArm_Right.SetActive(true);
			goHand_R_TypeA.SetActive(true);
			uisHand_R_TypeA.spriteName = "Chara_HandR_Rabbit";
			C_CharaFaceChange.SwitchFace(0, 6);
			AnimationName = "Chara@TyepC";
			break;
		case EnumCharaType.Type_D:
			goAcse_2_FrontBousi.SetActive(true);
			uisAcse_2_FrontBousi.spriteName = "Chara_Head_Caterpillar";

			goAcse_7_Catepillar.SetActive(true);
			goArm_Left.SetActive(true);
			goHand_L_TypeA.SetActive(true);
			uisHand_L_TypeA.spriteName = "Chara_HandL_Caterpillar";
			goArm_Right.SetActive(true);
			// This look shows goHand_R_TypeC without setting a sprite name, so it keeps whatever
			// sprite it already has; Type_E does the same with goHand_L_TypeB.
			goHand_R_TypeC.SetActive(true);
			C_CharaFaceChange.SwitchFace(1, 2);
			AnimationName = "Chara@TyepD";
			break;
		case EnumCharaType.Type_E:
			goAcse_0_BackTramp.SetActive(true);
			goArm_Left.SetActive(true);
			goHand_L_TypeB.SetActive(true);
			goArm_Right.SetActive(true);
			goHand_R_TypeA.SetActive(true);
			uisHand_R_TypeA.spriteName = "Chara_HandR_Tramp";
			C_CharaFaceChange.SwitchFace(0, 6);
			AnimationName = "Chara@TyepE";
			break;
		case EnumCharaType.Type_F:
			goAcse_1_MiddleRibons.SetActive(true);
			uisAcse_1_MiddleRibons.spriteName = "Chara_Head_Cat";
			goAcse_3_Tail.SetActive(true);
			goAcse_8_CatHige.SetActive(true);
			goArm_Left.SetActive(true);
			goHand_L_TypeA.SetActive(true);
			uisHand_L_TypeA.spriteName = "Chara_HandL_Cat";
			goArm_Right.SetActive(true);
			goHand_R_TypeA.SetActive(true);
			uisHand_R_TypeA.spriteName = "Chara_HandR_Cat";
			uisEye_Pupil.spriteName = "Chara_Me_Cat";
			C_CharaFaceChange.SwitchFace(2, 2);
			AnimationName = "Chara@TyepF";
			break;
		case EnumCharaType.Nolmal_1:
			goAcse_1_MiddleRibons.SetActive(true);
			uisAcse_1_MiddleRibons.spriteName = "Chara_HeadRibbon";
			goArm_Left_TypeB.SetActive(true);
			goArm_Right.SetActive(true);
			goHand_R_TypeA.SetActive(true);
			uisHand_R_TypeA.spriteName = "Chara_HandR_Think2";
			C_CharaFaceChange.SwitchFace(0, 2);
			AnimationName = "Chara@Nolmal_1";
			// Only Nolmal_1, Nolmal_2 and Nolmal_3 set an eye clip; Nolmal_2 and Nolmal_3 share
			// Chara@Eye_TypeB.
			AnimationEyeName = "Chara@Eye_TypeA";
			break;
		case EnumCharaType.Nolmal_2:
			goAcse_1_MiddleRibons.SetActive(true);
			uisAcse_1_MiddleRibons.spriteName = "Chara_HeadRibbon";
			goArm_Left.SetActive(true);
			// Both hand objects are explicitly turned off here while both arms stay active, and
			// goHand_Udekumi is shown instead.
			goHand_L_TypeA.SetActive(false);
			goArm_Right.SetActive(true);
			goHand_R_TypeA.SetActive(false);
			goHand_Udekumi.SetActive(true);
			C_CharaFaceChange.SwitchFace(1, 5);
			AnimationName = "Chara@Nolmal_2";
			AnimationEyeName = "Chara@Eye_TypeB";
			break;
		case EnumCharaType.Nolmal_3:
			goAcse_1_MiddleRibons.SetActive(true);
			uisAcse_1_MiddleRibons.spriteName = "Chara_HeadRibbon";
			goArm_Left.SetActive(true);
			goHand_L_TypeA.SetActive(true);
			uisHand_L_TypeA.spriteName = "Chara_HandL_Think";
			goArm_Right.SetActive(true);
			goHand_R_TypeB.SetActive(true);
			C_CharaFaceChange.SwitchFace(0, 7);
			AnimationName = "Chara@Nolmal_3";
			AnimationEyeName = "Chara@Eye_TypeB";
			break;
		case EnumCharaType.Nolmal_4:
			goAcse_1_MiddleRibons.SetActive(true);
			uisAcse_1_MiddleRibons.spriteName = "Chara_HeadRibbon";
			goArm_Left_TypeB.SetActive(true);
			goArm_Right.SetActive(true);
			goHand_R_TypeA.SetActive(true);
			uisHand_R_TypeA.spriteName = "Chara_HandR_Think2";
			C_CharaFaceChange.SwitchFace(0, 2);
			AnimationName = "Chara@Nolmal_4";
			break;
		}
		if (Application.isPlaying)
		{
			// PlayMode.StopAll stops any other clip running on Am before this one starts.
			Am.Play(AnimationName, PlayMode.StopAll);
			// AmEye plays only when this call's case set an eye clip, since StopAnimation emptied
			// the name just before.
			if (AnimationEyeName != string.Empty)
			{
				AmEye.Play(AnimationEyeName, PlayMode.StopAll);
			}
		}
		
	}
}
