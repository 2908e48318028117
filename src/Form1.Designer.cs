namespace 网关
{
    partial class Form1
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 创建窗体上的全部控件，并给COM口参数表填入COM1到COM6的默认参数。
        /// </summary>
        private void InitializeComponent()
        {
            this.菜单 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.读取从文件 = new System.Windows.Forms.ToolStripMenuItem();
            this.保存到文件 = new System.Windows.Forms.ToolStripMenuItem();
            this.打开XML文件 = new System.Windows.Forms.ToolStripMenuItem();
            this.退出软件 = new System.Windows.Forms.ToolStripMenuItem();
            this.网络ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.读取从设备 = new System.Windows.Forms.ToolStripMenuItem();
            this.更新从设备 = new System.Windows.Forms.ToolStripMenuItem();
            this.工具ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.菜单_复位主设备 = new System.Windows.Forms.ToolStripMenuItem();
            this.菜单_升级主设备 = new System.Windows.Forms.ToolStripMenuItem();
            this.标签 = new System.Windows.Forms.TabControl();
            this.标签_IP地址 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox_主机IP地址表 = new System.Windows.Forms.ComboBox();
            this.Button_搜索 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.设备列表 = new System.Windows.Forms.DataGridView();
            this.设备序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IP地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MAC地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.IP地址_参数列表 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBox_信息提示1 = new System.Windows.Forms.TextBox();
            this.textBox_信息提示2 = new System.Windows.Forms.TextBox();
            this.标签_EtherCAT网关 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_EtherCAT站号 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_RTU超时时间 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox_输出保持 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox_数据流保持 = new System.Windows.Forms.ComboBox();
            this.EtherCAT网关_COM口参数表 = new System.Windows.Forms.DataGridView();
            this.COM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.类型 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.波特率 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.数据位 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.停止位 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.校验 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.模式 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.采样间隔 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TCP端口 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EtherCAT网关_COM口命令表 = new System.Windows.Forms.DataGridView();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.允许 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.COM口 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.站号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MODBUS_RTU命令 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.寄存器地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RTU名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.实时写 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.EC在线轮询 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Button_添加 = new System.Windows.Forms.Button();
            this.Button_删除 = new System.Windows.Forms.Button();
            this.Button_导入CSV = new System.Windows.Forms.Button();
            this.Button_导出CSV = new System.Windows.Forms.Button();
            this.btn_OpenModbusList = new System.Windows.Forms.Button();
            this.Button_打开路径 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_XML名称 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TB_设备ID = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmb_DeviceName = new System.Windows.Forms.ComboBox();
            this.Button_生成 = new System.Windows.Forms.Button();
            this.textBox_信息提示3 = new System.Windows.Forms.TextBox();
            this.菜单.SuspendLayout();
            this.标签.SuspendLayout();
            this.标签_IP地址.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.设备列表)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IP地址_参数列表)).BeginInit();
            this.标签_EtherCAT网关.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EtherCAT网关_COM口参数表)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EtherCAT网关_COM口命令表)).BeginInit();
            this.SuspendLayout();
            // 
            // 菜单
            // 
            this.菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.网络ToolStripMenuItem,
            this.工具ToolStripMenuItem});
            this.菜单.Location = new System.Drawing.Point(0, 0);
            this.菜单.Name = "菜单";
            this.菜单.Size = new System.Drawing.Size(1000, 24);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.读取从文件,
            this.保存到文件,
            this.打开XML文件,
            this.退出软件});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "文件";
            this.读取从文件.Name = "读取从文件";
            this.读取从文件.Text = "读取从文件";
            this.保存到文件.Name = "保存到文件";
            this.保存到文件.Text = "保存到文件";
            this.打开XML文件.Name = "打开XML文件";
            this.打开XML文件.Text = "打开XML文件";
            this.退出软件.Name = "退出软件";
            this.退出软件.Text = "退出软件";
            // 
            // 网络ToolStripMenuItem
            // 
            this.网络ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.读取从设备,
            this.更新从设备});
            this.网络ToolStripMenuItem.Name = "网络ToolStripMenuItem";
            this.网络ToolStripMenuItem.Text = "网络";
            this.读取从设备.Name = "读取从设备";
            this.读取从设备.Text = "读取从设备";
            this.更新从设备.Name = "更新从设备";
            this.更新从设备.Text = "更新从设备";
            // 
            // 工具ToolStripMenuItem
            // 
            this.工具ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.菜单_复位主设备,
            this.菜单_升级主设备});
            this.工具ToolStripMenuItem.Name = "工具ToolStripMenuItem";
            this.工具ToolStripMenuItem.Text = "工具";
            this.菜单_复位主设备.Name = "菜单_复位主设备";
            this.菜单_复位主设备.Text = "复位主设备";
            this.菜单_升级主设备.Name = "菜单_升级主设备";
            this.菜单_升级主设备.Text = "升级主设备";
            // 
            // 标签
            // 
            this.标签.Controls.Add(this.标签_IP地址);
            this.标签.Controls.Add(this.标签_EtherCAT网关);
            this.标签.Dock = System.Windows.Forms.DockStyle.Fill;
            this.标签.Name = "标签";
            this.标签.SelectedIndex = 0;
            // 
            // 标签_IP地址
            // 
            this.标签_IP地址.Controls.Add(this.groupBox1);
            this.标签_IP地址.Controls.Add(this.groupBox2);
            this.标签_IP地址.Controls.Add(this.groupBox3);
            this.标签_IP地址.Controls.Add(this.textBox_信息提示1);
            this.标签_IP地址.Controls.Add(this.textBox_信息提示2);
            this.标签_IP地址.Name = "标签_IP地址";
            this.标签_IP地址.Text = "IP地址";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBox_主机IP地址表);
            this.groupBox1.Controls.Add(this.Button_搜索);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(976, 56);
            this.groupBox1.Text = "搜索设备";
            this.comboBox_主机IP地址表.Location = new System.Drawing.Point(10, 22);
            this.comboBox_主机IP地址表.Name = "comboBox_主机IP地址表";
            this.comboBox_主机IP地址表.Size = new System.Drawing.Size(200, 20);
            this.Button_搜索.Location = new System.Drawing.Point(220, 20);
            this.Button_搜索.Name = "Button_搜索";
            this.Button_搜索.Size = new System.Drawing.Size(90, 25);
            this.Button_搜索.Text = "搜索";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.设备列表);
            this.groupBox2.Location = new System.Drawing.Point(6, 68);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(480, 400);
            this.groupBox2.Text = "设备列表";
            // 
            // 设备列表
            // 
            this.设备列表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.设备序号,
            this.IP地址,
            this.MAC地址,
            this.名称});
            this.设备列表.Location = new System.Drawing.Point(6, 20);
            this.设备列表.Size = new System.Drawing.Size(468, 374);
            this.设备列表.Name = "设备列表";
            this.设备序号.HeaderText = "设备序号";
            this.设备序号.Name = "设备序号";
            this.IP地址.HeaderText = "IP地址";
            this.IP地址.Name = "IP地址";
            this.MAC地址.HeaderText = "MAC地址";
            this.MAC地址.Name = "MAC地址";
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.IP地址_参数列表);
            this.groupBox3.Location = new System.Drawing.Point(492, 68);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(490, 400);
            this.groupBox3.Text = "设备参数";
            // 
            // IP地址_参数列表
            // 
            this.IP地址_参数列表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9});
            this.IP地址_参数列表.Location = new System.Drawing.Point(6, 20);
            this.IP地址_参数列表.Size = new System.Drawing.Size(478, 374);
            this.IP地址_参数列表.Name = "IP地址_参数列表";
            this.dataGridViewTextBoxColumn7.HeaderText = "参数";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn8.HeaderText = "数值";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn9.HeaderText = "说明";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            // 
            // textBox_信息提示1
            // 
            this.textBox_信息提示1.Location = new System.Drawing.Point(6, 474);
            this.textBox_信息提示1.Multiline = true;
            this.textBox_信息提示1.Name = "textBox_信息提示1";
            this.textBox_信息提示1.ReadOnly = true;
            this.textBox_信息提示1.Size = new System.Drawing.Size(480, 140);
            // 
            // textBox_信息提示2
            // 
            this.textBox_信息提示2.Location = new System.Drawing.Point(492, 474);
            this.textBox_信息提示2.Multiline = true;
            this.textBox_信息提示2.Name = "textBox_信息提示2";
            this.textBox_信息提示2.ReadOnly = true;
            this.textBox_信息提示2.Size = new System.Drawing.Size(490, 140);
            // 
            // 标签_EtherCAT网关
            // 
            this.标签_EtherCAT网关.Controls.Add(this.panel1);
            this.标签_EtherCAT网关.Controls.Add(this.EtherCAT网关_COM口参数表);
            this.标签_EtherCAT网关.Controls.Add(this.EtherCAT网关_COM口命令表);
            this.标签_EtherCAT网关.Controls.Add(this.Button_添加);
            this.标签_EtherCAT网关.Controls.Add(this.Button_删除);
            this.标签_EtherCAT网关.Controls.Add(this.Button_导入CSV);
            this.标签_EtherCAT网关.Controls.Add(this.Button_导出CSV);
            this.标签_EtherCAT网关.Controls.Add(this.btn_OpenModbusList);
            this.标签_EtherCAT网关.Controls.Add(this.Button_打开路径);
            this.标签_EtherCAT网关.Controls.Add(this.label7);
            this.标签_EtherCAT网关.Controls.Add(this.textBox_XML名称);
            this.标签_EtherCAT网关.Controls.Add(this.label8);
            this.标签_EtherCAT网关.Controls.Add(this.TB_设备ID);
            this.标签_EtherCAT网关.Controls.Add(this.label9);
            this.标签_EtherCAT网关.Controls.Add(this.cmb_DeviceName);
            this.标签_EtherCAT网关.Controls.Add(this.Button_生成);
            this.标签_EtherCAT网关.Controls.Add(this.textBox_信息提示3);
            this.标签_EtherCAT网关.Name = "标签_EtherCAT网关";
            this.标签_EtherCAT网关.Text = "EtherCAT网关";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.textBox_EtherCAT站号);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.textBox_RTU超时时间);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.comboBox_输出保持);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.comboBox_数据流保持);
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(976, 32);
            this.label3.Location = new System.Drawing.Point(0, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.Text = "EtherCAT站号";
            this.textBox_EtherCAT站号.Location = new System.Drawing.Point(95, 5);
            this.textBox_EtherCAT站号.Name = "textBox_EtherCAT站号";
            this.textBox_EtherCAT站号.Size = new System.Drawing.Size(80, 21);
            this.label4.Location = new System.Drawing.Point(190, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 20);
            this.label4.Text = "RTU超时时间(ms)";
            this.textBox_RTU超时时间.Location = new System.Drawing.Point(305, 5);
            this.textBox_RTU超时时间.Name = "textBox_RTU超时时间";
            this.textBox_RTU超时时间.Size = new System.Drawing.Size(80, 21);
            this.label5.Location = new System.Drawing.Point(400, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 20);
            this.label5.Text = "输出保持";
            this.comboBox_输出保持.Location = new System.Drawing.Point(475, 5);
            this.comboBox_输出保持.Name = "comboBox_输出保持";
            this.comboBox_输出保持.Size = new System.Drawing.Size(100, 20);
            this.label6.Location = new System.Drawing.Point(590, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 20);
            this.label6.Text = "数据流保持";
            this.comboBox_数据流保持.Location = new System.Drawing.Point(665, 5);
            this.comboBox_数据流保持.Name = "comboBox_数据流保持";
            this.comboBox_数据流保持.Size = new System.Drawing.Size(100, 20);
            // 
            // EtherCAT网关_COM口参数表
            // 
            this.EtherCAT网关_COM口参数表.AllowUserToAddRows = false;
            this.EtherCAT网关_COM口参数表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.COM,
            this.类型,
            this.波特率,
            this.数据位,
            this.停止位,
            this.校验,
            this.模式,
            this.采样间隔,
            this.TCP端口});
            this.EtherCAT网关_COM口参数表.Location = new System.Drawing.Point(6, 44);
            this.EtherCAT网关_COM口参数表.Name = "EtherCAT网关_COM口参数表";
            this.EtherCAT网关_COM口参数表.Size = new System.Drawing.Size(976, 180);
            this.COM.HeaderText = "COM";
            this.COM.Name = "COM";
            this.COM.ReadOnly = true;
            this.类型.HeaderText = "类型";
            this.类型.Items.AddRange(new object[] { "RTU", "TCP Server" });
            this.类型.Name = "类型";
            this.波特率.HeaderText = "波特率";
            this.波特率.Items.AddRange(new object[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
            this.波特率.Name = "波特率";
            this.数据位.HeaderText = "数据位";
            this.数据位.Items.AddRange(new object[] { "8", "9" });
            this.数据位.Name = "数据位";
            this.停止位.HeaderText = "停止位";
            this.停止位.Items.AddRange(new object[] { "1", "2" });
            this.停止位.Name = "停止位";
            this.校验.HeaderText = "校验";
            this.校验.Items.AddRange(new object[] { "无", "奇", "偶" });
            this.校验.Name = "校验";
            this.模式.HeaderText = "模式";
            this.模式.Items.AddRange(this.主从模式);
            this.模式.Name = "模式";
            this.采样间隔.HeaderText = "采样间隔";
            this.采样间隔.Name = "采样间隔";
            this.TCP端口.HeaderText = "TCP端口";
            this.TCP端口.Name = "TCP端口";
            for (int i = 1; i < 7; i++)
            {
                this.EtherCAT网关_COM口参数表.Rows.Add("COM" + i, "RTU", "9600", "8", "1", "无", this.主从模式[0], "100", "502");
            }
            // 
            // EtherCAT网关_COM口命令表
            // 
            this.EtherCAT网关_COM口命令表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号,
            this.允许,
            this.COM口,
            this.站号,
            this.MODBUS_RTU命令,
            this.寄存器地址,
            this.数量,
            this.RTU名称,
            this.实时写,
            this.EC在线轮询});
            this.EtherCAT网关_COM口命令表.Location = new System.Drawing.Point(6, 230);
            this.EtherCAT网关_COM口命令表.Name = "EtherCAT网关_COM口命令表";
            this.EtherCAT网关_COM口命令表.Size = new System.Drawing.Size(976, 250);
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.允许.HeaderText = "允许";
            this.允许.Items.AddRange(new object[] { "是", "否" });
            this.允许.Name = "允许";
            this.COM口.HeaderText = "COM口";
            this.COM口.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6" });
            this.COM口.Name = "COM口";
            this.站号.HeaderText = "站号";
            this.站号.Name = "站号";
            this.MODBUS_RTU命令.HeaderText = "MODBUS_RTU命令";
            this.MODBUS_RTU命令.Items.AddRange(new object[] {
            g_MB指令_01_Read_Coils,
            g_MB指令_02_Read_Status,
            g_MB指令_03_Read_Hold_Registers,
            g_MB指令_04_Read_Input_Registers,
            g_MB指令_05_Write_Coil,
            g_MB指令_06_Write_Register,
            g_MB指令_15_Write_Coils,
            g_MB指令_16_Write_Registers});
            this.MODBUS_RTU命令.Name = "MODBUS_RTU命令";
            this.MODBUS_RTU命令.Width = 160;
            this.寄存器地址.HeaderText = "寄存器地址";
            this.寄存器地址.Name = "寄存器地址";
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.RTU名称.HeaderText = "RTU名称";
            this.RTU名称.Name = "RTU名称";
            this.实时写.HeaderText = "实时写";
            this.实时写.Items.AddRange(new object[] { "是", "否" });
            this.实时写.Name = "实时写";
            this.EC在线轮询.HeaderText = "EC在线轮询";
            this.EC在线轮询.Items.AddRange(new object[] { "是", "否" });
            this.EC在线轮询.Name = "EC在线轮询";
            // 
            // 按钮
            // 
            this.Button_添加.Location = new System.Drawing.Point(6, 486);
            this.Button_添加.Name = "Button_添加";
            this.Button_添加.Size = new System.Drawing.Size(90, 25);
            this.Button_添加.Text = "添加";
            this.Button_删除.Location = new System.Drawing.Point(102, 486);
            this.Button_删除.Name = "Button_删除";
            this.Button_删除.Size = new System.Drawing.Size(90, 25);
            this.Button_删除.Text = "删除";
            this.Button_导入CSV.Location = new System.Drawing.Point(198, 486);
            this.Button_导入CSV.Name = "Button_导入CSV";
            this.Button_导入CSV.Size = new System.Drawing.Size(90, 25);
            this.Button_导入CSV.Text = "导入CSV";
            this.Button_导出CSV.Location = new System.Drawing.Point(294, 486);
            this.Button_导出CSV.Name = "Button_导出CSV";
            this.Button_导出CSV.Size = new System.Drawing.Size(90, 25);
            this.Button_导出CSV.Text = "导出CSV";
            this.btn_OpenModbusList.Location = new System.Drawing.Point(390, 486);
            this.btn_OpenModbusList.Name = "btn_OpenModbusList";
            this.btn_OpenModbusList.Size = new System.Drawing.Size(110, 25);
            this.btn_OpenModbusList.Text = "Modbus列表";
            this.Button_打开路径.Location = new System.Drawing.Point(506, 486);
            this.Button_打开路径.Name = "Button_打开路径";
            this.Button_打开路径.Size = new System.Drawing.Size(90, 25);
            this.Button_打开路径.Text = "打开路径";
            // 
            // 生成
            // 
            this.label7.Location = new System.Drawing.Point(6, 522);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 20);
            this.label7.Text = "文件名称";
            this.textBox_XML名称.Location = new System.Drawing.Point(70, 519);
            this.textBox_XML名称.Name = "textBox_XML名称";
            this.textBox_XML名称.Size = new System.Drawing.Size(200, 21);
            this.label8.Location = new System.Drawing.Point(285, 522);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 20);
            this.label8.Text = "设备ID";
            this.TB_设备ID.Location = new System.Drawing.Point(340, 519);
            this.TB_设备ID.Name = "TB_设备ID";
            this.TB_设备ID.Size = new System.Drawing.Size(80, 21);
            this.label9.Location = new System.Drawing.Point(435, 522);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 20);
            this.label9.Text = "设备名称";
            this.cmb_DeviceName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_DeviceName.Items.AddRange(new object[] {
            "PROFINET Modbus Gateway",
            "EtherNet/IP Modbus Gateway",
            "CC-Link IEFB Modbus Gateway"});
            this.cmb_DeviceName.SelectedIndex = 0;
            this.cmb_DeviceName.Location = new System.Drawing.Point(500, 519);
            this.cmb_DeviceName.Name = "cmb_DeviceName";
            this.cmb_DeviceName.Size = new System.Drawing.Size(200, 20);
            this.Button_生成.Location = new System.Drawing.Point(715, 517);
            this.Button_生成.Name = "Button_生成";
            this.Button_生成.Size = new System.Drawing.Size(90, 25);
            this.Button_生成.Text = "生成";
            this.Button_生成.Click += new System.EventHandler(this.Button_生成_Click);
            this.textBox_信息提示3.Location = new System.Drawing.Point(6, 550);
            this.textBox_信息提示3.Multiline = true;
            this.textBox_信息提示3.Name = "textBox_信息提示3";
            this.textBox_信息提示3.ReadOnly = true;
            this.textBox_信息提示3.Size = new System.Drawing.Size(976, 64);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(1000, 670);
            this.Controls.Add(this.标签);
            this.Controls.Add(this.菜单);
            this.MainMenuStrip = this.菜单;
            this.Name = "Form1";
            this.Text = "网关配置";
            this.菜单.ResumeLayout(false);
            this.菜单.PerformLayout();
            this.标签.ResumeLayout(false);
            this.标签_IP地址.ResumeLayout(false);
            this.标签_IP地址.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.设备列表)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IP地址_参数列表)).EndInit();
            this.标签_EtherCAT网关.ResumeLayout(false);
            this.标签_EtherCAT网关.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EtherCAT网关_COM口参数表)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EtherCAT网关_COM口命令表)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
