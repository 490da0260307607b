/*
 * Prints a list of surnames after sorting them in place, longest first, with a nested-loop
 * exchange sort.
 */
using System;

namespace CS_Unidad_14
{
    class Program
    {
        public static void Main(string[] args)
        {
            System.Console.WriteLine("CS_Unidad 14");
            System.Console.WriteLine("-------");
            string[] lista = { "García", "Pérez", "López", "González", "Sala", "Gutiérrez", "Rodríguez", "Gómez" };
            System.Console.WriteLine("Lista ordenada por cantidad de letras");
            // The array is sorted in place, so the loop below prints it in the new order.
            OrdenarPorLong(lista);
            foreach (string i in lista)
                System.Console.WriteLine(i);
        }
        static void OrdenarPorLong(string[] lista)
        {
            string temp = "";

            // Each pass leaves the longest remaining name at lista[i]: on the first pass González
            // (8) replaces García (6), then Gutiérrez (9) replaces González, and Rodríguez (9)
            // stays behind because the strict < skips equal lengths.
            for (int i = 0; i < lista.Length; i++)
                
                for (int j = i; j < lista.Length; j++)

                    if (lista[i].Length < lista[j].Length)
                    { 
                        temp = lista[j];
                        lista[j] = lista[i];
                        lista[i] = temp; 
                    }

        }
    }
}
