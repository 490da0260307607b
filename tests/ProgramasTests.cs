/*
 * Runs each compiled unit as a child process with fixed standard input, then checks its exit code
 * and chosen lines of output. Most tests go through Programa.Ejecutar, which returns the whole
 * output with line ends normalized to '\n'. Tras finds a heading line in that output and returns
 * the lines after it, so each assertion is tied to a heading rather than to a position in the
 * output. The unit 17 test works in a temporary directory holding a copy of the XML file and reads
 * back the file the program writes there. The unit 7 test drives the process itself, answering
 * each question as it appears.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace CS_Unidades.Tests
{
    // Una prueba por programa: se arranca como lo arranca el usuario y se comprueba lo que calcula
    public class ProgramasTests
    {
        // Las n líneas que siguen a la primera línea igual a encabezado
        static string[] Tras(string salida, string encabezado, int n)
        {
            // Splitting on '\n' only is enough because callers pass output whose "\r\n" has
            // already become '\n'.
            string[] líneas = salida.Split('\n');
            // The heading must equal a whole line exactly, trailing spaces included; only the
            // first such line counts.
            int índice = Array.IndexOf(líneas, encabezado);
            Assert.True(índice >= 0, "Falta la línea: " + encabezado);
            // If the output ends early, fewer than n lines come back, so an array comparison fails
            // on length and an index such as [1] throws. Example: heading at index 3 with n 2
            // gives the lines at indexes 4 and 5.
            return líneas.Skip(índice + 1).Take(n).ToArray();
        }

        [Fact]
        public void Unidad10_ListasYColecciones()
        {
            // No input is given, so the child sees standard input closed at once.
            var (salida, _, código) = Programa.Ejecutar("CS_Unidad_10");

            Assert.Equal(0, código);
            Assert.Equal("Barcelona Berlín Dublín Melbourne Roma Seúl ", Tras(salida, "Listado nro. 11", 2)[1]);
            Assert.Equal(new[] { "Serrano Tomás", "Castro Nuria", "Ferrer Luis", "Ortega Paula" },
                Tras(salida, "Lista de empleados", 4));
            // The two spaces and the final '\n' are part of the expected text, so nothing may
            // follow "nro.500" on that line.
            Assert.Contains("Empleado con nro.menor: Rosa  nro.500\n", salida);
            Assert.Equal(new[] { "Países en la pila: México", "Países en la pila: Francia" },
                Tras(salida, "Listado de la pila", 2));
            // Six lines in order: four entries with keys 1000 to 1003, then the chosen message
            // number and its text.
            Assert.Equal(new[] {
                "Clave: 1000, Valor: Siamo spiacenti, messaggio non implementato",
                "Clave: 1001, Valor: Per copiare premere Ctrl+C",
                "Clave: 1002, Valor: Per tagliare premere Crtl+X",
                "Clave: 1003, Valor: Per incollare prémer Crtl+V",
                "Producción del mensaje nro.2 en el idioma elegido: Italiano",
                "Per tagliare premere Crtl+X" }, Tras(salida, "Listado del diccionario Italiano", 6));
        }

        [Fact]
        public void Unidad15_SuplementosYNotificaciones()
        {
            var (salida, _, código) = Programa.Ejecutar("CS_Unidad_15");

            Assert.Equal(0, código);
            // The dot in 10.5 and 500.55 depends on the culture set in Programa.Iniciar.
            Assert.Contains("Vendedor tiene el suplemento de: 10.5\n", salida);
            Assert.Contains("Gerente tiene el suplemento predeterminado: 500.55\n", salida);
            // Five lines after "U1502()", minus the first, leave the four notifications; the text
            // between level and colon is left open with .+.
            string[] avisos = Tras(salida, "U1502()", 5).Skip(1).ToArray();
            Assert.Matches(@"^WARNING, .+: Queda 5% de espacio en disco$", avisos[0]);
            Assert.Matches(@"^WARNING, .+: Queda 3% de espacio en disco$", avisos[1]);
            Assert.Matches(@"^WARNING, .+: Queda 1% de espacio en disco$", avisos[2]);
            Assert.Matches(@"^ERROR, .+: No hay espacio en disco$", avisos[3]);
        }

        [Fact]
        public void Unidad16_DelegadosEventosYLambdas()
        {
            var (salida, _, código) = Programa.Ejecutar("CS_Unidad_16");

            Assert.Equal(0, código);
            // The heading keeps its trailing space, since Tras compares whole lines.
            Assert.Equal(new[] { "Void Método1(System.String)", "Void Método3(System.String)" },
                Tras(salida, "Lista de invocación actual ", 2));
            Assert.Equal(new[] {
                "Ajuste del brillo:", "Ajuste vertical:", "Un ajuste personalizado no previsto...",
                "Prueba de baja de suscriptor...", "Ajuste del brillo:", "Ajuste vertical:",
                "Prueba de 2 da baja de suscriptor...", "Ajuste del brillo:", "Ajuste vertical:",
                "Se actualizan los ajustes del monitor" }, Tras(salida, "Contraejemplo práctico con delegados", 10));
            Assert.Equal(new[] { "Ventilador encendido...", "Cortinas cerradas..." },
                Tras(salida, "Se ha alcanzado la temperatura tope!!!", 2));
            Assert.Equal(new[] { "20.5 euros = 17.835001 libras esterlinas", "17.835001", "True", "No múltiplos" },
                Tras(salida, "Expresiones Lambda", 4));
        }

        [Fact]
        public void Unidad17_ConsultasLinqYXml()
        {
            // A fresh directory, used as the working directory, so the file the program writes
            // lands where the test can read it.
            string directorio = Directory.CreateTempSubdirectory().FullName;
            string origen = Path.Combine(AppContext.BaseDirectory, "XMLFile1.xml");
            File.Copy(origen, Path.Combine(directorio, "XMLFile1.xml"));
            // Expected values come from the source XML itself, so the test follows edits to that
            // file.
            XElement[] alumnos = XDocument.Load(origen).Root.Elements("alumno").ToArray();

            var (salida, _, código) = Programa.Ejecutar("CS_Unidad_17", directorio: directorio);

            Assert.Equal(0, código);
            Assert.Equal(new[] { "Suma de precios 1014.45996", "Precio promedio 112.71777", "Producto más caro 400.99", "Producto más barato 5" },
                Tras(salida, "Cantidad de elementos 9", 4));
            string[] con19 = alumnos.Where(a => (string)a.Element("edad") == "19")
                .Select(a => (string)a.Element("nombre")).ToArray();
            // Requiring at least one match and fewer matches than students keeps the filter check
            // from passing when it selects nothing or everything.
            Assert.NotEmpty(con19);
            Assert.True(con19.Length < alumnos.Length);
            // "U1714()" must come right after the names, which proves no extra name was printed.
            Assert.Equal(con19.Append("U1714()"), Tras(salida, "Estudiantes con 19 años", con19.Length + 1));
            Assert.Equal(new[] { "Elvira García", "Cecilia Rodríguez", "U1715()" }, Tras(salida, "Alumnas con 21 años", 3));

            XElement[] nuevos = XDocument.Load(Path.Combine(directorio, "nuevo.xml")).Root.Elements("alumno").ToArray();
            Assert.Equal(alumnos.Length, nuevos.Length);
            for (int i = 0; i < alumnos.Length; i++)
            {
                // Each rewritten student must have exactly nombre then edad, in that order, with
                // the values of the source element at the same index.
                Assert.Equal(new[] { "nombre", "edad" }, nuevos[i].Elements().Select(e => e.Name.LocalName));
                Assert.Equal((string)alumnos[i].Element("nombre"), (string)nuevos[i].Element("nombre"));
                Assert.Equal((string)alumnos[i].Element("edad"), (string)nuevos[i].Element("edad"));
            }
            Directory.Delete(directorio, true);
        }

        [Fact]
        public void Unidad3_MétodosYBucles()
        {
            // U307: 4 y 9; U308: 4 y 6, Intro, 6 y 9, Intro, 5 y 8, FIN; U309: 4 y 6, Intro, 3 y 5, FIN
            var (salida, _, código) = Programa.Ejecutar("CS_Unidad_3", "4\n9\n4\n6\n\n6\n9\n\n5\n8\nFIN\n4\n6\n\n3\n5\nFIN\n");

            Assert.Equal(0, código);
            // "U30." matches one character after U30, so this checks the nine headings U301 to
            // U309 appear once each and in order.
            Assert.Equal(Enumerable.Range(1, 9).Select(i => "método U30" + i),
                Regex.Matches(salida, "método U30.").Select(m => m.Value));
            Assert.Equal("Única raíz: -0.8", Tras(salida, "método U301", 2)[1]);
            Assert.Equal("No tiene raíz", Tras(salida, "método U302", 2)[1]);
            // 5050 equals 1 + 2 + … + 100.
            Assert.Contains("la suma es... 5050\n", salida);
            Assert.Contains("El área del rectángulo 2 es 1200 \nOK, ahora el ancho es ...30\n", salida);
            // The expected text is 21! (51090942171709440000) printed as a double.
            Assert.Contains("El factorial es... 5.109094217170944E+19\n", salida);
            // From the input: gcd(4, 9) = 1 in U307, then gcd(4, 6) = 2, gcd(6, 9) = 3, gcd(5, 8)
            // = 1 in U308.
            Assert.Equal(new[] { "El MCD es 1", "El MCD es 2", "El MCD es 3", "El MCD es 1" },
                Regex.Matches(salida, "El MCD es .*").Select(m => m.Value));
            // From U309's input: lcm(4, 6) = 12 and lcm(3, 5) = 15.
            Assert.Equal(new[] { "El MCM es 12", "El MCM es 15" },
                Regex.Matches(salida, "El MCM es .*").Select(m => m.Value));
            // The prompt is the last line, so FIN ends the program with nothing printed after it.
            Assert.EndsWith("El MCM es 15\nPara finalizar escribir FIN, para seguir Intro\n", salida);

            // La entrada se acaba en U308, sin FIN: U308 y U309 terminan igual
            (salida, _, código) = Programa.Ejecutar("CS_Unidad_3", "4\n9\n4\n6\n");
            Assert.Equal(0, código);
            // U309's heading right after U308's prompt shows that the end of input closes U308 as
            // FIN would.
            Assert.Contains("El MCD es 2\nPara finalizar escribir FIN, para seguir Intro\nmétodo U309\n", salida);
            Assert.EndsWith("Para finalizar escribir FIN, para seguir Intro\n", salida);
        }

        [Fact]
        public void Unidad4_EmpleadosExtensionesYPolimorfismo()
        {
            var (salida, _, código) = Programa.Ejecutar("CS_Unidad_4");

            Assert.Equal(0, código);
            // The first line after the heading is skipped; the next two must be the two
            // rejections.
            Assert.Equal(new[] { "Error: Sección incorrecta", "Error: Sueldo incorrecto" }, Tras(salida, "Ejemplo oEmp3", 3).Skip(1));
            // The expected year is computed from the clock, next year, so the text tracks the date
            // the test runs.
            Assert.Contains("Fecha fin contrato : 12/01/" + (DateTime.Now.Year + 1) + " 00:00:00\n", salida);
            Assert.Contains("El número 5 es impar\n", salida);
            Assert.Contains("hay 6 palabras\n", salida);
            // Five lowercase 'a' plus the capital in "Ana" make 6, so the count ignores case.
            Assert.Contains("Aparecen 6 letras 'a' en el texto La casa rosa es de Ana\n", salida);
            // Up to 60 lines after the heading are scanned and only lines made of digits are kept.
            Assert.Equal(new[] { "1", "2", "3", "4", "6" },
                Tras(salida, "Nombre:Navarro, Carlos", 60).Where(l => Regex.IsMatch(l, @"^\d+$")));
            Assert.Contains("Error: fecha de inicio de prácticas  anterior a 1/1/2020\nError: Centro educativo inválido\n", salida);
        }

        [Fact]
        public void Unidad7_CuentaLosAciertosYListaIgualConForYForeach()
        {
            using Process proceso = Programa.Iniciar("CS_Unidad_7");
            // Standard error is drained in the background so a full error pipe cannot stall the
            // child.
            _ = proceso.StandardError.ReadToEndAsync();
            StringBuilder salida = new StringBuilder();
            // Dos respuestas buenas y una mala, sacadas de la pregunta que muestra
            for (int pregunta = 1; pregunta <= 3; pregunta++)
            {
                string texto = "";
                // The prompt has no line end, so ReadLine would wait; characters are read one at a
                // time until the prompt's tail arrives.
                while (!texto.EndsWith("S N:..."))
                {
                    int c = proceso.StandardOutput.Read();
                    // -1 means the output ended before a question appeared.
                    Assert.NotEqual(-1, c);
                    texto += (char)c;
                }
                salida.Append(texto);
                Match m = Regex.Match(texto, @"¿(\d+) dividido por (\d+) ¿da resto cero\? S N:\.\.\.$");
                bool restoCero = int.Parse(m.Groups[1].Value) % int.Parse(m.Groups[2].Value) == 0;
                // Questions 1 and 2 get the right answer and question 3 the wrong one. Example:
                // "¿12 dividido por 4" has remainder zero, so it gets S as question 1 and N as
                // question 3.
                proceso.StandardInput.WriteLine(restoCero == (pregunta < 3) ? "S" : "N");
            }
            salida.Append(proceso.StandardOutput.ReadToEnd());
            Assert.True(proceso.WaitForExit(60000));
            // Same normalization as Ejecutar, so Tras can match lines.
            string todo = salida.ToString().Replace("\r\n", "\n");

            Assert.Equal(0, proceso.ExitCode);
            Assert.Contains("Lo siento ha perdido...\npero había respondido bien 2 veces\n", todo);
            string[] conFor = Tras(todo, "con for", 10);
            // The tenth line must be the next heading, which proves exactly nine values were
            // printed with for.
            Assert.Equal(new[] { "8", "4", "5", "3", "3", "7", "6", "2", "0", "con foreach" }, conFor);
            // The foreach listing must repeat the for listing value for value.
            Assert.Equal(conFor.Take(9), Tras(todo, "con foreach", 9));
        }

        [Fact]
        public void Unidad8_Arrays()
        {
            var (salida, _, código) = Programa.Ejecutar("CS_Unidad_8");

            Assert.Equal(0, código);
            // Only the text after "valor " is compared; the three zeros are the erased positions.
            Assert.Equal(new[] { "0", "1", "2", "3", "4", "5", "6", "0", "0", "0", "10", "11" },
                Tras(salida, "Matriz 3D después del borrado", 12).Select(l => l.Split("valor ")[1].Trim()));
            Assert.Contains("El valor 119 está en el índice 8\n", salida);
            Assert.Contains("clonPersonas[0]= Candela\n", salida);
            // The second line is the first with its first and third values swapped.
            Assert.Contains("1000 102 113 104 106 108 115 117 119 110 121 112 ---------\n" +
                "113 102 1000 104 106 108 115 117 119 110 121 112 ---------\n", salida);
            Assert.Equal(new[] { "11", "51", "12", "38", "55" }, Tras(salida, "Matriz original", 5));
            Assert.Equal(new[] { "94", "49", "75", "30", "11" }, Tras(salida, "Matriz invertida", 5));
            Assert.EndsWith("\nTrue\n", salida);
        }

        [Fact]
        public void Unidad6_MétodosDeObject()
        {
            var (salida, _, código) = Programa.Ejecutar("CS_Unidad6");

            Assert.Equal(0, código);
            Assert.Equal(new[] { "¿Son iguales? False", "¿Son iguales? True" },
                Regex.Matches(salida, @"¿Son iguales\? \w+").Select(m => m.Value));
            Assert.Equal("¿Tienen la misma referencia? :False", Tras(salida, "Cadenas creadas con new", 4)[3]);
            Assert.Equal("¿Tienen la misma referencia? :True", Tras(salida, "Cadenas creadas sin new", 4)[3]);
            string[] hash = Tras(salida, "Creamos varios objetos y obtenemos su hashcode", 7);
            // Compares the text after the first colon of two lines, which must show equal hash
            // codes.
            Assert.Equal(hash[1].Split(':')[1], hash[2].Split(':')[1]);
            // An int's hash code is its own value, so 8 is what int1 holds.
            Assert.Equal("int1   : hashcode valor:8", hash[4]);
        }

        [Fact]
        public void Unidad3a_NormalizaNombresHastaLíneaVacía()
        {
            // "nunca leído" comes after the empty line, so it must never be read.
            var (salida, _, código) = Programa.Ejecutar("CS_Unidad_3a", "juan  PÉREZ gómez\nmaría de la o\n\nnunca leído\n");

            Assert.Equal(0, código);
            // The whole output is compared, and the trailing "" comes from its final '\n'. Words
            // get an initial capital and the rest lowercase; the double space stays and a space is
            // appended.
            Assert.Equal(new[] {
                "Indique nombres y apellidos o Intro(fin)", "Nombre normalizado: Juan  Pérez Gómez ",
                "Indique nombres y apellidos o Intro(fin)", "Nombre normalizado: María De La O ",
                "Indique nombres y apellidos o Intro(fin)", "Fin del programa", "" }, salida.Split('\n'));
        }

        [Fact]
        public void Unidad18_ConditionalYAssert()
        {
            var (salida, errores, código) = Programa.Ejecutar("CS_Unidad_18");

            Assert.Contains("Método condicional\n------------------\nAlgo va mal...valor es 5\nU1802\n", salida);
            // The error message is expected on standard error and a nonzero exit code, with the
            // output above written before it.
            Assert.Contains("Error: Valor no es cero", errores);
            Assert.NotEqual(0, código);
        }

        [Fact]
        public void Unidad14_ApellidosDelMásLargoAlMásCorto()
        {
            var (salida, _, código) = Programa.Ejecutar("CS_Unidad_14");

            Assert.Equal(0, código);
            // Eight surnames from longest to shortest, then an empty line; same-length names keep
            // the order the program prints.
            Assert.Equal(new[] { "Gutiérrez", "Rodríguez", "González", "García", "López", "Pérez", "Gómez", "Sala", "" },
                Tras(salida, "Lista ordenada por cantidad de letras", 9));
        }
    }
}
