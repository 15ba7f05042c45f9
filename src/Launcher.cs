using System.Collections;
using UnityEngine;

/// <summary>
/// The game's start: runs its steps in order, each printing what it did, then quits. Each frame it
/// drives the registered update functions.
/// </summary>
public class Launcher : MonoBehaviour
{
	IEnumerator Start()
	{
		NDebug.Log("Launcher: the game starts.");

		NDebug.Log("Launcher: all steps done, quitting.");
		Application.Quit();
		yield break;
	}

	void Update()
	{
		NrTSingleton<NrUpdateProcessor>.Instance.Update();
	}
}
