using System.Runtime.CompilerServices;

// The sync classes and the factory's CreateSync are internal; the tests drive them as the job does.
[assembly: InternalsVisibleTo("YiBaoStd.Tests")]
