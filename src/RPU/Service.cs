/*
 * Queues asset bundle loads by lowercased sub-path, runs at most three at a time as coroutines on
 * a persistent MonoBehaviour, and caches the resulting bundles in one flat map and in per-group
 * maps. Each request is a pooled RWWW. It picks its source from its mode: local file, plain HTTP,
 * versioned HTTP, Unity's cache or a custom on-disk cache. It reports weighted progress, caches
 * the bundle, then runs its callbacks in order before releasing itself. A request for a key
 * already queued or downloading joins the existing RWWW instead of starting another.
 * SetDefaultService must run before loads start because it sets the URL roots, the patch-info
 * delegate and the coroutine host. Update must then be called repeatedly to move queued requests
 * into flight.
 */
using Framework.Memory;
using RPU.Private;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Object = System.Object;

namespace RPU
{
	public static class Service
	{
		/// <summary>
		/// Flat cache of every cached bundle keyed by lowercased sub-path; each entry also sits in
		/// one of the per-group maps in dicGroupList, so both must be changed together.
		/// </summary>
		static Dictionary<string, AssetBundle>	dicAssetBundle_ = new Dictionary<string, AssetBundle>();
		/// <summary>
		/// Shared accumulator fed only by requests made between BeginProgress and EndProgress; the
		/// progress and cntTotal properties read it.
		/// </summary>
		static Progress	serviceProgress_ = new Progress();
		/// <summary>
		/// Holds requests waiting to start, plus a map of every request queued or in flight that
		/// the Load methods use to merge duplicate keys.
		/// </summary>
		static RequestQueue reQueue_ = new RequestQueue();
		static ObjectPool<RWWW>	wwwPool_ = new ObjectPool<RWWW>(64, 4);

		/// <summary>
		/// Keys are lowercased here and on insert, so lookups ignore case; returns null when the
		/// bundle is absent or its download failed.
		/// </summary>
		public static AssetBundle GetAssetCache(string keySubPath)
		{
		    AssetBundle ab;
			if (dicAssetBundle_.TryGetValue(keySubPath.ToLower(), out ab))
			    return ab;
            return null;
		}

        /// <summary>
        /// One dictionary per AssetCacheGroup value below Max, indexed by the enum's integer value.
        /// </summary>
        static Dictionary<string, AssetBundle>[] dicGroupList = CreateGroupList_();

        static Dictionary<string, AssetBundle>[] CreateGroupList_()
        {
            var list = new Dictionary<string, AssetBundle>[(int)AssetCacheGroup.Max];
            for (var i = 0; i < list.Length; ++i)
                list[i] = new Dictionary<string, AssetBundle>();
            return list;
        }
        
	    /// <summary>
	    /// Each bundle of the group is unloaded and also dropped from the flat map, so
	    /// GetAssetCache stops returning it; the flag goes straight to AssetBundle.Unload and
	    /// decides whether objects already loaded from the bundle are destroyed too.
	    /// </summary>
	    public static void ClearGroupAssetCache(AssetCacheGroup group, bool unloadAllLoadedObject)
	    {
            var dicList = dicGroupList[(int)group];

            foreach (var elem in dicList)
            {
                elem.Value.Unload(unloadAllLoadedObject);
                dicAssetBundle_.Remove(elem.Key);
            }
            dicList.Clear();
        }

        /// <summary>
        /// Group maps only hold references, so clearing them is enough; each bundle is unloaded
        /// once through the flat map, which holds every cached bundle.
        /// </summary>
        public static void ClearAllAssetCache(bool unloadAllLoadedObject)
        {
            for (var group = AssetCacheGroup.DontDestroy; group < AssetCacheGroup.Max; ++group)
                dicGroupList[(int)group].Clear();

            foreach (var item in dicAssetBundle_.Values)
                item.Unload(unloadAllLoadedObject);

            dicAssetBundle_.Clear();
        }

        /// <summary>
        /// Called by a finished download before its callbacks run. A duplicate key logs a warning
        /// and keeps the first bundle, so the new one is tracked by neither map and the Clear
        /// methods will not unload it.
        /// </summary>
        static internal void AddToAssetCache(AssetCacheGroup group, string keySubPath, AssetBundle ab)
		{
			keySubPath = keySubPath.ToLower();

			if (dicAssetBundle_.ContainsKey(keySubPath))
			{
				Debug.LogWarning (string.Format("RPU: ABCache add duplicated asset - {0}", keySubPath));
				return;
			}
		    var dicList = dicGroupList[(int) group];

		    dicList.Add(keySubPath, ab);
		    dicAssetBundle_.Add(keySubPath, ab);
		}

