/*
 * Drives startup from Awake. It keeps the object across scene loads, sets screen and frame-rate
 * options, starts the exception-reporting agent and checks the local bundle cache. If the cache is
 * missing, or the packaged config.txt version is higher than the persisted one, every file listed
 * in the packaged files.txt is copied into the cache. The remote config.txt version is then
 * compared with the packaged one; when it is newer, files whose MD5 differs are sized and offered
 * to the player, and an accepted download writes the files, then files.txt, then config.txt.
 * Setting persistentResReady lets Update start entry parsing, and after parsing, resources
 * initialise and OnResourceInited starts the Lua game.
 */
using LuaInterface;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using ActClient;

namespace LuaFramework {
    public class GameManager : Manager {
        //初始化一次, 所有设备、帐号发生变化的时候不在做初始化
        protected static bool initialize = false;
        /// <summary>
        /// Filled by OnThreadCompleted with the parameter of each finished threaded download and
        /// read by IsDownOK.
        /// </summary>
        List<string> downloadFiles = new List<string>();
        List<string> resNames = new List<string>();
        List<string> resPaths = new List<string>();

        /// <summary>
        /// Set when the cache is current or a download has finished; Update does nothing until it
        /// is true.
        /// </summary>
        bool persistentResReady = false;
        EntryLoader entryLoader;
        SoundManager soundManager;

        string bundleUrl = string.Empty;

        /// <summary>
        /// Makes Update call StartParse only once; every path that sets persistentResReady also
        /// sets this to false.
        /// </summary>
        bool startParse = false;
        /// <summary>
        /// Sum of the listed sizes of changed files, built in OnUpdateBundle and used as the
        /// denominator of download progress.
        /// </summary>
        float updateFileSize = 0f;

        void Awake() {
            Init();
        }

        /// <summary>
        /// 初始化游戏管理器
        /// </summary>
        void Init() {
            // Keeps the object across scene loads so the startup coroutines it runs survive a
            // scene change.
            DontDestroyOnLoad(gameObject);  //防止销毁自己
            //防止锁屏
            Screen.sleepTimeout = SleepTimeout.NeverSleep;
            Application.targetFrameRate = 60;

            InitBugly();

            // Both managers are fetched before any coroutine starts, because Update and the init
            // chain use them later.
            entryLoader = AppFacade.Instance.GetManager<EntryLoader>("EntryLoader");
            soundManager = AppFacade.Instance.GetManager<SoundManager>("SoundManager");

            CheckExtractResource();
        }

