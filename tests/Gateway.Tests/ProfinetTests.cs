using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

// The tests create forms, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 网关.Tests
{
    public class ProfinetTests
    {
        [Fact]
        public void 默认表格生成的GSDML带有文件头()
        {
            string 目录 = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(目录);
            using (Form1 窗口 = new Form1())
            {
                窗口.Show();
                窗口.GenerateEtherCATXml_PN(目录, "gw");
                窗口.Close();
            }
            XmlDocument 文件 = new XmlDocument();
            文件.Load(Path.Combine(目录, "gw.xml"));
            XmlNamespaceManager ns = new XmlNamespaceManager(文件.NameTable);
            ns.AddNamespace("g", "http://www.profibus.com/GSDML/2003/11/DeviceProfile");
            XmlNode 头 = 文件.SelectSingleNode("/g:ISO15745Profile/g:ProfileHeader", ns);
            Assert.Equal("PROFINET Device Profile", 头["ProfileIdentification"].InnerText);
            Assert.Equal("1.00", 头["ProfileRevision"].InnerText);
            Assert.Equal("Device Profile for PROFINET Devices", 头["ProfileName"].InnerText);
            Assert.Equal("PROFIBUS Nutzerorganisation e. V. (PNO)", 头["ProfileSource"].InnerText);
            Assert.Equal("Device", 头["ProfileClassID"].InnerText);
            Assert.Equal("4", 头["ISO15745Reference"]["ISO15745Part"].InnerText);
            Assert.Equal("1", 头["ISO15745Reference"]["ISO15745Edition"].InnerText);
            Assert.Equal("GSDML", 头["ISO15745Reference"]["ProfileTechnology"].InnerText);
            Assert.Equal("http://www.profibus.com/GSDML/2003/11/DeviceProfile ..\\xsd\\GSDML-DeviceProfile-V2.35.xsd",
                文件.DocumentElement.GetAttribute("schemaLocation", "http://www.w3.org/2001/XMLSchema-instance"));
            Directory.Delete(目录, true);
        }
    }
}
