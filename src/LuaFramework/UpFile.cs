/*
 * Handles the client's HTTP traffic with its backend services. It uploads files in several ways: a
 * sequential multipart uploader, a frame-polled task queue that fetches temporary OSS credentials
 * and a file id before putting a file into a bucket, direct synchronous uploads for stories,
 * recordings and images, and WWW coroutines that post forms. It also sends many form-encoded POST
 * calls for registration, login, verification codes, passwords, story comments and payment orders.
 * Replies are parsed with LitJson, checked for a "msg" of "ok", and passed to Lua controllers
 * through Util.CallMethod. Shared fields (fileUUID, the credentials, uploadState and the motif and
 * plot-texture lists) tie the upload paths together, so code that reads fileUUID must run after
 * GetUUID or GetFileUUID has stored it.
 */
using System;
using System.Net;
using System.Text;
using System.IO;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Core.Objects;
using Aliyun.OSS;
using ActClient;
using LitJson;
using LuaInterface;

namespace LuaFramework {

    /// <summary>
    /// Awake stores the component in mInstance, so Instance returns null until Awake has run, and a
    /// later instance replaces an earlier one. Update, StartCoroutine and the coroutines in this
    /// class all depend on it living on an active object.
    /// </summary>
    public class UpFile : Manager {
        #region 新文件上传
        /// <summary>
        /// Keys read from the Lua callback table of the multipart uploader: UploadFileCallBack
        /// reads these two to find the Lua script and function to call after an "ok" reply, with no
        /// arguments.
        /// </summary>
        const string ScriptStr = "scriptName";
        const string FunctionStr = "functionName";
        /// <summary>
        /// Keys read by WarningUploadFail when a queued task fails; the value stored under the
        /// param key is passed through to the Lua function unchanged.
        /// </summary>
        const string FailCbScript = "FailCbScript";
        const string FailCbFunction = "FailCbFunction";
        const string FailCbFunctionParam = "FailCbFunctionParam";
        
        /// <summary>
        /// Keys read by ExecuteTaskCallBack after a queued task succeeds; the stored param is
        /// passed first and the new file id second.
        /// </summary>
        const string CompleteCbScript = "CompleteCbScript";
        const string CompleteCbFunction = "CompleteCbFunction";
        const string CompleteCbFunctionParam = "CompleteCbFunctionParam";

        private static UpFile mInstance;
        /// <summary>
        /// Callback table of the multipart upload now in flight; UploadFile sets it, and
        /// UploadFileCallBack calls it once on success and then clears it.
        /// </summary>
        private LuaTable callBackParam = null;
        /// <summary>
        /// Acts as the busy flag of the multipart uploader: non-null while a transfer is in
        /// progress or after one finished without being reset, so UploadRequest only queues new
        /// work while it is set.
        /// </summary>
        private HttpWebRequest httpReq;
        /// <summary>
        /// One queued multipart upload: target URL, local path, the name sent as the form file
        /// name, and an optional Lua callback table.
        /// </summary>
        private class uploadData {
            public string url;
            public string filePath;
            public string fileName;
            public LuaTable callBackParam = null;
        }
        /// <summary>
        /// FIFO of multipart uploads; entry 0 is the one sent next, and entries are removed by file
        /// name once the server answers "ok".
        /// </summary>
        private List<uploadData> uploadList = new List<uploadData>();
        public static UpFile Instance {
            get { return UpFile.mInstance; }
        }
        void Awake() {
            UpFile.mInstance = this;
        }
        /// <summary>
        /// Returns entry 6 of EntryLoader's URL table; callers pass it to UploadRequest as the
        /// target.
        /// </summary>
        public string GetUploadUrl() {
            return EntryLoader.GetUrl(6);
        }
        /// <summary>
        /// Queues the file and starts it at once only when no multipart transfer is active.
        /// curUploadFileName takes this call's name even when the file is only queued, and
        /// UploadFileCallBack removes the entries with that name after the next "ok" reply.
        /// </summary>
        public void UploadRequest(string url, string filePath, string fileName, LuaTable callBackParam = null) {
            curUploadFileName = fileName;
            uploadData ud = new uploadData();
            ud.url = url;
            ud.filePath = filePath;
            ud.fileName = fileName;
            ud.callBackParam = callBackParam;
            uploadList.Add(ud);
            // When httpReq is set, the entry waits in uploadList until UploadFileCallBack starts
            // it from the head of the list.
            if (httpReq == null) {
                UploadFile(url, filePath, fileName, callBackParam);
            }
        }
        /// <param name="url">要上传到的服务端url</param>
        /// <param name="filePath">本地path</param>
        /// <param name="fileName">上传的文件名</param>
        private void UploadFile(string url, string filePath, string fileName, LuaTable callBackParam = null) {
            this.callBackParam = callBackParam;
            string order = string.Empty;//返回值  
            // The stream is opened before the try block, so a missing or locked file throws
            // straight to the caller and the finally block below does not run for it.
            FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            BinaryReader r = new BinaryReader(fileStream);

            // The boundary is "----------" plus the current tick count in lowercase hex; for
            // example, ticks of 255 would give "----------ff". The only requirement is that the
            // boundary does not appear inside the file bytes.
            string boundary = "----------" + DateTime.Now.Ticks.ToString("x");//分隔符  
            // Closing delimiter: CRLF, "--", boundary, "--", CRLF. The leading CRLF ends the file
            // bytes, and the trailing "--" marks this as the last part.
            byte[] endbytes = Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");

            // Part header: the boundary line, a Content-Disposition naming the form field "file"
            // and the given file name, the octet-stream content type, and an empty line that
            // separates the headers from the raw file bytes. fileName is inserted without
            // escaping.
            StringBuilder sb = new StringBuilder();
            sb.Append("--");
            sb.Append(boundary);
            sb.Append("\r\n");
            sb.Append("Content-Disposition: form-data; name=\"");
            sb.Append("file");
            sb.Append("\"; filename=\"");
            sb.Append(fileName);
            sb.Append("\"");
            sb.Append("\r\n");
            sb.Append("Content-Type: ");
            sb.Append("application/octet-stream");
            sb.Append("\r\n");
            sb.Append("\r\n");
            string strPostHeader = sb.ToString();
            // Encoded as UTF-8, so a non-ASCII file name takes more bytes than it has characters;
            // the byte count is what goes into ContentLength below.
            byte[] postHeaderBytes = Encoding.UTF8.GetBytes(strPostHeader);

            // 创建请求 
            httpReq = (HttpWebRequest)WebRequest.Create(new Uri(url));
            #region 添加Post 参数  

            // The timeout of 300000 ms (five minutes) applies to GetRequestStream and GetResponse
            // below.
            httpReq.Method = "POST";
            httpReq.Timeout = 300000;
            httpReq.ContentType = "multipart/form-data; boundary=" + boundary;
            // With write buffering off, the body is not held in memory, so ContentLength must
            // equal the bytes actually written or the request fails.
            httpReq.AllowWriteStreamBuffering = false;

            // Total body length is header bytes plus file bytes plus trailer bytes; a 120-byte
            // header, a 10,000-byte file and a 40-byte trailer give 10,160.
            long length = fileStream.Length + postHeaderBytes.Length + endbytes.Length;
            long fileLength = fileStream.Length;
            httpReq.ContentLength = length;
            #endregion
            try {
                // The file is copied in 1024-byte chunks, so memory use stays flat whatever the
                // file size.
                int bufferLength = 1024;//每次上传文件的大小  
                byte[] buffer = new byte[bufferLength];
                long offset = 0;
                DateTime startTime = System.DateTime.Now;
                // The first chunk is read before the request stream opens. The loop writes each
                // chunk and reads the next, and ends when Read returns 0; an empty file sends only
                // the header and trailer.
                int size = r.Read(buffer, 0, bufferLength);

                Stream postStream = httpReq.GetRequestStream();
                //发送请求头部消息  
                postStream.Write(postHeaderBytes, 0, postHeaderBytes.Length);
                while (size > 0) {
                    postStream.Write(buffer, 0, size);
                    offset += size;
                    size = r.Read(buffer, 0, bufferLength);
                }
                // The trailer must follow the last file chunk; closing the stream finishes the
                // body before GetResponse waits for the reply.
                postStream.Write(endbytes, 0, endbytes.Length);
                postStream.Close();
                // Only the first line of the reply is kept; the server is expected to send its
                // JSON on that line.
                using (WebResponse webRequest2 = httpReq.GetResponse())
                using (Stream s = webRequest2.GetResponseStream())
                using (StreamReader sRead = new StreamReader(s)) {
                    order = sRead.ReadLine();
                }

            } catch (System.Exception ex) {
                // Any failure shows the message and stack trace as a tip, empties order so no
                // callback runs, and clears httpReq so the next UploadRequest can start a
                // transfer; the failed entry stays at the head of uploadList.
                Util.CallMethod("Game", "ShowTipsMessage", ex.Message + ex.StackTrace);
                order = string.Empty;
                httpReq = null;
            } finally {
                // Closes the file on both success and failure; this finally covers only the code
                // inside the try.
                fileStream.Close();
                r.Close();
            }

            // An empty first line is treated as no reply: nothing is called and httpReq keeps its
            // value.
            if (!order.Equals(String.Empty)) {
                UploadFileCallBack(order);
            }
        }

        /// <summary>
        /// Parses the reply, which must contain a "msg" member. On "ok" it calls the Lua callback
        /// once, removes the finished entries and starts the next file or clears the busy flag. Any
        /// other message is shown as a tip and the busy flag is cleared, while the queue is left as
        /// it is.
        /// </summary>
        private void UploadFileCallBack(object data) {
            if (data != null) {
                JsonData jd1 = LitJson.JsonMapper.ToObject(data.ToString());
                string msg = jd1["msg"].ToString();
                if (msg == "ok") {
                    if (callBackParam != null) {
                        // Convert.ToString turns a missing table entry into an empty string, so
                        // Util.CallMethod receives empty names instead of null.
                        String scriptStr = System.Convert.ToString(callBackParam[ScriptStr]);
                        String functionStr = System.Convert.ToString(callBackParam[FunctionStr]);
                        Util.CallMethod(scriptStr, functionStr);
                        callBackParam = null;
                    }
                    
                    // Decrementing i after Remove re-checks the element that moved into slot i, so
                    // every entry sharing curUploadFileName is dropped; for example, ["a","b","a"]
                    // with name "a" leaves ["b"].
                    for (int i = 0; i < uploadList.Count; i++) {
                        if (uploadList[i].fileName == curUploadFileName) {
                            uploadList.Remove(uploadList[i]);
                            i--;
                        }
                    }
                    // The next file starts from inside this callback, and UploadFile calls back
                    // into this method synchronously, so a queue of n files nests about n levels
                    // of calls before the stack unwinds.
                    if (uploadList.Count > 0) {
                        UploadFile(uploadList[0].url, uploadList[0].filePath, uploadList[0].fileName, uploadList[0].callBackParam);
                    } else {
                        httpReq = null;
                    }
                } else {
                    Util.CallMethod("Game", "ShowTipsMessage", msg);
                    httpReq = null;
                }

               
            }
        }
#endregion

        #region 录音，剧情上传

        /// <summary>
        /// Story id from the last OnUpFile call; it names the uploaded object when the story is not
        /// sent to the server and is used by the form coroutine.
        /// </summary>
        string TheStoryName = string.Empty;
        string curUploadFileName = string.Empty;

        /// <summary>
        /// Motif image names waiting for upload. UpFileMotifList sends only the head, and each
        /// handled reply removes the sent name and starts the next, so the list is drained one
        /// upload at a time.
        /// </summary>
        List<string> motifList = new List<string>();
        /// <summary>
        /// The next four fields describe the motif upload in progress: its directory, the local
        /// name before upload, the name returned by the server and the extension. The reply
        /// handlers combine them into the old and new paths used to rename the local file.
        /// </summary>
        string motifThePath = string.Empty;
        string motifOldFileName = string.Empty;
        string motifNewFileName = string.Empty;
        string motifOldFilefileType = string.Empty;
        /// <summary>
        /// Copy of the isneed flag of the current motif upload; it decides whether the motif editor
        /// is told about each rename and about the end of the chain.
        /// </summary>
        bool isUpFileAgin = false;

        /// <summary>
        /// Drives the queued upload state machine on every tenth frame. Each step sets the next
        /// state, so a successful task passes Ready, GetUUID, ReadyUpload and UploadComplete over
        /// four polls, which is 30 frames from the first, before ExecuteTaskCallBack returns the
        /// machine to Ready.
        /// </summary>
        void Update() {

            if (Time.frameCount % 10 == 0) {
                // Busy stays set while a step's coroutine, such as the one LocalUpLoad starts,
                // waits for its reply; polling then skips until that coroutine writes a result
                // state.
                if (uploadState == UploadState.Busy)
                {
                    return;
                }
                if (uploadState == UploadState.Ready)
                {
                    // Ready with an empty queue does nothing, so the machine idles until
                    // NewUploadFile adds a task.
                    if (uploadTaskList.Count > 0)
                    {
                        RequestSTS();
                    }
                }
                else if (uploadState == UploadState.GetUUID)
                {
                    GetFileUUID();
                }
                else if (uploadState == UploadState.ReadyUpload)
                {
                    AliyunUpload();
                }
                else if (uploadState == UploadState.UploadFail)
                {
                    WarningUploadFail();
                }
                else if (uploadState == UploadState.UploadComplete)
                {
                    ExecuteTaskCallBack();
                }
            }
        }

        /// <summary>
        /// Url and RecordUrl both return entry 8 of EntryLoader's URL table; the form coroutines
        /// post to it.
        /// </summary>
        public string Url {
            get { return EntryLoader.GetUrl(8); }
        }

        public string RecordUrl {
            get { return EntryLoader.GetUrl(8); }
        }