		/// <summary>
		/// Fraction of weighted work done among requests tracked since the last BeginProgress, or 1
		/// when nothing is tracked.
		/// </summary>
		public static float progress 
		{
			get {
				return serviceProgress_.progress;
			}
		}

		/// <summary>
		/// Sum of the weights registered since BeginProgress: file sizes from the patch info, or 1
		/// per file.
		/// </summary>
		public static float cntTotal 
		{
			get {
				return serviceProgress_.cntTotal;
			}
		}

		static bool isProgressActive = false;
		/// <summary>
		/// A second Begin without End only warns and still resets. Requests still in flight from
		/// before the reset keep reporting into the same counts.
		/// </summary>
		public static void BeginProgress()
		{
			if (isProgressActive)
				Debug.LogWarning ("RPU: BeginProgress Invalid Begin/End Pair.");
			
			isProgressActive = true;

			serviceProgress_.cntComplete = serviceProgress_.cntTotal = 0f;
		}

		/// <summary>
		/// Only stops new requests from joining; requests already registered keep reporting until
		/// they finish, and the counts stay until the next BeginProgress.
		/// </summary>
		public static void EndProgress()
		{
			if (!isProgressActive)
				Debug.LogWarning ("RPU: EndProgress Invalid Begin/End Pair.");

			isProgressActive = false;
		}

        /// <summary>
        /// Totals use the same weight units as progSize_. Example: weights 100 and 300 give
        /// cntTotal 400; after the first finishes and the second reports 50%, curRatio is 150 and
        /// progress is (100+150)/400 = 0.625.
        /// </summary>
        internal class Progress // Cumulative Progress users
        {
			internal float cntTotal = 0;
			internal float cntComplete = 0;
			internal float curRatio = 0;

			public float progress
			{
				get {
					// A zero total reads as complete rather than dividing by zero.
					return cntTotal==0f? 1f : (cntComplete+curRatio)/cntTotal;
				}
			}

			public void AddRequestCount(float ratio)
			{
				cntTotal += ratio;
			}

			/// <summary>
			/// curRatio holds only the partial share of whichever in-flight request reported last,
			/// since concurrent downloads overwrite it in turn; it is cleared once a request's full
			/// weight is counted.
			/// </summary>
			public void AddCompleteCount(float ratio)
			{
				cntComplete += ratio;
				curRatio = 0;
			}

			public void SetCurrentRatio(float ratio)
			{
				curRatio = ratio;
			}
		}

        /// <summary>
        /// downloadQueue_ holds requests not yet started; currentDownloadList_ holds every request
        /// from Enqueue until Release, waiting or downloading.
        /// </summary>
        internal class RequestQueue
        {
            Queue<RWWW>                     downloadQueue_ = new Queue<RWWW>();
            Dictionary<string, RWWW>        currentDownloadList_ = new Dictionary<string, RWWW>();

            internal int QueueCount 
            { 
                get { return downloadQueue_.Count; } 
            }
            
            /// <summary>
            /// Queue.Peek throws when empty, so check QueueCount first.
            /// </summary>
            internal RWWW PeekItem()
            {
                return downloadQueue_.Peek();
            }
            
            /// <summary>
            /// Dictionary.Add throws on a key already present, so callers must check TryGetValue
            /// first, as the Load methods do.
            /// </summary>
            internal void Enqueue(RWWW rwww)
            {
                downloadQueue_.Enqueue(rwww);
                currentDownloadList_.Add(rwww.keySubPath_, rwww);
            }
            

            internal RWWW Dequeue()
            {
                return downloadQueue_.Dequeue();
            }
            
            /// <summary>
            /// Returns every tracked request, queued or in flight, to the pool; Reset calls it
            /// after stopping the coroutines, so no running download still uses a released object.
            /// </summary>
            internal void Clear()
            {
                downloadQueue_.Clear();
                foreach (var item in currentDownloadList_.Values)
                    wwwPool_.Release(item);
                currentDownloadList_.Clear();
            }

