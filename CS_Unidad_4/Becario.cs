/*
 * Extends Empleado with an internship start date and an educational centre. Each is set through a
 * property whose setter checks the value; a rejected value is only reported through the base
 * class's Informar, and the field keeps its previous value. ImprimirEmpleado prints the base
 * employee data first and then these two fields.
 */
using System;

namespace CS_Unidad_4
{
    class Becario : Empleado
    {
        private DateTime _fechaInicioPráctica;
        private string _centroEducativo;

        /// <summary>
        /// Allowed values for CentroEducativo. Matching is exact and case-sensitive, so "cambridge"
        /// is rejected.
        /// </summary>
        private readonly string[] centros = { 
                                    "Cambridge", 
                                    "Oxford", 
                                    "MTI" };
        public Becario()
        {
            Console.WriteLine("Constructor en Becario");
        }

        public DateTime FechaInicioPráctica
        {
            get
            {
                return this._fechaInicioPráctica;
            }
            set
            {
                // Dates before 1 January 2019 are rejected. For example, 2018-01-02 leaves the
                // field unchanged, which is default(DateTime) if it was never set.
                if (value < new DateTime(2019, 1, 1))
                {
                    Informar("Error: fecha de inicio de prácticas " +
                        " anterior a 1/1/2020");
                }
                else
                {
                    this._fechaInicioPráctica = value;
                }
            }
        }

        public string CentroEducativo
        {
            get
            {
                return this._centroEducativo;
            }
            set
            {
                bool esta = false;
                // Linear search that stops at the first match. A null value matches no entry, so
                // it is reported as invalid.
                foreach (string cent in this.centros)
                {
                    if (cent == value)
                    {
                        esta = true;
                        break;
                    }
                }

                // Generamos control de errores
                if (esta == false)
                {
                    Informar("Error: Centro educativo inválido");
                }
                else
                {
                    this._centroEducativo = value;
                }
            }
        }
        public override void ImprimirEmpleado()
        {
            // The base fields print first, so the intern data follows the common employee block.
            base.ImprimirEmpleado();
            Console.WriteLine("Fecha inicio de prácticas : "
                + Convert.ToString(this._fechaInicioPráctica));
            Console.WriteLine("Centro educativo : "
                + this._centroEducativo);
        }
    }
}
