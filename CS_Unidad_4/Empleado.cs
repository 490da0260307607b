using System;

namespace CS_Unidad_4
{
    /// <summary>
    /// Each setter checks its value. A rejected value only prints a message and leaves the field as
    /// it was, and no exception is raised. Fields never set keep their defaults: null for strings,
    /// 0 for numbers.
    /// </summary>
    public class Empleado
    {
        // Vamos a definir los atributos de nuestra clase
        // por ello utilizamos el modificador private, para
        // que solo se puedan acceder desde la clase

        private string Nombre;
        private int NúmeroEmpleado;
        private string Dirección;
        private string Sección;
        private float Sueldo;



        /// <summary>
        /// Only exact, case-sensitive matches with these entries are accepted as Sección.
        /// </summary>
        private readonly string[] secciones = { 
                                            "Gerencia",
                                            "Contable",
                                            "Administración",
                                            "Ventas",
                                            "Almacén",
                                            "Servicio Técnico" };
        // definimos un método constructor, le daremos la visibilidad public para que desde el
        // programa pueda ser accesible

        public Empleado()
        {
            // No field is set here, so the strings stay null and the numbers 0 until a setter
            // stores a valid value.
            Console.WriteLine("Constructor en clase Empleado");
        }

        // Primer constructor: vamos a construir un constructor que lo inicializamos con datos

           // Constructor con el que inicializaremos el objeto identificado con el nombre oEmp2 en el ejemplo
        public Empleado(string nombre, int númeroEmpleado, string dirección,
                        string sección, float sueldo)
        {
            // Every argument goes through its setter. An invalid one leaves that field at its
            // default and only prints the error.
            AsignarNombre(nombre);        // Validaciones
            AsignarNúmeroEmpleado(númeroEmpleado);
            AsignarDirección(dirección);
            AsignarSección(sección);
            AsignarSueldo(sueldo);
        }
        // Nos faltan los métodos de acceso, los cuales sirven para que desde el programa podamos 
        // imprimir los datos

        // En concreto vamos a implementar los métodos de acceso Set and Get

        // Método get
        public string LeerNombre()
        {
            return this.Nombre;
        }
        // No se admiten nombres vacíos
        public void AsignarNombre(string nombre)
        {
            // A null nombre fails on Length with a NullReferenceException rather than printing the
            // message.
            if (nombre.Length == 0) Informar("Error: Nombre incorrecto");
            else
            {
                this.Nombre = nombre;
            }
        }
        // Método get
        public int LeerNúmeroEmpleado()
        {
            return this.NúmeroEmpleado;
        }
        // Número de empleado válido: entre 1 y 1000 
        public void AsignarNúmeroEmpleado(int númeroEmpleado)
        {
            // Both ends are accepted: 1 and 1000 are stored, while 0 and 1001 are reported.
            if (númeroEmpleado < 1 || númeroEmpleado > 1000)
                Informar("Error: Número de empleado fuera de rango válido");

            else
            {
                this.NúmeroEmpleado = númeroEmpleado;
            }
        }
        // Método get
        public string LeerDirección()
        {
            return this.Dirección;
        }
        // La dirección no puede estar vacía
        public void AsignarDirección(string dirección)
        {
            if (dirección.Length == 0) Informar("Error: Faltan datos de la dirección incorrecto");
            else
            {
                this.Dirección = dirección;
            }
        }
        // Método get
        public string LeerSección()
        {
            return this.Sección;
        }
        // La sección tiene que ser alguna de las admisibles en el array
        public void AsignarSección(string sección)
        {
            bool esta = false;
            foreach (string sec in this.secciones)
            {
                // String == compares content exactly and is case-sensitive, so "ventas" is
                // rejected. A null sección matches no entry and is reported.
                if (sec == sección)
                {
                    esta = true;
                    break;
                }
            }
            // A continuación generamos control de errores
            if (esta == false)
            {
                Informar("Error: Sección incorrecta");
            }
            else
            {
                this.Sección = sección;
            }
        }
        // Método get
        public float LeerSueldo()
        {
            return this.Sueldo;
        }
        // El sueldo tiene que estar entre 1.000 y 6.000
        public void AsignarSueldo(float sueldo)
        {
            // The range is inclusive: 1000 and 6000 are stored, while 999.5 and 6000.5 are
            // reported.
            if (sueldo < 1000 || sueldo > 6000)
                Informar("Error: Sueldo incorrecto");
            else
            {
                this.Sueldo = sueldo;

            }
        }
        // Quitamos static para adaptarlo a clases derivadas
        // Necesitamosverlos con claridad
        public virtual void ImprimirEmpleado()
        {
            Informar("-------------");
            Informar("Nombre:", this.Nombre);
            Informar("Nro. Empleado:", Convert.ToString(this.NúmeroEmpleado));
            Informar("Dirección:", this.Dirección);
            Informar("Sección:", this.Sección);
            // Convert.ToString formats the float with the current culture, so the decimal
            // separator depends on the machine.
            Informar("Sueldo:", Convert.ToString(this.Sueldo));
        }
        /// <summary>
        /// Métodos sobrecargados para mostrar mensajes
        /// En concreto el segundo método tiene dos parámetros
        /// de tipo string lo que mediante unión los ponemos
        ///  uno a continuación del otro
        /// </summary>
        /// <param name="mensaje"></param>
        protected void Informar(string mensaje)
        {
            Console.WriteLine(mensaje);
        }

        protected void Informar(string dato, string mensaje)
        {
            // No separator is added, so the label has to end with its own colon: "Nombre:" + "Ana"
            // prints "Nombre:Ana" with no space.
            Console.WriteLine(dato + mensaje);
        }

    }
}