        /// <summary>
        /// Uploads the story file to the "storys" folder of the bucket. When IsSendServer is true,
        /// a new id from GetUUID becomes the object name and also replaces the story's id and file
        /// name; otherwise the current story id names the object. Both branches first fetch
        /// credentials through RequestAliYunSTSDirect, which leaves the queue's state untouched.
        /// </summary>
        public void OnUpFile(TG_StageStory storyData, string localPlayerID, bool IsSendServer) {
            TheStoryName = storyData.StoryID;
            string filePath = ResourceManager.GetStoryFilePath(TheStoryName, 1, localPlayerID);
            if (IsSendServer)
            {
                if (RequestAliYunSTSDirect())
                {
                    GetUUID();
                    // fileUUID here is whatever GetUUID just stored; if its reply was empty, the
                    // id from an earlier upload is reused.
                    bool b = AliyunUpload("storys", fileUUID + ".story", filePath);
                    if (b)
                    {
                        // Lua is told to delete the story under its old id before StoryID is
                        // overwritten with the new id, so the id it receives is still the old one.
                        Util.CallMethod("Game", "DeleteOldStory", storyData.StoryID);
                        storyData.StoryID = fileUUID;
                        storyData.StoryFileName = fileUUID;
                        Util.CallMethod("StoryCreateInfoCtrl", "CanUpFile");
                        ResManager.NcSaveStory(storyData);
                        ACTDebug.LogWarning(storyData.TextureFile + "保存故事**********");
                    }
                }
            }
            else
            {
                bool b = RequestAliYunSTSDirect();
                if (b)
                {
                    // In this branch the story keeps its id, and the object key is
                    // "storys/<StoryID>.story"; only the local save follows success.
                    b = AliyunUpload("storys", TheStoryName + ".story", filePath);
                    if (b)
                    {
                        ResManager.NcSaveStory(storyData);
                        ACTDebug.LogWarning(storyData.TextureFile + "保存故事**********");
                    }
                }
               
            }
        } 

        //废弃
        IEnumerator UpFileToJSP(string url, string filePath, TG_StageStory storyData, string LocalPlayerID, bool IsSendServer) {
            WWWForm form = new WWWForm();
            form.AddBinaryData("file", FileContent(filePath), TheStoryName + ".story");
            WWW upLoad = new WWW(url, form);
            // The limit is measured with Time.time; once it passes, Lua's UpFileFail runs and the
            // coroutine stops without reading a response.
            float timeOut = Time.time + 10.0f;
            while (!upLoad.isDone) {
                if (Time.time > timeOut) {
                    Util.CallMethod("Game", "UpFileFail");
                    yield break;
                }
                yield return null;
            }
            // A WWW error or a body of exactly "false" ends the coroutine without any callback.
            if (!string.IsNullOrEmpty(upLoad.error) || upLoad.text.Equals("false")) {
            } else {
                if (IsSendServer) {
                    OnServerListCallBack(upLoad.text, storyData);
                } else {
                    ResManager.NcSaveStory(storyData);
                    if (storyData.RecordLength != 0) {
                    }
                }
            }
        }

