/*
 * Prints one label for each monitor adjustment. Each method takes a Monitor but never reads it, so
 * any instance or null prints the same text.
 */
using System;

namespace CS_Unidad_16
{
    public class AjustesMonitor
    {
        /// <summary>
        /// Matches the void(Monitor) shape, so it can be added to a MonitorControl2.AjustesManager
        /// delegate and run in subscription order.
        /// </summary>
        public void AjustarBrillo(Monitor monitor)
        {
            Console.WriteLine("Ajuste del brillo:");
        }
        public void AjustarVolumen(Monitor monitor)
        {
            Console.WriteLine("Ajuste del volumen:");
        }
        public void AjustarContraste(Monitor monitor)
        {
            Console.WriteLine("Ajuste del contraste:");
        }
        public void AjustarHorizontal(Monitor monitor)
        {
            Console.WriteLine("Ajuste horizontal:");
        }
        public void AjustarVertical(Monitor monitor)
        {
            Console.WriteLine("Ajuste vertical:");
        }
    }
}
