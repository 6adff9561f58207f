/*
 * Connects Unity to the current Android activity for picking images, reading a position and
 * requesting an identification string. Awake publishes the instance statically. Start calls Init,
 * which fetches the activity into jo, so every request method depends on Init having run. Image
 * requests differ in mode ("takePhoto" for camera, "takeSave" for album), image type and size
 * source. Each one sends the full size and a reduced size pair to the Java method TakePhoto. The
 * private one-string AndroidSDK*Message methods forward results to named script handlers through
 * Util.CallMethod, choosing a different handler per image type.
 */
using UnityEngine;
using SystemParam_data = EntryLoader.SystemParamsConfigEntry;

namespace LuaFramework
{
    public class ChannelManager : Manager
    {
        [HideInInspector]
        public static readonly string AppId = "com.example.sanxiao";
        [HideInInspector]
        public AndroidJavaClass jc;
        /// <summary>
        /// The current Android activity. It stays null until Init runs, and every jo.Call below
        /// needs it.
        /// </summary>
        [HideInInspector]
        public AndroidJavaObject jo;

        [HideInInspector]
        public string chanelName = string.Empty;
        [HideInInspector]
        public string chanelID = string.Empty;
        [HideInInspector]
        public string TakenDataID = string.Empty;
        [HideInInspector]
        public string TakenDataKey = string.Empty;

        /// <summary>
        /// 频道管理器
        /// </summary>
        private static ChannelManager m_instance;
        /// <summary>
        /// Set by Awake, so it is null before any instance wakes. A later instance replaces the
        /// earlier one.
        /// </summary>
        public static ChannelManager Instance
        {
            get
            {
                return m_instance;
            }
        }

        void Awake()
        {
            m_instance = this;
        }

        // Use this for initialization
        void Start()
        {
            Init();
        }


        public void Init()
        {
            // Android interop objects; these calls only work in the Android player.
            jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        }

        /// <summary>
        /// Last requested player, icon name and image type. Every image request overwrites them.
        /// </summary>
        private string playerId = string.Empty;
        private string iconName = string.Empty;
        private string imageType = "HeadIcon";

        public void OnAndroidSDKCamera(string playerID, string iconName, string imgType, int imgXSize, int imgYSize)
        {
            this.playerId = playerID;
            this.iconName = iconName;
            this.imageType = imgType;
            int imgX = imgXSize;
            int imgY = imgYSize;
            // Both dimensions are divided by the same value from Util.GetCommonNum, e.g. a result
            // of 100 turns 400 and 300 into 4 and 3. A result of 0 throws DivideByZeroException.
            int comNum = Util.GetCommonNum(imgX, imgY);
            int imgX1 = imgX / comNum;
            int imgY1 = imgY / comNum;
            // Argument order expected by TakePhoto: mode, image type, player id, icon name, full
            // width, full height, reduced width, reduced height.
            jo.Call("TakePhoto", new object[] { "takePhoto", imageType, playerID, iconName, imgX, imgY, imgX1, imgY1 });
        }

        public void OnAndroidSDKAlbum(string playerID, string iconName,string imgType,int imgXSize, int imgYSize)
        {
            this.playerId = playerID;
            this.iconName = iconName;
            this.imageType = imgType;
            int imgX = imgXSize;
            int imgY = imgYSize;
            int comNum = Util.GetCommonNum(imgX, imgY);
            int imgX1 = imgX / comNum;
            int imgY1 = imgY / comNum;
            // Same as OnAndroidSDKCamera except for the "takeSave" mode, with the size supplied by
            // the caller rather than read from config.
            jo.Call("TakePhoto", new object[] { "takeSave", imageType, playerID, iconName, imgX, imgY, imgX1, imgY1 });
        }


        private void AndroidSDKSnatchMatchIconMessage(string name)//抢夺模式的图片
        {
            Debug.Log("AndroidSDKSnatchMatchIconMessage = " + name);
            // The returned name is passed on with the "SnatchBattleIconTemp" tag to the handler
            // for this mode.
            Util.CallMethod("SnatchTreasureModeCtrl", "RefreshStoryIcon", name, "SnatchBattleIconTemp");
        }

        private void AndroidSDKCommonMessage(string data)
        {
            Debug.Log("AndroidSDKCommonMessage = " + data);
            Util.CallMethod("Game", "RefreshIconCallBack", data);
        }

        public void OnBtnXiangjiClick(string playerID, string iconName)//个人图片相机
        {
            this.playerId = playerID;
            this.iconName = iconName;
            imageType = "HeadIcon";
            // System param 6 holds the head icon size as "width,height". int.Parse throws
            // FormatException on non-numeric parts, and a value without a comma makes array[1]
            // throw IndexOutOfRangeException.
            SystemParam_data sysParam = this.EntryLoader.GetSystemParamById(6);
            string value = sysParam.value;
            string[] array = value.Split(',');
            int imgX = int.Parse(array[0]);
            int imgY = int.Parse(array[1]);
            int comNum = Util.GetCommonNum(imgX, imgY);
            int imgX1 = imgX / comNum;
            int imgY1 = imgY / comNum;
            jo.Call("TakePhoto", new object[] { "takePhoto", "HeadIcon", playerID, iconName, imgX, imgY, imgX1, imgY1 });
        }

        public void OnBtnXiangceClick(string playerID, string iconName)//个人图片相册
        {
            this.playerId = playerID;
            this.iconName = iconName;
            imageType = "HeadIcon";
            SystemParam_data sysParam = this.EntryLoader.GetSystemParamById(6);
            string value = sysParam.value;
            string[] array = value.Split(',');
            int imgX = int.Parse(array[0]);
            int imgY = int.Parse(array[1]);
            int comNum = Util.GetCommonNum(imgX, imgY);
            int imgX1 = imgX / comNum;
            int imgY1 = imgY / comNum;
            jo.Call("TakePhoto", new object[] { "takeSave", "HeadIcon", playerID, iconName, imgX, imgY, imgX1, imgY1 });
        }

