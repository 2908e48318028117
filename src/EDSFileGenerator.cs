/*
 * Builds the full text of an EDS file for the gateway and returns it as one string; nothing is
 * written to disk here. The first GenerateEdsContent writes mostly fixed sections and derives
 * [Params], [Assembly] and the connection size formats from two Param lists and two length
 * strings. Inputs become the producing assembly Assem101 and outputs the consuming Assem100.
 * Parameter numbers run through the inputs first and then the outputs, so the assembly member
 * references point at the right entries. The second overload copies stored values from EDSFile,
 * EDSDevice, EDSParam and Assem objects into the same section layout.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace 网关
{
    /// <summary>
    /// EDS文件生成器
    /// </summary>
    public class EdsFileGenerator
    {
        /// <summary>
        /// 生成EDS文件内容
        /// </summary>
        public string GenerateEdsContent( UInt16 EIPGateWayID, string EIPGateWayName, List<Param> InputParams, List<Param> OutputParams,string Input_DataItem_Length,string Output_DataItem_Length)
        { 
           
            // Indent strings are 0, 4, 8, 12 and 16 spaces long, four spaces per level; section
            // headers use level 1, keys use level 3 and the continuation lines of multi-line
            // entries use level 5.
            string indentLevel1 = new string(' ', 4 * 0);  // 顶级元素缩进（几乎所有键值对）
            string indentLevel2 = new string(' ', 4 * 1);  // 不常用
            string indentLevel3 = new string(' ', 4 * 2);  // [File]下的属性
            string indentLevel4 = new string(' ', 4 * 3);  // 不常用
            string indentLevel5 = new string(' ', 4 * 4);  // 段落内容

            // Sections are appended to this one builder in file order. AppendLine ends each line
            // with Environment.NewLine, while the breaks inside multi-line entries are literal
            // "\n" characters. InputParams and OutputParams must be non-null because their Count
            // is read directly; an empty list simply writes no Param entries.
            StringBuilder sb = new StringBuilder();

            // ------- [File] 段落 -------
            sb.AppendLine(indentLevel1 + "[File]");
            // [File] values are fixed text except the date and time keys, which take the local
            // clock at the moment each line is built.
            sb.AppendLine(indentLevel3 + "DescText = \"EDS-File for EtherNet/IP GateWay\";");
            // The custom format writes a two-digit month, a two-digit day and a four-digit year,
            // separated by dashes.
            sb.AppendLine(indentLevel3 + "CreateDate = " + System.DateTime.Now.ToString("MM-dd-yyyy") + ";");
            // The colons are escaped in the format so they come out as literal colons rather than
            // the culture's time separator; HH gives a 24-hour clock, e.g. 14:05:09.
            sb.AppendLine(indentLevel3 + string.Format("CreateTime = {0:HH\\:mm\\:ss};", DateTime.Now));
            // ModDate and ModTime repeat the creation stamp, so a newly generated file reports
            // being created and modified at generation time.
            sb.AppendLine(indentLevel3 + "ModDate = " + System.DateTime.Now.ToString("MM-dd-yyyy") + ";");
            sb.AppendLine(indentLevel3 + string.Format("ModTime = {0:HH\\:mm\\:ss};", DateTime.Now));
            sb.AppendLine(indentLevel3 + "Revision = 1.00;");
            sb.AppendLine(indentLevel3 + "HomeURL = \"www.prisania.com\";");
            // A blank line separates each section from the next header.
            sb.AppendLine(); // 空行

            // ------- [Device] 段落 -------
            sb.AppendLine(indentLevel1 + "[Device]");
            // [Device] is fixed except ProdCode, taken from EIPGateWayID, and ProdName, taken from
            // EIPGateWayName.
            sb.AppendLine(indentLevel3 + "VendCode = 304;");
            sb.AppendLine(indentLevel3 + "VendName = \"Prisania Co., LTD\";");
            sb.AppendLine(indentLevel3 + "ProdType = 200;");
            sb.AppendLine(indentLevel3 + "ProdTypeStr =  \"Communications GateWay\";");
            // The UInt16 is concatenated as its decimal digits, so an ID of 12 writes "ProdCode =
            // 12;".
            sb.AppendLine(indentLevel3 + "ProdCode = " + EIPGateWayID + ";");
            sb.AppendLine(indentLevel3 + "MajRev = 1;");
            sb.AppendLine(indentLevel3 + "MinRev = 2;");
            // The name is placed between double quotes exactly as given; the method does not alter
            // it.
            sb.AppendLine(indentLevel3 + "ProdName = \"" + EIPGateWayName + "\";");
            sb.AppendLine();

            // ------- [Device Classification] 段落 -------
            sb.AppendLine(indentLevel1 + "[Device Classification]");
            // Every file generated by this overload is classified as EtherNetIP.
            sb.AppendLine(indentLevel3 + "Class1 = EtherNetIP;");
            sb.AppendLine(); // 空行

            // ------- [Params] 段落 -------
            sb.AppendLine(indentLevel1 + "[Params]");
            // The input loop has to run before the output loop, because output numbers are offset
            // by InputParams.Count. Read against the field order of the other overload, each entry
            // holds Reserved 0, empty link size and path, descriptor, data type 0xC7, size, the
            // quoted name, an empty units string, ParamDescription as help text, then min 0, max
            // 255, default 0.
            for(int i=0;i< InputParams.Count;i++)
            {
                // Inputs become Param1..ParamN; ValueLength is doubled here, so a ValueLength of 3
                // gives a data size of 6 bytes, and the descriptor is 0x0010.
                sb.AppendLine(string.Format("{0}Param{1} = \n{2}0,\n{3},,\n{4}0x0010,\n{5}0xC7,\n{6}{7},",
                indentLevel3, i+1, indentLevel5, indentLevel5, indentLevel5, indentLevel5, indentLevel5, InputParams[i].ValueLength * 2) + "\n" +//Reserved LinkPath Descriptor DataType ValueLength
                 indentLevel5 + "\"Produced Data\",\n" + indentLevel5 + "\"\",\n" +//LinkSize DataSize
                 indentLevel5 + "\"" + InputParams[i].ParamDescription + "\",\n" + indentLevel5 + "0,255,0,\n" +//ParamDescription MinValue MaxValue DefaultValue
                 indentLevel5 + ",,,,\n" + indentLevel5 + ",,,,\n" + indentLevel5 + "0;");//notUsed
                 
            }
            // Outputs use the same layout with descriptor 0x0000 and the name "Consumed Data", and
            // their numbers continue after the inputs: with 2 inputs the first output is Param3.
            for (int i = 0; i < OutputParams.Count; i++)
            {
                // Size is doubled as for inputs, so ValueLength 2 gives a data size of 4.
                sb.AppendLine(string.Format("{0}Param{1} = \n{2}0,\n{3},,\n{4}0x0000,\n{5}0xC7,\n{6}{7},",
                indentLevel3, InputParams.Count+i + 1, indentLevel5, indentLevel5, indentLevel5, indentLevel5, indentLevel5, OutputParams[i].ValueLength * 2) + "\n" +//Reserved LinkPath Descriptor DataType ValueLength
                 indentLevel5 + "\"Consumed Data\",\n" + indentLevel5 + "\"\",\n" +//LinkSize DataSize
                 indentLevel5 + "\"" + OutputParams[i].ParamDescription + "\",\n" + indentLevel5 + "0,255,0,\n" +//ParamDescription MinValue MaxValue DefaultValue
                 indentLevel5 + ",,,,\n" + indentLevel5 + ",,,,\n" + indentLevel5 + "0;");//notUsed
            }

            // One blank line closes [Params] before the assembly text is built.
            sb.AppendLine(); // 空行

            //根据Param关键字代表的输入、输出数据长度和其之后的Param个数拼接出[Assembly]下的字符串
            var inputByteCount = int.Parse(Input_DataItem_Length);
            // Both length strings go through int.Parse, which throws on null or non-numeric text,
            // so the method returns nothing unless both are whole numbers. The parsed counts set
            // the assembly size fields and decide whether the connections reference the
            // assemblies.
            var outputByteCount = int.Parse(Output_DataItem_Length);
            // "0,0" stands in the member position of an assembly with no members, and stays there
            // when the matching Param list is empty.
            string Assem100_Content = "0,0";
            string Assem101_Content = "0,0"; 
            // With at least one input, the default is cleared and each input adds a new indented
            // line of the form "bits,ParamN".
            if (InputParams.Count > 0)
            {
                Assem101_Content = "";
                for (int i = 0; i < InputParams.Count; i++)
                {
                    // Only the last member leaves off the trailing comma, so the pairs form one
                    // comma-separated list ended by the ";" added when the entry is written.
                    // Inputs with ValueLength 3 and 1 give "48,Param1," then "16,Param2".
                    if (i == InputParams.Count - 1)
                    {
                        // Member size is ValueLength * 16 bits, which equals the doubled byte size:
                        // ValueLength 3 gives 48 bits, or 6 bytes.
                        Assem101_Content += string.Format("\n{0}{1},Param{2}", indentLevel5,InputParams[i].ValueLength*16, i + 1);
                    }
                    else
                    {
                        // Non-final members keep the comma that separates them from the next pair.
                        Assem101_Content += string.Format("\n{0}{1},Param{2},", indentLevel5, InputParams[i].ValueLength * 16, i + 1);
                    }
                }
            }
            // Assem100 is built the same way from the outputs; adding InputParams.Count makes each
            // reference match the number the output loop above gave that parameter.
            if (OutputParams.Count > 0)
            {
              
                Assem100_Content = "";
                for (int i = 0; i < OutputParams.Count; i++)
                {
                    if (i == OutputParams.Count - 1)
                    {
                        // With 2 inputs and one output of ValueLength 4, this writes "64,Param3".
                        Assem100_Content += string.Format("\n{0}{1},Param{2}", indentLevel5,OutputParams[i].ValueLength*16, InputParams.Count+i + 1);
                    }
                    else
                    {
                        Assem100_Content += string.Format("\n{0}{1},Param{2},", indentLevel5,OutputParams[i].ValueLength*16, InputParams.Count + i + 1);
                    }
                }
            }

            // ------- [Assembly] 段落 -------
            sb.AppendLine(indentLevel1 + "[Assembly]");
            // Three assembly entries follow: Assem100 from the outputs, Assem101 from the inputs
            // and a constant Assem102.
            sb.AppendLine(indentLevel3 + "Object_Name = \"Assembly Object\";");
            sb.AppendLine(indentLevel3 + "Object_Class_Code = 0x04;");
            // The entry is quoted name, empty path, size, 0x0000, then ",," and the member list.
            // Size is the parsed Output_DataItem_Length doubled, so "4" gives 8; it is computed
            // independently of the member bit sizes after it. With no outputs, "0,0" lands on the
            // same line after ",," and the indent.
            sb.AppendLine(string.Format("{0}Assem100 = \n{1}\"Consuming Assembly (O2T)\",\n{2},\n{3}{4},\n{5}0x0000,\n{6},,{7}", indentLevel3,indentLevel5,indentLevel5,indentLevel5,outputByteCount*2,indentLevel5,indentLevel5,indentLevel5)+Assem100_Content+";");
            // Assem101 mirrors Assem100, using inputByteCount and the input members.
            sb.AppendLine(string.Format("{0}Assem101 = \n{1}\"Producing Assembly (T2O)\",\n{2},\n{3}{4},\n{5}0x0000,\n{6},,{7}", indentLevel3, indentLevel5, indentLevel5, indentLevel5, inputByteCount*2, indentLevel5, indentLevel5, indentLevel5) + Assem101_Content+ ";");
            // Assem102 uses 0x0020 in the slot where the others have 0x0000, with size 0 and
            // members "0,0"; it never depends on the arguments.
            sb.AppendLine(indentLevel3 + "Assem102 = \n" + indentLevel5 + "\"Configuration Assembly\",\n" + indentLevel5 + ",\n" + indentLevel5 + "0,\n" + indentLevel5 + "0x0020,\n" + indentLevel5 + ",,\n" + indentLevel5 + "0,0;");
            sb.AppendLine(); // 空行

            // Connections name an assembly only when its byte count is positive; otherwise the
            // slot gets ",0,". This follows the parsed length strings, not the Param lists, so a
            // length of "0" gives ",0," even when parameters were written.
            string Assem100_Content_Name=",0,";
            string Assem101_Content_Name = ",0,";
            if (outputByteCount > 0)
            {
                Assem100_Content_Name = ",,Assem100";
            }
            if (inputByteCount > 0)
            {
                Assem101_Content_Name = ",,Assem101";
            }

            // ------- [Connection Manager] 段落 -------
            sb.AppendLine(indentLevel1 + "[Connection Manager]");
            // The connection section writes three entries that share the two size-format strings
            // above and differ only in their fixed hex words, name and path string.
            sb.AppendLine(indentLevel3 + "Object_Name = \"Connection Manager Object\";");
            sb.AppendLine(indentLevel3 + "Object_Class_Code = 0x06;");
            // Text after each "$" is an EDS comment and is written into the file as part of the
            // entry; the spacing before it only lines those comments up.
            sb.AppendLine(indentLevel3 + "Connection1 = \n" + indentLevel5 + "0x04010002,                         $ Trigger and Transport\n" + indentLevel5 +
                "0x44640005,                         $ Point Multicast\n" + indentLevel5 +
                Assem100_Content_Name + ",                        $ OT RPI Size format\n" + indentLevel5 + Assem101_Content_Name +
                ",                        $ TO rpi size format\n" + indentLevel5 +
                ",,                                  $ config 1\n" + indentLevel5 +
                ",,                                  $ config 2\n" + indentLevel5 +
                "\"Exclusive Owner\",                $ connection name\n" + indentLevel5 +
                "\"\",                               $ help string\n" + indentLevel5 + "\"20 04 24 66 2C 64 2C 65\";        $ path");
            // Connection2 and Connection3 are appended without a new header, so in the file they
            // belong to [Connection Manager].
            sb.AppendLine(); // 空行
            // ------- [Connection2 Manager] 段落 -------
            sb.AppendLine(indentLevel3 + "Connection2 = \n" + indentLevel5 + "0x01010002,                         $ Trigger and Transport\n" + indentLevel5 +
                "0x44240305,                         $ Point Multicast\n" + indentLevel5 +
                Assem100_Content_Name + ",                        $ OT RPI Size format\n" + indentLevel5 + Assem101_Content_Name +
                ",                        $ TO rpi size format\n" + indentLevel5 +
                ",,                                  $ config 1\n" + indentLevel5 +
                ",,                                  $ config 2\n" + indentLevel5 +
                "\"Listen Only\",                    $ connection name\n" + indentLevel5 +
                "\"\",                               $ help string\n" + indentLevel5 + "\"20 04 24 66 2C C0 2C 65\";        $ path");
            // Connection3 keeps the same layout with its own fixed words, the name "Input Only"
            // and a different last path byte.
            sb.AppendLine(); // 空行
            // ------- [Connection3 Manager] 段落 -------
            sb.AppendLine(indentLevel3 + "Connection3 = \n" + indentLevel5 + "0x02010002,                         $ Trigger and Transport\n" + indentLevel5 +
                "0x44640305,                         $ Point Multicast\n" + indentLevel5 +
                Assem100_Content_Name + ",                        $ OT RPI Size format\n" + indentLevel5 + Assem101_Content_Name +
                ",                        $ TO rpi size format\n" + indentLevel5 +
                ",,                                  $ config 1\n" + indentLevel5 +
                ",,                                  $ config 2\n" + indentLevel5 +
                "\"Input Only\",                     $ connection name\n" + indentLevel5 +
                "\"\",                               $ help string\n" + indentLevel5 + "\"20 04 24 66 2C C1 2C 65\";        $ path");

            sb.AppendLine(); // 空行

            // ------- [Capacity] 段落 -------
            sb.AppendLine(indentLevel1 + "[Capacity]");
            // [Capacity] gets an empty line before its keys; all its values are fixed.
            sb.AppendLine();
            sb.AppendLine(indentLevel3 + "ConnOverhead = .004;                $ Connection Overhead");
            sb.AppendLine(indentLevel3 + "MaxIOConnections = 3;               $ Maximum number of Class 1 Connections");
            sb.AppendLine(indentLevel3 + "MaxMsgConnections = 6;              $ Maximum number of Class 3 Connections");
            sb.AppendLine(indentLevel3 + "TSpec1 = TxRx, 10, 2000;            $ packets per sec @ 10 bytes");
            sb.AppendLine(indentLevel3 + "TSpec2 = TxRx, 504, 1500;           $ packets per sec @ 504 bytes");
            sb.AppendLine(); // 空行

            // ------- [DLR Class] 段落 -------
            sb.AppendLine(indentLevel1 + "[DLR Class]");
            // This section and the TCP/IP Interface, Ethernet Link and QoS sections after it are
            // constant text, identical in every generated file.
            sb.AppendLine(indentLevel3 + "Revision = 3;");
            sb.AppendLine(indentLevel3 + "Object_Name = \"Device Level Ring Object\";");
            sb.AppendLine(indentLevel3 + "Object_Class_Code = 0x47;");
            sb.AppendLine(indentLevel3 + "MaxInst = 1;");
            sb.AppendLine(indentLevel3 + "Number_Of_Static_Instances = 1;");
            sb.AppendLine(indentLevel3 + "Max_Number_Of_Dynamic_Instances = 0;");

            sb.AppendLine();

            // ------- [TCP/IP Interface Class] 段落 -------
            sb.AppendLine(indentLevel1 + "[TCP/IP Interface Class]");
            sb.AppendLine(indentLevel3 + "Revision = 4;");
            sb.AppendLine(indentLevel3 + "Object_Name = \"TCP/IP Interface Object\";");
            sb.AppendLine(indentLevel3 + "Object_Class_Code = 0xF5;");
            sb.AppendLine(indentLevel3 + "MaxInst = 1;");
            sb.AppendLine(indentLevel3 + "Number_Of_Static_Instances = 1;");
            sb.AppendLine(indentLevel3 + "Max_Number_Of_Dynamic_Instances = 0;");
            sb.AppendLine(); // 空行

            // ------- [Ethernet Link Class] 段落 -------
            sb.AppendLine(indentLevel1 + "[Ethernet Link Class]");
            sb.AppendLine(indentLevel3 + "Revision = 4;");
            sb.AppendLine(indentLevel3 + "Object_Name = \"Ethernet Link Object\";");
            sb.AppendLine(indentLevel3 + "Object_Class_Code = 0xF6;");
            // Two Ethernet Link instances are declared, and each gets its own interface label
            // below.
            sb.AppendLine(indentLevel3 + "MaxInst = 2;");
            sb.AppendLine(indentLevel3 + "Number_Of_Static_Instances = 2;");
            sb.AppendLine(indentLevel3 + "Max_Number_Of_Dynamic_Instances = 0;");
            sb.AppendLine(indentLevel3 + "InterfaceLabel1 = \"Port0\";");
            sb.AppendLine(indentLevel3 + "InterfaceLabel2 = \"Port1\";");
            sb.AppendLine(); // 空行

            // ------- [QoS Class] 段落 -------
            sb.AppendLine(indentLevel1 + "[QoS Class]");
            // QoS is the last section; the EOF banner follows it with no blank line between.
            sb.AppendLine(indentLevel3 + "Revision = 1;");
            sb.AppendLine(indentLevel3 + "Object_Name = \"QoS Object\";");
            sb.AppendLine(indentLevel3 + "Object_Class_Code = 0x48;");
            sb.AppendLine(indentLevel3 + "MaxInst = 1;");
            sb.AppendLine(indentLevel3 + "Number_Of_Static_Instances = 1;");
            sb.AppendLine(indentLevel3 + "Max_Number_Of_Dynamic_Instances = 0;");

            // 结尾注释
            sb.AppendLine("$ ****************************************************************************" + "\n" + "$ EOF" + "\n" + "$ ****************************************************************************");
            // The returned string holds the whole file; saving it is left to the caller.
            return sb.ToString();
        }
        /// <summary>
        /// This overload builds the EDS text from the given objects and returns it; it writes
        /// nothing out.
        /// </summary>
        public string GenerateEdsContent(EDSFile edsFile,EDSDevice edsDevice,List<EDSParam> edsParams , List<Assem> assembs)
        {
            // Uses the same indentation scheme as the other overload.
            string indentLevel1 = new string(' ', 4 * 0);  // 顶级元素缩进（几乎所有键值对）
            string indentLevel2 = new string(' ', 4 * 1);  // 不常用
            string indentLevel3 = new string(' ', 4 * 2);  // [File]下的属性
            string indentLevel4 = new string(' ', 4 * 3);  // 不常用
            string indentLevel5 = new string(' ', 4 * 4);  // 段落内容

            // Here every value comes from the objects passed in, and none of them may be null
            // since their members are read directly.
            StringBuilder sb = new StringBuilder();

            // ------- [File] 段落 -------
            sb.AppendLine(indentLevel1 + "[File]");
            // [File] lines are "key = " plus the stored value with nothing appended, so any
            // quoting or closing ";" must be part of the value; a null property concatenates as
            // empty text.
            sb.AppendLine(indentLevel3 + "DescText = " + edsFile.DescText);
            sb.AppendLine(indentLevel3 + "CreateDate = " + edsFile.CreateDate);
            sb.AppendLine(indentLevel3 + "CreateTime = " + edsFile.CreateTime);
            sb.AppendLine(indentLevel3 + "ModDate = " + edsFile.ModDate);
            sb.AppendLine(indentLevel3 + "ModTime = " + edsFile.ModTime);
            sb.AppendLine(indentLevel3 + "Revision = " + edsFile.Revision);
            sb.AppendLine(indentLevel3 + "HomeURL = " + edsFile.HomeURL);
            sb.AppendLine(); // 空行

            // ------- [Device] 段落 -------
            sb.AppendLine(indentLevel1 + "[Device]");
            // [Device] lines append ";" but add no quotes, so text values such as VendName need
            // their quotes stored in the property.
            sb.AppendLine(indentLevel3 + "VendCode = " + edsDevice.VendCode + ";");
            sb.AppendLine(indentLevel3 + "VendName = " + edsDevice.VendName + ";");
            sb.AppendLine(indentLevel3 + "ProdType = " + edsDevice.ProdType + ";");
            sb.AppendLine(indentLevel3 + "ProdTypeStr = " + edsDevice.ProdTypeStr + ";");
            sb.AppendLine(indentLevel3 + "ProdCode = " + edsDevice.ProdCode + ";");
            sb.AppendLine(indentLevel3 + "MajRev = " + edsDevice.MajRev + ";");
            sb.AppendLine(indentLevel3 + "MinRev = " + edsDevice.MinRev + ";");
            sb.AppendLine(indentLevel3 + "ProdName = " + edsDevice.ProdName + ";");
            sb.AppendLine();

            // ------- [Device Classification] 段落 -------
            sb.AppendLine(indentLevel1 + "[Device Classification]");
            // Classification is fixed to EtherNetIP, as in the other overload.
            sb.AppendLine(indentLevel3 + "Class1 = EtherNetIP;");
            sb.AppendLine(); // 空行
            
            // ------- [Params] 段落 -------
            sb.AppendLine(indentLevel1 + "[Params]");
            //根据读模块保存的各个参数变量，拼接出EDS文件下面的内容
            for (int i=0;i< edsParams.Count;i++)
            {
                // Numbering starts at Param1, as in the other overload.
                sb.AppendLine(string.Format("{0}Param{1} = {2},\n{3}{4},{5},\n" , indentLevel3, i + 1,
                edsParams[i].Reserved,indentLevel5, edsParams[i].LinkSize, edsParams[i].LinkPath)+
                indentLevel5 +edsParams[i].Descriptor+",\n"+
                indentLevel5 +edsParams[i].DataType+",\n"+
                indentLevel5 +edsParams[i].DataSize+",\n"+
                indentLevel5 +edsParams[i].ParameterName+",\n"+
                indentLevel5 +edsParams[i].UnitsString+",\n"+
                indentLevel5 +edsParams[i].HelpString+",\n"+
                indentLevel5+edsParams[i].MinValue+","+edsParams[i].MaxValue+","+edsParams[i].DefaultValue+",\n"+
                indentLevel5 + edsParams[i].NotUsed1 + "," + edsParams[i].NotUsed2 + "," +
                edsParams[i].NotUsed3 +"," + edsParams[i].NotUsed4 + ",\n" +
                indentLevel5 + edsParams[i].NotUsed5 + "," + edsParams[i].NotUsed6 + "," +
                edsParams[i].NotUsed7 + "," + edsParams[i].NotUsed8 + ",\n" + 
                indentLevel5+edsParams[i].NotUsed9+";");
                // Each entry puts Reserved on the key's line, then writes the remaining fields in
                // EDSParam declaration order, grouped onto indented lines, and ends with NotUsed9
                // and ";". This blank line follows every entry.
                sb.AppendLine();
            }


            // With an empty list, [Params] is followed only by this blank line.
            sb.AppendLine(); // 空行

            // ------- [Assembly] 段落 -------
            sb.AppendLine(indentLevel1 + "[Assembly]");
            // Object_Name and class code are fixed, as in the other overload.
            sb.AppendLine(indentLevel3 + "Object_Name = \"Assembly Object\";");
            sb.AppendLine(indentLevel3 + "Object_Class_Code = 0x04;");
            // Each Assem adds one line at key indentation holding its AssemName as stored; an
            // empty list leaves only the two fixed keys.
            for (int i = 0; i < assembs.Count; i++)
            {
                sb.AppendLine(indentLevel3+assembs[i].AssemName);
            }
            // The returned text stops at the end of [Assembly].
            return sb.ToString();
        }
    }
}
