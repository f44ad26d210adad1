using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace TreeProcessor.TreeParser
{
    /// <summary>
    /// Lazy sequence of the source's items, each paired with its zero-based position.
    /// The source is enumerated afresh each time this is enumerated.
    /// </summary>
    public class IndexedEnumerable<T> : IEnumerable<(int Index, T Item)>
    {
        private readonly IEnumerable<T> source;

        public IndexedEnumerable(IEnumerable<T> source)
        {
            this.source = source;
        }

        public IEnumerator<(int Index, T Item)> GetEnumerator() => source.Select((item, index) => (index, item)).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