            /// <summary>
            /// Called at the end of each download coroutine; it frees the slot Update took when
            /// starting the request, and releasing to the pool runs OnRelease.
            /// </summary>
            internal void Release(RWWW rwww)
            {
                currentDownloadList_.Remove(rwww.keySubPath_);
                wwwPool_.Release(rwww);

                tokenCount_--;
                if (tokenCount_ < 0)
                    Debug.LogWarning (string.Format ("Invalid www download token count = {0}.", tokenCount_));
            }

            internal bool TryGetValue(string key, out RWWW rwww)
            {
                rwww = null;
                return currentDownloadList_.TryGetValue(key, out rwww);
            }
        }

		/// <summary>
		/// One pooled load request: its key, source mode, cache group, progress weight, the
		/// callbacks of every caller that asked for the key, and the AsyncWait handles given back
		/// to them.
		/// </summary>
		[Pool(128, 16)]
        internal class RWWW: IPoolable
        {
            internal string keySubPath_;
            WWW             www_;
            WWWMode         mode_;
            bool            IsTeldetecCacheSaveCallbackRegistered;

            List<WWWDownloadCallback>   callbackList_ = new List<WWWDownloadCallback>();
			/// <summary>
			/// Shared sink for requests made outside a progress span, so the coroutine can report
			/// without null checks; nothing reads it.
			/// </summary>
			static Progress 	nullProgress = new Progress();
			Progress	wProgress_ = nullProgress;
			internal List<AsyncWait> asyncWaitList_ = new List<AsyncWait>();
            int progSize_;
            AssetCacheGroup assetCacheGroup_;

            /// <summary>
            /// wProgress_ is reset here because OnRelease sets it to null; otherwise a reused
            /// request not given progress would throw when reporting.
            /// </summary>
            void	IPoolable.OnAcquire ()
			{
				asyncWaitList_.Clear();
				wProgress_ = nullProgress;
			}

			/// <summary>
			/// Completes any pending waits, so callers blocked on an AsyncWait are released even
			/// when Reset clears a request before it ran.
			/// </summary>
			void	IPoolable.OnRelease()
            {
				if (www_ != null)
					www_.Dispose();
				www_ = null;
                callbackList_.Clear();
                IsTeldetecCacheSaveCallbackRegistered = false;

				wProgress_ = null;
				progSize_ = 0;
				assetCacheGroup_ = AssetCacheGroup.None;

                foreach (var wait in asyncWaitList_)
                    wait.isDone = true;
                asyncWaitList_.Clear();
            }

			/// <summary>
			/// Lowercases the key so it matches the map key the Load methods use; later callers are
			/// appended with AddCallback.
			/// </summary>
			internal void Set(WWWMode mode, string keySubPath, AssetCacheGroup acgroup, WWWDownloadCallback cc)
            {
                mode_ = mode;
				keySubPath_ = keySubPath.ToLower();
				assetCacheGroup_ = acgroup;
				callbackList_.Add(cc);
            }

			/// <summary>
			/// Weights the request by its total file size from the patch info, so large files move
			/// the bar more; files unknown to the patch system count as 1.
			/// </summary>
			internal void SetProgress(Progress prg)
			{
				wProgress_ = prg;

				// Cache 리스트 파일에서 업데이트 파일이냐?
				if (GetPatchInfo != null)
				{
					float version = 0;
					int totalFileSize = 0;
					string remoteURL = null;
					if (GetPatchInfo(keySubPath_, out version, out totalFileSize, out remoteURL))
					{
						progSize_ = totalFileSize;
					}
					else
						progSize_ = 1;	// 패치 제외 파일들.
				}

				// A reported size of 0 or less, or the 0 left by OnRelease when no patch delegate
				// is set, becomes 1, so every request adds weight.
				if (progSize_ < 1)
					progSize_ = 1;

				wProgress_.AddRequestCount(progSize_);
			}
			
            /// <summary>
            /// Each caller gets its own wait from AsyncWait's pool; all are set done when the
            /// download ends or the request is released.
            /// </summary>
            internal AsyncWait GetAsyncWait()
            {
                var wait = AsyncWait.awaitPool.Acquire();
                asyncWaitList_.Add(wait);
                return wait;
            }
            
