using System;
using System.IO;
using System.Xml.Linq;

namespace 网关
{
/// <summary>
/// Holds no state. Each call to GenerateCsppFile builds and saves its own document, so calls share
/// nothing except the target directory.
/// </summary>
public class CsppFileGenerator
{
    /// <summary>
    /// Writes into the directory filePath a file named fileName plus ".cspp", or a numbered variant
    /// if that name is taken. deviceName becomes the file label and the DeviceModel value, with
    /// null written as an empty string. deviceID feeds only ProductID.
    /// </summary>
    public void GenerateCsppFile(string filePath, string fileName, ushort deviceID, string deviceName)
    {
        // Every element below is created in this namespace. An element built without it would be
        // serialized outside the profile's vocabulary.
        XNamespace ns = "http://cc-link.org/cspplus/ver4/";
        XNamespace xsiNs = "http://www.w3.org/2001/XMLSchema-instance";
        // Declaring the namespace under the prefix "p" makes LINQ to XML write each element as
        // p:name rather than redeclaring a default namespace. The xsi prefix is needed for the
        // schemaLocation attribute.
        XElement profile = new XElement(ns + "profile"
            , new XAttribute(XNamespace.Xmlns + "p", ns)
            , new XAttribute(XNamespace.Xmlns + "xsi", xsiNs)
            , new XAttribute(xsiNs + "schemaLocation", "http://cc-link.org/cspplus/ver4/ ")
            );
        XElement fileElement = new XElement(ns + "file"
            , new XAttribute("label", deviceName ?? ""));
        fileElement.Add(new XElement(ns + "comment"
            , new XElement(ns + "item", "cclinkiefb adapter")));

        // Members are added in the order they should appear, and XElement keeps insertion order,
        // so reordering these calls reorders the output.
        XElement fileInfoSection = new XElement(ns + "fileInfo", new XAttribute("label", "FileInformation"));
        // The "d" format follows the current thread culture, so the same day can be written
        // differently on different machines. The time is always the 24-hour HH:mm:ss, which fits
        // the declared STRING(8).
        AddFileInfoMember(fileInfoSection, ns, "fileInfoMember", "CreateDate", "CreateDate", "COMMON", "CreateDate", "STRING(10)", $@"{DateTime.Now:d}");
        AddFileInfoMember(fileInfoSection, ns, "fileInfoMember", "CreateTime", "CreateTime", "COMMON", "CreateTime", "STRING(8)", $@"{DateTime.Now:HH\:mm\:ss}");
        AddFileInfoMember(fileInfoSection, ns, "fileInfoMember", "ModDate", "ModDate", "COMMON", "ModDate", "STRING(10)", $@"{DateTime.Now:d}");
        AddFileInfoMember(fileInfoSection, ns, "fileInfoMember", "ModTime", "ModTime", "COMMON", "ModTime", "STRING(8)", $@"{DateTime.Now:HH\:mm\:ss}");
        AddFileInfoMember(fileInfoSection, ns, "fileInfoMember", "Language", "Language", "COMMON", "Language", "STRING(12)", "en");
        AddFileInfoMember(fileInfoSection, ns, "fileInfoMember", "FileVersion", "FileVersion", "COMMON", "FileVersion", "STRING(32)", "1.0");
        AddFileInfoMember(fileInfoSection, ns, "fileInfoMember", "CCLinkFamilyProfileVersion", "CCLinkFamilyProfileVersion", "COMMON", "CSP+ specification version", "STRING(32)", "2.2");
        // Attaching the finished sections to profile in this sequence fixes the child order as
        // file, device, block, and then the four commIf sections.
        fileElement.Add(fileInfoSection);
        profile.Add(fileElement);

        
        XElement deviceSection = new XElement(ns + "device", new XAttribute("label", "DeviceInformation"));

        XElement deviceInfoSection = new XElement(ns + "deviceInfo", new XAttribute("label", "ProductInformation"));
        AddDeviceInfoMember(deviceInfoSection, ns, "deviceInfoMember", "VendorName", "VendorName", "COMMON", "VendorName", "STRING_U(64)", "Shenzhen Prisania Electric TechnologyCo., Ltd.");
        AddDeviceInfoMember(deviceInfoSection, ns, "deviceInfoMember", "VendorCode", "VendorCode", "COMMON", "VendorCode", "WORD", "0x0C5C");
        AddDeviceInfoMember(deviceInfoSection, ns, "deviceInfoMember", "DeviceModel", "DeviceModel", "COMMON", "DeviceModel", "STRING(48)", $"{deviceName ?? ""}");
        // X4 pads the ID to four upper-case hex digits, and a ushort never needs more, so the
        // value is always six characters. For example, deviceID 300 gives "0x012C" and deviceID 0
        // gives "0x0000".
        AddDeviceInfoMember(deviceInfoSection, ns, "deviceInfoMember", "ProductID", "ProductID", "COMMON", "ProductID", "STRING(256)", $@"0x{deviceID:X4}");
        AddDeviceInfoMember(deviceInfoSection, ns, "deviceInfoMember", "DeviceTypeID", "DeviceTypeID", "COMMON", "DeviceTypeID", "WORD", "0x0001");
        AddDeviceInfoMember(deviceInfoSection, ns, "deviceInfoMember", "DeviceTypeDetail", "DeviceTypeDetail", "COMMON", "DeviceTypeDetail", "STRING_U(256)", "Prisania Series CC-Link IEFB GateWay");
        AddDeviceInfoMember(deviceInfoSection, ns, "deviceInfoMember", "Version", "Version", "COMMON", "Device Version", "WORD", "0x0001");

        AddDeviceInfoMember(deviceInfoSection, ns, "deviceInfoMember", "VersionDisplayFlg", "VersionDisplayFlg", "COMMON", "DeviceVersionDisplayFlg", "BOOL", "0");
        AddDeviceInfoMember(deviceInfoSection, ns, "deviceInfoMember", "VersionPolicyType", "VersionPolicyType", "COMMON", "DeviceVersionDisplayPolicy", "UINT16", "0");
        AddDeviceInfoMember(deviceInfoSection, ns, "deviceInfoMember", "DisplayVersionValue", "DisplayVersionValue", "COMMON", "DisplayVersionValue", "STRING(32)", "2");
        AddDeviceInfoMember(deviceInfoSection, ns, "deviceInfoMember", "ReferenceURL", "ReferenceURL", "COMMON", "ReferenceURL", "STRING_U(1024)", "http://www.prisania.example/");
        AddDeviceInfoMember(deviceInfoSection, ns, "deviceInfoMember", "URLInfo", "URLInfo", "COMMON", "URLInfo", "STRING_U(256)", "Shenzhen Prisania Electric TechnologyCo., Ltd.");
        AddDeviceInfoMember(deviceInfoSection, ns, "deviceInfoMember", "Outline", "Outline", "COMMON", "Outline", "STRING_U(256)", "CC-Link IEF Basic");
        AddDeviceInfoMember(deviceInfoSection, ns, "deviceInfoMember", "Feature", "Feature", "COMMON", "Feature", "STRING_U(256)", "SM-CB CC-Link IEFB GateWay");

        // Built without a data value so that no single-item data element is created. The next
        // lines add one data element that holds four items instead.
        XElement specList = CreateMemberElement(ns, "deviceInfoMember", "SpecList", "SpecList", "COMMON", "SpecList", "STRING_U(256)()");
        specList.Add(new XElement(ns + "data"));
        // Element returns the first data child, which is the one added just above, so the four
        // specification lines land in that list in this order.
        specList.Element(ns + "data").Add(
    new XElement(ns + "item", "Ambient temperature: -5°C to 70°C"),
    new XElement(ns + "item", "Storage temperature: -25°C to 70°C"),
    new XElement(ns + "item", "Protection category: IP67"),
    new XElement(ns + "item", "Maximum conversion Speed: 1 ms"));
        deviceInfoSection.Add(specList);


        AddDeviceInfoMember(deviceInfoSection, ns, "deviceInfoMember", "PowerSupplyVoltage", "PowerSupplyVoltage", "COMMON", "PowerSupplyVoltage", "REAL", "24");
        AddDeviceInfoMember(deviceInfoSection, ns, "deviceInfoMember", "ConsumptionCurrent", "ConsumptionCurrent", "COMMON", "ConsumptionCurrent", "REAL", "40");
        AddDeviceInfoMember(deviceInfoSection, ns, "deviceInfoMember", "IconFileName", "IconFileName", "COMMON", "IconFileName", "STRING(52)", "SM-CB100.ico");
        AddDeviceInfoMember(deviceInfoSection, ns, "deviceInfoMember", "GraphicsFileName", "GraphicsFileName", "COMMON", "GraphicsFileName", "STRING(52)", "SM-CB100.png");

        AddDeviceInfoMember(deviceInfoSection, ns, "deviceInfoMember", "Height", "Height", "COMMON", "Hight", "STRING_U(256)", "102 mm");
        AddDeviceInfoMember(deviceInfoSection, ns, "deviceInfoMember", "Width", "Width", "COMMON", "Width", "STRING_U(256)", "25 mm");
        AddDeviceInfoMember(deviceInfoSection, ns, "deviceInfoMember", "Depth", "Depth", "COMMON", "Depth", "STRING_U(256)", "73 mm");
        AddDeviceInfoMember(deviceInfoSection, ns, "deviceInfoMember", "Weight", "Weight", "COMMON", "Weight", "STRING_U(256)", "80 g");
        deviceSection.Add(deviceInfoSection);
        profile.Add(deviceSection);

        
        XElement blockSection = new XElement(ns + "block", new XAttribute("label", "BlockSection"));
        XElement blockInfoSection = new XElement(ns + "blockInfo", new XAttribute("label", "BlockInfoSection"));
        AddBlockInfoMember(blockInfoSection, ns, "blockInfoMember", "VendorName", "VendorName", "COMMON", "VendorName", "STRING_U(64)", "Nanjing Symetor Electronic Technology Co.,Ltd.");
        AddBlockInfoMember(blockInfoSection, ns, "blockInfoMember", "VendorCode", "VendorCode", "COMMON", "VendorCode", "WORD", "0x3292");
        AddBlockInfoMember(blockInfoSection, ns, "blockInfoMember", "Version", "Version", "COMMON", "Version", "STRING(12)", "1.0.0.f6");
        blockSection.Add(blockInfoSection);
        profile.Add(blockSection);

        // Emits one commIf section for each occupied-station count i from 1 to 4, so the profile
        // always holds four interface variants. The bit and word counts inside each section grow
        // linearly with i.
        for (int i = 1; i < 5; i++)
        {
            XElement commIfSection = new XElement(ns + "commIf", new XAttribute("label", $"CommIfSection_{i}Stations"));

            // The comment matches the sizes the loops below generate. For i = 3 it reads
            // "RX/RY:192bits RWw/RWr:96words".
            commIfSection.Add(new XElement(ns + "comment"
                ,new XElement(ns+"item", $"RX/RY:{64*i}bits RWw/RWr:{32*i}words")));

            XElement commIfInfoSection = new XElement(ns + "commIfInfo", new XAttribute("label", $"CommIfInfoSection_{i}Stations"));
            AddCommIfInfoMember(commIfInfoSection, ns, "commIfInfoMember", "VendorName", "VendorName", "COMMON", "VendorName", "STRING_U(64)", "Shenzhen Prisania Electronic Technology Co.,Ltd.");
            AddCommIfInfoMember(commIfInfoSection, ns, "commIfInfoMember", "VendorCode", "VendorCode", "COMMON", "VendorCode", "WORD", "0x0C5C");
            AddCommIfInfoMember(commIfInfoSection, ns, "commIfInfoMember", "CommIFTypeID", "CommIFTypeID", "COMMON", "Communication Interface Type ID", "STRING(32)", "Ethernet");
            AddCommIfInfoMember(commIfInfoSection, ns, "commIfInfoMember", "Version", "Version", "COMMON", "Version", "WORD", "0x0001");
            AddCommIfInfoMember(commIfInfoSection, ns, "commIfInfoMember", "ReadVersionType", "ReadVersionType", "COMMON", "Read device version type", "STRING(128)", "MachineVersion");
            AddCommIfInfoMember(commIfInfoSection, ns, "commIfInfoMember", "SupportIPAddressSize", "SupportIPAddressSize", "COMMON_Ethernet", "Support IP Address Size", "UINT16()", "4");
            AddCommIfInfoMember(commIfInfoSection, ns, "commIfInfoMember", "TimeOutValue", "TimeOutValue", "COMMON_Ethernet", "TimeOutValue", "UINT16", "1000");
            AddCommIfInfoMember(commIfInfoSection, ns, "commIfInfoMember", "SupportFlg_SearchNode", "SupportFlg_SearchNode", "COMMON_Ethernet", "Support Flag SearchNode", "BOOL", "1");
            AddCommIfInfoMember(commIfInfoSection, ns, "commIfInfoMember", "SupportFlg_SetIPAddress", "SupportFlg_SetIPAddress", "COMMON_Ethernet", "Support Flag SetIPAddress", "BOOL", "1");
            AddCommIfInfoMember(commIfInfoSection, ns, "commIfInfoMember", "SupportFlg_CompareDeviceInfo", "SupportFlg_CompareDeviceInfo", "COMMON_Ethernet", "Support Flag CompareDeviceInfo", "BOOL", "1");
            AddCommIfInfoMember(commIfInfoSection, ns, "commIfInfoMember", "SupportFlg_GetParam", "SupportFlg_GetParam", "COMMON_Ethernet", "Support Flag GetParam", "BOOL", "1");
            AddCommIfInfoMember(commIfInfoSection, ns, "commIfInfoMember", "SupportFlg_SetParam", "SupportFlg_SetParam", "COMMON_Ethernet", "Support Flag SetParam", "BOOL", "1");
            AddCommIfInfoMember(commIfInfoSection, ns, "commIfInfoMember", "SupportFlg_StartSetParam", "SupportFlg_StartSetParam", "COMMON_Ethernet", "Support Flag StartSetParam", "BOOL", "1");
            AddCommIfInfoMember(commIfInfoSection, ns, "commIfInfoMember", "SupportFlg_EndSetParam", "SupportFlg_EndSetParam", "COMMON_Ethernet", "Support Flag EndSetParam", "BOOL", "1");
            AddCommIfInfoMember(commIfInfoSection, ns, "commIfInfoMember", "SupportFlg_CancelSetParam", "SupportFlg_CancelSetParam", "COMMON_Ethernet", "Support Flag CancelSetParam", "BOOL", "1");
            AddCommIfInfoMember(commIfInfoSection, ns, "commIfInfoMember", "SupportFlg_ReadStatus", "SupportFlg_ReadStatus", "COMMON_Ethernet", "Support Flag ReadStatus", "BOOL", "1");
            AddCommIfInfoMember(commIfInfoSection, ns, "commIfInfoMember", "SupportFlg_GetCommSetting", "SupportFlg_GetCommSetting", "COMMON_Ethernet", "Support Flag GetCommSetting", "BOOL", "1");
            AddCommIfInfoMember(commIfInfoSection, ns, "commIfInfoMember", "SupportFlg_ReadStatus2", "SupportFlg_ReadStatus2", "COMMON_Ethernet", "Support Flag ReadStatus2", "BOOL", "1");

            AddCommIfInfoMember(commIfInfoSection, ns, "commIfInfoMember", "DevModel", "ModelName", "COMMON_Ethernet", "ModelName (TypeName)", "STRING(48)", $"Series CC-Link IEFB");
            // This is the only commIfInfo value that depends on i. Every other info member is
            // identical across the four sections.
            AddCommIfInfoMember(commIfInfoSection, ns, "commIfInfoMember", "NumOccupiedStations", "NumOccupiedStation", "COMMON_Ethernet", "Number of occupied station", "UINT16", $"{i}");
            AddCommIfInfoMember(commIfInfoSection, ns, "commIfInfoMember", "CCIEFBasicProtocolVersion", "CCIEFBasicProtocolVersion", "COMMON_Ethernet", "CCIE FBasic Protocol Version", "UINT16", "2");
            AddCommIfInfoMember(commIfInfoSection, ns, "commIfInfoMember", "EthernetCommFunction", "EthernetCommunicationFunction", "COMMON_Ethernet", "Ethernet Communication Function", "DWORD", "0x00000002");
            commIfSection.Add(commIfInfoSection);

            // Input member element for commIfSection
            XElement commIfInputSection = new XElement(ns + "commIfInput", new XAttribute("label", $"CommIfInput_{i}Stations"));
            // For i = 2 this yields 128 BOOL members, RX0 through RX7F, each using the same hex
            // suffix in its label, label2, name and assign.
            for (int j = 0; j < 64 * i; j++)
            {
               
                // ToHexUpper adds no padding, so suffixes run from one to two hex digits: RX0 to
                // RXF, then RX10 up to RXFF when i = 4.
                AddCommIfInputMember(commIfInputSection, ns, "commIfInputMember", "RX" + ToHexUpper(j) + "_val", "RX" + ToHexUpper(j) + "_val", "REMOTE IN", "RX" + ToHexUpper(j), "BOOL", "RF", "RX" + ToHexUpper(j));
            }
            // Word registers follow the bit members in the same input section, so each input
            // section holds 96 * i members, which is 960 across the four sections.
            for (int j = 0; j < 32 * i; j++)
            {
                
                AddCommIfInputMember(commIfInputSection, ns, "commIfInputMember", "RWr" + ToHexUpper(j) + "_val", "RWr" + ToHexUpper(j) + "_val", "REMOTE REGISTER", "RWr" + ToHexUpper(j), "WORD", "RF", "RWr" + ToHexUpper(j));
            }
            // Child order inside each commIf section is comment, commIfInfo, commIfInput,
            // commIfOutput, set by the sequence of these Add calls.
            commIfSection.Add(commIfInputSection);

            // Output member element for commIfSection
            XElement commIfOutputSection = new XElement(ns + "commIfOutput", new XAttribute("label", $"CommIfOutput_{i}Stations"));
         
            // Outputs mirror the inputs: 64 * i BOOL RY members, then 32 * i WORD RWw members, all
            // with "RF" access.
            for (int j = 0; j < 64 * i; j++)
            {

                AddCommIfOutputMember(commIfOutputSection, ns, "commIfOutputMember", "RY" + ToHexUpper(j) + "_val", "RY" + ToHexUpper(j) + "_val", "REMOTE OUT", "RY" + ToHexUpper(j), "BOOL", "RF", "RY" + ToHexUpper(j));
            }
            for (int j = 0; j < 32 * i; j++)
            {
                
                AddCommIfOutputMember(commIfOutputSection, ns, "commIfOutputMember", "RWw" + ToHexUpper(j) + "_val", "RWw" + ToHexUpper(j) + "_val", "REMOTE REGISTER", "RWw" + ToHexUpper(j), "WORD", "RF", "RWw" + ToHexUpper(j));
            }
            commIfSection.Add(commIfOutputSection);
            profile.Add(commIfSection);
        }
        
        // The declaration names version 1.0 and UTF-8. Passing null for standalone leaves that
        // attribute out of the declaration.
        XDocument document = new XDocument(
            new XDeclaration("1.0", "utf-8", null),
            profile
        );

        // The extension is appended here, so a fileName that already ends in ".cspp" produces
        // "name.cspp.cspp".
        string path = GetUniqueFileName(filePath,fileName+".cspp");

        // Save creates or overwrites the file at path. No exception is caught here, so a missing
        // directory or an access error reaches the caller only after the whole tree has been
        // built.
        document.Save(path);
    }





