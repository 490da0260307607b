/*
 * Event handler that prints a curtains-closed message and ignores its sender and arguments.
 */
using System;

namespace CS_Unidad_16
{
    public class Cortinas
    {
        public void OnTopeAlcanzado(object emisor, EventArgs e)
        {
            Console.WriteLine("Cortinas cerradas...");
        }
    }
}
