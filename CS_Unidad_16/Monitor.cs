/*
 * Configurar ignores the model number and returns a new Monitor rather than this one. The other
 * methods only print, so no state persists between calls.
 */
using System;

namespace CS_Unidad_16
{
    public class Monitor
    {
        public Monitor Configurar(int modelo)
        {
            //Cofigurar el modelo de monitor
            return new Monitor();
        }
        public void AjustarResolución(int valor)
        {
            Console.WriteLine("Ajustando resolución del monitor "+valor);
        }
        public void Actualizar()
        {
            Console.WriteLine("Se actualizan los ajustes del monitor");
        }
    }
}
