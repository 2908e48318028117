using System;
using System.Collections.Generic;

namespace 网关
{
    /// <summary>
    /// EDS文件
    /// </summary>
    public class EDSFile
    {
        /// <summary>
        /// 描述
        /// </summary>
        public string DescText { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public string CreateDate { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime { get; set; }
        /// <summary>
        /// 修改日期
        /// </summary>
        public string ModDate { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string ModTime { get; set; }
        /// <summary>
        /// 修改版本
        /// </summary>
        public string Revision { get; set; }
        /// <summary>
        /// 供应商网址
        /// </summary>
        public string HomeURL { get; set; }
        /// <summary>
        /// 文件集合
        /// </summary>
        public List<EDSFile> File { get; set; } = new List<EDSFile>();
    }

    /// <summary>
    /// EDS Device
    /// </summary>
    public class EDSDevice
    {
        /// <summary>
        /// 厂商代码
        /// </summary>
        public string VendCode { get; set; }
        /// <summary>
        /// 厂商名称
        /// </summary>
        public string VendName { get; set; }
        /// <summary>
        /// 产品类型
        /// </summary>
        public string ProdType { get; set; }
        /// <summary>
        /// 产品类型描述
        /// </summary>
        public string ProdTypeStr { get; set; }
        /// <summary>
        /// 产品码
        /// </summary>
        public string ProdCode { get; set; }
        /// <summary>
        /// 主版本
        /// </summary>
        public string MajRev { get; set; }
        /// <summary>
        /// 次版本
        /// </summary>
        public string MinRev { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProdName { get; set; }
    }
    /// <summary>
    /// EDSParam
    /// </summary>
    public class EDSParam
    {
        /// <summary>
        /// 保留位
        /// </summary>
        public string Reserved { get; set; }
        /// <summary>
        /// 地址link大小
        /// </summary>
        public string LinkSize { get; set; }
        /// <summary>
        /// 地址link路径
        /// </summary>
        public string LinkPath { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Descriptor { get; set; }
        /// <summary>
        /// 数据类型
        /// </summary>
        public string DataType { get; set; }
        /// <summary>
        /// 数据大小
        /// </summary>
        public string DataSize { get; set; }
        /// <summary>
        /// 参数名称
        /// </summary>
        public string ParameterName { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string UnitsString { get; set; }
        /// <summary>
        /// 帮助信息
        /// </summary>
        public string HelpString { get; set; }
        /// <summary>
        /// 最小值
        /// </summary>
        public string MinValue { get; set; }
        /// <summary>
        /// 最大值
        /// </summary>
        public string MaxValue { get; set; }
        /// <summary>
        /// 默认值
        /// </summary>
        public string DefaultValue { get; set; }
        /// <summary>
        /// 未被使用
        /// </summary>
        public string NotUsed1 { get; set; }
        /// <summary>
        /// 未被使用
        /// </summary>
        public string NotUsed2 { get; set; }
        /// <summary>
        /// 未被使用
        /// </summary>
        public string NotUsed3 { get; set; }
        /// <summary>
        /// 未被使用
        /// </summary>
        public string NotUsed4 { get; set; }
        /// <summary>
        /// 未被使用
        /// </summary>
        public string NotUsed5 { get; set; }
        /// <summary>
        /// 未被使用
        /// </summary>
        public string NotUsed6 { get; set; }
        /// <summary>
        /// 未被使用
        /// </summary>
        public string NotUsed7 { get; set; }
        /// <summary>
        /// 未被使用
        /// </summary>
        public string NotUsed8 { get; set; }
        /// <summary>
        /// 未被使用
        /// </summary>
        public string NotUsed9 { get; set; }
    }


    /// <summary>
    /// Assembly
    /// </summary>
    public class Assem
    {
        /// <summary>
        /// 对象名
        /// </summary>
        public string AssemName { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string AssemDescription { get; set; }
        /// <summary>
        /// 参数长度
        /// </summary>
        public string AssemParamSize { get; set; }
        /// <summary>
        /// 保留1
        /// </summary>
        public string AssemReserved1 { get; set; }
        /// <summary>
        /// 数据
        /// </summary>
        public string AssemData { get; set; }
        /// <summary>
        /// 保留2
        /// </summary>
        public string AssemReserved2 { get; set; }
        /// <summary>
        /// 参数集合
        /// </summary>
        public List<string> AssemParams { get; set; }

    }

    /// <summary>
    /// Connection
    /// </summary>
    public class Connection
    {
        /// <summary>
        /// 触发和传输
        /// </summary>
        public string TriggerAndTransport { get; set; }
        /// <summary>
        /// 点播
        /// </summary>
        public string PointMulticast { get; set; }
        /// <summary>
        /// 产品类型
        /// </summary>
        public string ProdType { get; set; }
        /// <summary>
        /// 产品类型描述
        /// </summary>
        public string ProdTypeStr { get; set; }
        /// <summary>
        /// 产品码
        /// </summary>
        public string ProdCode { get; set; }
        /// <summary>
        /// 主版本
        /// </summary>
        public string MajRev { get; set; }
        /// <summary>
        /// 次版本
        /// </summary>
        public string MinRev { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProdName { get; set; }
    }

    /// <summary>
    /// Param
    /// </summary>
    public class Param
    {
        /// <summary>
        /// 参数长度
        /// </summary>
        public UInt32 ValueLength { get; set; }
        /// <summary>
        /// 参数描述
        /// </summary>
        public string ParamDescription { get; set; }
    }

}