        private void InitBugly() {
            // Any exception from agent setup is only logged, so startup continues.
            try {
                BuglyAgent.ConfigDebugMode(true);
                BuglyAgent.InitWithAppId("YOUR_BUGLY_APP_ID");
                BuglyAgent.EnableExceptionHandler();
            } catch (Exception) {
                ACTDebug.LogError("初始化Bugly失败！");
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public void CheckExtractResource() {
            ACTDebug.Log("检查最新的资源数据");
            // The cache counts as present only if the cache folder, its lua subfolder and
            // files.txt all exist; otherwise everything is unpacked from the app package.
            bool isExists = Directory.Exists(Util.BundleCachePath) && Directory.Exists(Util.BundleCachePath + "lua/") && File.Exists(Util.BundleCachePath + "files.txt");
            if (isExists) {
                StartCoroutine(OnCheckLocalVersionIsLastest());
            } else {
                StartCoroutine(OnUncompressStreamingAssets());
            }
        }

        /// <summary>
        /// 检测本地版本是否是最新的
        /// </summary>
        /// <returns></returns>
        IEnumerator OnCheckLocalVersionIsLastest() {

            string newVersionContent = string.Empty;
            string oldVersionContent = string.Empty;

            string versionFile = "config.txt";
            int oldVersion = 1;
            string path = string.Empty;
            WWW www = null;
            // Mobile builds read the persisted config from a lower-cased LuaFramework subfolder of
            // persistentDataPath; other platforms read it from persistentDataPath itself.
            if (Application.isMobilePlatform) {
                path = string.Format("file://{0}/{1}/{2}", Application.persistentDataPath, "LuaFramework".ToLower(), versionFile);
            } else {
                path = string.Format("file:///{0}/{1}", Application.persistentDataPath, versionFile);
            }
            www = new WWW(path);
            yield return www;
            if (string.IsNullOrEmpty(www.error)) {
                string versionInfo = Util.ReadTxtSpecialLine(www.text, 1);
                string[] splitStr = versionInfo.Split(',');
                if (splitStr != null && splitStr.Length > 1) {
                    oldVersionContent = splitStr[1];
                }
            } else {
                ActClient.ACTDebug.LogError("www.error...." + www.error);
            }

            // An unreadable or malformed persisted config falls back to version 1.
            if (string.IsNullOrEmpty(oldVersionContent)) {
                oldVersionContent = "1";
                ActClient.ACTDebug.LogError("persistentDataPath目录中config.txt文件有误!");
            } else {
                ActClient.ACTDebug.Log("oldVersionContent  is  " + oldVersionContent);
            }
            // TryParse leaves 0 for non-numeric text, so such a persisted version compares as 0.
            int.TryParse(oldVersionContent, out oldVersion);
            //这部分的逻辑应该可以确定新版本高于已发布的版本
            string newPath = string.Empty;
            if (Application.platform == RuntimePlatform.Android) {
                newPath = string.Format("{0}/{1}", Application.streamingAssetsPath, versionFile);
            } else {
                newPath = string.Format("file://{0}/{1}", Application.streamingAssetsPath, versionFile);
            }
            www = new WWW(newPath);
            yield return www;
            if (string.IsNullOrEmpty(www.error)) {
                string versionInfo = Util.ReadTxtSpecialLine(www.text, 1);
                string[] splitStr = versionInfo.Split(',');
                if (splitStr != null && splitStr.Length > 1) {
                    newVersionContent = splitStr[1];
                }
                //取第二组数据
                if (bundleUrl == string.Empty) {
                    string resUrlInfo = Util.ReadTxtSpecialLine(www.text, 2);
                    splitStr = resUrlInfo.Split(',');
                    if (splitStr != null && splitStr.Length > 1) {
                        bundleUrl = splitStr[1];
                    }
                }

            } else {
                ActClient.ACTDebug.LogError("www.error...." + www.error);
            }

            // An unreadable packaged version becomes the persisted version plus one, which forces
            // a re-unpack; for example, persisted 7 gives 8.
            if (string.IsNullOrEmpty(newVersionContent)) {
                newVersionContent = (oldVersion + 1).ToString();
                ActClient.ACTDebug.LogError("StreamingAssets目录中config.txt文件有误!");
            } else {
                ActClient.ACTDebug.Log("newVersionContent  is  " + newVersionContent);
            }
            int newVersion = 1;
            int.TryParse(newVersionContent, out newVersion);
            // When the persisted version is not lower than the packaged one, unpacking is skipped
            // and the remote check starts at once; otherwise unpacking runs first and starts the
            // remote check itself when it finishes.
            if (oldVersion >= newVersion) {
                //直接检测更新
                UpdateBundle(null);

            } else {
                StartCoroutine(OnUncompressStreamingAssets());
            }

            yield return null;
        }

        /// <summary>
        /// 释放数据资源
        /// </summary>
        IEnumerator OnUncompressStreamingAssets() {
            ActClient.ACTDebug.Log("解包StreamingAssets资源");
            string message = "正在解包文件";

            string dataPath = Util.BundleCachePath;  //数据目录
            string resPath = Util.AppContentPath(); //游戏包资源目录

            if (!Directory.Exists(dataPath)) {
                Directory.CreateDirectory(dataPath);
            }

            string infile = resPath + "files.txt";
            string outfile = dataPath + "files.txt";
            // The cached files.txt is deleted first, so an unpack that stops part-way leaves no
            // files.txt and CheckExtractResource unpacks again on the next start.
            if (File.Exists(outfile)) {
                File.Delete(outfile);
            }
            facade.SendMessageCommand(NotiConst.UPDATE_MESSAGE, message);

            // Files inside an Android package can only be read through WWW, not System.IO, so they
            // are fetched and written; other platforms copy them directly.
            if (Application.platform == RuntimePlatform.Android) {
                WWW www = new WWW(infile);
                yield return www;

                if (!string.IsNullOrEmpty(www.error)) {
                    ACTDebug.LogError("www.error...." + www.error);
                    yield break;
                }
                if (www.isDone) {
                    File.WriteAllBytes(outfile, www.bytes);
                }
                yield return 0;
            } else {
                File.Copy(infile, outfile, true);
            }
            yield return new WaitForEndOfFrame();

            //释放所有文件到数据目录
            string[] files = File.ReadAllLines(outfile);
            // Each files.txt line holds '|'-separated fields; only the first, the path relative to
            // both roots, is used here.
            for (int i = 0; i < files.Length; i++) {
                string[] fs = files[i].Split('|');
                infile = resPath + fs[0];
                outfile = dataPath + fs[0];

                //添加update资源的文本显示
                string[] resName = fs[0].Split('/');
                UILoading.Instance.SetLoadingInfo(message);
                facade.SendMessageCommand(NotiConst.UPDATE_MESSAGE, message);

                string dir = Path.GetDirectoryName(outfile);
                if (!Directory.Exists(dir)) {
                    Directory.CreateDirectory(dir);
                }

                if (Application.platform == RuntimePlatform.Android) {
                    WWW www = new WWW(infile);
                    yield return www;

                    if (!string.IsNullOrEmpty(www.error)) {
                        message = string.Format("文件解包失败:>{0}", infile);
                        ACTDebug.Log(message);
                        UILoading.Instance.SetLoadingInfo(message);
                        // A failed file removes the cached files.txt so the next start retries the
                        // whole unpack; the coroutine then ends without starting the remote check.
                        File.Delete(dataPath + "files.txt");
                        yield break;
                    }
                    if (www.isDone) {
                        File.WriteAllBytes(outfile, www.bytes);
                    }
                    yield return 0;
                } else {
                    if (File.Exists(outfile)) {
                        File.Delete(outfile);
                    }
                    File.Copy(infile, outfile, true);
                }
                // Progress is the share of files finished before this one; for example, the third
                // of 10 files (i = 2) shows 0.2, and 1 is set only after the loop.
                float progress = (i / (float)files.Length);
                UILoading.Instance.SetLoadingInfo(message);
                UILoading.Instance.SetProgress(progress);
                yield return new WaitForEndOfFrame();
            }
            message = "解包完成!!!";
            ACTDebug.Log(message);
            facade.SendMessageCommand(NotiConst.UPDATE_MESSAGE, message);
            UILoading.Instance.SetLoadingInfo(message);
            UILoading.Instance.SetProgress(1);
            yield return new WaitForSeconds(0.1f);
            message = string.Empty;

            //解包完成后, 直接检测更新
            UpdateBundle(null);
        }

        /// <summary>
        /// 检测更新
        /// </summary>
        void UpdateBundle(GameObject go) {
            // The GameObject argument is ignored; it lets this method also serve as the retry
            // callback for UILoading.UpdateFailed.
            StartCoroutine(OnUpdateBundle());
        }

        /// <summary>
        /// 检测更新
        /// </summary>
        IEnumerator OnUpdateBundle() {
            string message = "检查更新bundle资源!!!";
            UILoading.Instance.SetLoadingInfo(message);
            ACTDebug.Log(message);

            //先读取本地version配置文件
            int localBundleVersion = 0;
            string localVersionPath = string.Empty;
            // The remote version is compared with the packaged config.txt in streamingAssets, not
            // with the persisted copy.
            localVersionPath = string.Format("{0}/{1}", Application.streamingAssetsPath, "config.txt");
            WWW www = new WWW(localVersionPath);
            yield return www;

            if (string.IsNullOrEmpty(www.error)) {
                string versionInfo = Util.ReadTxtSpecialLine(www.text, 1);
                string[] splitStr = versionInfo.Split(',');
                if (splitStr != null && splitStr.Length > 1) {
                    int.TryParse(splitStr[1], out localBundleVersion);
                }
                //取第二组数据
                if (bundleUrl == string.Empty) {
                    string resUrlInfo = Util.ReadTxtSpecialLine(www.text, 2);
                    splitStr = resUrlInfo.Split(',');
                    if (splitStr != null && splitStr.Length > 1) {
                        bundleUrl = splitStr[1];
                    }
                }

            } else {
                ActClient.ACTDebug.LogError("www.error...." + www.error);
            }


            //先下载配置文件
            string versionFileName = "config.txt";
            string versionFilePath = string.Format("{0}{1}", bundleUrl, versionFileName);
            www = new WWW(versionFilePath);
            yield return www;
            // An error on the remote config ends the check and shows the failure prompt, with
            // UpdateBundle as the retry.
            if (www.error != null) {
                OnUpdateFailed(versionFileName);
                yield break;
            }
            int serverBundleVersion = 0;
            if (string.IsNullOrEmpty(www.error)) {
                string versionInfo = Util.ReadTxtSpecialLine(www.text, 1);
                string[] splitStr = versionInfo.Split(',');
                if (splitStr != null && splitStr.Length > 1) {
                    int.TryParse(splitStr[1], out serverBundleVersion);
                }
            }
            // A remote version not above the packaged one ends the check with the cache marked
            // ready; for example, remote 5 and local 5 skip all downloads, and an unparsable
            // remote version reads as 0 and also skips.
            if (serverBundleVersion <= localBundleVersion) {
                message = "已是最新版本资源! 无需更新!";
                ACTDebug.Log(message);
                UILoading.Instance.SetLoadingInfo(message);
                persistentResReady = true;
                startParse = false;
                yield break;
            }
            UILoading.Instance.ClearProgress();
            string dataPath = Util.BundleCachePath;  //数据目录

            string listUrl = string.Format("{0}files.txt", bundleUrl);

            www = new WWW(listUrl);
            yield return www;
            if (www.error != null) {
                ACTDebug.Log("检查新资源失败！");
                OnUpdateFailed(listUrl);
                yield break;
            }
            if (!Directory.Exists(dataPath)) {
                Directory.CreateDirectory(dataPath);
            }
            string filesText = www.text;
            // Lines are split on '\n' only, so paths are trimmed later; empty lines, such as one
            // after a final newline, are skipped.
            string[] files = filesText.Split('\n');
            updateFileSize = 0;
            //遍历出需要更新文件的总大小
            for (int i = 0; i < files.Length; i++) {
                if (string.IsNullOrEmpty(files[i])) continue;
                string[] keyValue = files[i].Split('|');
                // Each entry is path|md5|size; float.Parse throws on a malformed size, which ends
                // the coroutine.
                float fileSize = float.Parse(keyValue[2]);
                string f = keyValue[0];
                string localfile = (dataPath + f).Trim();
                // An entry whose combined path resolves outside the cache folder, for example
                // through "../", is logged and skipped, so the list cannot write anywhere else.
                if (!IsInsideFolder(dataPath, localfile)) {
                    ACTDebug.LogError("files.txt中的文件路径无效: " + f);
                    continue;
                }
                string path = Path.GetDirectoryName(localfile);
                if (!Directory.Exists(path)) {
                    Directory.CreateDirectory(path);
                }
                string fileUrl = bundleUrl + keyValue[0];
                // A file needs updating if it is missing or its local MD5 differs from the listed
                // one; a matching hash adds nothing to updateFileSize.
                bool canUpdate = !File.Exists(localfile);
                if (!canUpdate) {
                    string remoteMd5 = keyValue[1].Trim();
                    string localMd5 = Util.md5file(localfile);
                    canUpdate = !remoteMd5.Equals(localMd5);
                }
                if (canUpdate)
                    updateFileSize += fileSize;
            }
            // A positive total asks the player to confirm the download size, with DownloadBundle
            // as the accept callback; a zero total marks the cache ready without downloading.
            if (updateFileSize > 0) {
                UILoading.Instance.ShowDownloadTips(updateFileSize, DownloadBundle);
            } else {
                persistentResReady = true;
                startParse = false;
            }
            yield break;
        }


        /// <summary>
        /// Resolves both paths to absolute form and compares them by ordinal prefix; the root gets
        /// a trailing separator so a sibling such as "cache2/x" does not match "cache", and any
        /// path error returns false.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string file) {
            try {
                string root = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
                if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString())) {
                    root += Path.DirectorySeparatorChar;
                }
                string full = Path.GetFullPath(file);
                return full.StartsWith(root, StringComparison.Ordinal);
            } catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// Accept callback of the download prompt: hides the prompt, then starts the download.
        /// </summary>
        void DownloadBundle(GameObject go) {
            UILoading.Instance.HideDownloadTips();
            StartCoroutine(OnDownloadBundle());
        }

