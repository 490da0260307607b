/*
 * Console entry point that runs two demos in order. The first calls Calculo on a type that
 * replaces the interface default and on one that inherits it. The second builds a notification
 * system with a debug emitter and a console emitter and sends four messages through it.
 */
using System;
using System.Collections.Generic;

namespace CS_Unidad_15
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("CS_Unidad 15");
            Console.WriteLine("------------");
            Console.WriteLine("Interfaces");

            Console.WriteLine("Ventajas del uso de interfaces");
            U1501();
            Console.WriteLine("Extensión de clases con interfaces");
            U1502();
        }
        

        private static void U1501()
        {
            Console.WriteLine("U1501()");
            Console.WriteLine("-------");

            Vendedor oVendedor = new Vendedor();
            float calculo = oVendedor.Calculo();
            Console.WriteLine("Vendedor tiene el suplemento de: " + calculo);

            // Declared as ISuplemento because Gerente only inherits the default Calculo through
            // the interface, so the call would not compile on a Gerente variable.
            ISuplemento oGerente = new Gerente();
            float calculo2 = oGerente.Calculo();
            Console.WriteLine("Gerente tiene el suplemento predeterminado: " + calculo2);
            
            Console.WriteLine();
        }

        private static void U1502()
        {
            Console.WriteLine("U1502()");
            Console.WriteLine("-------");

            List<IEmisor> lstEmisoresNotificaciones = new List<IEmisor>() {
               new DebugEmisor(),
               new ConsoleEmisor()
            };

            Notificaciones sistemaNotificaciones = new Notificaciones(lstEmisoresNotificaciones);

            // Each call writes to the debug output first and then to the console, following the
            // list order above.
            sistemaNotificaciones.Notificar("WARNING", "Queda 5% de espacio en disco");
            sistemaNotificaciones.Notificar("WARNING", "Queda 3% de espacio en disco");
            sistemaNotificaciones.Notificar("WARNING", "Queda 1% de espacio en disco");
            sistemaNotificaciones.Notificar("ERROR", "No hay espacio en disco");
        }
        

    }
}
