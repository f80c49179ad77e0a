using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ElsaNia.Tests")]
