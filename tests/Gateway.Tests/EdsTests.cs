/*
 * Builds one file, one device, two parameters and one assembly, passes them to
 * EdsFileGenerator.GenerateEdsContent, and checks the text: VendName gains a closing semicolon,
 * each parameter's data type and size sit on their own indented lines, and the assembly line and
 * Class1 = EtherNetIP appear.
 */
using System.Collections.Generic;
using Xunit;

namespace 网关.Tests
{
    public class EdsTests
    {
        [Fact]
        public void 由对象生成的EDS文本()
        {
            EDSFile 文件 = new EDSFile { DescText = "\"gateway\";", Revision = "1.00;" };
            EDSDevice 设备 = new EDSDevice { VendCode = "304", VendName = "\"Vendor\"", ProdName = "\"Gateway\"" };
            List<EDSParam> 参数 = new List<EDSParam>
            {
                new EDSParam { DataType = "0xC7", DataSize = "2", ParameterName = "\"in\"" },
                new EDSParam { DataType = "0xC8", DataSize = "4", ParameterName = "\"out\"" },
            };
            List<Assem> 组件 = new List<Assem> { new Assem { AssemName = "Assem100 = \"O2T\";" } };

            string 文本 = new EdsFileGenerator().GenerateEdsContent(文件, 设备, 参数, 组件);

            Assert.Contains("VendName = \"Vendor\";", 文本);
            Assert.Contains("0xC7,\n                2,\n", 文本);
            Assert.Contains("0xC8,\n                4,\n", 文本);
            // Parameters are numbered from 1 in list order, so two entries give Param1 and Param2
            // and never Param0.
            Assert.Contains("Param1 = ", 文本);
            Assert.Contains("Param2 = ", 文本);
            Assert.DoesNotContain("Param0", 文本);
            Assert.Contains("Class1 = EtherNetIP;", 文本);
            Assert.Contains("Assem100 = \"O2T\";", 文本);
        }
    }
}