        /// <summary>
        /// Reads the whole file into memory with a single Read of fs.Length bytes, which, because
        /// of the int cast, limits it to files under 2 GB. Errors during the read are logged and
        /// return null, but the constructor sits outside the try, so a missing file throws to the
        /// caller.
        /// </summary>
        private byte[] FileContent(string filePath) {
            FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            try {
                byte[] buffer = new byte[fs.Length];
                fs.Read(buffer, 0, (int)fs.Length);
                return buffer;
            } catch (Exception ex) {
                Debug.Log(ex.Message);
                return null;
            } finally {
                if (fs != null) {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// On "ok", result.uuid becomes the story id and result.fileName its file name. Lua deletes
        /// the old story under its previous id first, and the story is then saved locally with the
        /// new values.
        /// </summary>
        private void OnServerListCallBack(object data, TG_StageStory storyData) {
            if (data != null) {
                JsonData jd1 = LitJson.JsonMapper.ToObject(data.ToString());
                string msg = jd1["msg"].ToString();
                if (msg == "ok") {
                    Util.CallMethod("Game", "DeleteOldStory", storyData.StoryID);
                    JsonData sd = jd1["result"];
                    string fileName = sd["fileName"].ToString();
                    string uuid = sd["uuid"].ToString();
                    storyData.StoryID = uuid;
                    storyData.StoryFileName = fileName;
                    Util.CallMethod("StoryCreateInfoCtrl", "CanUpFile");
                    ResManager.NcSaveStory(storyData);
                    ACTDebug.LogWarning(storyData.TextureFile + "保存故事**********");
                }
            }
        }

        /// <summary>
        /// Uploads a story's voice recording. The local name is RecordURL, or StoryID when
        /// RecordURL is empty; for player "42", story "s1" and suffix "wav" the path is DataPath +
        /// "42/recordAudio/Story/s1.wav". The object becomes "records/&lt;new id&gt;.wav", and Lua
        /// receives the new id on success.
        /// </summary>
        public void OnUpRecordFile(TG_StageStory storyData, string suffixName, string playerid, bool IsCallFun) {
            string fileName = string.Empty;
            if (storyData.RecordURL.Equals(string.Empty))
            {
                fileName = storyData.StoryID;
            }
            else
            {
                fileName = storyData.RecordURL;
            }
            // Util.DataPath is joined without a separator, so it must already end with one for the
            // path to be valid.
            string filePath = string.Format(Util.DataPath + "{0}/recordAudio/Story/{1}.{2}", playerid, fileName, suffixName);

            if (RequestAliYunSTSDirect())
            {
                GetUUID();
                bool b = AliyunUpload("records", string.Format("{0}.{1}", fileUUID, suffixName), filePath);
                if (b)
                {
                    Util.CallMethod("StoryCreateInfoCtrl", "OnRecordUpBack", fileUUID);
                }
            }
        }

        /// <summary>
        /// Uploads the recording of one plot description, addressed by stage, plot and description
        /// index. The local name is the stored VoiceUrl, or
        /// "&lt;story&gt;_&lt;stage&gt;_&lt;plot&gt;_&lt;index&gt;" (for example "s1_2_0_3") when
        /// the entry is missing or has no VoiceUrl; the file is read from recordAudio/Stage with a
        /// ".record" extension.
        /// </summary>
        public void OnUpPlotDatasInRecordFile(TG_StageStory storyData, string playerid, bool IsCallFun, int index, int stageId, int plotId, int i) {

            string fileName = string.Empty;
            string temFileName = string.Empty;
            // Checks each level in order (stage key, plot index, description index), so a missing
            // level yields an empty name instead of an exception.
            if (!storyData.PlotDatas.ContainsKey(stageId) || plotId >= storyData.PlotDatas[stageId].PlotDatas.Count || index >= storyData.PlotDatas[stageId].PlotDatas[plotId].DescDatas.Count) {
                temFileName = string.Empty;
            } else {
                temFileName = storyData.PlotDatas[stageId].PlotDatas[plotId].DescDatas[index].VoiceUrl;
            }
            fileName = (!temFileName.Equals(string.Empty)) ? temFileName : string.Format("{0}_{1}_{2}_{3}", storyData.StoryID, stageId, plotId, index);
            string filePath = string.Format(Util.DataPath + "{0}/recordAudio/Stage/{1}.record", playerid, fileName);

            if (RequestAliYunSTSDirect())
            {
                GetUUID();
                // Uploads as "records/<new id>.record"; the suffix is fixed here, unlike
                // OnUpRecordFile.
                bool b = AliyunUpload("records", string.Format("{0}{1}", fileUUID, ".record"), filePath);
                if (b)
                {
                    // The success branch indexes the plot data directly, so the stage, plot and
                    // description entry must exist; it reads VoiceUrl before it is overwritten.
                    string recordName = storyData.PlotDatas[stageId].PlotDatas[plotId].DescDatas[index].VoiceUrl;
                    string storyName = string.Format("{0}_{1}_{2}_{3}", storyData.StoryID, stageId, plotId, index);
                    // The resource manager receives the player id, the old voice name, the
                    // composite name and the new id before VoiceUrl is replaced with the id.
                    LuaHelper.GetResManager().ChangePlotRecordFile(storyData.PlayerId.ToString(), recordName, storyName, fileUUID);
                    storyData.PlotDatas[stageId].PlotDatas[plotId].DescDatas[index].VoiceUrl = fileUUID;
                    ACTDebug.Log("上传录音成功     " + fileUUID);

                    // SoundManager.CheckUpIsOver(i) decides whether this was the last pending
                    // recording; only then does Lua get the save callback.
                    if (SoundManager.CheckUpIsOver(i))
                    {
                        Util.CallMethod("StoryCreateInfoCtrl", "OnSavePlotRecordCallBack");
                    }
                }
            }


        }

        /// <summary>
        /// Form-based variant of the plot recording upload with the same ten-second limit; on
        /// success with IsCallFun it applies the returned id and, after the last recording, fires
        /// the save callback.
        /// </summary>
        IEnumerator UpPlotRecordFileToJSP(string url, string filePath, string name, string suffixName, bool IsCallFun, int index, int stageId, int plotId, TG_StageStory storyData, string playerId, int i) {
            WWWForm form = new WWWForm();
            form.AddBinaryData("file", FileContent(filePath), name + "." + suffixName);
            WWW upLoad = new WWW(url, form);
            float timeOut = Time.time + 10.0f;
            while (!upLoad.isDone) {
                if (Time.time > timeOut) {
                    Util.CallMethod("Game", "UpFileFail");
                    yield break;
                }
                yield return null;
            }
            if (!string.IsNullOrEmpty(upLoad.error) || upLoad.text.Equals("false")) {
            } else {
                if (IsCallFun) {
                    OnServerPlotRecordCallBack(upLoad.text, index, stageId, plotId, storyData);

                    if (SoundManager.CheckUpIsOver(i))
                    {
                        Util.CallMethod("StoryCreateInfoCtrl", "OnSavePlotRecordCallBack");
                    }
                }
             
            }
        }

        /// <summary>
        /// Takes result.uuid from an "ok" reply, tells the resource manager about the rename and
        /// stores the uuid as the entry's VoiceUrl; the stage, plot and index must exist, because
        /// nothing is bounds-checked here.
        /// </summary>
        private void OnServerPlotRecordCallBack(object data, int index, int stageId, int plotId, TG_StageStory storyData) {
            if (data != null) {
                JsonData jd1 = LitJson.JsonMapper.ToObject(data.ToString());
                string msg = jd1["msg"].ToString();
                if (msg == "ok") {
                    JsonData sd = jd1["result"];
                    string uuid = sd["uuid"].ToString();
                    string recordName = storyData.PlotDatas[stageId].PlotDatas[plotId].DescDatas[index].VoiceUrl;
                    string storyName = string.Format("{0}_{1}_{2}_{3}", storyData.StoryID, stageId, plotId, index);
                    LuaHelper.GetResManager().ChangePlotRecordFile(storyData.PlayerId.ToString(), recordName, storyName, uuid);
                    storyData.PlotDatas[stageId].PlotDatas[plotId].DescDatas[index].VoiceUrl = uuid;
                    Debug.Log("上传录音成功     " + uuid);
                }
            }
        }

        /// <summary>
        /// Form upload of a single recording. The WWW error is printed on failure; on success it
        /// either passes the returned id to Lua or asks Lua to upload the story file.
        /// </summary>
        IEnumerator UpRecordFileToJSP(string url, string filePath, string name, string suffixName, bool IsCallFun) {
            WWWForm form = new WWWForm();
            form.AddBinaryData("file", FileContent(filePath), name + "." + suffixName);
            WWW upLoad = new WWW(url, form);
            float timeOut = Time.time + 10.0f;
            while (!upLoad.isDone) {
                if (Time.time > timeOut) {
                    Util.CallMethod("Game", "UpFileFail");
                    yield break;
                }
                yield return null;
            }
            if (!string.IsNullOrEmpty(upLoad.error) || upLoad.text.Equals("false")) {
                print(upLoad.error);
            } else {
                if (IsCallFun) {
                    OnServerRecordCallBack(upLoad.text);
                } else {
                    Util.CallMethod("StoryCreateInfoCtrl", "UpStoryFile");
                }
            }
        }

        /// <summary>
        /// Passes result.uuid from an "ok" reply to Lua's OnRecordUpBack; any other message is
        /// ignored.
        /// </summary>
        private void OnServerRecordCallBack(object data) {
            if (data != null) {
                JsonData jd1 = LitJson.JsonMapper.ToObject(data.ToString());
                string msg = jd1["msg"].ToString();
                if (msg == "ok") {
                    JsonData sd = jd1["result"];
                    string uuid = sd["uuid"].ToString();
                    Util.CallMethod("StoryCreateInfoCtrl", "OnRecordUpBack", uuid);
                }
            }
        }


        public void ClearMotifList() {
            motifList.Clear();
        }

        public void AddMotifUpFileList(string filename) {
            motifList.Add(filename);
        }

        /// <summary>
        /// Starts the motif chain with the head of the list, saved under DataPath/BattleTex as a
        /// .png with an empty player id; an empty list does nothing.
        /// </summary>
        public void UpFileMotifList(bool isSendServer) {
            if (motifList.Count > 0) {
                OnUpMotifImageFile(string.Empty, motifList[0], "BattleTex", ".png", isSendServer);
            }
        }

        /// <summary>
        /// Computes the local path of a motif image, records the motif fields the reply handler
        /// needs, and starts the form upload. For DataPath "D/", RelativePath "BattleTex", FileName
        /// "m1" and type ".png", the path is "D/BattleTex/m1.png" and motifThePath is
        /// "D/BattleTex".
        /// </summary>
        public void OnUpMotifImageFile(string PlayerID, string FileName, string RelativePath, string fileType, bool isneed = false) {
            string filePath = string.Empty;
            filePath = Util.DataPath;
            filePath = string.Format("{0}" + RelativePath, filePath);
            motifThePath = filePath;

            // The directory is created when it is missing, so a later rename into it has a target
            // folder even before any file exists.
            if (!Directory.Exists(filePath))
                Directory.CreateDirectory(filePath);

            filePath = string.Format("{0}/{1}" + fileType, filePath, FileName);
            motifOldFileName = FileName;
            motifOldFilefileType = fileType;
            isUpFileAgin = isneed;
            StartCoroutine(UpHeadImageFileToJSP(PlayerID, Url, filePath, FileName, fileType, isneed, RelativePath));
        }

        /// <summary>
        /// Fetches a new id synchronously, keeps it as motifNewFileName and uploads the image to
        /// "images/&lt;id&gt;&lt;type&gt;". ChangeTexUUID then renames the local file for
        /// BattleTex, while its other branches read fileUUID, which this method does not set.
        /// </summary>
        public void GetMotifUUID(string fileType, string path, string RelativePath) {
            Dictionary<string, string> argsDict = new Dictionary<string, string>();
            argsDict.Add("key", "YOUR_OSS_KEY");
            HttpWebResponse uuid = CreateHttpResponse(argsDict, GetUUIDUrl);
            string html;
            using (uuid)
            using (Stream stream = uuid.GetResponseStream())
            using (StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("UTF-8"))) {
                html = streamReader.ReadToEnd();
            }
            // An empty reply skips both the upload and the rename.
            if (!html.Equals(string.Empty)) {
                motifNewFileName = html;
                if (AliyunUpload("images", html + fileType, path)) {
                    ChangeTexUUID(RelativePath);
                }
            }
        }

        /// <summary>
        /// Uploads a head, story or plot image from
        /// persistentDataPath/&lt;player&gt;/&lt;RelativePath&gt; with fresh credentials and a new
        /// id, then lets ChangeTexUUID route the id by RelativePath.
        /// </summary>
        public void OnUpHeadImageFile(string PlayerID, string FileName, string RelativePath, string fileType, bool isneed = false) {
            string filePath = GetFilePath(FileName, RelativePath, fileType, PlayerID);
            if (RequestAliYunSTSDirect()) {
                GetUUID();
                if (AliyunUpload("images", fileUUID + fileType, filePath)) {
                    ChangeTexUUID(RelativePath);
                }
            }
        }

        /// <summary>
        /// Routes a newly uploaded image id by the folder it came from: the avatar and personal
        /// panel, the story icon, a plot description's TexUrl, or the motif rename chain. Every
        /// branch except BattleTex reads fileUUID, so this must run right after the upload that set
        /// it.
        /// </summary>
        private void ChangeTexUUID(string RelativePath, PlotTexture textureData = null, TG_StageStory storyData = null) {
            if ("HeadIconTemp" == RelativePath) {
                Util.CallMethod("PlayerInfo", "OnNcSetPlayerAvatar", fileUUID);
                Util.CallMethod("PersonalInfoPanel", "RefreshHeadIcon", fileUUID, "HeadIcon");
            } else if ("StoryIconTemp" == RelativePath) {
                Util.CallMethod("StoryCreateInfoCtrl", "RefreshStoryIcon", fileUUID, "StoryIcon");
                Util.CallMethod("StoryCreateInfoCtrl", "OkUpTexture", fileUUID);
            } else if ("PlotIconTemp" == RelativePath) {
                // The plot branch needs both the texture entry and its story, since they give the
                // stage, plot and index to update; without them it returns quietly.
                if (storyData == null || textureData == null) {

                    return;
                }
                storyData.PlotDatas[textureData.stageId].PlotDatas[textureData.plotId].DescDatas[textureData.index].TexUrl = fileUUID;

            } else if ("BattleTex" == RelativePath) {
                // Renames the local motif file from its old name to the server's name in the same
                // folder; for example "dir/m1.png" becomes "dir/<new id>.png". The move is skipped
                // when the old file is gone.
                string oldPath = string.Format("{0}/{1}{2}", motifThePath, motifOldFileName, motifOldFilefileType);
                string newPath = string.Format("{0}/{1}{2}", motifThePath, motifNewFileName, motifOldFilefileType);

                if (File.Exists(oldPath)) {
                    File.Move(oldPath, newPath);
                }
                // Removes only the first entry that matches, then stops; the editor is told about
                // the rename only when isUpFileAgin is set.
                for (int i = 0; i < motifList.Count; i++) {
                    if (motifList[i] == motifOldFileName) {
                        motifList.Remove(motifList[i]);
                        if (isUpFileAgin) {
                            Util.CallMethod("MotifEditorCtrl", "ChangeCurTGMotifDataAtlasName", motifOldFileName, motifNewFileName);
                        }
                        break;
                    }
                }

                // Continues the chain with the next head, so each upload's success starts the next
                // one; when the list is empty, the editor gets its final callback if the flag is
                // set.
                if (motifList.Count > 0) {
                    UpFileMotifList(isUpFileAgin);
                } else {
                    if (isUpFileAgin) {
                        Util.CallMethod("MotifEditorCtrl", "UploadRequestCallBack");
                    }
                }
            }
        }
        /// <summary>
        /// Plot textures waiting to be saved, at most one per (stageId, plotId, index) key.
        /// </summary>
        List<PlotTexture> plotTextureList = new List<PlotTexture>();
        /// <summary>
        /// Records a plot texture to upload together with the TexUrl it currently has, which is
        /// empty when the stage, plot or index does not exist. A repeated key replaces the earlier
        /// entry, so the latest call wins.
        /// </summary>
        public void AddPlotTexture(TG_StageStory storyData, long playerId, int stageId, int plotId, int index) {
            PlotTexture data = new PlotTexture();
            data.storyData = storyData;
            data.playerId = playerId;
            data.plotId = plotId;
            data.index = index;
            data.stageId = stageId;
            string temFileName = string.Empty;
            if (!storyData.PlotDatas.ContainsKey(stageId) || plotId >= storyData.PlotDatas[stageId].PlotDatas.Count || index >= storyData.PlotDatas[stageId].PlotDatas[plotId].DescDatas.Count) {
                temFileName = string.Empty;
            } else {
                temFileName = storyData.PlotDatas[stageId].PlotDatas[plotId].DescDatas[index].TexUrl;
            }
            data.url = temFileName;

            bool isContain = false;

            // The loop has no break, but since entries are only appended when no key matches, each
            // key appears at most once.
            for (int i = 0; i < plotTextureList.Count; i++) {
                if (plotTextureList[i].index == index && plotTextureList[i].plotId == plotId && plotTextureList[i].stageId == stageId) {
                   
                    isContain = true;
                    plotTextureList[i] = data;
                }
            }
            if (isContain == false) {
                plotTextureList.Add(data);
            }
           
        }

        public void ClearPlotTexture() {
            plotTextureList.Clear();
        }

        /// <summary>
        /// Returns the live list, not a copy, so callers that change it also change what
        /// OnSavePlotImageFile uploads.
        /// </summary>
        public List<PlotTexture> GetPlotTexList() {
            return plotTextureList;
        }

        /// <summary>
        /// Uploads every queued plot texture in turn, fetching credentials and a new id for each
        /// one. A local name such as "42_s1_2_0_3" for player 42, story s1, stage 2, plot 0 and
        /// index 3 is resolved under persistentDataPath/42/&lt;RelativePath&gt;. Each success
        /// writes the id into the description's TexUrl.
        /// </summary>
        public void OnSavePlotImageFile(string RelativePath, string fileType, bool isneed = false ,bool isRefresh =false ) {

            ACTDebug.Log(plotTextureList.Count + " 保存  图片  的List 数量");
            int index = 0;
            for (int i = 0; i < plotTextureList.Count; i++) {

                string fileName = string.Format("{0}_{1}_{2}_{3}_{4}", plotTextureList[i].playerId, plotTextureList[i].storyData.StoryID, plotTextureList[i].stageId, plotTextureList[i].plotId, plotTextureList[i].index);
                // GetFilePath also creates the folder, so a missing image still yields a path, and
                // the failure only shows up when the upload tries to read the file.
                string filePath = GetFilePath(fileName, RelativePath, fileType, plotTextureList[i].playerId.ToString());

                if (RequestAliYunSTSDirect()) {
                    GetUUID();
                    if (AliyunUpload("images", fileUUID + fileType, filePath)) {
                        ChangeTexUUID(RelativePath, plotTextureList[i], plotTextureList[i].storyData);
                        index++;
                    }
                }
                
            }
            // The save callback fires when every upload succeeded or the list was empty; with
            // three entries and two successes, index is 2 and Lua is not called.
            if (plotTextureList.Count <= 0 || index == plotTextureList.Count) {
                Util.CallMethod("StoryCreateInfoCtrl", "OnSavePlotTextCallBack");
            }

          
        }

        /// <summary>
        /// Form-based image upload used for the motif chain. With isNeedSendServer, the reply goes
        /// to OnUPTextureServerListCallBack, and the plot save callback fires when i equals the
        /// last index of plotTextureList; with an empty list that index is -1, so it never fires.
        /// </summary>
        IEnumerator UpHeadImageFileToJSP(string PlayerID, string url, string filePath, string FileName, string fileType, bool isNeedSendServer = false, string RelativePath = "", Action action = null, PlotTexture data = null, TG_StageStory storyData = null,bool isRefresh = false , int i = 0) {

            WWWForm form = new WWWForm();
            form.AddBinaryData("file", FileContent(filePath), FileName + fileType);
            WWW upLoad = new WWW(url, form);
            float timeOut = Time.time + 10.0f;
            while (!upLoad.isDone) {
                if (Time.time > timeOut) {
                    Util.CallMethod("Game", "UpFileFail");
                    yield break;
                }
                yield return null;
            }
            if (!string.IsNullOrEmpty(upLoad.error) || upLoad.text.Equals("false")) {
            } else {
                if (isNeedSendServer) {
                    OnUPTextureServerListCallBack(PlayerID, RelativePath, upLoad.text, data, storyData, isRefresh);
                    Debug.Log("图片 的 索引" + i);
                    if (i == plotTextureList.Count -1) {
                        Util.CallMethod("StoryCreateInfoCtrl", "OnSavePlotTextCallBack");
                    }
                }
            }
        }

        /// <summary>
        /// Same routing as ChangeTexUUID, but the id comes from result.uuid in the form reply
        /// instead of fileUUID, and that id is also used as the new motif file name.
        /// </summary>
        private void OnUPTextureServerListCallBack(string PlayerID, string RelativePath, object data, PlotTexture textureData = null, TG_StageStory storyData = null, bool isRefresh = false) {
            if (data != null) {
                JsonData jd1 = LitJson.JsonMapper.ToObject(data.ToString());
                string msg = jd1["msg"].ToString();
                if (msg == "ok") {
                    JsonData jd2 = jd1["result"];
                    string iconUrl = jd2["uuid"].ToString();

                    if ("HeadIconTemp" == RelativePath) {
                        Util.CallMethod("PlayerInfo", "OnNcSetPlayerAvatar", iconUrl);
                        Util.CallMethod("PersonalInfoPanel", "RefreshHeadIcon", iconUrl, "HeadIcon");
                    } else if ("StoryIconTemp" == RelativePath) {
                        Util.CallMethod("StoryCreateInfoCtrl", "RefreshStoryIcon", iconUrl, "StoryIcon");
                        Util.CallMethod("StoryCreateInfoCtrl", "OkUpTexture", iconUrl);
                    } else if ("PlotIconTemp" == RelativePath) {
                        if (storyData == null || textureData == null) {

                            return;
                        }
                        storyData.PlotDatas[textureData.stageId].PlotDatas[textureData.plotId].DescDatas[textureData.index].TexUrl = iconUrl;

                    } else if ("BattleTex" == RelativePath) {
                        string oldPath = string.Format("{0}/{1}{2}", motifThePath, motifOldFileName, motifOldFilefileType);
                        string newPath = string.Format("{0}/{1}{2}", motifThePath, iconUrl, motifOldFilefileType);

                        if (File.Exists(oldPath)) {
                            File.Move(oldPath, newPath);
                        }
                        for (int i = 0; i < motifList.Count; i++) {
                            if (motifList[i] == motifOldFileName) {
                                motifList.Remove(motifList[i]);
                                if (isUpFileAgin) {
                                    Util.CallMethod("MotifEditorCtrl", "ChangeCurTGMotifDataAtlasName", motifOldFileName, iconUrl);
                                }
                                break;
                            }
                        }

                        if (motifList.Count > 0) {
                            UpFileMotifList(isUpFileAgin);
                        } else {
                            if (isUpFileAgin) {
                                Util.CallMethod("MotifEditorCtrl", "UploadRequestCallBack");
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Builds persistentDataPath/&lt;playerID&gt;/&lt;relativePath&gt;, creates it if needed,
        /// and returns "&lt;dir&gt;/&lt;fileName&gt;&lt;fileType&gt;"; for example, player "42",
        /// "HeadIconTemp", "avatar" and ".png" give ".../42/HeadIconTemp/avatar.png".
        /// </summary>
        public string GetFilePath(string fileName, string relativePath, string fileType, string playerID) {

            string filePath = Application.persistentDataPath;
            filePath = string.Format("{0}/{1}/{2}", filePath, playerID, relativePath);

            if (!Directory.Exists(filePath))
                Directory.CreateDirectory(filePath);
            filePath = string.Format("{0}/{1}{2}", filePath, fileName, fileType);

            return filePath;
        }

        #endregion

        #region 账户上传 申请验证码
        string RegisterCodeUrl {
            get { return EntryLoader.GetUrl(34); }
        }
        /// <summary>
        /// Sends {type, userkey} as JSON inside the form field jsonData. A null response, which
        /// means the body could not be written, or an empty reply is logged and shown as a tip; an
        /// exception from GetResponse propagates to the caller.
        /// </summary>
        public void OnUpRegisterCode(string type, string userkey) {
            JsonData data = new JsonData();
            data["type"] = type;
            data["userkey"] = userkey;
            string jsondata = data.ToJson();

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("jsonData", jsondata);

            HttpWebResponse response = CreateReCodePostHttpResponse(dic);
            if (response != null) {
                string html;
                using (response)
                using (Stream stream = response.GetResponseStream())
                using (StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("UTF-8"))) {
                    html = streamReader.ReadToEnd();
                }
                if (!html.Equals(string.Empty))
                {
                    OnServerReCodeCallBack(html);
                }
                else
                {
                    ActClient.ACTDebug.LogError( "登录失败！");
                    Util.CallMethod("Game", "ShowTipsMessage", "登录失败！");
                }
            }
            else
            {
                ActClient.ACTDebug.LogError( "登录失败！无法连接文件服务器");
                Util.CallMethod("Game", "ShowTipsMessage", "登录失败！无法连接文件服务器");
            }
        }

        /// <summary>
        /// Form-encodes the parameters as key=value pairs joined by "&amp;", with each value passed
        /// through Uri.EscapeDataString, so jsonData={"a":1} is sent as jsonData=%7B%22a%22%3A1%7D.
        /// No timeout is set, so the HttpWebRequest default applies. A failure while writing
        /// returns null; failures in GetResponse throw.
        /// </summary>
        private HttpWebResponse CreateReCodePostHttpResponse(IDictionary<string, string> parameters) {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(RegisterCodeUrl));
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded;charset=UTF-8";
            if (parameters != null && parameters.Count != 0) {
                StringBuilder buffer = new StringBuilder();
                int i = 0;
                foreach (string key in parameters.Keys) {
                    if (i > 0) {
                        buffer.AppendFormat("&{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    } else {
                        buffer.AppendFormat("{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    }
                    i++;
                }

                byte[] data = Encoding.GetEncoding("UTF-8").GetBytes(buffer.ToString());
                request.ContentLength = data.Length;
                try {
                    using (Stream stream = request.GetRequestStream()) {
                        stream.Write(data, 0, data.Length);
                    }
                } catch (Exception) {
                    return null;
                }
            }
            return request.GetResponse() as HttpWebResponse;
        }
        /// <summary>
        /// Only a message other than "ok" reaches the player, as a tip; an "ok" reply has no
        /// further effect.
        /// </summary>
        private void OnServerReCodeCallBack(object data) {
            if (data != null) {
                JsonData jd1 = LitJson.JsonMapper.ToObject(data.ToString());
                string msg = jd1["msg"].ToString();
                if (msg == "ok") {
                    JsonData sd = jd1["result"];
                    string result = sd["status"].ToString();
                } else {
                    Util.CallMethod("Game", "ShowTipsMessage", msg);
                }
            }
        }

        string FindAccountCodeUrl {
            get { return EntryLoader.GetUrl(36); }
        }
        /// <summary>
        /// Requests a verification code for account recovery. The response is used without a null
        /// check, so any network error surfaces as an exception to the caller.
        /// </summary>
        public void OnUpFindAccountCode(string type, string userkey) {
            JsonData data = new JsonData();
            data["userkey"] = userkey;
            data["type"] = type;
            string jsondata = data.ToJson();

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("jsonData", jsondata);

            HttpWebResponse response = CreateFindAccountCodePostHttpResponse(dic);
            string html;
            using (response)
            using (Stream stream = response.GetResponseStream())
            using (StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("UTF-8"))) {
                html = streamReader.ReadToEnd();
            }
            if (!html.Equals(string.Empty)) {
                OnServerFindAccountCodeCallBack(html);
            }
        }

        /// <summary>
        /// Same form encoding as the registration-code request, but with no catch: a failure while
        /// writing or responding throws.
        /// </summary>
        private HttpWebResponse CreateFindAccountCodePostHttpResponse(IDictionary<string, string> parameters) {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(FindAccountCodeUrl));
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded;charset=UTF-8";
            if (parameters != null && parameters.Count != 0) {
                StringBuilder buffer = new StringBuilder();
                int i = 0;
                foreach (string key in parameters.Keys) {
                    if (i > 0) {
                        buffer.AppendFormat("&{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    } else {
                        buffer.AppendFormat("{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    }
                    i++;
                }
                byte[] data = Encoding.GetEncoding("UTF-8").GetBytes(buffer.ToString());
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream()) {
                    stream.Write(data, 0, data.Length);
                }
            }
            return request.GetResponse() as HttpWebResponse;
        }
        private void OnServerFindAccountCodeCallBack(object data) {
            if (data != null) {
                JsonData jd1 = LitJson.JsonMapper.ToObject(data.ToString());
                string msg = jd1["msg"].ToString();
                if (msg == "ok") {
                    JsonData sd = jd1["result"];
                    string result = sd["status"].ToString();
                } else {
                    Util.CallMethod("Game", "ShowTipsMessage", msg);
                }
            }
        }
        #endregion

        #region 账户上传 注册，1.先检查是否已经存在当前帐号;2.check account register; 3. register; 4. bind account ID
        string RegisterAccountUrl {
            get { return EntryLoader.GetUrl(38); }
        }

        string registerType = string.Empty;
        /// <summary>
        /// Registers an account. For type "Y" only the type and userkey are sent; other types also
        /// send both passwords and the code. registerType is stored first because the reply handler
        /// passes it back to Lua.
        /// </summary>
        public void OnUpRegisterAccount(string type, string userkey, string pass, string passnew, string code) {
            registerType = type;
            JsonData data = new JsonData();
            data["type"] = type;
            data["userkey"] = userkey;
            if (!type.Equals("Y")) {
                data["password"] = pass;
                data["password2"] = passnew;
                data["code"] = code;
            }
            string jsondata = data.ToJson();

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("jsonData", jsondata);

            HttpWebResponse response = CreateReAccountPostHttpResponse(dic);
            string html;
            using (response)
            using (Stream stream = response.GetResponseStream())
            using (StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("UTF-8"))) {
                html = streamReader.ReadToEnd();
            }
            if (!html.Equals(string.Empty)) {
                // For "Y" accounts the userkey is passed in the password position of
                // RegisterSuccess, because no password was sent.
                if (!type.Equals("Y")) {
                    OnServerReAccountCallBack(html, userkey, pass);
                } else {
                    OnServerReAccountCallBack(html, userkey, userkey);
                }
            }
        }
        private HttpWebResponse CreateReAccountPostHttpResponse(IDictionary<string, string> parameters) {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(RegisterAccountUrl));
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded;charset=UTF-8";
            if (parameters != null && parameters.Count != 0) {
                StringBuilder buffer = new StringBuilder();
                int i = 0;
                foreach (string key in parameters.Keys) {
                    if (i > 0) {
                        buffer.AppendFormat("&{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    } else {
                        buffer.AppendFormat("{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    }
                    i++;
                }
                byte[] data = Encoding.GetEncoding("UTF-8").GetBytes(buffer.ToString());
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream()) {
                    stream.Write(data, 0, data.Length);
                }
            }
            return request.GetResponse() as HttpWebResponse;
        }
        /// <summary>
        /// Treats two replies as success: "ok" with result.register equal to "True", and the server
        /// message that the device is already registered. Any other message becomes a tip. An "ok"
        /// with a register value other than "True" produces no call.
        /// </summary>
        private void OnServerReAccountCallBack(object data, string userkey, string pass) {
            if (data != null) {
                JsonData jd1 = LitJson.JsonMapper.ToObject(data.ToString());
                string msg = jd1["msg"].ToString();
                if (msg == "ok") {
                    JsonData sd = jd1["result"];
                    string result = sd["register"].ToString();
                    if (result.Equals("True")) {
                        Util.CallMethod("LoginCtrl", "RegisterSuccess", registerType, userkey, pass);
                    }
                } else if (msg == "该设备已注册") {
                    //注册成功之后回掉
                    Util.CallMethod("LoginCtrl", "RegisterSuccess", registerType, userkey, pass);
                } else {
                    Util.CallMethod("Game", "ShowTipsMessage", msg);
                }
            }
        }
        #endregion

        #region 账户上传 (V2.2) 注册，1.先检查是否已经存在当前帐号;2.check account register; 3. register; 4. bind account ID
        string RegisterAccount2Url {
            get { return EntryLoader.GetUrl(40); }
        }

        /// <summary>
        /// Same flow as OnUpRegisterAccount, but posted to URL entry 40, and non-"Y" types also
        /// send inviteCode.
        /// </summary>
        public void OnUpRegisterAccount2(string type, string userkey, string pass, string passnew, string code, string inviteCode) {
            registerType = type;
            JsonData data = new JsonData();
            data["type"] = type;
            data["userkey"] = userkey;
            if (!type.Equals("Y")) {
                data["password"] = pass;
                data["password2"] = passnew;
                data["code"] = code;
                data["inviteCode"] = inviteCode;
            }
            string jsondata = data.ToJson();

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("jsonData", jsondata);

            HttpWebResponse response = CreateReAccountPostHttpResponse2(dic);
            string html;
            using (response)
            using (Stream stream = response.GetResponseStream())
            using (StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("UTF-8"))) {
                html = streamReader.ReadToEnd();
            }
            if (!html.Equals(string.Empty)) {
                if (!type.Equals("Y")) {
                    OnServerReAccountCallBack2(html, userkey, pass);
                } else {
                    OnServerReAccountCallBack2(html, userkey, userkey);
                }
            }
        }
        private HttpWebResponse CreateReAccountPostHttpResponse2(IDictionary<string, string> parameters) {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(RegisterAccount2Url));
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded;charset=UTF-8";
            if (parameters != null && parameters.Count != 0) {
                StringBuilder buffer = new StringBuilder();
                int i = 0;
                foreach (string key in parameters.Keys) {
                    if (i > 0) {
                        buffer.AppendFormat("&{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    } else {
                        buffer.AppendFormat("{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    }
                    i++;
                }
                byte[] data = Encoding.GetEncoding("UTF-8").GetBytes(buffer.ToString());
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream()) {
                    stream.Write(data, 0, data.Length);
                }
            }
            return request.GetResponse() as HttpWebResponse;
        }
        /// <summary>
        /// Same success rules as OnServerReAccountCallBack, including the device-already-registered
        /// message, and it also reads the shared registerType.
        /// </summary>
        private void OnServerReAccountCallBack2(object data, string userkey, string pass) {
            if (data != null) {
                JsonData jd1 = LitJson.JsonMapper.ToObject(data.ToString());
                string msg = jd1["msg"].ToString();
                if (msg == "ok") {
                    JsonData sd = jd1["result"];
                    string result = sd["register"].ToString();
                    if (result.Equals("True")) {
                        Util.CallMethod("LoginCtrl", "RegisterSuccess", registerType, userkey, pass);
                    }
                } else if (msg == "该设备已注册") {
                    //注册成功之后回掉
                    Util.CallMethod("LoginCtrl", "RegisterSuccess", registerType, userkey, pass);
                } else {
                    Util.CallMethod("Game", "ShowTipsMessage", msg);
                }
            }
        }
        #endregion

        #region 账户上传 登录
        string LoginAccountUrl {
            get { return EntryLoader.GetUrl(42); }
        }
        /// <summary>
        /// Starts the login as a coroutine; the request inside still blocks the frame on which it
        /// runs.
        /// </summary>
        public void OnUpLoginAccount(string userkey, string password, string type) {
            StartCoroutine(_OnUpLoginAccount(userkey, password, type));
        }
        IEnumerator _OnUpLoginAccount(string userkey, string password, string type) {
            // Yielding once delays the blocking request by one frame, so the caller (for example a
            // UI handler) returns before the network wait begins.
            yield return 0;

            JsonData data = new JsonData();
            data["userkey"] = userkey;
            data["password"] = password;
            string jsondata = data.ToJson();

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("jsonData", jsondata);

            HttpWebResponse response = CreateLoginAccountPostHttpResponse(dic);
            
            if (response != null) {
                string html;
                using (response)
                using (Stream stream = response.GetResponseStream())
                using (StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("UTF-8"))) {
                    html = streamReader.ReadToEnd();
                }
                if (!html.Equals(string.Empty))
                {
                    OnServerLoginAccountCallBack(html, type, userkey, password);
                }
                else
                {
                    ActClient.ACTDebug.LogError( "登录失败！");
                    Util.CallMethod("Game", "ShowTipsMessage", "登录失败！");
                }
            }
            else
            {
                ActClient.ACTDebug.LogError( "登录失败！无法连接文件服务器");
                Util.CallMethod("Game", "ShowTipsMessage", "登录失败！无法连接文件服务器");
            }
        }

        /// <summary>
        /// Login request with a 30-second timeout. Failures while writing or reading are logged and
        /// return null, and the caller shows a connection error instead of an exception reaching
        /// Lua.
        /// </summary>
        private HttpWebResponse CreateLoginAccountPostHttpResponse(IDictionary<string, string> parameters) {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(LoginAccountUrl));
            request.Timeout = 30000;
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded;charset=UTF-8";
            if (parameters != null && parameters.Count != 0) {
                StringBuilder buffer = new StringBuilder();
                int i = 0;
                foreach (string key in parameters.Keys) {
                    if (i > 0) {
                        buffer.AppendFormat("&{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    } else {
                        buffer.AppendFormat("{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    }
                    i++;
                }
                byte[] data = Encoding.GetEncoding("UTF-8").GetBytes(buffer.ToString());

                request.ContentLength = data.Length;
                try {
                    using (Stream stream = request.GetRequestStream()) {
                        stream.Write(data, 0, data.Length);
                    }
                } catch (Exception ex) {
                    ActClient.ACTDebug.LogError(ex.Message);
                    return null;
                }
            }
            HttpWebResponse response = null;
            try
            {
                response = request.GetResponse() as HttpWebResponse;
            }
            catch (Exception ex)
            {
                ActClient.ACTDebug.LogError(ex.Message);
                return null;
            }
            
            return response;
        }
        /// <summary>
        /// On "ok", reads the access token, account id and the game server address from result, and
        /// maps the account type to a login kind: 1 for "Y", 2 otherwise. The credentials and
        /// address are saved to PlayerPrefs before Lua connects to the server.
        /// </summary>
        private void OnServerLoginAccountCallBack(object data, string type, string userkey, string password) {
            if (data != null) {
                JsonData jd1 = LitJson.JsonMapper.ToObject(data.ToString());
                string msg = jd1["msg"].ToString();
                if (msg == "ok") {
                    JsonData sd = jd1["result"];
                    // 平台账号身份验证accessToken
                    string access_token = sd["access_token"].ToString();
                    string account_id = sd["account_id"].ToString();
                    string account_ip = sd["account_ip"].ToString();
                    string account_port = sd["account_port"].ToString();

                    int loinType = 0;
                    if (type.Equals("Y")) {
                        loinType = 1;
                    } else {
                        loinType = 2;
                    }
                    // These PlayerPrefs keys hold the last successful login, including the
                    // password as passed in.
                    PlayerPrefs.SetString("accountType", type);
                    PlayerPrefs.SetString("userkey", userkey);
                    PlayerPrefs.SetString("password", password);
                    PlayerPrefs.SetString("ip", account_ip);
                    PlayerPrefs.SetString("port", account_port);
                    Util.CallMethod("LoginCtrl", "SendSeverConnect", account_id, access_token, account_ip, account_port, loinType);
                } else {
                    ActClient.ACTDebug.LogError( "获取服务器列表失败____" + msg);
                    Util.CallMethod("Game", "ShowTipsMessage", msg);
                }
            }
        }

        /// <summary>
        /// GetIp and GetPort read the current server entry from EntryLoader; the port is converted
        /// to a string to match the PlayerPrefs values.
        /// </summary>
        public string GetIp() {
            string waiwangIP = string.Empty;
            waiwangIP = EntryLoader.GetCurrSeverIP().ip;//正式发布
            return waiwangIP;
        }
        public string GetPort() {
            return EntryLoader.GetCurrSeverIP().port.ToString();
        }
        #endregion

        #region 旧账户密码
        string getUrlY {
            get { return EntryLoader.GetUrl(52); }
        }
        /// <summary>
        /// Login for "Y" accounts against URL entry 52; the flow matches OnUpLoginAccount, but it
        /// runs synchronously without the coroutine.
        /// </summary>
        public void YOnUpLoginAccount(string userkey, string password) {
            JsonData data = new JsonData();
            data["userkey"] = userkey;
            data["password"] = password;
            string jsondata = data.ToJson();

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("jsonData", jsondata);

            HttpWebResponse response = CreateLoginYAccountPostHttpResponse(dic);
            
            if (response != null) {
                string html;
                using (response)
                using (Stream stream = response.GetResponseStream())
                using (StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("UTF-8"))) {
                    html = streamReader.ReadToEnd();
                }
                if (!html.Equals(string.Empty))
                {
                    OnServerLoginYAccountCallBack(html, userkey, password);
                }
                else
                {
                    ActClient.ACTDebug.LogError( "登录失败！");
                    Util.CallMethod("Game", "ShowTipsMessage", "登录失败！");
                }
            }
            else
            {
                ActClient.ACTDebug.LogError( "登录失败！无法连接文件服务器");
                Util.CallMethod("Game", "ShowTipsMessage", "登录失败！无法连接文件服务器");
            }
        }

        /// <summary>
        /// Writes are caught and return null, but GetResponse is not, so an HTTP error throws to
        /// YOnUpLoginAccount.
        /// </summary>
        private HttpWebResponse CreateLoginYAccountPostHttpResponse(IDictionary<string, string> parameters) {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(getUrlY));
            request.Timeout = 30000;
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded;charset=UTF-8";
            if (parameters != null && parameters.Count != 0) {
                StringBuilder buffer = new StringBuilder();
                int i = 0;
                foreach (string key in parameters.Keys) {
                    if (i > 0) {
                        buffer.AppendFormat("&{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    } else {
                        buffer.AppendFormat("{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    }
                    i++;
                }
                byte[] data = Encoding.GetEncoding("UTF-8").GetBytes(buffer.ToString());

                request.ContentLength = data.Length;
                try {
                    using (Stream stream = request.GetRequestStream()) {
                        stream.Write(data, 0, data.Length);
                    }
                } catch (Exception) {
                    return null;
                }
            }
            return request.GetResponse() as HttpWebResponse;
        }
        /// <summary>
        /// Always stores type "Y" and login kind 1; the rest matches OnServerLoginAccountCallBack.
        /// </summary>
        private void OnServerLoginYAccountCallBack(object data, string userkey, string password) {
            if (data != null) {
                JsonData jd1 = LitJson.JsonMapper.ToObject(data.ToString());
                string msg = jd1["msg"].ToString();
                if (msg == "ok") {
                    JsonData sd = jd1["result"];
                    // 平台账号身份验证accessToken
                    string access_token = sd["access_token"].ToString();
                    string account_id = sd["account_id"].ToString();
                    string account_ip = sd["account_ip"].ToString();
                    string account_port = sd["account_port"].ToString();
                    PlayerPrefs.SetString("accountType", "Y");
                    PlayerPrefs.SetString("userkey", userkey);
                    PlayerPrefs.SetString("password", password);
                    PlayerPrefs.SetString("ip", account_ip);
                    PlayerPrefs.SetString("port", account_port);
                    Util.CallMethod("LoginCtrl", "SendSeverConnect", account_id, access_token, account_ip, account_port, 1);
                } else {
                    Util.CallMethod("Game", "ShowTipsMessage", msg);
                }
            }
        }
        #endregion

        #region 账户上传 验证账号是否已注册
        string VerifyAccountUrl {
            get { return EntryLoader.GetUrl(44); }
        }
        /// <summary>
        /// Asks whether a userkey is already registered; the response is used without a null check.
        /// </summary>
        public void OnUpVerifyAccount(string userkey) {
            JsonData data = new JsonData();
            data["userkey"] = userkey;
            string jsondata = data.ToJson();

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("jsonData", jsondata);

            HttpWebResponse response = CreateVerifyAccountPostHttpResponse(dic);
            string html;
            using (response)
            using (Stream stream = response.GetResponseStream())
            using (StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("UTF-8"))) {
                html = streamReader.ReadToEnd();
            }
            if (!html.Equals(string.Empty)) {
                OnServerVerifyAccountCallBack(html);
            }
        }
        private HttpWebResponse CreateVerifyAccountPostHttpResponse(IDictionary<string, string> parameters) {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(VerifyAccountUrl));
            request.Timeout = 30000;
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded;charset=UTF-8";
            if (parameters != null && parameters.Count != 0) {
                StringBuilder buffer = new StringBuilder();
                int i = 0;
                foreach (string key in parameters.Keys) {
                    if (i > 0) {
                        buffer.AppendFormat("&{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    } else {
                        buffer.AppendFormat("{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    }
                    i++;
                }
                byte[] data = Encoding.GetEncoding("UTF-8").GetBytes(buffer.ToString());
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream()) {
                    stream.Write(data, 0, data.Length);
                }
            }
            return request.GetResponse() as HttpWebResponse;
        }
        /// <summary>
        /// result "True" gives true, and any other value, not only "False", leaves false; Lua
        /// receives the state only on "ok".
        /// </summary>
        private void OnServerVerifyAccountCallBack(object data) {
            if (data != null) {
                JsonData jd1 = LitJson.JsonMapper.ToObject(data.ToString());
                string msg = jd1["msg"].ToString();
                if (msg == "ok") {
                    string result = jd1["result"].ToString();
                    bool isRegisterState = false;
                    if (result.Equals("True")) {
                        isRegisterState = true;
                    } else if (result.Equals("False")) {
                        isRegisterState = false;
                    }
                    Util.CallMethod("LoginCtrl", "AccountIsRegisterState", isRegisterState);
                } else {
                    Util.CallMethod("Game", "ShowTipsMessage", msg);
                }
            }
        }
        #endregion

        #region 账户上传 检查验证码登录
        string CodeRegisterRightUrl {
            get { return EntryLoader.GetUrl(46); }
        }
        /// <summary>
        /// Checks a registration code for a userkey; the reply is handled by
        /// OnServerRegisterCodeIsRightCallBack.
        /// </summary>
        public void OnRegisterCodeIsRight(string userkey, string code) {
            JsonData data = new JsonData();
            data["userkey"] = userkey;
            data["code"] = code;
            string jsondata = data.ToJson();

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("jsonData", jsondata);

            HttpWebResponse response = CreateRegisterCodeIsRightPostHttpResponse(dic);
            string html;
            using (response)
            using (Stream stream = response.GetResponseStream())
            using (StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("UTF-8"))) {
                html = streamReader.ReadToEnd();
            }
            if (!html.Equals(string.Empty)) {
                OnServerRegisterCodeIsRightCallBack(html);
            }
        }
        private HttpWebResponse CreateRegisterCodeIsRightPostHttpResponse(IDictionary<string, string> parameters) {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(CodeRegisterRightUrl));
            request.Timeout = 30000;
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded;charset=UTF-8";
            if (parameters != null && parameters.Count != 0) {
                StringBuilder buffer = new StringBuilder();
                int i = 0;
                foreach (string key in parameters.Keys) {
                    if (i > 0) {
                        buffer.AppendFormat("&{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    } else {
                        buffer.AppendFormat("{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    }
                    i++;
                }
                byte[] data = Encoding.GetEncoding("UTF-8").GetBytes(buffer.ToString());
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream()) {
                    stream.Write(data, 0, data.Length);
                }
            }
            return request.GetResponse() as HttpWebResponse;
        }
        /// <summary>
        /// Unlike the verify handler, a message other than "ok" also reports false, so Lua always
        /// receives a pass state after a non-empty reply.
        /// </summary>
        private void OnServerRegisterCodeIsRightCallBack(object data) {
            if (data != null) {
                JsonData jd1 = LitJson.JsonMapper.ToObject(data.ToString());
                string msg = jd1["msg"].ToString();
                if (msg == "ok") {
                    string result = jd1["result"].ToString();
                    bool isPassState = false;
                    if (result.Equals("True")) {
                        isPassState = true;
                    } else if (result.Equals("False")) {
                        isPassState = false;
                    }
                    Util.CallMethod("LoginCtrl", "ReCodeIsPassState", isPassState);
                } else {
                    Util.CallMethod("Game", "ShowTipsMessage", msg);
                    Util.CallMethod("LoginCtrl", "ReCodeIsPassState", false);
                }
            }
        }
        string CodeForgetpwdRightUrl {
            get { return EntryLoader.GetUrl(86); }
        }
        /// <summary>
        /// Same check for the forgotten-password code, posted to URL entry 86 and reported through
        /// FCodeIsPassState.
        /// </summary>
        public void OnForgetCodeIsRight(string userkey, string code) {
            JsonData data = new JsonData();
            data["userkey"] = userkey;
            data["code"] = code;
            string jsondata = data.ToJson();

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("jsonData", jsondata);

            HttpWebResponse response = CreateForgetCodeIsRightPostHttpResponse(dic);
            string html;
            using (response)
            using (Stream stream = response.GetResponseStream())
            using (StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("UTF-8"))) {
                html = streamReader.ReadToEnd();
            }
            if (!html.Equals(string.Empty)) {
                OnServerForgetCodeIsRightCallBack(html);
            }
        }
        private HttpWebResponse CreateForgetCodeIsRightPostHttpResponse(IDictionary<string, string> parameters) {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(CodeForgetpwdRightUrl));
            request.Timeout = 30000;
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded;charset=UTF-8";
            if (parameters != null && parameters.Count != 0) {
                StringBuilder buffer = new StringBuilder();
                int i = 0;
                foreach (string key in parameters.Keys) {
                    if (i > 0) {
                        buffer.AppendFormat("&{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    } else {
                        buffer.AppendFormat("{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    }
                    i++;
                }
                byte[] data = Encoding.GetEncoding("UTF-8").GetBytes(buffer.ToString());
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream()) {
                    stream.Write(data, 0, data.Length);
                }
            }
            return request.GetResponse() as HttpWebResponse;
        }
        /// <summary>
        /// As above, a message other than "ok" shows a tip and also reports false to Lua.
        /// </summary>
        private void OnServerForgetCodeIsRightCallBack(object data) {
            if (data != null) {
                JsonData jd1 = LitJson.JsonMapper.ToObject(data.ToString());
                string msg = jd1["msg"].ToString();
                if (msg == "ok") {
                    string result = jd1["result"].ToString();
                    bool isPassState = false;
                    if (result.Equals("True")) {
                        isPassState = true;
                    } else if (result.Equals("False")) {
                        isPassState = false;
                    }
                    
                    Util.CallMethod("LoginCtrl", "FCodeIsPassState", isPassState);
                } else {
                    Util.CallMethod("Game", "ShowTipsMessage", msg);
                    Util.CallMethod("LoginCtrl", "FCodeIsPassState", false);
                }
            }
        }
        #endregion

        #region 账户上传 修改密码
        string ChangePassUrl {
            get { return EntryLoader.GetUrl(88); }
        }
        /// <summary>
        /// Sends the old password and the new password twice; comparing the two new passwords is
        /// left to the server, which answers through msg.
        /// </summary>
        public void OnChangePass(string userkey, string oldpassword, string newpassword, string newpassword2) {
            JsonData data = new JsonData();
            data["userkey"] = userkey;
            data["oldpassword"] = oldpassword;
            data["newpassword"] = newpassword;
            data["newpassword2"] = newpassword2;
            string jsondata = data.ToJson();

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("jsonData", jsondata);

            HttpWebResponse response = CreateChangePassPostHttpResponse(dic);
            string html;
            using (response)
            using (Stream stream = response.GetResponseStream())
            using (StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("UTF-8"))) {
                html = streamReader.ReadToEnd();
            }
            if (!html.Equals(string.Empty)) {
                OnServerChangePassCallBack(html);
            }
        }
        private HttpWebResponse CreateChangePassPostHttpResponse(IDictionary<string, string> parameters) {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(ChangePassUrl));
            request.Timeout = 30000;
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded;charset=UTF-8";
            if (parameters != null && parameters.Count != 0) {
                StringBuilder buffer = new StringBuilder();
                int i = 0;
                foreach (string key in parameters.Keys) {
                    if (i > 0) {
                        buffer.AppendFormat("&{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    } else {
                        buffer.AppendFormat("{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    }
                    i++;
                }
                byte[] data = Encoding.GetEncoding("UTF-8").GetBytes(buffer.ToString());
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream()) {
                    stream.Write(data, 0, data.Length);
                }
            }
            return request.GetResponse() as HttpWebResponse;
        }
        /// <summary>
        /// On "ok", Lua is told the change finished; any other message becomes a tip.
        /// </summary>
        private void OnServerChangePassCallBack(object data) {
            if (data != null) {
                JsonData jd1 = LitJson.JsonMapper.ToObject(data.ToString());
                string msg = jd1["msg"].ToString();
                if (msg == "ok") {
                    Util.CallMethod("LoginCtrl", "OnChangeBtnClickBack");
                } else {
                    Util.CallMethod("Game", "ShowTipsMessage", msg);
                }
            }
        }
        #endregion

        #region 账户上传 忘记重置密码
        string FindPassUrl {
            get { return EntryLoader.GetUrl(48); }
        }
        /// <summary>
        /// Resets a forgotten password using the type, userkey, both new passwords and the code;
        /// "ok" leads to OnFindBtnClickBack.
        /// </summary>
        public void OnUpFindPass(string type, string userkey, string password, string password2, string code) {
            JsonData data = new JsonData();
            data["type"] = type;
            data["userkey"] = userkey;
            data["password"] = password;
            data["password2"] = password2;
            data["code"] = code;
            string jsondata = data.ToJson();

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("jsonData", jsondata);

            HttpWebResponse response = CreateFindPassPostHttpResponse(dic);
            string html;
            using (response)
            using (Stream stream = response.GetResponseStream())
            using (StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("UTF-8"))) {
                html = streamReader.ReadToEnd();
            }
            if (!html.Equals(string.Empty)) {
                OnServerFindPassCallBack(html);
            }
        }
        private HttpWebResponse CreateFindPassPostHttpResponse(IDictionary<string, string> parameters) {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(FindPassUrl));
            request.Timeout = 30000;
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded;charset=UTF-8";
            if (parameters != null && parameters.Count != 0) {
                StringBuilder buffer = new StringBuilder();
                int i = 0;
                foreach (string key in parameters.Keys) {
                    if (i > 0) {
                        buffer.AppendFormat("&{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    } else {
                        buffer.AppendFormat("{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    }
                    i++;
                }
                byte[] data = Encoding.GetEncoding("UTF-8").GetBytes(buffer.ToString());
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream()) {
                    stream.Write(data, 0, data.Length);
                }
            }
            return request.GetResponse() as HttpWebResponse;
        }
        private void OnServerFindPassCallBack(object data) {
            if (data != null) {
                JsonData jd1 = LitJson.JsonMapper.ToObject(data.ToString());
                string msg = jd1["msg"].ToString();
                if (msg == "ok") {
                    Util.CallMethod("LoginCtrl", "OnFindBtnClickBack");
                } else {
                    Util.CallMethod("Game", "ShowTipsMessage", msg);
                }
            }
        }
        #endregion

        #region 游客账号升级
        string VisitorUpUrl {
            get { return EntryLoader.GetUrl(50); }
        }
        /// <summary>
        /// Upgrades a visitor account, identified by accountid, to a registered one with the given
        /// credentials and code.
        /// </summary>
        public void OnUpVisitorUp(string type, string userkey, string password, string password2, string code, string accountid) {
            JsonData data = new JsonData();
            data["type"] = type;
            data["userkey"] = userkey;
            data["password"] = password;
            data["password2"] = password2;
            data["code"] = code;
            data["accountid"] = accountid;
            string jsondata = data.ToJson();

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("jsonData", jsondata);

            HttpWebResponse response = CreateVisitorUpPostHttpResponse(dic);
            string html;
            using (response)
            using (Stream stream = response.GetResponseStream())
            using (StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("UTF-8"))) {
                html = streamReader.ReadToEnd();
            }
            if (!html.Equals(string.Empty)) {
                OnServerVisitorUpCallBack(html);
            }
        }
        private HttpWebResponse CreateVisitorUpPostHttpResponse(IDictionary<string, string> parameters) {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(VisitorUpUrl));
            request.Timeout = 30000;
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded;charset=UTF-8";
            if (parameters != null && parameters.Count != 0) {
                StringBuilder buffer = new StringBuilder();
                int i = 0;
                foreach (string key in parameters.Keys) {
                    if (i > 0) {
                        buffer.AppendFormat("&{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    } else {
                        buffer.AppendFormat("{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    }
                    i++;
                }
                byte[] data = Encoding.GetEncoding("UTF-8").GetBytes(buffer.ToString());
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream()) {
                    stream.Write(data, 0, data.Length);
                }
            }
            return request.GetResponse() as HttpWebResponse;
        }
        /// <summary>
        /// Success requires "ok" and result.bind equal to "True"; an "ok" with any other bind value
        /// does nothing.
        /// </summary>
        private void OnServerVisitorUpCallBack(object data) {
            if (data != null) {
                JsonData jd1 = LitJson.JsonMapper.ToObject(data.ToString());
                string msg = jd1["msg"].ToString();
                if (msg == "ok") {
                    JsonData sd = jd1["result"];
                    string result = sd["bind"].ToString();
                    if (result.Equals("True")) {
                        Util.CallMethod("LoginCtrl", "VisitorUpSuccess");
                    }
                } else {
                    Util.CallMethod("Game", "ShowTipsMessage", msg);
                }
            }
        }
        #endregion

        #region 更多章(new)
        //故事列表 赞和踩
        public string StoryZanOrCaiUrl {
            get { return EntryLoader.GetUrl(84); }
        }

        /// <summary>
        /// Sends a like or dislike on a story or stage item using the shared CreateHttpResponse.
        /// sType 3 refreshes the stage shop detail list; other values refresh the story info list.
        /// </summary>
        public void StoryPariseOrBelittle(string storyId, int sType, string playerId, string playerIcon, string playerName, int type = 0) {
            Dictionary<string, string> buffer = new Dictionary<string, string>();
            buffer.Add("comment_parent_id", storyId);
            buffer.Add("comment_parent_type", sType.ToString());
            buffer.Add("player_id", playerId);
            buffer.Add("player_name", playerName);
            buffer.Add("player_img", playerIcon);
            buffer.Add("type", type.ToString());

            HttpWebResponse response = CreateHttpResponse(buffer, StoryZanOrCaiUrl);
            string html;
            using (response)
            using (Stream stream = response.GetResponseStream())
            using (StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("UTF-8"))) {
                html = streamReader.ReadToEnd();
            }
            if (!html.Equals(string.Empty)) {
                string str = html;
                // The switch has only a default branch, so it runs for every non-empty reply,
                // exactly as a plain block would.
                switch (str) {
                    default: {
                            JsonData jd1 = LitJson.JsonMapper.ToObject(str.ToString());
                            string msg = jd1["msg"].ToString();
                            if (msg == "ok") {
                                JsonData sd = jd1["result"];
                                if (sType == 3) {
                                    Util.CallMethod("StageShopDetaiCtrl", "InitExplainList");
                                } else {
                                    Util.CallMethod("StoryBeginInfoCtrl", "InitExplainList");
                                }

                            }

                        }
                        break;
                }
            }
        }

        //故事玩家列表 赞和踩
        public string StoryPlayerZanOrCaiUrl {
            get { return EntryLoader.GetUrl(92); }
        }

        /// <summary>
        /// Sends a like for a story's player list; an "ok" reply is parsed, but no Lua function is
        /// called.
        /// </summary>
        public void StoryPlayerPariseOrBelittle(string storyId, int storyType,string playerId) {

            Dictionary<string, string> buffer = new Dictionary<string, string>();
            buffer.Add("comment_parent_id", storyId);
            buffer.Add("comment_parent_type", storyType.ToString());
            buffer.Add("player_id", playerId);

            HttpWebResponse response = CreateHttpResponse(buffer, StoryPlayerZanOrCaiUrl);
            string html;
            using (response)
            using (Stream stream = response.GetResponseStream())
            using (StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("UTF-8"))) {
                html = streamReader.ReadToEnd();
            }
            if (!html.Equals(string.Empty)) {
                JsonData jd1 = LitJson.JsonMapper.ToObject(html);
                string msg = jd1["msg"].ToString();
                if (msg == "ok") {
                    JsonData sd = jd1["result"];
                    
                }
            }
        }

        public string StoryReportAddUrl {
            get { return EntryLoader.GetUrl(72); }
        }
        //举报接口
        public void SetStoryReport(string playerId, string playerName, string playerIcon, int reportType, string storyId, int reportId, string reportContent, int sType = 0) {
            Dictionary<string, string> buffer = new Dictionary<string, string>();
            buffer.Add("report_player_id", playerId);
            buffer.Add("report_player_name", playerName);
            buffer.Add("report_player_img", playerIcon);
            buffer.Add("report_type", reportType.ToString());
            buffer.Add("report_obj_id", storyId);
            buffer.Add("report_cause_type", reportId.ToString());
            buffer.Add("report_content", reportContent);

            HttpWebResponse response = CreateHttpResponse(buffer, StoryReportAddUrl);
            string html;
            using (response)
            using (Stream stream = response.GetResponseStream())
            using (StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("UTF-8"))) {
                html = streamReader.ReadToEnd();
            }
            if (!html.Equals(string.Empty)) {
                JsonData jd1 = LitJson.JsonMapper.ToObject(html);
                List<TGDiscussInfo> list = new List<TGDiscussInfo>();
                string msg = jd1["msg"].ToString();
                if (reportType == 3) {
                    Util.CallMethod("StageShopDetaiCtrl", "SetStoryReportCallBack", msg == "ok");
                } else if (reportType == 5 || reportType == 4) {
                    Util.CallMethod("StoryBeginInfoCtrl", "SetStoryReportCallBack", msg == "ok");
                } else if (reportType == 8) {
                    //举报玩家
                    Util.CallMethod("PlayerSetCtrl", "ReportCallBack", msg == "ok");
                }
            }
        }

        public string StoryDiscussListUrl {
            get { return EntryLoader.GetUrl(74); }
        }
        //获取故事的评论内容
        public void GetStoryDiscussList(string storyId, int sType, int type, int page, int size, string playerId, string sort = "desc") {
            Dictionary<string, string> buffer = new Dictionary<string, string>();
            buffer.Add("comment_parent_id", storyId);
            buffer.Add("comment_parent_type", sType.ToString());
            buffer.Add("player_id", playerId);
            buffer.Add("type", type.ToString());
            buffer.Add("sort", sort);
            buffer.Add("page", page.ToString());
            buffer.Add("size", size.ToString());

            HttpWebResponse response = CreateHttpResponse(buffer, StoryDiscussListUrl);
            string html;
            using (response)
            using (Stream stream = response.GetResponseStream())
            using (StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("UTF-8"))) {
                html = streamReader.ReadToEnd();
            }
            if (!html.Equals(string.Empty)) {
                JsonData jd1 = LitJson.JsonMapper.ToObject(html);
                List<TGDiscussInfo> list = new List<TGDiscussInfo>();
                string msg = jd1["msg"].ToString();
                if (msg == "ok") {
                    JsonData sd = jd1["result"];
                    JsonData datas = sd["datas"];

                    string firstResult = sd["firstResult"].ToString();
                    string lastResult = sd["lastResult"].ToString();
                    string nextPage = sd["nextPage"].ToString();
                    string pageNo = sd["pageNo"].ToString();
                    string pageSize = sd["pageSize"].ToString();
                    string pageUrl = sd["pageUrl"].ToString();
                    string totalCount = sd["totalCount"].ToString();
                    string totalPage = sd["totalPage"].ToString();
                    string upPage = sd["upPage"].ToString();

                    string currentTime = sd["currentDate"].ToString();
                    // Items are read only when the server reports a positive pageSize; otherwise
                    // Lua receives an empty list with the paging numbers.
                    if (int.Parse(pageSize) > 0) {
                        for (int i = 0; i < datas.Count; i++) {
                            string content = datas[i]["content"].ToString();
                            string createTime = datas[i]["create_date"].ToString();
                            string currentIsPraise = datas[i]["current_player_ispraise"].ToString();
                            string id = datas[i]["_id"].ToString();
                            string isRecommend = datas[i]["isRecommend"].ToString();
                            string playerID = datas[i]["player_id"].ToString();
                            string logoImg = datas[i]["player_img"].ToString();
                            string nikeName = datas[i]["player_name"].ToString();
                            string favorCnt = datas[i]["praisecnt"].ToString();
                            string replyCount = datas[i]["replycnt"].ToString();
                            TGDiscussInfo data = new TGDiscussInfo();
                            data.DiscussID = id;
                            data.CreateTime = createTime;
                            data.NikeName = Util.ToUTF8String(nikeName);
                            data.LogoImg = logoImg;
                            data.Content = Util.ToUTF8String(content);
                            data.ReplyCount = replyCount;
                            data.AccountID = playerID;
                            data.FavorCnt = favorCnt;
                            data.NowTime = currentTime;
                            data.isRecommend = int.Parse(isRecommend);
                            data.currentIsPraise = bool.Parse(currentIsPraise);
                            list.Add(data);

                        }
                    }
                    // The first argument is true when type is 2; nextPage, totalCount and
                    // totalPage are parsed as ints, so a non-numeric value throws before Lua is
                    // called.
                    if (sType == 3) {
                        Util.CallMethod("StageShopDetaiCtrl", "OnRefreshDiscussTable", type == 2, int.Parse(nextPage), list, int.Parse(totalCount),
                        int.Parse(totalPage));
                    } else {
                        Util.CallMethod("StoryBeginInfoCtrl", "OnRefreshDiscussTable", type == 2, int.Parse(nextPage), list, int.Parse(totalCount),
                           int.Parse(totalPage));
                    }
                }
            }
        }

        public string StoryAddDiscussUrl {
            get { return EntryLoader.GetUrl(76); }
        }
        //添加故事的评论
        public void AddStoryDiscuss(string storyId, int sType, string playerId, string playerName, string playerIcon, string content) {
            Dictionary<string, string> buffer = new Dictionary<string, string>();
            buffer.Add("comment_parent_id", storyId);
            buffer.Add("comment_parent_type", sType.ToString());
            buffer.Add("player_id", playerId);
            buffer.Add("player_name", playerName);
            buffer.Add("player_img", playerIcon);
            buffer.Add("content", content);
            
            HttpWebResponse response = CreateHttpResponse(buffer, StoryAddDiscussUrl);
            string html;
            using (response)
            using (Stream stream = response.GetResponseStream())
            using (StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("UTF-8"))) {
                html = streamReader.ReadToEnd();
            }
            if (!html.Equals(string.Empty)) {
                JsonData jd1 = LitJson.JsonMapper.ToObject(html);
                string msg = jd1["msg"].ToString();
                if (msg == "ok") {
                    JsonData sd = jd1["result"];
                    if (sType == 3) {
                        Util.CallMethod("StageShopDetaiCtrl", "AddDisscussCallBack");
                    } else {
                        Util.CallMethod("StoryBeginInfoCtrl", "AddDisscussCallBack");
                    }
                } else {
                    Util.CallMethod("StoryBeginInfoCtrl", "AddDisscussFailCallBack");
                }

            }
        }

        public string StoryDiscussZanUrl {
            get { return EntryLoader.GetUrl(78); }
        }
        //故事评论赞
        public void StoryDiscussZan(string storyCommentId, string playerId, string playerName, string playerIcon, int sType = 0) {
            Dictionary<string, string> buffer = new Dictionary<string, string>();
            buffer.Add("comments_id", storyCommentId);
            buffer.Add("player_id", playerId);
            buffer.Add("player_name", playerName);
            buffer.Add("player_img", playerIcon);

            HttpWebResponse response = CreateHttpResponse(buffer, StoryDiscussZanUrl);
            string html;
            using (response)
            using (Stream stream = response.GetResponseStream())
            using (StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("UTF-8"))) {
                html = streamReader.ReadToEnd();
            }
            if (!html.Equals(string.Empty)) {
                JsonData jd1 = LitJson.JsonMapper.ToObject(html);
                string msg = jd1["msg"].ToString();
                if (msg == "ok") {
                    JsonData sd = jd1["result"];
                    string praiseStatus = sd["praise_status"].ToString();
                    if (sType == 3) {
                        Util.CallMethod("StageShopDetaiCtrl", "OnRefreshCurrentDiscussZan", bool.Parse(praiseStatus));
                    } else {
                        Util.CallMethod("StoryBeginInfoCtrl", "OnRefreshCurrentDiscussZan", bool.Parse(praiseStatus));
                    }
                }
            }
        }

        public string StoryReplysUrl {
            get { return EntryLoader.GetUrl(80); }
        }
        //故事评论回复列表
        public void StoryDiscussReplyList(string discussId, int page, int size, string sort = "desc", int sType = 0) {
            Dictionary<string, string> buffer = new Dictionary<string, string>();
            buffer.Add("comments_id", discussId);
            buffer.Add("page", page.ToString());
            buffer.Add("size", size.ToString());
            buffer.Add("sort", sort);

            HttpWebResponse response = CreateHttpResponse(buffer, StoryReplysUrl);
            string html;
            using (response)
            using (Stream stream = response.GetResponseStream())
            using (StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("UTF-8"))) {
                html = streamReader.ReadToEnd();
            }
            if (!html.Equals(string.Empty)) {
                JsonData jd1 = LitJson.JsonMapper.ToObject(html);
                string msg = jd1["msg"].ToString();
                if (msg == "ok") {
                    JsonData sd = jd1["result"];
                    JsonData datas = sd["datas"];

                    string firstResult = sd["firstResult"].ToString();
                    string lastResult = sd["lastResult"].ToString();
                    string nextPage = sd["nextPage"].ToString();
                    string pageNo = sd["pageNo"].ToString();
                    string pageSize = sd["pageSize"].ToString();
                    string pageUrl = sd["pageUrl"].ToString();
                    string totalCount = sd["totalCount"].ToString();
                    string totalPage = sd["totalPage"].ToString();
                    string upPage = sd["upPage"].ToString();

                    string currentTime = sd["currentDate"].ToString();

                    if (int.Parse(pageSize) > 0) {
                        List<TGReplyInfo> list = new List<TGReplyInfo>();
                        for (int i = 0; i < datas.Count; i++) {
                            string content = datas[i]["content"].ToString();
                            string createTime = datas[i]["create_date"].ToString();

                            string id = datas[i]["_id"].ToString();
                            string playerID = datas[i]["player_id"].ToString();
                            string logoImg = datas[i]["player_img"].ToString();
                            string nikeName = datas[i]["player_name"].ToString();
                            string commentParentType = datas[i]["comment_parent_type"].ToString();

                            TGReplyInfo data = new TGReplyInfo();
                            data.Id = id;
                            data.ReplyTime = createTime;
                            data.NikeName = Util.ToUTF8String(nikeName);
                            data.LogoImg = logoImg;
                            data.Content = Util.ToUTF8String(content);
                            data.AccountID = playerID;
                            data.NowTime = currentTime;
                            list.Add(data);
                        }

                        if (sType == 3) {
                            Util.CallMethod("StageShopDetaiCtrl", "OnRefreshReplysTable", int.Parse(nextPage), list, int.Parse(totalCount), int.Parse(totalPage));
                        } else {
                            Util.CallMethod("StoryBeginInfoCtrl", "OnRefreshReplysTable", int.Parse(nextPage), list, int.Parse(totalCount), int.Parse(totalPage));
                        }
                    }
                }
            }
        }

        public string StoryAddReplyUrl {
            get { return EntryLoader.GetUrl(82); }
        }
        //添加故事的评论的回复
        public void StoryAddReply(string discussId, string playerId, string playerName, string playerIcon, string content, int sType = 0) {
            Dictionary<string, string> buffer = new Dictionary<string, string>();
            buffer.Add("comments_id", discussId);
            buffer.Add("player_id", playerId);
            buffer.Add("player_name", playerName);
            buffer.Add("player_img", playerIcon);
            buffer.Add("content", content);

            HttpWebResponse response = CreateHttpResponse(buffer, StoryAddReplyUrl);
            string html;
            using (response)
            using (Stream stream = response.GetResponseStream())
            using (StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("UTF-8"))) {
                html = streamReader.ReadToEnd();
            }
            if (!html.Equals(string.Empty)) {
                JsonData jd1 = LitJson.JsonMapper.ToObject(html);
                string msg = jd1["msg"].ToString();
                if (msg == "ok") {
                    JsonData sd = jd1["result"];
                    if (sType == 3) {
                        Util.CallMethod("StageShopDetaiCtrl", "AddReplyCallBack");
                    } else {
                        Util.CallMethod("StoryBeginInfoCtrl", "AddReplyCallBack");
                    }
                }
            }
        }
        #endregion

        #region 角色购买  金游支付  getOrder
        /// <summary>
        /// Requests a payment order after checking that a sibling directory with a fixed package
        /// name exists two levels above persistentDataPath; otherwise the player is asked to
        /// install or log in to the client first. On mobile the channel app id and device type "2"
        /// are sent, and elsewhere a fixed app id without a device type.
        /// </summary>
        public void GetOrderJinYou(string accountId, string playerId, string productId) {
            string phonePath = Application.persistentDataPath;
            // SetCurrentDirectory changes the working directory of the whole process, so later
            // relative paths anywhere in the game resolve from this folder.
            Directory.SetCurrentDirectory(Directory.GetParent(phonePath).Parent.FullName);
            phonePath = Directory.GetCurrentDirectory();
            phonePath.Replace("\\", "/");
            phonePath += "/com.tencent.mm";

            if (Directory.Exists(phonePath)) {
                JsonData data = new JsonData();
                data["account_id"] = accountId;
                data["player_id"] = playerId;
                data["product_id"] = productId;
                data["mch_create_ip"] = Network.player.ipAddress;
                if (Application.isMobilePlatform) {
                    data["app_id"] = ChannelManager.AppId;
                    data["device_type"] = "2";
                } else {
                    data["app_id"] = "YOUR_APP_ID";
                }
                string jsondata = data.ToJson();

                Debug.Log(jsondata);

                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("jsonData", jsondata);
                // The order URL is read again from entry 65 on every call and kept in
                // GetOrderJinYouURL.
                GetOrderJinYouURL = EntryLoader.GetUrl(65);
                HttpWebResponse response = CreateHttpResponse(dic, GetOrderJinYouURL);
                string html;
                using (response)
                using (Stream stream = response.GetResponseStream())
                using (StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("UTF-8"))) {
                    html = streamReader.ReadToEnd();
                }
                if (!html.Equals(string.Empty)) {
                    OnServerOrderJinYouCallBack(html);
                }
            } else {
                Util.CallMethod("Game", "ShowTipsMessage", "请您提前 安装 或 登录 微信客户端");
            }
        }
        string GetOrderJinYouURL = string.Empty;
        /// <summary>
        /// Expects result to hold a JSON document as a string; it is parsed again to read mweb_url,
        /// and a non-empty URL is opened in the system browser.
        /// </summary>
        private void OnServerOrderJinYouCallBack(object data) {
            Debug.Log(data.ToString());
            if (data != null) {
                JsonData jd1 = LitJson.JsonMapper.ToObject(data.ToString());
                string msg = jd1["msg"].ToString();
                if (msg == "ok") {
                    JsonData sd = jd1["result"];
                    string info = LitJson.JsonMapper.ToObject(sd.ToString())["mweb_url"].ToString();
                    Debug.LogError(info);
                    if (!info.Equals(string.Empty)) {
                        Application.OpenURL(info);
                    }

                } else {
                    Util.CallMethod("Game", "ShowTipsMessage", msg);
                }
            }
        }
        #endregion

        #region 创建连接方法
        /// <summary>
        /// Shared POST helper: the first extra argument is turned into the URL with ToString, so at
        /// least one is required. It sets a 30-second timeout, form-encodes the parameters the same
        /// way as the other helpers, and lets every network error throw to the caller.
        /// </summary>
        public static HttpWebResponse CreateHttpResponse(IDictionary<string, string> parameters, params System.Object[] args) {

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(args[0].ToString()));
            request.Method = "POST";
            request.Timeout = 30000;
            request.ContentType = "application/x-www-form-urlencoded;charset=UTF-8";
            // With null or empty parameters no body is written, and the POST is sent with no
            // content.
            if (parameters != null && parameters.Count != 0) {
                StringBuilder buffer = new StringBuilder();
                int i = 0;
                foreach (string key in parameters.Keys) {
                    if (i > 0) {
                        buffer.AppendFormat("&{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    } else {
                        buffer.AppendFormat("{0}={1}", key, Uri.EscapeDataString(parameters[key]));
                    }
                    i++;
                }
                byte[] data = Encoding.GetEncoding("UTF-8").GetBytes(buffer.ToString());

                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream()) {
                    stream.Write(data, 0, data.Length);
                }
            }
            return request.GetResponse() as HttpWebResponse;
        }
        #endregion

        #region 阿里云FileUUID
        /// <summary>
        /// Posts the fixed key to GetUUIDUrl and stores the whole reply body as fileUUID. An empty
        /// body leaves the previous id in place, so callers may upload under a stale id.
        /// </summary>
        public void GetUUID() {
            Dictionary<string, string> argsDict = new Dictionary<string, string>();
            argsDict.Add("key", "YOUR_OSS_KEY");
            
            HttpWebResponse uuid = CreateHttpResponse(argsDict, GetUUIDUrl);
            string html;
            using (uuid)
            using (Stream stream = uuid.GetResponseStream())
            using (StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding("UTF-8"))) {
                html = streamReader.ReadToEnd();
            }
            if (!html.Equals(string.Empty)) {
                fileUUID = html;
            }
        }
        #endregion

