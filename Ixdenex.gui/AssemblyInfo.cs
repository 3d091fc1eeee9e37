using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Ixdenex.Tests")]
