/*
 * Holds one public name field; with no Equals override, Equals compares references.
 */
using System;

namespace CS_Unidad6
{
   public class Persona:Object 
    {
        /// <summary>
        /// Stays null until assigned.
        /// </summary>
        public string nombre;
    }
}