        #region 逻辑处理

        /// <summary>
        /// States of the queued upload machine polled by Update; Busy stops polling until a step,
        /// or a coroutine it started, writes the next state.
        /// </summary>
        enum UploadState
        {
            Ready = 0,
            GetUUID = 1,
            ReadyUpload = 2,
            UploadFail = 3,
            UploadComplete = 4,
            Busy = 5
        }
        /// <summary>
        /// One queued upload: the bucket folder, the suffix appended to the id, the full local
        /// path, the Lua callback table, and whether to request a new id or use LocalUUID.
        /// </summary>
        public class UploadTask
        {
            public string UploadFolder;
            public string FileSuffix;
            public string FileLocalDir;
            public LuaTable CallBackParam = null;
            public bool IsNeedUUID;
            public string LocalUUID;
        }
        /// <summary>
        /// FIFO of tasks added by NewUploadFile; RequestSTS removes the head when it starts
        /// processing it.
        /// </summary>
        List<UploadTask> uploadTaskList = new List<UploadTask>();

        /// <summary>
        /// Shared by every upload path; the last writer wins, which is why each path reads it right
        /// after fetching it.
        /// </summary>
        string fileUUID = string.Empty;
        UploadState uploadState = UploadState.Ready;

        string aliyunBucket = string.Empty;
        string aliyunAccessKeyId = string.Empty;
        string aliyunAccessKeySecret = string.Empty;
        string aliyunAccessToken = string.Empty;
        string aliyunEndPoint = string.Empty;
        /// <summary>
        /// Credential expiry in the units of sts.credentialsExpirationNumStr, compared with
        /// Time.time in RequestSTS; until Time.time passes it, queued tasks skip the credential
        /// request. Its starting value of 0 forces a request on the first task.
        /// </summary>
        long tokenInvaildTime = 0;

