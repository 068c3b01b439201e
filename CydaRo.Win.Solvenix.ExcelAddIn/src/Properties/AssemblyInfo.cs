using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("CydaRo.Tests")]
