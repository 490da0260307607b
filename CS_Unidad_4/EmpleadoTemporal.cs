using System;

namespace CS_Unidad_4
{
    class EmpleadoTemporal : Empleado
    {
        private DateTime FechaFinContrato;

        public EmpleadoTemporal()
        {
            Console.WriteLine("Constructor en clase EmpleadoTemporal*************************");
        }

        // Métodos de acceso set y get:
        public DateTime LeerFechaFinContrato()
        {
            return FechaFinContrato;
        }
        public void AsignarFechaFinContrato(DateTime fechaFinContrato)
        {
            // DateTime.Now includes the time of day, so today's date at midnight already counts as
            // past and is rejected, leaving the previous value.
            if (fechaFinContrato < DateTime.Now)  // Validación para que la fecha fin de contrato sea del futuro
                Informar("Error: fecha de fin de contrato debe ser futura");
            else
            {
                this.FechaFinContrato = fechaFinContrato;
            }
        }
        // Ahora reescribimos el método "ImprimirEmpleado" que
        // está definido en la clase base

        public override void ImprimirEmpleado()
        {
            // se llama al método de la clase base
            base.ImprimirEmpleado();
            // Until a valid date is assigned this prints DateTime.MinValue.
            Console.WriteLine("Fecha fin contrato : " + Convert.ToString(this.FechaFinContrato));
        }
    }
}