        string defaultEncodingStyle = "UTF-8";

        /// <summary>
        /// A single reused object: RequestSTS copies the queue head's fields into it, so later
        /// changes to the queue do not affect the task in progress.
        /// </summary>
        UploadTask curUpLoadTask = new UploadTask();

        string getFileUUIDKey = "key";
        string getFileUUIDValue = "YOUR_OSS_KEY";

        /// <summary>
        /// Rebuilt for each upload from the current credential fields, so new credentials take
        /// effect on the next upload.
        /// </summary>
        OssClient aliClient = null;

        #region 公共方法
        /// <summary>
        /// Adds a task to the queue and returns at once; Update picks it up on its next poll while
        /// the machine is Ready. With isNeedUuid false, localUuid becomes the object name instead
        /// of a new id.
        /// </summary>
        public void NewUploadFile(string uplocalFolder, string fileSuffix, string fileLocalDir, LuaTable callbackParam, string localUuid ,bool isNeedUuid = true)
        {
            UploadTask task = new UploadTask();
            task.UploadFolder = uplocalFolder;//游戏存储路径
            task.FileSuffix = fileSuffix;//文件后缀名  .png
            task.FileLocalDir = fileLocalDir;//文件在本地的全路径
            task.CallBackParam = callbackParam;//回调函数

            task.IsNeedUUID = isNeedUuid;
            task.LocalUUID = localUuid;
            uploadTaskList.Add(task);
        }

