/*
 * Plain data classes for the module's configuration tables, the Modbus RTU data blocks and the
 * free-protocol format. ModelInfoType groups the network settings, a list of serial-port entries,
 * a list of Modbus message entries and the RTU settings. No class here holds logic; callers fill
 * and read the fields directly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace 网关
{
    #region 1（系统配置表）
    //模块通讯配置
    public class ModelInfoType
    {
        /// <summary>
        /// All four members start as new empty objects, so a fresh ModelInfoType never has a null
        /// section.
        /// </summary>
        public NetworkInfo networkInfo = new NetworkInfo();
        public List<SerialportInfo> serialPortInfo = new List<SerialportInfo>();
        public List<ModbusCodeInfo> modbusCodeInfo = new List<ModbusCodeInfo>();
        public RTUConfigurationInfo rtuConfigurationInfo = new RTUConfigurationInfo();
    }
    public class NetworkInfo
    {
        public string ModuleID;
        public string IPAddress;
        public string MACAddress;
        public string SubnetMask;//短信模块的“串口”字段为“子网屏蔽”
        public string GatewayName ;
        public string DHCPEnableBits;
        public string ProductModel; // param[125]为产品型号  

    }
    //串口通讯配置
    public class SerialportInfo
    {
        /// <summary>
        /// These Byte fields keep only their numeric value; the codes in the trailing comments are
        /// not checked anywhere in this class.
        /// </summary>
        public Byte TransmitConfiguration;//0：RTU，1：TCP server
        public Byte ModeConfiguration;//0：Master Mode,1：Slave Pass Mode,2：Modbus TCP to RTU
        public Byte COMPort;
        public Byte MasterSlaveMode;//0：Master,1：Slave
        public UInt32 BaudRate;
        public UInt32 DataBit;//0：8bit,1：9bit
        public UInt32 StopBit;
        public UInt32 ParityBit;
        public UInt32 SpacingInterval;
        public UInt16 ReadWriteEnabled;//0：Disabled,1：Read Only,2：Read Write
        public UInt16 TCPPorts;
        public UInt16 CRC;
        public UInt16 Empty;
    }
    //报文配置表
    public class ModbusCodeInfo
    {
        public Byte OrderNumber;
        public Byte Enable;
        public Byte COMPort;
        public Byte StationNum;        
        public UInt16 Address;
        public UInt16 Length;
        public Byte Command;
        /// <summary>
        /// MarshalAs applies only when the object is marshalled, where CodeName takes a fixed 22
        /// bytes; it does not allocate the array, which stays null until assigned.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
        public Byte[] CodeName;
        public Byte Empty;
    }
    //RTU配置
    public class RTUConfigurationInfo
    {
        public UInt16 Station;
        /// <summary>
        /// Time between two commands, in milliseconds; as a UInt16 it can be at most 65535.
        /// </summary>
        public UInt16 TimeoutParameter;//两条命令之间的间隔时间，单位（ms）
        public UInt16 CloseOutput;
        public UInt16 CloseData;
    }
    #endregion    

    #region Modbus协议
    /// <summary>
    /// Modbus功能码
    /// </summary>
    public enum ModbusFunction
    {
    }
    /// <summary>
    /// Modbus RTU数据块
    /// </summary>
    public class ModbusRTUDataFram
    {
        /// <summary>
        /// 功能码
        /// </summary>
        public ModbusFunction modbusFunction;
        /// <summary>
        /// 寄存器偏移地址
        /// </summary>
        public int Address { get; set; }
        /// <summary>
        /// 寄存器长度
        /// </summary>
        public int Length { get; set; }
        /// <summary>
        /// 参数名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 是否读取
        /// </summary>
        public bool IsInput { get; set; }
    }
    #endregion

    #region 自由协议文件格式
    /// <summary>
    /// 协议格式
    /// </summary>
    public class FreeProtocol
    {
        /// <summary>
        /// 名字
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 长度
        /// </summary>
        public int Length { get; set; }
    }
    #endregion
}
