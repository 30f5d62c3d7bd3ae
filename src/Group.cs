using System;
using System.Collections.Generic;
using EvvaRo.WordBook.SelvevanRemote.WordBook;

namespace EvvaRo.WordBook
{
    /// <summary>
    /// One group of a grouped LongListSelector: the items that share a key. The header shows the
    /// key itself.
    /// </summary>
    public class Group<T> : List<T>
    {
        public Group(string key, IEnumerable<T> items) : base(items)
        {
            Key = key;
        }

        public string Key { get; private set; }

        public override string ToString()
        {
            return Key;
        }
    }

    /// <summary>
    /// A group of words of one familiarity. The header shows the familiarity text.
    /// </summary>
    public class FGroup<T> : List<T>
    {
        public FGroup(Enum_WordFamilarity key, IEnumerable<T> items) : base(items)
        {
            Key = key;
        }

        public Enum_WordFamilarity Key { get; private set; }

        public override string ToString()
        {
            return ConstDefine.GetFamiliarityText(Key);
        }
    }
}
