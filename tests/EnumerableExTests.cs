/*
 * Fixes the behaviour of the EnumerableEx extension methods on small literal inputs. It covers
 * positions and indexes, wrapping single values into sequences and lists, defaults and filters,
 * reshaping, lazy side effects and the checks on null sources.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TreeProcessor.TreeParser;
using Xunit;

public class EnumerableExTests
{
    [Fact]
    public void Positions()
    {
        var items = new[] { "a", "b", "c" };
        var indexed = items.AsIndexed();
        Assert.Equal(new[] { (0, "a"), (1, "b"), (2, "c") }, indexed);
        // IndexedEnumerable enumerates its source again on each pass, so two passes give equal
        // pairs.
        Assert.Equal(indexed, indexed);
        Assert.Equal(new[] { 0, 2 }, items.IndexesWhere(s => s != "b"));
        Assert.Equal(1, items.FirstIndex(s => s == "b"));
        // A search with no match returns the item count, here 3, not -1.
        Assert.Equal(3, items.FirstIndex(s => s == "x"));
        // Starting at 2 with 4 positions gives 2 and 3, then wraps back to 0 and 1.
        Assert.Equal(new[] { 2, 3, 0, 1 }, EnumerableEx.WrapIndexesAround(2, 4));
    }

    [Fact]
    public void Wrapping()
    {
        var list = new List<int> { 1, 2 }.ToReadOnlyList();
        Assert.Equal(new[] { 1, 2 }, list);
        Assert.True(list.IsReadOnly);
        Assert.Equal(new[] { 5 }, 5.Yield());
        Assert.Equal(new[] { 5 }, 5.ElementAsEnumerable());
        Assert.False(5.AsList().IsReadOnly);
        Assert.Equal(new[] { 5 }, 5.AsList());
        Assert.True(5.AsReadOnlyList().IsReadOnly);
        Assert.Equal(new[] { 5 }, 5.AsReadOnlyList());
    }

    [Fact]
    public void PickingAndFiltering()
    {
        Assert.Equal("d", new string[0].FirstOrDefault("d"));
        // The default is used only for an empty source, so a null first element is returned as it
        // is.
        Assert.Null(new string[] { null, "a" }.FirstOrDefault("d"));
        Assert.Equal(3, new[] { 1, 3, 4 }.FirstOrDefault(i => i > 2, -1));
        Assert.Equal(-1, new[] { 1, 2 }.FirstOrDefault(i => i > 2, -1));

        // The first item for each key is kept, so "a2" is dropped because 'a' is already taken by
        // "a1".
        Assert.Equal(new[] { "a1", "b1" }, new[] { "a1", "b1", "a2" }.Distinct(s => s[0]));

        // With three matching 1s and a count of 2, only the trailing third 1 is dropped, and the
        // items that don't match stay in place.
        var filtered = new[] { 1, 2, 1, 3, 1 }.FilterLastOccurences(i => i == 1, 2);
        Assert.Equal(new[] { 1, 2, 1, 3 }, filtered);
        Assert.Throws<ArgumentException>(() => new[] { 1 }.FilterLastOccurences(i => true, -1).ToList());

        var withNulls = new[] { "a", null, "b" };
        Assert.Equal(new string[] { null }, withNulls.FilterNull());
        Assert.Equal(new[] { "a", "b" }, withNulls.FilterNotNull());

        // On an empty sequence All() is true, and a single false makes it false.
        Assert.True(new bool[0].All());
        Assert.False(new[] { true, false }.All());
    }

    [Fact]
    public void Reshaping()
    {
        // Pairs stop at the shorter sequence, so 3 has no partner and is left out.
        Assert.Equal(new[] { Tuple.Create(1, "a"), Tuple.Create(2, "b") }, new[] { 1, 2, 3 }.Zip(new[] { "a", "b" }));

        // Leading, doubled and trailing separators give no empty chunks.
        var chunks = "||ab|c||de|".Split(c => c == '|').Select(chunk => new string(chunk.ToArray()));
        Assert.Equal(new[] { "ab", "c", "de" }, chunks);

        var items = Enumerable.Range(0, 20).ToList();
        // Sorting the shuffled items gives back the original list, so every item is present
        // exactly once.
        Assert.Equal(items, items.Randomize().OrderBy(i => i));
    }

    [Fact]
    public void SideEffects()
    {
        var seen = new List<int>();
        var sequence = new[] { 1, 2, 3 }.SideEffectAction(seen.Add);
        // The action runs only during enumeration, and First takes just element 1.
        Assert.Empty(seen);
        Assert.Equal(1, sequence.First());
        Assert.Equal(new[] { 1 }, seen);
        // A full pass starts again from the start, so 1 is recorded a second time.
        sequence.EnumerateMeNow();
        Assert.Equal(new[] { 1, 1, 2, 3 }, seen);
    }

    [Fact]
    public void NullSourceThrows()
    {
        IEnumerable<int> source = null;
        Assert.Throws<ArgumentNullException>(() => source.FirstOrDefault(0));
        Assert.Throws<ArgumentNullException>(() => source.FirstOrDefault(i => true, 0));
        Assert.Throws<ArgumentNullException>(() => source.FirstIndex(i => true));
        // These methods throw only when enumerated, so they are built first and then forced.
        var lazy = new[] { source.IndexesWhere(i => true), source.SideEffectAction(i => { }), source.Distinct(i => i) };
        foreach (var sequence in lazy)
            Assert.Throws<ArgumentNullException>(() => sequence.EnumerateMeNow());
    }
}
