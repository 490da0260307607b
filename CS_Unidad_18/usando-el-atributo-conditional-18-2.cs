/*
 * Defines a class whose check prints a warning for a nonzero value, but only in builds that define
 * DEBUG.
 */
using System;
using System.Diagnostics; //Necesario para el atributo

namespace CS_Unidad_18
{
     class Test
    {
        private int valor = 0;
        public Test(int i)
        {
            valor = i;
        }

        [Conditional("DEBUG")]
        public void ComprobarAlgo()
        {
            if (valor != 0)
                Console.WriteLine("Algo va mal...valor es " + valor);
        }
    }
}
