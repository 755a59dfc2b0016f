using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("DP015P2.Tests")]
