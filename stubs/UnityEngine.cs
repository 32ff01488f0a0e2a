// Stand-in for the Unity engine (a host program, not rebuilt): only what the project's scripts use.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public enum KeyCode { None }

	public class MonoBehaviour
	{
		public GameObject gameObject;
	}

	public class GameObject
	{
		private List<MonoBehaviour> mComponents = new List<MonoBehaviour>();

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			component.gameObject = this;
			mComponents.Add(component);
			return component;
		}

		/// <summary>
		/// Calls the method of that name, public or private, on each component that has one, passing
		/// the value when the method takes one.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (MonoBehaviour component in mComponents)
			{
				MethodInfo method = component.GetType().GetMethod(methodName,
					BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
					method.Invoke(component, method.GetParameters().Length == 0 ? null : new object[] { value });
			}
		}
	}
}
