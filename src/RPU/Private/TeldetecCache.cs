/*
 * Keeps a disk cache of downloaded asset bundles under a local root, indexed by an in-memory
 * dictionary from sub-path to version and size that is persisted in cachelist.txt. One of the
 * initialize methods must run first to set the root and create the dictionary;
 * InitiailzeCustumCaching also loads the saved index. IsVersionCached compares a requested version
 * against the stored entry and then confirms the file on disk, remembering a positive result.
 * Downloads are saved through the callback from GetCacheSaveCallback, which writes the bytes,
 * registers the entry only when the size matches, and rewrites the index file.
 */
namespace RPU.Private
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using UnityEngine;

    internal class TeldetecCache
    {
        /// <summary>
        /// One index entry, which also carries the save callback for its own download.
        /// </summary>
        internal class CacheItem
        {
            /// <summary>
            /// Set only by the disk check in IsVersionCached_, so once true later lookups skip that
            /// check; the save callback resets it to false while rewriting the file.
            /// </summary>
            public bool isExistLocalFile;

            public string keySubPath { get; set; }

            public float version { get; set; }

            public long fileSize { get; set; }

            /// <summary>
            /// Iterator, so nothing runs until the caller steps it, for example as a coroutine. On
            /// an error or missing bytes it ends without writing anything and without touching the
            /// index or cachelist.txt.
            /// </summary>
            internal IEnumerator CallbackSaveAssetBundle(WWW www, bool error)
            {
                byte[] bytes = www.bytes;
                if (error || (bytes == null))
                {
                    if (www.bytes == null)
                    {
                        Debug.LogError(string.Format("RPU: TeldetecCache www.bytes is null! {0}", www.url));
                    }
                    yield break;
                }
                else
                {
                    string filePath = string.Format("{0}{1}", TeldetecCache.localRoot_, this.keySubPath);
                    // Collapses the doubled slash that appears when the root ends with '/' and the
                    // key starts with one.
                    filePath = filePath.Replace("//", "/");
                    try
                    {
                        // Creates each parent directory in turn, leaving out the last segment,
                        // which is the file name; for "c/d/x/y.bin" it makes sure "c/", "c/d/" and
                        // "c/d/x/" exist.
                        string[] strArray = filePath.Split(new char[] { '/' });
                        StringBuilder builder = new StringBuilder();
                        for (int i = 0; i < (strArray.Length - 1); i++)
                        {
                            builder.AppendFormat("{0}{1}", strArray[i], '/');
                            string path = builder.ToString();
                            if (!Directory.Exists(path))
                            {
                                Directory.CreateDirectory(path);
                            }
                        }
                        this.isExistLocalFile = false;
                        // The old file is removed so File.Create starts from an empty file.
                        if (File.Exists(filePath))
                        {
                            File.Delete(filePath);
                        }
                        using (FileStream stream = File.Create(filePath))
                        {
                            using (BinaryWriter writer = new BinaryWriter(stream, Encoding.UTF8))
                            {
                                writer.Write(bytes, 0, bytes.Length);
                                // The downloaded length is added to spaceOccupied before the size
                                // check below.
                                TeldetecCache.spaceOccupied += bytes.Length;
                                // A length that differs from the expected fileSize drops the key
                                // from the index and deletes the file, so later lookups miss; for
                                // example an expected 1024 bytes against 1000 downloaded takes
                                // this branch.
                                if (this.fileSize != bytes.Length)
                                {
                                    Debug.LogError(string.Format("RPU: TeldetecCahche Not Match File={0} InfoSize={1} DownSize={2}", this.keySubPath, this.fileSize, bytes.Length));
                                    if (TeldetecCache.cacheList_.ContainsKey(this.keySubPath))
                                    {
                                        TeldetecCache.cacheList_.Remove(this.keySubPath);
                                    }
                                    try
                                    {
                                        if (File.Exists(filePath))
                                        {
                                            File.Delete(filePath);
                                        }
                                    }
                                    catch (Exception exception)
                                    {
                                        Debug.LogWarning(string.Format("RPU: TeldetecCache Fail! delete file. (Path=\"{1}\") : {0}", exception, filePath));
                                    }
                                }
                                else if (!TeldetecCache.cacheList_.ContainsKey(this.keySubPath))
                                {
                                    TeldetecCache.cacheList_.Add(this.keySubPath, this);
                                }
                                else
                                {
                                    TeldetecCache.cacheList_.Remove(this.keySubPath);
                                    TeldetecCache.cacheList_.Add(this.keySubPath, this);
                                }
                            }
                        }
                    }
                    catch (Exception exception2)
                    {
                        // Any IO failure removes the key from the index so that no entry remains
                        // for a file that failed to save.
                        TeldetecCache.RemoveCacheItem_(this.keySubPath);
                        Debug.LogError(string.Format("RPU: TeldetecCache Fail! file save. (Path=\"{1}\") : {0}", exception2, www.url));
                    }
                    // The index is rewritten after every attempt that had bytes, whether it
                    // succeeded or not.
                    TeldetecCache.SaveCacheList();
                }
            }
        }
        public TeldetecCache()
        {
        }

        #region Static
        /// <summary>
        /// Drops the first eight characters of localRoot on Windows platforms and seven elsewhere,
        /// so the argument must be at least that long. Keys and cachelist.txt are later appended to
        /// the rest directly, with no separator added.
        /// </summary>
        internal static void InitiailzeCustumCaching(string localRoot)
        {
            if (((Application.platform == RuntimePlatform.WindowsEditor) || (Application.platform == RuntimePlatform.WindowsPlayer)) || (Application.platform == RuntimePlatform.WindowsWebPlayer))
            {
                localRoot_ = localRoot.Substring(8);
            }
            else
            {
                localRoot_ = localRoot.Substring(7);
            }
            cacheList_ = new Dictionary<string, CacheItem>();
            // Fills the new dictionary from the saved index file.
            _ReadCacheList();
        }

        /// <summary>
        /// Same root setup, but starts with an empty index and leaves cachelist.txt as it is until
        /// the next save.
        /// </summary>
        public static void InitiailzeCustumCaching_WithOutReadCachelist(string localRoot)
        {
            if (((Application.platform == RuntimePlatform.WindowsEditor) || (Application.platform == RuntimePlatform.WindowsPlayer)) || (Application.platform == RuntimePlatform.WindowsWebPlayer))
            {
                localRoot_ = localRoot.Substring(8);
            }
            else
            {
                localRoot_ = localRoot.Substring(7);
            }
            cacheList_ = new Dictionary<string, CacheItem>();
        }

        /// <summary>
        /// After this cacheList_ is null, so an initialize method must run again before any call
        /// that uses the index.
        /// </summary>
        public static void Clear_CacheList()
        {
            if (cacheList_ != null)
            {
                cacheList_.Clear();
                cacheList_ = null;
            }
        }

        /// <summary>
        /// Adds a new entry with fileSize 0, or raises the version of an existing one and never
        /// lowers it: with an entry at 3, a call with 5 stores 5 and a call with 2 keeps 3. The int
        /// version is stored as a float.
        /// </summary>
        internal static void AddCacheList(string url, int nVersion)
        {
            url = url.ToLower();
            CacheItem item = null;
            cacheList_.TryGetValue(url, out item);
            if (item == null)
            {
                item = new CacheItem();
                item.keySubPath = url;
                item.version = nVersion;
                cacheList_.Add(item.keySubPath, item);
            }
            else if (item.version < nVersion)
            {
                item.version = nVersion;
            }
        }

        /// <summary>
        /// As AddCacheList, but fileSize is set only when the entry is created; an existing entry
        /// keeps its old size even when its version rises.
        /// </summary>
        internal static void AddCacheListIncludeFileSize(string url, int nVersion, long fileSize)
        {
            url = url.ToLower();
            CacheItem item = null;
            cacheList_.TryGetValue(url, out item);
            if (item == null)
            {
                item = new CacheItem();
                item.keySubPath = url;
                item.version = nVersion;
                item.fileSize = fileSize;
                cacheList_.Add(item.keySubPath, item);
            }
            else if (item.version < nVersion)
            {
                item.version = nVersion;
            }
        }

        /// <summary>
        /// Replaces the in-memory index with the contents of cachelist.txt, leaving it empty when
        /// the file is missing. Each record is a length-prefixed UTF-8 string, a 4-byte float and
        /// an 8-byte long, in the order SaveCacheList writes them, read until PeekChar reports the
        /// end. Each size read is added to spaceOccupied.
        /// </summary>
        public static void ReadCacheList()
        {
            string path = string.Format("{0}cachelist.txt", localRoot_);
            cacheList_.Clear();
            if (File.Exists(path))
            {
                try
                {
                    using (System.IO.FileStream stream = System.IO.File.Open(path, System.IO.FileMode.Open))
                    {
                        using (BinaryReader reader = new BinaryReader(stream, Encoding.UTF8))
                        {
                            while (reader.PeekChar() != -1)
                            {
                                CacheItem item = new CacheItem();
                                item.keySubPath = reader.ReadString().ToLower();
                                item.version = reader.ReadSingle();
                                item.fileSize = reader.ReadInt64();
                                spaceOccupied += item.fileSize;

                                // Add throws if two saved keys become equal after lowercasing; the
                                // catch below then ends the read, keeping the entries already
                                // loaded.
                                cacheList_.Add(item.keySubPath, item);
                            }
                        }
                    }
                }
                catch (Exception exception)
                {
                    Debug.LogError(exception);
                }

                Debug.Log(string.Format("CustomCaching. Read ({0}) cache item list from {1}.", cacheList_.Count, path));
            }
        }

        internal static void _ReadCacheList()
        {
            ReadCacheList();
        }

        /// <summary>
        /// Overwrites cachelist.txt with every entry in the dictionary, in the record format
        /// ReadCacheList expects. Errors are logged as warnings and not rethrown.
        /// </summary>
        internal static void SaveCacheList()
        {
            string path = string.Format("{0}cachelist.txt", localRoot_);

            path = path.Replace("//", "/");

            try
            {
                using (FileStream stream = File.Create(path))
                {
                    using (BinaryWriter writer = new BinaryWriter(stream, Encoding.UTF8))
                    {
                        foreach (CacheItem item in cacheList_.Values)
                        {
                            writer.Write(item.keySubPath);
                            writer.Write(item.version);
                            writer.Write(item.fileSize);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Debug.LogWarning(exception);
            }
            Debug.Log(string.Format("CustomCaching. Save cache item list. ({0})", cacheList_.Count));
        }

        /// <summary>
        /// Only warns when the root is unset and still performs the lookup.
        /// </summary>
        internal static bool IsVersionCached(string keySubPath, float version)
        {
            if (string.IsNullOrEmpty(localRoot_))
            {
                Debug.LogWarning("RPU: TeldetecCache local root is not initialized.");
            }
            string str;
            CacheItem item;
            return IsVersionCached_(keySubPath, version, out item, out str);
        }

        /// <summary>
        /// Only clears the in-memory index, and only when the directory exists; no files are
        /// removed here.
        /// </summary>
        internal static void DeleteCacheFolder(string strRootPath)
        {
            if (Directory.Exists(strRootPath))
            {
                cacheList_.Clear();
            }
        }

        #endregion

        #region Member
        /// <summary>
        /// A hit needs an entry whose version is at least the one requested and whose file exists:
        /// with an entry at 2.0, a request for 3.0 returns false with a null localPath, while a
        /// request for 1.0 builds root plus key and checks that file.
        /// </summary>
        internal static bool IsVersionCached_(string keySubPath, float version, out CacheItem cItem, out string localPath)
        {
            cItem = GetCacheItem_(keySubPath);
            if ((cItem == null) || (cItem.version < version))
            {
                localPath = null;
                return false;
            }
            localPath = string.Format("{0}{1}", localRoot_, cItem.keySubPath);
            if (!cItem.isExistLocalFile)
            {
                cItem.isExistLocalFile = IsExistLocalFile_(localPath);
            }
            return cItem.isExistLocalFile;
        }

        /// <summary>
        /// Exact, case-sensitive key match; keys added through AddCacheList and ReadCacheList are
        /// lowercase.
        /// </summary>
        private static CacheItem GetCacheItem_(string keySubPath)
        {
            CacheItem item = null;
            cacheList_.TryGetValue(keySubPath, out item);
            return item;
        }

        private static void RemoveCacheItem_(string keySubPath)
        {
            if (cacheList_.ContainsKey(keySubPath))
            {
                cacheList_.Remove(keySubPath);
            }
        }

        private static bool IsExistLocalFile_(string path)
        {
            if (!File.Exists(path))
            {
                Debug.Log(string.Format("CustomCaching. File not found. (path=\"{0}\")", path));
                return false;
            }
            return true;
        }

        /// <summary>
        /// The item is new and not yet in the index; the returned delegate is bound to it, and it
        /// joins the index only when the callback saves a file of matching size.
        /// </summary>
        internal static WWWDownloadCallback GetCacheSaveCallback(string keySubPath, float version, long fileSize)
        {
            var ci = new CacheItem();
            ci.keySubPath = keySubPath;
            ci.version = version;
            ci.fileSize = fileSize;
            return ci.CallbackSaveAssetBundle;
        }

        /// <summary>
        /// Empty until an initialize method runs; IsVersionCached warns while it is empty.
        /// </summary>
        static string localRoot_ = string.Empty;
        /// <summary>
        /// Null until an initialize method runs, and again after Clear_CacheList.
        /// </summary>
        static Dictionary<string, CacheItem> cacheList_ = null;
        /// <summary>
        /// Running total of bytes: sizes from the index read plus each downloaded length; nothing
        /// in this class subtracts from it.
        /// </summary>
        public static long spaceOccupied
        {
            get;
            private set;
        }
        #endregion
    }
}
