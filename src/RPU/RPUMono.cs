using System;
using System.Collections;
using UnityEngine;

namespace RPU
{
	/// <summary>
	/// The download service's behaviour, kept on the immortal object: each frame it lets Service start
	/// the queued downloads. When it starts, it fetches the patch list with the downloaders it was
	/// given (the mobile one, then the final one), then runs CustomProcessAfterPatchListComplete.
	/// </summary>
	public class RPUMono : MonoBehaviour
	{
		/// <summary>
		/// Fetches a patch list file from the remote root; runs as a coroutine.
		/// </summary>
		public delegate IEnumerator DownloadPatchListFile(string remoteURL, string localRoot);

		static DownloadPatchListFile mobileDownloader_;
		static DownloadPatchListFile finalDownloader_;

		public static Action CustomProcessAfterPatchListComplete;

		string remoteURL_;
		string localRoot_;

		/// <summary>
		/// Either downloader may be null. They and the completion action are run once.
		/// </summary>
		public static void SetPatchSystemFileDownloader(DownloadPatchListFile mobile, DownloadPatchListFile final)
		{
			mobileDownloader_ = mobile;
			finalDownloader_ = final;
		}

		public void SetPath(string remoteURL, string localRoot)
		{
			remoteURL_ = remoteURL;
			localRoot_ = localRoot;
		}

		IEnumerator Start()
		{
			DownloadPatchListFile mobile = mobileDownloader_;
			DownloadPatchListFile final = finalDownloader_;
			Action complete = CustomProcessAfterPatchListComplete;
			mobileDownloader_ = finalDownloader_ = null;
			CustomProcessAfterPatchListComplete = null;

			if (mobile != null)
				yield return StartCoroutine(mobile(remoteURL_, localRoot_));
			if (final != null)
				yield return StartCoroutine(final(remoteURL_, localRoot_));
			if (complete != null)
				complete();
		}

		void Update()
		{
			Service.Update();
		}
	}
}
