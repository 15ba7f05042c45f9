using UnityEngine;

namespace RPU
{
	/// <summary>
	/// The object that lives for the whole run; the download service keeps its behaviour on it.
	/// </summary>
	public static class ImmortalMono
	{
		static GameObject gameObject_;

		/// <summary>
		/// Made on first use, and made again if it was destroyed.
		/// </summary>
		public static GameObject gameObject
		{
			get
			{
				if (!gameObject_)
				{
					gameObject_ = new GameObject("ImmortalMono");
					Object.DontDestroyOnLoad(gameObject_);
				}
				return gameObject_;
			}
		}
	}
}
