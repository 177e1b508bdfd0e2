/*
 * Reads a whole number from the console and prints that many "* " pairs on one line.
 */
namespace _02_20
{
    internal class Class_02_20
    {
        // * * * *

        public static void Main(string[] args)
        {
            System.Console.WriteLine("请输入一个数字: ");
            string stars = System.Console.ReadLine();
            // int.Parse throws on non-numeric input, and a count of zero or less prints no stars.
            int num = int.Parse(stars);
            for (int i = 0; i < num; i++)
                System.Console.Write("* ");
        }
    }
}
