// Stand-in for the Unity engine (UnityEngine), which runs only inside Unity and is not rebuilt:
// only the types and members that this project calls, holding the state that Unity would show.
using System;
namespace UnityEngine
{
	public class SerializeField : Attribute
	{
	}
	public class MonoBehaviour
	{
	}
	public class GameObject
	{
		public bool activeSelf { get; private set; } = true;
		public void SetActive(bool value)
		{
			activeSelf = value;
		}
	}
	public enum PlayMode
	{
		StopAll,
	}
	public class Animation
	{
		public string playingClip { get; private set; }
		/// <summary>
		/// Ignores mode; Unity plays only clips it holds.
		/// </summary>
		public void Play(string animation, PlayMode mode)
		{
			playingClip = animation;
		}
		public void Stop()
		{
			playingClip = null;
		}
	}
	public static class Application
	{
		public static bool isPlaying;
	}
}
