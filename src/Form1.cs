/*
 * Declares the state of a Windows Forms window that exchanges frames with devices over UDP. This
 * state covers input and output parameter lists, byte offsets into a protocol file, and separate
 * send and receive UDP clients with a listener thread and its flag. It also holds the constants
 * used to lay out a frame: a header byte, command codes, read and write subcommands and the
 * data-area size. The constructor only calls InitializeComponent.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

using PubFunction;

namespace 网关
{
    public partial class Form1 : Form
    {
        //数据列表
        private List<Param> InputParams = null;
        /// <summary>
        /// Both parameter lists start as null, so any code reading them must first check that they
        /// have been assigned.
        /// </summary>
        private List<Param> OutputParams = null;
        
        private ushort 读EC配置返回的指令总数量;

        private ushort  内存编号;            //软件使用每接收一帧信息,+1,不能用F0图片中的帧起始8位编号
        private int Dx1610地址;        //协议文件地址偏移，以字节为单位
        private int Dx7020地址;        //以字节为单位
        private int Dx1A10地址;
        private int Dx6020地址;

        /// <summary>
        /// Sending and receiving are held in two separate UdpClient instances rather than one
        /// shared socket.
        /// </summary>
        private UdpClient UdpClient发送;
        private UdpClient UdpClient接收;
        private Thread 接收监听线程;     //启动从机,应该有1个UDP线程
        /// <summary>
        /// Starts false; together with the thread field above, it records whether UDP listening has
        /// been started.
        /// </summary>
        private bool UDP接收开始监听标志位 = false;
        private string UDP接收过程数据;
        /// <summary>
        /// Being a short, this counter can reach at most 32767.
        /// </summary>
        private short 接收有效次数 = 0;   

        //UDP数据区域长度，不包括13字节帧头，例如，发送命令为:0x5A 01 00 00 00 00 00 00 00 00 00 00 00
        //总长度为13，数据长度为0
        private const ushort UDP数据长度 = 1460;
        /// <summary>
        /// This module count of 64 is separate from the IP limit below, which allows 257 addresses.
        /// </summary>
        private const ushort 模块数量    = 64;
        private const short 最大IP地址数量 = 257;   //非Modbus模式，网关最大设备数，例如，32时只允许接32个设备

        /// <summary>
        /// This is the first byte of the example frame above. With the 13-byte header, a frame
        /// whose data area is full is 13 + 1460 = 1473 bytes long.
        /// </summary>
        private const byte 包头               = 0x5A;
        /// <summary>
        /// Command codes match the byte after the header in the example frame, where 0x01 follows
        /// 0x5A.
        /// </summary>
        private const byte 设备络信息命令     = 0x01;
        private const byte 串口配置信息命令   = 0x02;
        private const byte EC配置信息命令     = 0x03;
        private const byte Modbus配置列表命令 = 0x04;
        /// <summary>
        /// Reset and BootLoader take 0x10 and 0x11, apart from the configuration commands numbered
        /// 0x01 to 0x04.
        /// </summary>
        private const byte 复位主设备命令     = 0x10;
        private const byte BootLoader主设备命令 = 0x11;

        /// <summary>
        /// The read and write subcommands differ only in the top bit, 0x00 versus 0x80.
        /// </summary>
        private const byte 读子命令    = 0x00;
        private const byte 写子命令    = 0x80;


        private SeeRTUAddress seeRTUAddress;

        private IContainer components;
        private MenuStrip 菜单;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem 读取从文件;
        private ToolStripMenuItem 保存到文件;
        private ToolStripMenuItem 退出软件;
        private ToolStripMenuItem 打开XML文件;
        private ToolStripMenuItem 网络ToolStripMenuItem;
        private ToolStripMenuItem 读取从设备;
        private ToolStripMenuItem 更新从设备;
        private ToolStripMenuItem 工具ToolStripMenuItem;
        private GroupBox groupBox1;
        private Button Button_搜索;
        private ComboBox comboBox_主机IP地址表;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private TextBox textBox_信息提示2;
        private DataGridView 设备列表;
        private TabControl 标签;
        private TabPage 标签_IP地址;
        private TabPage 标签_EtherCAT网关;
        private DataGridView IP地址_参数列表;
        private ComboBox comboBox_数据流保持;
        private ComboBox comboBox_输出保持;
        private TextBox textBox_EtherCAT站号;
        private TextBox textBox_RTU超时时间;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private DataGridView EtherCAT网关_COM口命令表;
        private DataGridView EtherCAT网关_COM口参数表;
        private Button Button_添加;
        private Button Button_删除;
        private Button Button_导入CSV;
        private Button Button_导出CSV;
        private Button Button_打开路径;
        private Button Button_生成;
        private TextBox textBox_XML名称;
        private Label label7;
        private TextBox textBox_信息提示3;
        private ToolStripMenuItem 菜单_复位主设备;
        private ToolStripMenuItem 菜单_升级主设备;
        private Label label8;
        private TextBox TB_设备ID;
        private Label label9;
        private ComboBox cmb_DeviceName;
        private Panel panel1;
        private DataGridViewTextBoxColumn COM;
        private DataGridViewComboBoxColumn 类型;
        private DataGridViewComboBoxColumn 波特率;
        private DataGridViewComboBoxColumn 数据位;
        private DataGridViewComboBoxColumn 停止位;
        private DataGridViewComboBoxColumn 校验;
        private DataGridViewComboBoxColumn 模式;
        private DataGridViewTextBoxColumn 采样间隔;
        private DataGridViewTextBoxColumn TCP端口;
        private DataGridViewTextBoxColumn 序号;
        private DataGridViewComboBoxColumn 允许;
        private DataGridViewComboBoxColumn COM口;
        private DataGridViewTextBoxColumn 站号;
        private DataGridViewComboBoxColumn MODBUS_RTU命令;
        private DataGridViewTextBoxColumn 寄存器地址;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn RTU名称;
        private DataGridViewComboBoxColumn 实时写;
        private DataGridViewComboBoxColumn EC在线轮询;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn 设备序号;
        private DataGridViewTextBoxColumn IP地址;
        private DataGridViewTextBoxColumn MAC地址;
        private DataGridViewTextBoxColumn 名称;
        private TextBox textBox_信息提示1;
        private Button btn_OpenModbusList;

        /// <summary>
        /// Only InitializeComponent runs here, so the UDP clients and the listener thread are still
        /// null when construction ends.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }
    }
}
