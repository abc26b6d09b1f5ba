using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("vv")]
[assembly: InternalsVisibleTo("vvTests")]
