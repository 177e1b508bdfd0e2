/*
 * Prints where four substrings first and last occur in one fixed sentence, showing that the search
 * is case-sensitive and that a missing substring gives -1.
 */
namespace _03_18 {
	class Class_03_18 {
		public static void Main(string[] args) {
			string str = "The government by the people, of the people and for the people.";
			string arg1 = "people";
			string arg2 = "the";
			string arg3 = "The";
			string arg4 = "none";
			System.Console.WriteLine("\"people\"第一次出现在{0}", str.IndexOf(arg1));
			System.Console.WriteLine("\"people\"最后一次出现在{0}", str.LastIndexOf(arg1));
			System.Console.WriteLine("\"the\"第一次出现在{0}", str.IndexOf(arg2));
			System.Console.WriteLine("\"the\"最后一次出现在{0}", str.LastIndexOf(arg2));
			// Case matters here, so "The" is found only at index 0 and both calls print 0, while
			// lowercase "the" gives 18 and 52.
			System.Console.WriteLine("\"The\"第一次出现在{0}", str.IndexOf(arg3));
			System.Console.WriteLine("\"The\"最后一次出现在{0}", str.LastIndexOf(arg3));
			System.Console.WriteLine("\"none\"第一次出现在{0}", str.IndexOf(arg4));
			System.Console.WriteLine("\"none\"最后一次出现在{0}", str.LastIndexOf(arg4));
		}
	}
}
