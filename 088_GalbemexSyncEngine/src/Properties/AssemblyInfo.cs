using System.Runtime.CompilerServices;

// The tests reach the engine's agents, transformers and codecs.
[assembly: InternalsVisibleTo("Galbemex.SyncEngine.Tests")]
