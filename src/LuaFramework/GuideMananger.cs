using UnityEngine;
using System.Collections.Generic;
using ActClient;

namespace LuaFramework
{
    public class GuideStepInfo
    {
        public int uiPanelId;   //当前显示的界面ID   1为战胜界面  2为废弃  3为英雄成长界面 
        public int isForced;    //是否强制存在  0为强制指引  1为非强制指引
        public string showPanel;  //界面上显示的提示面板 如果为空则不显示   格式 “battlePanel/oneGuidePanel,XinShouYinDaoWindow/newPanel”
        public List<GuideInfo> guideInfo;   //指引信息
    }

    public class GuideInfo
    {
		public int stepid;						//步骤ID
        public string des;                      //界面提示(如果为空  则不显示)
        public Vector2 despos;                  //界面的提示位置
        public string[] buttonPath;             //按钮的位置 --为一个指令多个包裹者子目录
        public int movePosUp;                   //界面点击UI元素偏移高度
        public int movePosDown;                 //点击Ui元素偏移下降的高度
        public int movePosLeft;                 //UI指引左边偏移
        public int movePosRight;                //UI指引右指引偏移
        public List<string> line;               //指引过程中要出现的文字 --TID  格式：战斗主界面，试试自动战斗吧，然后上阵术士，然后点击出战亚瑟，让我来策划一场战斗
        public string sound;                    //指引过程中的声音ID
        public string icon2;                    //出现的图片（需要显示时调用显示控件就行，调用到指引控件里面，如果显示这个控件，要等到后面的等待时间全部结束后才销毁）
        public string systemModule;               //系统模块开启名
        public int systemModuleIsOver;          //系统模块完全结束

        public int operationType;              //特殊操作类型     1为场景中元素显示  --表示从显示的地方开始指引  2为场景中元素消失
        public string luaf;                      //要执行的Lua脚本类名
        public string fun;                       //要执行的Lua脚本的方法
        public string parameter;                 //要执行的Lua脚本的参数
    }
}
