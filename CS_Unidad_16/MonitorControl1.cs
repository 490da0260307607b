using System.Dynamic;

namespace CS_Unidad_16
{
    public class MonitorControl1
    {
        //Objeto dependeinte no permite cambiar la lógica
        //Obligación de modificar esta clase cada vez que necesitemos el comportamiento de un nuevo método
        //habría que instanciar nuevo objeto dentro de este constructor
        Monitor _monitor;
        public MonitorControl1(int modelo)
        {
            // Keeps the instance Configurar returns, not the one created with new.
            _monitor = new Monitor().Configurar(modelo);
        }
        /// <summary>
        /// Fixed sequence: brillo, contraste, volumen, horizontal, vertical. Changing which
        /// adjustments run, or their order, means editing this method.
        /// </summary>
        public void Ajustes()
        {
            AjustesMonitor ajustes = new AjustesMonitor();
            ajustes.AjustarBrillo(_monitor);
            ajustes.AjustarContraste(_monitor);
            ajustes.AjustarVolumen(_monitor);
            ajustes.AjustarHorizontal(_monitor);
            ajustes.AjustarVertical(_monitor);
        }
        public void Actualizar()
        {
            _monitor.Actualizar();
        }
    }
}
