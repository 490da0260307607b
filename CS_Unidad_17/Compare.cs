using System;
using System.Collections.Generic;

namespace CS_Unidad_17
{
    /// <summary>
    /// Comparador de palabras de acuerdo a su longitud para un <a>OrderBy(b => b, new LenghtComparer())</a>
    /// </summary>
    public class LenghtComparer : IComparer<string>
    {
        /// <summary>
        /// Longer strings sort first; equal lengths give 0; a null argument throws.
        /// </summary>
        public int Compare(string x, string y)
        {
            if((y.Length).CompareTo(x.Length) != 0)
            {
                return y.Length.CompareTo(x.Length);
            }
            return 0;
        }
    }
}
