using System;
namespace _02_09
{
	class Class_02_09
	{
	public static void Main(string[] args)
	{
		//複合代入演算子
		//	変数の値に対して演算して、、
		//	結果をその変数に代入する演算子

		int x = 10;
		Console.WriteLine("x = {0}", x);	//出力結果 x = 10

		x += 5;		//レ　x = x + 5＝　10 + 5 = 15
		Console.WriteLine("x = {0}", x);	//出力結果 x = 15

		x -= 2;		//レ　x = x - 2 = 15 - 2 = 13
		Console.WriteLine("x = {0}", x);	//出力結果 x = 13

		x *= 10;	//レ　x = x * 10 = 13 * 10 = 130
		Console.WriteLine("x = {0}", x);	//出力結果 x = 130

		// Integer division truncates toward zero: 130 / 8 gives 16, and the remainder 2 is lost.
		x /= 8;
		Console.WriteLine("x = {0}", x);	//出力結果 x = 16
		}
	}
}
