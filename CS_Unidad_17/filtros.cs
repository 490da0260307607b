/*
 * Runs fifteen LINQ demonstrations in sequence, each printing a heading and its results to the
 * console. Most build a fresh Catálogo and query its nine products with filtering, let, element
 * operators, paging, sorting, grouping, joining and aggregates. U1701 instead queries a string
 * array, and the last three use LINQ to XML, reading XMLFile1.xml from the working directory and
 * writing nuevo.xml. Queries are deferred, so each one runs only when its foreach enumerates it.
 * An exception in the XML units is reported and rethrown, which ends the program.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace CS_Unidad_17
{
    class Program
    {
        /// <summary>
        /// The units run in this fixed order with nothing catching their exceptions, so a failure
        /// in one, such as a missing XMLFile1.xml in U1713, stops all the ones after it.
        /// </summary>
        static void Main(string[] args)
        {
            // p. 580
            Console.WriteLine("CS_Unidad 17");

            U1701();
            U1702();
            U1703(); // let
            U1704();
            U1705();
            U1706();
            U1707();
            U1708();
            U1709();
            U1710();
            U1711();
            U1712();
            U1713();
            U1714();
            U1715();
        }
        //// Tarea 1701 
        private static void U1701()
        {
            Console.WriteLine("U1701()");
            // The filter takes Substring(0, 1), which throws on an empty name; every entry here is
            // non-empty, and José, Juana and Javier match.
            string[] personas = { "José", "Juana", "Cecilia", "Liliana", "Javier" };

            // Nothing runs here yet; the foreach evaluates the query, and the default
            // culture-aware string order gives Javier, José, Juana.
            IEnumerable<string> NombresConsulta =
                from nombre in personas // Fuente de datos
                where nombre.Substring (0, 1) == "J" // Filtro
                orderby nombre // Ordenamiento
                select nombre; // Proyección
            Console.WriteLine("Sintaxis de consulta");
            // Ejecución de la consulta
            foreach (string nombre in NombresConsulta)
                Console.WriteLine("1a) Nombres {0}", nombre);

            Console.WriteLine("Sintaxis de métodos");
            // Same query in method syntax; Select(b => b) is an identity projection, so the output
            // matches 1a.
            IEnumerable<string> NombresMétodos =
                personas.Where(b => b.Substring(0, 1) == "J")
                .OrderBy(b => b)
                .Select(b => b);

            // Ejecución de la consulta
            foreach (string nombre in NombresMétodos)
                Console.WriteLine("1b) Nombres {0}", nombre);

            // LenghtComparer orders by descending length, giving Javier (6), Juana (5), José (4).
            // The indexed Select numbers them 0, 1, 2 after sorting, and each anonymous object
            // prints as { index = 0, b = Javier }. Equal lengths compare as 0, and the stable
            // OrderBy keeps them in source order.
            var NombresPorLongitud =
                personas.Where(b => b.Substring(0, 1) == "J")
                .OrderBy(b => b, new LenghtComparer())
                .Select((b, index) => new { index, b });

            // Ejecución de la consulta
            foreach (var nombre in NombresPorLongitud)
                Console.WriteLine("1c) Nombres {0}", nombre);
        }


        private static void U1702()
        {
            Console.WriteLine("U1702()");
            Console.WriteLine("Ejemplo 1");
            Console.WriteLine("--------------");


            // 2

            // Creo el listado temporal retornado por el catálogo
            IEnumerable<Producto> catalogo = new Catálogo().AccederCatálogo();

            foreach (var p in catalogo)
            {
                // Hand-written version of Where(BarCode <= 199): continue skips the 2xx and 3xx
                // products, leaving barcodes 100 to 104.
                if (p.BarCode > 199)
                {
                    continue;
                }
                Console.WriteLine("1) Una consulta tradicional sin LINQ -> Barcode {0}, Descripción {1}",
                    p.BarCode, p.Descripción);
            }
        }

        private static void U1703()
        {
            Console.WriteLine("U1703()");
            Console.WriteLine("-------");
            //3 p. 489
            {
                // Creo el listado temporal retornado por el catálogo
                IEnumerable<Producto> catalogo = new Catálogo().AccederCatálogo();

                // Defino un filtrado. Uso where
                Console.WriteLine("LINQ sintaxis de método:  Where");
                Console.WriteLine("-------------------------------");
                // Keeps the same five products, in list order, as the loop in U1702.
                IEnumerable<Producto> listado = catalogo.Where(p => p.BarCode <= 199);

                // Muestro el listado resultante
                foreach (var product in listado)
                    Console.WriteLine("Where) Barcode {0}, Descripción {1}", product.BarCode, product.Descripción);

                // 3b
                // Defino un filtrado con una condición. Uso where
                Console.WriteLine("LINQ sintaxis de consulta: where");
                Console.WriteLine("--------------------------------");
                // With a plain select p the compiler translates this to the Where call alone.
                IEnumerable<Producto> listado2 = from p in catalogo
                                                 where p.BarCode <= 199
                                                 select p;

                // Muestro el listado resultante
                foreach (var product in listado2)
                    Console.WriteLine("where) Barcode {0}, Descripción {1}", product.BarCode, product.Descripción);

                // let computes shipping once per product as Precio * 0.10 + 3, a float times a
                // double literal, so the result is double. It tops 15 only when Precio is above
                // 120. Monitor 22 at 120.50 gives 12.05 + 3 = 15.05, just over, so barcodes 100,
                // 103, 104 and 200 pass.
                Console.WriteLine("LINQ sintaxis de consulta: let");
                Console.WriteLine("------------------------------");
                // Medio: Uso let. Ahora es más legible
                var listado3 = from p in catalogo
                               let gastosEnvío = p.Precio * 0.10 + 3 // calculo campo y no llamo a función
                               where gastosEnvío > 15  // primero chequeo en este punto
                               select new { p.BarCode, Gastos = gastosEnvío }; // sólo los datos que me interesan

                // Muestro el listado resultante
                Console.WriteLine("Productos con gastos de envío mayor a 15 euros");
                // Gastos comes from a float price widened to double, so Ordenador prints about
                // 43.099 with extra trailing digits.
                foreach (var product in listado3)
                    Console.WriteLine("uso de let) Barcode {0}, Gastos de envío {1}", product.BarCode, product.Gastos);
            }
        }

        private static void U1704()
        {
            Console.WriteLine("U1704()");
            Console.WriteLine("-------");
            //4
            // Creo el listado temporal retornado por el catálogo
            IEnumerable<Producto> catalogo = new Catálogo().AccederCatálogo();

            // 4a
            // Si existe lo selecciona y lo retorna
            Console.WriteLine("LINQ Ejemplo - Single");
            Console.WriteLine("----------------------");
            // Single returns the one match for 101, Teclado, and throws InvalidOperationException
            // when there are none or several.
            Producto objeto = catalogo.Single(p => p.BarCode == 101);
            Console.WriteLine("Uso de Single-> Descripción {0}", objeto.Descripción);

            // 4b
            // Si no existe retorna un elemento vacío
            Console.WriteLine("LINQ Ejemplo - SingleOrDefault");
            Console.WriteLine("------------------------------");
            // With no match SingleOrDefault gives null, since Producto is a class, hence the null
            // check below; it still throws if several products match.
            objeto = catalogo.SingleOrDefault(p => p.BarCode == 999);
            Console.WriteLine("Uso de SingleOrDefault {0}", objeto == null ? "No existe" : objeto.Descripción);
        }

        private static void U1705()
        {
            Console.WriteLine("U1705()");
            Console.WriteLine("-------");
            // 5
            // Creo el listado temporal retornado por el catálogo
            IEnumerable<Producto> catalogo = new Catálogo().AccederCatálogo();

            // Este método me retorna el Primer[First()] elemento que resulta de una consulta
            // Si este método no me retorna ningún elemento de ser usado FirstOrDefault para evitar que se produzca una execpción

            // 5a
            // Si existe lo selecciona y lo retorna
            Console.WriteLine("LINQ Ejemplo - First");
            Console.WriteLine("----------------------");
            // First walks the list in order and stops at the first barcode above 150, which is 200
            // (Smart Phone); with no match it throws InvalidOperationException.
            Producto objeto = catalogo.First(p => p.BarCode > 150);
            Console.WriteLine("Uso de First-> Descripción {0}", objeto.Descripción);
        }

        private static void U1706()
        {
            Console.WriteLine("U1706()");
            Console.WriteLine("-------");
            // 6
            // Creo el listado temporal retornado por el catálogo
            IEnumerable<Producto> catalogo = new Catálogo().AccederCatálogo();

            // 6a
            // Si existe lo selecciona y lo retorna
            Console.WriteLine("LINQ Ejemplo - Last");
            Console.WriteLine("----------------------");
            // Last returns the final match in list order, 301 (Libro VB.NET), and also throws when
            // nothing matches.
            Producto objeto = catalogo.Last(p => p.BarCode > 150);
            Console.WriteLine("Uso de Last-> Descripción {0}", objeto.Descripción);
        }

        private static void U1707()
        {
            Console.WriteLine("U1707()");
            Console.WriteLine("-------");
            // 7
            // Creo el listado temporal retornado por el catálogo
            IEnumerable<Producto> catalogo = new Catálogo().AccederCatálogo();


            // 7 p. ej. Skip
            Console.WriteLine("LINQ Ejemplo - Skip");
            // Filtered to 1xx and sorted by description, the order is Monitor 22, Monitor 27,
            // Ordenador, Ratón, Teclado; Skip(2) drops the two monitors, so the last three print.
            Console.WriteLine("---------------------");
            // p. 501 skip
            IEnumerable<string> listado = catalogo.Where(p => p.BarCode <= 199)
                .OrderBy(p => p.Descripción)
                .Skip(2)
                .Select(p => p.Descripción);



            foreach (string product in listado)
                Console.WriteLine("Uso de Skip(2)-> Descripción {0}", product);


            // 7 p. ej. Take
            Console.WriteLine("LINQ Ejemplo - Take");
            // Skip(1) drops Monitor 22 and Take(2) keeps Monitor 27 and Ordenador. Skipping past
            // the end or taking more than remain just yields fewer items, without an error.
            Console.WriteLine("----------------------");
            // skip y take
            listado = catalogo.Where(p => p.BarCode <= 199)
                .OrderBy(p => p.Descripción)
                .Skip(1)
                .Take(2)
                .Select(p => p.Descripción);

            // listado now holds a new query, and this foreach reads the catalogue list again from
            // the start.
            foreach (string product in listado)
                Console.WriteLine("Uso de Skip(1).Take(2)-> Descripción {0}", product);
        }

        private static void U1708()
        {
            Console.WriteLine("U1708()");
            Console.WriteLine("-------");

            //8
            Console.WriteLine("LINQ Ejemplo - OrderBy/OrderByDescending");
            Console.WriteLine("----------------------------------------");
            // Creo el listado temporal retornado por el catálogo
            IEnumerable<Producto> catalogo = new Catálogo().AccederCatálogo();

            // 8a
            // Defino un filtrado. Uso where
            var listado = catalogo.Where(p => p.BarCode <= 199)
                .OrderBy(p => p.Descripción);

            // Sorting uses the default culture-aware string comparison, so the barcodes print as
            // 103, 104, 100, 102, 101.
            foreach (var product in listado)
                Console.WriteLine("OrderBy) Barcode {0}, Descripción {1}", product.BarCode, product.Descripción);

            // 8b
            listado = catalogo.Where(p => p.BarCode <= 199)
                .OrderByDescending(p => p.Descripción);

            // Reversed order, Teclado (101) first and Monitor 22 (103) last. Both calls return
            // IOrderedEnumerable, so the one var can hold either query.
            foreach (var product in listado)
                Console.WriteLine("OrderByDescending) Barcode {0}, Descripción {1}", product.BarCode, product.Descripción);
        }

        private static void U1709()
        {
            Console.WriteLine("U1709()");
            Console.WriteLine("-------");


            // 9
            Console.WriteLine("LINQ Ejemplo - group ... by");
            Console.WriteLine("----------------------------------------");
            // Creo el listado temporal retornado por el catálogo
            IEnumerable<Producto> catalogo = new Catálogo().AccederCatálogo();

            // 9
            // Defino un agrupamiento
            var grupos = catalogo.GroupBy(producto => producto.BarCode / 100);


            // The GroupBy above keys on integer division by 100: 100–104 give 1, 200–201 give 2,
            // 300–301 give 3. Groups appear in the order their key is first seen, and products
            // keep list order inside each group.
            Console.WriteLine("U1709");

            // Ejecución de la consulta
            foreach (IGrouping<int, Producto> depto in grupos)
            {
                // Key is the department number from that division; enumerating the group yields
                // its products.
                Console.WriteLine("Productos del departamento: " + depto.Key.ToString());
                foreach (var product in depto)
                {
                    // Muestro el listado resultante
                    Console.WriteLine("Producto {0}", product.Descripción);
                }
            }

        }

        private static void U1710()
        {
            Console.WriteLine("U1710()");
            Console.WriteLine("-------");

            //10
            Console.WriteLine("LINQ Ejemplo - group ... by... into");
            Console.WriteLine("----------------------------------------");

            // Creo el listado temporal retornado por el catálogo
            IEnumerable<Producto> catalogo = new Catálogo().AccederCatálogo();

            // 10
            var gruposFiltrado = catalogo.GroupBy(producto => producto.BarCode / 100)
                .Where(deptoAux => deptoAux.Count() == 2)
                .Select(deptoAux => new { Departamento = deptoAux.Key, Productos = deptoAux.Count() });

            // Ejecución de la consulta
            Console.WriteLine("Listado departamento con sólo 2 productos");
            // Only departments 2 and 3 have exactly two products, so two lines print; department
            // 1, with five, is filtered out. Count() runs on each group once in Where and again in
            // Select.
            foreach (var depto in gruposFiltrado)
            {
                Console.WriteLine("El departamento {0} tiene {1} productos", depto.Departamento, depto.Productos);
            }

        }

        private static void U1711()
        {
            Console.WriteLine("U1711()");
            Console.WriteLine("-------");

            //11
            Console.WriteLine("LINQ Ejemplo - join");
            Console.WriteLine("----------------------------------------");

            // Creo el listado temporal retornado por el catálogo
            IEnumerable<Producto> catalogo = new Catálogo().AccederCatálogo();

            // Defino una lista de descripciones adicionales
            List<ExtraDescripcion> listaExtra = new List<ExtraDescripcion>()
            { // Simulo una lista de productos y sus fabricantes
                new ExtraDescripcion { BarCode = 100, Fabricante = "Sony" },
                new ExtraDescripcion { BarCode = 101, Fabricante = "Acme" },
                new ExtraDescripcion { BarCode = 102, Fabricante = "Acme" },
                new ExtraDescripcion { BarCode = 103, Fabricante = "HP" },
                new ExtraDescripcion { BarCode = 104, Fabricante = "LG" },
                new ExtraDescripcion { BarCode = 200, Fabricante = "Huawei" },
                new ExtraDescripcion { BarCode = 201, Fabricante = "Fundix" },
                new ExtraDescripcion { BarCode = 300, Fabricante = "Amazon" },
                new ExtraDescripcion { BarCode = 301, Fabricante = "Inforbooks" }
            };


            // Mediante una join de ambas listas obtengo una desempaquetada
            //Proyección
            var detalleProductos = catalogo.Join(listaExtra, // listado
                                                 producto => producto.BarCode, // campo 1 
                                                 extraDesc => extraDesc.BarCode, // campo 2
                                          (producto, extraDesc) => new { Producto = producto.BarCode, Descripcion = producto.Descripción, extraDesc.Fabricante });
                
                                                                     
            // Defino el listado 
            Console.WriteLine("Listado de fabricantes de los productos");
            // Join is an inner join on BarCode. It looks up listaExtra while streaming catalogo,
            // so rows follow catalogo order. A product with no matching barcode would be left out,
            // and a barcode repeated in listaExtra would give one row per match. Here each of the
            // nine products matches exactly once.
            foreach (var product in detalleProductos)
            {
                // Muestro el listado resultante
                Console.WriteLine("Producto {0}  {1}, fabricante: {2}", product.Producto, product.Descripcion, product.Fabricante);
            }

        }

        private static void U1712()
        {
            Console.WriteLine("U1712()");
            Console.WriteLine("-------");

            //12
            Console.WriteLine("LINQ Ejemplo - Count, Sum, Average, Max, Min");
            Console.WriteLine("--------------------------------------------");

            // Creo el listado temporal retornado por el catálogo
            IEnumerable<Producto> catalogo = new Catálogo().AccederCatálogo();

            // 12
            // Ejemplo Count: contabiliza la cantidad de elementos TOTAL RETORNADOS por LINQ
            int cant = catalogo.Count();
            // Count() without a predicate counts all nine products.
            Console.WriteLine("Cantidad de elementos {0}", cant);

            // p. 511
            // Suma de todos los precios de los productos
            float suma = catalogo.Sum(p => p.Precio);
            // The prices add up to about 1014.46; float holds most of these decimals only
            // approximately, so the last printed digits can differ.
            Console.WriteLine("Suma de precios {0}", suma);

            // Precio "estadístico" de los productos
            float avg = catalogo.Average(p => p.Precio);
            // The average is 1014.46 / 9, about 112.72. On an empty source Average, Max and Min
            // throw, while Sum returns 0.
            Console.WriteLine("Precio promedio {0}", avg);

            // Producto más caro existente en el catálogo
            float max = catalogo.Max(p => p.Precio);
            // Max and Min return only the price, 400.99 and 5.00, not the product that has it.
            Console.WriteLine("Producto más caro {0}", max);

            // Producto más barato existente en el catálogo
            float min = catalogo.Min(p => p.Precio);
            Console.WriteLine("Producto más barato {0}", min);

        }

        private static void U1713()
        {
            Console.WriteLine("U1713()");
            Console.WriteLine("-------");

            // 13
            Console.WriteLine("LINQ To XML");
            Console.WriteLine("-----------");
            // XDocument.Load resolves XMLFile1.xml against the process working directory, so the
            // file must sit wherever the program is started.
            try
            {
                // p. 628
                XDocument listado = XDocument.Load("XMLFile1.xml");

                // Descendants finds alumno elements at any depth. Age is compared as the text
                // "19", so surrounding spaces would not match. An alumno without an edad or nombre
                // child makes Element return null, and reading .Value then throws.
                IEnumerable<string> alumnos = 
                    from lista in listado.Descendants("alumno")
                    where lista.Element("edad").Value == "19"
                    select lista.Element("nombre").Value;

                Console.WriteLine("Estudiantes con 19 años");
                foreach (string alumno in alumnos)
                    Console.WriteLine(alumno);
            }
            catch (Exception e)
            {
                // Only e.Source, the name of the application or object that raised the error, is
                // printed, not the message. throw; rethrows with the original stack, and since
                // nothing above catches it, the program ends.
                Console.WriteLine("Error:{0}", e.Source);
                throw;
            }

        }

        // 14
        private static void U1714()
        {
            Console.WriteLine("U1714()");
            Console.WriteLine("-------");

            Console.WriteLine("LINQ To XML");
            Console.WriteLine("-----------");

            try
            {
                // The tree is built in memory; integer ages such as 21 are stored as the text
                // "21", so the string comparison below works.
                var xml = new XElement("Curso",
                    new XElement("alumno",
                        new XElement("nombre", "Juan Carlos López"),
                        new XElement("edad", 21),
                        new XElement("sexo", "H")
                    ),
                    new XElement("alumno",
                        new XElement("nombre", "Elba Gallo"),
                        new XElement("edad", 19),
                        new XElement("sexo", "M")
                    ),
                    new XElement("alumno",
                        new XElement("nombre", "José González"),
                        new XElement("edad", 19),
                        new XElement("sexo", "H")
                    ),
                    new XElement("alumno",
                        new XElement("nombre", "Elvira García"),
                        new XElement("edad", 21),
                        new XElement("sexo", "M")
                    ),
                    new XElement("alumno",
                        new XElement("nombre", "Cecilia Rodríguez"),
                        new XElement("edad", 21),
                        new XElement("sexo", "M")
                    )
                );

                // Both edad "21" and sexo "M" must match; of the five alumno elements only the
                // fourth and fifth pass, and they print in document order.
                IEnumerable<string> alumnos =
                    from lista in xml.Descendants("alumno")
                    where lista.Element("edad").Value == "21" && (lista.Element("sexo").Value == "M")
                    select lista.Element("nombre").Value;

                Console.WriteLine("Alumnas con 21 años");
                foreach (string alumno in alumnos)
                    Console.WriteLine(alumno);
            }
            catch (Exception e)
            {
                // Same report-and-rethrow handling as U1713.
                Console.WriteLine("Error:{0}", e.Source);
                throw;
            }
        }

        // 15
        private static void U1715()
        {
            Console.WriteLine("U1715()");
            Console.WriteLine("-------");

            Console.WriteLine("LINQ To XML");
            Console.WriteLine("-----------");

            try
            {
                // The file is parsed again here, separately from U1713, under the same
                // working-directory rule.
                XDocument listado = XDocument.Load("XMLFile1.xml");

                // Each alumno becomes a new alumno element with only its nombre and edad children,
                // so sexo and any other children are dropped. Child elements that already have a
                // parent are copied, so listado itself stays unchanged. A missing child gives
                // null, which the constructor ignores.
                XElement xml = new XElement("CursoAdicional",
                        from lista in listado.Descendants("alumno")
                        select new XElement("alumno",
                            lista.Element("nombre"),
                            lista.Element("edad")
                        )
                    );
                // Save writes nuevo.xml into the working directory, replacing any existing file of
                // that name.
                xml.Save("nuevo.xml");
            }
            catch (Exception e)
            {
                Console.WriteLine("Error:{0}", e.Source);
                throw;
            }

        }
    }
}
