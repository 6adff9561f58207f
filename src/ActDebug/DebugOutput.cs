/*
 * Draws an on-screen log overlay from a static list that all instances share. Unity log messages
 * arrive through ErrorHandler, which Awake registers on both the main and threaded callbacks, and
 * are pushed with their level. OnGUI paints them in a scroll view and colours each line by its
 * level. Two buttons toggle the view and empty the list.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using ActClient;

namespace ActDebug
{
    public class DebugOutput : MonoBehaviour
    {
        private struct Item
        {
            public LogType type;
            public string message;
            public Item(LogType t, string s)
            {
                type = t;
                message = s;
            }
        }
        const float topSide = 100f;
        public static void Push(string s, LogType type = LogType.Log) { lock (items) { items.Add(new Item(type, s)); } }
        public static Color GetLogTypeColor(LogType t)
        {
            switch (t)
            {
                case LogType.Log: return Color.white;
                case LogType.Assert: return Color.gray;
                case LogType	.Warning: return Color.yellow;
                case LogType.Error: return Color.magenta;
                case LogType.Exception: return Color.red;
                default: return Color.blue;
            }
        }
        static List<Item> items = new List<Item>();
        private float leftSide;
        GUIStyle debugBoxStyle;
        private Vector2 scrollViewVector = Vector2.zero;
        private float debugWith = Screen.width;
        private bool _isVisible = true;
        private void Awake()
        {
            // A later ACTDebug.RegisterLog replaces this main-thread handler, since
            // RegisterLogCallback holds only one.
            Application.RegisterLogCallback(ErrorHandler);
            Application.RegisterLogCallbackThreaded(ErrorHandler);
            Push(string.Format("{0} Awake()", GetType().FullName));
        }
        private static void ErrorHandler(string condition, string stackTrace, LogType type)
        {
            Push(condition, type);
            // Every level except plain Log also adds its stack trace as a second item in the same
            // colour.
            if (type != LogType.Log)
                Push(stackTrace, type);
        }

        void Start()
        {
            debugBoxStyle = new GUIStyle();
            debugBoxStyle.alignment = TextAnchor.UpperLeft;
            debugBoxStyle.normal.textColor = new Color(1f, 1f, 1f, 1f);
            debugBoxStyle.fontSize = 20;
            debugBoxStyle.padding = new RectOffset(2, 2, 2, 2);
            debugBoxStyle.clipping = TextClipping.Clip;
            debugBoxStyle.wordWrap = true;
            
        }
        public void OnGUI()
        {
            if (_isVisible)
            {
                GUI.depth = 0; //得到的深度数越小层级越高
                // The viewport is 200 pixels high at y 140 and 100 pixels narrower than the
                // screen. The content area is fixed at 400 by 2000, so scrolling stops at 2000
                // pixels.
                scrollViewVector = GUI.BeginScrollView(new Rect(leftSide, 140f, debugWith - topSide, 200f), scrollViewVector, new Rect(0, 0, 400, 2000f));
                GUILayout.BeginVertical();
                //在界面上显示所有的日志项
                lock (items)
                for (int i = 0, l = items.Count; i < l; i++)
                {
                    Item item = items[i];
                    // The shared style is recoloured before each label, so every line takes its
                    // own level colour.
                    debugBoxStyle.normal.textColor = GetLogTypeColor(item.type);
                    GUILayout.Label(item.message, debugBoxStyle);
                }
                GUILayout.EndVertical();
                GUI.EndScrollView();
            }
            // The buttons are drawn even while the log is hidden, so the overlay can always be
            // reopened.
            if (GUI.Button(new Rect(leftSide, topSide, 75f, 40f), "Debug"))
            {
                _isVisible = !_isVisible;
            }
            if (GUI.Button(new Rect(leftSide + 80, topSide, 75f, 40f), "Clear"))
                lock (items) items.Clear();
        }
    }
}
