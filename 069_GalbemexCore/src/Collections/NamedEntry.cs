/*
 * Pairs a name with a value. Both are set by the constructor and can only be read from outside the
 * class.
 */
namespace Galbemex.Core.Collections
{
    /// <summary>A value with its name.</summary>
    public class NamedEntry<T>
    {
        public NamedEntry(string name, T value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public T Value { get; private set; }
    }
}