    // Helper method to generate a unique file name
    internal static string GetUniqueFileName(string filePath, string originalFileName)
    {
        // Path.Combine joins the directory and the name. When that name is free, it is returned
        // unchanged, so the first file for a device gets the plain name.
        string fullPath = Path.Combine(filePath, originalFileName);
        if (!File.Exists(fullPath))
        {
            return fullPath;
        }

        // Numbering starts at 1 and each candidate is checked in turn. With "dev.cspp" and
        // "dev(1).cspp" present, "dev(1).cspp" is tried and rejected, then "dev(2).cspp" is
        // returned.
        int count = 1;
        // Only the last extension is split off, so "a.b.cspp" becomes "a.b" and ".cspp", and the
        // first numbered name is "a.b(1).cspp".
        string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(originalFileName);
        string extension = Path.GetExtension(originalFileName);
        string newFileName;
        do
        {
            newFileName = $"{fileNameWithoutExtension}({count}){extension}";
            fullPath = Path.Combine(filePath, newFileName);
            // count advances after the candidate is built, so on exit it is one past the suffix
            // actually used. Only fullPath is returned.
            count++;
        } while (File.Exists(fullPath));

        return fullPath;
    }

    /// <summary>
    /// The four info helpers each pass a data value to CreateMemberElement and append the result to
    /// parent. Their bodies are the same and only their names differ.
    /// </summary>
    private static void AddFileInfoMember(XElement parent, XNamespace ns, string memberName, string label, string label2, string category, string name, string datatype, string data)
    {
        parent.Add(CreateMemberElement(ns, memberName, label, label2, category, name, datatype, data));
    }

