using System.Dynamic;

namespace CS_Unidad_16
{
    public class MonitorControl2
    {
        Monitor _monitor;
        public MonitorControl2(int modelo)
        {
            _monitor = new Monitor().Configurar(modelo);//capacidad de ajustes
        }
        //Nos ahorramos de tener que crear nueva clase MonitorControl por cada retoque nuevo de los ajustes
        public void Ajustes(AjustesManager ajustes)
        {
            // Runs every subscribed method in subscription order. Throws NullReferenceException if
            // ajustes is null, for example after its last subscriber is removed.
            ajustes(_monitor);//ejecuta los métodos que le pasemos
        }
        public void Actualizar()
        {
            _monitor.Actualizar();
        }
        //Declarar delegado
        public delegate void AjustesManager(Monitor monitor);
    }
}
