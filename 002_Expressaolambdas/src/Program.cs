/*
 * Prints whether each number in a fixed list is odd, one line per number, in list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Expressao_lambdas
{
    class Program
    {
        static void Main(string[] args)
        {

            List<int> numeros = new List<int> { 3, 6, 5, 2, 11, 8, 7, 13 };
            // Prints True for odd, negative ones included.
            numeros.ForEach(n => Console.WriteLine(n % 2 != 0));
            // Waits for a key before exiting.
            Console.ReadKey();
        }
    }

}