            internal void AddCallback(WWWDownloadCallback cc)
            {
                callbackList_.Add(cc);
            }            
            
            /// <summary>
            /// When CreateWWW_ returns null (missing patch delegate, or a repeated custom-cache
            /// call), no callback runs, but progress still completes, waits are set done and the
            /// slot is freed.
            /// </summary>
            internal IEnumerator WWWDownloadProcess()
            {
                www_ = CreateWWW_();

                if (www_ != null)  
                {
					while (!www_.isDone)
					{
						yield return 0;
						// Partial progress in weight units: a 300-weight file at 40% reports 120.
						wProgress_.SetCurrentRatio(www_.progress * progSize_);
					}
                    
					var isError = !string.IsNullOrEmpty(www_.error);
                    if (isError)
                    {
                        Debug.LogError (string.Format ("RPU: {0} - {1}", www_.error, www_.url));
                    }

                    // The bundle is cached before callbacks run, so a callback can already find it
                    // with GetAssetCache; failed downloads are not cached.
                    if (!isError && assetCacheGroup_ < AssetCacheGroup.Max)
						AddToAssetCache(assetCacheGroup_, keySubPath_, www_.assetBundle);

					// Callbacks run one after another, each a coroutine that must finish before
					// the next starts. The request stays registered meanwhile, and Count is
					// re-read each pass, so callers joining now are appended and still run.
					for (var i=0; i<callbackList_.Count; ++i)
                    {
						if (callbackList_[i] != null)
                        	yield return rpuMono_.StartCoroutine(callbackList_[i].Invoke(www_, isError));
                    }
                }
				wProgress_.AddCompleteCount(progSize_);
                if (www_ != null)
                    www_.Dispose();

                foreach (var wait in asyncWaitList_)
                    wait.isDone = true;
                // Must be last: Release returns this object to the pool, where OnRelease clears
                // its state.
                reQueue_.Release(this);
            }


            /// <summary>
            /// HTTP and any mode not listed fall through to the plain remote URL.
            /// </summary>
            WWW CreateWWW_()
            {
                if (mode_ == WWWMode.FILE)
                {
                    return WWWLocalFile_(keySubPath_);
                }
                else if (mode_ == WWWMode.UNITY_CACHE)
                {
                    return WWWUnityCache_(keySubPath_);
                }
                else if (mode_ == WWWMode.TELDETEC_CACHE)
                {
                    return WWWTeldetecCache_(keySubPath_);
                }
                else if (mode_ == WWWMode.VHTTP)
                {
                    return WWWVersionHTTP_(keySubPath_);
                }

                return WWWAbsoluteURL_(keySubPath_);
            }

            WWW WWWAbsoluteURL_(string keySubPath)
            {
                var fullURL = GetHTTPFilePath_(keySubPath);
                return new WWW(fullURL); 
            }

            /// <summary>
            /// Without the patch delegate the versioned path cannot be resolved, so null is
            /// returned and nothing is downloaded.
            /// </summary>
            WWW WWWVersionHTTP_(string keySubPath)
            {
                if (GetPatchInfo == null)
                {
                    Debug.LogError("RPU: WWWVersionHTTP_() need external patch system delegate.");
                    return null;
                }

				string fullURL;
				int fileSize;
				float version;
				// Whether the key is listed is ignored here; the fallback URL is used either way.
				GetHTTPVersionedFilePath_(keySubPath, out fullURL, out version, out fileSize);

                return new WWW(fullURL);
            }

            WWW WWWLocalFile_(string keySubPath)
            {
                var fullPath = GetLocalFilePath_(keySubPath);
                return new WWW(fullPath);
            }

            /// <summary>
            /// Fits Unity's integer-versioned cache by scaling the version by 100 and rounding:
            /// 1.25 becomes 125 and 1.234 becomes 123, so versions differing only past the second
            /// decimal share a cache entry.
            /// </summary>
            WWW WWWUnityCache_(string keySubPath)
            {
                if (GetPatchInfo == null)
                {
                    Debug.LogError("RPU: WWWUnityCache_() need external patch system delegate.");
                    return null;
                }

                string fullURL;
				int fileSize;
				float version;
				bool isIncluded = GetHTTPVersionedFilePath_(keySubPath, out fullURL, out version, out fileSize);
                if (isIncluded)
                {
                    var v = (int)Math.Round(version * 100);
                    return WWW.LoadFromCacheOrDownload(fullURL, v);
                }

                // Keys not in the patch list are fetched without Unity's cache.
                Debug.LogWarning(string.Format("RPU: Requested url is not exist in the patch system. {0}", fullURL));
                return new WWW(fullURL);
            }

