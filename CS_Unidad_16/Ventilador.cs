using System;

namespace CS_Unidad_16
{
    public class Ventilador
    {
        /// <summary>
        /// Must match EventHandler's (object, EventArgs) shape to subscribe to TopeAlcanzado.
        /// </summary>
        public void OnTopeAlcanzado(object emisor, EventArgs e)//forzado este formato de parámetros d la EventHandler
        {
            Console.WriteLine("Ventilador encendido...");
        }
    }
}
