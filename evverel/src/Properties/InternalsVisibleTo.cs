using System.Runtime.CompilerServices;

// The tests reach the internal weather provider chain.
[assembly: InternalsVisibleTo("Evverel.Tests")]
