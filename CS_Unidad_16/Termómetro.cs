using System;

namespace CS_Unidad_16
{
    //Clase Editores del evento
    public class Termómetro
    {
        //Delegado implícito a través del manejo del evento declarado con EventHandler
        public event EventHandler TopeAlcanzado;
        /// <summary>
        /// Prints the warning first, then raises TopeAlcanzado. With no subscribers only the
        /// warning appears, since the ?. call skips a null event.
        /// </summary>
        public void Sensor()
        {
            //Ha superado la temperatura tope
            Console.WriteLine("Se ha alcanzado la temperatura tope!!!");
            //Lanzar el evento
            OnTopeAlcanzado();
        }
        //No es obligatorio pero es aconsejable incluir este método
        //que un editor de eventos debe invocar al evento para producirlo
        protected virtual void OnTopeAlcanzado()
        {
            //Ejecuta los métodos a los que está suscrito el evento
            TopeAlcanzado?.Invoke(this, new EventArgs());//el null conditional ? evita escribir el if
        }
    }
    //Clase que permite envíar más información utilizando el evento
    //Esta clase nos permite enviar más información al evento, que únicamente lo que ya trae incluido
    //de forma predeterminada en la propia clase EventArgs
    public class TermómetroEventArgs : EventArgs
    {
        /// <summary>
        /// A handler reaches Grados only through an event whose delegate passes
        /// TermómetroEventArgs, such as EventHandler&lt;TermómetroEventArgs&gt;.
        /// </summary>
        public float Grados { get; set; }
    }
}
