/*
 * Prints the even numbers of a fixed array twice, once with query syntax and once with a Where
 * lambda, waiting for a key press after each pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LINQ_Lambda
{
    class Program
    {
        static void Main(string[] args)
        {
            int[] data = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 };

            // The filter runs only when the foreach enumerates it, giving 2, 4, 6, 8, 10, 12.
            IEnumerable<int> q = from num in data
                                 where num % 2 == 0
                                 select num;

            foreach (int valor in q)
            {
                System.Console.WriteLine("Pares (Linq) : " + valor);
            }

            Console.ReadKey();

            // The same filter as the query above, so it prints the same six values.
            IEnumerable<int> q2 = data.Where(num => num % 2 == 0);

            foreach (int valor in q2)
            {
                System.Console.WriteLine("Pares (Lambda) : " + valor);
            }

            Console.ReadKey();
        }
    }
}
