/*
 * Builds a GSDML device description as an XML document and saves it as a file. A single method
 * builds the tree from the top down. It writes the profile header and the device identity, then
 * one device access point whose UseableModules list holds one fixed module reference plus one
 * reference per qualifying COM row. A ModuleList follows, with a fixed module item and one module
 * item per qualifying row, and then the log book, graphics and external text list. Most values
 * come from the form's g_ string fields, and the first six rows of EtherCAT网关_COM口参数表 decide which
 * port modules appear. Two loops apply the same row test, so every port reference has a module
 * item with the same ID.
 */
using System;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;
using thinger.DataConvertLib;

namespace 网关
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Writes the whole document in one pass and returns nothing. The only output is the file.
		/// 路径 is passed on as the folder and 文件名 as the name without extension, because ".xml" is
		/// appended before the final path is chosen. The method reads form state only: the g_
		/// fields, PNComment解析标记, 主从模式, the COM parameter table and the Text_TextId and Text_Value
		/// lists. Any exception, whether from a missing row, a null cell, a failed conversion or a
		/// failed save, leaves the method before anything is written to disk.
		/// </summary>
		public void GenerateEtherCATXml_PN(string 路径, string 文件名)
		{
			// 数据长度计算 runs before any element is built. Form state it updates is therefore already
			// current when the fields below are read.
			this.数据长度计算();
			// A fresh document is built on each call, so nothing from an earlier run is carried
			// over into the new file.
			XmlDocument xmlDocument = new XmlDocument();
			// Passing null for standalone means no standalone attribute is written in the
			// declaration. The encoding named here is the one the declaration advertises when the
			// file is saved.
			XmlDeclaration xmlDeclaration = xmlDocument.CreateXmlDeclaration("1.0", "iso-8859-1", null);
			// The document is still empty here, so DocumentElement is null. InsertBefore with a
			// null reference node appends, which puts the declaration as the first node.
			xmlDocument.InsertBefore(xmlDeclaration, xmlDocument.DocumentElement);
			// The root is created with an empty prefix and an empty namespace URI. Every later
			// element is created the same way, so namespace handling rests entirely on the
			// attributes set next.
			XmlElement xmlElement = xmlDocument.CreateElement(string.Empty, "ISO15745Profile", string.Empty);
			xmlElement.SetAttribute("xmlns", "http://www.profibus.com/GSDML/2003/11/DeviceProfile");
			string xsi命名空间 = "http://www.w3.org/2001/XMLSchema-instance";
			// The value is the four fields joined with no added characters. Any spacing between
			// the namespace part and the schema file path must therefore come from the separator
			// field itself.
			string schemaLocation = this.g_SchemaLocation_Namespace + this.g_SchemaLocation_Separator + this.g_SchemaLocation_XsdFolder + this.g_SchemaLocation_XsdFile;
			xmlElement.SetAttribute("xmlns:xsi", xsi命名空间);
			// Arguments are local name, namespace URI, value. The XMLSchema-instance URI is
			// therefore the namespace, and schemaLocation becomes the attribute text. Because
			// xmlns:xsi is declared on the same element with that URI, the attribute is written
			// with the xsi prefix.
			xmlElement.SetAttribute("schemaLocation", xsi命名空间, schemaLocation);
			// The comment is added before ProfileHeader, so it becomes the first child of the
			// root. Its text comes from PNComment解析标记. An XML comment may not contain "--" or end
			// with "-", and the writer rejects such text when the document is saved.
			xmlElement.AppendChild(xmlDocument.CreateComment(this.PNComment解析标记));
			// The root is attached after the declaration, so the declaration stays the first node
			// of the document. All later children are added to the root object directly and are
			// saved with it.
			xmlDocument.AppendChild(xmlElement);
			// AppendChild always places a node after its existing siblings. Elements therefore
			// appear in the file in exactly the order this method appends them, and moving a block
			// changes the element order in the output.
			XmlElement xmlElement2 = xmlDocument.CreateElement(string.Empty, "ProfileHeader", string.Empty);
			xmlElement.AppendChild(xmlElement2);
			XmlElement xmlElement3 = xmlDocument.CreateElement(string.Empty, "ProfileIdentification", string.Empty);
			xmlElement3.InnerText = this.g_ProfileHeader_ProfileIdentification;
			xmlElement2.AppendChild(xmlElement3);
			XmlElement xmlElement4 = xmlDocument.CreateElement(string.Empty, "ProfileRevision", string.Empty);
			xmlElement4.InnerText = this.g_ProfileHeader_ProfileRevision;
			xmlElement2.AppendChild(xmlElement4);
			XmlElement xmlElement5 = xmlDocument.CreateElement(string.Empty, "ProfileName", string.Empty);
			xmlElement5.InnerText = this.g_ProfileHeader_ProfileName;
			xmlElement2.AppendChild(xmlElement5);
			XmlElement xmlElement6 = xmlDocument.CreateElement(string.Empty, "ProfileSource", string.Empty);
			xmlElement6.InnerText = this.g_ProfileHeader_ProfileSource;
			xmlElement2.AppendChild(xmlElement6);
			XmlElement xmlElement7 = xmlDocument.CreateElement(string.Empty, "ProfileClassID", string.Empty);
			xmlElement7.InnerText = this.g_ProfileHeader_ProfileClassID;
			xmlElement2.AppendChild(xmlElement7);
			// ISO15745Reference has no text of its own. It only groups the part, edition and
			// technology values that follow.
			XmlElement xmlElement8 = xmlDocument.CreateElement(string.Empty, "ISO15745Reference", string.Empty);
			xmlElement2.AppendChild(xmlElement8);
			XmlElement xmlElement9 = xmlDocument.CreateElement(string.Empty, "ISO15745Part", string.Empty);
			xmlElement9.InnerText = this.g_ProfileHeader_ISO15745Reference_ISO15745Part;
			xmlElement8.AppendChild(xmlElement9);
			XmlElement xmlElement10 = xmlDocument.CreateElement(string.Empty, "ISO15745Edition", string.Empty);
			xmlElement10.InnerText = this.g_ProfileHeader_ISO15745Reference_ISO15745Edition;
			xmlElement8.AppendChild(xmlElement10);
			XmlElement xmlElement11 = xmlDocument.CreateElement(string.Empty, "ProfileTechnology", string.Empty);
			xmlElement11.InnerText = this.g_ProfileHeader_ISO15745Reference_ProfileTechnology;
			xmlElement8.AppendChild(xmlElement11);
			// ProfileBody is appended to the root after ProfileHeader. Everything describing the
			// device hangs below it.
			XmlElement xmlElement12 = xmlDocument.CreateElement(string.Empty, "ProfileBody", string.Empty);
			xmlElement.AppendChild(xmlElement12);
			XmlElement xmlElement13 = xmlDocument.CreateElement(string.Empty, "DeviceIdentity", string.Empty);
			xmlElement12.AppendChild(xmlElement13);
			// Like almost every attribute here, VendorID is copied verbatim from a string field.
			// No format is checked, so whatever text the field holds is what the file contains.
			xmlElement13.SetAttribute("VendorID", this.g_ProfileBody_DeviceIdentity_VendorID);
			// DeviceID is the only DeviceIdentity attribute written as a fixed literal rather than
			// read from a field. Changing it means editing this line.
			xmlElement13.SetAttribute("DeviceID", "0x0002");
			XmlElement xmlElement14 = xmlDocument.CreateElement(string.Empty, "InfoText", string.Empty);
			xmlElement13.AppendChild(xmlElement14);
			xmlElement14.SetAttribute("TextId", this.g_ProfileBody_DeviceIdentity_InfoText_TextId);
			XmlElement xmlElement15 = xmlDocument.CreateElement(string.Empty, "VendorName", string.Empty);
			xmlElement13.AppendChild(xmlElement15);
			xmlElement15.SetAttribute("Value", this.g_ProfileBody_DeviceIdentity_VendorName_Value);
			XmlElement xmlElement16 = xmlDocument.CreateElement(string.Empty, "DeviceFunction", string.Empty);
			xmlElement12.AppendChild(xmlElement16);
			XmlElement xmlElement17 = xmlDocument.CreateElement(string.Empty, "Family", string.Empty);
			xmlElement16.AppendChild(xmlElement17);
			xmlElement17.SetAttribute("MainFamily", this.g_ProfileBody_DeviceFunction_Family_MainFamily);
			xmlElement17.SetAttribute("ProductFamily", this.g_ProfileBody_DeviceFunction_Family_ProductFamily);
			XmlElement xmlElement18 = xmlDocument.CreateElement(string.Empty, "ApplicationProcess", string.Empty);
			xmlElement12.AppendChild(xmlElement18);
			XmlElement xmlElement19 = xmlDocument.CreateElement(string.Empty, "DeviceAccessPointList", string.Empty);
			xmlElement18.AppendChild(xmlElement19);
			// There is exactly one DeviceAccessPointItem. All access-point data, including the
			// per-port module references, is attached under this element.
			XmlElement xmlElement20 = xmlDocument.CreateElement(string.Empty, "DeviceAccessPointItem", string.Empty);
			xmlElement19.AppendChild(xmlElement20);
			xmlElement20.SetAttribute("ID", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ID);
			xmlElement20.SetAttribute("PNIO_Version", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_PNIO_Version);
			xmlElement20.SetAttribute("PhysicalSlots", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_PhysicalSlots);
			xmlElement20.SetAttribute("ModuleIdentNumber", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ModuleIdentNumber);
			xmlElement20.SetAttribute("MinDeviceInterval", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_MinDeviceInterval);
			xmlElement20.SetAttribute("DNS_CompatibleName", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_DNS_CompatibleName);
			xmlElement20.SetAttribute("FixedInSlots", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_FixedInSlots);
			xmlElement20.SetAttribute("ObjectUUID_LocalIndex", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ObjectUUID_LocalIndex);
			xmlElement20.SetAttribute("DeviceAccessSupported", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_DeviceAccessSupported);
			xmlElement20.SetAttribute("MultipleWriteSupported", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_MultipleWriteSupported);
			xmlElement20.SetAttribute("CheckDeviceID_Allowed", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_CheckDeviceID_Allowed);
			xmlElement20.SetAttribute("NameOfStationNotTransferable", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_NameOfStationNotTransferable);
			xmlElement20.SetAttribute("LLDP_NoD_Supported", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_LLDP_NoD_Supported);
			xmlElement20.SetAttribute("ResetToFactoryModes", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ResetToFactoryModes);
			// The access point's ModuleInfo carries its own set of fields. These are separate from
			// the HardwareRelease and SoftwareRelease fields that the ModuleList items use further
			// down.
			XmlElement xmlElement21 = xmlDocument.CreateElement(string.Empty, "ModuleInfo", string.Empty);
			xmlElement20.AppendChild(xmlElement21);
			XmlElement xmlElement22 = xmlDocument.CreateElement(string.Empty, "Name", string.Empty);
			xmlElement21.AppendChild(xmlElement22);
			xmlElement22.SetAttribute("TextId", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ModuleInfo_Name_TextId);
			XmlElement xmlElement23 = xmlDocument.CreateElement(string.Empty, "InfoText", string.Empty);
			xmlElement21.AppendChild(xmlElement23);
			xmlElement23.SetAttribute("TextId", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ModuleInfo_InfoText_TextId);
			XmlElement xmlElement24 = xmlDocument.CreateElement(string.Empty, "VendorName", string.Empty);
			xmlElement21.AppendChild(xmlElement24);
			xmlElement24.SetAttribute("Value", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ModuleInfo_VendorName_Value);
			XmlElement xmlElement25 = xmlDocument.CreateElement(string.Empty, "OrderNumber", string.Empty);
			xmlElement21.AppendChild(xmlElement25);
			xmlElement25.SetAttribute("Value", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ModuleInfo_OrderNumber_Value);
			XmlElement xmlElement26 = xmlDocument.CreateElement(string.Empty, "HardwareRelease", string.Empty);
			xmlElement21.AppendChild(xmlElement26);
			xmlElement26.SetAttribute("Value", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ModuleInfo_HardwareRelease_Value);
			XmlElement xmlElement27 = xmlDocument.CreateElement(string.Empty, "SoftwareRelease", string.Empty);
			xmlElement21.AppendChild(xmlElement27);
			xmlElement27.SetAttribute("Value", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_ModuleInfo_SoftwareRelease_Value);
			// CertificationInfo and IOConfigData are attached as siblings after ModuleInfo, in
			// that order.
			XmlElement xmlElement28 = xmlDocument.CreateElement(string.Empty, "CertificationInfo", string.Empty);
			xmlElement20.AppendChild(xmlElement28);
			xmlElement28.SetAttribute("ConformanceClass", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_CertificationInfo_ConformanceClass);
			xmlElement28.SetAttribute("ApplicationClass", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_CertificationInfo_ApplicationClass);
			xmlElement28.SetAttribute("NetloadClass", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_CertificationInfo_NetloadClass);
			// MaxInputLength and MaxOutputLength are copied from fields, not computed from the COM
			// rows. If they must reflect the port data lengths, that has to happen before this
			// call.
			XmlElement xmlElement29 = xmlDocument.CreateElement(string.Empty, "IOConfigData", string.Empty);
			xmlElement20.AppendChild(xmlElement29);
			xmlElement29.SetAttribute("MaxInputLength", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_IOConfigData_MaxInputLength);
			xmlElement29.SetAttribute("MaxOutputLength", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_IOConfigData_MaxOutputLength);
			// UseableModules always receives the fixed reference below, so it is never empty, even
			// when no COM row qualifies.
			XmlElement xmlElement30 = xmlDocument.CreateElement(string.Empty, "UseableModules", string.Empty);
			xmlElement20.AppendChild(xmlElement30);
			// This reference is written unconditionally, before the port loop. It is therefore
			// always the first child of UseableModules.
			XmlElement xmlElement31 = xmlDocument.CreateElement(string.Empty, "ModuleItemRef", string.Empty);
			xmlElement30.AppendChild(xmlElement31);
			xmlElement31.SetAttribute("ModuleItemTarget", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_UseableModules_ModuleItemRef_ModuleItemTarget);
			xmlElement31.SetAttribute("AllowedInSlots", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_UseableModules_ModuleItemRef_AllowedInSlots);
			// i runs from 1 to 6 and maps to rows 0 to 5, so the table must hold at least six rows
			// or Rows throws. Only rows whose setting matches add a reference. For example, if
			// rows 0 and 3 match, references ending in "1" and "4" are added, in that order.
			for (int i = 1; i < 7; i++)
			{
				// This is an ordinal, case-sensitive string comparison against the third entry of
				// 主从模式. The cell must hold a value, because ToString is called on it directly. The
				// column is picked through the enum member 判LT_设定_名称_COM口._设定 cast to int.
				if (this.EtherCAT网关_COM口参数表.Rows[i - 1].Cells[(int)判LT_设定_名称_COM口._设定].Value.ToString() == this.主从模式[2])
				{
					// Each qualifying port gets its own ModuleItemRef inside the same
					// UseableModules element, after the fixed reference.
					XmlElement xmlElement32 = xmlDocument.CreateElement(string.Empty, "ModuleItemRef", string.Empty);
					xmlElement30.AppendChild(xmlElement32);
					xmlElement32.SetAttribute("ModuleItemTarget", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_UseableModules_ModuleItemRef_ModuleItemTarget_Com + i.ToString());
					// Every port reference reuses the AllowedInSlots field of the fixed reference,
					// so all of them allow the same slots.
					xmlElement32.SetAttribute("AllowedInSlots", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_UseableModules_ModuleItemRef_AllowedInSlots);
				}
			}
			// This runs only after the loop has finished, so every ModuleItemRef stays inside
			// UseableModules and VirtualSubmoduleList follows that whole list.
			XmlElement xmlElement33 = xmlDocument.CreateElement(string.Empty, "VirtualSubmoduleList", string.Empty);
			xmlElement20.AppendChild(xmlElement33);
			// The access point has one virtual submodule described by fields. Its IOData element
			// below is left empty: no Input or Output is added to it.
			XmlElement xmlElement34 = xmlDocument.CreateElement(string.Empty, "VirtualSubmoduleItem", string.Empty);
			xmlElement33.AppendChild(xmlElement34);
			xmlElement34.SetAttribute("ID", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_VirtualSubmoduleList_VirtualSubmoduleItem_ID);
			xmlElement34.SetAttribute("SubmoduleIdentNumber", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_VirtualSubmoduleList_VirtualSubmoduleItem_SubmoduleIdentNumber);
			xmlElement34.SetAttribute("Writeable_IM_Records", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_VirtualSubmoduleList_VirtualSubmoduleItem_Writeable_IM_Records);
			xmlElement34.SetAttribute("MayIssueProcessAlarm", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_VirtualSubmoduleList_VirtualSubmoduleItem_MayIssueProcessAlarm);
			// IOData has no children and no attributes, so it is saved as an empty element.
			XmlElement xmlElement35 = xmlDocument.CreateElement(string.Empty, "IOData", string.Empty);
			xmlElement34.AppendChild(xmlElement35);
			XmlElement xmlElement36 = xmlDocument.CreateElement(string.Empty, "ModuleInfo", string.Empty);
			xmlElement34.AppendChild(xmlElement36);
			XmlElement xmlElement37 = xmlDocument.CreateElement(string.Empty, "Name", string.Empty);
			xmlElement36.AppendChild(xmlElement37);
			xmlElement37.SetAttribute("TextId", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_VirtualSubmoduleList_ModuleInfo_Name_TextId);
			XmlElement xmlElement38 = xmlDocument.CreateElement(string.Empty, "InfoText", string.Empty);
			xmlElement36.AppendChild(xmlElement38);
			xmlElement38.SetAttribute("TextId", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_VirtualSubmoduleList_ModuleInfo_InfoText_TextId);
			// SystemDefinedSubmoduleList holds two children, the interface submodule first and
			// then the port submodule.
			XmlElement xmlElement39 = xmlDocument.CreateElement(string.Empty, "SystemDefinedSubmoduleList", string.Empty);
			xmlElement20.AppendChild(xmlElement39);
			// All interface submodule attributes come from fields. They are set before the
			// ApplicationRelations child is added.
			XmlElement xmlElement40 = xmlDocument.CreateElement(string.Empty, "InterfaceSubmoduleItem", string.Empty);
			xmlElement39.AppendChild(xmlElement40);
			xmlElement40.SetAttribute("ID", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_ID);
			xmlElement40.SetAttribute("SubmoduleIdentNumber", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_SubmoduleIdentNumber);
			xmlElement40.SetAttribute("SubslotNumber", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_SubslotNumber);
			xmlElement40.SetAttribute("TextId", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_TextId);
			xmlElement40.SetAttribute("SupportedRT_Classes", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_SupportedRT_Classes);
			xmlElement40.SetAttribute("SupportedProtocols", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_SupportedProtocols);
			xmlElement40.SetAttribute("NetworkComponentDiagnosisSupported", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_NetworkComponentDiagnosisSupported);
			xmlElement40.SetAttribute("PTP_BoundarySupported", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_PTP_BoundarySupported);
			xmlElement40.SetAttribute("DCP_BoundarySupported", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_DCP_BoundarySupported);
			// ApplicationRelations nests inside the interface submodule, and TimingProperties
			// nests inside ApplicationRelations, so the three levels sit below
			// InterfaceSubmoduleItem.
			XmlElement xmlElement41 = xmlDocument.CreateElement(string.Empty, "ApplicationRelations", string.Empty);
			xmlElement40.AppendChild(xmlElement41);
			xmlElement41.SetAttribute("StartupMode", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_ApplicationRelations_StartupMode);
			XmlElement xmlElement42 = xmlDocument.CreateElement(string.Empty, "TimingProperties", string.Empty);
			xmlElement41.AppendChild(xmlElement42);
			xmlElement42.SetAttribute("SendClock", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_ApplicationRelations_TimingProperties_SendClock);
			xmlElement42.SetAttribute("ReductionRatio", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_InterfaceSubmoduleItem_ApplicationRelations_TimingProperties_ReductionRatio);
			// PortSubmoduleItem is appended to SystemDefinedSubmoduleList after
			// InterfaceSubmoduleItem, not inside it.
			XmlElement xmlElement43 = xmlDocument.CreateElement(string.Empty, "PortSubmoduleItem", string.Empty);
			xmlElement39.AppendChild(xmlElement43);
			xmlElement43.SetAttribute("ID", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_PortSubmoduleItem_ID);
			xmlElement43.SetAttribute("SubmoduleIdentNumber", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_PortSubmoduleItem_SubmoduleIdentNumber);
			xmlElement43.SetAttribute("SubslotNumber", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_PortSubmoduleItem_SubslotNumber);
			xmlElement43.SetAttribute("TextId", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_PortSubmoduleItem_TextId);
			xmlElement43.SetAttribute("MaxPortRxDelay", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_PortSubmoduleItem_MaxPortRxDelay);
			xmlElement43.SetAttribute("MaxPortTxDelay", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_PortSubmoduleItem_MaxPortTxDelay);
			// Exactly three MAUTypeItem entries are written, each from its own numbered field.
			// Supporting a different number of items means adding or removing a block here.
			XmlElement xmlElement44 = xmlDocument.CreateElement(string.Empty, "MAUTypeList", string.Empty);
			xmlElement43.AppendChild(xmlElement44);
			XmlElement xmlElement45 = xmlDocument.CreateElement(string.Empty, "MAUTypeItem", string.Empty);
			xmlElement44.AppendChild(xmlElement45);
			xmlElement45.SetAttribute("Value", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_PortSubmoduleItem_MAUTypeList_MAUTypeItem1_Value);
			XmlElement xmlElement46 = xmlDocument.CreateElement(string.Empty, "MAUTypeItem", string.Empty);
			xmlElement44.AppendChild(xmlElement46);
			xmlElement46.SetAttribute("Value", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_PortSubmoduleItem_MAUTypeList_MAUTypeItem2_Value);
			XmlElement xmlElement47 = xmlDocument.CreateElement(string.Empty, "MAUTypeItem", string.Empty);
			xmlElement44.AppendChild(xmlElement47);
			xmlElement47.SetAttribute("Value", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_SystemDefinedSubmoduleList_PortSubmoduleItem_MAUTypeList_MAUTypeItem3_Value);
			// Graphics is the last child of the access point. Its GraphicItemTarget value is meant
			// to match an ID in GraphicsList, which is built later from a separate field, so the
			// two fields must agree.
			XmlElement xmlElement48 = xmlDocument.CreateElement(string.Empty, "Graphics", string.Empty);
			xmlElement20.AppendChild(xmlElement48);
			XmlElement xmlElement49 = xmlDocument.CreateElement(string.Empty, "GraphicItemRef", string.Empty);
			xmlElement48.AppendChild(xmlElement49);
			xmlElement49.SetAttribute("Type", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_Graphics_GraphicItemRef_Type);
			xmlElement49.SetAttribute("GraphicItemTarget", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_Graphics_GraphicItemRef_GraphicItemTarget);
			// ModuleList is attached to ApplicationProcess, as a sibling after
			// DeviceAccessPointList, not under the access point.
			XmlElement xmlElement50 = xmlDocument.CreateElement(string.Empty, "ModuleList", string.Empty);
			xmlElement18.AppendChild(xmlElement50);
			// The fixed module item is always the first child of ModuleList. The per-port items
			// from the second loop follow it.
			XmlElement xmlElement51 = xmlDocument.CreateElement(string.Empty, "ModuleItem", string.Empty);
			xmlElement50.AppendChild(xmlElement51);
			xmlElement51.SetAttribute("ID", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_ID);
			xmlElement51.SetAttribute("ModuleIdentNumber", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_ModuleIdentNumber);
			XmlElement xmlElement52 = xmlDocument.CreateElement(string.Empty, "ModuleInfo", string.Empty);
			xmlElement51.AppendChild(xmlElement52);
			XmlElement xmlElement53 = xmlDocument.CreateElement(string.Empty, "Name", string.Empty);
			xmlElement52.AppendChild(xmlElement53);
			xmlElement53.SetAttribute("TextId", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_ModuleInfo_Name_TextId);
			XmlElement xmlElement54 = xmlDocument.CreateElement(string.Empty, "InfoText", string.Empty);
			xmlElement52.AppendChild(xmlElement54);
			xmlElement54.SetAttribute("TextId", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_ModuleInfo_InfoText_TextId);
			XmlElement xmlElement55 = xmlDocument.CreateElement(string.Empty, "HardwareRelease", string.Empty);
			xmlElement52.AppendChild(xmlElement55);
			xmlElement55.SetAttribute("Value", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_ModuleInfo_HardwareRelease_Value);
			XmlElement xmlElement56 = xmlDocument.CreateElement(string.Empty, "SoftwareRelease", string.Empty);
			xmlElement52.AppendChild(xmlElement56);
			xmlElement56.SetAttribute("Value", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_ModuleInfo_SoftwareRelease_Value);
			// The fixed module has one virtual submodule. Its Input and Output DataItem lengths
			// come from fields, unlike the port modules, which compute their lengths from the
			// table.
			XmlElement xmlElement57 = xmlDocument.CreateElement(string.Empty, "VirtualSubmoduleList", string.Empty);
			xmlElement51.AppendChild(xmlElement57);
			XmlElement xmlElement58 = xmlDocument.CreateElement(string.Empty, "VirtualSubmoduleItem", string.Empty);
			xmlElement57.AppendChild(xmlElement58);
			xmlElement58.SetAttribute("ID", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_ID);
			xmlElement58.SetAttribute("SubmoduleIdentNumber", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_SubmoduleIdentNumber);
			xmlElement58.SetAttribute("MayIssueProcessAlarm", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_MayIssueProcessAlarm);
			XmlElement xmlElement59 = xmlDocument.CreateElement(string.Empty, "IOData", string.Empty);
			xmlElement58.AppendChild(xmlElement59);
			// Input is appended before Output inside IOData, and the port modules below repeat
			// this order.
			XmlElement xmlElement60 = xmlDocument.CreateElement(string.Empty, "Input", string.Empty);
			xmlElement59.AppendChild(xmlElement60);
			XmlElement xmlElement61 = xmlDocument.CreateElement(string.Empty, "DataItem", string.Empty);
			xmlElement60.AppendChild(xmlElement61);
			xmlElement61.SetAttribute("DataType", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Input_DataItem_DataType);
			xmlElement61.SetAttribute("Length", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Input_DataItem_Length);
			xmlElement61.SetAttribute("TextId", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Input_DataItem_TextId);
			xmlElement61.SetAttribute("UseAsBits", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Input_DataItem_UseAsBits);
			// Adding a comment child gives DataItem content. It is then saved with a separate
			// closing tag instead of as a self-closing element.
			xmlElement61.AppendChild(xmlDocument.CreateComment("Input"));
			// Output is built the same way as Input but uses the Output fields.
			XmlElement xmlElement62 = xmlDocument.CreateElement(string.Empty, "Output", string.Empty);
			xmlElement59.AppendChild(xmlElement62);
			XmlElement xmlElement63 = xmlDocument.CreateElement(string.Empty, "DataItem", string.Empty);
			xmlElement62.AppendChild(xmlElement63);
			xmlElement63.SetAttribute("DataType", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Output_DataItem_DataType);
			xmlElement63.SetAttribute("Length", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Output_DataItem_Length);
			xmlElement63.SetAttribute("TextId", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Output_DataItem_TextId);
			xmlElement63.SetAttribute("UseAsBits", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Output_DataItem_UseAsBits);
			xmlElement63.AppendChild(xmlDocument.CreateComment("Output"));
			XmlElement xmlElement64 = xmlDocument.CreateElement(string.Empty, "ModuleInfo", string.Empty);
			xmlElement58.AppendChild(xmlElement64);
			XmlElement xmlElement65 = xmlDocument.CreateElement(string.Empty, "Name", string.Empty);
			xmlElement64.AppendChild(xmlElement65);
			xmlElement65.SetAttribute("TextId", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_ModuleInfo_Name_TextId);
			XmlElement xmlElement66 = xmlDocument.CreateElement(string.Empty, "InfoText", string.Empty);
			xmlElement64.AppendChild(xmlElement66);
			xmlElement66.SetAttribute("TextId", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_ModuleInfo_InfoText_TextId);
			// This loop uses the same 1 to 6 range and the same row test as the UseableModules
			// loop. Both must stay in step, or a reference will point at a module item that does
			// not exist, or an item will have no reference.
			for (int j = 1; j < 7; j++)
			{
				// The test is evaluated again, not cached. It reads the same cells as the first
				// loop, and no table rows are edited in between.
				if (this.EtherCAT网关_COM口参数表.Rows[j - 1].Cells[(int)判LT_设定_名称_COM口._设定].Value.ToString() == this.主从模式[2])
				{
					// A comment naming the port is placed in ModuleList just before that port's
					// ModuleItem. The comment text has the same "--" restriction when saved.
					xmlElement50.AppendChild(xmlDocument.CreateComment(this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_Com + j.ToString()));
					// A new ModuleItem is created for every qualifying row and appended after the
					// fixed item and any earlier ports.
					XmlElement xmlElement67 = xmlDocument.CreateElement(string.Empty, "ModuleItem", string.Empty);
					xmlElement50.AppendChild(xmlElement67);
					// The ID is built from the same field and suffix as the ModuleItemTarget set
					// in the first loop. For j equal to 2, both end in "2", which is how the
					// reference and the item match.
					xmlElement67.SetAttribute("ID", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_DeviceAccessPointItem_UseableModules_ModuleItemRef_ModuleItemTarget_Com + j.ToString());
					// This is string concatenation, not arithmetic. For port 4 the digit "4" is
					// appended to the text of the _Com field.
					xmlElement67.SetAttribute("ModuleIdentNumber", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_ModuleIdentNumber_Com + j.ToString());
					// Name and InfoText TextIds get the port number appended. This gives each port
					// module its own text entries, which must exist among the Text elements added
					// at the end.
					XmlElement xmlElement68 = xmlDocument.CreateElement(string.Empty, "ModuleInfo", string.Empty);
					xmlElement67.AppendChild(xmlElement68);
					XmlElement xmlElement69 = xmlDocument.CreateElement(string.Empty, "Name", string.Empty);
					xmlElement68.AppendChild(xmlElement69);
					xmlElement69.SetAttribute("TextId", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_ModuleInfo_Name_TextId_Com + j.ToString());
					XmlElement xmlElement70 = xmlDocument.CreateElement(string.Empty, "InfoText", string.Empty);
					xmlElement68.AppendChild(xmlElement70);
					xmlElement70.SetAttribute("TextId", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_ModuleInfo_InfoText_TextId_Com + j.ToString());
					XmlElement xmlElement71 = xmlDocument.CreateElement(string.Empty, "HardwareRelease", string.Empty);
					xmlElement68.AppendChild(xmlElement71);
					// Every port module reuses the fixed module's HardwareRelease and
					// SoftwareRelease fields, so all module items report the same release values.
					xmlElement71.SetAttribute("Value", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_ModuleInfo_HardwareRelease_Value);
					XmlElement xmlElement72 = xmlDocument.CreateElement(string.Empty, "SoftwareRelease", string.Empty);
					xmlElement68.AppendChild(xmlElement72);
					xmlElement72.SetAttribute("Value", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_ModuleInfo_SoftwareRelease_Value);
					// Each port module has one virtual submodule whose ID and ident number carry a
					// suffix computed from the port number.
					XmlElement xmlElement73 = xmlDocument.CreateElement(string.Empty, "VirtualSubmoduleList", string.Empty);
					xmlElement67.AppendChild(xmlElement73);
					XmlElement xmlElement74 = xmlDocument.CreateElement(string.Empty, "VirtualSubmoduleItem", string.Empty);
					xmlElement73.AppendChild(xmlElement74);
					// The suffix is 130 plus the port number, turned into text and appended to the
					// field. Port 1 gives "131" and port 6 gives "136", so the suffix always has
					// three digits here.
					xmlElement74.SetAttribute("ID", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_ID_Com + (130 + j).ToString());
					xmlElement74.SetAttribute("SubmoduleIdentNumber", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_SubmoduleIdentNumber_Com + (130 + j).ToString());
					// MayIssueProcessAlarm, DataType and UseAsBits are shared with the fixed
					// module's submodule fields rather than having port-specific fields.
					xmlElement74.SetAttribute("MayIssueProcessAlarm", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_MayIssueProcessAlarm);
					XmlElement xmlElement75 = xmlDocument.CreateElement(string.Empty, "IOData", string.Empty);
					xmlElement74.AppendChild(xmlElement75);
					// The Input and Output of a port module mirror the fixed module's layout. Only
					// Length and TextId differ per port.
					XmlElement xmlElement76 = xmlDocument.CreateElement(string.Empty, "Input", string.Empty);
					xmlElement75.AppendChild(xmlElement76);
					XmlElement xmlElement77 = xmlDocument.CreateElement(string.Empty, "DataItem", string.Empty);
					xmlElement76.AppendChild(xmlElement77);
					xmlElement77.SetAttribute("DataType", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Input_DataItem_DataType);
					// Cells[8] of the port's row is converted with Convert.ToUInt16, which throws
					// on text that is not a whole number in 0 to 65535 and returns 0 for a null
					// value. Adding 2 is done in int arithmetic, so no wraparound occurs. A cell
					// value of 20 gives a Length of "22", and 65535 gives "65537".
					xmlElement77.SetAttribute("Length", (Convert.ToUInt16(this.EtherCAT网关_COM口参数表.Rows[j - 1].Cells[8].Value) + 2).ToString());
					// The TextId starts with "COM" and the port number, with the field text
					// appended. Port 3 gives "COM3" followed by the field's text.
					xmlElement77.SetAttribute("TextId", "COM" + j.ToString() + this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Input_DataItem_TextId_Com);
					xmlElement77.SetAttribute("UseAsBits", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Input_DataItem_UseAsBits);
					xmlElement77.AppendChild(xmlDocument.CreateComment("Input"));
					XmlElement xmlElement78 = xmlDocument.CreateElement(string.Empty, "Output", string.Empty);
					xmlElement75.AppendChild(xmlElement78);
					XmlElement xmlElement79 = xmlDocument.CreateElement(string.Empty, "DataItem", string.Empty);
					xmlElement78.AppendChild(xmlElement79);
					xmlElement79.SetAttribute("DataType", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Output_DataItem_DataType);
					// The Output length reads the same cell as the Input but adds 4 instead of 2.
					// A cell value of 20 gives an Output Length of "24", while the Input gives
					// "22". A null cell gives "4".
					xmlElement79.SetAttribute("Length", (Convert.ToUInt16(this.EtherCAT网关_COM口参数表.Rows[j - 1].Cells[8].Value) + 4).ToString());
					xmlElement79.SetAttribute("TextId", "COM" + j.ToString() + this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Output_DataItem_TextId_Com);
					xmlElement79.SetAttribute("UseAsBits", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_IOData_Output_DataItem_UseAsBits);
					// The comment child again forces an explicit closing tag on the Output
					// DataItem.
					xmlElement79.AppendChild(xmlDocument.CreateComment("Output"));
					// The submodule's ModuleInfo follows IOData inside the VirtualSubmoduleItem,
					// matching the order used for the fixed module.
					XmlElement xmlElement80 = xmlDocument.CreateElement(string.Empty, "ModuleInfo", string.Empty);
					xmlElement74.AppendChild(xmlElement80);
					XmlElement xmlElement81 = xmlDocument.CreateElement(string.Empty, "Name", string.Empty);
					xmlElement80.AppendChild(xmlElement81);
					xmlElement81.SetAttribute("TextId", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_ModuleInfo_Name_TextId_Com + j.ToString());
					XmlElement xmlElement82 = xmlDocument.CreateElement(string.Empty, "InfoText", string.Empty);
					xmlElement80.AppendChild(xmlElement82);
					xmlElement82.SetAttribute("TextId", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_ModuleList_ModuleItem_VirtualSubmoduleList_VirtualSubmoduleItem_ModuleInfo_InfoText_TextId_Com + j.ToString());
				}
			}
			// LogBookEntryList is appended to ApplicationProcess after ModuleList, so it follows
			// all port module items.
			XmlElement xmlElement83 = xmlDocument.CreateElement(string.Empty, "LogBookEntryList", string.Empty);
			xmlElement18.AppendChild(xmlElement83);
			XmlElement xmlElement84 = xmlDocument.CreateElement(string.Empty, "LogBookEntryItem", string.Empty);
			xmlElement83.AppendChild(xmlElement84);
			xmlElement84.SetAttribute("Status", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_LogBookEntryList_LogBookEntryItem_Status);
			XmlElement xmlElement85 = xmlDocument.CreateElement(string.Empty, "ErrorCode2Value", string.Empty);
			xmlElement84.AppendChild(xmlElement85);
			XmlElement xmlElement86 = xmlDocument.CreateElement(string.Empty, "Name", string.Empty);
			xmlElement85.AppendChild(xmlElement86);
			xmlElement86.SetAttribute("TextId", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_LogBookEntryList_LogBookEntryItem_ErrorCode2Value_Name_TextId);
			// GraphicsList holds one GraphicItem. Its ID field is what the access point's
			// GraphicItemRef targets.
			XmlElement xmlElement87 = xmlDocument.CreateElement(string.Empty, "GraphicsList", string.Empty);
			xmlElement18.AppendChild(xmlElement87);
			XmlElement xmlElement88 = xmlDocument.CreateElement(string.Empty, "GraphicItem", string.Empty);
			xmlElement87.AppendChild(xmlElement88);
			xmlElement88.SetAttribute("ID", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_GraphicsList_GraphicItem_ID);
			xmlElement88.SetAttribute("GraphicFile", this.g_ProfileBody_ApplicationProcess_DeviceAccessPointList_GraphicsList_GraphicItem_GraphicFile);
			// ExternalTextList is the last child of ApplicationProcess. Its PrimaryLanguage
			// element receives one Text element per entry in the text lists.
			XmlElement xmlElement89 = xmlDocument.CreateElement(string.Empty, "ExternalTextList", string.Empty);
			xmlElement18.AppendChild(xmlElement89);
			// PrimaryLanguage stays empty if Text_TextId has no entries after the call below.
			XmlElement xmlElement90 = xmlDocument.CreateElement(string.Empty, "PrimaryLanguage", string.Empty);
			xmlElement89.AppendChild(xmlElement90);
			// PN_Text初始化 is called right before the lists are read. Whatever it leaves in
			// Text_TextId and Text_Value is what gets written.
			this.PN_Text初始化();
			// num is a ushort compared against an int Count, and it wraps to 0 after 65535. The
			// loop only ends if Count is at most 65535.
			for (ushort num = 0; num < this.Text_TextId.Count; num += 1)
			{
				XmlElement xmlElement91 = xmlDocument.CreateElement(string.Empty, "Text", string.Empty);
				xmlElement90.AppendChild(xmlElement91);
				// Text_Value is read with the same index, so it must hold at least as many entries
				// as Text_TextId. The pairs are written in list order, one Text element each.
				xmlElement91.SetAttribute("TextId", this.Text_TextId[num]);
				xmlElement91.SetAttribute("Value", this.Text_Value[num]);
			}
			// The candidate name is 文件名 with ".xml" appended. The path returned by
			// GetUniqueFileName for that folder and name is the one written.
			string path = this.GetUniqueFileName(路径, 文件名 + ".xml");
			// Save writes the finished tree in one step, using the encoding named in the
			// declaration. Nothing reaches disk before this line, and any I/O exception propagates
			// to the caller.
			xmlDocument.Save(path);
		}
	}
}
