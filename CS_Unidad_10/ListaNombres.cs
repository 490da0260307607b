/*
 * Keeps strings in an untyped ArrayList and prints each, in insertion order, after a fixed label.
 */
using System;
using System.Collections;

namespace CS_Unidad_10
{
    public class ListaNombres
    {
        ArrayList _miArray;

        public ListaNombres()
        {
            _miArray = new ArrayList();
        }

        /// <summary>
        /// The parameter type limits entries to strings.
        /// </summary>
        public void Add(string nombre) { _miArray.Add(nombre); }

        public void Listar()
        {
            foreach (object item in _miArray)
                Console.WriteLine("Listado de strings: " + item);
        }
    }

}
