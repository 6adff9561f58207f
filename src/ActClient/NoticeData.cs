/*
 * Plain data holder for one notice: string id, integer order, title and content text.
 */
using LuaFramework;
using UnityEngine;

namespace ActClient
{
    public class NoticeData
    {
        public string id;
        public int order;
        public string title;
        public string content;
    }
}
