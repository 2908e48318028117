// Stand-in for the outside library thinger.DataConvertLib, which no package registry here serves.
// Form1.2.cs and Form1.3.cs name its namespace in their usings and call nothing of it, so the
// namespace alone is declared here.
namespace thinger.DataConvertLib
{
}