        /// <summary>
        ///下载bundle文件
        ///  先下载要更新的资源, 保证文件不被修改或服务器崩溃的时候, 正常使用更新资源
        /// </summary>
        IEnumerator OnDownloadBundle() {
            //先读取本地version配置文件
            int localBundleVersion = 0;
            string localVersionPath = string.Empty;
            localVersionPath = string.Format("{0}/{1}", Application.streamingAssetsPath, "config.txt");
            WWW www = new WWW(localVersionPath);
            yield return www;
            if (string.IsNullOrEmpty(www.error)) {
                string versionInfo = Util.ReadTxtSpecialLine(www.text, 1);
                string[] splitStr = versionInfo.Split(',');
                if (splitStr != null && splitStr.Length > 1) {
                    int.TryParse(splitStr[1], out localBundleVersion);
                }
            } else {
                ActClient.ACTDebug.LogError("www.error...." + www.error);
            }
            float upDataLength = 0;
            string message = "开始更新资源!!!";
            ACTDebug.Log(message);
            UILoading.Instance.SetLoadingInfo(message);
            UILoading.Instance.ClearProgress();
            string dataPath = Util.BundleCachePath;  //数据目录

            string listUrl = string.Format("{0}files.txt", bundleUrl);

            www = new WWW(listUrl);
            yield return www;
            if (www.error != null) {
                OnUpdateFailed(listUrl);
                message = "加载资源失败!";
                UILoading.Instance.SetLoadingInfo(message);
                yield break;
            }
            // The raw bytes of the remote list are kept and written to the cache only after every
            // changed file has downloaded, so an interrupted update leaves the old files.txt in
            // place.
            byte[] fileContentBytes = www.bytes;
            string filesText = www.text;
            string[] files = filesText.Split('\n');
            string versionFile = "config.txt";

            for (int i = 0; i < files.Length; i++) {
                if (string.IsNullOrEmpty(files[i])) continue;
                string[] keyValue = files[i].Split('|');
                string f = keyValue[0];
                // config.txt is skipped here and fetched last, after files.txt, so the new version
                // number is stored only once the files it describes are in place.
                if (f.Trim() == versionFile) //放到最后下载
                    continue;
                string localfile = (dataPath + f).Trim();
                if (!IsInsideFolder(dataPath, localfile)) {
                    ACTDebug.LogError("files.txt中的文件路径无效: " + f);
                    continue;
                }
                string path = Path.GetDirectoryName(localfile);
                if (!Directory.Exists(path)) {
                    Directory.CreateDirectory(path);
                }

                string fileUrl = bundleUrl + keyValue[0];
                bool canUpdate = !File.Exists(localfile);
                if (!canUpdate) {
                    string remoteMd5 = keyValue[1].Trim();
                    string localMd5 = Util.md5file(localfile);
                    canUpdate = !remoteMd5.Equals(localMd5);
                    // A changed file is deleted before its download, so if that download fails the
                    // next check finds it missing.
                    if (canUpdate)
                        File.Delete(localfile);
                }
                if (canUpdate) {   //本地缺少文件
                    www = new WWW(fileUrl);
                    yield return www;

                    if (www.error != null) {
                        OnUpdateFailed(fileUrl);
                        message = "加载资源失败!";
                        ACTDebug.Log(message);
                        UILoading.Instance.SetLoadingInfo(message);
                        yield break;
                    }
                    // Progress counts downloaded bytes against the size sum from OnUpdateBundle;
                    // for example, 3 MB received of 12 MB shows 0.25.
                    upDataLength += www.bytes.Length;
                    File.WriteAllBytes(localfile, www.bytes);
                    UILoading.Instance.ShowDownloadPorgress(upDataLength, updateFileSize);
                    float progress = upDataLength / updateFileSize;
                    UILoading.Instance.SetProgress(progress);
                }
            }
            File.WriteAllBytes(dataPath + "files.txt", fileContentBytes);
            string localVersionfile = (dataPath + versionFile).Trim();
            string versionFileUrl = bundleUrl + versionFile;
            www = new WWW(versionFileUrl);
            yield return www;
            if (www.error != null) {
                OnUpdateFailed(versionFileUrl);
                message = "加载资源失败!";
                ACTDebug.Log(message);
                UILoading.Instance.SetLoadingInfo(message);
                yield break;
            }
            message = "downloading>>" + localVersionfile;
            File.WriteAllBytes(localVersionfile, www.bytes);
            message = "更新完成!!";
            ACTDebug.Log(message);
            UILoading.Instance.SetLoadingInfo(message);
            // Runs only after config.txt has been written, so the loading bar completes once the
            // stored version matches the server.
            UILoading.Instance.ForceComplete();
            yield return new WaitForEndOfFrame();
            // The ready flag is set after the frame ends, and it lets Update begin parsing.
            persistentResReady = true;
            startParse = false;
        }

