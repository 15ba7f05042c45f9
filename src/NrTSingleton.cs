using System;
using System.Reflection;

/// <summary>
/// One instance per type, made on first use through the type's private parameterless constructor;
/// a public bool Initialize() on the type is called once after construction.
/// </summary>
public class NrTSingleton<T> where T : class
{
	private static T _instance;
	private static readonly object _lock = new object();

	public static T Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (_lock)
				{
					if (_instance == null)
					{
						T instance = (T)Activator.CreateInstance(typeof(T), true);
						_instance = instance;
						MethodInfo init = typeof(T).GetMethod("Initialize", BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null);
						if (init != null && init.ReturnType == typeof(bool))
							init.Invoke(instance, null);
					}
				}
			}
			return _instance;
		}
	}
}
