/*
 * Reads name lines from the console until an empty line, and prints each one with every
 * space-separated word lowercased and then capitalized.
 */
using System;

namespace CS_Unidad_3a
{
    class Program
    {
        static void Main(string[] args)
        {
            string nom;

            do
            {
                Console.WriteLine("Indique nombres y apellidos o Intro(fin)");
                // A null at end of input becomes empty, which ends the loop.
                nom = Console.ReadLine() ?? "";
                if (nom.Length > 0) Console.WriteLine("Nombre normalizado: " + CorrigeTexto(nom));
            } while (nom.Length > 0);
            Console.WriteLine("Fin del programa");

        }

        private static string CorrigeTexto(string texto)
        {
            string[] aux;
            string cad = "";
            // Es la propia que analiza la cadena completa
            // Salida desde la subrutina, devuelve una cadena
            aux = texto.ToLower().Split(' ');
            // Empty pieces from repeated spaces add only a space, and every word, the last
            // included, gets a trailing space, e.g. "ana  LOPEZ" gives "Ana  Lopez ".
            foreach(string c in aux)
            {
                if (c.Length > 0) cad += c.Substring(0, 1).ToUpper();
                if (c.Length > 1) cad += c.Substring(1);
                cad += " ";
            }
            return cad;
        }
    }
}
