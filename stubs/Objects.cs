// Stand-in for the Unity engine (a host program, not rebuilt here): scene objects and their components,
// with only the members that the scripts in src/ call, plus what the example host needs to build scenes.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		// Removes a GameObject from its scene after t seconds of game time.
		public static void Destroy(Object obj, float t)
		{
			Engine.Later(null, null, obj, t);
		}

		public override string ToString()
		{
			return name;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		public List<Component> components = new List<Component>();
		bool active = true;

		// A new object joins the scene that is loaded, as an object of a scene file does.
		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.scene.Add(this);
		}

		public bool activeSelf { get { return active; } }

		public void SetActive(bool value)
		{
			active = value;
		}

		public Animation animation { get { return GetComponent<Animation>(); } }

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public static GameObject Find(string name)
		{
			return Engine.scene.Find(o => o.active && o.name == name);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.scene.FindAll(o => o.active && o.tag == tag).ToArray();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		public override string ToString()
		{
			return gameObject.name;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		// Calls the method of that name, public or private, after t seconds of game time.
		public void Invoke(string methodName, float t)
		{
			Engine.Later(this, methodName, null, t);
		}

		public void CancelInvoke(string methodName)
		{
			Engine.Cancel(this, methodName);
		}
	}

	// Position, rotation and scale; the scripts use no parents, so local is world.
	public class Transform : Component
	{
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		float w = 1, x, y, z;

		// Turns about the object's own axes: z first, then x, then y, angles in degrees.
		public void Rotate(Vector3 eulers)
		{
			Turn(0, 1, 0, eulers.y);
			Turn(1, 0, 0, eulers.x);
			Turn(0, 0, 1, eulers.z);
		}

		void Turn(float ax, float ay, float az, float degrees)
		{
			float h = degrees * (float)Math.PI / 360, s = (float)Math.Sin(h), c = (float)Math.Cos(h);
			float bx = ax * s, by = ay * s, bz = az * s;
			float nw = w * c - x * bx - y * by - z * bz;
			float nx = w * bx + x * c + y * bz - z * by;
			float ny = w * by - x * bz + y * c + z * bx;
			float nz = w * bz + x * by - y * bx + z * c;
			w = nw; x = nx; y = ny; z = nz;
		}

		Vector3 Apply(Vector3 v)
		{
			float tx = 2 * (y * v.z - z * v.y), ty = 2 * (z * v.x - x * v.z), tz = 2 * (x * v.y - y * v.x);
			return new Vector3(v.x + w * tx + y * tz - z * ty, v.y + w * ty + z * tx - x * tz, v.z + w * tz + x * ty - y * tx);
		}

		// Moves along the object's own axes.
		public void Translate(Vector3 translation)
		{
			localPosition = localPosition + Apply(translation);
		}

		public Vector3 right { get { return Apply(new Vector3(1, 0, 0)); } }

		public override string ToString()
		{
			double half = Math.Acos(Math.Min(1, Math.Abs(w))), s = Math.Sin(half);
			Vector3 axis = s < 1e-6 ? Vector3.up : new Vector3(x, y, z) * (float)((w < 0 ? -1 : 1) / s);
			return "position " + localPosition + " rotation " + Math.Round(half * 360 / Math.PI, 2) + " degrees about " + axis + " scale " + localScale;
		}
	}
}
