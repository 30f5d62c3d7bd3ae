// Stand-in for the app's services: the in-memory store, seeded from seed.json and changed by the
// calls while the server runs.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace WordBookService
{
    public class Store
    {
        public List<User> Users { get; set; }
        public List<Book> WordBooks { get; set; }
        public List<Word> Words { get; set; }
        public List<Product> Products { get; set; }

        /// <summary>Notes by user and word row.</summary>
        public Dictionary<(string User, string Rid), string> Notes { get; } = new();

        /// <summary>Lists marked studied, by user, word book and list.</summary>
        public HashSet<(string User, string Book, int List)> Completed { get; } = new();

        /// <summary>The user of the last sign-in: CreateWordBook names no user.</summary>
        public string SignedIn { get; set; }

        public static Store Load(string path)
        {
            return JsonSerializer.Deserialize<Store>(File.ReadAllText(path), new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }
    }

    public class User
    {
        public string Id { get; set; }
        public string Mail { get; set; }
        public string Password { get; set; }
        public string Name { get; set; }
    }

    public class Book
    {
        public string Id { get; set; }
        public string User { get; set; }
        public int DictType { get; set; }
        public int IsPaid { get; set; }
        /// <summary>The list ids of each phase.</summary>
        public List<List<int>> Phases { get; set; }
        /// <summary>This book's familiarity of a word row; a word not here is 0.</summary>
        public Dictionary<string, int> Familiarity { get; set; } = new();
    }

    public class Word
    {
        public string Rid { get; set; }
        public string Wid { get; set; }
        public int Dict { get; set; }
        public int List { get; set; }
        public string W { get; set; }
        public string S { get; set; }
        public string Cn { get; set; }
        public List<Sentence> Sentences { get; set; } = new();
        public List<Explanation> Explanations { get; set; } = new();
    }

    public class Sentence
    {
        public string E { get; set; }
        public string C { get; set; }
    }

    public class Explanation
    {
        public string Speech { get; set; }
        public string Text { get; set; }
    }

    public class Product
    {
        public string ProductID { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
    }
}
