/*
 * Holds the state of one HttpWebRequest download: the request, its response and response stream, a
 * 1024-byte read buffer, and a builder for accumulated text.
 */
using System;
using System.Text;
using System.IO;
using System.Net;

namespace LuaFramework {
    public class RequestState {
        const int BuffetSize = 1024;

        //连续的字符串显示类
        public StringBuilder RequestData;
        //读取提取内容的缓冲类
        public byte[] BufferRead;

        public HttpWebRequest Request;

        public HttpWebResponse Response;

        public Stream StreamResponse;

        /// <summary>
        /// 为对象分配空间
        /// </summary>
        public RequestState() {
            BufferRead = new byte[BuffetSize];
            RequestData = new StringBuilder(String.Empty);
            Request = null;
            StreamResponse = null;
        }
    }
}
