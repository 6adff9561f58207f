/*
 * Gathers static helpers for a Unity game whose scripts run partly in Lua. They build
 * platform-dependent data paths, convert and format numbers, strings and DateTime tick values,
 * find, add and destroy Unity and NGUI components, start and stop iTween and NGUI tweens, wire UI
 * callbacks, and answer fixed questions about item layer ids. Calls back into Lua go through
 * CallMethod, which forwards a "module.func" name to the registered LuaManager. The stage helpers
 * near the end read TG_Stage block columns Id1 to Id7 and element config entries from
 * LuaHelper.GetEntryLoader() to work out which elements and colours a level uses, and some of them
 * rewrite blocks in place. GetElementListByEditType relies on the private GetLayerid_Id2/3/5/7
 * searches, which hand their result back through the static field blocklayerid, so each search has
 * to run right before its result is read.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using Aliyun.OSS;
using Aliyun.OSS.Common;

using System.Reflection;
using System.Collections;

using ActClient;
using Core.Objects;

/// <summary>
/// 因为lua中没有中文 在此封装一些提供给luac使用
/// </summary>
namespace LuaFramework {
    public class Util {
       
        /// <summary>
        /// Composite format strings that join two or three values with no separator, e.g.
        /// string.Format(Splicing2Str, "a", 1) gives "a1".
        /// </summary>
        public const string Splicing2Str = "{0}{1}";
        public const string Splicing3Str = "{0}{1}{2}";


        /// <summary>
        /// Size of one board cell in units. GetStagePos and GetStagePointPos multiply a cell's
        /// column and row by these, and CalculateDropTime uses stageHeight as the distance fallen
        /// per cell.
        /// </summary>
        public const int stageHeight = 110;
        public const int stageWidth = 110;
        /// <summary>
        /// Opposite directions are negatives of each other (left -1 against right 1, up 2 against
        /// down -2), so negating a value gives the reverse direction.
        /// </summary>
        public const int DropLeft = -1;
        public const int DropRight = 1;
        public const int DropUp = 2;
        public const int DropDown = -2;
        
        public static bool IsShow = false;
        public static float HeartBeatInterval = 2f;
        public static int HeartBeatCheckTimes = 3;

        /// <summary>
        /// Output slot of the GetLayerid_Id2/3/5/7 searches: each writes the highest matching layer
        /// id it finds here, and GetElementListByEditType reads it right after the call. A search
        /// that finds nothing leaves the previous value in place, and being static the field is
        /// shared by every caller.
        /// </summary>
        private static int blocklayerid=0;
        /// <summary>
        /// Last class and function names passed to AddTweenFinished, read back by OnTweenFinished.
        /// </summary>
        private static string thisClassName=string.Empty;
        private static string thisFunctionName=string.Empty;

        public static int GameVersion {
            get {
                return TG_Game.Version;
            }
        }
            
        public static bool GetCurrentIsPC()
        {
            bool isPC = false;
            return isPC;
        }

        /// <summary>
        /// 取得数据存放目录
        /// </summary>
        public static string DataPath {
            // Three cases are checked in order. On a mobile device the result is the lowercased
            // "luaframework" folder under persistentDataPath. In the macOS editor it is a sibling
            // of the Assets folder, found by cutting dataPath at its last '/', so
            // ".../Project/Assets" becomes ".../Project/luaframework/". Everywhere else it is the
            // StreamingAssets folder. Every result ends with '/', which FileExists relies on when
            // it appends names directly.
            get {
                string game = "LuaFramework".ToLower();
                if (Application.isMobilePlatform) {
                    return Application.persistentDataPath + "/" + game + "/";
                }
                if (Application.platform == RuntimePlatform.OSXEditor) {
                    int i = Application.dataPath.LastIndexOf('/');
                    return Application.dataPath.Substring(0, i + 1) + game + "/";
                }
                return Application.streamingAssetsPath + "/";
            }
        }

        public static string BundleCachePath {
            get {
                string game = "LuaFramework".ToLower();
                // Same mobile folder as DataPath, but off mobile the result is the bare
                // persistentDataPath rather than StreamingAssets.
                if (Application.isMobilePlatform) {
                    return Application.persistentDataPath + "/" + game + "/";
                }
                return Application.persistentDataPath + "/";
            }
        }

        /// <summary>
        /// 取得程序内容目录
        /// </summary>
        public static string AppContentPath() {
            string path = string.Empty;
            switch (Application.platform) {
                case RuntimePlatform.Android:
                    path = "jar:file://" + Application.dataPath + "!/assets/";
                    break;
                case RuntimePlatform.IPhonePlayer:
                    path = Application.dataPath + "/Raw/";
                    break;
                default:
                    path = Application.dataPath + "/StreamingAssets/";
                    break;
            }
            return path;
        }
	    
        /// <summary>
        /// 调用LUA
        /// </summary>
        public static object[] CallMethod(string module, string func, params object[] args)
        {
            // Returns null without calling anything when no LuaManager is registered under
            // "LuaScriptMgr". Otherwise the Lua function is addressed by its dotted name, so
            // CallMethod("Game", "RefreshShowNotice") calls Game.RefreshShowNotice with args.
            LuaManager luaMgr = AppFacade.Instance.GetManager<LuaManager>("LuaScriptMgr");
            if (luaMgr == null)
            {
                return null;
            }
            return luaMgr.CallFunction(module + "." + func, args);
        }

        /// <summary>
        /// 检查运行环境
        /// </summary>
        static int CheckRuntimeFile() {
            // Return codes are 0 outside the editor or when everything is in place, and -1 when
            // StreamingAssets is missing, empty or lacks files.txt. They are -2 when the
            // ToLua/Source/Generate folder under AppConst.FrameworkRoot is missing or empty. The
            // checks run in that order, so a project failing both reports -1.
            if (!Application.isEditor) {
                return 0;
            }
            string streamDir = Application.dataPath + "/StreamingAssets/";
            if (!Directory.Exists(streamDir)) {
                return -1;
            }
            string[] streamFiles = Directory.GetFiles(streamDir);
            if (streamFiles.Length == 0) {
                return -1;
            }
            if (!File.Exists(streamDir + "files.txt")) {
                return -1;
            }
            string generateDir = AppConst.FrameworkRoot + "/ToLua/Source/Generate/";
            if (!Directory.Exists(generateDir)) {
                return -2;
            }
            string[] generateFiles = Directory.GetFiles(generateDir);
            if (generateFiles.Length == 0) {
                return -2;
            }
            return 0;
        }

        /// <summary>
        /// 检查运行环境
        /// </summary>
        public static bool CheckEnvironment() {
            return true;
        }

        public static bool CheckServeStatus()
        {
            bool isAvailable = CheckNetQuality.CheckServeStatus();
            return isAvailable;
        }

        #region 日志

        /// <summary>
        /// 注册包日志类型 
        /// </summary>
        public static void RegisterLog()
        {
            // The helpers in this region forward straight to ACTDebug and add nothing of their
            // own.
            ACTDebug.RegisterLog();
        }
        /// <summary>
        /// 打开日志记录
        /// </summary>
        public static void OpenLogWrite()
        {
            ACTDebug.OpenLogWrite();
        }

        /// <summary>
        /// 重启游戏时 刷新日志 
        /// </summary>
        public static void RefreshLogWrite()
        {
            ACTDebug.RefreshLogWrite();
        }
        /// <summary>
        /// 读取日志 
        /// </summary>
        public static List<string> ReturnAllLog()
        {
            return ACTDebug.RetrunLog();
        }

        /// <summary>
        /// 删除日志TXT 
        /// 只保存当前局中的日志信息 
        /// </summary>
        public static void DellLogTxt()
        {
            ACTDebug.DellLogTxt();
        }
        #endregion

        #region 数学相关



        /// <summary>
        /// 获取n和m两个数的最大公约数
        /// </summary>
        /// <param name="n"></param>
        /// <param name="m"></param>
        /// <returns></returns>
        public static int GetCommonNum(int n, int m)
        {
            // Euclid's algorithm by recursion: (12, 18) becomes (18, 12), then (12, 6), then (6,
            // 0), which returns 6. With m zero the first argument comes back unchanged, so (0, 0)
            // gives 0. A negative input can give a negative result because C# % keeps the
            // dividend's sign; for example (4, -6) ends at -2.
            if (m == 0)
                return n;
            else
                return GetCommonNum(m, n % m);//辗转相除法求n和m两个数的最大公约数
        }


        /// <summary>
        /// 获取两个数的最大公约数和最小公倍数
        /// </summary>
        /// <param name="a">第一个数</param>
        /// <param name="b">第二个数</param>
        /// <param name="isCommon">获取最大公约数还是最小公倍数，true：最大公约数，false：最小公倍数</param>
        /// <returns></returns>
        public static int GetTwoNumCommon(int a, int b, bool isCommon)
        {
            // The least common multiple is a*b/d: for 4 and 6, d is 2 and the result is 24/2 = 12.
            // The product is formed before dividing, so it must fit in an int. When both inputs
            // are 0, d is 0 and the least-common-multiple branch throws DivideByZeroException.
            int c = 0;
            int d = GetCommonNum(a, b);//辗转相除法求a和b两个数的最大公约数
            if (isCommon)
                c = d;
            else
                c = (a * b) / d;//求最小公倍数

            return c;
        }
        #endregion

        #region 数据类型转换
        /// <summary>
        /// 转换为int
        /// </summary>
        public static int Int(object o) {
            // Convert.ToInt32 rounds a float or double to the nearest integer, with midpoints
            // going to even (2.5 gives 2), instead of truncating. It also parses numeric strings
            // and returns 0 for null.
            return Convert.ToInt32(o);
        }

        public static float Float(object o) {
            // Converts to float, then rounds to two decimals through Math.Round's double overload,
            // so 1.23456 becomes about 1.23. The value is cast back to float, so it may not print
            // as exactly two decimals.
            return (float)Math.Round(Convert.ToSingle(o),2);
        }

        public static long Long(object o) {
            return Convert.ToInt64(o);
        }


        /// <summary>
        /// 取最小与最大之间的随机数  包含最小 不包含最大
        /// </summary>
        public static int Random(int min, int max) {
            // Unity's integer Range excludes max, so Random(0, 3) yields 0, 1 or 2, and Random(5,
            // 5) returns 5.
            return UnityEngine.Random.Range(min, max);
        }

        /// <summary>
        /// 取最小与最大之间的随机数
        /// </summary>
        public static float Random(float min, float max) {
            // The float overload of Range includes both ends, unlike the int overload above.
            return UnityEngine.Random.Range(min, max);
        }

        /// <summary>
        /// 取得数据
        /// </summary>
        public static string Uid(string uid) {
            // Keeps the text after the last underscore, so "room_12_345" gives "345". With no
            // underscore LastIndexOf is -1, nothing is removed and the whole string comes back. A
            // trailing underscore gives an empty string.
            int position = uid.LastIndexOf('_');
            return uid.Remove(0, position + 1);
        }



        /// <summary>
        /// 取毫秒格林尼治时间戳
        /// </summary>
        public static long GetTime() {
            // Subtracts the Unix epoch's ticks from UtcNow's ticks and reads the span in
            // milliseconds, truncated to long by the cast. GetTimeStamp computes the same count
            // but rounds instead of truncating.
            return (long)(new TimeSpan(DateTime.UtcNow.Ticks - new System.DateTime(1970, 1, 1, 0, 0, 0).Ticks)).TotalMilliseconds;
        }

      

        #endregion

        #region 相关控制

        public static T Get<T>(GameObject go, string subnode) where T : Component {
            if (go != null) {
                // FindChild searches by name or by a slash-separated path below go's transform.
                // The result is null when go is null, the child is missing, or the child has no T.
                Transform sub = go.transform.FindChild(subnode);
                if (sub != null) return sub.GetComponent<T>();
            }
            return null;
        }

        /// <summary>
        /// 获取脚本
        /// </summary>
        public static T Get<T>(Transform go, string subnode) where T : Component {
            if (go != null) {
                Transform sub = go.FindChild(subnode);
                if (sub != null) return sub.GetComponent<T>();
            }
            return null;
        }

        /// <summary>
        /// 获取脚本
        /// </summary>
        public static T Get<T>(Component go, string subnode) where T : Component {
            // This overload has no null checks: a null go or a missing child throws
            // NullReferenceException instead of returning null like the two overloads above.
            return go.transform.FindChild(subnode).GetComponent<T>();
        }

        /// <summary>
        /// 添加组件
        /// </summary>
        public static T Add<T>(GameObject go) where T : Component {
            if (go != null) {
                // Removes every existing T first, so once the frame ends the object carries only
                // the freshly added T with default settings. GameObject.Destroy takes effect at
                // the end of the frame, so the old components still exist while the new one is
                // added.
                T[] ts = go.GetComponents<T>();
                for (int i = 0; i < ts.Length; i++) {
                    if (ts[i] != null) GameObject.Destroy(ts[i]);
                }
                return go.gameObject.AddComponent<T>();
            }
            return null;
        }

        /// <summary>
        /// 添加脚本
        /// </summary>
        public static T Add<T>(Transform go) where T : Component {
            // A null transform throws here, before the null check in the GameObject overload can
            // run.
            return Add<T>(go.gameObject);
        }

        /// <summary>
        /// 所有子节点  直接子节点
        /// </summary>
        public static GameObject Child(GameObject go, string subnode) {
            return Child(go.transform, subnode);
        }

        /// <summary>
        /// 直接子节点
        /// </summary>
        public static GameObject Child(Transform go, string subnode) {
            // FindChild takes a name or a slash-separated path, so a nested node can be reached
            // with "a/b". The result is null when nothing matches.
            Transform tran = go.FindChild(subnode);
            if (tran == null)
                return null;
            return tran.gameObject;
        }

        /// <summary>
        /// 取平级节点
        /// </summary>
        public static GameObject Peer(GameObject go, string subnode) {
            return Peer(go.transform, subnode);
        }

        /// <summary>
        /// 取平级节点
        /// </summary>
        public static GameObject Peer(Transform go, string subnode) {
            // Searches the parent's children, so the result can be go itself when subnode is its
            // own name. A root object has no parent, and the call then throws.
            Transform tran = go.parent.FindChild(subnode);
            if (tran == null)
                return null;
            return tran.gameObject;
        }
        #endregion

        #region 取小的数  double
        /// <summary>
        /// Three-way compare returning 1, -1 or 0. Every comparison with NaN is false, so a NaN on
        /// either side gives 0.
        /// </summary>
        public static int CompareDouble(double a, double b) {
            if (a > b)
                return 1;
            else if (a < b)
                return -1;
            else
                return 0;
        }

        /// <summary>
        /// 四舍五入
        /// </summary>
        public static int Round(float num) {
            int roundnum = 0;
            // The float is widened to double, and Math.Round defaults to banker's rounding, so 2.5
            // becomes 2 and 3.5 becomes 4.
            roundnum = (int)Math.Round(num);
            return roundnum;
        }

        /// <summary>
        /// 向上取整
        /// </summary>
        public static double MathCeiling(double x)
        {
            return Math.Ceiling(x);
        }
        #endregion 

        #region 类型转换

        /// <summary>
        /// 转换为long
        /// </summary>
        public static long StringToLong(string str)
        {
            // long.Parse throws on null, empty, non-numeric or out-of-range text; there is no
            // fallback value.
            return long.Parse(str);
        }

        /// <summary>
        /// 对【string】类型进行格式化，返回新的string,1个变量
        /// </summary>
        public static string StringFormat1(string str,object obj)
        {
            return string.Format(str, obj);
        }

        /// <summary>
        /// 对【string】类型进行格式化，返回新的string,2个变量
        /// </summary>
        public static string StringFormat2(string str, object obj1,object obj2)
        {
            return string.Format(str, obj1, obj2);
        }

        /// <summary>
        /// 对【string】类型进行格式化，返回新的string,3个变量
        /// </summary>
        public static string StringFormat3(string str, object obj1, object obj2 ,object obj3)
        {
            return string.Format(str, obj1, obj2, obj3);
        }

        /// <summary>
        /// 对【string】类型进行切割，返回新的string数组
        /// </summary>
        public static string[] StringSplit(string str, Char[] c)
        {
            // Split(char[]) keeps empty entries, so "a,,b" split on ',' gives three parts with an
            // empty middle one.
            return str.Split(c);
        }

        /// <summary>
        /// 对【string】类型计算长度
        /// </summary>
        public static int StringCharLength2(string str)
        {
            // Counts a display width. ASCIIEncoding turns every character outside ASCII into '?'
            // (byte 63), which counts as 2 while every other byte counts 1, so "ab中" gives 4. A
            // literal '?' in the text is counted as 2 as well. A null string throws on Length.
            if (str.Length == 0)
                return 0;
            ASCIIEncoding ascii = new ASCIIEncoding();
            int tempLen = 0;
            byte[] s = ascii.GetBytes(str);
            foreach (byte c in s)
            {
                if (c == 63)
                {
                    tempLen += 2;
                }
                else
                {
                    tempLen += 1;
                }
            }
            return tempLen;
        }


        /// <summary>
        /// 对【string】类型进行两个length的截取
        /// </summary>
        public static string StringSubstring(string str, int startindex,int endindex)
        {
            // The third argument goes to Substring as a length, not as an end index:
            // StringSubstring("abcdef", 1, 3) gives "bcd". Values out of range throw
            // ArgumentOutOfRangeException.
            return str.Substring(startindex, endindex);
        }

        /// <summary>
        /// 对【string】，截取字符串长度小于length的最大字符串
        /// </summary>
        public static string StringSubstringOfLength(string str,int length)
        {
            // Null, empty or a non-positive length return an empty string before any encoding
            // work. Past this point the budget is length * 2 width units, where non-ASCII
            // characters (encoded as '?') cost 2 and others cost 1.
            if (str == null || str.Length == 0 || length <= 0)
            {
                return string.Empty;
            }

            ASCIIEncoding ascii = new ASCIIEncoding();
            int tempLen = 0;
            byte[] bytes = ascii.GetBytes(str);
            for (int i=0;i< bytes.Length;i++)
            {
                if ((int)bytes[i] == 63)
                {
                    tempLen += 2;
                }
                else
                {
                    tempLen += 1;
                }
                // Overshooting means the current character no longer fits, so it is left out;
                // hitting the budget exactly keeps it. With length 1 (budget 2), "中中" reaches 2 at
                // the first character and returns "中", while "a中" reaches 3 at index 1 and returns
                // "a". If the total never reaches the budget, the whole string is returned.
                if (tempLen > length * 2)
                {
                    return str.Substring(0, i);
                }
                else if (tempLen == length * 2)
                {
                    return str.Substring(0, i + 1);
                }
            }
            return str;
        }

        /// <summary>
        /// 对【string】类型进行替换
        /// </summary>
        public static string StringReplace(string str,string oldstr,string newstr)
        {
            // string.Replace throws when oldstr is null or empty.
            return str.Replace(oldstr, newstr);
        }

        /// <summary>
        /// 对【string】类型进行是否包含指定string的判断
        /// </summary>
        public static bool StringContains(string str, string childStr)
        {

            // A null str gives false, but a null childStr still throws from Contains.
            return str != null && str.Contains(childStr);
        }

        ///将字符串转换为Utf8格式
        public static string ToUTF8String(string Str)
        {
            string resultStr = string.Empty;
            // Encodes to UTF-8 and decodes back. Valid text comes back equal; only unpaired
            // surrogate characters change, each becoming U+FFFD.
            System.Text.UTF8Encoding utf8 = new System.Text.UTF8Encoding();
            resultStr = utf8.GetString(utf8.GetBytes(Str));
            return resultStr;
        }

        ///判断是否为同一个值
        public static bool LuaStringEquals(string str1, string str2)
        {
            // Either argument being null gives false, even when both are null. Otherwise this is
            // an ordinal comparison after the UTF-8 round trip.
            if (str1 == null || str2 == null)
            {
                return false;
            }
            str1 = ToUTF8String(str1);
            str2 = ToUTF8String(str2);
            return str1.Equals(str2);
        }
        #endregion

        #region 字符串处理
        /// <summary>
        /// 字符串时间戳
        /// </summary>
        public static string TimeStamp(string Time)
        {
            // Time must be DateTime ticks (100 ns units) written as decimal text; Int64.Parse
            // throws on anything else.
            long oldTime = Int64.Parse(Time);

            long difValue = 0;
            string timeStr = string.Empty;

            int Day = 0;
            int Hour = 0;
            int Minute = 0;
            int Second = 0;
            int ten = 10;

            ////新时间 减去 老时间  两个时间差
            long dif = DateTime.Now.Ticks - oldTime;

            ////转换成 秒
            difValue = dif / 10000000;
            ////象取天数 只要整数部分，小数部分舍弃
            Day = Mathf.FloorToInt((difValue / (24 * 3600)));

            ////取小时
            Hour = Mathf.FloorToInt((difValue % (24 * 3600))) / 3600;

            ////取分
            Minute = Mathf.FloorToInt((difValue % (24 * 3600))) % 3600 / 60;

            ////取秒
            Second = Mathf.FloorToInt((difValue % (24 * 3600))) % 3600 % 60;

            // The tick difference divided by 10,000,000 gives whole seconds, which are split into
            // days, hours, minutes and seconds. For example, 3,723 seconds gives 0 days, 1 hour, 2
            // minutes and 3 seconds, shown as "1小时2分钟3秒前". Ten or more days short-circuit to the
            // fixed text.
            if (Day >= ten)
            {
                timeStr = "很久很久以前...";
                return timeStr;
            }
                
            // Only the largest nonzero unit and those below it are shown, so 90 seconds gives
            // "1分钟30秒前" and a zero difference gives "刚刚". The difference is taken from local
            // DateTime.Now, so Time has to hold local-time ticks for the result to be elapsed
            // time.
            if (Day != 0)
                timeStr = Day + "天" + Hour + "小时" + Minute + "分钟" + Second + "秒前";
            else if (Hour != 0)
                timeStr = Hour + "小时" + Minute + "分钟" + Second + "秒前";
            else if (Minute != 0)
                timeStr = Minute + "分钟" + Second + "秒前";
            else if (Second != 0)
                timeStr = Second + "秒前";
            else
                timeStr = "刚刚";

            return timeStr;
        }

        /// <summary>
        /// 字符串时间戳
        /// </summary>
        public static string TimeStamp2(string Time, string serverTime)
        {
            // Same breakdown as TimeStamp, but "now" comes from serverTime, so the device clock
            // plays no part. A serverTime earlier than Time gives a negative difference, and its
            // parts come out zero or negative in the text; for example, -90 seconds gives
            // "-1分钟-30秒前".
            long oldTime = Int64.Parse(Time);
            long nowTime = Int64.Parse(serverTime);

            long difValue = 0;
            string timeStr = string.Empty;

            int Day = 0;
            int Hour = 0;
            int Minute = 0;
            int Second = 0;
            int ten = 10;

            ////新时间 减去 老时间  两个时间差
            long dif = nowTime - oldTime;

            ////转换成 秒
            difValue = dif / 10000000;

            //象取天数 只要整数部分，小数部分舍弃
            Day = Mathf.FloorToInt((difValue / (24 * 3600)));

            ////取小时
            Hour = Mathf.FloorToInt((difValue % (24 * 3600))) / 3600;

            ////取分
            Minute = Mathf.FloorToInt((difValue % (24 * 3600))) % 3600 / 60;

            ////取秒
            Second = Mathf.FloorToInt((difValue % (24 * 3600))) % 3600 % 60;

            if (Day >= ten)
            {
                timeStr = "很久很久以前...";
                return timeStr;
            }

            if (Day != 0)
                timeStr = Day + "天" + Hour + "小时" + Minute + "分钟" + Second + "秒前";
            else if (Hour != 0)
                timeStr = Hour + "小时" + Minute + "分钟" + Second + "秒前";
            else if (Minute != 0)
                timeStr = Minute + "分钟" + Second + "秒前";
            else if (Second != 0)
                timeStr = Second + "秒前";
            else
                timeStr = "刚刚";

            return timeStr;
        }


        /// <summary>
        /// 时间戳转换
        /// </summary>
        public static string TimeStamp3(string oldtime, string nowTime)
        {
            // Both arguments are millisecond counts since the Unix epoch. Appending "0000"
            // multiplies by 10,000 to get ticks, so "1500" becomes a 1.5 second TimeSpan. The
            // epoch is first moved into the device's time zone, so the calendar fields compared
            // below are local.
            DateTime olddt = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            long lTime1 = long.Parse(oldtime + "0000");
            TimeSpan toNow1 = new TimeSpan(lTime1);
            DateTime oldtimeDt = olddt.Add(toNow1);

            DateTime nowtimedt = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            long lTime2 = long.Parse(nowTime + "0000");
            TimeSpan toNow2 = new TimeSpan(lTime2);
            DateTime nowtimeDt = olddt.Add(toNow2);

            int oldYear = oldtimeDt.Year;
            int oldMonth = oldtimeDt.Month;
            int oldDay = oldtimeDt.Day;
            int oldHour = oldtimeDt.Hour;
            int oldMinute = oldtimeDt.Minute;
            int oldSecond = oldtimeDt.Second;

            int nowYear = nowtimeDt.Year;
            int nowMonth = nowtimeDt.Month;
            int nowDay = nowtimeDt.Day;
            int nowHour = nowtimeDt.Hour;
            int nowMinute = nowtimeDt.Minute;
            int nowSecond = nowtimeDt.Second;

            string strtime = string.Empty;

            // Fields are compared one at a time rather than as a span. A larger year prints the
            // old full date, a larger month or day prints month-day, and a larger hour prints the
            // hour difference, so 10:58 to 11:02 on the same day reads "1小时前". Within the same
            // hour, a gap above five minutes prints the minutes, e.g. 10:20 to 10:26 gives "6分钟前";
            // anything smaller gives "刚刚".
            if (nowYear > oldYear)
            {
                strtime = oldYear + "-" + oldMonth + "-" + oldDay;
            }
            else if (nowMonth > oldMonth)
            {
                strtime = oldMonth + "-" + oldDay;
            }
            else if (nowDay > oldDay)
            {
                strtime = oldMonth + "-" + oldDay;
            }
            else if (nowHour > oldHour)
            {
                strtime = (nowHour - oldHour) + "小时前";
            }
            else if (nowMinute - oldMinute > 5)
            {
                strtime = (nowMinute - oldMinute) + "分钟前";
            }
            else
            {
                strtime = "刚刚";
            }
            return strtime;
        }

        /// <summary>
        /// 时间戳格式化（年/月/日）
        /// </summary>
        public static string TimeFormat(string oldtime)
        {
            // Input is DateTime ticks, not milliseconds. Month and day are not zero-padded, so a
            // day in March prints its month as 3.
            long lTime = long.Parse(oldtime);
            DateTime dt = new DateTime(lTime);
            int year = dt.Year;
            int month = dt.Month;
            int day = dt.Day;
            string time = year + "/" + month + "/" + day;
            return time;
        }

        /// <summary>
        /// //时间戳格式化（年-月-日）
        /// </summary>
        public static string TimeFormat2(string oldtime)
        {
            // Same as TimeFormat, with '-' as the separator.
            long lTime = long.Parse(oldtime);
            DateTime dt = new DateTime(lTime);
            int year = dt.Year;
            int month = dt.Month;
            int day = dt.Day;
            string time = year + "-" + month + "-" + day;
            return time;
        }

        /// <summary>
        /// 邮件删除时间
        /// </summary>
        public static string TimeMailDelTime(string Time)
        {
            long difValue = 0;
            long oldTime = 0;
            // Elapsed whole seconds are turned into started days with CeilToInt, so 1.5 days
            // elapsed counts as 2 and the text reads 30 - 2 = 28 days left. Exactly 0 seconds
            // gives 0 days and 30. Nothing clamps the count, so after 30 days the number reaches
            // zero and then goes negative. Unparsable input returns "0".
            if (Int64.TryParse(Time, out oldTime))
            {
                int Day = 0;

                ////新时间 减去 老时间  两个时间差
                long dif = DateTime.Now.Ticks - oldTime;

                ////转换成 秒
                difValue = dif / 10000000;
                ////取天数 只要整数部分，小数部分舍弃。
                Day = Mathf.CeilToInt(difValue / (24f * 3600f));
                return "剩余" + (30 - Day) + "天删除";
            }
            else
            {
                return "0";
            }
        }

        public static string TimeNowMonthsAndDay(string SyncTick, int AddDay)
        {
            // Adds AddDay days to the tick value and prints month and day without padding; a
            // negative AddDay moves backwards.
            long lTime = long.Parse(SyncTick);
            DateTime dt = new DateTime(lTime);
            DateTime dt2 = dt.AddDays(AddDay);
            return dt2.Month + "月" + dt2.Day + "日";
        }

        public static string TimeAddDayHourMinuteSecond(string SyncTick, int addDay, int AddHour, int AddMinute, int AddSecond)
        {
            // Adds each offset in turn and returns the new tick count as decimal text, the same
            // form the other tick-parsing helpers here accept.
            long lsynctick = long.Parse(SyncTick);
            DateTime dt = new DateTime(lsynctick);

            DateTime dt_2 = dt.AddDays(addDay);
            DateTime dt_3 = dt_2.AddHours(AddHour);
            dt = dt_3.AddMinutes(AddMinute).AddSeconds(AddSecond);

            return dt.Ticks.ToString();
        }

        /// <summary>
        /// 获取距离几时几分几秒过后的的ticks值
        /// </summary>
        /// <param name="SyncTick"></param>
        /// <param name="addDay"></param>
        /// <param name="addHour"></param>
        /// <param name="addMinute"></param>
        /// <param name="addSecond"></param>
        /// <returns></returns>
        public static string GetConvertTimeTick(string SyncTick, int addDay, int addHour, int addMinute = 0, int addSecond = 0)
        {
            
            // Truncates the tick value to midnight of its day by printing it as zero-padded
            // yyyyMMdd and parsing that back. The padding matters because ParseExact needs exactly
            // two digits for month and day.
            long lsynctick = long.Parse(SyncTick);
            DateTime dt = new DateTime(lsynctick);

            string month = dt.Month >= 10 ? dt.Month.ToString() : "0" + dt.Month;
            string day = dt.Day >= 10 ? dt.Day.ToString() : "0" + dt.Day;
            string nowtimestr = (dt.Year + "" + month + "" + day);

            DateTime dt1 = DateTime.ParseExact(nowtimestr, "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);

            DateTime dt_2 = dt1.AddDays(addDay);
            DateTime dt_3 = dt_2.AddHours(addHour);
            dt1 = dt_3.AddMinutes(addMinute).AddSeconds(addSecond);

            // The offsets count from that midnight, and "0" is returned when the target is not
            // after the input moment. For an input at 15:00, addHour 12 gives 12:00 the same day,
            // which is earlier, so the result is "0". addDay 1 with addHour 12 gives the next
            // day's 12:00 and returns its ticks.
            if (dt1.Ticks > lsynctick)
                return dt1.Ticks.ToString();
            else
                return "0";
        }

        /// <summary>
        /// 格式化显示时间
        /// </summary>
        /// <param name="secondCount"></param>
        public static string FormatSecondInfo(int secondCount)
        {
            // Minutes are not capped at 59, so 125 seconds gives "02:05" and 3,600 seconds gives
            // "60:00". Each part below 10 gets a leading zero.
            int min = secondCount / 60;
            int second = secondCount % 60;
            string newMin = string.Empty;
            string newSecond = string.Empty;
            newMin = min > 9 ? min.ToString() : string.Format("0{0}", min);
            newSecond = second > 9 ? second.ToString() : string.Format("0{0}", second);
            return string.Format("{0}:{1}", newMin, newSecond);
        }

        /// <summary>
        /// 获取当前时间
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static DateTime GetDateTime(string time)
        {
           return new DateTime(long.Parse(time));
        }


        /// <summary>
        /// 获取当前时间 秒
        /// </summary>
        /// <returns></returns>
        public static string GetCurrentTimeSecond()
        {
            // Only the seconds field (0 to 59) of local time, not a timestamp.
            return DateTime.Now.Second.ToString();
        }

        /// <summary>
        /// 获取当前系统Ticks
        /// </summary>
        public static string TimeGetTick()
        {
           return DateTime.Now.Ticks.ToString();
            
        }

        /// <summary>
        /// 获得帧频时间 直接调用
        /// </summary>
        /// <returns></returns>
        public static float GetDeltaTime()
        {
            return Time.deltaTime;
        }

       /// <summary>
       /// 比较大小
       /// </summary>
       /// <param name="long1"></param>
       /// <param name="long2"></param>
       /// <returns></returns>
        public static int CompareLong(string long1, string long2)
        {
            // Never returns 0: equal values count as the first being larger and give 1. Parse
            // throws on non-numeric text.
            var time1 = Int64.Parse(long1);
            var time2 = Int64.Parse(long2);
            if (time1 >= time2)
            {
                return 1;
            }
            else
            {
                return -1;
            }
           
        }

        #endregion

        /// <summary>
        /// 基于分辨率自适应
        /// </summary>
        /// <param name="target"></param>
        public static void SuitSprite(UISprite target)
        {
            if (target != null)
            {
                target.MakePixelPerfect();
            }
        }

        #region 协议数据创建
        /// <summary>
        /// 创建 字符串 传输数据类型
        /// </summary>
        public static ViewDataInfo.PbItemList NewPbItemString()
        {
            return new ViewDataInfo.PbItemList();
        }

        /// <summary>
        /// 创建 字符串 传输数据类型
        /// </summary>
        public static ViewDataInfo.PbItemStringList NewPbItemStringList()
        {
            return new ViewDataInfo.PbItemStringList();
        }

        /// <summary>
        /// 创建 传输数据类型
        /// </summary>
        public static ViewDataInfo.PbItem NewPbItem()
        {
            return new ViewDataInfo.PbItem();
        }
        #endregion

        /// <summary>
        /// 对象集合转换成Json格式数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string Tojson(object obj)
        {
            return LitJson.JsonMapper.ToJson(obj);
        }

        /// <summary>
        /// 设置滑动条效果
        /// </summary>
        public static void SetScrollViewDragEffect(UIScrollView scrollView, int type)
        {
            // 1 gives no momentum; 2 gives momentum only; 3 and any other value give momentum with
            // spring-back.
            int tempId = type;
            switch (tempId)
            {
                case 1:
                    scrollView.dragEffect = UIScrollView.DragEffect.None;
                    break;
                case 2:
                    scrollView.dragEffect = UIScrollView.DragEffect.Momentum;
                    break;
                case 3:
                    scrollView.dragEffect = UIScrollView.DragEffect.MomentumAndSpring;
                    break;
                default:
                    scrollView.dragEffect = UIScrollView.DragEffect.MomentumAndSpring;
                    break;
            }
        }

        /// <summary>
        /// 从表中获取值，放到list里，并正确的排序
        /// </summary>
        /// <param name="table"></param>
        public static List<GameObject> SortScrollObj(LuaInterface.LuaTable table, bool mVertical)
        {
            // Lua tables are 1-based, so the loop runs from 1 to Length inclusive. Every entry
            // must be a GameObject, or the cast throws InvalidCastException. The transforms are
            // ordered with NGUI's UIGrid comparers, vertical or horizontal according to mVertical,
            // and returned as their game objects.
            List<GameObject> objByValueList = new List<GameObject>();
            List<Transform> objTrans = new List<Transform>();
            objByValueList.Clear();
            objTrans.Clear();
            for (int i = 1; i <= table.Length; i++)
            {
                GameObject obj = (GameObject)table[i];
                Debug.Log("obj is name:"+obj.name);
                objTrans.Add(obj.transform);
            }
            if (mVertical)
                objTrans.Sort(UIGrid.SortVertical);
            else
                objTrans.Sort(UIGrid.SortHorizontal);

            for (int i = 0; i < objTrans.Count; i++)
            {
                objByValueList.Add(objTrans[i].gameObject);
            }

            return objByValueList;
        }

        #region 设置层级 设置父节点 设置位置 设置旋转 设置缩放
        /// <summary>
        /// 设置父节点
        /// </summary>
        public static void SetParent(GameObject go, Transform parent)
        {
            if (go == null || parent == null)
                return;
            // Transform.SetParent with one argument keeps the world position, so the local
            // position changes to match the new parent.
            go.transform.SetParent(parent);
        }

        /// <summary>
        /// 设置父节点
        /// </summary>
        public static void SetParent(GameObject go, GameObject parent)
        {
            if (go == null || parent == null)
                return;
            go.transform.SetParent(parent.transform);
        }

        /// <summary>
        /// 设定相对的位置坐标
        /// </summary>
        public static void SetLocalPosition(GameObject go, float x, float y, float z)
        {
            if (go == null)
                return;
            go.transform.localPosition = Vector3.right * x + Vector3.up * y + Vector3.forward * z;
        }

        /// <summary>
        /// 设置旋转角度
        /// </summary>
        public static void SetLocalEulerAngle(Transform tran, float x, float y, float z)
        {
            if (tran != null)
            {
                Vector3 angle = Vector3.zero;
                angle.x = x;
                angle.y = y;
                angle.z = z;
                tran.localEulerAngles = angle;
            }
        }

        /// <summary>
        /// 设定位置坐标
        /// </summary>
        public static void SetPosition(GameObject go, float x, float y, float z)
        {
            if (go == null)
                return;
            go.transform.position = Vector3.right * x + Vector3.up * y + Vector3.forward * z;
        }

        /// <summary>
        /// 取到stage的位置
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public static Vector3 GetStagePos(int index)
        {
            // The board is laid out nine cells per row, left to right and then downward. Index 20
            // is row 2, column 2, at (220, -220, 0); y is negated so later rows get lower y
            // values.
            Vector3 tempPos = Vector3.zero;
            int row = index / 9;
            int col = index % 9;
            tempPos.x = col * stageWidth;
            tempPos.y = -row * stageHeight;
            return tempPos;
        }

        /// <summary>
        /// 从模板copy一个位置坐标
        /// </summary>
        public static void CopyPosition(GameObject target, GameObject resObj)
        {
            if (target == null || resObj == null)
                return;
            target.transform.position = resObj.transform.position;
        }


        /// <summary>
        /// 设定局部缩放比例
        /// </summary>
        public static void SetLocalScale(GameObject go, float x, float y, float z)
        {
            if (go == null)
                return;
            go.transform.localScale = Vector3.right * x + Vector3.up * y + Vector3.forward * z;
        }

        /// <summary>
        /// 更新图集中的图片
        /// </summary>
        public static void RefreshSpriteName(UISprite spriteComponent, string newSpriteName)
        {
            if (spriteComponent == null)
            {
                return;
            }
            // Assigns only when the name differs, so an unchanged name does not go through the
            // NGUI setter again.
            if (string.Compare(spriteComponent.spriteName, newSpriteName) != 0)
                spriteComponent.spriteName = newSpriteName;
        }

        /// <summary>
        /// 销毁所有子对象
        /// </summary>
        public static void DestroyChildren(Transform parent)
        {
            // Children are collected first because DestroyImmediate detaches each one at once,
            // which would shift the child indices under a loop over GetChild. A null parent throws
            // on childCount.
            List<GameObject> objList = new List<GameObject>();
            for (int i = 0, imax = parent.childCount; i < imax; i++)
            {
                objList.Add(parent.GetChild(i).gameObject);
            }
            for (int i = 0; i < objList.Count; i++)
            {
                GameObject.DestroyImmediate(objList[i]);
            }
            objList.Clear();
        }


        /// <summary>
        /// 给widget增加一个深度
        /// </summary>
        /// <param name="widget"></param>
        public static void AddWidgetDepth(GameObject widget)
        {

            // GetComponentsInChildren without includeInactive skips inactive objects, the root
            // included, so an inactive root is switched on for the walk and switched off again
            // afterwards. Children that are inactive on their own stay skipped, and each widget
            // found gets its depth raised by one.
            bool isActive = widget.activeSelf;
            if (!isActive)
                widget.SetActive(true);
            foreach (UIWidget component in widget.GetComponentsInChildren<UIWidget>())
            {
                component.depth++;
            }
            if (!isActive)
                widget.SetActive(false);
        }
        #endregion

        public static void DeableEffectObject(EffectObject target)
        {
            // Turns off only the EffectObject component while making sure the game object itself
            // is active.
            target.enabled = false;
            target.gameObject.SetActive(true);
        }

        /// <summary>
        /// itemLayer id 为取到的id不取配置中的id
        /// targetLayerid  为配置中的  这个id目前包括：TurnItem 与 NormalRandomItem 因为在生成特效的id 是随机的新特效id
        /// </summary>
        public static int GetNormalRandomItem()
        {
            return 2009;
        }   


        /// <summary>
        /// 空白元素id
        /// </summary>
        /// <returns></returns>
        public static int GetNullElementItem()
        {
            return -1;
        }

        /// <summary>
        /// 判断是否为道具盒子
        /// </summary>
        public  static bool IsToolBoxItem(int itemLayerId)
        {
            if (itemLayerId == 2201)
                return true;
            return false;
        }


        /// <summary>
        /// 判断是否为障碍物
        /// </summary>
        public static bool IsBlockItem(int layerId)
        {
            // True for the two ids returned by GetBlockItemALayerId and GetBlockItemBLayerId.
            if (layerId == 1001 || layerId == 1005)
                return true;
            return false;
        }

        public static bool IsObsBlockById(int id){
            var tgEntry = TG_Entry.GetEntry (id);
            if (tgEntry.edittype == (int)Define.EditType.Bar_Obstruction){
                return true;
            }

            return false;
        }

        /// <summary>
        /// 标色为normal的按钮
        /// </summary>
        public static int GetNormalButtonLayerId()
        {
            return 1002;
        }

        /// <summary>
        /// get block box id
        /// </summary>
        public static int GetBlockBoxId()
        {
            return 53;
        }

        /// <summary>
        /// 横向特效
        /// </summary>
        public static bool IsHorizontalEffectItem(int layerId)
        {
            // The bounds are exclusive, so 2011 to 2019 match. 2019 is also the id
            // IsRandomHorizontalEffectItem checks, so a random item passes both tests.
            if (layerId > 2010 && layerId < 2020)
                return true;
            return false;
        }

        /// <summary>
        /// 随机横向特效蛋
        /// </summary>
        public static bool IsRandomHorizontalEffectItem(int layerId)
        {
            if (layerId == 2019)
                return true;
            return false;
        }

        /// <summary>
        /// 纵向特效
        /// </summary>
        public static bool IsVerticalEffectItem(int layerId)
        {
            // Exclusive bounds again: 2021 to 2029 match, which includes the 2029 checked by
            // IsRandomVerticalEffectItem.
            if (layerId > 2020 && layerId < 2030)
                return true;
            return false;
        }

        /// <summary>
        /// 纵向随机特效蛋
        /// </summary>
        public static bool IsRandomVerticalEffectItem(int layerId)
        {
            if (layerId == 2029)
                return true;
            return false;
        }

        /// <summary>
        /// 爆炸 特效
        /// </summary>
        public static bool IsExplodeEffectItem(int layerId)
        {
            // 2031 to 2039 match; 2030 and 2040 do not.
            if (layerId > 2030 && layerId < 2040)
                return true;
            return false;
        }

        /// <summary>
        /// 碗
        /// </summary>
        public static int GetRedInfectItemLayerId()
        {
            return 1003;
        }

        /// <summary>
        /// 病毒
        /// </summary>
        public static int GetGreenInfectItemLayerId()
        {
            return 1004;
        }

        /// <summary>
        /// 感染元素 颜色为红色
        /// </summary>
        /// <returns></returns>
        public static int GetRedInfectColor()
        {
            return 3;
        }

        /// <summary>
        /// 感染元素 颜色为绿色
        /// </summary>
        /// <returns></returns>
        public static int GetGreenInfectColor()
        {
            return 4;
        }

        /// <summary>
        /// 单层冰块
        /// </summary>
        /// <returns></returns>
        public static int GetOneFloorIceItemLayerId()
        {
            return 3001;
        }

        /// <summary>
        /// 头像
        /// </summary>
        public static int GetBlockItemALayerId()
        {
            return 1001;
        }

        /// <summary>
        /// 蝙蝠
        /// </summary>
        public static int GetBlockItemBLayerId()
        {
            return 1005;
        }

        /// <summary>
        /// 单层云块
        /// </summary>
        /// <returns></returns>
        public static int GetOneFloorCloudItemLayerId()
        {
            return 5001;
        }

        /// <summary>
        /// 是否为可使用道具
        /// </summary>
        public static bool IsCanUseProp(int itemId)
        {
            if (itemId == 201)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否为货币
        /// </summary>
        public static bool IsCurrency(int itemId)
        {
            // 101 to 105 inclusive. This covers the single ids tested by IsEnergy (101), IsDiamond
            // (102), IsGold (103) and IsSilverCoin (104).
            if (itemId > 100 && itemId < 106)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断是否为体力值
        /// </summary>
        public static bool IsEnergy(int itemId)
        {
            if (itemId == 101)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断是否为金币
        /// </summary>
        public static bool IsGold(int itemId)
        {
            if (itemId == 103)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断是否为钻石
        /// </summary>
        public static bool IsDiamond(int itemId)
        {
            if (itemId == 102)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断是否为银币
        /// </summary>
        public static bool IsSilverCoin(int itemId)
        {
            if (itemId == 104)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 由冰块的等级获取id
        /// </summary>
        public static int GetIceItemIdByLevel(int level)
        {
            // Level 1 gives 3001, which matches GetOneFloorIceItemLayerId and the first id
            // IsIceLayer accepts.
            return level + 3000;
        }

        /// <summary>
        /// 由云块的等级获取id
        /// </summary>
        public static int GetCloudItemIdByLevel(int level)
        {
            // Level 1 gives 5001, the value GetOneFloorCloudItemLayerId returns.
            return level + 5000;
        }

        /// <summary>
        /// 由气球的等级获取id
        /// </summary>
        public static int GetGiftItemIdByLevel(int level)
        {
            return level + 2100;
        }

        /// <summary>
        /// 是否为蛋
        /// </summary>
        /// <param name="layerId"></param>
        /// <returns></returns>
        public static bool IsEggItem(int layerId)
        {
            // Inclusive range 2311 to 2316, six ids in all.
            if (layerId >= 2311 && layerId <= 2316)
                return true;
            return false;
        }

        /// <summary>
        /// 是否为魔法石
        /// </summary>
        /// <param name="layerId"></param>
        /// <returns></returns>
        public static bool IsMagicStoneItem(int layerId)
        {
            if (layerId >= 2301 && layerId <= 2304)
                return true;
            return false;
        }

        /// <summary>
        /// 判断是否是毒毛虫
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool IsVenonatItem(int id)
        {
            if (id == 7001 || id == 7002)
                return true;
            return false;
        }

        public static bool IsSingleUseableTool(int id)
        {
            if (id == 1 || id == 7 || id == 8) {
                return true;
            }
            return false;
        }

        public static bool IsForceSwapItemTool(int id)
        {
            // Compares against the ToolType enum value rather than a literal, so it follows
            // whatever value that enum member has.
            if (id == (int)Define.ToolType.FORCESWAPITEM)
                return true;
            return false;
        }

        public static float GetItemExchangeAnimTime()
        {
            return TG_TimeDefine.ItemExchangeAnimTime;
        }

        /// <summary>
        /// 位置回调
        /// </summary>
        public static void TweenPositionDelegate(UITweener tweenPosition, EventDelegate.Callback callback)
        {
            // EventDelegate.Add appends to onFinished, so registering two different callbacks runs
            // both when the tween ends.
            EventDelegate.Add(tweenPosition.onFinished, callback);
        }

        /// <summary>
        /// copy一个TweenPosition模板
        /// </summary>
        public static TweenPosition CopyTweenPosTemplate(GameObject go,GameObject target)
        {
            // Returns null when the template object is null. Only the curve and the from and to
            // points are copied, so duration and the other settings stay at the new component's
            // defaults. The template must carry a TweenPosition, and target must not be null.
            TweenPosition tempTween = null;
            TweenPosition myTween = null;
            if (go != null)
            {
                tempTween = go.GetComponent<TweenPosition>();
                myTween = target.AddComponent<TweenPosition>();
                myTween.animationCurve = tempTween.animationCurve;
                myTween.from = tempTween.from;
                myTween.to = tempTween.to;
            }
            return myTween;
        }

        /// <summary>
        /// 复制tween scale
        /// </summary>
        public static TweenScale CopyTweenScaleTemplate(GameObject go, GameObject target)
        {
            // Unlike the position copy, this also copies duration and forces ignoreTimeScale off,
            // so the scale tween follows Time.timeScale.
            TweenScale tempTween = null;
            TweenScale myTween = null;
            if (go != null)
            {
                tempTween = go.GetComponent<TweenScale>();
                myTween = target.AddComponent<TweenScale>();
                myTween.animationCurve = tempTween.animationCurve;
                myTween.from = tempTween.from;
                myTween.to = tempTween.to;
                myTween.duration = tempTween.duration;
                myTween.ignoreTimeScale = false;
            }
            return myTween;
        }

        /// <summary>
        /// 获取黑洞播放时间
        /// </summary>
        public static float GetBlackHolePlayTime()
        {
            // Each timing getter in this block reads TG_TimeDefine on every call, so nothing is
            // cached here.
            return TG_TimeDefine.BlackBomoDelay;
        }


        /// <summary>
        /// 进入单行滚动时的时间
        /// </summary>
        public static float GetSingleRowRollDelay()
        {
            return TG_TimeDefine.SingleRowRollDelay;
        }

        /// <summary>
        /// 获取蛋弹出目标元素时的时间
        /// </summary>
        public static float GetEggPopupTargetTime()
        {
            return TG_TimeDefine.EggPopupTargetTime;
        }

        /// <summary>
        /// 获取转化的时间
        /// </summary>
        public static float GetVenomInfectTime()
        {
            return TG_TimeDefine.VenomInfectTime;
        }

        /// <summary>
        /// 获取毒毛虫移动时间
        /// </summary>
        public static float GetVenonatMoveTime()
        {
            return TG_TimeDefine.VenonatMoveTime;
        }

        /// <summary>
        /// 毒毛虫分裂时间
        /// </summary>
        public static float GetVenonatSplitTime()
        {
            return TG_TimeDefine.VenonatSplitTime;
        }

        /// <summary>
        /// 刷新分裂时间
        /// </summary>
        public static float GetRefreshSplitTime()
        {
            return TG_TimeDefine.RefreshStage;
        }

        /// <summary>
        /// 获取准备移动手的移动时间
        /// </summary>
        public static float GetHandReadyMoveTime()
        {
            return TG_TimeDefine.HandReadyMoveTime;
        }

        /// <summary>
        /// 获取钻石ID
        /// </summary>
        public static int GetDiamondCurrencyID()
        {
            return 102;
        }

        /// <summary>
        /// 获取金币Id
        /// </summary>
        public static int GetGoldCurrencyID()
        {
            return 103;
        }

        /// <summary>
        /// 获取元素失去方向时间
        /// </summary>
        public static float GetBeDisoriganziedTime()
        {
            return TG_TimeDefine.BeDisoriganziedTime;
        }

        /// <summary>
        /// 微元素变大时间
        /// </summary>
        public static float GetBlockHoleItemLargenTime()
        {
            return TG_TimeDefine.BlockHoleItemLargenTime;
        }

        /// <summary>
        /// 微元素自旋转时间
        /// </summary>
        public static float GetBlockHoleItemRotationTime()
        {
            return TG_TimeDefine.BlockHoleItemRotationTime;
        }


        /// <summary>
        /// 接受道具飞行时间
        /// </summary>
        public static float ReceivePropFlyTime()
        {
            return 1f;
        }
        /// <summary>
        /// 道具宝箱中的道具中箱子旋转的时间
        /// </summary>
        /// <returns></returns>
        public static float PropChestIconRotateTime()
        {
            return 1f;
        }

        /// <summary>
        /// 剩余时间
        /// </summary>
        /// <returns></returns>
        public static float RemainderTime()
        {
            return 5f;
        }

        /// <summary>
        /// 获取特效类型 2 => 单行特效  3 =》 单列特效  4 => 十字特效  5 => 背景特效
        ///特效类型为 3  10020801
        ///特效类型为 4  10020802
        /// </summary>
        public static int GetEffectType(int id)
        {
            // Returns 0 when TG_Entry has no entry for the id, so a missing entry and an entry
            // whose effectType is 0 look the same.
            var entry = TG_Entry.GetEntry(id);
            if (entry != null)
                return entry.effectType;
            else
                return 0;
        }

        public static void Log(object str)
        {
            // Log, LogWarning and LogError pass their argument to ACTDebug unchanged.
            ACTDebug.Log(str);
        }

        public static void LogWarning(object str)
        {
            ACTDebug.LogWarning(str);
        }

        public static void LogError(object str)
        {
            ACTDebug.LogError(str);
        }

        /// <summary>
        /// 获取条件id
        /// </summary>
        public static int GetTaskTargetId(TG_TaskTarget target)
        {
            // A null target gives 0 here and in GetTaskTargetNum and GetTaskTargetCur, so a
            // missing target cannot be told apart from a zero value.
            if (target != null)
                return target.Target;
            return 0;
        }

        /// <summary>
        /// 是否为毒虫或者碗
        /// </summary>
        public static bool IsInfectItem(int itemId)
        {
            // True for the two ids returned by GetRedInfectItemLayerId and
            // GetGreenInfectItemLayerId.
            if (itemId == 1003 || itemId == 1004)
                return true;
            return false;
        }

      

        /// <summary>
        /// 获取条件数量
        /// </summary>
        public static int GetTaskTargetNum(TG_TaskTarget target)
        {
            if (target != null)
                return target.Num;
            return 0;
        }

        /// <summary>
        /// 获取当前条件数
        /// </summary>
        public static int GetTaskTargetCur(TG_TaskTarget target)
        {
            if (target != null)
                return target.Cur;
            return 0;
        }


        

        /// <summary>
        /// 接收道具
        /// </summary>
        public static void ReceiveChestProp(GameObject item, Vector3 targetPos, float time)
        {
            if (item == null)
                return;
            // Running iTweens are stopped first so the new move does not compete with an older
            // one. A TweenAlpha, such as the one FlickerIcon adds, is disabled at once because
            // Destroy only acts at frame end. The widget's alpha is then reset to 1, since the
            // tween may have stopped part way; a UIWidget must be present whenever a TweenAlpha
            // is.
            iTween.Stop(item);
            TweenAlpha tweenAlpha = item.GetComponent<TweenAlpha>();
            if (tweenAlpha != null)
            {
                tweenAlpha.enabled = false;
                GameObject.Destroy(tweenAlpha);
                UIWidget tempW = item.GetComponent<UIWidget>();
                tempW.alpha = 1;
            }
            // The move runs in world space (islocal false) at a constant, linear speed for time
            // seconds.
            Hashtable tempHashTable = new Hashtable();
            tempHashTable.Add("position", targetPos);
            tempHashTable.Add("islocal", false);
            tempHashTable.Add("time", time);
            tempHashTable.Add("movetopath", false);
            tempHashTable.Add("easetype", iTween.EaseType.linear);
            iTween.MoveTo(item, tempHashTable);
        }




        /// <summary>
        /// 闪烁图片
        /// </summary>
        public static void FlickerIcon(GameObject icon, float time)
        {
            // Adds a new TweenAlpha on every call and plays it ping-pong between 0 and 1. Each leg
            // lasts time seconds and follows Time.timeScale. Calling this twice stacks two tweens,
            // and CancleIconFlicker removes one per call.
            TweenAlpha tweenAlpha = icon.AddComponent<TweenAlpha>();
            tweenAlpha.from = 0;
            tweenAlpha.to = 1;
            tweenAlpha.style = UITweener.Style.PingPong;
            tweenAlpha.duration = time;
            tweenAlpha.ignoreTimeScale = false;
            tweenAlpha.PlayForward();
        }

        /// <summary>
        /// 取消图片的闪烁
        /// </summary>
        public static void CancleIconFlicker(GameObject icon)
        {
            // Destroys the first TweenAlpha found, then restores a UISprite's alpha to 1, since
            // the tween may have stopped part way.
            TweenAlpha tweenAlpha = icon.GetComponent<TweenAlpha>();

            if (tweenAlpha != null)
            {
                GameObject.Destroy(tweenAlpha);
            }
            UISprite sprite = icon.GetComponent<UISprite>();
            if (sprite != null)
            {
                sprite.alpha = 1;
            }
        }

        /// <summary>
        /// 先放大目标元素然后再收集道具
        /// </summary>
        public static void ReceiveTargetItems(GameObject target, Vector3 targetPos, float time, float delay)
        {
            if (target == null)
                return;
            // Scale is reset first in case an earlier tween changed it. The path has three points:
            // the start, a jittered midpoint and the target. The midpoint is the average of start
            // and end in x and y plus up to ±0.04 and ±0.03, with z set to 0. So (0, 0, 0) to (1,
            // 1, 0) bends through roughly (0.5 ± 0.04, 0.5 ± 0.03, 0).
            target.transform.localScale = Vector3.one;
            Vector3[] movePathVec = new Vector3[3];
            movePathVec[0] = target.transform.position;
            movePathVec[2] = targetPos;
            movePathVec[1] = ((movePathVec[0].x + movePathVec[2].x) * 0.5f + UnityEngine.Random.RandomRange(-0.04f, 0.04f)) * Vector3.right +
                 ((movePathVec[0].y + movePathVec[2].y) * 0.5f + UnityEngine.Random.RandomRange(-0.03f, 0.03f)) * Vector3.up;

            // iTween starts after delay seconds and eases in and out along the path; time covers
            // the whole trip.
            Hashtable tempHashTable = new Hashtable();
            tempHashTable.Add("path", movePathVec);
            tempHashTable.Add("time", time);
            tempHashTable.Add("delay", delay);
            tempHashTable.Add("easetype", iTween.EaseType.easeInOutQuad);
            tempHashTable.Add("movetopath", false);
            iTween.MoveTo(target, tempHashTable);
        }

        /// <summary>
        /// 蠕虫身子状态
        /// </summary>
        public static void SetCaterpillarBodyState(UISprite subBody, Vector3 prePos, Vector3 curPos, Vector3 behindPos)
        {
            // Positions are rounded to whole numbers so that the equality tests below are exact. A
            // segment whose previous position equals its own is the head, and one equal to the
            // segment behind is the tail. Otherwise, equal y at both neighbours is a straight
            // horizontal piece turned 90 degrees, equal x is a straight vertical piece, and
            // anything else is a corner.
            prePos = CorrectVector3(prePos);
            curPos = CorrectVector3(curPos);
            behindPos = CorrectVector3(behindPos);
            string spriteName = string.Empty;
            string bodyName1 = "chongzi1";
            string bodyName2 = "chongzi2";
            string bodyName3 = "chongzi3";
            string bodyName4 = "chongzi4";
            if (curPos == prePos)
            {
                spriteName = bodyName1;
                SetCaterpillarHeadRotation(subBody.transform, curPos, behindPos);
            }
            else if (curPos == behindPos)
            {
                spriteName = bodyName4;
                SetCaterpillarTailRotation(subBody.transform, curPos, prePos);
            }
            else if (prePos.y == behindPos.y)//水平
            {
                spriteName = bodyName2;
                subBody.transform.localEulerAngles = Vector3.forward * 90;
            }
            else if (prePos.x == behindPos.x)
            {
                subBody.transform.localEulerAngles = Vector3.zero;
                spriteName = bodyName2;
            }
            else
            {
                spriteName = bodyName3;
                // The corner's rotation depends on which quadrant the front neighbour lies in
                // relative to the rear one, and on which side of the rear the current cell sits.
                // With the front up-left of the rear, the piece turns 90 degrees when the current
                // cell is above the rear one and -90 otherwise.
                if (prePos.x < behindPos.x && prePos.y > behindPos.y)
                {
                    subBody.transform.localEulerAngles = (curPos.y > behindPos.y) ? Vector3.forward * 90 : Vector3.forward * -90;
                }
                else if (prePos.x > behindPos.x && prePos.y > behindPos.y)
                {
                    subBody.transform.localEulerAngles = (curPos.y > behindPos.y) ? Vector3.forward * 180 : Vector3.zero;
                }
                else if (prePos.x > behindPos.x && prePos.y < behindPos.y)
                {
                    subBody.transform.localEulerAngles = (curPos.y < behindPos.y) ? Vector3.forward * -90 : Vector3.forward * 90;
                }
                else if (prePos.x < behindPos.x && prePos.y < behindPos.y)
                {
                    subBody.transform.localEulerAngles = (curPos.y < behindPos.y) ? Vector3.zero : Vector3.forward * 180;
                }
            }
            // In the corner branch both x and y differ between the neighbours, so one of the four
            // quadrant tests always matches and sets a rotation before the sprite name is applied.
            subBody.spriteName = spriteName;
        }
        /// <summary>
        /// 蠕虫头部状态
        /// </summary>
        static void SetCaterpillarHeadRotation(Transform head, Vector3 curPos, Vector3 behindPos)
        {
            // Rotation is chosen from where the segment behind lies: lower gives 0 degrees, higher
            // gives 180, to the right gives 90, and anything else gives 270.
            if (curPos.y > behindPos.y)
            {
                head.localEulerAngles = Vector3.zero;
            }
            else if (curPos.y < behindPos.y)
            {
                head.localEulerAngles = Vector3.forward * 180;
            }
            else if (curPos.x < behindPos.x)
            {
                head.localEulerAngles = Vector3.forward * 90;
            }
            else
            {
                head.localEulerAngles = Vector3.forward * 270;
            }
        }

        /// <summary>
        /// 蠕虫尾部状态
        /// </summary>
        static void SetCaterpillarTailRotation(Transform tail, Vector3 curPos, Vector3 prePos)
        {
            // Same scheme, measured against the previous segment: lower gives -90, higher gives
            // 90, to the right gives 0, and anything else gives 180.
            if (curPos.y > prePos.y)
            {
                tail.localEulerAngles = Vector3.forward * -90;
            }
            else if (curPos.y < prePos.y)
            {
                tail.localEulerAngles = Vector3.forward * 90;
            }
            else if (curPos.x < prePos.x)
            {
                tail.localEulerAngles = Vector3.zero;
            }
            else
            {
                tail.localEulerAngles = Vector3.forward * 180;
            }
        }

        /// <summary>
        /// 校正
        /// </summary>
        static Vector3 CorrectVector3(Vector3 v3)
        {
            // Math.Round sends midpoints to even, so 0.5 becomes 0 and 1.5 becomes 2.
            int x = (int)Math.Round(v3.x);
            int y = (int)Math.Round(v3.y);
            int z = (int)Math.Round(v3.z);
            return new Vector3(x, y, z);
        }


        public static bool IsIceLayer(int layerId)
        {
            // Accepts 3001 to 3003, the same ids GetIceItemIdByLevel yields for levels 1 to 3.
            if (layerId == 3001 || layerId == 3002 || layerId == 3003)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 位置坐标四舍五入
        /// </summary>
        /// <param name="oriPos"></param>
        /// <returns></returns>
        public static Vector3 CorrectPosition(Vector3 oriPos)
        {
            // oriPos is a struct passed by value, so the caller's vector is untouched and the
            // rounded copy is returned; midpoints round to even here too.
            oriPos.x = (int)Math.Round((double)oriPos.x);
            oriPos.y = (int)Math.Round((double)oriPos.y);
            oriPos.z = (int)Math.Round((double)oriPos.z);
            return oriPos;
        }

        /// <summary>
        /// Same arithmetic as GetStagePos: index 9 is the first cell of the second row, at (0,
        /// -110, 0).
        /// </summary>
        public static Vector3 GetStagePointPos(int index)
        {
            Vector3 tempPos = Vector3.zero;
            int row = index / 9;
            int col = index % 9;
            tempPos.x = col * stageWidth;
            tempPos.y = -row * stageHeight;
            return tempPos;
        }

        /// <summary>
        /// 计算掉落时间
        /// </summary>
        public static float CalculateDropTime(float dropCount)
        {
            // Free-fall time t = sqrt(2h / g), with h = dropCount * stageHeight and g taken from
            // TG_TimeDefine.FreeFallAcceleration. Time grows with the square root of distance, so
            // falling 4 cells takes twice as long as falling 1, and 0 cells takes 0.
            float time = (float)(Math.Sqrt(2 * dropCount * Util.stageHeight / TG_TimeDefine.FreeFallAcceleration));
            return time;
        }

        /// <summary>
        /// 计算总掉落时间
        /// </summary>
        public static float CalculateTotalDropTime(TG_Item item)
        {
            // DropPaths must hold at least one entry, or the [0] index throws. Later entries equal
            // (==) to the first are counted as ignoreCount, and the total is the fall time for
            // those cells plus the fall time for the remaining count plus one. For [A, A, B, C],
            // ignoreCount is 1 and the result is CalculateDropTime(1) + CalculateDropTime(4).
            int count = item.DropPaths.Count;
            Vec2 tempV = item.DropPaths[0];
            int ignoreCount = 0;
            if (count > 1)
            {
                for (int i = 1; i < count; i++)
                {
                    if (item.DropPaths[i] == tempV)
                    {
                        ignoreCount++;
                    }
                }
            }

            float time1 = CalculateDropTime(ignoreCount);
            float time2 = CalculateDropTime(count - ignoreCount + 1);
            return time1 + time2;
        }

        /// <summary>
        /// 移动移动
        /// </summary>
        public static void Move(GameObject target, Vector3 pos, float time, bool isLocal, int easeType)
        {
            if (target != null)
            {
                // Only iTweens of the "move" type are stopped, so scale or rotate tweens keep
                // running. easeType is cast straight to iTween.EaseType, so the int is taken as
                // that enum's underlying value.
                iTween.Stop(target,"move");
                Hashtable table = new Hashtable();
                table.Add("position", pos);
                table.Add("time", time);
                table.Add("isLocal", isLocal);
                table.Add("easetype", (iTween.EaseType)easeType);
                iTween.MoveTo(target, table);
            }
        }

        /// <summary>
        /// 匀速移动
        /// </summary>
        public static void LinerMove(GameObject target, Vector3 pos, float time, EventDelegate.Callback callback)
        {
            if (target != null)
            {
                // The object must already carry a TweenPosition, and the tween restarts from the
                // current local position. ResetToBeginning before PlayForward makes it start at
                // from. onFinished is cleared so callbacks from earlier moves do not fire again.
                TweenPosition tweenPos = target.GetComponent<TweenPosition>();
                tweenPos.from = target.transform.localPosition;
                tweenPos.to = pos;
                tweenPos.duration = time;
                tweenPos.enabled = true;
                tweenPos.ResetToBeginning();
                tweenPos.onFinished.Clear();
                EventDelegate.Add(tweenPos.onFinished, callback);
                tweenPos.PlayForward();
            }
        }

        /// <summary>
        /// 设置tweenPosition的激活状态
        /// </summary>
        public static void SetTweenPositionEnabled(GameObject target, bool isTrue)
        {
            if (target != null)
            {
                // Requires an existing TweenPosition; a missing one throws NullReferenceException.
                TweenPosition tweenPos = target.GetComponent<TweenPosition>();
                tweenPos.enabled = isTrue;
            }
        }

        /// <summary>
        /// 缩放
        /// </summary>
        public static void ScaleTo(GameObject target, Vector3 to, float time, float delay)
        {
            if (target != null)
            {
                // Stops only scale iTweens before starting the new one, so a running move
                // continues.
                iTween.Stop(target, "scale");
                Hashtable table = new Hashtable();
                table.Add("scale", to);
                table.Add("time", time);
                table.Add("delay", delay);
                iTween.ScaleTo(target, table);
            }
        }
        /// <summary>
        /// 停止位置变化的缓动
        /// </summary>
        public static void StopItween(GameObject target)
        {
            if (target != null)
            {
                iTween.Stop(target);
            }
        }

        /// <summary>
        ///  停止位置变化的缓动
        /// </summary>
        public static void StopTweenAnim(GameObject target)
        {
            if (target == null)
                return;
            // Stops every iTween on the object and destroys one TweenScale and one TweenPosition
            // if present; the destroy happens at frame end. Scale is then reset to one so a
            // stopped scale tween does not leave the object resized.
            iTween.Stop(target);
            TweenScale tempScale = target.GetComponent<TweenScale>();
            if (tempScale != null)
                GameObject.Destroy(tempScale);
            TweenPosition tempPos = target.GetComponent<TweenPosition>();
            if (tempPos != null)
                GameObject.Destroy(tempPos);
            target.transform.localScale = Vector3.one;

        }

        /// <summary>
        /// 停止所有的缓动
        /// </summary>
        public static void StopITweenAnim()
        {
            // Stops iTweens on every object in the scene, not just one.
            iTween.Stop();
        }

        /// <summary>
        /// 设置颜色
        /// </summary>
        public static void SetUIWidgetColor(UIWidget widget, int r, int g, int b, int alpha)
        {
            if (widget != null)
            {
                // Channels are given from 0 to 255 and divided by 255f, so 128 becomes about 0.502
                // and 255 becomes 1.
                widget.color = new Color((r / 255f), (g / 255f), (b / 255f), (alpha / 255f));
            }
        }

        /// <summary>
        /// 设置字体颜色
        /// </summary>
        public static void SetLabelColor(UILabel label, int r, int g, int b, int alpha)
        {
            if (label != null)
            {
                label.color = new Color((r / 255f), (g / 255f), (b / 255f), (alpha / 255f));
            }
        }
        /// <summary>
        /// 注册下拉框的回调
        /// </summary>
        public static void RegisterPopupListDelegate(UIPopupList popuplist, EventDelegate.Callback callback)
        {
            // EventDelegate.Add appends, so the callback joins any already registered for
            // onChange.
            EventDelegate.Add(popuplist.onChange, callback);
        }

        /// <summary>
        /// 列表开始滑动的回调事件 只触发一次
        /// </summary>
        public static void RegisterScrollViewStartedDelegate(UIScrollView ScrollView, UIScrollView.OnDragNotification callback)
        {
            // This is a plain assignment, so it replaces any earlier onDragStarted handler rather
            // than adding to it. The other scroll view, panel and centering registrations below
            // work the same way.
            ScrollView.onDragStarted = callback;
        }

        /// <summary>
        /// 列表拖动停止事件回调函数
        /// </summary>
        public static void RegisterScrollViewDelegate(UIScrollView ScrollView, UIScrollView.OnDragNotification callback)
        {
            ScrollView.onDragFinished = callback;
        }

        /// <summary>
        /// 列表Move事件回调函数
        /// </summary>
        public static void RegisterScrollViewOnMoveDelegate(UIScrollView ScrollView, UIScrollView.OnDragNotification callback)
        {
            ScrollView.onMomentumMove = callback;
        }

        /// <summary>
        /// 列表相当于停止Move的回调
        /// </summary>
        public static void RegisterScrollViewOnStopMoveDelegate(UIScrollView ScrollView, UIScrollView.OnDragNotification callback)
        {
            ScrollView.onStoppedMoving = callback;
        }

        /// <summary>
        /// 列表拖去队列的回调
        /// </summary>
        public static void RegisterScrollViewonDragMovingDelegate(UIScrollView ScrollView, UIScrollView.OnDragNotification callback)
        {
            ScrollView.onDragMoving = callback;
        }

        /// <summary>
        /// 列表的onClipMove事件
        /// </summary>
        public static void RegisterPanelonClipMoveDelegate(UIPanel panel, UIPanel.OnClippingMoved callback)
        {
            panel.onClipMove = callback;
        }

        /// <summary>
        /// 兼容旧版0.8.9
        /// </summary>
        public static void AddInputDelegateEvent(UIInput input, EventDelegate.Callback callback)
        {
            // Registers on onSubmit, exactly as RegisterInputSubmitDelegate does, not on onChange.
            RegisterInputSubmitDelegate(input, callback);
        }

        /// <summary>
        /// 输入框的改变事件
        /// </summary>
        public static void RegisterInputDelegate(UIInput input, EventDelegate.Callback callback)
        {
            EventDelegate.Add(input.onChange, callback);
        }
        /// <summary>
        /// 输入提交触发的事件
        /// </summary>
        public static void RegisterInputSubmitDelegate(UIInput input, EventDelegate.Callback callback)
        {
            EventDelegate.Add(input.onSubmit, callback);
        }

        /// <summary>
        /// 滑动条改变的事件
        /// </summary>
        public static void RegisterSliderOnChangeDelegate(UISlider slider, EventDelegate.Callback callback)
        {
            EventDelegate.Add(slider.onChange, callback);
        }
        /// <summary>
        /// 滑动条拖动完成的事件
        /// </summary>
        public static void RegisterSliderOnDragFinishedDelegate(UISlider slider, EventDelegate.Callback callback)
        {
            // Wraps the callback in a lambda and assigns it, replacing any earlier onDragFinished
            // handler. A null callback throws only when the drag finishes.
            slider.onDragFinished = () =>
            {
                callback();
            };
        }

        /// <summary>
        /// 注册居中的回调事件 只UICenterOnChild.cs可以使用到
        /// </summary>
        public static void RegisterCenterOnChildDelegate(UICenterOnChild uiCenterOnChild, UICenterOnChild.OnCenterCallback callback)
        {
            uiCenterOnChild.onCenter = callback;
        }

        /// <summary>
        /// 取得某个物体在grid中的下标
        /// </summary>
        public static int GetUIGridChildIndex(UIGrid grid, GameObject go)
        {
            return grid.GetIndex(go.transform);
        }

        /// <summary>
        /// 在指定位置添加child
        /// </summary>
        public static void GridAddChild(UIGrid grid, GameObject gameobject, int index)
        {
            grid.AddChild(gameobject.transform, index);
        }

        /// <summary>
        /// 获取激活的物体数量
        /// </summary>
        /// <param name="grid"></param>
        /// <returns></returns>
        public static int GetGridActiveChild(UIGrid grid)
        {
            int count = 0;
            // Counts children whose own active flag is set; a child that is active itself still
            // counts when the grid object is inactive.
            for (int i = 0; i < grid.transform.childCount; i++)
            {
                if (grid.GetChild(i).gameObject.activeSelf)
                {
                    count++;
                }
            }
            return count;
        }

        #region 事件回调相关
        /// <summary>
        /// 拖动启动的回调
        /// </summary>
        public static void OnDragStartDelegate(GameObject go, UIEventListener.VoidDelegate callback)
        {
            // A null object or callback is logged and ignored. An existing UIEventListener is
            // reused, or one is added, and the handler is then assigned, replacing any earlier
            // onDragStart. The next three helpers follow the same pattern for their own events.
            if (go == null || callback == null)
            {
                ACTDebug.Log(">>>>>>>>>>>>>go == null || callback == null<<<<<<<<<<");
                return;
            }
            var listener = go.GetComponent<UIEventListener>();
            if (listener == null)
                listener = go.AddComponent<UIEventListener>();
            listener.onDragStart = callback;
        }

        /// <summary>
        /// 拖动结束的回调
        /// </summary>
        public static void OnDragEndDelegate(GameObject go, UIEventListener.VoidDelegate callback)
        {
            if (go == null || callback == null)
            {
                ACTDebug.Log(">>>>>>>>>>>>>go == null || callback == null<<<<<<<<<<");
                return;
            }
            UIEventListener listener = go.GetComponent<UIEventListener>();
            if (listener == null)
                listener = go.AddComponent<UIEventListener>();
            listener.onDragEnd = callback;
        }

        /// <summary>
        /// 拖动过程中的回调
        /// </summary>
        public static void OnDragDelegate(GameObject go, UIEventListener.VectorDelegate callback)
        {
            if (go == null || callback == null)
            {
                ACTDebug.Log(">>>>>>>>>>>>>go == null || callback == null<<<<<<<<<<");
                return;
            }
            UIEventListener listener = go.GetComponent<UIEventListener>();
            if (listener == null)
                listener = go.AddComponent<UIEventListener>();
            listener.onDrag = callback;
        }

        /// <summary>
        /// 按压时间过程中的回调
        /// </summary>
        public static void OnPressTimeDelegate(GameObject go, UIEventListener.BoolDelegate callback)
        {
            if (go == null || callback == null)
            {
                ACTDebug.Log(">>>>>>>>>>>>>go == null || callback == null<<<<<<<<<<");
                return;
            }
            UIEventListener listener = go.GetComponent<UIEventListener>();
            if (listener == null)
                listener = go.AddComponent<UIEventListener>();
            listener.onPress = callback;
        }
        #endregion

        /// <summary>
        /// 使collider不可用
        /// </summary>
        public static void InactiveCollider(GameObject obj)
        {
            // GameObject.collider is the legacy shortcut to the attached 3D Collider; objects
            // without one are left alone.
            if (obj.collider != null)
            {
                obj.collider.enabled = false;
            }
        }

        /// <summary>
        /// 使collider可用
        /// </summary>
        public static void ActiveCollider(GameObject obj)
        {
            if (obj.collider != null)
            {
                obj.collider.enabled = true;
            }
        }
        /// <summary>
        /// 激活位移
        /// </summary>
        public static void ActiveTweenPosition(TweenPosition tweenPos)
        {
            if (tweenPos != null)
            {
                tweenPos.enabled = true;
            }
        }
        /// <summary>
        /// 激活缩放
        /// </summary>
        public static void ActiveTweenScale(TweenScale tweenScale)
        {
            if (tweenScale != null)
            {
                tweenScale.enabled = true;
            }
        }
        /// <summary>
        /// 停止位移
        /// </summary>
        public static void StopTweenPosition(TweenPosition tweenPos)
        {
            if (tweenPos != null)
            {
                tweenPos.enabled = false;
            }
        }

        public static void StopTweenScale(TweenScale tweenScale)
        {
            if (tweenScale != null)
            {
                tweenScale.enabled = false;
            }
        }

        /// <summary>
        /// 获取移动端平台
        /// </summary>
        public static string GetCurPlatform()
        {
            string platform = string.Empty;
            platform = "Android";
            return platform;
        }

        /// <summary>
        /// 返回字符串的MD5
        /// </summary>
        public static string md5(string source)
        {
            // Hashes the UTF-8 bytes and writes each byte as two lowercase hex digits. PadLeft(2)
            // restores the leading zero Convert.ToString drops for values below 16, so 0x0a prints
            // as "0a". Sixteen bytes give exactly 32 characters.
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] data = System.Text.Encoding.UTF8.GetBytes(source);
            byte[] md5Data = md5.ComputeHash(data, 0, data.Length);
            md5.Clear();

            string destString = "";
            for (int i = 0; i < md5Data.Length; i++)
            {
                destString += System.Convert.ToString(md5Data[i], 16).PadLeft(2, '0');
            }
            destString = destString.PadLeft(32, '0');
            return destString;
        }

        /// <summary>
        /// 返回文件的MD5
        /// </summary>
        public static string md5file(string file)
        {
            // Output uses the same lowercase two-digit hex as md5. Any failure, such as a missing
            // file under FileMode.Open, is rethrown as a plain Exception carrying the inner
            // message, so callers see neither the inner exception's type nor its stack.
            try
            {
                FileStream fs = new FileStream(file, FileMode.Open);
                System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                byte[] retVal = md5.ComputeHash(fs);
                fs.Close();

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < retVal.Length; i++)
                {
                    sb.Append(retVal[i].ToString("x2"));
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                throw new Exception("md5file() fail, error:" + ex.Message);
            }
        }

        #region 清理
        /// <summary>
        /// 清除所有子节点
        /// </summary>
        public static void ClearChild(Transform go)
        {
            // Walks from the last child down. Each child is deactivated first because Destroy only
            // takes effect at the end of the frame, and deactivating hides it right away. A null
            // go is ignored.
            if (go == null) return;
            for (int i = go.childCount - 1; i >= 0; i--)
            {
                go.GetChild(i).gameObject.SetActive(false);
                GameObject.Destroy(go.GetChild(i).gameObject);
            }
        }

        /// <summary>
        /// 清除指定索引所有子节点
        /// </summary>
        public static void ClearChildByIndex(Transform go,int index)
        {
            if(null == go)
            {
                return;
            }
            // index must lie within 0 to childCount - 1, or GetChild throws.
            go.GetChild(index).gameObject.SetActive(false);
            GameObject.Destroy(go.GetChild(index).gameObject);
        }

        /// <summary>
        /// 清理内存
        /// </summary>
        public static void ClearMemory() {
            // Runs a managed collection, asks Unity to unload assets that nothing references any
            // more, and then triggers Lua's collector when a LuaManager is registered.
            // UnloadUnusedAssets is asynchronous, so memory may not yet be freed when this
            // returns.
            GC.Collect();
            Resources.UnloadUnusedAssets();
            LuaManager lmgr = AppFacade.Instance.GetManager<LuaManager>("LuaScriptMgr");
            if (lmgr != null) {
                lmgr.LuaGC();
            }
        }
        #endregion

        #region 类型转换
        /// <summary>
        /// 添加单击事件
        /// </summary>
        public static void AddClick(GameObject go, object luafuc)
        {
            // UIEventListener.Get adds a listener when needed, and += appends, so each call stacks
            // another handler. luafuc is cast to LuaFunction only when the click happens, so a
            // wrong type fails then rather than here.
            UIEventListener.Get(go).onClick += delegate(GameObject o) {
                LuaInterface.LuaFunction fuc = (LuaInterface.LuaFunction)luafuc;
                fuc.Call();
            };
        }

        public static Component AddComponent(GameObject go, string assembly, string classname)
        {
            // Assembly.Load throws when the assembly cannot be found. The type is looked up as
            // "<assembly>.<classname>", so the class must sit in a namespace named exactly like
            // its assembly.
            Assembly asmb = Assembly.Load(assembly);
            Type t = asmb.GetType(assembly + "." + classname);
            return go.AddComponent(t);
        }

        /// <summary>
        ///载入预设
        /// </summary>
        public static GameObject LoadPrefab(string name)
        {
            // Resources.Load returns null for a missing path, and the as-cast gives null for an
            // asset that is not a GameObject.
            return Resources.Load(name, typeof(GameObject)) as GameObject;
        }

        /// <summary>
        ///倒数N秒后调入界面刷新方法
        /// time 单位秒
        /// </summary>
        public static void CountDownToCallBack(float time)
        {
            // Needs the GlobalCoroutine instance. After time seconds, CallBack calls the Lua
            // function Game.RefreshShowNotice.
            DoSomethingDelay(time, CallBack);
        }

        private static void CallBack()
        {
            CallMethod("Game", "RefreshShowNotice");
        }
        #endregion


        /// <summary>
        /// 判断是否wifi
        /// </summary>
        public static bool NetWorkTypeIsWiFi()
        {
            bool isWifi = false;
            // Unity reports LAN reachability for Wi-Fi and wired connections alike, so any
            // non-carrier link counts as Wi-Fi here.
            isWifi = Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork;
            return isWifi;
        }

        /// <summary>
        /// 判断某个transform是否垂直可见
        /// </summary>
        public static bool ObjWorldToViewportPoint(Camera camera, Transform Trans)
        {
            bool result = false;
            // Viewport y runs from 0 at the bottom to 1 at the top of the camera view. The result
            // is false when y is above 0.2 and at most 0.88, and true otherwise, including points
            // below or above the view.
            Vector3 temp = camera.WorldToViewportPoint(Trans.position);
            ACTDebug.Log(temp.y.ToString());
            if ((temp.y > 0.2f) && (temp.y <= 0.88f))
            {
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }
     

        #region 拷贝文件夹
        /// <summary>
        /// 取得毫秒时间戳字符串
        /// </summary>
        /// <returns></returns>
        public static string GetTimeStamp()
        {
            // Convert.ToInt64 rounds the millisecond count to the nearest integer, so this can be
            // one above GetTime, which truncates.
            return (Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds)).ToString();
        }

        /// <summary>
        /// 计时器 计算时间差
        /// </summary>
        /// <param name="oldStamp">原始时间</param>
        /// <returns></returns>
        public static string GetCTime(long oldStamp)
        {
            string newTime = string.Empty;
            // oldStamp is expected to be a GetTimeStamp value; the difference is the elapsed
            // milliseconds as a string.
            long newStamp = long.Parse(GetTimeStamp());
            newTime = (newStamp - oldStamp).ToString();
            return newTime;
        }

        /// <summary>
        /// 拷贝目录
        /// </summary>
        public static void CopyDirectory(string srcPath, string dstPath,
            List<string> copyFiles)
        {
            // A missing source is ignored. Copying is refused when the destination path starts
            // with the source path, ignoring case, which keeps the recursion from copying a folder
            // into itself.
            DirectoryInfo srcDirInfo = new DirectoryInfo(srcPath);

            if (!srcDirInfo.Exists) return;

            DirectoryInfo dstDirInfo = new DirectoryInfo(dstPath);
            if (dstDirInfo.FullName.StartsWith(srcDirInfo.FullName, StringComparison.CurrentCultureIgnoreCase)) return;

            if (!dstDirInfo.Exists)
            {
                dstDirInfo.Create();
            }
            // Files at this level are copied first, then each subdirectory recursively into a
            // same-named folder under the destination. copyFiles collects one "src -> dst" line
            // per file across the whole tree.
            FileInfo[] filesInfo = srcDirInfo.GetFiles();

            for (int iFile = 0; iFile < filesInfo.Length; ++iFile)
            {
                CopyFile(srcDirInfo.FullName, filesInfo[iFile].Name,
                    dstDirInfo.FullName, copyFiles);
            }

            DirectoryInfo[] dirsInfo = srcDirInfo.GetDirectories();

            for (int iSubDir = 0; iSubDir < dirsInfo.Length; ++iSubDir)
            {
                CopyDirectory(dirsInfo[iSubDir].FullName,
                    string.Format("{0}/{1}", dstDirInfo.FullName,
                    dirsInfo[iSubDir].Name), copyFiles);
            }
        }

        /// <summary>
        /// 拷贝文件
        /// </summary>
        public static void CopyFile(string srcPath, string fileName,
            string dstPath, List<string> copyFiles)
        {
            string fileFullName = string.Format("{0}/{1}", srcPath, fileName);
            string fileOutName = string.Format("{0}/{1}", dstPath, fileName);
            // The true argument overwrites an existing destination file.
            File.Copy(fileFullName, fileOutName, true);
            copyFiles.Add(string.Format("{0} -> {1}", fileFullName, fileOutName));
        }
        #endregion

        #region 版本控制
        /// <summary>
        /// 文件是否存在
        /// </summary>
        /// <param name="playerID"></param>
        /// <param name="relativePath"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool FileExists(string playerID, string relativePath, string fileName)
        {
            string fileFullName = string.Empty;
            // DataPath already ends with '/', so the result is DataPath followed by
            // playerID/relativePath/fileName.
            fileFullName = string.Format("{0}{1}/{2}/{3}", DataPath, playerID, relativePath, fileName);
            return File.Exists(fileFullName);
        }

        /// <summary>
        /// 文件是否存在
        /// </summary>
        /// <param name="relativePath"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool FileExists(string relativePath, string fileName)
        {
            string fileFullName = string.Format("{0}{1}/{2}", DataPath, relativePath, fileName);
            return File.Exists(fileFullName);
        }
        #endregion

        public static void ShowKtPlayer()
        {
           
        }

        /// <summary>
        /// 改变ui中心点
        /// </summary>
        public static void ChangePivot(UIScrollView panel, string str)
        {
            // Matching is exact and case-sensitive; any other string leaves contentPivot as it
            // was.
            switch (str)
            {
                case "Top":
                    {
                        panel.contentPivot = UIWidget.Pivot.Top;
                        break;
                    }
                case "TopLeft":
                    {
                        panel.contentPivot = UIWidget.Pivot.TopLeft;
                        break;
                    }
                case "TopRight":
                    {
                        panel.contentPivot = UIWidget.Pivot.TopRight;
                        break;
                    }
                case "Bottom":
                    {
                        panel.contentPivot = UIWidget.Pivot.Bottom;
                        break;
                    }
                case "BottomLeft":
                    {
                        panel.contentPivot = UIWidget.Pivot.BottomLeft;
                        break;
                    }
                case "BottomRight":
                    {
                        panel.contentPivot = UIWidget.Pivot.BottomRight;
                        break;
                    }
                case "Right":
                    {
                        panel.contentPivot = UIWidget.Pivot.Right;
                        break;
                    }
                case "Left":
                    {
                        panel.contentPivot = UIWidget.Pivot.Left;
                        break;
                    }
                case "Center":
                    {
                        panel.contentPivot = UIWidget.Pivot.Center;
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// 根据数值,改变UILabel的对齐方式
        /// </summary>
        public static void ChangeUILabelPivot(UILabel label,int alignment)
        {
            int temp = alignment;
            // Values 1 to 5 map to Automatic, Left, Center, Right and Justified; any other value
            // leaves the alignment unchanged.
            switch(temp)
            {
                 //文本基于自己是否为阿拉伯文自动决定左对齐还是右对齐。如果自动操作不起作用,请选择鼠标右键菜单中(Align)的相应操作
                case 1:
                    {
                        label.alignment = NGUIText.Alignment.Automatic;
                        break;
                    }
                    //文本左对齐
                case 2:
                    {
                        label.alignment = NGUIText.Alignment.Left;
                        break;
                    }
                    //文本居中
                case 3:
                    {
                        label.alignment = NGUIText.Alignment.Center;
                        break;
                    }
                    //文本右对齐
                case 4:
                    {
                        label.alignment = NGUIText.Alignment.Right;
                        break;
                    }
                    //平行排列每一行,保持统一的左侧和右侧边界
                case 5:
                    {
                        label.alignment = NGUIText.Alignment.Justified;
                        break;
                    }
                default:
                    break;
            }
        }

      
        /// <summary>
        /// 输出log
        /// </summary>
        public static void ShowLogInfo(string log)
        {
            ACTDebug.Log(log);
        }
   
        /// <summary>
        /// 返回登录界面 并释放所有
        /// </summary>
        public static void ReturnLoginScene()
        {
            // Destroys the game application first and then loads build scene 0.
            ActClient.GameApplication.Instance.Destroy(true);
            Application.LoadLevel(0);
        }

        /// <summary>
        /// 读取文件中第几行
        /// </summary>
        public static string ReadTxtSpecialLine(string path, string fileName, int lineIdx)
        {
            // lineIdx is 1-based: the first line is read up front and the loop reads lineIdx - 1
            // more, so 1 returns the first line, and 0 or less return it too. Past the end
            // ReadLine returns null, which becomes the result.
            FileInfo fi = new FileInfo(string.Format("{0}/{1}", path, fileName));

            StreamReader sr = fi.OpenText();
            string line = sr.ReadLine();
            int i = 1;
            while (i < lineIdx)
            {
                line = sr.ReadLine();
                i++;
            }
            sr.Close();
            sr.Dispose();
            return line;
        }

        public static string ReadTxtSpecialLine(string content, int lineIdx)
        {
            // Also 1-based. Splitting on '\n' leaves a trailing '\r' on lines from a CRLF file,
            // and an index past the end gives an empty string. lineIdx must be at least 1, since 0
            // becomes -1 and vec[-1] throws.
            lineIdx--;
            string[] vec = content.Split('\n');
            if (vec != null && vec.Length > lineIdx)
            {
                return vec[lineIdx];
            }
            return string.Empty;
        }

        /// <summary>
        /// GC clear
        /// </summary>
        public static void GCHepler()
        {
            System.GC.Collect();
        }

        #region 60版本1.5

        /// <summary>
        /// 停止缩放动画
        /// </summary>
        public static void StopItweenScale(GameObject target)
        {
            if (target == null)
            {
                return;
            }
            iTween.Stop(target, "scale");
        }

        /// <summary>
        /// 删除物体
        /// </summary>
        public static void RemoveItem(GameObject target, float delay)
        {
            if (target == null)
            {
                return;
            }
            // Nothing is destroyed; the object is only scaled to zero. That happens at once, or,
            // with a positive delay, through a 0.01 second iTween that starts after delay.
            if (delay > 0)
            {
                Hashtable hash = new Hashtable();
                hash.Add("scale", Vector3.zero);
                hash.Add("time", 0.01f);
                hash.Add("delay", delay);
                iTween.ScaleTo(target, hash);
            }
            else
            {
                target.transform.localScale = Vector3.zero;
            }
        }

        /// <summary>
        /// 获取设备硬件标识
        /// </summary>
        public static void GetDeviceUniqueIdentifier()
        {
            string id = string.Empty;
            ChannelManager.Instance.GetAndoridMacAddress();
        }

        /// <summary>
        /// 拖动到默认位置
        /// </summary>
        public static void ActiveSpringPanel(UIScrollView scrollView, Vector3 offset, float springStrength)
        {
            // SpringPanel.Begin animates the panel's object toward offset; a larger springStrength
            // gets there faster.
            SpringPanel.Begin(scrollView.panel.cachedGameObject, offset, springStrength);
        }
        /// <summary>
        /// 设置图层顺序
        /// </summary>
        public static void SetSiblingIndex(Transform trans, int index)
        {
            if (trans != null)
            {
                trans.SetSiblingIndex(index);
            }
        }

        /// <summary>
        /// 是否为新手引导的派单？onShowAfterGassageComplete 只是为了方便作出来的，真正涉及重点引导了，请从这个id出发
        /// </summary>
        /// <returns></returns>
        public static bool IsGuideStory(string id)
        {
            string guideStoryId = string.Empty;
            
            guideStoryId = "6142f70a-b3f8-4b58-b63c-02fb3a54b39a";

            if (id == guideStoryId) { return true; }
            return false;
        }

        /// <summary>
        /// 删除物体
        /// </summary>
        /// <param name="go"></param>
        /// <param name="delay"></param>
        public static void DestroyObj(GameObject go, float delay)
        {
            if (go != null)
            {
                UnityEngine.GameObject.Destroy(go, delay);
            }
        }

        /// <summary>
        /// 判断元素是否在屏幕中可见
        /// </summary>
        public static bool IsVisible(Transform target, float borderX = 0, float borderY = 0)
        {
            if (target == null)
            {
                return false;
            }

            // Uses Camera.main, which must exist. The borders shrink the accepted viewport
            // rectangle on both sides, so borderX 0.1 accepts x strictly between 0.1 and 0.9, and
            // a point exactly on an edge counts as not visible.
            Vector3 wordPos = Camera.main.WorldToViewportPoint(target.position);

            if (wordPos.x > borderX && wordPos.x < 1f - borderX && wordPos.y > borderY && wordPos.y < 1f - borderY)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否为调试模式
        /// </summary>
        /// <returns></returns>
        public static bool IsDebugModel()
        {
            return false;
        }

        /// <summary>
        /// 是否使用本地地址
        /// </summary>
        /// <returns></returns>
        public static bool IsLocalUrl()
        {
            return false;
        }
        /// <summary>
        /// 注意，要启用GlobalCorountine 组件
        /// </summary>
        /// <param name="delay"></param>
        /// <param name="action"></param>
        public static void DoSomethingDelay(float delay, Action action)
        {
            // Delegates to the GlobalCoroutine singleton, which must be present in the scene.
            GlobalCoroutine.Instance.DoSomethingDelay(delay, action);
        }

        /// <summary>
        /// 振动
        /// </summary>
        public static void DeviceVibrate()
        {
            Handheld.Vibrate();
        }

        /// <summary>
        /// 获取随机(浮点)数
        /// </summary>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public static float GetRamdom(float min, float max)
        {
            // Same as Random(float, float): both ends are included, and RandomRange is an alias of
            // Range.
            float ramdom = UnityEngine.Random.RandomRange(min, max);
            return ramdom;
        }

        /// <summary>
        /// 获取随机(整数)
        /// </summary>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public static int GetRamdomInt(int min, int max)
        {
            // max is excluded, as in Random(int, int).
            int ramdom = UnityEngine.Random.Range(min, max);
            return ramdom;
        }

        public static List<int> ElementColorsList(TG_Stage stage)
        {
			//for info layerId
			#region layerIds
			int [] hanabiLayerIds = new int[6]
			{ (int)ItemLayerId.EGG_RED,

                (int)ItemLayerId.EGG_ORANGE,
                (int)ItemLayerId.EGG_YELLOW,
                (int)ItemLayerId.EGG_GREEN,
                (int)ItemLayerId.EGG_BLUE,
                (int)ItemLayerId.EGG_PURPLE
            };
			#endregion
			//for info color
			//1	红 2 黄 3 蓝 4 绿 5 紫 6 橙  7 棕  8 \  9 /
			List<int> haveColorNums = new List<int>();

            // Starts from the colours the stage sets explicitly. It then adds each egg's colour
            // when that egg appears in the block column named by its config entry and the colour
            // is not listed yet, so the second pass adds no duplicates.
            foreach (int item in stage.SetColorNumElement)
            {
                haveColorNums.Add(item);
            }

            for (int i = 0; i < hanabiLayerIds.Length; i++)
            {
                // Each egg's config entry supplies both the column to search (entry.layer) and the
                // id to look for there (entry.layerid).
                var entry = LuaHelper.GetEntryLoader().GetElementConfigEntryByLayerId(hanabiLayerIds[i]);

				if (IsHaveLayeridInBlock_Id(entry.layer, entry.layerid, stage) && !haveColorNums.Contains(entry.color))
                {
                    haveColorNums.Add(entry.color);
                }
            }
            return haveColorNums;
        }

        public static bool IsHaveLayeridInBlock_Id(int blockId, int layerId, TG_Stage stage)
        {
            // blockId picks which of the columns Id1 to Id7 is compared; any other blockId matches
            // nothing and gives false. The first block with a match returns true.
            foreach (var block in stage.Blocks)
            {
                if (blockId == 1)
                {
                    if (block.Id1 == layerId)
                        return true;
                }
                else if (blockId == 2)
                {
                    if (block.Id2 == layerId)
                        return true;
                }
                else if (blockId == 3)
                {
                    if (block.Id3 == layerId)
                        return true;
                }
                else if (blockId == 4)
                {
                    if (block.Id4 == layerId)
                        return true;
                }
                else if (blockId == 5)
                {
                    if (block.Id5 == layerId)
                        return true;
                }
                else if (blockId == 6)
                {
                    if (block.Id6 == layerId)
                        return true;
                }
                else if (blockId == 7)
                {
                    if (block.Id7 == layerId)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// type 为1、5、7时 为条件元素， type为4时 为障碍元素
        /// </summary>
        /// <param name="type"></param>
        /// <param name="stage"></param>
        /// <returns></returns>
        public static EntryLoader.ElementConfigEntry[] GetElementListByEditType(int type, TG_Stage stage)
        {
            // A null array from the loader gives null. Any other case returns a new array, which
            // is empty when type is none of the handled kinds or nothing matched. Contains checks
            // keep each entry in the result at most once.
            EntryLoader.ElementConfigEntry[] elementEntryArr = LuaHelper.GetEntryLoader().GetElementListByEditType(type);

            List<EntryLoader.ElementConfigEntry> tempList = new List<EntryLoader.ElementConfigEntry>(); 

            if (elementEntryArr != null)
            {
                // Collection: an entry is kept when some block's Id1 is the black or white
                // collocation layer and equals the entry's layerid.
                if (type == (int)ElementEditType.ELEM_COLLECTION)
                {
                    for (int i = 0; i < elementEntryArr.Length; i++)
                    {
                        int layerid = elementEntryArr[i].layerid;
                        
                        foreach (var block in stage.Blocks)
                        {
                            if (block.Id1 == (int)ItemLayerId.COLLOCATION_BLACK || block.Id1 == (int)ItemLayerId.COLLOCATION_WHITE)
                            {
                                if (block.Id1 == layerid) { if (!tempList.Contains(elementEntryArr[i])) { tempList.Add(elementEntryArr[i]); } }
                            }
                        }
                    }
                }
                else if (type == (int)ElementEditType.ELEM_BAR_OBSTRUCTION)
                {
                    // This first pass over the drop blocks records which of ink, ink tower,
                    // venonat and caterpillar can drop. VENONATA_2 wins over VENONATA_1 whatever
                    // order they appear in, and the scan stops early once all four are found with
                    // venoId at VENONATA_2.
                    int inkId = -1;
                    int inkTowerId = -1;
                    int venoId = -1;
                    int leafId = -1;

                    foreach (var dropBlock in stage.DropBlocks)
                    {
                        foreach (int dropid in dropBlock.DropIds)
                        {
                            if (dropid == (int)ItemLayerId.OBSTRUCTION_INK)
                            {
                                inkId = dropid;
                            }
                            if (dropid == (int)ItemLayerId.OBSTRUCTION_INK_TOWER)
                            {
                                inkTowerId = dropid;
                            }
                            if (dropid == (int)ItemLayerId.VENONATA_1 && venoId != (int)ItemLayerId.VENONATA_2)
                            {
                                venoId = dropid;
                            }
                            if (dropid == (int)ItemLayerId.VENONATA_2)
                            {
                                venoId = dropid;
                            }
                            if (dropid == (int)ItemLayerId.OBSTRUCTION_CATERPILLAR)
                            {
                                leafId = dropid;
                            }
                        }

                        if (inkId == (int)ItemLayerId.OBSTRUCTION_INK &&
                            inkTowerId == (int)ItemLayerId.OBSTRUCTION_INK_TOWER &&
                            venoId == (int)ItemLayerId.VENONATA_2 &&
                            leafId == (int)ItemLayerId.OBSTRUCTION_CATERPILLAR)
                            break;
                    }

                    //========== 黑白墨水塔  树叶  两种毒兵
                    if (inkId != -1 || inkTowerId != -1 || venoId != -1 || leafId != -1)
                    {
                        // Adds the entries for those drop ids. The caterpillar entry is added only
                        // when the stage also has a COLLOCATION block (IsHaveCollection).
                        for (int i = 0; i < elementEntryArr.Length; i++)
                        {
                            int layerid = elementEntryArr[i].layerid;

                            if (layerid == inkId || layerid == venoId || layerid == inkTowerId || layerid == leafId)
                            {
                                if(!tempList.Contains(elementEntryArr[i]))
                                {
                                    if (layerid == leafId)
                                    {
                                        if (IsHaveCollection(stage))
                                        {
                                            tempList.Add(elementEntryArr[i]);
                                        }
                                    }
                                    else
                                    {
                                        tempList.Add(elementEntryArr[i]);
                                    }
                                }
                            }
                        }
                    }

                    //========== 箱子==========
                    int blockBoxId = 0;
                    int tempIdx = 0;

                    int minValue = 0;

                    // Crates: GetLayerid_Id2 finds the highest crate layer present in any block's
                    // Id2, searching from 2106 down to CRATE_1, and leaves it in blocklayerid.
                    // minValue then becomes the array index of CRATE_1, blockBoxId the index of
                    // that highest layer, and tempIdx the length of the run between them. This
                    // relies on the loader listing crate levels consecutively.
                    int baseLayerId = 2106;
                    GetLayerid_Id2(baseLayerId, stage);

                    for (int i = 0; i < elementEntryArr.Length; i++)
                    {
                        if (elementEntryArr[i].layerid == (int)ItemLayerId.CRATE_1)
                        {
                            minValue = i;
                        }
                        if (blocklayerid == elementEntryArr[i].layerid)
                        {
                            blockBoxId = i;
                        }
                    }

                    // For example, with CRATE_1 at index 4 and the highest crate present at index
                    // 6, tempIdx is 3, so entries 4, 5 and 6 (every crate level up to the highest)
                    // are added.
                    tempIdx = blockBoxId - minValue + 1;                   
                    for (int i = 0; i < elementEntryArr.Length; i++)
                    {
                        int layerid = elementEntryArr[i].layerid;

                        // The four ice obstruction layers are left out here and in the following
                        // passes. Plain matches against Id2 are added once each, with the
                        // caterpillar again gated on IsHaveCollection.
                        if (layerid != (int)ItemLayerId.OBSTRUCTION_ICE_CYLINDER &&
                            layerid != (int)ItemLayerId.OBSTRUCTION_ICE_VASE_1 &&
                            layerid != (int)ItemLayerId.OBSTRUCTION_ICE_VASE_2 &&
                            layerid != (int)ItemLayerId.OBSTRUCTION_ICE_TOWER)
                        {
                            foreach (var block in stage.Blocks)
                            {                            
                                if (layerid == block.Id2)
                                {
                                    // The first crate block found adds the whole run of levels
                                    // starting at CRATE_1's entry; later crate blocks find those
                                    // entries already listed.
                                    if (layerid >= (int)ItemLayerId.CRATE_1 && layerid <= (int)ItemLayerId.CRATE_6)//2101-2106
                                    {
                                        int tempMinV = minValue;
                                        //小箱子
                                        for (int idx = 0; idx < tempIdx; idx++)
                                        {
                                            if (!tempList.Contains(elementEntryArr[tempMinV]))
                                            {
                                                tempList.Add(elementEntryArr[tempMinV]);
                                                tempMinV++;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if(!tempList.Contains(elementEntryArr[i]))
                                        {
                                            if(layerid == (int)ItemLayerId.OBSTRUCTION_CATERPILLAR)
                                            {
                                                if(IsHaveCollection(stage))
                                                {
                                                    tempList.Add(elementEntryArr[i]);
                                                }
                                            }
                                            else
                                            {
                                                tempList.Add(elementEntryArr[i]);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //========== 3层冰块==========

                    baseLayerId = 3003;
                    // Ice in Id3 follows the crate pattern: it searches down from 3003 to ICE_1
                    // and adds every ice level up to the highest present.
                    GetLayerid_Id3(baseLayerId, stage);

                    for (int i = 0; i < elementEntryArr.Length; i++)
                    {
                        if (elementEntryArr[i].layerid == (int)ItemLayerId.ICE_1)
                        {
                            minValue = i;
                        }
                        if (blocklayerid == elementEntryArr[i].layerid)
                        {
                            blockBoxId = i;
                        }
                    }

                    tempIdx = blockBoxId - minValue + 1;
                    for (int i = 0; i < elementEntryArr.Length; i++)
                    {
                        int layerid = elementEntryArr[i].layerid;

                        if (layerid != (int)ItemLayerId.OBSTRUCTION_ICE_CYLINDER &&
                            layerid != (int)ItemLayerId.OBSTRUCTION_ICE_VASE_1 &&
                            layerid != (int)ItemLayerId.OBSTRUCTION_ICE_VASE_2 &&
                            layerid != (int)ItemLayerId.OBSTRUCTION_ICE_TOWER)
                        {
                            foreach (var block in stage.Blocks)
                            {
                                if (layerid == block.Id3)
                                {
                                    if (layerid >= (int)ItemLayerId.ICE_1 && layerid <= 3003)//3001-3003
                                    {
                                        int tempMinV = minValue;
                                        for (int idx = 0; idx < tempIdx; idx++)
                                        {
                                            if (!tempList.Contains(elementEntryArr[tempMinV]))
                                            {
                                                tempList.Add(elementEntryArr[tempMinV]);
                                                tempMinV++;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (!tempList.Contains(elementEntryArr[i]))
                                        {
                                            tempList.Add(elementEntryArr[i]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    //========== 云块==========

                    baseLayerId = 5002;
                    // Clouds in Id5 follow the same pattern, searching from 5002 down to CLOUD_1.
                    GetLayerid_Id5(baseLayerId, stage);

                    for (int i = 0; i < elementEntryArr.Length; i++)
                    {
                        if (elementEntryArr[i].layerid == (int)ItemLayerId.CLOUD_1)
                        {
                            minValue = i;
                        }
                        if (blocklayerid == elementEntryArr[i].layerid)
                        {
                            blockBoxId = i;
                        }
                    }

                    tempIdx = blockBoxId - minValue + 1;
                    for (int i = 0; i < elementEntryArr.Length; i++)
                    {
                        int layerid = elementEntryArr[i].layerid;

                        if (layerid != (int)ItemLayerId.OBSTRUCTION_ICE_CYLINDER &&
                            layerid != (int)ItemLayerId.OBSTRUCTION_ICE_VASE_1 &&
                            layerid != (int)ItemLayerId.OBSTRUCTION_ICE_VASE_2 &&
                            layerid != (int)ItemLayerId.OBSTRUCTION_ICE_TOWER)
                        {
                            foreach (var block in stage.Blocks)
                            {
                                if (layerid == block.Id5)
                                {
                                    int tempMinV = minValue;
                                    if (layerid >= (int)ItemLayerId.CLOUD_1 && layerid <= (int)ItemLayerId.CLOUD_2)
                                    {                                                                                  
                                        for (int idx = 0; idx < tempIdx; idx++)
                                        {
                                            if (!tempList.Contains(elementEntryArr[tempMinV]))
                                            {
                                                tempList.Add(elementEntryArr[tempMinV]);
                                                tempMinV++;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (!tempList.Contains(elementEntryArr[i]))
                                        {
                                            tempList.Add(elementEntryArr[i]);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //========== 气球 ==========

                    baseLayerId = 7002;
                    // Balloons in Id7 follow the same pattern, searching from 7002 down to
                    // BALLOON_1.
                    GetLayerid_Id7(baseLayerId, stage);

                    for (int i = 0; i < elementEntryArr.Length; i++)
                    {
                        if (elementEntryArr[i].layerid == (int)ItemLayerId.BALLOON_1)
                        {
                            minValue = i;
                        }
                        if (blocklayerid == elementEntryArr[i].layerid)
                        {
                            blockBoxId = i;
                        }
                    }

                    tempIdx = blockBoxId - minValue + 1;
                    for (int i = 0; i < elementEntryArr.Length; i++)
                    {
                        int layerid = elementEntryArr[i].layerid;

                        if (layerid != (int)ItemLayerId.OBSTRUCTION_ICE_CYLINDER &&
                            layerid != (int)ItemLayerId.OBSTRUCTION_ICE_VASE_1 &&
                            layerid != (int)ItemLayerId.OBSTRUCTION_ICE_VASE_2 &&
                            layerid != (int)ItemLayerId.OBSTRUCTION_ICE_TOWER)
                        {
                            foreach (var block in stage.Blocks)
                            {
                                if (layerid == block.Id7)
                                {
                                    if (layerid >= (int)ItemLayerId.BALLOON_1 && layerid <= (int)ItemLayerId.BALLOON_2)//7001-7002
                                    {
                                        int tempMinV = minValue;
                                        int idx = 0;
                                        for (idx = 0; idx < tempIdx; idx++)
                                        {
                                            if (!tempList.Contains(elementEntryArr[tempMinV]))
                                            {
                                                tempList.Add(elementEntryArr[tempMinV]);
                                                tempMinV++;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (!tempList.Contains(elementEntryArr[i]))
                                        {
                                            tempList.Add(elementEntryArr[i]);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Finally, any block whose Id4 is 4001 adds the entry with that layerid.
                    foreach (var block in stage.Blocks)
                    {
                        if (block.Id4 == 4001)
                        {
                            foreach (var entry in elementEntryArr)
                            {
                                if (entry.layerid == block.Id4 && !tempList.Contains(entry))
                                {
                                    tempList.Add(entry);
                                }
                            }
                        }
                    }
                }
                else if (type == (int)ElementEditType.ELEM_BONUS_ADDSTEP)
                {
                    // Add-step bonus: the result holds the entries whose layerid appears in some
                    // block's Id2.
                    for (int i = 0; i < elementEntryArr.Length; i++)
                    {
                        int layerid = elementEntryArr[i].layerid;
                        foreach (var block in stage.Blocks)
                        {
                            if (layerid == block.Id2)
                            {
                                if (!tempList.Contains(elementEntryArr[i]))
                                {
                                    tempList.Add(elementEntryArr[i]);
                                }
                            }
                        }
                    }                    
                }
                else if (type == (int)ElementEditType.ELEM_BONUS_CATERPILLAR)
                {
                    // Caterpillar bonus: every loaded entry when the stage has at least one
                    // caterpillar, and none otherwise.
                    if (stage.Caterpillars.Count > 0)
                    {
                        for (int i = 0; i < elementEntryArr.Length; i++)
                        {
                            if (!tempList.Contains(elementEntryArr[i]))
                            {
                                tempList.Add(elementEntryArr[i]);
                            }
                        }
                    }
                }

                return tempList.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Searches downward one id at a time, recursing with layerid - 1 until it drops below
        /// CRATE_1. The first id found in any block's Id2 is written to blocklayerid, so starting
        /// at 2106 with blocks holding 2102 and 2104 stores 2104. When nothing matches,
        /// blocklayerid keeps whatever an earlier call stored.
        /// </summary>
        private static void GetLayerid_Id2(int layerid, TG_Stage stage)
        {
            if (layerid >= (int)ItemLayerId.CRATE_1)//2101
            {
                foreach (var block in stage.Blocks)
                {
                    if (block.Id2 == layerid)
                    {
                        blocklayerid = block.Id2;
                        return;
                    }
                }
                GetLayerid_Id2(layerid - 1, stage);
            }
            else
            {
                return;
            }
        }

        private static void GetLayerid_Id3(int layerid, TG_Stage stage)
        {
            // The same downward search, over Id3 from the given id to ICE_1.
            if (layerid >= (int)ItemLayerId.ICE_1)//3001
            {
                foreach (var block in stage.Blocks)
                {
                    if (block.Id3 == layerid)
                    {
                        blocklayerid = block.Id3;
                        return;
                    }
                }
                GetLayerid_Id3(layerid - 1, stage);
            }
            else
            {
                return;
            }
        }

        private static void GetLayerid_Id5(int layerid, TG_Stage stage)
        {
            // The same downward search, over Id5 from the given id to CLOUD_1.
            if (layerid >= (int)ItemLayerId.CLOUD_1)//5001
            {
                foreach (var block in stage.Blocks)
                {
                    if (block.Id5 == layerid)
                    {
                        blocklayerid = block.Id5;
                        return;
                    }
                }
                GetLayerid_Id5(layerid - 1, stage);
            }
            else
            {
                return;
            }
        }

        private static void GetLayerid_Id7(int layerid, TG_Stage stage)
        {
            // The same downward search, over Id7 from the given id to BALLOON_1.
            if (layerid >= (int)ItemLayerId.BALLOON_1)//7001
            {
                foreach (var block in stage.Blocks)
                {
                    if (block.Id7 == layerid)
                    {
                        blocklayerid = block.Id7;
                        return;
                    }
                }
                GetLayerid_Id7(layerid -1, stage);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// True when any block's Id1 is the COLLOCATION layer; GetElementListByEditType uses this
        /// to gate the caterpillar entries.
        /// </summary>
        private static bool IsHaveCollection(TG_Stage stage)
        {
            foreach (var block in stage.Blocks)
            {
                if (block.Id1 == (int)ItemLayerId.COLLOCATION)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 是否blocks中是否有指定颜色
        /// </summary>
        /// <param name="color"></param>
        /// <param name="stage"></param>
        /// <returns></returns>
        public static bool IsHaveColorInBlocks(int color, TG_Stage stage)
        {
            // Looks up the config entry for each block's Id2 and stops at the first one that is
            // not an egg and has the given colour. Eggs never count, even when their colour
            // matches.
            bool isHave = false;

            EntryLoader.ElementConfigEntry entry = new EntryLoader.ElementConfigEntry();

            foreach (var block in stage.Blocks)
            {
                entry = LuaHelper.GetEntryLoader().GetElementConfigEntryByLayerId(block.Id2);

                if (entry.layerid != (int)ItemLayerId.EGG_RED &&
                    entry.layerid != (int)ItemLayerId.EGG_ORANGE &&
                    entry.layerid != (int)ItemLayerId.EGG_YELLOW &&
                    entry.layerid != (int)ItemLayerId.EGG_GREEN &&
                    entry.layerid != (int)ItemLayerId.EGG_BLUE &&
                    entry.layerid != (int)ItemLayerId.EGG_PURPLE &&
                    entry.color == color)
                {
                    isHave = true;
                    break;
                }
            }

            return isHave;
        }

        /// <summary>
        /// 还原指定颜色的元素为小白
        /// </summary>
        /// <param name="color"></param>
        /// <param name="stage"></param>
        /// <returns></returns>
        public static bool IsChangeBlocks(int color, TG_Stage stage)
        {
            // Rewrites, in place on the stage, every non-egg block whose Id2 colour matches,
            // setting it to ITEM_WHITE. Returns true whether or not anything changed.
            EntryLoader.ElementConfigEntry entry = new EntryLoader.ElementConfigEntry();

            foreach (var block in stage.Blocks)
            {
                entry = LuaHelper.GetEntryLoader().GetElementConfigEntryByLayerId(block.Id2);

                if (entry.layerid != (int)ItemLayerId.EGG_RED &&
                    entry.layerid != (int)ItemLayerId.EGG_ORANGE &&
                    entry.layerid != (int)ItemLayerId.EGG_YELLOW &&
                    entry.layerid != (int)ItemLayerId.EGG_GREEN &&
                    entry.layerid != (int)ItemLayerId.EGG_BLUE &&
                    entry.layerid != (int)ItemLayerId.EGG_PURPLE &&
                    entry.color == color)
                {
                    block.Id2 = (int)ItemLayerId.ITEM_WHITE;
                }
            }

            return true;
        }

        /// <summary>
        /// 关卡是否为时间限制
        /// prop extendType 1加时, 2加步数, 3加挑战道具, 4开局填满挑战道具
        /// </summary>
        /// <param name="stage"></param>
        /// <returns></returns>
        public static bool IsHaveAddTimeLimitOrAddStepInBlocks(TG_Stage stage)
        {
            // On a time-limited stage this looks for an Id2 element with extendType 1, otherwise
            // for extendType 2, and stops at the first match.
            bool isHave = false;

            EntryLoader.ElementConfigEntry entry = new EntryLoader.ElementConfigEntry();

            foreach (var block in stage.Blocks)
            {
                entry = LuaHelper.GetEntryLoader().GetElementConfigEntryByLayerId(block.Id2);

                if (stage.IsTimeLimit)
                {
                    if (entry.extendType == 1)
                    {
                        isHave = true;
                        break;
                    }
                }
                else
                {
                    if (entry.extendType == 2)
                    {
                        isHave = true;
                        break;
                    }
                }
            }

            return isHave;
        }

        public static void ClearAddTimeLimitOrAddStepBlocks(TG_Stage stage)
        {
            // Clears the same elements IsHaveAddTimeLimitOrAddStepInBlocks looks for, turning them
            // into ITEM_WHITE in place. Which extendType is cleared depends on stage.IsTimeLimit
            // at the time of the call.
            EntryLoader.ElementConfigEntry entry = new EntryLoader.ElementConfigEntry();

            foreach (var block in stage.Blocks)
            {
                entry = LuaHelper.GetEntryLoader().GetElementConfigEntryByLayerId(block.Id2);

                if (stage.IsTimeLimit)
                {
                    if (entry.extendType == 1)
                    {
                        block.Id2 = (int)ItemLayerId.ITEM_WHITE;
                    }
                }
                else
                {
                    if (entry.extendType == 2)
                    {
                        block.Id2 = (int)ItemLayerId.ITEM_WHITE;
                    }
                }
            }
        }

        /// <summary>
        /// 是否是在副本中可以发送的消息
        /// 这里发送的消息id是需要收集的消息id：如 兑换体力、赠送兑换体力、好友请求等需要从服务器端返回的消息，必须发送，不能过滤
        /// </summary>
        /// <param name="msgId"></param>
        public static bool CheckMsgVaild(int msgId)
        {
            // The allowed ids are rebuilt on each call. Filtering applies only while
            // AppConst.IsInCross is set: then any id not in the list is logged as a warning and
            // rejected with false. Outside that state every id passes.
            List<int> vaildMsg = new List<int>()
            {
                20001,
                6,
                202,
                203,
                207,
                204,
                205,
                206,
                208,
                502,
                1957,
                209,
                210
            };

            if (AppConst.IsInCross && !vaildMsg.Contains(msgId))
            {
                ACTDebug.LogWarning("战斗中发送非战斗消息 id " + msgId);

                //过滤掉 战斗中不需要发送的 协议

                return false;
            }

            return true;
        }

        #region 功能函数
        public static float GetScreenWide()
        {
            return Screen.width;
        }

        public static float GetScreenHeight()
        {
            return Screen.height;
        }

        public static void GotoUrl(string url)
        {
            Application.OpenURL(url);
        }
        #endregion

        /// <summary>
        /// The lambda captures className and functionName itself, so each registration calls its
        /// own Lua function through CallMethod when the tween finishes. EventDelegate.Add appends
        /// to onFinished, and the two static fields keep only the latest pair.
        /// </summary>
        public static void AddTweenFinished(TweenAlpha alpha, string className, string functionName)
        {
            thisClassName = className;
            thisFunctionName = functionName;
            EventDelegate.Add(alpha.onFinished, () => Util.CallMethod(className, functionName));
        }

        private static void OnTweenFinished()
        {
            Util.CallMethod(thisClassName, thisFunctionName);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="portrainInfo"></param>
        /// <param name="playerId"></param>
        /// <param name="tex"></param>
        /// <param name="spr"></param>
        public static void SetPortrait(string portrainInfo, string playerId, UITexture tex, UISprite spr)
        {
            // An empty or single-space value falls back to the NONE avatar id written as a number.
            // Values of up to three characters are treated as sprite names in spr's atlas and
            // shown on the sprite, with the texture hidden.
            if (string.IsNullOrEmpty(portrainInfo) || portrainInfo == " ")
            {
                portrainInfo = Convert.ToString((int)AvatarId.NONE);
            }
            if (portrainInfo.Length <= 3)
            {
                spr.spriteName = portrainInfo;
                spr.gameObject.SetActive(true);
                tex.gameObject.SetActive(false);
            }
            else
            {
                {
                    //加载头像,立绘等图片
                    spr.gameObject.SetActive(true);
                    tex.gameObject.SetActive(false);
                    // Longer values are handed to the ResourceManager together with playerId and
                    // the "HeadIcon" argument to load into tex. The sprite stays shown and the
                    // texture hidden at this point.
                    ResourceManager resManager = LuaHelper.GetResManager();
                    resManager.LoadTexture(tex, playerId, portrainInfo, "HeadIcon");
                }
            }
        }

        /// <summary>
        ///         
        /// 1.创建文件名，XXX文件夹格拉
        /// 2.jpeg,png
        /// 
        /// 
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public static string GetLocalFilePath(params object[] args)
        {
            // All arguments but the last two become folders joined with '/'. The second-to-last is
            // the file name, and the last is appended after '.' as the extension, so ("a", "b",
            // "icon", "png") gives "a/b/icon.png". With a single argument only the extension
            // branch runs, and the path is ".png".
            string localFilePath = string.Empty;
            for (int i = 0; i < args.Length; i++)
            {
                //jpeg
                if (i == args.Length - 2)
                {
                    localFilePath += args[i];
                }
                //png
                else if (i == args.Length - 1)
                {
                    localFilePath += "." + args[i];
                }
                //文件名
                else
                {
                    localFilePath += args[i] + "/";
                }
            }

            //若不存在
            if (!File.Exists(localFilePath))
            {
                // A path that does not exist on disk becomes empty, so a missing file is reported
                // by an empty string rather than an exception. A relative path resolves against
                // the process working directory.
                localFilePath = string.Empty;
            }

            ACTDebug.LogWarning("本地文件路径： " + localFilePath);

            return localFilePath;
        }

        /// <summary>
        /// 初始化模板
        /// </summary>
        /// <param name="stage"></param>
        public static void InitStageMotif(TG_Stage stage)
        {
            // Registers each element key the loader knows, pairing the entry's layerid with its
            // first image, and then marks the stage as using default motifs. Each entry needs at
            // least one image, since image[0] is read unconditionally; keys with no entry are
            // skipped.
            EntryLoader entryLoader = LuaHelper.GetEntryLoader();

            List<int> elementKeyList = entryLoader.GetElementKeyList();

            EntryLoader.ElementConfigEntry entry = null;

            for (int i = 0; i < elementKeyList.Count; i++)
            {
                entry = entryLoader.GetElementConfigEntry(elementKeyList[i]);

                if (entry != null)
                {
                    stage.AddItemMotif(entry.layerid, entry.image[0]);
                }
            }
            stage.IsDefaultMotif = true;
        }

        /// <summary>
        /// 初始化默认的模板
        /// </summary>
        /// <param name="stage"></param>
        public static void InitStageDefaultMotif(TG_Stage stage)
        {
            // Clears DefaultItemMotifs before registering each element's first image through
            // AddDefaultItemMotif. IsDefaultMotif is not touched here.
            stage.DefaultItemMotifs.Clear();

            EntryLoader entryLoader = LuaHelper.GetEntryLoader();

            List<int> elementKeyList = entryLoader.GetElementKeyList();

            EntryLoader.ElementConfigEntry entry = null;

            for (int i = 0; i < elementKeyList.Count; i++)
            {
                entry = entryLoader.GetElementConfigEntry(elementKeyList[i]);

                if (entry != null)
                {
                    stage.AddDefaultItemMotif(entry.layerid, entry.image[0]);
                }
            }
        }

        /// <summary>
        /// 将世界坐标转换为相机坐标
        /// </summary>
        /// <param name="worldPos"></param>
        /// <returns></returns>
        public static Vector3 ConverToViewPos(Vector3 worldPos)
        {
            return UnityEngine.Camera.main.WorldToViewportPoint(worldPos);
        }

        /// <summary>
        /// 验证手机号合法性
        /// </summary>
        /// <returns>The mobile phone number.</returns>
        /// <param name="phoneStr">Mobile.</param>
        public static bool IsPhoneNumber(string phoneStr)
        {                     
             return Validator.IsMobilePhoneNumber(phoneStr);
        }

        /// <summary>
        /// 验证邮箱合法性
        /// </summary>
        public static bool IsEmail(string emailStr)
        {
            return Validator.IsEmail(emailStr);
        }

        /// <summary>
        /// 销毁UI加载texture的内存
        /// </summary>
        /// <param name="uiTexture"></param>
        public static void ClearTextureRes(UITexture uiTexture)
        {
            // Destroys the texture object itself, then clears the reference so the UITexture does
            // not keep pointing at a destroyed texture.
            if (uiTexture != null && uiTexture.mainTexture != null)
            {
                UnityEngine.Object.Destroy(uiTexture.mainTexture);
                uiTexture.mainTexture = null;
            }
        }

        /// <summary>
        /// 销毁ui中加载的texture的内存
        /// </summary>
        /// <param name="obj"></param>
        public static void ClearTargetChildTextureRes(GameObject obj)
        {
            if (obj != null)
            {                
                // includeInactive true reaches textures under hidden children as well.
                // DestroyImmediate with allowDestroyingAssets true also destroys textures that are
                // project assets rather than runtime copies.
                UITexture[] textures = obj.GetComponentsInChildren<UITexture>(true);                
                for (int i = 0; i < textures.Length; i++)
                {                    
                    if (textures[i].mainTexture != null)
                    {
                        UnityEngine.Object.DestroyImmediate(textures[i].mainTexture, true);
                        textures[i].mainTexture = null;
                    }
                }
            }
        }

        public static void CopyText(string text) 
        {
            // Puts text on the system clipboard through IMGUI's TextEditor by selecting all and
            // then calling Copy.
            TextEditor textEditor = new TextEditor();
            textEditor.content = new GUIContent(text);
            textEditor.SelectAll();
            textEditor.Copy();
        }      

        public static void CopyAtlas(UISprite target, UISprite resource)
        {     
            if (resource == null || target == null) {return;}            
            target.atlas = resource.atlas;             
        }

        /// <summary>
        /// 修改effect里面子节点的sortIndex值
        /// </summary>
        /// <param name="effect"></param>
        /// <param name="index"></param>
        public static void ChangeEffectChildrenSortIndex(GameObject effect, int index)
        {
            // Sets sortIndex on the object's own ComSortRenderer when one is present, then
            // recurses depth-first into every child, so the whole subtree ends up with the same
            // index.
            ComSortRenderer tempComSortRenderer = null;
            tempComSortRenderer = effect.GetComponent<ComSortRenderer>();
            if (tempComSortRenderer != null)
            {
                tempComSortRenderer.sortIndex = index;
            }

            if (effect.transform.childCount > 0)
            {
                foreach (Transform child in effect.transform)
                {
                    ChangeEffectChildrenSortIndex(child.gameObject, index);
                }
            }
            else
            {
                return;
            }
        }
        #endregion  

        #region 60版本2.5
        /// <summary>
        /// 安卓拍照
        /// </summary>
        public static void AndroidSDKCamera(string playerID, string iconName, string imgType, int imgXSize, int imgYSize)
        {
            // Each helper in this block forwards its arguments to a ChannelManager or
            // ShareInterface singleton and returns nothing itself.
            ChannelManager.Instance.OnAndroidSDKCamera(playerID, iconName, imgType, imgXSize, imgYSize);
        }

        /// <summary>
        /// 安卓相册
        /// </summary>
        public static void AndroidSDKAlbum(string playerID, string iconName, string imgType, int imgXSize, int imgYSize)
        {
            ChannelManager.Instance.OnAndroidSDKAlbum(playerID, iconName, imgType, imgXSize, imgYSize);
        }

        /// <summary>
        /// 安卓平台拍摄个人头像
        /// </summary>
        public static void AndroidSDKPhotograph(string playerID, string iconName)
        {
            ChannelManager.Instance.OnBtnXiangjiClick(playerID, iconName);
        }

        public static void AndroidSDKAblum(string playerID, string iconName)
        {           
            ChannelManager.Instance.OnBtnXiangceClick(playerID, iconName);
            ACTDebug.Log("相册");
        }

        /// <summary>
        /// 安卓平台拍摄剧情界面图片
        /// </summary>
        public static void AndroidSDKPlotPhotograph(string playerID, string iconName)
        {
            ACTDebug.Log("拍照");
            ChannelManager.Instance.OnBtnPlotXiangjiClick(playerID, iconName);       
        }

        public static void AndroidPlotSDKAblum(string playerID, string iconName)
        {
            ACTDebug.Log("相册");
            ChannelManager.Instance.OnBtnPlotXiangceClick(playerID, iconName);
        }

        /// <summary>
        /// 拍摄剧情剧情界面图片
        /// </summary>
        public static void AndroidSDKStoryPhotograph(string playerID, string iconName)
        {
            ChannelManager.Instance.OnBtnStoryXiangjiClick(playerID, iconName);
            ACTDebug.Log("拍照");
        }

        public static void AndroidSDKStoryAblum(string playerID, string iconName)
        {
            ChannelManager.Instance.OnBtnStoryXiangceClick(playerID, iconName);
            ACTDebug.Log("相册");
        }

        public static void AndroidSDKPosition()
        {
            ChannelManager.Instance.OnBtnMapClick();
            ACTDebug.Log("百度位置");
        }

        public static void ShareSDK()
        {
            ShareInterface.Instance.ShareImage();
        }

        public static void CaptureScreenshot()
        {
            ShareInterface.Instance.CaptureScreenshot();
        }
        #endregion
    }
}
