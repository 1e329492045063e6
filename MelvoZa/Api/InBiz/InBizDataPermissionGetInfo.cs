namespace MelvoZa.Api.InBiz
{
        /// <summary>
        /// 数据格式,返回信息
        /// </summary>
        public class InBizDataPermissionGetInfo
        {
            /// <summary>
            /// 主键ID
            /// </summary>
            public int UserId { get; set; }
            /// <summary>
            /// 名称
            /// </summary>
            public string Name { get; set; }


            /// <summary>
            /// 值
            /// </summary>
            public string FieldValue { get; set; }

            /// <summary>
            /// 名称
            /// </summary>
            public string FieldName { get; set; }
        }
}
