using System;
using System.Collections.Generic;

namespace 网关
{  
        /// <summary>
        /// CAN接口管理
        /// </summary>
        public class ObjectDictionaryEntry
        {
            /// <summary>
            /// 索引
            /// </summary>
            public UInt16 Index { get; set; }
            /// <summary>
            /// 参数名称
            /// </summary>
            public string ParameterName { get; set; }
            /// <summary>
            /// 对象类型
            /// </summary>
            public string ObjectType { get; set; }
            /// <summary>
            /// 数据类型
            /// </summary>
            public string DataType { get; set; }
            /// <summary>
            /// 访问类型
            /// </summary>
            public string AccessType { get; set; }
             
            /// <summary>
            /// 默认值
            /// </summary>
            public string DefaultValue { get; set; }
            /// <summary>
            /// 下限
            /// </summary>
            public string LowLimit { get; set; }
            /// <summary>
            /// 上限
            /// </summary>
            public string HighLimit { get; set; }
            /// <summary>
            /// 子索引集合
            /// </summary>
            public List<SubindexEntry> Subindices { get; set; } = new List<SubindexEntry>();
        }

        /// <summary>
        /// 子索引
        /// </summary>
        public class SubindexEntry
        {
            /// <summary>
            /// 子索引定义
            /// </summary>
            public Byte Subindex { get; set; }
            /// <summary>
            /// 参数名称
            /// </summary>
            public string ParameterName { get; set; }
            /// <summary>
            /// 数据类型
            /// </summary>
            public string DataType { get; set; }
            /// <summary>
            /// 访问类型
            /// </summary>
            public string AccessType { get; set; }
            /// <summary>
            /// 默认值
            /// </summary>
            public string DefaultValue { get; set; }
            /// <summary>
            /// 下限
            /// </summary>
            public string LowLimit { get; set; }
            /// <summary>
            /// 上限
            /// </summary>
            public string HighLimit { get; set; }
        }
}
