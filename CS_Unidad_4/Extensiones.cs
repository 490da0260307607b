/*
 * Extension methods callable as número.NúmeroPar(), texto.CuentaPalabras() and
 * texto.CuentaUnaLetra(c).
 */
using System;

namespace CS_Unidad_4
{
    public static class Extensiones
    {
        public static bool NúmeroPar(this int número)
        {
            // Works for negatives: -4 % 2 is 0 (even), while -3 % 2 is -1, which gives false.
            if (número % 2 == 0)
                return true;
            return false;
        }

        // Método de extensión a nuestro gidto de strings
        public static int CuentaPalabras(this string palabra)
        {
            // Counts the pieces between single spaces, so "a  b" gives 3 and "" gives 1.
            return palabra.Split(' ').Length;
        }

        public static int CuentaUnaLetra(this string palabra, char letra)
        {
            int contador = 0;

            // Only the text is lowercased, not letra, so passing 'A' always counts 0.
            palabra = palabra.ToLower();

            foreach (char c in palabra)
                if (c == letra) contador++;

            return contador;
        }

    }
}
