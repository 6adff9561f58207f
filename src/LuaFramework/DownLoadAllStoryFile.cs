/*
 * Queues story ids and asks the game server for a story page. AddDownList keeps LoadPaths free of
 * duplicates, and OnBeginDownLoad picks the first non-empty id. OnNcDownloadStory then sends that
 * id and the page number through SendPacket with code 308.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using ActClient;

namespace LuaFramework {
    public class DownLoadAllStoryFile : Manager {
        public List<string> LoadPaths = new List<string>();
        private WWW downLoad;

        private string url = string.Empty;
        private string keyuuid = string.Empty;//服务器取值uuid


        private int downLoadAllCount = 0; //需下载文件总数量

        private int nowProgress = 0;//下载记数

        /// <summary>
        /// Ids are never removed here, so repeated OnBeginDownLoad calls send the same first id.
        /// </summary>
        public void AddDownList(string uuid) {
            if (LoadPaths.Contains(uuid))
                return;
            LoadPaths.Add(uuid);
        }

        /// <summary>
        /// 开始下载
        /// </summary>
        public void OnBeginDownLoad(int tpye) {
            keyuuid = string.Empty;

            foreach (string s in LoadPaths) {
                // With no non-empty id, keyuuid stays empty and the request is still sent.
                if (!s.Equals(string.Empty)) {
                    keyuuid = s;
                    break;
                }
            }
            OnNcDownloadStory(keyuuid, tpye);
        }
        

        /// <summary>
        /// 访问服务器资源接口
        /// </summary>
        public void OnNcDownloadStory(string uuid, int tpye) {
            using (MemoryStream stream = new MemoryStream()) {
                try {
                    Msg.NcDownloadStory info = new Msg.NcDownloadStory();
                    info.Id = uuid;
                    info.Page = tpye;

                    GameApplication.Instance.SendPacket<Msg.NcDownloadStory>(308, info);
                }
                catch (Exception e) {
                    // Failures to build or send the request are logged to the Unity console and
                    // not rethrown.
                    UnityEngine.Debug.LogException(e);
                    UnityEngine.Debug.Log("eeeeeeeeeeeeeeeeeeeeeeeeeeeeeeee");
                }
            }
        }

    }
}