        private void AndroidSDKPhotoMessage(string name)//刷新个人图片
        {
            Debug.Log("AndroidSDKPhotoMessage = " + name);
            // The change flag is set before both panels refresh, in the same call sequence.
            Util.CallMethod("PlayerSetCtrl", "SetHeadIconChangeFlag", true);
            Util.CallMethod("PlayerSetPanel", "RefreshHeadIcon", name, "HeadIconTemp");
            Util.CallMethod("CreateCtrl", "RefreshHeadIcon", name, "HeadIconTemp");
        }


        public void OnBtnStoryXiangjiClick(string playerID, string iconName)//故事图片相机
        {
            this.playerId = playerID;
            this.iconName = iconName;
            imageType = "StoryIcon";
            // Story images read their size from system param 8, with the same "width,height"
            // format and failure cases as param 6.
            SystemParam_data sysParam = this.EntryLoader.GetSystemParamById(8);
            string value = sysParam.value;
            string[] array = value.Split(',');
            int imgX = int.Parse(array[0]);
            int imgY = int.Parse(array[1]);
            int comNum = Util.GetCommonNum(imgX, imgY);
            int imgX1 = imgX / comNum;
            int imgY1 = imgY / comNum;
            jo.Call("TakePhoto", new object[] { "takePhoto", "StoryIcon", playerID, iconName, imgX, imgY, imgX1, imgY1 });
        }

        public void OnBtnStoryXiangceClick(string playerID, string iconName)//故事图片相册
        {
            this.playerId = playerID;
            this.iconName = iconName;
            imageType = "StoryIcon";
            SystemParam_data sysParam = this.EntryLoader.GetSystemParamById(8);
            string value = sysParam.value;
            string[] array = value.Split(',');
            int imgX = int.Parse(array[0]);
            int imgY = int.Parse(array[1]);
            int comNum = Util.GetCommonNum(imgX, imgY);
            int imgX1 = imgX / comNum;
            int imgY1 = imgY / comNum;
            jo.Call("TakePhoto", new object[] { "takeSave", "StoryIcon", playerID, iconName, imgX, imgY, imgX1, imgY1 });
        }

        private void AndroidSDKStoryIconMessage(string name)//刷新故事图片
        {
            Util.CallMethod("Game", "RefreshStoryOrStageIcon", name);
        }

        public void OnBtnPlotXiangjiClick(string playerID, string iconName)//剧情图片相机
        {
            this.playerId = playerID;
            this.iconName = iconName;
            imageType = "PlotIcon";
            // Plot images read their size from system param 9, in the same format.
            SystemParam_data sysParam = this.EntryLoader.GetSystemParamById(9);
            string value = sysParam.value;
            string[] array = value.Split(',');
            int imgX = int.Parse(array[0]);
            int imgY = int.Parse(array[1]);
            int comNum = Util.GetCommonNum(imgX, imgY);
            int imgX1 = imgX / comNum;
            int imgY1 = imgY / comNum;
            jo.Call("TakePhoto", new object[] { "takePhoto", "PlotIcon", playerID, iconName, imgX, imgY, imgX1, imgY1 });
        }

        public void OnBtnPlotXiangceClick(string playerID, string iconName)//剧情图片相册
        {
            this.playerId = playerID;
            this.iconName = iconName;
            imageType = "PlotIcon";
            SystemParam_data sysParam = this.EntryLoader.GetSystemParamById(9);
            string value = sysParam.value;
            string[] array = value.Split(',');
            int imgX = int.Parse(array[0]);
            int imgY = int.Parse(array[1]);
            int comNum = Util.GetCommonNum(imgX, imgY);
            int imgX1 = imgX / comNum;
            int imgY1 = imgY / comNum;
            jo.Call("TakePhoto", new object[] { "takeSave", "PlotIcon", playerID, iconName, imgX, imgY, imgX1, imgY1 });
        }

        private void AndroidSDKPlotIconMessage(string name)//刷新剧情图片
        {
            Util.CallMethod("StoryCreateInfoCtrl", "RefreshDescIcon", name, "PlotIconTemp");
        }

        private void AndroidSDKAtlasesIconMessage(string iconName)//刷新图集图片
        {
            // Passes the icon name on without a temp tag, unlike the head, plot and snatch
            // handlers.
            Util.CallMethod("MotifEditorCtrl", "RefreshAtlasesTexture", iconName);
        }

        public void OnBtnMapClick()
        {
            // AndroidJavaObject.Call returns nothing here, so the position can only arrive through
            // a separate message such as AndroidSDKMapMessage.
            jo.Call("TakePosition");
        }

        private void AndroidSDKMapMessage(string positionInfo)
        {
            Debug.Log("AndroidSDKMapMessage = " + positionInfo);
            Debug.Log("AndroidSDKMapMessage = " + positionInfo);
            // Only the first '~'-separated segment is used, e.g. "A~B~C" gives region "A". Input
            // without '~' is used whole.
            string[] array = positionInfo.Split('~');
            string regionName = array[0];
            Util.CallMethod("PersonalInfoPanel", "RefreshRegion", regionName);
        }

        //获取mac地址
        public void GetAndoridMacAddress()
        {
            // Fire-and-forget request. The identification string is not returned by this call.
            jo.Call("GetIdentification");
        }
        private void AndroidGetIdentificationMessage(string uuid)
        {
            // The same string is passed as both arguments.
            UpFile.Instance.YOnUpLoginAccount(uuid, uuid);

        }
    }
}
