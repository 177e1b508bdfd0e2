/*
 * Demonstrates that assigning a struct copies its fields, so the program prints 1/2 twice, then
 * 3/2 and 1/3.
 */
using System;
namespace _02_06 {
	struct Fraction {
		public int numerator;
		public int denominator;
	};
	class Class_02_06 {
		public static void Main(String[] args) {
			Fraction x;
			// Both fields must be assigned here, because x is never created with new and the copy
			// below reads it as a whole value.
			x.numerator=1; x.denominator=2;
			Fraction y=x;
			Console.WriteLine("x = {0}/{1}",x.numerator,x.denominator);
			Console.WriteLine("y = {0}/{1}",y.numerator,y.denominator);
			x.numerator=3;y.denominator=3;
			Console.WriteLine("x = {0}/{1}",x.numerator,x.denominator);
			Console.WriteLine("y = {0}/{1}",y.numerator,y.denominator);
		}
	}
}
