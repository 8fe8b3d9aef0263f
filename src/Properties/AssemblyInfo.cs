using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("AIAOConfig")]
[assembly: AssemblyDescription("RS-485 (Modbus RTU) I/O 模块配置软件")]
[assembly: AssemblyCompany("示例仪表公司")]
[assembly: AssemblyProduct("AIAOConfig")]
[assembly: AssemblyCopyright("Copyright © 示例仪表公司")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
