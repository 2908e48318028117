/*
 * Tests that generate a device description XML from a Form1 gateway form and check its output with
 * namespace-aware XPath. Each test creates a fresh temp directory and fills the form's grids
 * through the helper methods. It then calls GenerateEtherCATXml_PN with the base name "gw", loads
 * the resulting file and checks it. Finally it deletes the directory.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

// The tests create forms, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 网关.Tests
{
    public class ProfinetTests
    {
        /// <summary>
        /// Bound to the "g" prefix for every XPath query, and also expected as the first part of
        /// the root's schemaLocation value.
        /// </summary>
        private const string GSDML = "http://www.profibus.com/GSDML/2003/11/DeviceProfile";

        /// <summary>
        /// 找到窗口里的表格
        /// </summary>
        internal static DataGridView 表格(Form1 窗口, string 名称)
        {
            // Searches nested controls too; Single throws if no control or more than one control
            // has this name, so a renamed grid fails loudly.
            return (DataGridView)窗口.Controls.Find(名称, true).Single();
        }

        /// <summary>
        /// 命令表加一行：允许、COM口、命令、数量、RTU名称
        /// </summary>
        internal static void 加命令(Form1 窗口, string 允许, string COM口, string 命令, string 数量, string 名称 = "rtu")
        {
            // Arguments fill fixed cell positions, and every other cell gets the same constant
            // value, so only permission, port, command, count and name vary between rows.
            表格(窗口, "EtherCAT网关_COM口命令表").Rows.Add("1", 允许, COM口, "1", 命令, "0", 数量, 名称, "否", "否");
        }

        /// <summary>
        /// Expects the output at gw.xml, which holds only in an empty directory, because a repeated
        /// name gets a numbered suffix.
        /// </summary>
        private static XmlDocument 生成(Form1 窗口, string 目录)
        {
            窗口.GenerateEtherCATXml_PN(目录, "gw");
            XmlDocument 文件 = new XmlDocument();
            文件.Load(Path.Combine(目录, "gw.xml"));
            return 文件;
        }

        /// <summary>
        /// The generated elements sit in a default namespace, so XPath needs a bound prefix to
        /// match them.
        /// </summary>
        private static XmlNamespaceManager 命名空间(XmlDocument 文件)
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(文件.NameTable);
            ns.AddNamespace("g", GSDML);
            return ns;
        }

        internal static string 新目录()
        {
            // A random folder per test keeps runs from seeing each other's files, which would
            // trigger the numbered-name rule.
            string 目录 = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(目录);
            return 目录;
        }

        [Fact]
        public void 默认表格生成的GSDML带有文件头()
        {
            string 目录 = 新目录();
            XmlDocument 文件;
            using (Form1 窗口 = new Form1())
            {
                窗口.Show();
                文件 = 生成(窗口, 目录);
                窗口.Close();
            }
            XmlNode 头 = 文件.SelectSingleNode("/g:ISO15745Profile/g:ProfileHeader", 命名空间(文件));
            Assert.Equal("PROFINET Device Profile", 头["ProfileIdentification"].InnerText);
            Assert.Equal("1.00", 头["ProfileRevision"].InnerText);
            Assert.Equal("Device Profile for PROFINET Devices", 头["ProfileName"].InnerText);
            Assert.Equal("PROFIBUS Nutzerorganisation e. V. (PNO)", 头["ProfileSource"].InnerText);
            Assert.Equal("Device", 头["ProfileClassID"].InnerText);
            Assert.Equal("4", 头["ISO15745Reference"]["ISO15745Part"].InnerText);
            Assert.Equal("1", 头["ISO15745Reference"]["ISO15745Edition"].InnerText);
            Assert.Equal("GSDML", 头["ISO15745Reference"]["ProfileTechnology"].InnerText);
            Assert.Equal(GSDML + " ..\\xsd\\GSDML-DeviceProfile-V2.35.xsd",
                文件.DocumentElement.GetAttribute("schemaLocation", "http://www.w3.org/2001/XMLSchema-instance"));
            Directory.Delete(目录, true);
        }

        [Fact]
        public void 固定模块的数据长度按命令规则计算()
        {
            string 目录 = 新目录();
            XmlDocument 文件;
            using (Form1 窗口 = new Form1())
            {
                加命令(窗口, "是", "1", "01 Read Coils", "10");           // 读 2
                加命令(窗口, "是", "1", "02 Read Status", "3");           // 读 1
                加命令(窗口, "是", "1", "03 Read Hold Registers", "5");   // 读 10
                加命令(窗口, "是", "2", "04 Read Input Registers", "4");  // 读 8
                加命令(窗口, "是", "1", "05 Write Coil", "7");            // 写 1
                加命令(窗口, "是", "1", "06 Write Register", "9");        // 写 2
                加命令(窗口, "是", "3", "15 Write Coils", "16");          // 写 2
                加命令(窗口, "是", "1", "16 Write Registers", "3");       // 写 6
                加命令(窗口, null, "1", "04 Read Input Registers", "4");  // 允许为空，到此为止
                加命令(窗口, "是", "1", "16 Write Registers", "8");
                文件 = 生成(窗口, 目录);
            }
            // Each expected length is two more than the sum of the row comments: reads 2+1+10+8=21
            // against 23, and writes 1+2+2+6=11 against 13. These totals only match if the row
            // after the empty-permission row is left out.
            XmlNamespaceManager ns = 命名空间(文件);
            XmlNode 子模块 = 文件.SelectSingleNode("//g:ModuleList/g:ModuleItem[1]//g:VirtualSubmoduleItem", ns);
            Assert.Equal("23", 子模块.SelectSingleNode("g:IOData/g:Input/g:DataItem/@Length", ns).Value);
            Assert.Equal("13", 子模块.SelectSingleNode("g:IOData/g:Output/g:DataItem/@Length", ns).Value);
            Directory.Delete(目录, true);
        }

        [Fact]
        public void 自由协议COM口有模块且每个引用都有定义()
        {
            string 目录 = 新目录();
            XmlDocument 文件;
            using (Form1 窗口 = new Form1())
            {
                DataGridView 参数表 = 表格(窗口, "EtherCAT网关_COM口参数表");
                // Takes the third entry of column 6's combo list, so the test depends on that
                // list's order.
                object 自由协议 = ((DataGridViewComboBoxColumn)参数表.Columns[6]).Items[2];
                foreach (int 行 in new[] { 1, 4 })
                {
                    参数表.Rows[行].Cells[6].Value = 自由协议;
                    参数表.Rows[行].Cells[8].Value = "16";
                }
                文件 = 生成(窗口, 目录);
            }
            XmlNamespaceManager ns = 命名空间(文件);
            List<string> 模块ID = 文件.SelectNodes("//g:ModuleList/g:ModuleItem/@ID", ns).Cast<XmlNode>().Select(n => n.Value).ToList();
            List<string> 引用 = 文件.SelectNodes("//g:UseableModules/g:ModuleItemRef/@ModuleItemTarget", ns).Cast<XmlNode>().Select(n => n.Value).ToList();
            // Two changed ports plus the first fixed module give three modules, and each must be
            // referenced in the same order.
            Assert.Equal(3, 模块ID.Count);
            Assert.Equal(模块ID, 引用);

            foreach (XmlNode 端口 in 文件.SelectNodes("//g:ModuleList/g:ModuleItem[position() > 1]", ns))
            {
                Assert.Equal("18", 端口.SelectSingleNode(".//g:Input/g:DataItem/@Length", ns).Value);
                Assert.Equal("20", 端口.SelectSingleNode(".//g:Output/g:DataItem/@Length", ns).Value);
            }

            List<string> 定义 = 文件.SelectNodes("//g:ExternalTextList//g:Text/@TextId", ns).Cast<XmlNode>().Select(n => n.Value).ToList();
            // Uses no namespace manager and matches attributes on any element by name, but skips
            // Text elements so that only references are checked, not the definitions themselves.
            XmlNodeList 用到 = 文件.SelectNodes("//*[@TextId and local-name() != 'Text']/@TextId");
            Assert.Contains("COM5_RX_DATA", 用到.Cast<XmlNode>().Select(n => n.Value));
            foreach (XmlNode 文字 in 用到)
            {
                // Exactly one definition is required, which catches both missing and duplicated
                // text entries.
                Assert.Equal(1, 定义.Count(d => d == 文字.Value));
            }
            Assert.Equal(文件.SelectSingleNode("//g:GraphicItem/@ID", ns).Value,
                文件.SelectSingleNode("//g:GraphicItemRef/@GraphicItemTarget", ns).Value);
            Directory.Delete(目录, true);
        }

        [Fact]
        public void 同名再生成时文件名加序号()
        {
            string 目录 = 新目录();
            using (Form1 窗口 = new Form1())
            {
                窗口.GenerateEtherCATXml_PN(目录, "gw");
                窗口.GenerateEtherCATXml_PN(目录, "gw");
            }
            // Sorts the names so the check does not depend on the order GetFiles returns.
            Assert.Equal(new[] { "gw(1).xml", "gw.xml" }, Directory.GetFiles(目录).Select(Path.GetFileName).OrderBy(n => n));
            Directory.Delete(目录, true);
        }
    }
}
