/*
 * Demonstrates two interface uses: employee types either inherit a default supplement amount from
 * ISuplemento or supply their own, and Notificaciones fans each message out to several emitters.
 * Notificaciones keeps the list it receives and, on every Notificar call, passes the same level
 * and text to each IEmisor in list order. The emitters implement EmitirNotificacion explicitly, so
 * it is reachable only through an IEmisor reference.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace CS_Unidad_15
{
    public class Empleado   
    {  
        private string _nombre;
        private string _apellidos;

        public Empleado()
        {
            _nombre = "n/informado";
            _apellidos = "n/informado";
        }

        public Empleado(string nombre, string apellidos)
        {
            _nombre = nombre;
            _apellidos = apellidos;
        }
    }
	
    public interface ISuplemento
    {
		/// <summary>
		/// Default body used by implementers without their own Calculo, here Gerente and
		/// EmpleadoTemporal; it can only be called through an ISuplemento reference.
		/// </summary>
		public float Calculo()
		{
		   return 500.55f;
		}
    }
	
	
    public class Gerente : Empleado, ISuplemento
    {
    }

    public class Vendedor : Empleado, ISuplemento
    {
		/// <summary>
		/// This public method matches the interface signature and replaces the default, so a
		/// Vendedor or ISuplemento reference both return 10.50.
		/// </summary>
		public float Calculo()
		{
		   return 10.50f;
		}
    }

	
	public class EmpleadoTemporal : Empleado, ISuplemento
    {
    }
	
	
    public interface IEmisor 
    {
        void EmitirNotificacion(string nivel, string texto);
    }

    public class DbEmisor : IEmisor
    {
	    void IEmisor.EmitirNotificacion(string nivel, string texto)
        {
        }
    }
	
	public class DebugEmisor : IEmisor
    {
        void IEmisor.EmitirNotificacion(string nivel, string texto)
        {
            Debug.WriteLine("{0}, {1}: {2}", nivel, DateTime.Now, texto);
        }
    }
	
	public class ConsoleEmisor : IEmisor
    {
        void IEmisor.EmitirNotificacion(string nivel, string texto)
        {
            Console.WriteLine("{0}, {1}: {2}", nivel, DateTime.Now, texto);
        }
    }
	
    public class Notificaciones
    {
        private readonly IList<IEmisor> _emisors;
        public Notificaciones(List<IEmisor> emisors)
        {
            // Stores the caller's list reference, so emitters added to that list later also get
            // notified.
            _emisors = emisors;
        }

        public void Notificar(string nivel, string texto)
        {
            foreach (var item in _emisors)
            {
                item.EmitirNotificacion(nivel, texto);
            }
        }

    }

}
