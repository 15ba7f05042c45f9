using System.Collections.Generic;

/// <summary>
/// Runs the registered update functions once a frame (the start's Update drives it). Functions may
/// be added or removed from any thread; removal matches an equal delegate (same target and method).
/// </summary>
public class NrUpdateProcessor : NrTSingleton<NrUpdateProcessor>
{
	private readonly List<UpdateFunc> m_updateFuncs = new List<UpdateFunc>();

	private NrUpdateProcessor()
	{
	}

	/// <summary>
	/// A function already registered is not added twice.
	/// </summary>
	public void AddUpdate(UpdateFunc func)
	{
		lock (m_updateFuncs)
		{
			if (!m_updateFuncs.Contains(func))
				m_updateFuncs.Add(func);
		}
	}

	public void DellUpdate(UpdateFunc func)
	{
		lock (m_updateFuncs)
			m_updateFuncs.Remove(func);
	}

	public void Update()
	{
		UpdateFunc[] funcs;
		lock (m_updateFuncs)
			funcs = m_updateFuncs.ToArray();
		foreach (UpdateFunc func in funcs)
			func();
	}
}
