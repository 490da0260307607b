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
		public float Calculo()
		{
		   return 500.55f;
		}
    }
	
    public class Gerente : Empleado, ISuplemento
    {
    }
}
