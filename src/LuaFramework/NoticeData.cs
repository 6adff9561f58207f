using UnityEngine;

namespace LuaFramework {
    //公告数据
	public class NoticeData {
        /// <summary>
        /// 序号
        /// </summary>
        public string Order;
        /// <summary>
        /// 标题
        /// </summary>
        public string Title;
        /// <summary>
        /// 内容
        /// </summary>
        public string Content;
    }
}
