using System;

namespace MelvoZa.Api.Document
{
    /// <summary>
    /// 右侧面板配置
    /// </summary>
    public class PriroRo2RightSidePanel
    {
        /// <summary>
        /// 按钮Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 类型，按钮，tab页，cancel返回
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// 用于显示的文本
        /// </summary>
        public string TextZhcn { get; set; }
        /// <summary>
        /// 用于显示的文本
        /// </summary>
        public string TextEn { get; set; }

        /// <summary>
        /// 用于显示的文本   
        /// </summary>
        public string TextZhtw { get; set; }

        /// <summary>
        /// 用于显示的文本
        /// </summary>
        public string TextJp { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// 是否为系统预设的
        /// </summary>
        public bool IsSystem { get; set; }


        /// <summary>
        /// 图标
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// 操作者Id
        /// </summary>
        public int OperatorId { get; set; }

        /// <summary>
        /// 命令
        /// </summary>
        public string Command { get; set; }

        /// <summary>
        /// 是否在iOS客户端上显示
        /// </summary>
        public bool IsShow { get; set; }

        /// <summary>
        /// 面板名称，面板对应于服务端某个页面或者是某个控件
        /// </summary>
        public string RightSidePanelName { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string title { get; set; }

        /// <summary>
        /// 默认右侧块显示名称
        /// </summary>
        public string InfobarName { get; set; }

        /// <summary>
        /// 右侧tab页独有字段
        /// 内容类型，现在支持url（外部引用）
        /// </summary>
        public int ContentType { get; set; }

        /// <summary>
        /// 右侧tab页独有字段
        /// URL基础地址
        /// </summary>
        public string ContentBaseUrl { get; set; }

        /// <summary>
        /// 右侧tab页独有字段
        /// 
        /// URL地址嵌入EDoc2参数，点击tab，tab初始化调用的控件的url（会将EDoc2全局变量按约定拼装地址）
        /// </summary>
        public string ContentAddress { get; set; }

        /// <summary>
        /// 右侧tab页独有字段
        /// 参数设置（传入标识，参数1|参数2|参数3），在参数设置中对应ContentAddress 带过去的参数
        /// </summary>
        public string ParameterSet { get; set; }

    }
}
