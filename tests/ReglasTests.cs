/*
 * Calls the units' classes in-process instead of running their programs. Programa.Consola captures
 * what a call prints, both to check error messages and to keep constructors and methods that print
 * out of the test output. The tests cover the setter checks of Empleado, extension methods,
 * equality, ordering by number, notifications sent to several emitters, events and delegate
 * chains, and the length comparer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CS_Unidad_15;
using CS_Unidad_16;
using CS_Unidad_17;
using CS_Unidad_4;
using CS_Unidad6;
using Xunit;

namespace CS_Unidades.Tests
{
    // Las reglas sobre las que descansan los programas, probadas en sus propias clases
    public class ReglasTests
    {
        [Fact]
        public void Unidad4_CadaAsignaciónInválidaInformaYConservaElValor()
        {
            CS_Unidad_4.Empleado emp = null;
            // The constructor is wrapped only to swallow what it prints.
            Programa.Consola(() => emp = new CS_Unidad_4.Empleado("López, Carlos", 2, "c/Mayor, 3, Villa", "Contable", 2500));

            // Each rejected value prints one error line and leaves the stored value unchanged.
            Assert.Equal("Error: Nombre incorrecto\n", Programa.Consola(() => emp.AsignarNombre("")));
            Assert.Equal("López, Carlos", emp.LeerNombre());
            Assert.Equal("Error: Número de empleado fuera de rango válido\n", Programa.Consola(() => emp.AsignarNúmeroEmpleado(0)));
            // 0 and 1001 are rejected while 1 and 1000 are accepted below, so the valid range is 1
            // to 1000 inclusive.
            Assert.Equal("Error: Número de empleado fuera de rango válido\n", Programa.Consola(() => emp.AsignarNúmeroEmpleado(1001)));
            Assert.Equal(2, emp.LeerNúmeroEmpleado());
            Assert.Equal("Error: Faltan datos de la dirección incorrecto\n", Programa.Consola(() => emp.AsignarDirección("")));
            Assert.Equal("c/Mayor, 3, Villa", emp.LeerDirección());
            Assert.Equal("Error: Sección incorrecta\n", Programa.Consola(() => emp.AsignarSección("Compras")));
            Assert.Equal("Contable", emp.LeerSección());
            Assert.Equal("Error: Sueldo incorrecto\n", Programa.Consola(() => emp.AsignarSueldo(999.99f)));
            // 999.99 and 6000.01 are rejected while 1000 and 6000 are accepted, so bounds are
            // inclusive.
            Assert.Equal("Error: Sueldo incorrecto\n", Programa.Consola(() => emp.AsignarSueldo(6000.01f)));
            Assert.Equal(2500, emp.LeerSueldo());

            string salida = Programa.Consola(() =>
            {
                emp.AsignarNombre("Ruiz, Ana");
                emp.AsignarNúmeroEmpleado(1000);
                emp.AsignarDirección("c/Sol, 1");
                emp.AsignarSección("Servicio Técnico");
                emp.AsignarSueldo(6000);
            });
            // Valid values, the upper bounds included, print nothing.
            Assert.Equal("", salida);
            Assert.Equal(("Ruiz, Ana", 1000, "c/Sol, 1", "Servicio Técnico", 6000f),
                (emp.LeerNombre(), emp.LeerNúmeroEmpleado(), emp.LeerDirección(), emp.LeerSección(), emp.LeerSueldo()));
            // The lower bounds, 1 and 1000, are accepted too.
            Programa.Consola(() => { emp.AsignarNúmeroEmpleado(1); emp.AsignarSueldo(1000); });
            Assert.Equal((1, 1000f), (emp.LeerNúmeroEmpleado(), emp.LeerSueldo()));
        }

        [Fact]
        public void Unidad4_MétodosDeExtensión()
        {
            Assert.True(4.NúmeroPar());
            Assert.False(5.NúmeroPar());
            Assert.Equal(3, "A ver cuántas".CuentaPalabras());
            // "La casa de Ana" holds four lowercase 'a' and one capital, so 5 means the count
            // ignores case.
            Assert.Equal(5, "La casa de Ana".CuentaUnaLetra('a'));
        }

        [Fact]
        public void Unidad6_Persona2EsIgualSóloConElMismoNombre()
        {
            Persona2 juan = new Persona2 { nombre = "Juan" };

            Assert.True(juan.Equals(new Persona2 { nombre = "Juan" }));
            Assert.False(juan.Equals(new Persona2 { nombre = "Raquel" }));
            Assert.False(juan.Equals(null));
            // Same name but another type is not equal, nor is null.
            Assert.False(juan.Equals(new Persona { nombre = "Juan" }));
        }

        [Fact]
        public void Unidad10_EmpleadosSeComparanPorNúmero()
        {
            var albert = new CS_Unidad_10.Empleado("Albert", 1800);
            var rosa = new CS_Unidad_10.Empleado("Rosa", 500);

            Assert.True(rosa.CompareTo(albert) < 0);
            Assert.True(albert.CompareTo(rosa) > 0);
            // Only the number is compared: 500 against 1800 is negative and equal numbers give 0
            // whatever the name.
            Assert.Equal(0, rosa.CompareTo(new CS_Unidad_10.Empleado("Ana", 500)));
        }

        // Emisor que anota lo que recibe
        class EmisorAnotador : IEmisor
        {
            public readonly List<string> Recibidas = new List<string>();
            /// <summary>
            /// Each call is stored as "level: text", in the order received.
            /// </summary>
            public void EmitirNotificacion(string nivel, string texto) => Recibidas.Add(nivel + ": " + texto);
        }

        [Fact]
        public void Unidad15_NotificacionesYSuplementos()
        {
            EmisorAnotador a = new EmisorAnotador(), b = new EmisorAnotador();
            Notificaciones notificaciones = new Notificaciones(new List<IEmisor> { a, b });

            notificaciones.Notificar("WARNING", "Queda 5%");
            notificaciones.Notificar("ERROR", "Sin espacio");

            // Each emitter gets every notification in the order sent.
            Assert.Equal(new[] { "WARNING: Queda 5%", "ERROR: Sin espacio" }, a.Recibidas);
            Assert.Equal(a.Recibidas, b.Recibidas);
            Assert.Equal(10.5f, new Vendedor().Calculo());
            Assert.Equal(10.5f, ((ISuplemento)new Vendedor()).Calculo());
            // 500.55 is reached through the interface.
            Assert.Equal(500.55f, ((ISuplemento)new Gerente()).Calculo());
        }

        [Fact]
        public void Unidad16_EventoYCadenaDeDelegados()
        {
            Termómetro termómetro = new Termómetro();
            List<object> emisores = new List<object>();
            termómetro.TopeAlcanzado += (emisor, e) => emisores.Add(emisor);
            termómetro.TopeAlcanzado += (emisor, e) => emisores.Add(emisor);
            // Sensor runs inside Consola to hide its output.
            Programa.Consola(termómetro.Sensor);
            // Two handlers and two entries, so the event fires once, with the thermometer as
            // sender.
            Assert.Equal(new object[] { termómetro, termómetro }, emisores);

            List<string> llamadas = new List<string>();
            MonitorControl2.AjustesManager brillo = m => llamadas.Add("brillo");
            MonitorControl2.AjustesManager resolución = m => llamadas.Add("resolución " + (m != null));
            // Combining the delegates calls brillo first, then resolución.
            MonitorControl2.AjustesManager ajustes = brillo + resolución;
            MonitorControl2 control = null;
            Programa.Consola(() => control = new MonitorControl2(25));

            control.Ajustes(ajustes);
            ajustes -= resolución;
            control.Ajustes(ajustes);
            // After removing resolución only brillo runs; "True" shows the monitor passed in is
            // not null.
            Assert.Equal(new[] { "brillo", "resolución True", "brillo" }, llamadas);
        }

        [Fact]
        public void Unidad17_LaPalabraMásLargaVaPrimero()
        {
            LenghtComparer comparador = new LenghtComparer();

            Assert.True(comparador.Compare("Cecilia", "José") < 0);
            Assert.True(comparador.Compare("José", "Juana") > 0);
            Assert.Equal(0, comparador.Compare("José", "Juan"));
            // Longer words come first: Javier (6), Juana (5), José (4); equal lengths compare as
            // 0.
            Assert.Equal(new[] { "Javier", "Juana", "José" },
                new[] { "José", "Juana", "Javier" }.OrderBy(p => p, comparador));
        }
    }
}