            /// <summary>
            /// A listed key whose version TeldetecCache already holds loads from the local root
            /// instead of the network.
            /// </summary>
            WWW WWWTeldetecCache_(string keySubPath)
            {
                if (GetPatchInfo == null)
                {
                    Debug.LogError("RPU: WWWTeldetecCache_() need external patch system delegate.");
                    return null;
                }

                string fullURL;
                int fileSize;
                float version;
                bool isIncluded = GetHTTPVersionedFilePath_(keySubPath, out fullURL, out version, out fileSize);

				if (isIncluded && TeldetecCache.IsVersionCached(keySubPath, version))
				{
					var fullPath = GetLocalFilePath_(keySubPath);
					return new WWW(fullPath);
				}

				// Otherwise the remote file is fetched, and for a non-negative version the
				// callback from TeldetecCache.GetCacheSaveCallback is appended after the callers'
				// callbacks. The flag is cleared only by OnRelease, so a second call on the same
				// acquisition returns null.
				if (!IsTeldetecCacheSaveCallbackRegistered)
				{
					IsTeldetecCacheSaveCallbackRegistered = true;

					if (version >= 0f)
					    AddCallback(TeldetecCache.GetCacheSaveCallback(keySubPath, version, fileSize));
                    else
                        Debug.Log(string.Format("RPU: TeldetecCache skip unversioned assetbundle. {0}", fullURL));

                    return new WWW(fullURL);
                }

                return null;
            }

            /// <summary>
            /// Plain concatenation; localRoot_ already ends in a separator, so a key starting with
            /// a slash yields a doubled one.
            /// </summary>
            string GetLocalFilePath_(string keySubPath)
            {
                return string.Format("{0}{1}", localRoot_, keySubPath);
            }
            
            string GetHTTPFilePath_(string keySubPath)
            {
                return string.Format("{0}{1}", remoteURL_, keySubPath);
            }

            /// <summary>
            /// Calls GetPatchInfo without a null check, so callers check it first. With version
            /// control on and the key listed, the patch root goes in between: remoteURL_ R, root
            /// "v2" and key "ui/a" give R + "v2/ui/a". Otherwise it is remoteURL_ plus the key. The
            /// result says whether the key is listed, whatever IsVersionControl is.
            /// </summary>
            bool GetHTTPVersionedFilePath_(string keySubPath, out string fullURL, out float version, out int fileSize)
            {
                string remoteRootFromPatchSystem = null;
                var isIncluded = GetPatchInfo(keySubPath, out version, out fileSize, out remoteRootFromPatchSystem);

                if (IsVersionControl && isIncluded)
                {
                    var addSlash2Middle = string.Empty;
                    if (!string.IsNullOrEmpty(remoteRootFromPatchSystem) && keySubPath.IndexOf("/") != 0)
                        addSlash2Middle = "/";

                    fullURL = string.Format("{0}{1}{2}{3}", remoteURL_, remoteRootFromPatchSystem, addSlash2Middle, keySubPath);
                }
                else
                {
                    if (!isIncluded)
                        Debug.LogWarning(string.Format("RPU: Not found patch information. {0}", keySubPath));

                    fullURL = string.Format("{0}{1}", remoteURL_, keySubPath);
                }
                return isIncluded;
            }
        }

        #region patch
        /// <summary>
        /// SetDefaultService reads it to decide whether to initialise TeldetecCache, so set it
        /// before that call; it also decides whether versioned URLs include the patch root.
        /// </summary>
        static bool IsVersionControl;

		internal static string remoteURL_;
		internal static string localRoot_;

        static WWWMode mode_ = WWWMode.FILE;
		/// <summary>
		/// Downloads started by Update and not yet released; Update keeps it below TOKEN_LIMIT.
		/// </summary>
		static int  tokenCount_ = 0;
		
