/*
 * Keeps one persistent GameObject named "@WWWBehaviour" that carries this component, and uses it
 * to fetch a URL as text. CreateInstance must run first, because until then Instance returns null.
 * StringDownloader resets the result fields, starts the download coroutine and then reads the
 * fields it wrote.
 */
using System.Collections;
using UnityEngine;

public class WWWBehaviour : MonoBehaviour {

	static WWWBehaviour _behaviour;
	static GameObject _owner = null;

	static public WWWBehaviour CreateInstance () {
		string node = "@WWWBehaviour";

		if (_owner == null) {
			_owner = GameObject.Find (node);
			if (_owner == null) {
				_owner = new GameObject (node);
				_owner.isStatic = true;
			}
			DontDestroyOnLoad (_owner);
		}
		_behaviour = _owner.GetComponent<WWWBehaviour> ();
		if (_behaviour == null) {
			_behaviour = _owner.AddComponent<WWWBehaviour> ();
		}
		return _behaviour;
	}
	static public GameObject Owner {
		get { return _owner; }
	}
	static public WWWBehaviour Instance {
		get { 
			return _behaviour; 
		}
	}


	private string downloadString = string.Empty;
	private bool isError = true;

	public bool StringDownloader (string url, ref string _downloadString) {
		InitDownloader ();
		StartCoroutine (DownloadingString (url));

		NDebug.Log ("StringDownloader");
		_downloadString = downloadString;

		return !isError;
	}

	void InitDownloader () {
		downloadString = string.Empty;
		isError = true;
	}
	IEnumerator DownloadingString(string url) {

		using (WWW www = new WWW(url)) {
			NDebug.Log ("Before WWW");     
			// Spins without yielding until the request completes, so the whole coroutine body runs
			// inside StartCoroutine and the result is already stored when StringDownloader copies
			// it.
			while (!www.isDone) { }
			NDebug.Log ("After WWW");    

			if (string.IsNullOrEmpty(www.error)) {

				downloadString = www.text;
				isError = false;

			} else {
				downloadString = www.error;
				Debug.LogError ("WWW Error : " + www.error);
				isError = true;
			}
		}
		yield break;
	}
}