        void Update() {
            if (!persistentResReady) {
                return;
            }
            // StartParse runs once per readiness; isParseOver is reset as soon as it is seen, so
            // the init block runs once per finished parse.
            if (!startParse) {
                startParse = true;
                entryLoader.StartParse();
            }
            if (entryLoader.isParseOver) {
                entryLoader.isParseOver = false;

                // Effects and sound are set up after parsing; time definitions and audio names are
                // set up before ResManager.initialize, whose callback OnResourceInited continues
                // startup.
                EffManager.Init();
                SoundManager.Init(transform);

                entryLoader.InitTimeDefine();
                soundManager.InitAudioResName();

                ResManager.initialize(OnResourceInited);
            }
        }

        /// <summary>
        /// True only if the file was reported by a finished threaded download.
        /// </summary>
        bool IsDownOK(string file) {
            return downloadFiles.Contains(file);
        }

        /// <summary>
        /// Queues a download on the thread manager with the URL and file as parameters; completion
        /// arrives in OnThreadCompleted.
        /// </summary>
        void BeginDownload(string url, string file) {     //线程下载
            object[] param = new object[]
            {url, file};
            ThreadEvent ev = new ThreadEvent();
            ev.Key = NotiConst.UPDATE_DOWNLOAD;
            ev.evParams.AddRange(param);
            ThreadManager.AddEvent(ev, OnThreadCompleted);  //线程下载
        }

