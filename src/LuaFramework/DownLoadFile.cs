/*
 * Downloads server files into local storage through three separate mechanisms. Story and voice
 * files go through coroutines that poll a shared WWW request with a timeout, write its bytes to
 * disk and notify the Lua "Game" table. Avatar pictures go through a name-keyed queue that one
 * self-restarting coroutine drains one at a time. Tasks from OnDownLoadTOFile or DownloadFile wait
 * in an important and a secondary list, and Update starts them one at a time as asynchronous
 * HttpWebRequests that stream into a file. Those asynchronous callbacks only change downloadState;
 * Update, on Unity's main thread, reads that state and calls the Lua success or failure function
 * named in the task's callback table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ActClient;
using System.IO;
using System.Net;
using LuaInterface;

namespace LuaFramework {
    //下载文件
    public class DownLoadFile : Manager {
        /// <summary>
        /// Keys read from a task's LuaTable, one set for failure and one for completion: the Script
        /// and Function entries name the Lua table and function to call, and the Param entry is
        /// passed to that function as its single argument.
        /// </summary>
        private const string FailCbScript = "FailCbScript";
        private const string FailCbFunction = "FailCbFunction";
        private const string FailCbFunctionParam = "FailCbFunctionParam";
        private const string CompleteCbScript = "CompleteCbScript";
        private const string CompleteCbFunction = "CompleteCbFunction";
        private const string CompleteCbFunctionParam = "CompleteCbFunctionParam";

        /// <summary>
        /// Server URL template used by OnDownLoadRecordTOFile, which fills its {0}, {1} and {2}
        /// placeholders.
        /// </summary>
        public string Downurl {
            get {
                return EntryLoader.GetUrl(100);
            }
        }
        public string GetDownNewUrl() {
            return EntryLoader.GetUrl(94);
        }

        //录音  剧本  剧本商场  剧本对战下载用OnDownLoadTOFile方法
        public void OnDownLoadTOFile(string uuid, long LocalPlayerID, int tpye, int priority = 0, LuaTable callBackParam = null,bool isTexture = false) {
            // Builds the local path <DataPath><player id>/<type folder>/<uuid>.story and a server
            // URL chosen by type, then hands both to the task queue instead of downloading here;
            // for example uuid "ab", player 7 and type 5 give the directory
            // "<DataPath>7/StoryPKDown/" and the file "ab.story".
            string path = Util.DataPath;
            string fileName = uuid + ".story";
            string dir = string.Format("{0}{1}/{2}/", path, LocalPlayerID, GetPath(tpye));
            string savePath = dir + fileName;
            string url = string.Empty;
            switch (tpye) {
                case 1:
                case 4:
                    url = EntryLoader.GetUrl(96);
                    break;
                case 5:
                    url = EntryLoader.GetUrl(97);
                    break;
                case 6:
                    url = EntryLoader.GetUrl(68);
                    break;
                    case 20  :
                        url = EntryLoader.GetUrl(102);
                    break;
            }
            // The type's URL template gets the file name, including the ".story" suffix, at {0}.
            url = string.Format(url, fileName);
            // The directory ends with "/" and the save path is the directory plus the file name,
            // which lets IsFileInDownloadList and DownloadFile recover the file name by removing
            // SaveDir from SavePath.
            DownloadFile(dir, savePath, url, priority, callBackParam, isTexture);
        }
        /// <summary>
        /// Downloads one story file through the shared downLoad field: it shows the Lua loading
        /// indicator, waits for the request, saves the bytes under the type's folder and then calls
        /// the Lua completion function that matches the type.
        /// </summary>
        IEnumerator DownFileToJSP(string url, string name, long LocalPlayerID, int tpye) {
            //下载
            ACTDebug.Log("访问：" + url);
            Util.CallMethod("Game", "ShowLoading");
            // The request is polled once per frame; if it is still unfinished when Time.time
            // passes the start time plus 20 seconds, the Lua failure and hide-loading functions
            // are called and the coroutine ends.
            float timeOut = Time.time + 20f;
            downLoad = new WWW(url);
            while (!downLoad.isDone) {
                if (Time.time > timeOut) {
                    Util.CallMethod("Game", "DowDefeated");
                    Util.CallMethod("Game", "HideLoading");
                    yield break;
                }
                yield return null;
            }
            Util.CallMethod("Game", "HideLoading");

            // A response body of exactly "false" is treated as a server-side failure, the same as
            // a transport error.
            if (!string.IsNullOrEmpty(downLoad.error) || downLoad.text.Equals("false")) {
                Util.CallMethod("Game", "DowDefeated");
                ACTDebug.Log("下载文件失败.downLoad.error - " + downLoad.error);
                yield break;
            }

            // GetDownLoadPath creates the folder if needed; when writing fails, Writefile has
            // already reported or logged it, so the coroutine just stops.
            var path_S = GetDownLoadPath(name, LocalPlayerID, tpye);
            var result = Writefile(path_S);

            if (!result) {
                yield break;
            }
            downLoad.Dispose();
            downLoad = null;
            // Types 1 and 3 share one Lua handler that also receives the type; other types not
            // listed here save the file without any notification.
            if (tpye == 1 || tpye == 3) {
                Util.CallMethod("Game", "FinishDownStory", tpye, name);
            }
            else if (tpye == 4) {
                Util.CallMethod("Game", "FinishDownStoryShop", name);
            }
            else if (tpye == 5) {
                Util.CallMethod("Game", "FinishDownPKStory", tpye, name);
            }
            else if (tpye == 6) {
                Util.CallMethod("Game", "MyStoryDownIsFinish", name);
            }
            else if (tpye == 20) {
                Util.CallMethod("Game", "StoryMatchExportStory", name);
            }
        }
        //保存文件
        bool Writefile(string path) {
            // Writes the whole body of the shared downLoad request to path, replacing any existing
            // file, and returns whether that worked; downLoad must be a finished request that has
            // not yet been disposed.
            try {
                FileStream fs;
                Byte[] info = downLoad.bytes;
                // An empty body is reported to Lua as missing data and nothing is written, so no
                // empty file is left behind.
                if (info.Length <= 0) {
                    Util.CallMethod("Game", "DownLoadDataIsNull");
                    return false;
                }
                fs = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None);
                fs.Write(info, 0, info.Length);
                fs.Flush();
                fs.Close();
            }
            catch (Exception ex) {
                ACTDebug.Log(ex.ToString());
                return false;
            }
            return true;
        }
        //获取保存路徑
        private string GetDownLoadPath(string name, long LocalPlayerID, int tpye) {
            // Gives <DataPath><player id>/<type folder>/<name>.story and creates the folder first;
            // this method appends ".story" itself, so name is passed without the suffix.
            string path = Util.DataPath;
            path = string.Format("{0}{1}/{2}", path, LocalPlayerID, GetPath(tpye));
            if (!Directory.Exists(path)) {
                Directory.CreateDirectory(path);
            }
            path = string.Format("{0}/{1}.story", path, name);
            return path;
        }

        private string GetPath(int tpye) {
            // Maps a download type to its folder under the player directory; types 1, 3 and 4
            // share StoryDown, and any other type yields an empty folder name.
            string path = string.Empty;
            switch (tpye) {
                case 1:
                case 3:
                case 4:
                    path = "StoryDown";
                    break;
                case 5:
                    path = "StoryPKDown";
                    break;
                case 6:
                    path = "StoryExport";
                    break;
                case 20:
                    path = "StoryMatchExport";
                    break;
            }
            return path;
        }

        //添加待下载头像到队列
        public void AddDownList(string url, string name, UITexture tex, long LocalPlayerID, string RelativePath) {
            // The queue is keyed by name: a second request for a name that is already waiting is
            // dropped with only a log line, so its url, texture and path are ignored.
            for (int i = 0; i < loadTexList.Count; i++) {
                var info = loadTexList[i];
                if (info.name == name) {
                    Debug.Log("待下载队列已有name: " + name);
                    return;
                }
            }
            textureInfo hTextureInfo = new textureInfo();
            hTextureInfo.url = url;
            hTextureInfo.name = name;
            hTextureInfo.tex = tex;
            hTextureInfo.LocalPlayerID = LocalPlayerID;
            hTextureInfo.RelativePath = RelativePath;
            loadTexList.Add(hTextureInfo);
            string massage = string.Format("url:{0} name:{1} tex:{2} LocalPlayerID:{3} RelativePath:{4}", url, name, tex, LocalPlayerID, RelativePath);
            Debug.Log("待下载的头像加入队列成功: " + massage);
        }

        //下载头像
        public void OnDownLoadTexture(string Url, string uuid, UITexture tex, long LocalPlayerID, string RelativePath) {
            // The URL is the base plus the uuid with no separator added, and the uuid becomes both
            // the queue key and the saved file name.
            url = string.Empty;
            url = Url + uuid;
            // A coroutine is started only when tLoad is null; the coroutine assigns tLoad before
            // its first yield, so requests that arrive while a picture is downloading are only
            // queued and are picked up when the running coroutine restarts itself.
            string name = uuid;
            //添加待下载头像到队列
            AddDownList(url, name, tex, LocalPlayerID, RelativePath);
            //开启下载队列
            if (tLoad == null) {
                //如果没有任务在下载，开始下载
                StartCoroutine(DownTextureToJSP());
            }
        }
        /// <summary>
        /// Downloads the picture at the head of loadTexList, saves it, removes it by name and
        /// starts itself again for the next entry, so at most one picture download runs at a time;
        /// an empty list ends it at once.
        /// </summary>
        IEnumerator DownTextureToJSP() {
            //队列中有待下载的头像
            if (loadTexList.Count > 0) {
                //第一个未下载的头像
                textureInfo info = loadTexList[0];
                //开始下载第一个头像
                tLoad = new WWW(info.url);
                //超时设置
                float timeOut = Time.time + 10f;
                //显示progress
                Util.CallMethod("Game", "ShowLoading");
                // Polled once per frame with a 10-second limit; on timeout the Lua failure and
                // hide-loading functions run, the entry is dropped and the next one is started.
                while (!tLoad.isDone) {
                    if (Time.time > timeOut) {
                        //超时处理
                        Util.CallMethod("Game", "DowDefeated");
                        Util.CallMethod("Game", "HideLoading");
                        tLoad.Dispose();
                        tLoad = null;
                        loadTexList.Remove(info);
                        if (loadTexList.Count > 0) {
                            StartCoroutine(DownTextureToJSP());
                        }
                        yield break;
                    }
                    yield return null;
                }
                //下载成功
                Util.CallMethod("Game", "HideLoading");
                WriteTexturefile(tLoad, info.name, info.LocalPlayerID, info.RelativePath);

                // tLoad is disposed only after WriteTexturefile has read its bytes, and clearing
                // it lets the next OnDownLoadTexture call start a new coroutine.
                tLoad.Dispose();
                tLoad = null;
                //下载完毕，从队列中移除
                for (int i = 0; i < loadTexList.Count; i++) {
                    if (loadTexList[i].name == info.name) {
                        loadTexList.Remove(loadTexList[i]);
                        break;
                    }
                }
                //队列中还有待下载的头像，继续下载
                if (loadTexList.Count > 0 && tLoad == null) {
                    StartCoroutine(DownTextureToJSP());
                }
            }
        }
        //保存头像图片
        void WriteTexturefile(WWW www, string name, long LocalPlayerID, string RelativePath) {
            // A failed request or a body of exactly "false" is only logged and nothing is written;
            // exceptions while writing are also only logged, so callers get no result.
            if (!string.IsNullOrEmpty(www.error) || www.text.Equals("false")) {
                Debug.Log("下载Texture失败.www.error - " + www.error);
                return;
            }

            try {
                byte[] info = www.bytes;

                string path = string.Empty;
                // "BattleTex" pictures are written to <DataPath>BattleTex/<name> with no extension
                // and without creating the folder here; every other relative path goes through
                // GetDownLoadTexturePath, which creates the folder and adds ".png".
                if (RelativePath.Equals("BattleTex")) {
                    path = Util.DataPath + "BattleTex/" + name;
                } else {
                    path = GetDownLoadTexturePath(name, LocalPlayerID, RelativePath);
                }
                Debug.Log("Writefile: " + path);
                FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None);
                if (fs != null) {
                    Debug.Log("fs != null");
                }else
                {
                    Debug.Log("fs = null");
                }

                fs.Write(info, 0, info.Length);
                Debug.Log("开始转换");
                fs.Flush();
                fs.Close();
                Debug.Log("==============下载Texture:" + name);
            } catch (Exception ex) {
                Debug.Log(ex.ToString());
                return;
            }
        }
        //获取保存路徑
        public string GetDownLoadTexturePath(string name, long LocalPlayerID, string RelativePath) {
            // Builds a .png path under Application.persistentDataPath and creates the folder if
            // needed: "BattleTex" is appended straight after the data path, and any other relative
            // path gives <persistentDataPath>/<player id>/<relative path>/<name>.png, for example
            // player 7, "Head" and "ab" give ".../7/Head/ab.png".
            string path = Application.persistentDataPath;
            if (RelativePath.Equals("BattleTex"))
            {
                path = string.Format("{0}{1}", path, "BattleTex");
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                path = string.Format("{0}/{1}.png", path, name);
            }
            else
            {
                path = string.Format("{0}/{1}/{2}", path, LocalPlayerID, RelativePath);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                path = string.Format("{0}/{1}.png", path, name);
            }
            Debug.Log("文件路径为："+path);
            return path;
        }


        //下载语音文件
        public void OnDownLoadRecordTOFile(string file, string uuid, long playerId) {
            // Fills the Downurl template with "records", the uuid and "record", then starts the
            // four-argument DownFileToJSP overload, which differs from the story overload only by
            // its parameter types.
            url = string.Empty;
            url = string.Format(Downurl, "records", uuid, "record");
            string name = uuid;
            StartCoroutine(DownFileToJSP(file, url, name, playerId));
        }
        IEnumerator DownFileToJSP(string file, string url, string name, long playerId) {
            //下载
            downLoad = new WWW(url);
            float timeOut = Time.time + 10f;
            Util.CallMethod("Game", "ShowLoading");
            while (!downLoad.isDone) {
                if (Time.time > timeOut) {
                    Util.CallMethod("Game", "DowDefeated");
                    Util.CallMethod("Game", "HideLoading");
                    yield break;
                }
                yield return null;
            }
            Util.CallMethod("Game", "HideLoading");
            if (!string.IsNullOrEmpty(downLoad.error)) {
                Util.CallMethod("Game", "DowDefeated");
                Debug.Log("下载文件失败.downLoad.error - " + downLoad.error);
                yield break;
            }
            string path = string.Format(Util.DataPath + "{0}/recordAudio/{1}", playerId, file);
            string filepath = string.Format("{0}/{1}.record", path, name);
            if (!Directory.Exists(path)) {
                Directory.CreateDirectory(path);
            }
            Debug.Log(string.Format(" WriteFile To:{0}", path));
            if (!Writefile(filepath)) {
                yield break;
            }
            downLoad.Dispose();
            downLoad = null;
            Debug.Log("下载成功准备播放录音");
            // Only the "Story" and "Stage" categories start playback in Lua; any other category
            // just saves the file.
            switch (file) {
                case "Story":
                    Util.CallMethod("Game", "PlayStoryVoice");
                    break;
                case "Stage":
                    Util.CallMethod("Game", "PlayStageStoreVoice");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 下载任务
        /// </summary>
        public class DownloadTask
        {
            /// <summary>
            /// A queued download: SavePath must begin with SaveDir so the file name can be taken as
            /// SavePath with SaveDir removed, and CallBackParam holds the Lua callback keys, or
            /// null for no callbacks.
            /// </summary>
            public string SaveDir;
            public string SavePath;
            public string DownloadUrl;
            public LuaTable CallBackParam;
        }

        /// <summary>
        /// 下载优先级
        /// </summary>
        private enum DownloadPriority
        {
            /// <summary>
            /// The values 0 and 1 are compared with the int priority passed by callers, and any
            /// value other than 0 counts as secondary.
            /// </summary>
            Important,
            Secondary,
        }

        /// <summary>
        /// 下载状态
        /// </summary>
        private enum DownloadState
        {
            /// <summary>
            /// Shared with the asynchronous request callbacks: Ready lets Update start the next
            /// task, InLoading is set once a request starts, and the callbacks set LoadingComplete
            /// or LoadingFail, which Update turns back into Ready after calling Lua.
            /// </summary>
            Ready,
            InLoading,
            LoadingFail,
            LoadingComplete,
        }

        /// <summary>
        /// Drives the task queue from the main thread: it handles a finished or failed task first,
        /// and otherwise starts at most one new task, always emptying the important list before the
        /// secondary one.
        /// </summary>
        private void Update()
        {
            // Runs only on frames whose count is a multiple of 10, so a finished task may wait up
            // to 9 more frames before its callback runs and the next task starts.
            if (Time.frameCount % 10 != 0)
            {
                return;
            }

            if (downloadState == DownloadState.LoadingFail)
            {
                //下载失败
                WarningDownloadFail();
                return;
            }

            if (downloadState == DownloadState.LoadingComplete)
            {
                //下载完成
                ExecuteTaskCallBack();
                return;
            }

            if (downloadState == DownloadState.Ready)
            {
                //准备下一次下载
                if (importantDownloadTask.Count > 0)
                {
                    // The task is started before it leaves the list; Download has already stored
                    // it as curDownLoadTask, so IsFileInDownloadList still finds it.
                    ExecuteTask(importantDownloadTask[0]);
                    importantDownloadTask.Remove(importantDownloadTask[0]);
                    return;
                }

                if (secondaryDownloadTask.Count > 0)
                {
                    ExecuteTask(secondaryDownloadTask[0]);
                    secondaryDownloadTask.Remove(secondaryDownloadTask[0]);
                    return;
                }
            }
        }

        public bool IsFileInDownloadList(string fileName)
        {
            // Reports whether fileName is waiting in either list or is the running task, comparing
            // against SavePath with SaveDir removed; for SaveDir "d/7/StoryDown/" and SavePath
            // "d/7/StoryDown/ab.story" the name compared is "ab.story".
            string existFileName = string.Empty;
            for (int i = 0; i < importantDownloadTask.Count; ++i)
            {
                existFileName = importantDownloadTask[i].SavePath.Replace(importantDownloadTask[i].SaveDir, string.Empty);
                if (existFileName == fileName)
                {
                    return true;
                }
            }

            for (int i = 0; i < secondaryDownloadTask.Count; ++i)
            {
                existFileName = secondaryDownloadTask[i].SavePath.Replace(secondaryDownloadTask[i].SaveDir, string.Empty);
                if (existFileName == fileName)
                {
                    return true;
                }
            }

            // curDownLoadTask is null before any task has started and after the running task's
            // callback has been handled.
            if (curDownLoadTask == null)
            {
                return false;
            }
            existFileName = curDownLoadTask.SavePath.Replace(curDownLoadTask.SaveDir, string.Empty);
            if (existFileName == fileName)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="saveDir">存储目录</param>
        /// <param name="savePath">存储路径</param>
        /// <param name="downloadUrl">下载URL</param>
        /// <param name="priority">0:重要0, 1:次要</param>
        /// <param name="callBackParam">回调参数</param>
        public void DownloadFile(string saveDir, string savePath, string downloadUrl, int priority, LuaTable callBackParam , bool isTexture = false)
        {
            // Queues a download by priority, 0 for important and anything else for secondary;
            // non-texture requests are always queued, even when the same file is already queued or
            // already on disk.
            DownloadTask downloadTask = new DownloadTask();
            downloadTask.SaveDir = saveDir;
            downloadTask.SavePath = savePath;
            downloadTask.DownloadUrl = downloadUrl;
            downloadTask.CallBackParam = callBackParam;

            // fileName is SavePath with SaveDir removed, for example "ab.story" for a path built
            // by OnDownLoadTOFile.
            string fileName = savePath.Replace(saveDir, string.Empty);

            if(isTexture)
            {
                // For textures, a file that exists and is also queued or downloading is queued
                // again; a file that exists but is in neither list is not downloaded, and its
                // completion callback runs at once; a missing file falls through to normal
                // queuing.
                if(IsFileInDownloadList(fileName) && File.Exists(savePath))
                {
                    if( priority == (int)DownloadPriority.Important )
                    {
                        importantDownloadTask.Add(downloadTask);
                    }
                    else
                    {
                        secondaryDownloadTask.Add(downloadTask);
                    }
                    return;
                }
                else if(!IsFileInDownloadList(fileName) && File.Exists(savePath))
                {
                    //本次不添加正在下载队列 执行回调
                    if(callBackParam != null)
                    {
                        // The completion function is called synchronously, before DownloadFile
                        // returns to its caller.
                        string script = Convert.ToString(callBackParam[CompleteCbScript]);
                        string function = Convert.ToString(callBackParam[CompleteCbFunction]);
                        var param = callBackParam[CompleteCbFunctionParam];
                        Util.CallMethod(script, function, param);
                    }
                    return;
                }
            }

            if (priority == (int)DownloadPriority.Important)
            {
                importantDownloadTask.Add(downloadTask);
            }
            else
            {
                secondaryDownloadTask.Add(downloadTask);
            }
        }

        /// <summary>
        /// 更新正在下载任务 解决下载列表冲突
        /// </summary>
        /// <param name="downloadUrl"></param>
        /// <param name="priority"></param>
        /// <param name="callBackParam"></param>
        public void UpdateDownloadTask(string downloadUrl, int priority, LuaTable callBackParam)
        {
            // Replaces the callback table of the first waiting task with this URL in the list
            // chosen by priority; the running task keeps the table already held in
            // downloadCbParam, and nothing is added when no task matches.
            List<DownloadTask> tasks = null;

            if (priority == (int)DownloadPriority.Important)
            {
                tasks = importantDownloadTask;
            }
            else
            {
                tasks = secondaryDownloadTask;
            }

            for (int i = 0; i < tasks.Count; ++i)
            {
                if (tasks[i].DownloadUrl == downloadUrl)
                {
                    tasks[i].CallBackParam = callBackParam;
                    return;
                }
            }
        }

        /// <summary>
        /// 执行一个下载任务
        /// </summary>
        /// <param name="task"></param>
        private void ExecuteTask(DownloadTask task)
        {
            Download(task.SaveDir, task.SavePath, task.DownloadUrl, task.CallBackParam);
        }

        /// <summary>
        /// 下载失败回调
        /// </summary>
        private void WarningDownloadFail()
        {
            // On failure the partly written file is removed and the running task is forgotten;
            // the Lua failure function is called only when a callback table exists.
            DeleteFile(curDownLoadTask.SavePath);
            curDownLoadTask = null;
            if (downloadCbParam != null)
            {

                string script = Convert.ToString(downloadCbParam[FailCbScript]);
                string function = Convert.ToString(downloadCbParam[FailCbFunction]);
                var param = downloadCbParam[FailCbFunctionParam];
                Util.CallMethod(script, function, param);

                downloadCbParam = null;
            }

            // Returning to Ready lets the next Update start the next queued task; the failed task
            // is not retried.
            downloadState = DownloadState.Ready;
        }

        /// <summary>
        /// 删除存在的文件
        /// </summary>
        /// <param name="path"></param>
        private void DeleteFile(string path)
        {
            // The stream writing the file is closed first, so the partial data is released before
            // the file is deleted.
            if (fileStream != null)
            {
                fileStream.Close();
                fileStream.Dispose();
            }

            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// 下载完成回调
        /// </summary>
        private void ExecuteTaskCallBack()
        {
            // Runs from Update after ReadCallBack has closed the file: it forgets the running
            // task, calls the Lua completion function from the callback table and then returns the
            // queue to Ready.
            if (downloadCbParam != null)
            {
                curDownLoadTask = null;

                string script = Convert.ToString(downloadCbParam[CompleteCbScript]);
                string function = Convert.ToString(downloadCbParam[CompleteCbFunction]);
                var param = downloadCbParam[CompleteCbFunctionParam];
                Util.CallMethod(script, function, param);

                downloadCbParam = null;
            }

            downloadState = DownloadState.Ready;
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="saveDir">存储目录</param>
        /// <param name="savePath">存储路径</param>
        /// <param name="downloadUrl">下载URL</param>
        /// <param name="callBackParam">回调参数</param>
        private void Download(string saveDir, string savePath, string downloadUrl, LuaTable callBackParam)
        {
            // Records the task as the running one and keeps its callback table in downloadCbParam,
            // which the Update handlers read after the task has left the list.
            curDownLoadTask = new DownloadTask();
            curDownLoadTask.SaveDir = saveDir;
            curDownLoadTask.SavePath = savePath;
            curDownLoadTask.DownloadUrl = downloadUrl;
            curDownLoadTask.CallBackParam = callBackParam;
            downloadCbParam = callBackParam;

            try
            {
                if (!Directory.Exists(saveDir))
                {
                    Directory.CreateDirectory(saveDir);
                }

                // Creating the file truncates any earlier copy; the file stays open across the
                // asynchronous callbacks that write into it and is closed in ReadCallBack or
                // DeleteFile.
                fileStream = new FileStream(savePath, FileMode.Create);

                ACTDebug.LogWarning("downloadUrl " + downloadUrl);
                //创建HTTP请求
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(downloadUrl);
                RequestState requestState = new RequestState();
                requestState.Request = httpWebRequest;
                // BeginGetResponse returns immediately and RequestCallback runs later off Unity's
                // main thread, so it and ReadCallBack only write the file and set downloadState,
                // and the Lua calls are left to Update; an exception while starting the request
                // marks the task failed.
                downloadState = DownloadState.InLoading;
                IAsyncResult asyncResult = httpWebRequest.BeginGetResponse(new AsyncCallback(RequestCallback), requestState);
            }
            catch (Exception ex)
            {
                ACTDebug.LogError(ex.ToString());
                downloadState = DownloadState.LoadingFail;
            }
        }

        /// <summary>
        /// 请求回调
        /// </summary>
        /// <param name="result"></param>
        private void RequestCallback(IAsyncResult result)
        {
            try
            {
                // Finishes the response and starts reading the body in 1024-byte chunks; any
                // exception, such as the WebException that EndGetResponse throws for an HTTP error
                // status, marks the task failed.
                RequestState requestState = (RequestState)result.AsyncState;
                HttpWebRequest request = requestState.Request;
                requestState.Response = (HttpWebResponse)request.EndGetResponse(result);
                Stream responseStream = requestState.Response.GetResponseStream();
                requestState.StreamResponse = responseStream;
                IAsyncResult asyncResult = responseStream.BeginRead(requestState.BufferRead, 0, 1024, new AsyncCallback(ReadCallBack), requestState);
            }
            catch (Exception e)
            {
                downloadState = DownloadState.LoadingFail;
                ACTDebug.LogError(e.ToString());
                CloseResponse((RequestState)result.AsyncState);
                WebException webException = e as WebException;
                if (webException != null && webException.Response != null)
                {
                    webException.Response.Close();
                }
            }
        }

        private void CloseResponse(RequestState state)
        {
            if (state.StreamResponse != null)
            {
                state.StreamResponse.Close();
            }
            if (state.Response != null)
            {
                state.Response.Close();
            }
        }

        /// <summary>
        /// 流读入回调
        /// </summary>
        /// <param name="result"></param>
        private void ReadCallBack(IAsyncResult result)
        {
            try
            {
                RequestState requestState = (RequestState)result.AsyncState;
                Stream responseStream = requestState.StreamResponse;
                int read = responseStream.EndRead(result);
                // Each finished read appends its bytes to the file and starts the next read into a
                // fresh 1024-byte buffer, so a 2500-byte body takes at least three reads before
                // one returns 0.
                if (read > 0)
                {
                    fileStream.Write(requestState.BufferRead, 0, read);
                    fileStream.Flush();
                    requestState.BufferRead = new byte[1024];
                    IAsyncResult asyncResult = responseStream.BeginRead(requestState.BufferRead, 0, 1024, new AsyncCallback(ReadCallBack), requestState);
                }
                else
                {
                    // A read of 0 bytes means the body has ended, so the file is closed before the
                    // state changes to LoadingComplete.
                    fileStream.Close();
                    fileStream.Dispose();
                    CloseResponse(requestState);
                    downloadState = DownloadState.LoadingComplete;
                }
            }
            catch (Exception e)
            {
                downloadState = DownloadState.LoadingFail;
                ACTDebug.LogError(e.ToString());
                CloseResponse((RequestState)result.AsyncState);
            }
        }

        /// <summary>
        /// 清除二级任务
        /// </summary>
        public void ClearSecondDownloadTask()
        {
            // Drops every waiting secondary task; the running task and the important list are
            // untouched.
            if(secondaryDownloadTask == null || secondaryDownloadTask.Count <= 0)
            {
                return;
            }
            secondaryDownloadTask.Clear();
        }


        /// <summary>
        /// Shared by both DownFileToJSP coroutines and Writefile, so only one of those downloads
        /// can be waiting at a time; starting another replaces the request the first one is
        /// polling.
        /// </summary>
        private WWW downLoad; //web中的文件下载
        /// <summary>
        /// The avatar request being downloaded, or null when no avatar coroutine is waiting on one.
        /// </summary>
        private WWW tLoad;
        private FileStream fileStream;
        private string url = string.Empty;
        private float downloadTime = 0;
        private DownloadState downloadState = DownloadState.Ready;                                 //当前的下载状态
        private LuaTable downloadCbParam = null;                                                       //下载任务的回调参数
        private DownloadTask curDownLoadTask = null;                                               //当前正在下载的任务
        /// <summary>
        /// Avatar downloads waiting in order, head first, unique by name.
        /// </summary>
        private List<textureInfo> loadTexList = new List<textureInfo>();
        private List<DownloadTask> importantDownloadTask = new List<DownloadTask>();               //重要下载任务
        private List<DownloadTask> secondaryDownloadTask = new List<DownloadTask>();                   //次要下载任务
    }
}
