using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("R200Prt.Tests")]
