// Stand-in for the Unity engine: only what AdmobScript and its start call.
using System;
using System.Reflection;

namespace UnityEngine {

	public class Object {

		internal bool destroyed;

		public static void DontDestroyOnLoad(Object target) {
			Console.WriteLine(target + " kept across scene loads");
		}

		public static void Destroy(Object target) {
			target.destroyed = true;
		}
	}

	public class GameObject : Object {
	}

	public class MonoBehaviour : Object {

		public GameObject gameObject = new GameObject();

		// Calls the script's own method, public or not, as the engine calls Awake and Start, but none on a destroyed object
		public void SendMessage(string methodName) {
			if (!gameObject.destroyed)
				GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}
}
