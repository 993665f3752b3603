using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Ishop4.Tests")]