		const int TOKEN_LIMIT = 3;

		static RPUMono rpuMono_;


        public static void SetVersionControl(bool onOff)
        {
            IsVersionControl = onOff;
        }
        
        public static bool IsLocalAssetMode
        {
            get { return mode_ == WWWMode.FILE; }
        }

        public static bool WaitUnityCacheReady
        {
            get { return mode_ == WWWMode.UNITY_CACHE; }
        }
        
        /// <summary>
        /// The user callback is stored on RPUMono and both downloaders are passed to it.
        /// </summary>
        public static void SetPatchSystemFileDownloader(RPUMono.DownloadPatchListFile mobile, RPUMono.DownloadPatchListFile final, Action userCallback)
        {
            RPUMono.CustomProcessAfterPatchListComplete = userCallback;
            RPUMono.SetPatchSystemFileDownloader(mobile, final);
        }

        static ExtPatchInfo GetPatchInfo;

        public static void SetDefaultService(WWWMode mode, string remoteURL, string localRoot, ExtPatchInfo extPatchInfo)
        {
            string prefix = string.Empty;
            string suffix = string.Empty;

            remoteURL = remoteURL.ToLower();

			if (!remoteURL.StartsWith("http://") && !remoteURL.StartsWith("https://"))
                prefix = "http://";
            
			if (!remoteURL.EndsWith("/"))
                suffix = "/";
            
            remoteURL = string.Format("{0}{1}{2}", prefix, remoteURL, suffix);
            
			prefix = suffix = string.Empty;
            if (!localRoot.StartsWith("file:///", StringComparison.OrdinalIgnoreCase))
            {
                if (localRoot.StartsWith("/"))
                {
                    prefix = "file://";
                }
                else
                {
                    prefix = "file:///";
                }
            }
            if (!localRoot.EndsWith("/") && !localRoot.EndsWith("\\"))
                suffix = "/";
            
            localRoot = string.Format("{0}{1}{2}", prefix, localRoot, suffix);

            remoteURL_ = remoteURL;
            localRoot_ = localRoot;

            NDebug.Log("RPU: Initialize URL={0}, LocalRoot={1}", remoteURL_, localRoot_);

            GetPatchInfo = extPatchInfo;

            // Runs only if SetVersionControl(true) was called before this.
            if (IsVersionControl)
            {
                TeldetecCache.InitiailzeCustumCaching(localRoot_);
            }

            mode_ = mode;

            // Downloads run as coroutines on this component, so it is fetched or added on
            // ImmortalMono's object and kept across scene loads.
            rpuMono_ = ImmortalMono.gameObject.GetComponent<RPUMono>();
            if (rpuMono_ == null)
                rpuMono_ = ImmortalMono.gameObject.AddComponent<RPUMono>();
            ImmortalMono.gameObject.SetActive(true);
            rpuMono_.SetPath(remoteURL_, localRoot_);
            
            GameObject.DontDestroyOnLoad(rpuMono_);
        }

		/// <summary>
		/// Stopping the coroutines means their own Release never runs, hence the token reset. The
		/// queue then releases all tracked requests, completing their waits, and the whole cache is
		/// unloaded along with objects loaded from it.
		/// </summary>
		public static void Reset()
		{
			tokenCount_ = 0;
			rpuMono_.StopAllCoroutines();
			reQueue_.Clear();
			ClearAllAssetCache(true);
		}

		/// <summary>
		/// Counts every AssetBundle object Unity has loaded, not only those in this cache.
		/// </summary>
		public static int CountLoadedAssetBundle
		{
			get {
				return Resources.FindObjectsOfTypeAll(typeof(AssetBundle)).Length;
			}
		}

		// public API
		public static AsyncWait LoadAsyncFromFile(string keySubPath, WWWDownloadCallback callback, AssetCacheGroup acGroup)
		{
			// A key already queued or downloading gets this callback added and a fresh wait, so
			// the file is fetched once; the later call's cache group is ignored.
			keySubPath = keySubPath.ToLower();

			RWWW rwww;
			if (reQueue_.TryGetValue(keySubPath, out rwww))
			{
				if (rwww != null)
					rwww.AddCallback(callback);

				return rwww.GetAsyncWait();
			}

			// Otherwise a pooled request is set up; it joins progress only if a span is open and
			// starts once Update gives it a slot.
			rwww = wwwPool_.Acquire();
            rwww.Set(WWWMode.FILE, keySubPath, acGroup, callback);

			if (isProgressActive)
				rwww.SetProgress(serviceProgress_);

			reQueue_.Enqueue(rwww);

			return rwww.GetAsyncWait();
		}
        