        /// <summary>
        /// Moves the head task into curUpLoadTask and removes it from the queue before any network
        /// call, so a failure later does not requeue it: WarningUploadFail reports it and the
        /// machine goes on to the next task.
        /// </summary>
        private void RequestSTS()
        {
            curUpLoadTask.UploadFolder = uploadTaskList[0].UploadFolder;
            curUpLoadTask.FileSuffix = uploadTaskList[0].FileSuffix;
            curUpLoadTask.FileLocalDir = uploadTaskList[0].FileLocalDir;
            curUpLoadTask.CallBackParam = uploadTaskList[0].CallBackParam;

            curUpLoadTask.IsNeedUUID = uploadTaskList[0].IsNeedUUID;
            curUpLoadTask.LocalUUID = uploadTaskList[0].LocalUUID;

            uploadTaskList.Remove(uploadTaskList[0]);

            // Credentials are reused while Time.time is below tokenInvaildTime; otherwise
            // RequestAliYunSTS fetches new ones and sets the next state itself.
            if (UnityEngine.Time.time < tokenInvaildTime)
            {
                //无需请求sts
                uploadState = UploadState.GetUUID;
            }
            else
            {
                //请求sts
                RequestAliYunSTS();
            }
        }
        #endregion

        #region 请求阿里云token数据
        /// <summary>
        /// Fetches temporary credentials and sets the machine to GetUUID on success or UploadFail
        /// on failure; it returns the same result as a bool for direct callers. The reply uses flat
        /// keys containing dots, such as "sts.code".
        /// </summary>
        private bool RequestAliYunSTS()
        {
            // Busy is set before the blocking request so the state never reads Ready while
            // credentials are being fetched.
            uploadState = UploadState.Busy;

            Dictionary<string, string> argsDict = new Dictionary<string, string>();
            argsDict.Add(getFileUUIDKey, getFileUUIDValue);

            HttpWebResponse uuid = CreateHttpResponse(argsDict, ALiYunSTSUrl);
            string html;
            using (uuid)
            using (Stream stream = uuid.GetResponseStream())
            using (StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding(defaultEncodingStyle))) {
                html = streamReader.ReadToEnd();
            }

