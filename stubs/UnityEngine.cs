// Stand-in for the engine (UnityEngine), which can't be had here and isn't rebuilt: only the members
// the scripts call, and the player loop they rely on, driven by the host in example/.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// The host's side of the stand-in: the levels in the build settings, the objects of the loaded
	/// level (and those kept across loads) and the frames.
	/// </summary>
	public static class Engine
	{
		internal const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		public static readonly List<(string name, Action build)> levels = new List<(string name, Action build)>();
		public static readonly List<GameObject> objects = new List<GameObject>();
		public static bool quit;
		internal static int pendingLevel = -1;
		internal static double time;
		internal static readonly List<Routine> routines = new List<Routine>();
		internal static readonly List<Action> nextFrame = new List<Action>();
		internal static bool building;

		public static void Reset()
		{
			foreach (var o in objects)
				o.Destroy();
			objects.Clear();
			levels.Clear();
			routines.Clear();
			nextFrame.Clear();
			pendingLevel = -1;
			quit = false;
			time = 0;
			Time.timeScale = 1;
			AudioListener.volume = 1;
			AudioListener.pause = false;
			RenderSettings.skybox = null;
		}

		/// <summary>
		/// Loads a level at once: the objects DontDestroyOnLoad did not keep go, the level is built
		/// whole, then Awake runs for its active objects.
		/// </summary>
		public static void Load(int index)
		{
			foreach (var o in objects.Where(o => !o.kept).ToList())
			{
				o.Destroy();
				objects.Remove(o);
			}
			routines.RemoveAll(r => r.owner.destroyed);
			Application.loadedLevel = index;
			building = true;
			levels[index].build();
			building = false;
			foreach (var b in Behaviours())
				Wake(b);
		}

		/// <summary>
		/// One frame: Awake and Start where they have not run, Update, the coroutines, LateUpdate,
		/// and last a level that LoadLevel asked for.
		/// </summary>
		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime * Time.timeScale;
			time += Time.deltaTime;
			var answers = nextFrame.ToList();
			nextFrame.Clear();
			answers.ForEach(answer => answer());
			foreach (var b in Behaviours())
				Wake(b);
			foreach (var b in Behaviours().Where(b => !b.started))
			{
				b.started = true;
				Call(b, "Start");
			}
			foreach (var b in Behaviours())
				Call(b, "Update");
			foreach (var r in routines.Where(r => r.owner.gameObject.activeInHierarchy && time >= r.resumeAt).ToList())
				Step(r);
			foreach (var b in Behaviours())
				Call(b, "LateUpdate");
			if (pendingLevel >= 0)
			{
				int level = pendingLevel;
				pendingLevel = -1;
				Load(level);
			}
		}

		static List<MonoBehaviour> Behaviours()
		{
			return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
		}

		static void Wake(MonoBehaviour b)
		{
			if (b.awake)
				return;
			b.awake = true;
			Call(b, "Awake");
		}

		// A script's exception is logged and the frame goes on, as the engine does.
		static void Call(MonoBehaviour b, string method)
		{
			var m = b.GetType().GetMethod(method, Members, null, Type.EmptyTypes, null);
			if (m == null || !b.gameObject.activeInHierarchy)
				return;
			try
			{
				m.Invoke(b, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
			catch (Exception e)
			{
				Debug.LogError(e);
			}
		}

		internal static void Step(Routine r)
		{
			try
			{
				if (!r.routine.MoveNext())
				{
					routines.Remove(r);
					return;
				}
			}
			catch (Exception e)
			{
				routines.Remove(r);
				Debug.LogError(e);
				return;
			}
			var wait = r.routine.Current as WaitForSeconds;
			r.resumeAt = time + (wait == null ? 0 : wait.seconds);
		}
	}

	internal class Routine
	{
		public MonoBehaviour owner;
		public IEnumerator routine;
		public double resumeAt;
	}

	public class Object
	{
		public string name { get; set; }
		internal bool destroyed;

		public static void DontDestroyOnLoad(Object target)
		{
			var o = target as GameObject ?? ((Component)target).gameObject;
			o.kept = true;
		}

		// A destroyed object reads as false, so `if (!target)` skips it.
		public static implicit operator bool(Object o)
		{
			return o != null && !o.destroyed;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public string tag { get; set; }
		public bool activeSelf { get; private set; }
		public Transform transform
		{
			get { return (Transform)components[0]; }
		}

		public bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			if (value != activeSelf && !Engine.building)
				Console.WriteLine(name + (value ? " shown" : " hidden"));
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T();
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public static GameObject Find(string name)
		{
			return Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
		}

		public static GameObject FindWithTag(string tag)
		{
			return Engine.objects.FirstOrDefault(o => o.tag == tag && o.activeInHierarchy);
		}

		/// <summary>
		/// Calls the method on each script of this object; an argument that is not of the
		/// parameter's type is converted to it, as the host's commands give text.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			if (!Receive(methodName, value))
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		public void SendMessageUpwards(string methodName)
		{
			bool received = false;
			for (var t = transform; t != null; t = t.parent)
				received |= t.gameObject.Receive(methodName, null);
			if (!received)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		bool Receive(string methodName, object value)
		{
			bool received = false;
			foreach (var c in components.OfType<MonoBehaviour>().ToList())
			{
				var m = c.GetType().GetMethod(methodName, Engine.Members);
				if (m == null)
					continue;
				var parameters = m.GetParameters();
				var args = parameters.Length == 0 ? null : new[] { Convert.ChangeType(value, parameters[0].ParameterType) };
				m.Invoke(c, BindingFlags.DoNotWrapExceptions, null, args, null);
				received = true;
			}
			return received;
		}

		internal void Destroy()
		{
			destroyed = true;
			components.ForEach(c => c.destroyed = true);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component
	{
		public Vector3 position { get; set; }
		public Vector3 eulerAngles { get; set; }
		public Transform parent { get; set; }

		public void LookAt(Transform target)
		{
			var d = target.position - position;
			float pitch = -(float)Math.Atan2(d.y, Math.Sqrt(d.x * d.x + d.z * d.z)) * Mathf.Rad2Deg;
			float yaw = (float)Math.Atan2(d.x, d.z) * Mathf.Rad2Deg;
			eulerAngles = new Vector3(Mathf.Repeat(pitch, 360), Mathf.Repeat(yaw, 360), 0);
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool awake;
		internal bool started;

		/// <summary>
		/// Runs the script's own IEnumerator method of that name up to its first yield; the rest runs
		/// in the frames, after Update.
		/// </summary>
		public void StartCoroutine(string methodName)
		{
			var routine = new Routine { owner = this, routine = (IEnumerator)GetType().GetMethod(methodName, Engine.Members).Invoke(this, null) };
			Engine.routines.Add(routine);
			Engine.Step(routine);
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class Animation : Component, IEnumerable
	{
		readonly List<AnimationState> states = new List<AnimationState>();

		public AnimationState this[string name]
		{
			get { return states.Find(s => s.name == name); }
		}

		public void AddClip(string name)
		{
			states.Add(new AnimationState { name = name });
		}

		public IEnumerator GetEnumerator()
		{
			return states.GetEnumerator();
		}
	}

	public class AnimationState
	{
		public string name;
		public float speed = 1;
	}

	public class Material : Object
	{
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute
	{
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 forward
		{
			get { return new Vector3(0, 0, 1); }
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator *(Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}

		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		/// <summary>
		/// Rotates z degrees about z, then x about x, then y about y.
		/// </summary>
		public static Quaternion Euler(float x, float y, float z)
		{
			return Axis(0, 1, 0, y) * Axis(1, 0, 0, x) * Axis(0, 0, 1, z);
		}

		static Quaternion Axis(float ax, float ay, float az, float degrees)
		{
			float half = degrees * Mathf.Deg2Rad / 2, s = (float)Math.Sin(half);
			return new Quaternion(ax * s, ay * s, az * s, (float)Math.Cos(half));
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		// v + w t + u x t, where u is the vector part and t = 2 u x v.
		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			float tx = 2 * (q.y * v.z - q.z * v.y), ty = 2 * (q.z * v.x - q.x * v.z), tz = 2 * (q.x * v.y - q.y * v.x);
			return new Vector3(
				v.x + q.w * tx + q.y * tz - q.z * ty,
				v.y + q.w * ty + q.z * tx - q.x * tz,
				v.z + q.w * tz + q.x * ty - q.y * tx);
		}
	}

	public static class Mathf
	{
		public const float Deg2Rad = (float)(Math.PI / 180);
		public const float Rad2Deg = (float)(180 / Math.PI);

		public static float Lerp(float a, float b, float t)
		{
			return a + (b - a) * Math.Clamp(t, 0, 1);
		}

		/// <summary>
		/// Lerps the other way round when that is shorter, so 350 to 10 passes 0.
		/// </summary>
		public static float LerpAngle(float a, float b, float t)
		{
			float delta = Repeat(b - a, 360);
			if (delta > 180)
				delta -= 360;
			return a + delta * Math.Clamp(t, 0, 1);
		}

		public static float Repeat(float t, float length)
		{
			return t - (float)Math.Floor(t / length) * length;
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime { get; internal set; }
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		/// <summary>
		/// Takes effect at the end of the frame; until then loadedLevel holds the level being left.
		/// </summary>
		public static void LoadLevel(int index)
		{
			if (index < 0 || index >= Engine.levels.Count)
				Unknown(index);
			else
				Engine.pendingLevel = index;
		}

		public static void LoadLevel(string name)
		{
			int index = Engine.levels.FindIndex(l => l.name == name);
			if (index < 0)
				Unknown(name);
			else
				LoadLevel(index);
		}

		static void Unknown(object level)
		{
			Debug.LogError("Level '" + level + "' couldn't be loaded because it is not in the build settings.");
		}

		public static void Quit()
		{
			Debug.Log("Application.Quit");
			Engine.quit = true;
		}

		public static void OpenURL(string url)
		{
			Debug.Log("OpenURL " + url);
		}
	}

	public static class AudioListener
	{
		public static float volume = 1;
		public static bool pause;
	}

	public static class RenderSettings
	{
		public static Material skybox;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Console.WriteLine("Error: " + message);
		}
	}
}
