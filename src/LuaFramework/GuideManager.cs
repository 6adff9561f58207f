/*
 * Holds tutorial steps grouped into per-screen packages and decides which step to show. Packages
 * are loaded with SaveGuideDataDic and extended with SaveGuideInfoTOGuideDataDic. The server's
 * saved progress arrives through CurrStep or SetGuideProgress, and the top screen's name through
 * CurrUiName. StartGuide asks IsHaveGuide to pick the package (UIid) and step (stepId), checking
 * each step's module against the progress with IsOverNowGuide and the open screens with
 * IsHavePanel, and then hands the step to the Game script. NextGuide and PassCurrGuide advance
 * that shared UIid/stepId pair and report finished modules to the server.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;
using System.Security.Cryptography;
using ActClient;

namespace LuaFramework
{
    public class GuideManager : Manager
    {
        /// <summary>
        /// 保存所有引导数据
        /// </summary>
        public Dictionary<int, GuideStepInfo> GuideData = new Dictionary<int, GuideStepInfo>();

        /// <summary>
        /// 是否开始当前进度
        /// </summary>
        public bool IsBeginGuide = true;
        /// <summary>
        /// Server progress number. IsOverNowGuide reads its decimal digits to tell which modules
        /// are finished, and zero or below means none are.
        /// </summary>
        public long GuideProgress;

        /// <summary>
        /// 记录当前引导ID，及步数
        /// </summary>
        public int UIid;
        /// <summary>
        /// stepId counts from 1 within the package. UIid of zero or below makes IsHaveGuide search
        /// for a package by the top screen's name instead of continuing the selected one.
        /// </summary>
        public int stepId;

        /// <summary>
        /// Highest package id reached by a forced jump in IsHaveGuide; packages below it are not
        /// resumed.
        /// </summary>
        private int uiid = 0;
        private static GuideManager gmanager;

        private string uiName = string.Empty;
        /// <summary>
        /// Module of the step chosen by IsHaveGuide; NextGuide sends it to the server when a
        /// module-ending step is passed.
        /// </summary>
        private string systemM = string.Empty;
        public string UiName
        {
            get{return uiName;}
            set{uiName = value;}
        }

        /// <summary>
        /// The instance is set in Start, so this returns null until this component's Start has run.
        /// </summary>
        public static GuideManager GetInstance()
        {
            return gmanager;
        }
        void Start()
        {
            gmanager = this;
        }
        /// <summary>
        /// 保存一个引导包的数据（一个UI的数据）
        /// </summary>
        /// <param name="entry">Entry.</param>
        public void SaveGuideDataDic(EntryLoader.GuideStepInfoConfigEntry entry)
        {
            // Copies the entry into new objects, with fresh arrays and lists for button paths and
            // lines, so later changes to the entry's collections don't reach the stored data.
            GuideStepInfo gsi = new GuideStepInfo();
            gsi.uiPanelId = entry.uiPanelId;
            gsi.isForced = entry.isForced;
            gsi.showPanel = entry.showPanel;
            gsi.guideInfo = new List<GuideInfo>();
            foreach (EntryLoader.GuideInfo item in entry.guideInfo)
            {
                GuideInfo gi = new GuideInfo();
                gi.stepid = item.stepid;
                gi.des = item.des;
                gi.despos = item.despos;
                gi.buttonPath = new string[item.buttonPath.Length];
                for (int i = 0; i < item.buttonPath.Length; i++)
                {
                    gi.buttonPath[i] = item.buttonPath[i];
                }
                gi.movePosUp = item.movePosUp;
                gi.movePosDown = item.movePosDown;
                gi.movePosLeft = item.movePosLeft;
                gi.movePosRight = item.movePosRight;
                gi.line = new List<string>();
                for (int i = 0; i < item.line.Count; i++)
                {
                    gi.line.Add(item.line[i]);
                }
                gi.sound = item.sound;
                gi.icon2 = item.icon2;
                gi.systemModule = item.systemModule;
                gi.systemModuleIsOver = item.systemModuleIsOver;
                gi.operationType = item.operationType;
                gi.luaf = item.luaf;
                gi.fun = item.fun;
                gi.parameter = item.parameter;
                gsi.guideInfo.Add(gi);
           }
           // Dictionary.Add throws if a package with the same uiPanelId is already stored.
           GuideData.Add(gsi.uiPanelId, gsi);
        }
        /// <summary>
        /// 往一个引导包里添加一个新步骤
        /// </summary>
        /// <param name="key">UI ID.</param>
        /// <param name="itemInfo">Item info.</param>
        public void SaveGuideInfoTOGuideDataDic(int key, EntryLoader.GuideInfo itemInfo)
        {
            GuideInfo gi = new GuideInfo();
            gi.stepid = itemInfo.stepid;
            gi.des = itemInfo.des;
            gi.despos = itemInfo.despos;
            gi.buttonPath = new string[itemInfo.buttonPath.Length];
            for(int i = 0;i<itemInfo.buttonPath.Length;i++)
            {
                gi.buttonPath[i] = itemInfo.buttonPath[i];
            }
            gi.movePosUp    = itemInfo.movePosUp;
            gi.movePosDown  = itemInfo.movePosDown;
            gi.movePosLeft  = itemInfo.movePosLeft;
            gi.movePosRight = itemInfo.movePosRight;
            gi.line = new List<string>();
            for(int i = 0;i<itemInfo.line.Count;i++)
            {
                gi.line.Add(itemInfo.line[i]);
            }
            gi.sound = itemInfo.sound;
            gi.icon2 = itemInfo.icon2;
            gi.systemModule = itemInfo.systemModule;
            gi.systemModuleIsOver = itemInfo.systemModuleIsOver;
            gi.operationType = itemInfo.operationType;
            gi.luaf = itemInfo.luaf;
            gi.fun = itemInfo.fun;
            gi.parameter = itemInfo.parameter;
            // The package must already be stored, or the indexer throws KeyNotFoundException; the
            // step is appended after the existing ones.
            GuideData[key].guideInfo.Add(gi);
        }
        /// <summary>
        /// 获取最外层Canvas
        /// </summary>
        /// <returns>The main transform.</returns>
        public Transform GetMainTrans()
        {
            // The children of this object are the open screens that IsHavePanel scans.
            return GameObject.Find("GameManager/GUI/Camera").transform;
        }

        /// <summary>
        /// Sets the current u iname.
        /// 设置当前最上层UI的名字
        /// </summary>
        /// <param name="name">Name.</param>
        public void CurrUiName(string name)
        {
            UiName = name;
        }
        /// <summary>
        /// Sets the current step.
        /// 保存引导服务器进度
        /// </summary>
        /// <param name="step">Step.</param>
        public void CurrStep(int uiid,int step, long progress)
        {
            // Ignored while a package is selected, so the server's values only seed the guide
            // before IsHaveGuide picks one; SetGuideProgress can change the progress alone at any
            // time.
            if (UIid > 0)
            {
                return;
            }
            UIid = uiid;
            stepId = step;
            GuideProgress = progress;
        }
        /// <summary>
        /// Gets the guide progress.
        /// 获取服务器引导进度
        /// </summary>
        /// <returns>The guide progress.</returns>
        public long GetGuideProgress()
        {
            return GuideProgress;
        }
        /// <summary>
        /// Sets the guide progress.
        /// 设置服务器引导进度
        /// </summary>
        /// <param name="progress">Progress.</param>
        public void SetGuideProgress(long progress)
        {
            GuideProgress = progress;
        }

        /// <summary>
        /// Starts the guide.
        /// 开启引导
        /// </summary>
        public void StartGuide()
        {
            if (IsBeginGuide == false)
                return;
            if (IsHaveGuide())
            {
                GuideStepInfo gInfo = new GuideStepInfo();
                // IsHaveGuide has just set UIid to a stored package when it returns true, so this
                // lookup finds it.
                gInfo = GuideData[UIid];
                GuideInfo guideInfo = new GuideInfo();
                GuideInfo isOverModeInfo = new GuideInfo();
                // Picks the step matching stepId; if none matches, an empty GuideInfo is passed
                // on.
                foreach (GuideInfo info in gInfo.guideInfo)
                {

                        if (stepId == info.stepid)
                        {
                            isOverModeInfo = info;
                            break;
                        }
                }

                // The package and step are handed over before ShowGuide is called.
                Util.CallMethod("Game", "SetStepIdData", new object[] { gInfo, isOverModeInfo });
                Util.CallMethod("Game", "ShowGuide");
            }
            else
            {
                // With no step left for the open screens, the guide is closed.
                Util.CallMethod("Game", "CloseGuide");
            }
        }
        /// <summary>
        /// Nexts the guide.
        /// 进入下一个引导步骤
        /// </summary>
        public void NextGuide()
        {
            GuideStepInfo gInfo = new GuideStepInfo();
            gInfo = GuideData[UIid];
            // Advances only while stepId has not passed the package's step count. For example,
            // with 3 steps, stepId 3 moves to 4, and a further call leaves it at 4.
            if (gInfo.guideInfo.Count >= stepId)
            {
                foreach (GuideInfo info in gInfo.guideInfo)
                {

                        if (info.stepid == stepId)
                        {
                            // A step flagged systemModuleIsOver ends its module, so the server is
                            // told the next step (stepId + 1) together with the module chosen by
                            // IsHaveGuide.
                            if (info.systemModuleIsOver == 1)
                            {
                                Util.CallMethod("Game", "SendGuideStepToServer",new object[]{true,UIid,stepId + 1,systemM});
                                break;
                            }
                        }
                }
                stepId++;
            }
        }

        /// <summary>
        /// Passs the curr guide.
        /// 跳过引导，直接去下一功能引导
        /// </summary>
        public void PassCurrGuide()
        {
            string systemMId = string.Empty;
            GuideStepInfo gInfo = new GuideStepInfo();
            gInfo = GuideData[UIid];

            foreach (GuideInfo item in gInfo.guideInfo)
            {
                // Finds the module of the current step, so the whole module can be skipped below.
                if (item.stepid == stepId)
                {
                    systemMId = item.systemModule;
                    break;
                }
            }
            //指引Modes表
            foreach (GuideStepInfo item in GuideData.Values)
            {
                foreach(GuideInfo modeInfo in item.guideInfo)
                {
                    if(modeInfo.systemModule == systemMId && modeInfo.systemModuleIsOver == 1)
                    {
                        UIid = item.uiPanelId;
                        stepId = modeInfo.stepid + 1;
                        Util.CallMethod("Game", "SendGuideStepToServer", new object[] { true, UIid, stepId, systemMId });
                        StartGuide();
                    }
                }
            }
        }
        /// <summary>
        /// Determines whether this instance is have guide. 是否还有引导
        /// </summary>
        /// <returns>The is have guide.</returns>
        public bool IsHaveGuide()
        {
            // With no package selected, the first package whose showPanel is the top screen is
            // taken, and its first step whose module is not finished becomes current, overriding
            // the stepId of 1 set below. If all its modules are finished, UIid and stepId go back
            // to 0 and the search moves to the next package.
            if (UIid <= 0)
                foreach (GuideStepInfo item in GuideData.Values)
                {
                    if(item.showPanel.Equals(UiName))
                    {
                        UIid = item.uiPanelId;
                        if(item.guideInfo.Count >= stepId)
                        {
                            if(stepId <= 0)
                            {
                                stepId = 1;
                            }
                            foreach(GuideInfo info in item.guideInfo)
                            {
                                if(!IsOverNowGuide(info.systemModule))
                                {
                                    stepId = info.stepid;
                                    systemM = info.systemModule;
                                    return true;
                                }
                            }
                        }
                        UIid = 0;
                        stepId = 0;
                    }

                }
            else
            {
                // With a package selected, every unfinished step whose package screen is on top or
                // open under the camera is checked, in dictionary order.
                if (GuideData.ContainsKey(UIid))
                {
                    GuideStepInfo gInfo = new GuideStepInfo();
                    gInfo = GuideData[UIid];
                    foreach (GuideStepInfo item in GuideData.Values)
                    {
                        foreach (GuideInfo info in item.guideInfo)
                        {
                            if (!IsOverNowGuide(info.systemModule))
                            {
                                if (item.showPanel.Equals(UiName) || IsHavePanel(item.showPanel))
                                {
                                    // The count checked is that of the selected package (gInfo),
                                    // not of item, so while the selected package has steps left
                                    // only that package can match.
                                    if (gInfo.guideInfo.Count >= stepId)
                                    {
                                        if (item.uiPanelId == UIid)
                                        {
                                            // A package below the one reached by a forced jump is
                                            // not resumed.
                                            if (UIid < uiid)
                                            {
                                                return false;
                                            }
                                            UIid = item.uiPanelId;
                                            if (stepId <= 0)
                                            {
                                                stepId = 1;
                                            }
                                            systemM = info.systemModule;
                                            return true;
                                        }
                                    }
                                    else
                                    {
                                        // Once the selected package is used up, a forced package
                                        // moves the guide to id UIid + 1 at step 1. It is shown
                                        // only if that package exists, is not below uiid and has
                                        // its screen open, and UIid stays moved even when false is
                                        // returned. For example, UIid 2 with 3 steps and stepId 4
                                        // moves to package 3.
                                        if (item.isForced == 1)
                                        {
                                            ////这里是为了加强引导的，引导了一个UI后，本UI引导没结束时，下一个UI需要引导，就跳转一下，引导下一个UI
                                            UIid++;
                                            stepId = 1;
                                            if (UIid < uiid)
                                            {
                                                return false;
                                            }
                                            if (!GuideData.ContainsKey(UIid))
                                            {
                                                return false;
                                            }
                                            uiid = UIid;
                                            systemM = info.systemModule;
                                            GuideStepInfo gst = GuideData[UIid];
                                            if (gst.showPanel.Equals(UiName) || IsHavePanel(gst.showPanel))
                                            {
                                                return true;
                                            }
                                            return false;
                                        }
                                        else
                                        {
                                            // A non-forced package is taken only if its id is
                                            // higher than the selected one, and it starts at step
                                            // 1.
                                            if(item.uiPanelId > UIid)
                                            {
                                                UIid = item.uiPanelId;
                                                stepId = 1;
                                                systemM = info.systemModule;
                                                return true;
                                            }
                                        }
                                    }
                                }   
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Actives the is true.
        /// 判断路径上的控件是否已经激活 
        /// </summary>
        /// <returns><c>true</c>, if is true was actived, <c>false</c> otherwise.</returns>
        /// <param name="Fobj">Fobj.</param>
        /// <param name="path">Path.</param>
        public bool ActiveIsTrue(Transform Fobj, string path)
        {

            Transform tr = Fobj;
            // Walks the path from Fobj, skipping segments that name the current object. For every
            // other segment it steps down to the child of that name and returns false at the first
            // child that is not active itself. For example, with Fobj named A, the path A/B/C
            // checks B and then C.
            string[] strs = path.Split('/');

            for (int i = 0; i < strs.Length; i++)
            {
                if (!strs[i].Equals(tr.gameObject.name))
                {
                    string nameStr = strs[i];
                    tr = tr.FindChild(nameStr);
                    if (tr == null || !tr.gameObject.activeSelf)
                    {
                        ACTDebug.Log("界面没有打开，停止引导：" + strs[i]);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Determines whether this instance is have panel the specified ui.
        /// 当前最上层UI是否 有指定的ui
        /// </summary>
        /// <param name="ui">Ui.</param>
        private bool IsHavePanel(string ui)
        {
            bool isHave = false;
            int childeCount = GetMainTrans().childCount;
            for (int i = 0; i < childeCount - 1; i++)//这里不判断指引层
            {
                // Screens are matched by exact object name among the camera object's direct
                // children.
                if (GetMainTrans().GetChild(i).gameObject.name == ui)
                {
                    isHave = true;
                    break;
                }
            }
            return isHave;
        }

        /// <summary>
        /// Determines whether this instance is over now guide.
        /// 当前模块引导是否完成
        /// </summary>
        /// <returns><c>true</c> if this instance is over now guide; otherwise, <c>false</c>.</returns>
        public bool IsOverNowGuide(string modeId)
        {
            // Progress of zero or below means no module is finished.
            if(GuideProgress <= 0)
            {
                return false;
            }
            char[] ct = modeId.ToCharArray();
            int count = ct.Length;

            // Takes the progress digit at the module id's place value, pads it with zeros to the
            // module id's length and compares. For example, progress 3512 and module 500: 4 digits
            // against 3, so digit index 1 is 5, which gives 500 and matches, while module 200
            // would not. A module id longer than the progress never matches.
            char[] pg = GuideProgress.ToString().ToCharArray();
            int index = pg.Length;

            if (index >= count)
            {
                string str = string.Empty;
                for (int i = 0;i < index;i++)
                {
                    if(i == index -count)
                    {
                        str = pg[i].ToString();
                        break;
                    }
                }
                if(count > 0)
                {
                    for (int i = count - 1;i > 0; i--)
                    {
                        str = str + "0";
                    }
                }
                if (str.Equals(modeId))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Determines whether this instance is have guide in player.
        /// 检查玩家是否有引导信息
        /// </summary>
        /// <returns><c>true</c> if this instance is have guide in player; otherwise, <c>false</c>.</returns>
        public bool IsHaveGuideInPlayer()
        {
            string systemMId = string.Empty;
            //指引Modes表
            foreach (GuideStepInfo item in GuideData.Values)
            {
                foreach (GuideInfo modeInfo in item.guideInfo)
                {
                    if(modeInfo.systemModule == systemMId)
                    {
                         continue;
                    }
                    systemMId = modeInfo.systemModule;
                    if(!IsOverNowGuide(systemMId))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
