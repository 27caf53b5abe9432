using System.Runtime.CompilerServices;

// The tests reach the internal ReferencePoint classes.
[assembly: InternalsVisibleTo("ScientificComputing.Tests")]
