/*
 * Keeps at most one HTTP request in flight for a Unity scene by running each request in a WWW
 * coroutine. PostMsg and GetMsg return silently while the isBlocking flag is set; otherwise they
 * start the coroutine and then call BeginBlocking, which sets the flag and starts a timer. The
 * flag is cleared by StopBlocking, either from WaitingTimeOut or when the coroutine finishes. Each
 * coroutine records its own requestId, and only the newest request may clear the flag. Awake
 * stores the component in the static instance field, so Instance() returns null until some
 * HttpClient has awoken.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using AltaZa;

namespace ActClient
{
	/// <summary>
	/// Http客户端
	/// </summary>
	public class HttpClient : MonoBehaviour
	{
		/// <summary>
		/// Http请求回调委托
		/// </summary>
		/// <param name="data"></param>
		public delegate void HttpRequestCallBack(object data);

		/// <summary>
		/// 是否正在请求
		/// </summary>
		private bool isBlocking = false;
		private Timer myTimer;
		/// <summary>
		/// Grows by one per request; a coroutine that finishes after a newer request has started
		/// sees a different value and leaves the block alone.
		/// </summary>
		private int requestId = 0;

		public static HttpClient instance;

		/// <summary>
		/// 获取HttpClient
		/// </summary>
		/// <returns></returns>
		public static HttpClient Instance()
		{
			return instance;
		}

		public void Awake()
		{
			instance = this;
		}

		/// <summary>
		/// 发送http前的准备
		/// </summary>
		/// <param name="url">请求的url</param>
		/// <param name="post">post参数</param>
		/// <param name="callback">请求的回调函数</param>
		public void PostMsg(string url, Dictionary<string, byte[]> post, HttpRequestCallBack callback)
		{
			if (isBlocking)
				return;

			// StartCoroutine runs the body up to its first yield before it returns, so the WWW
			// request already exists when BeginBlocking runs.
			StartCoroutine(Post(url, post, callback));
            // 阻塞请求
            this.BeginBlocking();
		}

		/// <summary>
		/// 发送http前的准备
		/// </summary>
		/// <param name="url">请求的url</param>
		/// <param name="post">get参数</param>
		/// <param name="callback">请求的回掉函数</param>
		public void GetMsg(string url, Dictionary<string, string> post, HttpRequestCallBack callback)
		{
			if (isBlocking)
				return;

			StartCoroutine(Get(url, post, callback));
            // 阻塞请求
            this.BeginBlocking();
		}

		/// <summary>
		/// 发送http请求
		/// </summary>
		/// <param name="url">请求的url</param>
		/// <param name="post">post参数</param>
		/// <param name="callback">请求的回掉函数</param>
		IEnumerator Post(string url, Dictionary<string, byte[]> post, HttpRequestCallBack callback)
		{
            int id = ++requestId;
            // Each entry becomes a binary form field, and passing the form to WWW makes the
            // request a POST.
            WWWForm form = new WWWForm();
            if (post != null)
            {
                foreach (KeyValuePair<string, byte[]> post_arg in post)
                {
                    form.AddBinaryData(post_arg.Key, post_arg.Value);
					Debug.LogError(Encoding.Default.GetString(form.data));
                }
            }

            WWW www = new WWW(url, form);

            yield return www;

            if (www.error != null)
            {
				Debug.LogError("error:{0}" + www.error);
                // If the timer already cleared the block and another request began, this older
                // request must not end the newer one's block.
                if (id == requestId)
                    this.StopBlocking();
            }
            else
            {
                if (callback != null)
				{
                    // The callback gets the body text only on success; on error it is never
                    // called, so the caller hears nothing.
                    callback(www.text);
				}
				Debug.Log(www.text);
                // Here the block is cleared after the callback, so a PostMsg or GetMsg made inside
                // the callback returns without sending.
                if (id == requestId)
                    this.StopBlocking();
            }
			
			www.Dispose();
			www = null;
		}

		/// <summary>
		/// 发送http请求
		/// </summary>
		/// <param name="url">请求的url</param>
		/// <param name="get">get参数</param>
		/// <param name="callback">请求的回掉函数</param>
		IEnumerator Get(string url, Dictionary<string, string> get, HttpRequestCallBack callback)
		{
			if (isBlocking)
				yield break;

			int id = ++requestId;
			// Builds ?jsonData={key:'value',...} with unquoted keys; in each value backslashes and
			// single quotes get a backslash, and the result is then URI-escaped, so x'y becomes
			// x\'y before escaping.
			string parameters = "?jsonData={";
		    if (get != null && get.Count > 0)
		    {
		        bool first = true;
		        foreach (KeyValuePair<string, string> post_arg in get)
		        {
		            if (first)
		                first = false;
		            else
		            {
		                parameters += ",";
		            }
		            parameters += post_arg.Key + ":'" + System.Uri.EscapeDataString((post_arg.Value ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'")) + "'";
		        }
		        parameters += "}";
		    }
		    else
		    {
		        // With a null or empty dictionary the URL is sent with no query string at all.
		        parameters = string.Empty;
		    }



			Debug.Log("请求数据{0}" + parameters);
			
			WWW www = new WWW(url + parameters);
            yield return www;

            if (www.error != null)
            {
				Debug.LogError("error:" + www.error);
                if (id == requestId)
                    this.StopBlocking();
            }
            else
            {
				// Unlike Post, the block is cleared before the callback, so the callback may start
				// the next request.
				if (id == requestId)
					this.StopBlocking();

				if (callback != null)
				{
	                callback(www.text);
				}
            }

			www.Dispose();
			www = null;
            
		}

		/// <summary>
		/// 阻塞请求
		/// </summary>
		void BeginBlocking()
		{
			if (!isBlocking)
            {
				// Passes 30.0f and WaitingTimeOut to Timer.Create, so a request that never
				// completes cannot hold the block for good.
				myTimer = Timer.Create(30.0f, WaitingTimeOut);
                myTimer.StartTimer();
                isBlocking = true;
            }
		}

        /// <summary>
        /// 停止请求
        /// </summary>
		void StopBlocking()
        {
            if (isBlocking)
            {
                myTimer.StopTimer();
                isBlocking = false;
            }
        }

		/// <summary>
		/// 请求超时
		/// </summary>
		private void WaitingTimeOut()
        {
			// The WWW request is not stopped, so its coroutine may still finish later and run its
			// callback.
			Debug.Log("请求超时");
            StopBlocking();
        }
	}
}
