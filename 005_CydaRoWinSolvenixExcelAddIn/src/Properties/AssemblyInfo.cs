using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("CydaRo.Tests")]
[assembly: InternalsVisibleTo("CydaRo.Win.Solvenix.ExcelAddIn.Example")]
