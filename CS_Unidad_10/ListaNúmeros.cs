/*
 * Keeps integers in an untyped ArrayList and prints them in insertion order after a fixed label.
 */
using System;
using System.Collections;

namespace CS_Unidad_10
{
    public class ListaNúmeros
    {
        ArrayList _miArray;
        public ListaNúmeros()
        {
            _miArray = new ArrayList();
        }
        /// <summary>
        /// Each int is boxed when it is stored.
        /// </summary>
        public void Add(int número) { _miArray.Add(número); }
        public void Listar()
        {
            foreach (object item in _miArray)
                Console.WriteLine("Listado de números: " + item);
        }
    }
}
