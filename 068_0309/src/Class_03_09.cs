/*
 * Builds a two-element jagged array whose elements are rectangular int arrays of different shapes,
 * then fills them and prints each one row by row.
 */
using System;

// 03_09　配列の配列

namespace _03_09
{
    class Class_03_09
    {
        public static void Main(string[] args)
        {
            // region 配列の配列

            // 2つの多次元配列の配列を宣言
            int[][,] intAryOfAry2 = new int[2][,];

            // 1つ目の「多次元配列」を作成
            intAryOfAry2[0] = new int[3, 4];

            // 2つ目の「多次元配列」を作成
            intAryOfAry2[1] = new int[3, 2];

            // The counter is shared: the first fill leaves it at 12, so the second fill continues
            // downward from there instead of restarting.
            int i = 0;

            // 1つ目の「多次元配列」に初期化
            for (int j = 0; j < intAryOfAry2[0].GetLength(0); j++)
            {
                // Pre-increment stores 1 through 12 across the 3x4 cells, row by row.
                for (int k = 0; k < intAryOfAry2[0].GetLength(1); k++)
                    intAryOfAry2[0][j, k] = ++i;
            }

            // 2つ目の「多次元配列」に初期化
            for (int j = 0; j < intAryOfAry2[1].GetLength(0); j++)
            {
                // Pre-decrement gives 11, 10, 9, 8, 7, 6 across the 3x2 cells in row-major order.
                for (int k = 0; k < intAryOfAry2[1].GetLength(1); k++)
                    intAryOfAry2[1][j, k] = --i;
            }

            // 作成した配列を出力

            // 「配列内の配列」（1つ目の「多次元配列」）
            Console.WriteLine("intAryOfAry2[0]: ");
            for (int j = 0; j < intAryOfAry2[0].GetLength(0); j++)
            {
                // Each value is right-aligned in a five-character field so the columns line up.
                for (int k = 0; k < intAryOfAry2[0].GetLength(1); k++)
                    Console.Write("{0,5}", intAryOfAry2[0][j, k]);
                Console.WriteLine();    // 改行
            }

            // 「配列内の配列」（2つ目の「多次元配列」）
            Console.WriteLine("intAryOfAry2[1]: ");
            for (int j = 0; j < intAryOfAry2[1].GetLength(0); j++)
            {
                for (int k = 0; k < intAryOfAry2[1].GetLength(1); k++)
                    Console.Write("{0,5}", intAryOfAry2[1][j, k]);
                Console.WriteLine();    // 改行
            }
            // endregion
        }
    }
}