    private static void AddDeviceInfoMember(XElement parent, XNamespace ns, string memberName, string label, string label2, string category, string name, string datatype, string data)
    {
        parent.Add(CreateMemberElement(ns, memberName, label, label2, category, name, datatype, data));
    }

    private static void AddBlockInfoMember(XElement parent, XNamespace ns, string memberName, string label, string label2, string category, string name, string datatype, string data)
    {
        parent.Add(CreateMemberElement(ns, memberName, label, label2, category, name, datatype, data));
    }

    private static void AddCommIfInfoMember(XElement parent, XNamespace ns, string memberName, string label, string label2, string category, string name, string datatype, string data)
    {
        parent.Add(CreateMemberElement(ns, memberName, label, label2, category, name, datatype, data));
    }

    /// <summary>
    /// Input members carry no data element. Instead, access and assign children follow datatype,
    /// each wrapping its value in an item element.
    /// </summary>
    private static void AddCommIfInputMember(XElement parent, XNamespace ns, string memberName, string label, string label2, string category, string name, string datatype, string access, string assign)
    {
        XElement member = CreateMemberElement(ns, memberName, label, label2, category, name, datatype);
        member.Add(new XElement(ns + "access", new XElement(ns + "item", access)),
                   new XElement(ns + "assign", new XElement(ns + "item", assign)));
        parent.Add(member);
    }

