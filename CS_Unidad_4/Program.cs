using System;


namespace CS_Unidad_4
{
    class Program
    {

        static void Main(string[] args)
        {
            /* Vamos a suponer que tenemos datos de 5 empleados, los cuales se nos suministran y tenemos
            *  que facilitar por pantalla los datos en formato de filla.
            *  Para ello a cada empleado los vamos a instanciar como un objeto, el 1º será osEmpl1 , el 2º será
            *  oEmpl2 y así sucesivamente.
            */

            Console.WriteLine("*************");
            Console.WriteLine("Ejemplo oEmp1");

            // Instaanciamos el objeto 'oEmp1' de tipo 'Empleado'

            Empleado oEmp1 = new Empleado();
            oEmp1.AsignarNombre("Martín Ruiz, Laura");
            oEmp1.AsignarNúmeroEmpleado(1);
            oEmp1.AsignarDirección("Av. Ejemplo, 10, Ciudad");
            oEmp1.AsignarSección("Gerencia");
            oEmp1.AsignarSueldo(5000);
            oEmp1.ImprimirEmpleado(); // Imprimimos el objeto por llamada al método
            // ImprimirEmpleado de la clase Empleado
            Console.WriteLine("*************");
            Console.WriteLine("Ejemplo oEmp2");
            // Vamos a instanciar el objeto 2, esta vez utilizamos el constructor 2
            // con lo que todos los parámetros ya son introducidos.
            Empleado oEmp2 = new Empleado("López, Carlos", 2, "c/Mayor, 3, Villa", "Contable", 2500);
            oEmp2.ImprimirEmpleado();
            Console.WriteLine("*************");
            Console.WriteLine("Ejemplo oEmp3");
            // Vamos a instanciar el objeto 'oEmpl3', megiante el método establecido utilizamos la instanciación parcial que
            // permite inicializar apenas unos pocos campos, para ello son necesarios los métodos de acceso set

            Empleado oEmp3 = new Empleado();
            // Asignación parcial
            oEmp3.AsignarNúmeroEmpleado(3);
            // "Compras" is not in the section list and 15000 is above 6000, so both calls only
            // print errors. Sección stays null and Sueldo stays 0, and Nombre and Dirección were
            // never assigned.
            oEmp3.AsignarSección("Compras");
            oEmp3.AsignarSueldo(15000);
            oEmp3.ImprimirEmpleado();

            /*
             Nos faltaría el caso del empleado 4, ¿cuál sería el procedimeinto para tenerlo?
             1. Crear una clase EmpleadoTemporal que herende de la clase Empleado existente.
             2. Añadirle una fecha de fin de contrato.
             3. Crear varios constructores sobrecargados??
            */

            Console.WriteLine("*************");
            Console.WriteLine("Ejemplo oEmp4");
            // Para empezar instanciamos en oEmp4 un empleado temporal:

            EmpleadoTemporal oEmp4 = new EmpleadoTemporal();
            oEmp4.AsignarNombre("López, Miguel");
            oEmp4.AsignarNúmeroEmpleado(4);
            // The year comes from the clock, so the printed date changes depending on when the
            // program runs.
            oEmp4.AsignarFechaFinContrato(new DateTime(DateTime.Now.Year + 1, 12, 1, 0, 0, 0)); // 1 de diciembre del año que viene
            oEmp4.ImprimirEmpleado();
            Console.WriteLine("*************");
            Console.WriteLine("Ejemplo oEmp5");

            /*
             Creación del array de objetos de tipo Empleado
             Podemos tener arrays de cualquier tipo, también de objetos
             En este caso tenemos ya los 4 objetos de tipo Empleado
             
             Puesto que los tenemos, los podemos añadir cualquiera de ellos en un array

            */
            Console.WriteLine("*************");
            Console.WriteLine("Prueba de métodos de extensión");
            Int32 número;
            número = 5;
            // 5 % 2 is 1, so this takes the "impar" branch.
            if (número.NúmeroPar())
                Console.WriteLine("El número {0} es Par", número);
            else Console.WriteLine(("El número {0} es impar"), número);

            string palabra = "A ver cuántas palabras hay aquí";
            // The text has six words separated by single spaces, so CuentaPalabras returns 6.
            Console.WriteLine("En el texto '{0}' hay {1} palabras", palabra, palabra.CuentaPalabras());

            palabra = "La casa rosa es de Ana";

            Console.WriteLine(("Método de extensión con parámetros"));
            // After lowercasing, "la casa rosa es de ana" holds 1+2+1+2 = 6 'a'. This includes the
            // capital A of "Ana".
            Console.WriteLine("Aparecen {0} letras 'a' en el texto {1}",
                                palabra.CuentaUnaLetra('a'), palabra);

            Console.WriteLine("*************");
            Console.WriteLine("Prueba de polimorfismo");

            EmpleadoTemporal oEmp6 = new EmpleadoTemporal();
            Console.WriteLine("empleado 6");
            oEmp6.AsignarNombre("Navarro, Carlos");
            oEmp6.AsignarNúmeroEmpleado(6);
            oEmp6.ImprimirEmpleado();

            // The array holds Empleado references. ImprimirEmpleado is virtual, so each call
            // resolves against the object's runtime type.
            Empleado[] arrayEmpleados = new Empleado[] { oEmp1, oEmp2, oEmp3, oEmp4, oEmp6 };
            foreach (Empleado arrayEmp in arrayEmpleados)
            {
                // vamos a almacenar en arrayEmp estos objetos, acordaos que estos objetos son de tipo
                // genérico 'Empleado'
                Console.WriteLine(arrayEmp.LeerNúmeroEmpleado());
                arrayEmp.ImprimirEmpleado();
            }

            Console.WriteLine("*************");
            Console.WriteLine("Ejemplo oEmp7");

            // Here only the number and two Becario members are assigned. Nombre, Dirección,
            // Sección and Sueldo are not set in this code.
            Becario oEmp7 = new Becario();
            oEmp7.AsignarNúmeroEmpleado(7);
            oEmp7.FechaInicioPráctica = new DateTime(2020, 1, 2);
            oEmp7.CentroEducativo = "Cambridge";
            oEmp7.ImprimirEmpleado();

            Console.WriteLine("*************");
            Console.WriteLine("Ejemplo oEmp8");
            Becario oEmp8 = new Becario();
            oEmp8.AsignarNúmeroEmpleado(8);
            oEmp8.FechaInicioPráctica = new DateTime(2018, 1, 2);
            oEmp8.CentroEducativo = "Universidad de París";
            oEmp8.ImprimirEmpleado();



        }
    }
}
