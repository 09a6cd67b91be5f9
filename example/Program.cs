// The start: plays Unity's part (scene, inspector, editor) and prints the stand.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Lets reflection reach non-public instance members; Wire and Main use it to set DebugCType
	/// and AnimeDebugFlg and to call OnValidate.
	/// </summary>
	const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

	/// <summary>
	/// シーンのようにキャラを組み立て、インスペクターの値を入れる
	/// </summary>
	public static CharaManager Wire(EnumCharaType debugCType, bool animeDebugFlg)
	{
		var chara = new CharaManager();
		// Gives each public GameObject, UISprite or Animation field a fresh object. New
		// GameObjects start active and new sprites have a null name, so a part only looks hidden
		// or renamed if CharaManager changed it.
		foreach (var field in typeof(CharaManager).GetFields())
		{
			if (field.FieldType == typeof(GameObject)) field.SetValue(chara, new GameObject());
			if (field.FieldType == typeof(UISprite)) field.SetValue(chara, new UISprite());
			if (field.FieldType == typeof(Animation)) field.SetValue(chara, new Animation());
		}
		// Three eye objects and eight mouth objects, so SwitchFace can take eye indices 0 to 2 and
		// mouth indices 0 to 7.
		chara.C_CharaFaceChange = new CharaFaceChange
		{
			goEye = Enumerable.Range(0, 3).Select(i => new GameObject()).ToArray(),
			goMouth = Enumerable.Range(0, 8).Select(i => new GameObject()).ToArray(),
		};
		// GetField returns null for a name that is not found, so renaming either field makes this
		// line throw a NullReferenceException.
		typeof(CharaManager).GetField("DebugCType", Private).SetValue(chara, debugCType);
		typeof(CharaManager).GetField("AnimeDebugFlg", Private).SetValue(chara, animeDebugFlg);
		return chara;
	}

	public static void Main(string[] args)
	{
		// The first argument must be an EnumCharaType member name, such as Type_A. An unknown name
		// makes Enum.Parse throw, and no arguments gives an IndexOutOfRangeException.
		var chara = Wire(Enum.Parse<EnumCharaType>(args[0]), true);
		// Runs as play mode unless the second argument is exactly "edit"; for example, "Nolmal_2
		// edit" prints the stand with no animation clip.
		Application.isPlaying = args.Length < 2 || args[1] != "edit";
		// Calls OnValidate after the debug fields are set, as the editor would after an inspector
		// change.
		typeof(CharaManager).GetMethod("OnValidate", Private).Invoke(chara, null);
		foreach (var field in typeof(CharaManager).GetFields())
		{
			var part = field.GetValue(chara);
			if (part is GameObject go && go.activeSelf) Console.WriteLine("shown   " + field.Name);
			if (part is UISprite uis) Console.WriteLine($"sprite  {field.Name} = {uis.spriteName}");
		}
		var face = chara.C_CharaFaceChange;
		// FindIndex gives -1 when no eye or mouth is active.
		Console.WriteLine($"face    eye {Array.FindIndex(face.goEye, go => go.activeSelf)}, mouth {Array.FindIndex(face.goMouth, go => go.activeSelf)}");
		Console.WriteLine($"anime   {chara.Am.playingClip ?? "none"} / eye {chara.AmEye.playingClip ?? "none"}");
	}
}