            if (!html.Equals(string.Empty))
            {
                JsonData jd1 = LitJson.JsonMapper.ToObject(html);

                string code = jd1["sts.code"].ToString();
                string msg = jd1["sts.msg"].ToString();
                // The code "-1" (a platform error) and "0" (a storage error) both fail the task;
                // any other code is taken as success and the credential fields are read.
                if (code == "-1")
                {
                    ACTDebug.LogError("平台报错 " + msg);
                    uploadState = UploadState.UploadFail;
                    return false;
                }
                else if (code == "0")
                {
                    ACTDebug.LogError("阿里云报错 " + msg);
                    uploadState = UploadState.UploadFail;
                    return false;
                }
                aliyunAccessKeyId = jd1["sts.accessKeyId"].ToString();
                aliyunAccessKeySecret = jd1["sts.accessKeySecret"].ToString();
                aliyunAccessToken = jd1["sts.securityToken"].ToString();
                // The expiry string is converted to a long; a non-numeric value throws here, after
                // the key fields have already been overwritten.
                tokenInvaildTime = System.Convert.ToInt64(jd1["sts.credentialsExpirationNumStr"].ToString());

                uploadState = UploadState.GetUUID;
            }
            else
            {
                uploadState = UploadState.UploadFail;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs the credential request for the direct upload methods but restores uploadState
        /// afterwards, so a queued task's progress is not changed; the credential fields and expiry
        /// are still updated for everyone.
        /// </summary>
        private bool RequestAliYunSTSDirect()
        {
            UploadState prevState = uploadState;
            bool b = RequestAliYunSTS();
            uploadState = prevState;
            return b;
        }

        #endregion

        #region 获取fileName
        private string ALiYunSTSUrl {
            get { return EntryLoader.GetUrl(70); }
        }
        /// <summary>
        /// Stores the id for the current task: LocalUUID when no new id is wanted, otherwise the
        /// body of a blocking request. An empty reply fails the task.
        /// </summary>
        private void GetFileUUID() {
            if (!curUpLoadTask.IsNeedUUID)
            {
                fileUUID = curUpLoadTask.LocalUUID;

                uploadState = UploadState.ReadyUpload;
                return;
            }
            

            uploadState = UploadState.Busy;

            Dictionary<string, string> argsDict = new Dictionary<string, string>();
            argsDict.Add(getFileUUIDKey, getFileUUIDValue);

            HttpWebResponse uuid = CreateHttpResponse(argsDict, GetUUIDUrl);
            string html;
            using (uuid)
            using (Stream stream = uuid.GetResponseStream())
            using (StreamReader streamReader = new StreamReader(stream, Encoding.GetEncoding(defaultEncodingStyle))) {
                html = streamReader.ReadToEnd();
            }
            if (!html.Equals(string.Empty))
            {
                fileUUID = html;
                uploadState = UploadState.ReadyUpload;
            }
            else
            {
                uploadState = UploadState.UploadFail;
            }
        }
        #endregion

        #region 上传至本地
        /// <summary>
        /// Posts the file bytes with a "path" field to the local file server and turns the reply
        /// into UploadComplete or UploadFail for the next Update poll. The ten-second limit also
        /// ends in UploadFail, so no task waits forever.
        /// </summary>
        IEnumerator UpFileToFileServer(string url, string fileName, byte[] data, string name)
        {
            WWWForm form = new WWWForm();
            form.AddField("path", fileName);
            form.AddBinaryData("file", data, name);
            WWW upLoad = new WWW(url, form);


            float timeOut = Time.time + 10.0f;
            while (!upLoad.isDone)
            {
                if (Time.time > timeOut)
                {
                    uploadState = UploadState.UploadFail;
                    yield break;
                }
                yield return null;
            }

            if (!string.IsNullOrEmpty(upLoad.error) || upLoad.text.Equals("false"))
            {
                uploadState = UploadState.UploadFail;
                yield break;
            }
            else
            {
                // Success requires a JSON reply whose msg is "ok"; any other msg is logged and
                // fails the task.
                if (upLoad.text != null)
                {
                    JsonData jd1 = LitJson.JsonMapper.ToObject(upLoad.text);
                    string msg = jd1["msg"].ToString();
                    if (msg == "ok")
                    {
                        uploadState = UploadState.UploadComplete;
                        yield break;
                    }
                    else
                    {
                        ACTDebug.LogError("上传 或 更新 失败！");
                        uploadState = UploadState.UploadFail;
                        yield break;
                    }
                }

            }
        }

        /// <summary>
        /// Alternative to AliyunUpload for the current task: it sets Busy and starts the coroutine,
        /// which writes the result state later. The file is named "&lt;fileUUID&gt;&lt;suffix&gt;"
        /// and the folder is sent as the path field.
        /// </summary>
        public void LocalUpLoad()
        {

            string uploadUrl = EntryLoader.GetUrl(99);//获取本地上传的服务器uRL

            uploadState = UploadState.Busy;
            string localFileName = curUpLoadTask.UploadFolder;
            string fileName = string.Format("{0}{1}", fileUUID, curUpLoadTask.FileSuffix);

            byte[] b = FileContent(curUpLoadTask.FileLocalDir);
            ACTDebug.Log("fileLocalPath___" + curUpLoadTask.FileLocalDir + " localFileName_____" + localFileName);
            StartCoroutine(UpFileToFileServer(uploadUrl, localFileName, b, fileName));

        }


        #endregion


        #region 阿里云上传
        /// <summary>
        /// Uploads the current task to the bucket under "&lt;folder&gt;/&lt;id&gt;&lt;suffix&gt;",
        /// for example "images/abc.png", and sets UploadComplete or UploadFail for the next poll.
        /// The endpoint and bucket are read again from entries 90 and 89 on each call.
        /// </summary>
        private bool AliyunUpload()
        {
            aliyunEndPoint = EntryLoader.GetUrl(90);
            aliyunBucket = EntryLoader.GetUrl(89);

            uploadState = UploadState.Busy;

            aliClient = new OssClient(aliyunEndPoint, aliyunAccessKeyId, aliyunAccessKeySecret, aliyunAccessToken);
            if (aliClient == null)
            {
                uploadState = UploadState.UploadFail;
                return false;
            }

            // Any exception from PutObject, such as a missing local file or rejected credentials,
            // fails the task instead of escaping into Update.
            try
            {
                string fileDir = string.Format("{0}/{1}{2}", curUpLoadTask.UploadFolder, fileUUID, curUpLoadTask.FileSuffix);
                PutObjectResult result = aliClient.PutObject(aliyunBucket, fileDir, curUpLoadTask.FileLocalDir);

                uploadState = UploadState.UploadComplete;

                return true;
            }
            catch (System.Exception)
            {
                uploadState = UploadState.UploadFail;
                return false;
            }
        }

        /// <summary>
        /// Entry 69 of EntryLoader's URL table; every id request posts to it.
        /// </summary>
        public string GetUUIDUrl {
            get { return EntryLoader.GetUrl(69); }
        }
        /// <summary>
        /// Direct upload used outside the queue: it puts localFileName into the bucket under
        /// "&lt;fileName&gt;/&lt;targetName&gt;" with the current credentials, so a credential
        /// request must have succeeded first. Only OssException is caught, and uploadState is not
        /// touched.
        /// </summary>
        public bool AliyunUpload(string fileName, string targetName, string localFileName) {
            aliClient = new OssClient(EntryLoader.GetUrl(90), aliyunAccessKeyId, aliyunAccessKeySecret, aliyunAccessToken);
            try {
                aliClient.PutObject(EntryLoader.GetUrl(89), string.Format("{0}/{1}", fileName, targetName), localFileName);
                return true;
            } catch (Aliyun.OSS.Common.OssException e) {
                ACTDebug.LogError(e.Message);
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Calls the failed task's Lua fail function with its param, if a callback table was given,
        /// then sets Ready so the next queued task can start.
        /// </summary>
        private void WarningUploadFail()
        {

            if (curUpLoadTask != null && curUpLoadTask.CallBackParam != null)
            {
                String scriptStr = System.Convert.ToString(curUpLoadTask.CallBackParam[FailCbScript]);
                String functionStr = System.Convert.ToString(curUpLoadTask.CallBackParam[FailCbFunction]);
                object failParam = curUpLoadTask.CallBackParam[FailCbFunctionParam];
                Util.CallMethod(scriptStr, functionStr, failParam);
            }
            uploadState = UploadState.Ready;

        }

        /// <summary>
        /// Calls the task's Lua success function with its param and the file id, then sets Ready;
        /// the next queued task starts on a later poll.
        /// </summary>
        private void ExecuteTaskCallBack()
        {
        
            if (curUpLoadTask != null && curUpLoadTask.CallBackParam != null)
            {
                String scriptStr = System.Convert.ToString(curUpLoadTask.CallBackParam[CompleteCbScript]);
                String functionStr = System.Convert.ToString(curUpLoadTask.CallBackParam[CompleteCbFunction]);
                object successParam = curUpLoadTask.CallBackParam[CompleteCbFunctionParam];
                Util.CallMethod(scriptStr, functionStr, successParam, fileUUID);
            }
            uploadState = UploadState.Ready;

        }
        #endregion
    }
}