        /// <summary>
        /// 线程完成
        /// </summary>
        /// <param name="data"></param>
        void OnThreadCompleted(NotiData data) {
            // Extract completions are ignored; download completions record evParam so IsDownOK can
            // report them.
            switch (data.evName) {
                case NotiConst.UPDATE_EXTRACT:  //解压一个完成
                    break;
                case NotiConst.UPDATE_DOWNLOAD:  //下载一个完成
                    downloadFiles.Add(data.evParam.ToString());
                    break;
            }
        }

        /// <summary>
        /// Logs and broadcasts the failed file, then shows the failure prompt, whose retry restarts
        /// the whole remote check through UpdateBundle.
        /// </summary>
        void OnUpdateFailed(string file) {
            string message = "更新失败!>" + file;
            ACTDebug.Log(message);
            facade.SendMessageCommand(NotiConst.UPDATE_MESSAGE, message);
            UILoading.Instance.UpdateFailed(UpdateBundle);
        }

        /// <summary>
        /// 资源初始化结束
        /// </summary>
        public void OnResourceInited() {
            // Closes the loading UI, then starts Lua: InitStart runs before the Game and Network
            // scripts execute, and NetManager.OnInit runs after both and before Lua's
            // Game.OnInitOK.
            UILoading.Instance.SetProgress(1f);
            UILoading.Instance.SetLoadingInfo("资源加载完成!");
            UILoading.Instance.SelfDestroy();
            ACTDebug.Log("开始加载游戏数据");
            //初始化热更新需要的信息
            LuaManager.InitStart();

            // lua相关模块

            LuaManager.DoFile("Logic/Game");
            LuaManager.DoFile("Logic/Network");
            NetManager.OnInit();
            Util.CallMethod("Game", "OnInitOK");   //初始化完成
            // Static flag that stays set for the rest of the process.
            initialize = true;

            ACTDebug.Log("游戏初始化完成-====================");
        }

        private void OnPoolGetElement(TestObjectClass obj) {
        }
        private void OnPoolPushElement(TestObjectClass obj) {
        }

        void OnDestroy() {
            // Each manager is released only if it is present.
            if (NetManager != null) {
                NetManager.Unload();
            }
            if (LuaManager != null) {
                LuaManager.Close();
            }
            if (SoundManager != null) {
                SoundManager.Release();
            }
        }

        //保存持久化数据
        void OnApplicationQuit() {
            // Flushes PlayerPrefs to storage on quit.
            PlayerPrefs.Save();
        }

        //游戏状态 
        void OnApplicationFocus(bool hasFocus) {
            // On regaining focus, if Util.CheckServeStatus returns false, the Lua function
            // Game.ReturnLogin is called.
            if (hasFocus && !Util.CheckServeStatus()) {
                Util.CallMethod("Game", "ReturnLogin");
            }
        }
    }
}
