using System;
using System.Collections.Generic;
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
        #endregion
        #region 函数
        #region 数据长度计算
        /// <summary>
        /// 数据长度计算
        /// </summary>
        public void 数据长度计算()
        {
            uint write_byte_length = 0;
            uint read_byte_length = 0;
            // RowCount - 1 skips the trailing new-row placeholder of the grid.
            for (short i = 0; i < this.EtherCAT网关_COM口命令表.RowCount - 1; i++)
            {
                // The first row whose enable cell is empty ends the scan; any filled rows after it
                // are not counted.
                if (this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._启用].Value == null || this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._启用].Value.ToString() == "") { break; }
                // The value parsed here is used below as the element count for the command; it
                // must be a non-negative integer or Convert throws.
                uint COM口 = Convert.ToUInt32(this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._COM口].Value.ToString());
                if (this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_05_Write_Coil || this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_06_Write_Register || this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_15_Write_Coils || this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_16_Write_Registers)
                {
                    if (this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_05_Write_Coil)
                    {
                        // A single coil write is counted as one whole byte.
                        write_byte_length += 1;
                    }
                    else if (this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_06_Write_Register)
                    {
                        // A single register write always takes 2 bytes, whatever the count cell
                        // holds.
                        write_byte_length += 2;
                    }
                    else if (this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_15_Write_Coils)
                    {
                        // Coil count packed 8 per byte, rounded up: 10 coils gives 10/8 = 1 plus 1
                        // for the remainder, so 2 bytes; 16 coils gives exactly 2.
                        uint num1 = COM口 / 8;
                        int num2 = (COM口 % 8) == 0 ? 0 : 1;
                        write_byte_length += Convert.ToUInt32(num1 + num2);
                    }
                    else if (this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_16_Write_Registers)
                    {
                        // Each register is 16 bits, so the count is doubled: 5 registers add 10
                        // bytes.
                        write_byte_length += 2 * COM口;
                    }
                }
                // Write and read commands are checked separately, so each row adds to exactly one
                // of the two totals, or neither if its command matches none of the eight.
                if (this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_01_Read_Coils || this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_02_Read_Status || this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_03_Read_Hold_Registers || this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_04_Read_Input_Registers)
                {
                    if (this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_01_Read_Coils)
                    {                        
                        // Read coils and read status (below) use the same round-up-to-bytes rule
                        // as the multi-coil write.
                        uint num1 = COM口 / 8;
                        int num2 = (COM口 % 8) == 0 ? 0 : 1;
                        read_byte_length += Convert.ToUInt32(num1 + num2);
                    }
                    else if (this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_02_Read_Status)
                    {
                        uint num1 = COM口 / 8;
                        int num2 = (COM口 % 8) == 0 ? 0 : 1;
                        read_byte_length += Convert.ToUInt32(num1 + num2);
                    }
                    else if (this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_03_Read_Hold_Registers)
                    {
                        // Function 03 and 04 reads both cost 2 bytes per register.
                        read_byte_length += 2 * COM口;
                    }
                    else if (this.EtherCAT网关_COM口命令表.Rows[i].Cells[(int)启用_起始地址_数量_MB指令_COM口._MB指令].Value.ToString() == g_MB指令_04_Read_Input_Registers)
                    {
                        read_byte_length += 2 * COM口;
                    }
                }
            }
            // The extra 2 bytes are added on top of the summed command data in both directions; an
            // empty table still yields "2" for output and input.
            g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Output_DataItem_Length = (2 + write_byte_length).ToString();
            g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Input_DataItem_Length = (2 + read_byte_length).ToString();
        }
        #endregion
        #region PN_Text初始化
        /// <summary>
        /// 目录-名称-值初始化
        /// </summary>
        public void PN_Text初始化()
        {
            // Both lists are rebuilt on every call, so the order of Add calls is the pairing:
            // entry n of Text_TextId belongs to entry n of Text_Value.
            Text_TextId = new List<string>();
            Text_Value = new List<string>();
            #region 用户修改部分
            #region TextId
            Text_TextId.Add(g_ProfileBody_DeviceIdentity_InfoText_TextId);//1
            Text_TextId.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ModuleInfo_Name_TextId);//2
            Text_TextId.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ModuleInfo_InfoText_TextId);//3
            Text_TextId.Add("IDT_CUSTOM_DIAG_1");//4
            Text_TextId.Add("IDT_CUSTOM_DIAG_1_VALUE");//5
            Text_TextId.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_LogBookEntryList_LogBookEntryItem_ErrorCode2Value_Name_TextId);//6
            Text_TextId.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_TextId);//7
            Text_TextId.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_PortSubmoduleItem_TextId);//8
            Text_TextId.Add("IDT_NAME_PS2");//9
            Text_TextId.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_ModuleInfo_Name_TextId);//10
            // Ports 1 to 6 map to parameter table rows 0 to 5; only ports whose mode equals
            // 主从模式[2] get an entry. This same test and port order must be repeated in the matching
            // Value loop, or IDs and values shift out of step.
            for (int i = 1; i < 7; i++)
            {
                if (this.EtherCAT网关_COM口参数表.Rows[i - 1].Cells[(int)判LT_设定_名称_COM口._设定].Value.ToString() == 主从模式[2])
                {
                    Text_TextId.Add("TOK_Name_COM" + i);
                }
            }
            // The per-port names above sit between items 10 and 11, so item 11 and later move down
            // by one for each matching port.
            Text_TextId.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_ModuleInfo_InfoText_TextId);//11
            for (int i = 1; i < 7; i++)
            {
                if (this.EtherCAT网关_COM口参数表.Rows[i - 1].Cells[(int)判LT_设定_名称_COM口._设定].Value.ToString() == 主从模式[2])
                {
                    Text_TextId.Add("TOK_InfoText_COM" + i);
                }
            }
            Text_TextId.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Input_DataItem_TextId);//12
            Text_TextId.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Output_DataItem_TextId);//13

            // Each matching port adds two IDs, TX then RX, paired with the "tx data" and "rx data"
            // values added in the same order below.
            for (int i = 1; i < 7; i++)
            {
                if (this.EtherCAT网关_COM口参数表.Rows[i - 1].Cells[(int)判LT_设定_名称_COM口._设定].Value.ToString() == 主从模式[2])
                {
                    Text_TextId.Add("COM" + i + "_TX_DATA");
                    Text_TextId.Add("COM" + i + "_RX_DATA");
                }
            }
            #endregion
            #region Value
            Text_Value.Add(g_ProfileBody_DeviceIdentity_InfoText_TextId_value);//1
            Text_Value.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ModuleInfo_OrderNumber_Value);//2
            Text_Value.Add("Profinet device sample app https://www.vendor.example/");//3
            Text_Value.Add("Custom diagnosis in USI format");//4
            Text_Value.Add("Custom diagnosis value");//5
            Text_Value.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_LogBookEntryList_LogBookEntryItem_ErrorCode2Value_Name_TextId_value);//6
            // Values 7 to 9 are literal port labels rather than fields, paired with the interface,
            // port and "IDT_NAME_PS2" IDs.
            Text_Value.Add("X1");//7
            Text_Value.Add("X1 P1");//8
            Text_Value.Add("X1 P2");//9
            Text_Value.Add("Modbus list");//10
            // Must stay in step with the "TOK_Name_COM" loop above.
            for (int i = 1; i < 7; i++)
            {
                if (this.EtherCAT网关_COM口参数表.Rows[i - 1].Cells[(int)判LT_设定_名称_COM口._设定].Value.ToString() == 主从模式[2])
                {
                    Text_Value.Add("COM" + i + " free protocol");
                }
            }
            Text_Value.Add("Modbus list data");//11
            // Must stay in step with the "TOK_InfoText_COM" loop above.
            for (int i = 1; i < 7; i++)
            {
                if (this.EtherCAT网关_COM口参数表.Rows[i - 1].Cells[(int)判LT_设定_名称_COM口._设定].Value.ToString() == 主从模式[2])
                {
                    Text_Value.Add("COM" + i + " free protocol data");
                }
            }
            Text_Value.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Input_DataItem_TextId_value);//12
            Text_Value.Add(g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Output_DataItem_TextId_value);//13
            // Must add tx before rx for each port to match the "_TX_DATA" and "_RX_DATA" ID order.
            for (int i = 1; i < 7; i++)
            {
                if (this.EtherCAT网关_COM口参数表.Rows[i - 1].Cells[(int)判LT_设定_名称_COM口._设定].Value.ToString() == 主从模式[2])
                {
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
