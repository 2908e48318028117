/*
 * Generates a device description file from the gateway's settings grids. The click handler picks
 * an .xml, .eds or .cspp target from the device combo's index, reserves an unused file name in the
 * working directory and hands off to the matching generator. For the .eds case it first runs
 * 数据长度计算, which scans the COM command table and stores the input and output byte lengths in two
 * string fields that the EDS call then reads, so that step must come first. PN_Text初始化 builds two
 * parallel lists of text ids and display values: fixed entries, plus four extra entries for each
 * COM port set to free protocol. The remaining string fields hold fixed attribute values, each
 * named after its element path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using thinger.DataConvertLib;
namespace 网关
{
    public partial class Form1 : Form
    {
        #region 变量
        /// <summary>
        /// 概要描述 - Text - Value
        /// </summary>
        private const string g_ProfileBody_DeviceIdentity_InfoText_TextId_value = "https://www.vendor.example/";
        /// <summary>
        /// ModuleItem - VirtualSubmoduleList - VirtualSubmoduleItem - IOData - Input - DataItem(0) - Value，不可修改
        /// </summary>
        private const string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Input_DataItem_TextId_value = "Input bytes";
        /// <summary>
        /// ModuleItem - VirtualSubmoduleList - VirtualSubmoduleItem - IOData - Output - DataItem(0) - Value，不可修改
        /// </summary>
        private const string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Output_DataItem_TextId_value = "Output bytes";
        /// <summary>
        /// LogBookEntryList - LogBookEntryItem - ErrorCode2Value - Name - Value，不可修改
        /// </summary>
        private const string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_LogBookEntryList_LogBookEntryItem_ErrorCode2Value_Name_TextId_value = "Custom Logbook entry";
        /// <summary>
        /// MODBUS_RTU命令列的指令名称
        /// </summary>
        private const string g_MB指令_01_Read_Coils = "01 Read Coils";
        /// <summary>
        /// These names are compared as exact text against the MB指令 cell. A row whose text differs
        /// in any character counts as neither read nor write, adds no bytes and joins no parameter
        /// list. 02, like 01, is counted as one bit per item and packed into whole bytes.
        /// </summary>
        private const string g_MB指令_02_Read_Status = "02 Read Status";
        /// <summary>
        /// Counted as two input bytes per item in 数据长度计算, so 10 registers add 20 bytes.
        /// </summary>
        private const string g_MB指令_03_Read_Hold_Registers = "03 Read Hold Registers";
        /// <summary>
        /// Same two-bytes-per-item rule as 03 when input length is summed.
        /// </summary>
        private const string g_MB指令_04_Read_Input_Registers = "04 Read Input Registers";
        /// <summary>
        /// Adds exactly one output byte, whatever number sits in the quantity cell.
        /// </summary>
        private const string g_MB指令_05_Write_Coil = "05 Write Coil";
        /// <summary>
        /// Adds exactly two output bytes, whatever number sits in the quantity cell.
        /// </summary>
        private const string g_MB指令_06_Write_Register = "06 Write Register";
        /// <summary>
        /// The quantity is packed eight items per byte and rounded up, so 9 items take 2 bytes and
        /// 8 items take 1.
        /// </summary>
        private const string g_MB指令_15_Write_Coils = "15 Write Coils";
        /// <summary>
        /// Two output bytes per item, so a quantity of 5 adds 10 bytes.
        /// </summary>
        private const string g_MB指令_16_Write_Registers = "16 Write Registers";
        /// <summary>
        /// COM口模式，[2]为自由协议
        /// </summary>
        private string[] 主从模式 = { "主站", "从站", "自由协议" };
        /// <summary>
        /// ExternalTextList - Text - TextId，由PN_Text初始化填写
        /// </summary>
        private List<string> Text_TextId;
        /// <summary>
        /// ExternalTextList - Text - Value，与Text_TextId一一对应
        /// </summary>
        private List<string> Text_Value;
        /// <summary>
        /// 文件开头的注释
        /// </summary>
        private string PNComment解析标记 = "PROFINET GSDML file of the serial gateway";
        /// <summary>
        /// schemaLocation的四段，依次相接：命名空间、空格、xsd目录、xsd文件名
        /// </summary>
        private string g_SchemaLocation_Namespace = "http://www.profibus.com/GSDML/2003/11/DeviceProfile";
        /// <summary>
        /// Sits between the namespace and the xsd location. The four parts are joined with no
        /// separators of their own, so an empty value here would run the namespace straight into
        /// the folder path.
        /// </summary>
        private string g_SchemaLocation_Separator = " ";
        /// <summary>
        /// The doubled backslashes are C# escapes, so the folder text is ..\xsd\ with a single
        /// backslash in each place: a relative path one level up.
        /// </summary>
        private string g_SchemaLocation_XsdFolder = "..\\xsd\\";
        /// <summary>
        /// Appended directly after the folder part, which already ends in a backslash, so no
        /// separator is needed between them.
        /// </summary>
        private string g_SchemaLocation_XsdFile = "GSDML-DeviceProfile-V2.35.xsd";
        /// <summary>
        /// COM口参数表的列号
        /// </summary>
        private enum 判LT_设定_名称_COM口
        {
            /// <summary>
            /// Column 6 of the COM parameter table holds each port's mode text. PN_Text初始化 reads
            /// this column for rows 0 to 5 and compares it with 主从模式[2] to decide which ports get
            /// text entries.
            /// </summary>
            _设定 = 6,
        }
        /// <summary>
        /// COM口命令表的列号
        /// </summary>
        private enum 启用_起始地址_数量_MB指令_COM口
        {
            /// <summary>
            /// A null or empty cell in this column ends the row scan, both in 数据长度计算 and in the EDS
            /// branch of the click handler. Any rows below the first blank one are left out, even
            /// if they are filled in.
            /// </summary>
            _启用 = 1,
            _COM口 = 2,
            /// <summary>
            /// Expected to hold one of the g_MB指令 names; both the grouping and the byte counts
            /// depend on an exact string match with those constants.
            /// </summary>
            _MB指令 = 4,
            _起始地址 = 5,
            /// <summary>
            /// Parsed with Convert.ToUInt32 for every scanned row, including 05 and 06 rows whose
            /// byte count does not use it. A non-numeric value there still throws FormatException,
            /// and a negative one throws OverflowException.
            /// </summary>
            _数量 = 6,
        }
        /// <summary>
        /// ProfileHeader - ProfileIdentification
        /// </summary>
        private string g_ProfileHeader_ProfileIdentification = "PROFINET Device Profile";
        /// <summary>
        /// ProfileHeader - ProfileRevision
        /// </summary>
        private string g_ProfileHeader_ProfileRevision = "1.00";
        /// <summary>
        /// ProfileHeader - ProfileName
        /// </summary>
        private string g_ProfileHeader_ProfileName = "Device Profile for PROFINET Devices";
        /// <summary>
        /// ProfileHeader - ProfileSource
        /// </summary>
        private string g_ProfileHeader_ProfileSource = "PROFIBUS Nutzerorganisation e. V. (PNO)";
        /// <summary>
        /// ProfileHeader - ProfileClassID
        /// </summary>
        private string g_ProfileHeader_ProfileClassID = "Device";
        /// <summary>
        /// ProfileHeader - ISO15745Reference - ISO15745Part
        /// </summary>
        private string g_ProfileHeader_ISO15745Reference_ISO15745Part = "4";
        /// <summary>
        /// ProfileHeader - ISO15745Reference - ISO15745Edition
        /// </summary>
        private string g_ProfileHeader_ISO15745Reference_ISO15745Edition = "1";
        /// <summary>
        /// ProfileHeader - ISO15745Reference - ProfileTechnology
        /// </summary>
        private string g_ProfileHeader_ISO15745Reference_ProfileTechnology = "GSDML";
        /// <summary>
        /// DeviceIdentity - VendorID
        /// </summary>
        private string g_ProfileBody_DeviceIdentity_VendorID = "0x0C5C";
        /// <summary>
        /// DeviceIdentity - InfoText_TextId
        /// </summary>
        private string g_ProfileBody_DeviceIdentity_InfoText_TextId = "IDT_INFO_Device";
        /// <summary>
        /// DeviceIdentity - VendorName_Value
        /// </summary>
        private string g_ProfileBody_DeviceIdentity_VendorName_Value = "Prisania";
        /// <summary>
        /// DeviceFunction - Family - MainFamily
        /// </summary>
        private string g_ProfileBody_DeviceFunction_Family_MainFamily = "Gateway";
        /// <summary>
        /// DeviceFunction - Family - ProductFamily
        /// </summary>
        private string g_ProfileBody_DeviceFunction_Family_ProductFamily = "Modbus Gateway";
        /// <summary>
        /// DeviceAccessPointItem - ID
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ID = "IDD_1";
        /// <summary>
        /// DeviceAccessPointItem - PNIO_Version
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_PNIO_Version = "V2.35";
        /// <summary>
        /// DeviceAccessPointItem - PhysicalSlots
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_PhysicalSlots = "0..7";
        /// <summary>
        /// DeviceAccessPointItem - ModuleIdentNumber
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ModuleIdentNumber = "0x00000001";
        /// <summary>
        /// DeviceAccessPointItem - MinDeviceInterval
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_MinDeviceInterval = "32";
        /// <summary>
        /// DeviceAccessPointItem - DNS_CompatibleName
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_DNS_CompatibleName = "pn-modbus-gateway";
        /// <summary>
        /// DeviceAccessPointItem - FixedInSlots
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_FixedInSlots = "0";
        /// <summary>
        /// DeviceAccessPointItem - ObjectUUID_LocalIndex
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ObjectUUID_LocalIndex = "1";
        /// <summary>
        /// DeviceAccessPointItem - DeviceAccessSupported
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_DeviceAccessSupported = "false";
        /// <summary>
        /// DeviceAccessPointItem - MultipleWriteSupported
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_MultipleWriteSupported = "true";
        /// <summary>
        /// DeviceAccessPointItem - CheckDeviceID_Allowed
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_CheckDeviceID_Allowed = "true";
        /// <summary>
        /// DeviceAccessPointItem - NameOfStationNotTransferable
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_NameOfStationNotTransferable = "false";
        /// <summary>
        /// DeviceAccessPointItem - LLDP_NoD_Supported
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_LLDP_NoD_Supported = "true";
        /// <summary>
        /// DeviceAccessPointItem - ResetToFactoryModes
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ResetToFactoryModes = "1..2";
        /// <summary>
        /// DeviceAccessPointItem - ModuleInfo - Name_TextId
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ModuleInfo_Name_TextId = "IDT_NAME_DAP1";
        /// <summary>
        /// DeviceAccessPointItem - ModuleInfo - InfoText_TextId
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ModuleInfo_InfoText_TextId = "IDT_INFO_DAP1";
        /// <summary>
        /// DeviceAccessPointItem - ModuleInfo - VendorName_Value
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ModuleInfo_VendorName_Value = "Prisania";
        /// <summary>
        /// DeviceAccessPointItem - ModuleInfo - OrderNumber_Value
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ModuleInfo_OrderNumber_Value = "PN Modbus Gateway";
        /// <summary>
        /// DeviceAccessPointItem - ModuleInfo - HardwareRelease_Value
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ModuleInfo_HardwareRelease_Value = "1.0";
        /// <summary>
        /// DeviceAccessPointItem - ModuleInfo - SoftwareRelease_Value
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ModuleInfo_SoftwareRelease_Value = "V1.0.0";
        /// <summary>
        /// DeviceAccessPointItem - CertificationInfo - ConformanceClass
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_CertificationInfo_ConformanceClass = "B";
        /// <summary>
        /// DeviceAccessPointItem - CertificationInfo - ApplicationClass
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_CertificationInfo_ApplicationClass = "";
        /// <summary>
        /// DeviceAccessPointItem - CertificationInfo - NetloadClass
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_CertificationInfo_NetloadClass = "I";
        /// <summary>
        /// DeviceAccessPointItem - IOConfigData - MaxInputLength
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_IOConfigData_MaxInputLength = "244";
        /// <summary>
        /// DeviceAccessPointItem - IOConfigData - MaxOutputLength
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_IOConfigData_MaxOutputLength = "244";
        /// <summary>
        /// UseableModules - ModuleItemRef - ModuleItemTarget
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_UseableModules_ModuleItemRef_ModuleItemTarget = "IDM_MODBUS";
        /// <summary>
        /// UseableModules - ModuleItemRef - AllowedInSlots
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_UseableModules_ModuleItemRef_AllowedInSlots = "1..7";
        /// <summary>
        /// UseableModules - ModuleItemRef - ModuleItemTarget，后接COM口号
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_UseableModules_ModuleItemRef_ModuleItemTarget_Com = "IDM_COM";
        /// <summary>
        /// DeviceAccessPointItem - VirtualSubmoduleList - VirtualSubmoduleItem - ID
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_VirtualSubmoduleList_VirtualSubmoduleItem_ID = "IDS_DAP1";
        /// <summary>
        /// DeviceAccessPointItem - VirtualSubmoduleList - VirtualSubmoduleItem - SubmoduleIdentNumber
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_VirtualSubmoduleList_VirtualSubmoduleItem_SubmoduleIdentNumber = "0x00000001";
        /// <summary>
        /// DeviceAccessPointItem - VirtualSubmoduleList - VirtualSubmoduleItem - Writeable_IM_Records
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_VirtualSubmoduleList_VirtualSubmoduleItem_Writeable_IM_Records = "1 2 3";
        /// <summary>
        /// DeviceAccessPointItem - VirtualSubmoduleList - VirtualSubmoduleItem - MayIssueProcessAlarm
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_VirtualSubmoduleList_VirtualSubmoduleItem_MayIssueProcessAlarm = "false";
        /// <summary>
        /// DeviceAccessPointItem - VirtualSubmoduleItem - ModuleInfo - Name_TextId
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_VirtualSubmoduleList_ModuleInfo_Name_TextId = "IDT_NAME_DAP1";
        /// <summary>
        /// DeviceAccessPointItem - VirtualSubmoduleItem - ModuleInfo - InfoText_TextId
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_VirtualSubmoduleList_ModuleInfo_InfoText_TextId = "IDT_INFO_DAP1";
        /// <summary>
        /// SystemDefinedSubmoduleList - InterfaceSubmoduleItem - ID
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_ID = "IDS_I";
        /// <summary>
        /// SystemDefinedSubmoduleList - InterfaceSubmoduleItem - SubmoduleIdentNumber
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_SubmoduleIdentNumber = "0x00008000";
        /// <summary>
        /// SystemDefinedSubmoduleList - InterfaceSubmoduleItem - SubslotNumber
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_SubslotNumber = "32768";
        /// <summary>
        /// SystemDefinedSubmoduleList - InterfaceSubmoduleItem - TextId
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_TextId = "IDT_NAME_IS";
        /// <summary>
        /// SystemDefinedSubmoduleList - InterfaceSubmoduleItem - SupportedRT_Classes
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_SupportedRT_Classes = "RT_CLASS_1";
        /// <summary>
        /// SystemDefinedSubmoduleList - InterfaceSubmoduleItem - SupportedProtocols
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_SupportedProtocols = "SNMP;LLDP";
        /// <summary>
        /// SystemDefinedSubmoduleList - InterfaceSubmoduleItem - NetworkComponentDiagnosisSupported
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_NetworkComponentDiagnosisSupported = "false";
        /// <summary>
        /// SystemDefinedSubmoduleList - InterfaceSubmoduleItem - PTP_BoundarySupported
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_PTP_BoundarySupported = "true";
        /// <summary>
        /// SystemDefinedSubmoduleList - InterfaceSubmoduleItem - DCP_BoundarySupported
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_DCP_BoundarySupported = "true";
        /// <summary>
        /// InterfaceSubmoduleItem - ApplicationRelations - StartupMode
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_ApplicationRelations_StartupMode = "Advanced";
        /// <summary>
        /// InterfaceSubmoduleItem - ApplicationRelations - TimingProperties - SendClock
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_ApplicationRelations_TimingProperties_SendClock = "32";
        /// <summary>
        /// InterfaceSubmoduleItem - ApplicationRelations - TimingProperties - ReductionRatio
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_ApplicationRelations_TimingProperties_ReductionRatio = "1 2 4 8 16 32 64 128 256 512";
        /// <summary>
        /// SystemDefinedSubmoduleList - PortSubmoduleItem - ID
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_PortSubmoduleItem_ID = "IDS_P1";
        /// <summary>
        /// SystemDefinedSubmoduleList - PortSubmoduleItem - SubmoduleIdentNumber
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_PortSubmoduleItem_SubmoduleIdentNumber = "0x00008001";
        /// <summary>
        /// SystemDefinedSubmoduleList - PortSubmoduleItem - SubslotNumber
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_PortSubmoduleItem_SubslotNumber = "32769";
        /// <summary>
        /// SystemDefinedSubmoduleList - PortSubmoduleItem - TextId
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_PortSubmoduleItem_TextId = "IDT_NAME_PS1";
        /// <summary>
        /// SystemDefinedSubmoduleList - PortSubmoduleItem - MaxPortRxDelay
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_PortSubmoduleItem_MaxPortRxDelay = "350";
        /// <summary>
        /// SystemDefinedSubmoduleList - PortSubmoduleItem - MaxPortTxDelay
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_PortSubmoduleItem_MaxPortTxDelay = "160";
        /// <summary>
        /// PortSubmoduleItem - MAUTypeList - MAUTypeItem1_Value
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_PortSubmoduleItem_MAUTypeList_MAUTypeItem1_Value = "16";
        /// <summary>
        /// PortSubmoduleItem - MAUTypeList - MAUTypeItem2_Value
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_PortSubmoduleItem_MAUTypeList_MAUTypeItem2_Value = "15";
        /// <summary>
        /// PortSubmoduleItem - MAUTypeList - MAUTypeItem3_Value
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_PortSubmoduleItem_MAUTypeList_MAUTypeItem3_Value = "11";
        /// <summary>
        /// DeviceAccessPointItem - Graphics - GraphicItemRef - Type
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_Graphics_GraphicItemRef_Type = "DeviceSymbol";
        /// <summary>
        /// DeviceAccessPointItem - Graphics - GraphicItemRef - GraphicItemTarget
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_Graphics_GraphicItemRef_GraphicItemTarget = "IDG_1";
        /// <summary>
        /// ModuleItem - ID
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_ID = "IDM_MODBUS";
        /// <summary>
        /// ModuleItem - ModuleIdentNumber
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_ModuleIdentNumber = "0x00000030";
        /// <summary>
        /// ModuleItem - ModuleInfo - Name_TextId
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_ModuleInfo_Name_TextId = "IDT_NAME_MODULE_MODBUS";
        /// <summary>
        /// ModuleItem - ModuleInfo - InfoText_TextId
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_ModuleInfo_InfoText_TextId = "IDT_INFO_MODULE_MODBUS";
        /// <summary>
        /// ModuleItem - ModuleInfo - HardwareRelease_Value
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_ModuleInfo_HardwareRelease_Value = "1.0";
        /// <summary>
        /// ModuleItem - ModuleInfo - SoftwareRelease_Value
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_ModuleInfo_SoftwareRelease_Value = "1.0";
        /// <summary>
        /// ModuleItem - VirtualSubmoduleList - VirtualSubmoduleItem - ID
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_ID = "IDSM_MODBUS";
        /// <summary>
        /// ModuleItem - VirtualSubmoduleList - VirtualSubmoduleItem - SubmoduleIdentNumber
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_SubmoduleIdentNumber = "0x00000130";
        /// <summary>
        /// ModuleItem - VirtualSubmoduleList - VirtualSubmoduleItem - MayIssueProcessAlarm
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_MayIssueProcessAlarm = "false";
        /// <summary>
        /// ModuleItem - VirtualSubmoduleList - VirtualSubmoduleItem - IOData - Input - DataItem - DataType
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Input_DataItem_DataType = "OctetString";
        /// <summary>
        /// ModuleItem - VirtualSubmoduleList - VirtualSubmoduleItem - IOData - Input - DataItem - Length，由数据长度计算赋值
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Input_DataItem_Length;
        /// <summary>
        /// ModuleItem - VirtualSubmoduleList - VirtualSubmoduleItem - IOData - Input - DataItem - TextId
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Input_DataItem_TextId = "IDT_DATA_INPUT";
        /// <summary>
        /// ModuleItem - VirtualSubmoduleList - VirtualSubmoduleItem - IOData - Input - DataItem - UseAsBits
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Input_DataItem_UseAsBits = "false";
        /// <summary>
        /// ModuleItem - VirtualSubmoduleList - VirtualSubmoduleItem - IOData - Output - DataItem - DataType
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Output_DataItem_DataType = "OctetString";
        /// <summary>
        /// ModuleItem - VirtualSubmoduleList - VirtualSubmoduleItem - IOData - Output - DataItem - Length，由数据长度计算赋值
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Output_DataItem_Length;
        /// <summary>
        /// ModuleItem - VirtualSubmoduleList - VirtualSubmoduleItem - IOData - Output - DataItem - TextId
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Output_DataItem_TextId = "IDT_DATA_OUTPUT";
        /// <summary>
        /// ModuleItem - VirtualSubmoduleList - VirtualSubmoduleItem - IOData - Output - DataItem - UseAsBits
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Output_DataItem_UseAsBits = "false";
        /// <summary>
        /// ModuleItem - VirtualSubmoduleList - VirtualSubmoduleItem - ModuleInfo - Name_TextId
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_ModuleInfo_Name_TextId = "IDT_NAME_MODULE_MODBUS";
        /// <summary>
        /// ModuleItem - VirtualSubmoduleList - VirtualSubmoduleItem - ModuleInfo - InfoText_TextId
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_ModuleInfo_InfoText_TextId = "IDT_INFO_MODULE_MODBUS";
        /// <summary>
        /// ModuleList - 注释，后接COM口号
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_Com = "COM";
        /// <summary>
        /// ModuleItem - ModuleIdentNumber，后接COM口号
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_ModuleIdentNumber_Com = "0x0000004";
        /// <summary>
        /// ModuleItem - ModuleInfo - Name_TextId，后接COM口号
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_ModuleInfo_Name_TextId_Com = "TOK_Name_COM";
        /// <summary>
        /// ModuleItem - ModuleInfo - InfoText_TextId，后接COM口号
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_ModuleInfo_InfoText_TextId_Com = "TOK_InfoText_COM";
        /// <summary>
        /// ModuleItem - VirtualSubmoduleList - VirtualSubmoduleItem - ID，后接130加COM口号
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_ID_Com = "IDSM_COM";
        /// <summary>
        /// ModuleItem - VirtualSubmoduleList - VirtualSubmoduleItem - SubmoduleIdentNumber，后接130加COM口号
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_SubmoduleIdentNumber_Com = "0x00000";
        /// <summary>
        /// ModuleItem - VirtualSubmoduleList - VirtualSubmoduleItem - IOData - Input - DataItem - TextId，接在"COM"与COM口号之后
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Input_DataItem_TextId_Com = "_RX_DATA";
        /// <summary>
        /// ModuleItem - VirtualSubmoduleList - VirtualSubmoduleItem - IOData - Output - DataItem - TextId，接在"COM"与COM口号之后
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Output_DataItem_TextId_Com = "_TX_DATA";
        /// <summary>
        /// ModuleItem - VirtualSubmoduleList - VirtualSubmoduleItem - ModuleInfo - Name_TextId，后接COM口号
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_ModuleInfo_Name_TextId_Com = "TOK_Name_COM";
        /// <summary>
        /// ModuleItem - VirtualSubmoduleList - VirtualSubmoduleItem - ModuleInfo - InfoText_TextId，后接COM口号
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_ModuleInfo_InfoText_TextId_Com = "TOK_InfoText_COM";
        /// <summary>
        /// LogBookEntryList - LogBookEntryItem - Status
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_LogBookEntryList_LogBookEntryItem_Status = "2130432";
        /// <summary>
        /// LogBookEntryList - LogBookEntryItem - ErrorCode2Value - Name - TextId
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_LogBookEntryList_LogBookEntryItem_ErrorCode2Value_Name_TextId = "IDT_CUSTOM_LOGBOOK_1";
        /// <summary>
        /// GraphicsList - GraphicItem - ID
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_GraphicsList_GraphicItem_ID = "IDG_1";
        /// <summary>
        /// GraphicsList - GraphicItem - GraphicFile
        /// </summary>
        private string g_ProfileBody_ApplicationProcess_DeviceAccessPointList_GraphicsList_GraphicItem_GraphicFile = "GSDML-0C5C-0002-ModbusGateway";
        #endregion
        #region 函数
        #region GetUniqueFileName
        /// <summary>
        /// 路径下不重名的文件名，规则同CsppFileGenerator
        /// </summary>
        private string GetUniqueFileName(string 路径, string 文件名)
        {
            // Keeps names chosen here on the same uniqueness rule as the .cspp generator. The
            // click handler uses the returned string both as the EDS write target and, through
            // Path.GetFileName, in its status message.
            return CsppFileGenerator.GetUniqueFileName(路径, 文件名);
        }
        #endregion
        #region 生成
        /// <summary>
        /// 按cmb_DeviceName选中的设备，把描述文件（PROFINET .xml、EtherNet/IP .eds、CC-Link IE Field Basic .cspp）写到当前目录
        /// </summary>
        private void Button_生成_Click(object sender, EventArgs e)
        {
            // Files go to the process's working directory, which depends on how the program was
            // launched and need not be the executable's folder.
            string 路径 = Directory.GetCurrentDirectory();
            // Base name without extension; the extension is picked from the combo index below.
            string 文件名 = this.textBox_XML名称.Text;
            // Stays 0 for index 0, which neither parses the ID box nor passes an ID to its
            // generator.
            UInt16 设备ID = 0;
            // Only the .eds and .cspp branches pass the ID on, so only they validate it.
            // UInt16.TryParse rejects blank text, letters and numbers outside 0..65535 such as
            // 70000 or -1; such input ends here with a message and no file written.
            if (this.cmb_DeviceName.SelectedIndex != 0 && !UInt16.TryParse(this.TB_设备ID.Text, out 设备ID))
            {
                // The early return leaves 设备ID and all fields unchanged, so nothing from this
                // click reaches a generator.
                this.textBox_信息提示3.Text = "设备ID须为0到65535的数字，未生成文件";
                return;
            }
            // The extension array is indexed by combo position, so the combo items must stay in
            // the order xml, eds, cspp. An index of -1 (nothing selected) or a fourth item throws
            // IndexOutOfRangeException here, before any file is written. Only the EDS branch
            // writes to the name reserved here; the other two branches receive the directory and
            // base name.
            string 文件 = GetUniqueFileName(路径, 文件名 + new[] { ".xml", ".eds", ".cspp" }[this.cmb_DeviceName.SelectedIndex]);
            if (this.cmb_DeviceName.SelectedIndex == 0)
            {
                // Gets the directory and the bare base name, not the unique name computed above,
                // and no device ID.
                this.GenerateEtherCATXml_PN(路径, 文件名);
            }
            else if (this.cmb_DeviceName.SelectedIndex == 1)
            {
                // Must run before the EDS call because it refreshes the two IOData length fields
                // passed as the last two arguments. Skipped, those fields would still hold an
                // earlier run's values, or null on the first click.
                this.数据长度计算();
                // Both lists are recreated on every click, so parameters from an earlier
                // generation are not appended a second time.
                InputParams = new List<Param>();
                OutputParams = new List<Param>();
                // 与数据长度计算相同：允许为空的行结束计数；读命令进InputParams，写命令进OutputParams
                for (short i = 0; i < this.EtherCAT网关_COM口命令表.RowCount - 1; i++)
                {
                    // i stops before the table's last row, the same bound 数据长度计算 uses, so both
                    // scans cover the same rows.
                    DataGridViewRow 行 = this.EtherCAT网关_COM口命令表.Rows[i];
                    if (行.Cells[(int)启用_起始地址_数量_MB指令_COM口._启用].Value == null || 行.Cells[(int)启用_起始地址_数量_MB指令_COM口._启用].Value.ToString() == "") { break; }
                    // A row whose enable cell has text but whose instruction cell is null throws
                    // NullReferenceException on this ToString.
                    string 指令 = 行.Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString();
                    // ValueLength takes the raw item count, not bytes, whereas the lengths from
                    // 数据长度计算 are in bytes: 10 holding registers give ValueLength 10 but 20 input
                    // bytes. Convert.ToString turns a null name cell into an empty description
                    // rather than throwing.
                    Param 参数 = new Param { ValueLength = Convert.ToUInt32(行.Cells[(int)启用_起始地址_数量_MB指令_COM口._数量].Value.ToString()), ParamDescription = Convert.ToString(行.Cells[this.RTU名称.Index].Value) };
                    // Read commands fill InputParams using the same read/write grouping as 数据长度计算,
                    // so the list contents and the byte totals describe the same rows.
                    if (指令 == g_MB指令_01_Read_Coils || 指令 == g_MB指令_02_Read_Status || 指令 == g_MB指令_03_Read_Hold_Registers || 指令 == g_MB指令_04_Read_Input_Registers)
                    {
                        // Parameters keep table order within each list, so reordering grid rows
                        // reorders the EDS parameters.
                        InputParams.Add(参数);
                    }
                    else if (指令 == g_MB指令_05_Write_Coil || 指令 == g_MB指令_06_Write_Register || 指令 == g_MB指令_15_Write_Coils || 指令 == g_MB指令_16_Write_Registers)
                    {
                        // A row whose instruction matches none of the eight names reaches neither
                        // list and produces no error.
                        OutputParams.Add(参数);
                    }
                }
                // The EDS text is built from the device ID, the combo's display text, both
                // parameter lists and the two length strings, which already include the 2 extra
                // bytes added by 数据长度计算. File.WriteAllText creates the uniquely named file, or
                // replaces it if it exists.
                File.WriteAllText(文件, new EdsFileGenerator().GenerateEdsContent(设备ID, this.cmb_DeviceName.Text, InputParams, OutputParams,
                    g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Input_DataItem_Length,
                    g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Output_DataItem_Length));
            }
            else
            {
                // Like the xml branch, the cspp generator receives the directory and base name
                // rather than the unique name computed above.
                new CsppFileGenerator().GenerateCsppFile(路径, 文件名, 设备ID, this.cmb_DeviceName.Text);
            }
            // Reports the name returned by GetUniqueFileName, whichever branch ran.
            this.textBox_信息提示3.Text = "已生成 " + Path.GetFileName(文件) + "，目录：" + 路径;
        }
        #endregion
        #region 数据长度计算
        /// <summary>
        /// 数据长度计算
        /// </summary>
        public void 数据长度计算()
        {
            // Totals are summed over every scanned row, whichever COM port the row belongs to; the
            // COM column is not read here.
            uint write_byte_length = 0;
            uint read_byte_length = 0;
            // Same row range and same stop-at-blank rule as the EDS loop in the click handler. If
            // either loop changes alone, the parameter lists and the lengths would describe
            // different rows.
            for (short i = 0; i < this.EtherCAT网关_COM口命令表.RowCount - 1; i++)
            {
                if (this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._启用].Value == null || this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._启用].Value.ToString() == "") { break; }
                // Parsed before the instruction is checked, so a bad quantity throws even for rows
                // whose command does not use the value.
                uint 个数 = Convert.ToUInt32(this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._数量].Value.ToString());
                // Write group: only these four names add to the output total.
                if (this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_05_Write_Coil || this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_06_Write_Register || this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_15_Write_Coils || this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_16_Write_Registers)
                {
                    if (this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_05_Write_Coil)
                    {
                        // 05 writes a single coil, so one byte is counted and 个数 is not used.
                        write_byte_length += 1;
                    }
                    else if (this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_06_Write_Register)
                    {
                        // 06 writes a single register, so two bytes are counted and 个数 is not
                        // used.
                        write_byte_length += 2;
                    }
                    else if (this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_15_Write_Coils)
                    {
                        // Integer ceiling of 个数/8: 9 coils give 9/8 = 1 plus 1 for the remainder,
                        // so 2 bytes; 16 coils give 2 + 0 = 2; 0 coils give 0. The 0u/1u literals
                        // keep the conditional as uint so the sum stays unsigned.
                        write_byte_length += 个数 / 8 + (个数 % 8 == 0 ? 0u : 1u);
                    }
                    else if (this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_16_Write_Registers)
                    {
                        // Two bytes per register: 5 registers add 10 bytes.
                        write_byte_length += 2 * 个数;
                    }
                }
                // This test is separate from the write test, but no name belongs to both groups,
                // so each row adds to at most one total.
                if (this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_01_Read_Coils || this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_02_Read_Status || this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_03_Read_Hold_Registers || this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_04_Read_Input_Registers)
                {
                    if (this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_01_Read_Coils)
                    {                        
                        // Coils pack eight per byte, rounded up: 13 coils give 1 + 1 = 2 bytes.
                        read_byte_length += 个数 / 8 + (个数 % 8 == 0 ? 0u : 1u);
                    }
                    else if (this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_02_Read_Status)
                    {
                        // Same packing as 01: 20 inputs give 2 + 1 = 3 bytes.
                        read_byte_length += 个数 / 8 + (个数 % 8 == 0 ? 0u : 1u);
                    }
                    else if (this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_03_Read_Hold_Registers)
                    {
                        // Two bytes per register: 10 registers give 20 bytes.
                        read_byte_length += 2 * 个数;
                    }
                    else if (this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_04_Read_Input_Registers)
                    {
                        // Same two-bytes-per-item rule as 03.
                        read_byte_length += 2 * 个数;
                    }
                }
            }
            // Both totals get 2 extra bytes before being stored as decimal strings. With a single
            // 03 row of 10 registers and no write rows, input becomes "22" and output "2".
            g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Output_DataItem_Length = (2 + write_byte_length).ToString();
            // With no scanned rows both lengths are "2", so neither value is ever below 2.
            g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Input_DataItem_Length = (2 + read_byte_length).ToString();
        }
        #endregion
        #region PN_Text初始化
        /// <summary>
        /// 目录-名称-值初始化
        /// </summary>
        public void PN_Text初始化()
        {
            // Both lists are replaced on each call, so repeated calls rebuild rather than append.
            // Entries at the same index form one id/value pair, so every Add in the TextId region
            // has a twin at the same position in the Value region.
            Text_TextId = new List<string>();
            Text_Value = new List<string>();
            #region 用户修改部分
            #region TextId
            // The trailing //n marks count only the fixed entries; once per-port entries are
            // inserted after //10 and //11, they stop matching list positions. With COM2 and COM5
            // on free protocol, positions 10 and 11 hold TOK_Name_COM2 and TOK_Name_COM5, and the
            // //11 id lands at position 12.
            Text_TextId.Add(g_ProfileBody_DeviceIdentity_InfoText_TextId);//1
            Text_TextId.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ModuleInfo_Name_TextId);//2
            Text_TextId.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ModuleInfo_InfoText_TextId);//3
            // A literal id with no field behind it, unlike most entries; its value is the fixed
            // text added at //4.
            Text_TextId.Add("IDT_CUSTOM_DIAG_1");//4
            Text_TextId.Add("IDT_CUSTOM_DIAG_1_VALUE");//5
            Text_TextId.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_LogBookEntryList_LogBookEntryItem_ErrorCode2Value_Name_TextId);//6
            Text_TextId.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_TextId);//7
            Text_TextId.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_PortSubmoduleItem_TextId);//8
            // A literal id; it pairs with the value X1 P2 added at //9.
            Text_TextId.Add("IDT_NAME_PS2");//9
            Text_TextId.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_ModuleInfo_Name_TextId);//10
            // Runs i = 1..6 and reads row i-1, so the parameter table must have at least six rows,
            // each with a non-null _设定 cell. Otherwise the row lookup or the ToString throws.
            for (int i = 1; i < 7; i++)
            {
                // Only ports whose mode text equals 主从模式[2] exactly get entries; ports set to 主站
                // or 从站 add nothing.
                if (this.EtherCAT网关_COM口参数表.Rows[i - 1].Cells[(int)判LT_设定_名称_COM口._设定].Value.ToString() == 主从模式[2])
                {
                    // Produces the Name_TextId_Com field text followed by the port number, e.g.
                    // TOK_Name_COM3 for the third row.
                    Text_TextId.Add("TOK_Name_COM" + i);
                }
            }
            // Comes after all per-port name ids, so its position shifts by the number of
            // free-protocol ports.
            Text_TextId.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_ModuleInfo_InfoText_TextId);//11
            for (int i = 1; i < 7; i++)
            {
                if (this.EtherCAT网关_COM口参数表.Rows[i - 1].Cells[(int)判LT_设定_名称_COM口._设定].Value.ToString() == 主从模式[2])
                {
                    // Produces the InfoText_TextId_Com field text followed by the port number,
                    // e.g. TOK_InfoText_COM1.
                    Text_TextId.Add("TOK_InfoText_COM" + i);
                }
            }
            // The fixed input and output data ids come before the per-port data ids, and their
            // values at //12 and //13 come in the same order.
            Text_TextId.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Input_DataItem_TextId);//12
            Text_TextId.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Output_DataItem_TextId);//13

            // This is the third of six identical mode checks, three here and three in the Value
            // region. All six must use the same condition, or the two lists fall out of alignment.
            for (int i = 1; i < 7; i++)
            {
                if (this.EtherCAT网关_COM口参数表.Rows[i - 1].Cells[(int)判LT_设定_名称_COM口._设定].Value.ToString() == 主从模式[2])
                {
                    // Builds COM plus the port number plus the Output TextId_Com suffix, then the
                    // Input suffix. TX is added before RX here, and the Value loop adds tx before
                    // rx; swapping only one side would pair COMn_TX_DATA with the rx text.
                    Text_TextId.Add("COM" + i + "_TX_DATA");
                    Text_TextId.Add("COM" + i + "_RX_DATA");
                }
            }
            #endregion
            #region Value
            // Values follow the id order exactly. With k free-protocol ports, both lists end with
            // 13 + 4k entries: 13 for none, 21 for two.
            Text_Value.Add(g_ProfileBody_DeviceIdentity_InfoText_TextId_value);//1
            Text_Value.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ModuleInfo_OrderNumber_Value);//2
            Text_Value.Add("Profinet device sample app https://www.vendor.example/");//3
            Text_Value.Add("Custom diagnosis in USI format");//4
            Text_Value.Add("Custom diagnosis value");//5
            Text_Value.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_LogBookEntryList_LogBookEntryItem_ErrorCode2Value_Name_TextId_value);//6
            // X1 pairs with the interface submodule id, and X1 P1 and X1 P2 with the two port ids
            // at //8 and //9.
            Text_Value.Add("X1");//7
            Text_Value.Add("X1 P1");//8
            Text_Value.Add("X1 P2");//9
            // Pairs with the module name id at //10 and precedes the per-port names, mirroring the
            // id order.
            Text_Value.Add("Modbus list");//10
            for (int i = 1; i < 7; i++)
            {
                if (this.EtherCAT网关_COM口参数表.Rows[i - 1].Cells[(int)判LT_设定_名称_COM口._设定].Value.ToString() == 主从模式[2])
                {
                    // For the third row this gives "COM3 free protocol", at the same position as
                    // TOK_Name_COM3.
                    Text_Value.Add("COM" + i + " free protocol");
                }
            }
            // Pairs with the module info id at //11, added after every per-port name value just as
            // on the id side.
            Text_Value.Add("Modbus list data");//11
            for (int i = 1; i < 7; i++)
            {
                if (this.EtherCAT网关_COM口参数表.Rows[i - 1].Cells[(int)判LT_设定_名称_COM口._设定].Value.ToString() == 主从模式[2])
                {
                    // Same port order and condition as the TOK_InfoText_COM ids, so each text
                    // lines up with its port.
                    Text_Value.Add("COM" + i + " free protocol data");
                }
            }
            // Uses the const texts for the input and output data items, which pair with the //12
            // and //13 ids.
            Text_Value.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Input_DataItem_TextId_value);//12
            Text_Value.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Output_DataItem_TextId_value);//13
            for (int i = 1; i < 7; i++)
            {
                if (this.EtherCAT网关_COM口参数表.Rows[i - 1].Cells[(int)判LT_设定_名称_COM口._设定].Value.ToString() == 主从模式[2])
                {
                    // tx is added before rx to match the TX-then-RX order of the ids, giving "COM2
                    // tx data" then "COM2 rx data" for port 2.
                    Text_Value.Add("COM" + i + " tx data");
                    Text_Value.Add("COM" + i + " rx data");
                }
            }
            #endregion
            #endregion
        }
        #endregion
        #endregion
    }
}