        /// <summary>
        /// Same flow as LoadAsyncFromFile, but fetched from remoteURL_ plus the key without patch
        /// info.
        /// </summary>
        public static AsyncWait LoadAsyncFromPureWeb(string keySubPath, WWWDownloadCallback callback, AssetCacheGroup acGroup)
		{
			keySubPath = keySubPath.ToLower();

			RWWW rwww;
            if (reQueue_.TryGetValue(keySubPath, out rwww))
			{
				if (rwww != null)
					rwww.AddCallback(callback);

                return rwww.GetAsyncWait();
            }

            rwww = wwwPool_.Acquire();
            rwww.Set(WWWMode.HTTP, keySubPath, acGroup, callback);

			if (isProgressActive)
				rwww.SetProgress(serviceProgress_);

            reQueue_.Enqueue(rwww);
            
            return rwww.GetAsyncWait();
        }

        /// <summary>
        /// Same flow through the versioned URL; without the patch delegate the request finishes
        /// with no callback run.
        /// </summary>
        public static AsyncWait LoadAsyncFromVersionWeb(string keySubPath, WWWDownloadCallback callback, AssetCacheGroup acGroup)
        {
			keySubPath = keySubPath.ToLower();

			RWWW rwww;
            if (reQueue_.TryGetValue(keySubPath, out rwww))
			{
				if (rwww != null)
					rwww.AddCallback(callback);
				
                return rwww.GetAsyncWait();
            }

            rwww = wwwPool_.Acquire();
            rwww.Set(WWWMode.VHTTP, keySubPath, acGroup, callback);

			if (isProgressActive)
				rwww.SetProgress(serviceProgress_);

            reQueue_.Enqueue(rwww);

            return rwww.GetAsyncWait();
        }

        /// <summary>
        /// Same flow using the mode given to SetDefaultService, so the source can change without
        /// changing callers.
        /// </summary>
        public static AsyncWait LoadAsyncManagedMode(string keySubPath, WWWDownloadCallback callback, AssetCacheGroup acGroup)
        {
			keySubPath = keySubPath.ToLower();

            RWWW rwww;
            if (reQueue_.TryGetValue(keySubPath, out rwww))
			{
				if (rwww != null)
					rwww.AddCallback(callback);

                return rwww.GetAsyncWait();
            }

            rwww = wwwPool_.Acquire();
            rwww.Set(mode_, keySubPath, acGroup, callback);

			if (isProgressActive)
				rwww.SetProgress(serviceProgress_);
			
            reQueue_.Enqueue(rwww);

            return rwww.GetAsyncWait();
        }


		/// <summary>
		/// Starts queued requests in order while slots are free. Example: two in flight and five
		/// queued, so one starts and four wait for releases.
		/// </summary>
		internal static void Update()
		{
            while (tokenCount_ < TOKEN_LIMIT && reQueue_.QueueCount > 0)
            {
                var rwww = reQueue_.Dequeue();
				rpuMono_.StartCoroutine(rwww.WWWDownloadProcess());
                ++tokenCount_;
            }
		}
        
        #region TeldetecCache
        /// <summary>
        /// Unlike SetDefaultService, this initialises the custom cache whatever IsVersionControl
        /// is.
        /// </summary>
        public static void InitiailzeCustumCaching_WithOutReadCachelist(string localRoot)
        {
            TeldetecCache.InitiailzeCustumCaching_WithOutReadCachelist(localRoot);
        }

        public static void AddCacheListIncludeFileSize(string url, int nVersion, long fileSize)
        {
            TeldetecCache.AddCacheListIncludeFileSize(url, nVersion, fileSize);
        }

        public static void SaveCacheList()
        {
            TeldetecCache.SaveCacheList();
        }

        public static void Clear_CacheList()
        {
            TeldetecCache.Clear_CacheList();
        }
        #endregion TeldetecCache

        #endregion patch
	}

}
