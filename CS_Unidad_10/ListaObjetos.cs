/*
 * Keeps values of any type together in one ArrayList and prints each after a fixed label.
 */
using System;
using System.Collections;

namespace CS_Unidad_10
{
    public class ListaObjetos
    {
        ArrayList _miArray;
        public ListaObjetos()
        {
            _miArray = new ArrayList();
        }
        /// <summary>
        /// Value types are boxed, and no type check applies.
        /// </summary>
        public void Add(object obj) { _miArray.Add(obj); }
        public void Listar()
        {
            foreach (object item in _miArray)
                Console.WriteLine("Listado de objetos: " + item);
        }
    }
}
