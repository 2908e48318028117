/*
 * Drives the real Form1 as a user would. Each test finds controls by their designer names, fills
 * the command table, picks a device type, clicks 生成, then checks the written file and the message
 * in textBox_信息提示3. The device combo index picks the output: 0 gives PROFINET .xml, 1 gives
 * EtherNet/IP .eds and 2 gives CC-Link .cspp.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace 网关.Tests
{
    public class GenerateButtonTests
    {
        /// <summary>
        /// 显示窗口并切到网关页，选设备、填文件名和设备ID，在临时目录里点“生成”；返回该目录和提示
        /// </summary>
        private static string 点生成(int 设备, string 设备ID, Action<Form1> 填表, out string 提示)
        {
            // Generated files land in the current directory, so it points at a new directory for
            // the click and is put back in finally, even if a step throws.
            string 目录 = ProfinetTests.新目录();
            string 原目录 = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(目录);
            try
            {
                using (Form1 窗口 = new Form1())
                {
                    窗口.Show();
                    ((TabControl)窗口.Controls.Find("标签", true).Single()).SelectedIndex = 1;
                    // The caller's callback fills the command table first; file name, device ID
                    // and device type are set after it, just before the click.
                    填表(窗口);
                    窗口.Controls.Find("textBox_XML名称", true).Single().Text = "gw";
                    窗口.Controls.Find("TB_设备ID", true).Single().Text = 设备ID;
                    ((ComboBox)窗口.Controls.Find("cmb_DeviceName", true).Single()).SelectedIndex = 设备;
                    ((Button)窗口.Controls.Find("Button_生成", true).Single()).PerformClick();
                    // The message is read after the click and before Close, while the form still
                    // exists.
                    提示 = 窗口.Controls.Find("textBox_信息提示3", true).Single().Text;
                    窗口.Close();
                }
            }
            finally
            {
                Directory.SetCurrentDirectory(原目录);
            }
            return 目录;
        }

        [Fact]
        public void EtherNetIP按读写命令生成参数和组件()
        {
            string 提示;
            string 目录 = 点生成(1, "7", 窗口 =>
            {
                ProfinetTests.加命令(窗口, "是", "1", "03 Read Hold Registers", "4", "温度");
                ProfinetTests.加命令(窗口, "是", "2", "16 Write Registers", "3", "设定");
                ProfinetTests.加命令(窗口, "是", "1", "01 Read Coils", "5", "状态");
            }, out 提示);
            // Runs of whitespace collapse to one space, so the checks below don't depend on the
            // file's line breaks or indentation.
            string 文本 = Regex.Replace(File.ReadAllText(Path.Combine(目录, "gw.eds")), @"\s+", " ");
            Assert.Contains("gw.eds", 提示);
            Assert.Contains(目录, 提示);
            Assert.Contains("ProdCode = 7;", 文本);
            Assert.Contains("CreateDate = " + DateTime.Now.ToString("MM-dd-yyyy") + ";", 文本);
            Assert.Contains("ProdName = \"EtherNet/IP Modbus Gateway\";", 文本);
            // Sizes are counts times two: 4 registers give 8, 5 coils give 10 and 3 write
            // registers give 6. Reads become Produced Data at 0x0010 and are numbered before the
            // write, which becomes Consumed Data at 0x0000.
            Assert.Contains("Param1 = 0, ,, 0x0010, 0xC7, 8, \"Produced Data\", \"\", \"温度\",", 文本);
            Assert.Contains("Param2 = 0, ,, 0x0010, 0xC7, 10, \"Produced Data\", \"\", \"状态\",", 文本);
            Assert.Contains("Param3 = 0, ,, 0x0000, 0xC7, 6, \"Consumed Data\", \"\", \"设定\",", 文本);
            // Assembly member sizes are in bits: Param3's 6 bytes give 48, and Param1's 8 and
            // Param2's 10 bytes give 64 and 80.
            Assert.Contains("\"Consuming Assembly (O2T)\", , 16, 0x0000, ,, 48,Param3;", 文本);
            Assert.Contains("\"Producing Assembly (T2O)\", , 22, 0x0000, ,, 64,Param1, 80,Param2;", 文本);
            Assert.DoesNotContain("Param4", 文本);
            Directory.Delete(目录, true);
        }

        [Fact]
        public void EtherNetIP无命令时组件为空但连接仍指向组件()
        {
            string 提示;
            string 目录 = 点生成(1, "7", 窗口 => { }, out 提示);
            string 文本 = Regex.Replace(File.ReadAllText(Path.Combine(目录, "gw.eds")), @"\s+", " ");
            // With no commands each assembly holds a 0,0 placeholder, yet the connections still
            // name Assem100 and Assem101.
            Assert.Contains("\"Consuming Assembly (O2T)\", , 4, 0x0000, ,, 0,0;", 文本);
            Assert.Contains("\"Producing Assembly (T2O)\", , 4, 0x0000, ,, 0,0;", 文本);
            Assert.Contains(",,Assem100,", 文本);
            Assert.Contains(",,Assem101,", 文本);
            Directory.Delete(目录, true);
        }

        [Fact]
        public void CCLink按设备ID和名称生成CSP文件()
        {
            string 提示;
            // Index 2 is CC-Link; ID 42 must appear as four hex digits, 0x002A.
            string 目录 = 点生成(2, "42", 窗口 => { }, out 提示);
            XNamespace p = "http://cc-link.org/cspplus/ver4/";
            XElement 根 = XDocument.Load(Path.Combine(目录, "gw.cspp")).Root;
            Assert.Contains("gw.cspp", 提示);
            Func<XElement, string> 数据 = 成员 => 成员.Element(p + "data").Element(p + "item").Value;
            XElement 产品 = 根.Element(p + "device").Element(p + "deviceInfo");
            Assert.Equal("0x002A", 数据(产品.Elements().Single(e => (string)e.Attribute("label") == "ProductID")));
            Assert.Equal("CC-Link IEFB Modbus Gateway", 数据(产品.Elements().Single(e => (string)e.Attribute("label") == "DeviceModel")));
            Assert.Equal("CC-Link IEFB Modbus Gateway", (string)根.Element(p + "file").Attribute("label"));
            Assert.Equal(4, 根.Elements(p + "commIf").Count());
            int 站数 = 0;
            foreach (XElement 站 in 根.Elements(p + "commIf"))
            {
                站数++;
                XElement 输入 = 站.Element(p + "commIfInput");
                XElement 输出 = 站.Element(p + "commIfOutput");
                // The n-th commIf holds 64n RX and RY points and 32n RWr and RWw words, so the
                // fourth holds 256 and 128.
                Assert.Equal(64 * 站数, 输入.Elements().Count(e => ((string)e.Attribute("label")).StartsWith("RX")));
                Assert.Equal(32 * 站数, 输入.Elements().Count(e => ((string)e.Attribute("label")).StartsWith("RWr")));
                Assert.Equal(64 * 站数, 输出.Elements().Count(e => ((string)e.Attribute("label")).StartsWith("RY")));
                Assert.Equal(32 * 站数, 输出.Elements().Count(e => ((string)e.Attribute("label")).StartsWith("RWw")));
            }
            Directory.Delete(目录, true);
        }

        [Fact]
        public void PROFINET点击写出XML()
        {
            string 提示;
            string 目录 = 点生成(0, "", 窗口 => { }, out 提示);
            Assert.True(File.Exists(Path.Combine(目录, "gw.xml")));
            Assert.Contains("gw.xml", 提示);
            Directory.Delete(目录, true);
        }

        [Fact]
        public void EtherNetIP设备ID为空时不生成并提示()
        {
            string 提示;
            // An empty ID under EtherNet/IP writes no .eds and shows the 0 to 65535 range instead.
            string 目录 = 点生成(1, "", 窗口 => { }, out 提示);
            Assert.Empty(Directory.GetFiles(目录, "*.eds"));
            Assert.Contains("设备ID须为0到65535的数字", 提示);
            Directory.Delete(目录, true);
        }
    }
}
