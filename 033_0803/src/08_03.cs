/*
 * Puts six strings in an ArrayList, sorts them in ascending order and prints them with their
 * indexes, then reverses the sorted list and prints it again in descending order.
 */
namespace _08_03
{
  public class Class_08_03
  {
    public static void Main(string[] args)
    {
      System.Collections.ArrayList list = new System.Collections.ArrayList();

      list.Add("z");
      list.Add("s");
      list.Add("Hello");
      list.Add("S");
      list.Add("a");
      // Sort compares strings by the current culture's rules rather than by character code, so "s"
      // and "S" sort next to each other.
      list.Add("HEllo");

      // Sort() : 오름차순 정렬
      list.Sort();

      for(int i = 0; i < list.Count; i++)
        System.Console.WriteLine("list[{0}] : {1}", i, list[i]);
        
      System.Console.WriteLine();

      // Reverse() : 역순
      list.Reverse();

      // Reverse flips the sorted list in place.
      for(int i = 0; i < list.Count; i++)
        System.Console.WriteLine("list[{0}] : {1}", i, list[i]);
    }
  }
}
