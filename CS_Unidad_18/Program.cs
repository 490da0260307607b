/*
 * Prints a header, then runs two demos in order, each building a checker with value 5 and calling
 * its check method.
 */
using System;

namespace CS_Unidad_18
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("CS Unidad 18");
            U1801();
            U1802();
        }

        static void U1801()
        {
            Console.WriteLine("U1801");
            Console.WriteLine("Método condicional");
            Console.WriteLine("------------------");
            Test prueba = new Test(5);
            // This call is compiled away when DEBUG is undefined; otherwise it prints the warning,
            // since 5 is nonzero.
            prueba.ComprobarAlgo();
        }
        static void U1802()
        {
            Console.WriteLine("U1802");
            Console.WriteLine("Uso de Assert");
            Console.WriteLine("-------------");
            TestAssert prueba = new TestAssert(5);
            prueba.ComprobarAlgo();
        }

    }
}
