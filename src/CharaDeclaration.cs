/*
 * Holds the parts of a character stand: clothing and shoulder sprites, accessory objects with some
 * accessory sprites, arm and hand variants, and the pupil sprite. ResetObjectView hides every
 * accessory, arm and hand object and sets five sprites back to their plain names. A new stand can
 * then turn on only its own pieces.
 */
using UnityEngine;
public class CharaDeclaration : MonoBehaviour {
	//Huku-----
	public UISprite uis_Huku_Best;
	public UISprite uis_Huku_Skirt;
	public UISprite uis_L_Shoulder;
	public UISprite uis_R_Shoulder;
	//Acse-----
	public GameObject goAcse_0_BackTramp;
	public GameObject goAcse_1_MiddleRibons;
	/// <summary>
	/// Sprite for the same accessory as goAcse_1_MiddleRibons. ResetObjectView hides that object
	/// but keeps this sprite name, and the same holds for the other three accessory and hand
	/// sprites.
	/// </summary>
	public UISprite uisAcse_1_MiddleRibons;
	public GameObject goAcse_2_FrontBousi;
	public UISprite uisAcse_2_FrontBousi;
	public GameObject goAcse_3_Tail;
	public GameObject goAcse_4_QueenStick;
	public GameObject goAcse_5_Rabbit;
	public GameObject goAcse_7_Catepillar;
	public GameObject goAcse_8_CatHige;
	//Arm-----
	public GameObject goArm_Left;
	public GameObject goArm_Left_TypeB;
	public GameObject goArm_Right;
	public GameObject goHand_L_TypeA;
	public UISprite uisHand_L_TypeA;
	public GameObject goHand_L_TypeB;
	public GameObject goHand_R_TypeA;
	public UISprite uisHand_R_TypeA;
	public GameObject goHand_R_TypeB;
	public GameObject goHand_R_TypeC;
	public GameObject goHand_Udekumi;
	//Eye-----
	public UISprite uisEye_Pupil;

	/// <summary>
	/// 立ち絵を素の状態に戻す
	/// </summary>
	public void ResetObjectView()
	{
		goAcse_0_BackTramp.SetActive(false);
		goAcse_1_MiddleRibons.SetActive(false);
		goAcse_2_FrontBousi.SetActive(false);
		goAcse_3_Tail.SetActive(false);
		goAcse_4_QueenStick.SetActive(false);
		goAcse_5_Rabbit.SetActive(false);
		goAcse_7_Catepillar.SetActive(false);
		goAcse_8_CatHige.SetActive(false);
		// Arms and hands are hidden along with the accessories, so each stand must turn its own
		// arm and hand variants back on.
		goArm_Left.SetActive(false);
		goArm_Left_TypeB.SetActive(false);
		goArm_Right.SetActive(false);
		goHand_L_TypeA.SetActive(false);
		goHand_L_TypeB.SetActive(false);
		goHand_R_TypeA.SetActive(false);
		goHand_R_TypeB.SetActive(false);
		goHand_R_TypeC.SetActive(false);
		goHand_Udekumi.SetActive(false);
		// These sprites are renamed rather than hidden; the tests expect "Chara_Bast" and
		// "Chara_Me" to come back after switching away from a queen stand.
		uis_Huku_Best.spriteName = "Chara_Bast";
		uis_Huku_Skirt.spriteName = "Chara_Skirt";
		uis_L_Shoulder.spriteName = "Chara_HandLeft";
		uis_R_Shoulder.spriteName = "Chara_HandRight";
		uisEye_Pupil.spriteName = "Chara_Me";
	}
}
