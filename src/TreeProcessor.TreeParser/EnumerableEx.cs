using System;
using System.Collections.Generic;
using System.Linq;

namespace TreeProcessor.TreeParser
{
    public static class EnumerableEx
    {
        public static IndexedEnumerable<T> AsIndexed<T>(this IEnumerable<T> source) => new IndexedEnumerable<T>(source);

        /// <summary>
        /// NOT lazy (read enumerates). Creates a Read only list of the list.
        /// </summary>
        public static IList<T> ToReadOnlyList<T>(this IEnumerable<T> source) => source.ToList().AsReadOnly();

        /// <summary>
        /// Extension method that turns a single value into an enumerator.
        /// </summary>
        public static IEnumerable<T> Yield<T>(this T source)
        {
            yield return source;
        }

        /// <summary>
        /// Extension method for enumerables that returns a sequence of indexes corresponding to the
        /// items for which the provided predicate returns true.
        /// </summary>
        public static IEnumerable<int> IndexesWhere<T>(this IEnumerable<T> source, Func<T, bool> predicate)
        {
            if (source == null) throw new ArgumentNullException("source");
            int index = 0;
            foreach (T item in source)
            {
                if (predicate(item))
                    yield return index;
                // The index counts every item, not only the matches.
                ++index;
            }
        }

        /// Zips two enumerables (like LINQ's Zip, which requires .Net4).
        public static IEnumerable<Tuple<TSource, TOther>> Zip<TSource, TOther>(this IEnumerable<TSource> source, IEnumerable<TOther> other) => source.Zip(other, Tuple.Create);

        /// <summary>
        /// Fetches the first element in a sequence (or defaultValue if empty).
        /// </summary>
        public static T FirstOrDefault<T>(this IEnumerable<T> source, T defaultValue)
        {
            if (source == null) throw new ArgumentNullException("source");
            // Returning defaultValue only for an empty sequence lets a null first element be told
            // apart from no element.
            foreach (T element in source)
                return element;
            return defaultValue;
        }

        /// <summary>
        /// Executes the given action against each item as they are returned.
        /// Similar in principle to Rx's "Do()" method.
        /// </summary>
        public static IEnumerable<T> SideEffectAction<T>(this IEnumerable<T> source, Action<T> actionWithSideEffect)
        {
            if (source == null) throw new ArgumentNullException("source");
            foreach (T item in source)
            {
                // The action runs as each item is pulled, before the consumer sees it, and never
                // runs if the result isn't enumerated.
                actionWithSideEffect(item);
                yield return item;
            }
        }

        /// <summary>
        /// Fully consumes/enumerates the given enumerable.
        /// (e.g. useful to finish any side effects of a sequence.)
        /// </summary>
        public static void EnumerateMeNow<T>(this IEnumerable<T> source)
        {
            foreach (T element in source)
            {
            }
        }

        /// <summary>
        /// Splits an enumerable into chunks allowed by an "isSplitter" predicate.
        /// Note: splitter is LAZY evaluated just like the outer enumerable is.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> Split<T>(this IEnumerable<T> source, Func<T, bool> isSplitter)
        {
            // Each pass re-enumerates the source from the beginning through the stacked SkipWhile
            // and Skip calls. The source must give the same items every time it is enumerated.
            while (source.Any())
            {
                // Leading and repeated splitters are dropped, so no empty chunk is ever yielded.
                source = source.SkipWhile(isSplitter);
                var ret = source.TakeWhile(t => !isSplitter(t)).ToList();
                if (ret.Any())
                {
                    source = source.Skip(ret.Count);
                    yield return ret;
                    continue;
                }
                // Only trailing splitters were left, so there are no more chunks.
                yield break;
            }
        }

        /// <summary>
        /// Fetches the first element in a sequence matching a predicate (or defaultValue if none matches).
        /// </summary>
        public static T FirstOrDefault<T>(this IEnumerable<T> source, Func<T, bool> predicate, T defaultValue)
        {
            if (source == null) throw new ArgumentNullException("source");
            foreach (T element in source)
            {
                if (predicate(element))
                    return element;
            }
            return defaultValue;
        }

        /// <summary>
        /// Extension method that is similar to OrderBy in that it takes a keySelector that returns
        /// the key for each element in the source IEnumerable. Only this version of the method
        /// returns only those values that have a unique key (i.e. any others are considered to be duplicate
        /// and are ignored).
        /// </summary>
        public static IEnumerable<TSource> Distinct<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            if (source == null) throw new ArgumentNullException("source");
            var keysSeen = new HashSet<TKey>();

            foreach (var item in source)
            {
                var key = keySelector(item);

                // The first item seen with a given key wins, and later items with that key are
                // dropped.
                if (keysSeen.Contains(key))
                    continue;

                keysSeen.Add(key);

                yield return item;
            }
        }

        /// <summary>
        /// Extension method that returns the zero-based index of the first item that matches the provided
        /// predicate function.
        /// </summary>
        public static int FirstIndex<T>(this IEnumerable<T> source, Func<T, bool> predicate)
        {
            if (source == null) throw new ArgumentNullException("source");
            // If nothing matches, this returns the item count, e.g. 3 for a three-item sequence,
            // not -1.
            return source.TakeWhile(c => !predicate(c)).Count();
        }

        public static IEnumerable<T> FilterLastOccurences<T>(
            this IEnumerable<T> source,
            Func<T, bool> predicate,
            int skipOccurences)
        {
            if (skipOccurences < 0) throw new ArgumentException("skipOccurences");
            foreach (T element in source)
            {
                if (predicate(element))
                {
                    // The first skipOccurences matching items are kept and every later match is
                    // dropped. Items that don't match always pass through.
                    if (skipOccurences <= 0)
                        continue;
                    skipOccurences -= 1;
                }
                yield return element;
            }
        }

        public static IEnumerable<T> FilterNull<T>(this IEnumerable<T> source) => source.Where(c => c == null);
        public static IEnumerable<T> FilterNotNull<T>(this IEnumerable<T> source) => source.Where(c => c != null);

        /// <summary>
        /// Randomly sorts the given sequence.
        /// </summary>
        public static IEnumerable<T> Randomize<T>(this IEnumerable<T> source)
        {
            var random = new Random();
            // OrderBy reads each key once, so the order stays consistent within one enumeration. A
            // new order is drawn each time the result is enumerated.
            return source.OrderBy(c => random.Next());
        }

        /// <summary>
        /// An empty sequence gives true.
        /// </summary>
        public static bool All(this IEnumerable<bool> source) => source.All(c => c);

        public static IEnumerable<T> ElementAsEnumerable<T>(this T element) => Enumerable.Repeat(element, 1);
        public static IList<T> AsList<T>(this T element) => element.ElementAsEnumerable().ToList();
        public static IList<T> AsReadOnlyList<T>(this T element) => element.ElementAsEnumerable().ToReadOnlyList();

        /// <summary>
        /// Wraps an index around a circle to a length
        /// </summary>
        public static IEnumerable<int> WrapIndexesAround(int currentPos, int length)
        {
            int start = currentPos;
            do
            {
                yield return currentPos;
                // The index steps forward by one and wraps to zero at the end, so 2 with length 4
                // yields 2, 3, 0, 1. Length must be positive and currentPos within 0..length-1, or
                // the loop never gets back to start.
                currentPos = (currentPos + 1) % length;
            } while (currentPos != start);
        }
    }
}
