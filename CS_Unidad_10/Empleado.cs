/*
 * Stores an employee's name and number; comparisons use only the number, and ToString shows only
 * the name.
 */
using System;

namespace CS_Unidad_10
{
    public class Empleado : IComparable<Empleado>
    {
        string Nombre;
        int NumeroEmpleado;

        public Empleado() { }
        public Empleado(string nombre) { Nombre = nombre; }
        public Empleado(string nombre, int numeroEmpleado)
        {
            Nombre = nombre;
            NumeroEmpleado = numeroEmpleado;
        }

        public string LeerNombre() { return Nombre; }
        public int LeerNumeroEmpleado() { return NumeroEmpleado; }
        public override string ToString() => Nombre;

        /// <summary>
        /// Orders by number alone: 500 against 1800 gives a negative result, so the 500 employee
        /// ranks first.
        /// </summary>
        public int CompareTo(Empleado emp) => NumeroEmpleado.CompareTo(emp.NumeroEmpleado);
    }
}
