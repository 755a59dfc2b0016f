using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("DP015P2.Tests")]
// The product the XML file names as its writer (ProgramCodec).
[assembly: AssemblyProduct("DP015P2")]
