/*
 * Prints the first list name starting with "M", selected by a lambda passed to List.Find.
 */
using System;
using System.Collections.Generic;

namespace Metodo_Anonimo
{
    class Program
    {
        static void Main(string[] args)
        {
            List<string> lista = new List<string>() { "Ana", "Bruno", "Carla", "Daniela", "Marta" };
            // Yields "Marta"; with no match Find would return null for this string list.
            string nomeEncontrado = lista.Find(nome => nome.StartsWith("M"));

            Console.WriteLine(nomeEncontrado);
            Console.ReadKey();
        }
    }
}