    /// <summary>
    /// Same body as AddCommIfInputMember. Outputs are told apart only by the memberName, labels and
    /// category the caller passes.
    /// </summary>
    private static void AddCommIfOutputMember(XElement parent, XNamespace ns, string memberName, string label, string label2, string category, string name, string datatype, string access, string assign)
    {
        XElement member = CreateMemberElement(ns, memberName, label, label2, category, name, datatype);
        member.Add(new XElement(ns + "access", new XElement(ns + "item", access)),
                   new XElement(ns + "assign", new XElement(ns + "item", assign)));
        parent.Add(member);
    }

    /// <summary>
    /// Every member gets a label attribute and four children in a fixed order: label2, category,
    /// name, datatype. Each child holds its text in a single item element.
    /// </summary>
    private static XElement CreateMemberElement(XNamespace ns, string memberName, string label, string label2, string category, string name, string datatype, string data = null)
    {
        XElement member = new XElement(ns + memberName, new XAttribute("label", label),
            new XElement(ns + "label2", new XElement(ns + "item", label2)),
            new XElement(ns + "category", new XElement(ns + "item", category)),
            new XElement(ns + "name", new XElement(ns + "item", name)),
            new XElement(ns + "datatype", new XElement(ns + "item", datatype)));
        // A null data leaves the data element out entirely, while an empty string still produces
        // an empty item. The input and output helpers rely on the null default.
        if (data != null)
        {
            member.Add(new XElement(ns + "data", new XElement(ns + "item", data)));
        }
        return member;
    }
    /// <summary>
    /// Formats with no minimum width: 10 gives "A", 63 gives "3F", and 255 gives "FF". A negative
    /// argument gives its 32-bit two's complement, so -1 gives "FFFFFFFF", but the loops in
    /// GenerateCsppFile pass only counters from 0 upward.
    /// </summary>
    public static string ToHexUpper(int decimalNumber)
    {
        return decimalNumber.ToString("X");//"X" means upper case, if you want lower please use "x"
    }

}
}
