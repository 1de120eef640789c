// Stand-in for the Unity engine (a host program, not rebuilt here): the components and assets that the scripts
// in src/ use. No device backs sound, cameras or textures here: those only keep their state.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		public AudioClip lastShot;

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			lastShot = clip;
		}
	}

	public enum PlayMode { StopAll }

	public class AnimationState
	{
		public float normalizedTime;
		public float speed = 1;

		public override string ToString()
		{
			return "normalizedTime " + normalizedTime + " speed " + speed;
		}
	}

	// Each clip's state is kept by name; a placeholder clip lasts one second at speed 1.
	public class Animation : Behaviour
	{
		public string playing;
		public Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		public AnimationState this[string name]
		{
			get
			{
				AnimationState state;
				if (!states.TryGetValue(name, out state))
					states[name] = state = new AnimationState();
				return state;
			}
		}

		public void Play(string animation)
		{
			playing = animation;
		}

		public void CrossFade(string animation, float fadeLength, PlayMode mode)
		{
			Play(animation);
		}

		public bool IsPlaying(string name)
		{
			return playing == name;
		}

		// Runs the playing clip on by scaled time; it stops at either end.
		internal void Run(float deltaTime)
		{
			if (playing == null)
				return;
			AnimationState state = this[playing];
			state.normalizedTime += deltaTime * state.speed;
			if (state.normalizedTime < 0 || state.normalizedTime > 1) {
				state.normalizedTime = state.normalizedTime < 0 ? 0 : 1;
				playing = null;
			}
		}
	}

	public class Camera : Behaviour
	{
	}

	public class Canvas : Behaviour
	{
		public Camera worldCamera;
	}

	public class Collider : Component
	{
	}

	public class CapsuleCollider : Collider
	{
		public Vector3 center;
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;

		// One physics step of 0.02 s on a body of mass 1.
		public void AddForce(Vector3 force)
		{
			velocity = velocity + force * 0.02f;
		}
	}

	public class GUITexture : Behaviour
	{
	}

	public class Texture : Object
	{
		public int width, height;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width; this.height = height;
		}
	}

	public class AudioClip : Object
	{
	}

	public class AnimationClip : Object
	{
	}

	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUIStyle
	{
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState();
	}

	public class GUISkin : Object
	{
		public GUIStyle[] customStyles;
	}

	public class AsyncOperation
	{
		public float progress;
		internal int level;
	}

	public class WaitForSeconds
	{
		public WaitForSeconds(float seconds)
		{
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text;
	}
}

// Only `using` lines name these namespaces; each needs a type to be found.
namespace UnityEngine.SocialPlatforms
{
	public static class Namespace { }
}

namespace UnityEngine.SceneManagement
{
	public static class Namespace { }
}

namespace UnityScript.Lang
{
	public static class Namespace { }
}
