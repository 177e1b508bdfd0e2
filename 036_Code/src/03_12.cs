/*
 * Prints three integers and three doubles, each set right-aligned then left-aligned in fixed-width
 * fields.
 */
using System;

namespace _03_12
{
	class Class_03_12
	{
		public static void Main(string[] args)
		{
			int ia = 12;
			int ib = 123456;
			int ic = 2345678;
			
			double da = 1.2;
			double db = 2.3455677;
			// The underscores are digit separators, so the value is 0.3323234.
			double dc = 0.332_323_4;

		    // A positive width pads on the left: ia 12 at width 5 becomes three spaces then 12. A
		    // width narrower than the value, as 4 for ic, adds nothing and never truncates.
		    string sa = string.Format("ia = {0,5}; ib = {1,10}; ic = {2,4}", ia, ib, ic);
			// A negative width pads on the right instead.
			string sb = string.Format("ia = {0,-5}; ib = {1,-10}; ic = {2,-4}", ia, ib, ic);
			string sc = string.Format("da = {0,5}; db = {1,10}; dc = {2,4}", da, db, dc);
			string sd = string.Format("da = {0,-5}; db = {1,-10}; dc = {2,-4}", da, db, dc);
            
			Console.WriteLine(sa);
			Console.WriteLine(sb);
		    Console.WriteLine(sc);
		    Console.WriteLine(sd);
		}
	}
}
