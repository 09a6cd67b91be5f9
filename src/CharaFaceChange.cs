/*
 * Shows one eye object and one mouth object by index and hides all the others. An index outside an
 * array leaves that whole set hidden.
 */
using UnityEngine;
public class CharaFaceChange : MonoBehaviour {
	public GameObject[] goEye;
	public GameObject[] goMouth;

	/// <summary>
	/// 目と口を切り替える
	/// </summary>
	public void SwitchFace(int EyeNo, int MouthNo)
	{
		for (int i = 0; i < goEye.Length; i++)
		{
			goEye[i].SetActive(i == EyeNo);
		}
		for (int i = 0; i < goMouth.Length; i++)
		{
			goMouth[i].SetActive(i == MouthNo);
		}
	}
}
