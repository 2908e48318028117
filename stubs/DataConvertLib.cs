// Stand-in for the outside library thinger.DataConvertLib, which no package registry here serves.
// Form1.Generate.cs and Form1.GsdmlXml.cs name its namespace in their usings and call nothing of
// it, so the namespace alone is declared here.
namespace thinger.DataConvertLib
{
}
