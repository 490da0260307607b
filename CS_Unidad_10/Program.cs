using System;
using System.Collections;
using System.Collections.Generic;

namespace CS_Unidad_10
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Prácticas de la unidad 10: Colecciones y listas");
            Console.WriteLine("-----------------------------------------------");
            U1000();
            U1001();
            U1002();
            U1003();
            U1004();
            U1005();
            U1006();
            U1007();
            U1008();
            U1009();
            U1010();
        }

        static void U1000()
        {
            //Como idea principal mostramos la utilidad desde un principio de la genericidad
            //aplicada a las listas, lo que permite insertar objetos de cualquier tipo por igual
            Console.WriteLine("Ejemplo U1000()");
            Console.WriteLine("--------------");
            Console.WriteLine("Introducción a la genericidad");
            Console.WriteLine("-----------------------------");
            //Primero el ejemplo con error de tipos
            ListaNombres p = new ListaNombres();
            p.Add("Lorente, Damián");
            p.Add("Tina Valdés");
            p.Add(100.ToString());
            p.Listar();
            //Y aquí el problema de tipos queda resuelto
            ListaNúmeros q = new ListaNúmeros();
            q.Add(120);
            q.Add(99);
            q.Listar();
            //Y aquí, todo junto gracias al tipo object
            ListaObjetos w = new ListaObjetos();
            w.Add("Mario Ibáñez Solís");
            w.Add("Lucía Navarro");
            w.Add(1500);
            w.Listar();

            //Y ahora totalmente con la genericidad añadiendo tipos especiales de datos
            //Clases genéricas List<T>: para colecciones del mismo tipo de datos
            //Clases genéricas Dictionary<TKey, TValue>: para colecciones en pares clave-dato

            //Primero ejemplo con un tipo de datos, en este caso string
            List<string> lCiudades = new List<string>(){"París", "Roma", "Nueva York"};
            lCiudades.Add("Lima");
            foreach(string city in lCiudades)
            {
                Console.WriteLine("Listado de ciudades: " + city);
            }

            //Ahora ejemplo con un tipo de datos, en este caso int 
            List<int> lNúmeros = new List<int>{10, 30, 2, 55};
            lNúmeros.Add(44); 
            foreach(int number in lNúmeros)
            {
                Console.WriteLine("Listado de enteros: " + number);
            }

            // ¿Y las otras clases genéricas? 
            // SortedList<T>,  HashSet<T>, LinkedList<T> y SortedSet<T> 
            // son también clases genéricas, aunque su funcionamiento difiere algo de la
            // clase List<T> que es sobre la que nos centraremos en este Tema.
        }    

        static void U1001()
        {   
            Console.WriteLine("Ejemplo U1001()");
            Console.WriteLine("--------------");
            Console.WriteLine("Añadido y eliminación de elementos a una lista");

            //Instanciación ociosa
            List<string> ciudadesExtranjeras = new List<string>();
            //Instanciación con inserciones en línea
            List<string> ciudades = new List<string>(){"París", "Roma", "Nueva York"};
            //Listado 1: nuestra lista original
            Listar<string>(1, ciudades);

            //Añadido de elementos
            Console.WriteLine("Añadir 2 elementos");
            ciudades.Add("México"); 
            ciudades.Add("Atenas");
            Listar<string>(2, ciudades);

            //Añadido de rango de elementos
            Console.WriteLine("Añadir rango de elementos");
            ciudades.AddRange(new string[]{"Montevideo", "Berlín"});
            Listar<string>(3, ciudades);

            //Eliminación de un elemento
            Console.WriteLine("Eliminar México");
            // Remove deletes only the first match and returns false, without throwing, when the
            // value is absent.
            ciudades.Remove("México");
            Listar<string>(4, ciudades);

            //Eliminar por índice, el número 3 
            Console.WriteLine("Eliminar por índice, el 3");
            // At this point the list is París, Roma, Nueva York, Atenas, Montevideo, Berlín, so
            // index 3 removes Atenas. An index of Count or more throws
            // ArgumentOutOfRangeException.
            ciudades.RemoveAt(3);
            Listar<string>(5, ciudades);
            
            //Eliminación condicionada: mayores a 6 letras (Nueva York y Montevideo)
            Console.WriteLine("Eliminar condicionado: si > a 6 letras");
            // Only Nueva York and Montevideo exceed six characters, which leaves París, Roma,
            // Berlín.
            ciudades.RemoveAll(MasDe6Letras);
            Listar<string>(6, ciudades);

            //Inserción de valores en el medio de la lista
            Console.WriteLine("Insertar Sidney en índice 2");
            // Insert accepts indices 0 to Count. The result is París, Roma, Sidney, Berlín.
            ciudades.Insert(2, "Sidney");
            Listar<string>(7, ciudades);

            //Inserción rangosa del contenido de una matriz a partir de un índice concreto
            Console.WriteLine("Insertar rango en índice 1");
            // The existing elements from index 1 shift right, giving París, La Paz, Girona, El
            // Cairo, Roma, Sidney, Berlín.
            ciudades.InsertRange(1, new string[]{"La Paz", "Girona", "El Cairo"});
            Listar<string>(8, ciudades);

            //Y para terminar borramos toda la lista
            Console.WriteLine("Eliminar toda la lista");
            ciudades.Clear();
            Console.WriteLine("--Fin del ejemplo--");    
        }

        static void U1002()
        {
            //U1002 pone a prueba los mecanismos de búsqueda más avanzados sobre cualquier lista genérica
            Console.WriteLine("Ejemplo U1002()");
            Console.WriteLine("--------------");
            Console.WriteLine("Búsquedas en una lista");  
            //Veamos diferentes formas de búsqueda 
            //(01) Barcelona; (02) Roma; (03) Berlín; (04) Melbourne
            List<string> ciudades = new List<string>(){"Barcelona", "Roma", "Berlín", "Melbourne"};

            //Forma más fácil mostrando en pantalla: índice/contenido con índice for()
            Console.WriteLine("Índice/Contenido con for()");
            for(int i=0; i<ciudades.Count; i++)
                Console.WriteLine("índice {0}: contiene {1}", i, ciudades[i]);
            //Los siguientes ejemplos ya sólo muestran la lógica y no tanto el for()
            Console.WriteLine("Total de elementos." + ciudades.Count);

            //Forma más fácil mostrando en pantalla: índice/contenido con índice forech()
            Console.WriteLine("Índice/Contenido con foreach()");
            // IndexOf scans from the start on every call, so a repeated city would print the index
            // of its first occurrence.
            foreach(string city in ciudades) 
                Console.WriteLine("Índice: {0}: contiene {1}", ciudades.IndexOf(city), city);
            Console.WriteLine("Total de elementos." + ciudades.Count);

            //Y ahora búsquedas con predicado. Primero boolean Exist() y boolean Contains()
            //Si no estamos trabajando con un predicado bool, por ejemplo string,
            //utilizaremos el método Contains() por ejemplo para buscar la ciudad Roma
            if (ciudades.Contains("Roma")) 
                Console.WriteLine("Contains(): Contiene Roma");

            //Ejemplo de predicado (01) Barcelona; (02) Roma; (03) Berlín; (04) Melbourne
            //La más corta es Roma
            //Si hay alguna ciudad de más de 6 letras 
            //Utilizamos el método Find() y FindLast() para averiguar la primera y
            //la última de ellas dentro de la lista.
            if (ciudades.Exists(MasDe6Letras))
            {
                Console.WriteLine("Exists(): sí hay alguna ciudad de más de 6 letras");
                // Find returns null for strings when nothing matches, and the Exists check avoids
                // printing that. Here the first match is Barcelona and the last is Melbourne.
                Console.WriteLine("1ra. ciudad de + de 6 letras " + ciudades.Find(MasDe6Letras));
                Console.WriteLine("Última ciudad de + de 6 letras " + ciudades.FindLast(MasDe6Letras));
            }
            else
                 Console.WriteLine("Exists(): no sí hay ninguna ciudad de más de 6 letras");

            //Más ejemplos de predicados del tipo List<T>
            //Uso de FindAll, FindIndex y FindLastIndex con el mismo predicado.
            Console.WriteLine("Uso de FindAll, FindIndex, FindLastIndex");
            // The filtered list is Barcelona, Berlín.
            List<string> lTemp = ciudades.FindAll(EmpiecenConB);

            //De momento mostramos en pantalla esta nueva lista generada 
            //específicamente a través de predicado
            Listar<string>(8, lTemp);

            int index = ciudades.FindIndex(EmpiecenConB);
            //Esperamos ver sólo la primera de las ciudades que comience con B
            Console.WriteLine("Primera ciudad que empieza con B "+ ciudades[index]);
            // FindIndex and FindLastIndex return -1 when nothing matches, and indexing with -1
            // throws. Barcelona at 0 and Berlín at 2 guarantee matches here.
            index = ciudades.FindLastIndex(EmpiecenConB);
            //Esperamos ver sólo la última de las ciudades que comience con B
            Console.WriteLine("Última ciudad que empieza con B "+ ciudades[index]);

            //Búsqueda binaria: previa clasificación de los elementos, y pueden darse
            //tres casos: la clave buscada valor !=; < ó > al elemento central
            //(01) Barcelona; (02) Roma; (03) Berlín; (04) Melbourne
            ciudades.Sort();
            // The default string comparer is culture-sensitive. Sorting gives Barcelona, Berlín,
            // Melbourne, Roma.
            Listar<string>(9, ciudades);

            //Buscamos Dublín que no existe en nuestra lista por lo que retornará un valor
            //negativo para posición, para entonces, insertamos 'Dublín' en la posición exacta
            int nPosición = ciudades.BinarySearch("Dublín");
            // BinarySearch returns the bitwise complement of the insertion index when the value is
            // missing, so the result is always negative and ~ recovers the index. In Barcelona,
            // Berlín, Melbourne, Roma, "Dublín" belongs before Melbourne, so the result is ~2 = -3
            // and the insert at 2 keeps the list sorted.
            if (nPosición < 0)
                ciudades.Insert((~nPosición), "Dublín");

            //(01) Barcelona; (02) Berlín; (03) Dublín; (04) Melbourne; (05) Roma
            Listar<string>(10, ciudades);
        
            //Volvemos a probar con Seúl e insertamos Seúl en caso de que no exista la ciudad
            nPosición = ciudades.BinarySearch("Seúl");
            //(01) Barcelona; (02) Berlín; (03) Dublín; (04) Melbourne; (05) Roma; (06) Seúl
            if (nPosición < 0)
                ciudades.Insert((~nPosición), "Seúl");

            // "Seúl" sorts after every element, so BinarySearch returned ~5 = -6. Insert at index
            // 5, which equals Count, appends it.
            Listar<string>(11, ciudades);
            Console.WriteLine("--Fin del ejemplo--");
        }

        static void U1003()
        {
            //U1003 une dos conceptos: Copia superficial y profunda entendida en este 
            //segundo caso como remoción de rangos, es decir, eliminación de parte de una lista
            Console.WriteLine("Ejemplo U1003()");
            Console.WriteLine("--------------");
            Console.WriteLine("Copia de listas");

            //Tenemos dos métodos que están muy emparentados:
            //(a) GetRange(), T[] ToArray() 
            List<int> números = new List<int>();
            números.AddRange(new int[] {9, 8, 4, 11, 14, 0});

            //(b) AsReadOnly(): exclusivamente lectura
            Console.WriteLine("AsReadOnly(): una copia de sólo lectura");
            // AsReadOnly wraps the list instead of copying it, so later changes to números show
            // through cñ. Writing through this IList<int> throws NotSupportedException.
            IList<int> cñ = números.AsReadOnly();
            
            Console.WriteLine("Modificación de la lista original...");
            // After this the list is 9999, 8, 4, 11, 14, 0, and cñ reports the same values.
            números[0] = 9999;
            Console.WriteLine("AsReadOnly(): se sincroniza la copia de sólo Lectura");
            foreach(int num in cñ)
                Console.WriteLine("Valor: "+ num);

             //Todos ellos son métodos de copia... copia seguida de conversion a matriz
             //pero con diferentes matices:

            //(c) CopyTo() con tres opciones posibles:
            //(c1) CopyTo(T[] VectorDest): copia lista origen a matriz 
            //(c2) CopyTo(T[] VectorDest, int IndiceDest): copia lista origen a matriz a 
            //partir de un índice en la matriz destino, que por defecto es 0
            //(c3) CopyTo(int IndiceOrigen, T[] vectorDest, int IndiceDest, int número): 
            //copia parcial de lista origen a matriz a partir de un índice origen y otro 
            //índice destino, copiando el número especificado de elementos

            //Es muy importante no confundir AddRange con CopyTo. Porque AddRange añade un
            //rango de elementos mientras que CopyTo copia toda la lista, aunque algo 
            //parecido se consigue con CopyTo utilizando el método CopyTo(IndiceOrigen,
            //VectorDest, IndiceDest, Número) que haría copias parciales

            //Primero copia la lista completa a matriz
            //Segundo copia la lista parcialmente en posiciones superiores a la matriz
            //y tercero copia parte de la lista en posiciones intermedias de la matriz

            //Ej. Copia toda la lista a matriz (copia completa)
            Console.WriteLine("CopyTo(): copia total o parcial a matriz");
            int[] Matriz = new int[10];
            // The array must be at least as long as the list or CopyTo throws ArgumentException.
            // The six values fill indices 0 to 5, and 6 to 9 keep 0.
            números.CopyTo(Matriz);
            Console.WriteLine("CopyTo: copia completa - Listado 1");
            Console.WriteLine("Esta matriz tiene más capacidad que la lista... ");
            Console.WriteLine("por lo tanto, quedarán elementos en cero");
            foreach(int item in Matriz)
                Console.WriteLine(item);

            //Ej. Copia toda la lista a matriz
            Console.WriteLine("Limpieza de la matriz");
            // Clearing all ten slots to 0 keeps the previous copy from showing in the next
            // listing.
            Array.Clear(Matriz, 0, 10);
            Console.WriteLine("CopyTo: copia total con desplazamiento de índice - Listado 2");
            // Starting at 4, the six values fill indices 4 to 9 exactly. A start of 5 or more
            // would not fit and would throw.
            números.CopyTo(Matriz, 4);
            //Vemos el resultado en pantalla
            foreach(int item in Matriz)
                Console.WriteLine(item);

            //Ej. Copiao parcial
            Console.WriteLine("Limpieza de la matriz");
            Array.Clear(Matriz, 0, 10);

            //copia parcial de lista origen a matriz a partir de un índice origen y otro 
            //índice destino, copiando el número especificado de elementos
            //CopyTo(int IndiceOrigen, T[] Matriz, int IndiceDest, int número)

            Console.WriteLine("CopyTo: copia parcial con desplazamiento de índice - Listado 3");
            // This copies números[3] and números[4], which are 11 and 14, into Matriz[8] and
            // Matriz[9]. All other slots stay 0 after the clear.
            números.CopyTo(3, Matriz, 8, 2); //un método poco operativo
            //Vemos el resultado en pantalla
            foreach(int item in Matriz)
                Console.WriteLine(item);

            //(d) GetRange(int IndiceOrigen, int número)
            //¿Qué devuelve? una copia superficial de la lista! 
            //Lista copia y lista original comparten referencias.

            //A partir del índice origen copiará el número de elementos indicados

            //(e) void RemoveRange(int IndiceOrigen, int número)
            //remueve el rango de elementos, algo parecido como hemos visto ejemplos
            //de operación al remover elementos sueltos
            Console.WriteLine("GetRange(): copia superficial (parcial)");
            //Instanciación en línea con cuatro elementos
            List<string> lstOriginal = new List<string>(){"A", "B", "C", "D"};
            //Un método con muchas opciones CON COPIA SUPERFICIAL!!!
            //Ojo, no simple copia, luego explicamos el porqué
            List<string> lstCopia = lstOriginal.GetRange(0, 3);
            Listar<string>(12, lstCopia);
            //Cuidado! lstOriginal y lstCopia comparten referencias 

            //Mientras no hay cambios las referencias se mantienen... veamos cómo es 
            //esta afirmación
            Console.WriteLine("Comprobamos que comparten referencias");
            // The string == operator compares characters, so this prints True because both first
            // elements hold "A".
            Console.WriteLine("References: " + (lstOriginal[0] == lstCopia[0]));
            Console.WriteLine("Mientras no haya modificaciones comparten referencias");
            Console.WriteLine("Pero al modificar el original ya no compartirán referencias");
            // Replacing an element of lstOriginal leaves lstCopia untouched. The copy keeps A, B,
            // C while the original becomes X, B, C, D, so the next comparison prints False.
            lstOriginal[0] = "X";
            Listar<string>(13, lstOriginal);
            Console.WriteLine("Y ahora comprobamos que ya no comparten referencias");
            Console.WriteLine("References: " + (lstOriginal[0] == lstCopia[0]));

            //Y para terminar borramos toda la lista
            //En la STL es el método clear() de la clase list
            Console.WriteLine("Limpieza de toda la lista");
            lstOriginal.Clear();
            Console.WriteLine("--Fin del ejemplo--");
        }

        static void U1004()
        {
            Console.WriteLine("Ejemplo U1004()");
            Console.WriteLine("--------------");
            Console.WriteLine("Conversiones de listas");

            //U1004 repasa los aspectos de conversiones entre tipos

            //Instanciación ociosa
            List<string> Personas = new List<string>();
            //Inserción de valores con el método Add()
            Personas.Add("Serrano Tomás");
            Personas.Add("Castro Nuria");
            Personas.Add("Ferrer Luis");
            Personas.Add("Ortega Paula");
            Console.WriteLine("Contenido de la lista personas");
            Listar<string>(15, Personas);

            //Ejemplo de conversión de tipo: una copia de listas a matriz
            Console.WriteLine("GetRange(): conversión de toda la lista a matriz");
            // GetRange over the full Count copies all four names. ToArray then gives an array
            // independent of the list.
            string[] Matriz1 = Personas.GetRange(0, Personas.Count).ToArray();
            Console.WriteLine("Listado de la matriz resultante de la conversión");
            foreach (string item in Matriz1)
                Console.WriteLine(item);

            //Ejemplo de conversión de tipo: una copia de listas a matriz
            //a partir de un rango de valores en la lista origen
            Console.WriteLine("GetRange(): conversión de parte de la lista a matriz");
            // GetRange(1, 2) takes Castro Nuria and Ferrer Luis. An index plus count beyond Count
            // throws ArgumentException.
            string[] Matriz2 = Personas.GetRange(1, 2).ToArray();
            Console.WriteLine("Listado de la matriz resultante de la conversión");
            foreach (string item in Matriz2)
                Console.WriteLine(item);

            //Y ahora el ejemplo de conversión de tipos a través del método ConvertAll
            Console.WriteLine("Uso del método ConvertAll()");
            //A través del método ConvertAll podemos convertir cualquier objeto de lista 
            //de tipo T al tipo que especifiquemos siempre y cuando exista la posibilidad
            //de efectuar la conversión, que dependerá en la mayor parte de los casos 
            //del usuario programador introducido en la lógica del método que convierte.
            //Bajo estos factores la sintaxis es muy sencilla: 
            List<Empleado> Empleados = Personas.ConvertAll 
                (new Converter<string, Empleado>(ConvertirAEmpleado));
            // ConvertAll calls ConvertirAEmpleado once per element, keeping order and count, so
            // there are four employees.
            Console.WriteLine("Lista de empleados");
            //Listamos en pantalla a través del foreach como siempre
            foreach (Empleado item in Empleados)
                Console.WriteLine(item);

            Console.WriteLine("--Fin del ejemplo--");

        }

        static void U1005()
        {
            Console.WriteLine("Ejemplo U1005()");
            Console.WriteLine("--------------");
            Console.WriteLine("Clasificación de listas");
            
            //La clasificación es otro trabajo muy importante para trabajar con listas 
            //lo que denominamos también ordenamiento, lo que implica que hay que definir 
            //métodos de comparación, o mismo que antes, delegarlos al propio compilador.
            //Existen diferentes mecanismos
            //para organizar los datos de una lista, principalmente dos: (a) el mecanismo que 
            //sigue por defecto el compilador para ordenar (b) el mecanismo que se basa en 
            //predicados específicamente diseñados a tal efecto, comparaciones de tipo 
            //predefinidos.

            //Instanciación en línea cambiada a desordenada
            List<int> números = new List<int>();
            números.AddRange(new int[] {9, 8, 4, 11, 14, 0});

            //Listado 14: tenemos una lista desordenada
            Console.WriteLine("Lista original sin ordenar");
            Listar<int>(14, números);

            //Ahora vamos ordenando por partes 
            Console.WriteLine("Sort(): Ordenamiento de los últimos 3 elementos");
            //void Sort(int IndiceDesde, int Número, IComparer<T> comptipos)
            //
            //Si comptipos es null ordena de acuerdo con comparador por defecto,
            //es decir, IComparable<T>.CompareTo o IComparable.CompareTo
            números.Sort(números.Count - 3, 3, null);
            // Only indices 3 to 5 are sorted with the default comparer, so 9, 8, 4, 11, 14, 0
            // becomes 9, 8, 4, 0, 11, 14. Count - 3 needs at least three elements, otherwise the
            // negative index throws.
            Listar<int>(15, números);

            //Y ahora ordenamos toda la lista
            Console.WriteLine("Sort(): Ordenamiento de toda la lista");
            // Sorting the whole list gives 0, 4, 8, 9, 11, 14.
            números.Sort();
            Listar<int>(16, números);

            //Invierte el orden de los últimos 4 elementos de la lista
            Console.WriteLine("Reverse(): Reversión de los últimos 4 elementos");
            // Reverse(2, 4) flips 8, 9, 11, 14, giving 0, 4, 14, 11, 9, 8.
            números.Reverse(números.Count - 4, 4);
            Listar<int>(17, números);

            Console.WriteLine("--Fin del ejemplo--");
        }  

        static void U1006()
        {
            Console.WriteLine("Ejemplo U1006()");
            Console.WriteLine("--------------");
            Console.WriteLine("Trabajos sobre listas");

            //Instanciación en línea
            List<float> precios = new List<float>(){12.5f, 28.9f, 35.85f, 85.9f};

            //Otro método basado en predicado en esta ocasión de tipo bool 
            //TrueForAll(ComprobarRango()); se debe comprobar que el aplicación a los 
            //elementos sea correcta o falsa, y el enfoque que proponemos en este caso
            //es: si no se cumple para alguno de los elementos de la lista se detecta 
            //automáticamente y provoca un false en el resultado. Por lo tanto, sólo 
            //en caso de que sea correcto para todos los elementos provocará true.
            Console.WriteLine("TrueForAll(): verificaciones sobre una lista");
            // TrueForAll stops at the first false and returns true for an empty list.
            if(precios.TrueForAll(ComprobarRango))
                Console.WriteLine("OK. Todos los elementos de la lista están dentro "+
                    "del rango");

            //Vistos los métodos TrueForAll(DelPred<T>) Exist(DelPred<T>), y FindAll()
            //vamos a ver TrimExcess()
            //Se trata de definir una lista con capacidad en función de la cantidad
            //de elementos que flotan en su interior
 
            //Forzamos que se incumplan las condiciones del predicado,
            //pues el nuevo valor añadido es de 150f por encima del máximo admitido
            Console.WriteLine("Forzamos un elemento a que esté fuera del rango...");
            // 150 is above the inclusive upper bound of 100, so the next check fails.
            precios.Add(150f);

            //Y si había algún incumplimiento, entonces se muestra en pantalla este
            //mensaje que informa del suceso
            if(!(precios.TrueForAll(ComprobarRango))) 
                Console.WriteLine("Al menos un elemento de la lista está fuera "+ 
                    "del rango!!");

            Console.WriteLine("TrimExcess(): Control de Capacidad y Cantidad de elementos");
            //Instanciación ociosa
            List<int> miLista = new List<int>();

            Console.WriteLine("Inserción de 600 elementos");
            for (int i = 0; i < 600; i++)
                miLista.Add(i);

            // Capacity grows in steps larger than one element whenever Add exceeds it. With the
            // usual doubling from 4 it reaches 1024 for 600 elements.
            Console.WriteLine("Capacity :" + miLista.Capacity);
            Console.WriteLine("Count :" + miLista.Count);

            Console.WriteLine("Eliminación de 595 elementos");
            // This keeps only the values 595 to 599. Removing elements never shrinks Capacity.
            miLista.RemoveRange(0, 595);

            //Aunque eliminemos los elementos, porque no los estamos utilizando, 
            //la capacidad inicial se mantiene
            Console.WriteLine("Mantiene la misma capacidad");
            Console.WriteLine("Capacity :"+ miLista.Capacity);
            Console.WriteLine("Count :"+ miLista.Count);

            Console.WriteLine("Aplicación de TrimExcess()");
            Console.WriteLine("Recorta la capacidad innecesaria");
            // TrimExcess reallocates only when Count is below about 90% of Capacity. With 5 of
            // 1024 that holds, so Capacity drops to 5.
            miLista.TrimExcess();

            Console.WriteLine("Capacity :"+ miLista.Capacity);
            Console.WriteLine("Count :"+ miLista.Count);
            //Y con este método: void TrimExcess() conseguimos ajustar la capacidad de
            //la lista a los elementos estrictos que actualmente contiene, y no muchos
            //más elementos de los que necesitamos como en el ejemplo de partida

            //Otro método fundamental de recorrido de datos desde la iteración: 
            //ForEach(Action<T>(funcInsert)
            //Este ejemplo imprime todos los valores pares que quedan en la lista
            //a través de una acción de tipo Action<T>
            Console.WriteLine("ForEach()");
            Console.WriteLine("Impresión de valores pares");
            // Only 596 and 598 are even among the remaining values. Changing the list inside the
            // action makes ForEach throw InvalidOperationException.
            miLista.ForEach(Imprimir);
            Console.WriteLine("--Fin del ejemplo--");
        }

        //Definición del predicado en forma de bool
        static bool ComprobarRango (float precio) => (precio >= 1) & (precio <= 100);
        //Definición del predicado de tipo Action<T>
        static void Imprimir(int valor)
        {
            // An Action<int> returns nothing, so the even-number filter has to live inside the
            // action.
            if (valor % 2 == 0)
                Console.WriteLine("Imprime par " + valor);
        }

        static void U1007()
        {
            //Unidad especial de programación genérica desde la visión de la creación
            //de métodos genéricos
            Console.WriteLine("Ejemplo U1007()");
            Console.WriteLine("---------------");
            Console.WriteLine("Métodos genéricos"); 
            Console.WriteLine("-----------------");

            char cLetra = Menor<char>('x', 'z');
            // String CompareTo is culture-sensitive, and "América" sorts first, so it is returned.
            string sCiudad = Menor<string>("Europa", "América");
            float Area_DOS = Menor<float>(80.5f, 90.6f);
            int nHorasSimu = Menor<int>(15, 150);

            Console.WriteLine("Menores: {0}; {1}; {2}; {3}",cLetra, sCiudad, Area_DOS, nHorasSimu);

            //Pero no todo son tipos de datos predefinidos, también podemos trabajar con
            //tipos de datos definidos por el programador como una clase Empleado, por 
            //ejemplo y vamos a ver cómo se comporta en el método <Empleado> Menor()
            //aprovechando que en la clase Empleado se ha implementado el 
            //método << CompareTo() >> y se puede utilizar en este caso en su método 
            //homólogo Menor ()
            Empleado eAlbert = new Empleado("Albert", 1800);
            Empleado eRosa = new Empleado("Rosa", 500);

            // Which employee comes back depends only on Empleado's CompareTo. The constraint on
            // Menor requires Empleado to implement IComparable<Empleado>.
            Empleado eEmpMenor = Menor<Empleado>(eAlbert, eRosa);
            Console.WriteLine("Empleado con nro.menor: " + eEmpMenor.LeerNombre() +
                "  nro." + eEmpMenor.LeerNumeroEmpleado());

            Console.WriteLine("--Fin del ejemplo--");
        }

        //Método genérico que devuelve el menor de dos valores comparables
        static T Menor<T>(T valor1, T valor2) where T : IComparable<T>
        {
            // A tie returns valor2. For reference types a null valor1 throws
            // NullReferenceException because CompareTo is called on it.
            if (valor1.CompareTo(valor2) < 0)
                return valor1;
            else
                return valor2;
        }

        // Método privado general de uso repetido a lo largo de toda la Unidad
        // El tipo de datos <T> no se especifica a propósito 
        // El tipo de datos de cada lista lo protagoniza la campo de datos <T>
        static void Listar<T>(int idListado, List<T> lista) 
        {
            Console.WriteLine("Listado nro. {0}",idListado);
            Console.WriteLine("----------------");
            foreach (T item in lista)
            {
                //Para poder listar en la misma línea, uso de Console.Write()
                //{0} espacio = se deja espacio para separar los tokens
                Console.Write("{0} ", item);
            }
            // The leading newline ends the line of items written with Write. Each item is followed
            // by a space.
            Console.WriteLine("\nTotal de elementos." + lista.Count);
            Console.WriteLine("--------------------------");
        }

        //Otros métodos privados estáticos de uso repetido dentro
        //de los métodos U1001() y U1002()
        static bool MasDe6Letras(string s) => s.Length > 6;
        /// <summary>
        /// StartsWith(char) compares ordinally and is case-sensitive, so a lowercase b would not
        /// match. A null string throws.
        /// </summary>
        static bool EmpiecenConB(string s) => s.StartsWith('B');

        //Y ahora método de conversión, como privado y estático y ya en el Tema siguiente
        //veremos también varios formatos como por ejemplo: sorted, hashed, linked...
        static Empleado ConvertirAEmpleado(string str)
        {
            Empleado nuevoempleado = new Empleado(str); 
            return nuevoempleado;
        }

        static void U1008()
        {
            #pragma warning disable 8604 //eliminamos el error del método Queue.Dequeue  
            
            Console.WriteLine("Ejemplo U1008()");
            Console.WriteLine("---------------");
            Console.WriteLine("Colecciones");
            Console.WriteLine("-----------");

            //Instanciación de la clase Queue, una clase de tipo FIFO
            //de manera que sale el primero que entra
            Console.WriteLine("Colección Queue");
            System.Collections.Queue Personas = new Queue();
            Personas.Enqueue("Andrés Molina Vega");
            Personas.Enqueue("Marta Elena Ruiz Campos");
            Personas.Enqueue("Clara Soler ´Prieto");
            Personas.Enqueue("Jordi Mas Vidal");

            //Cuál es la práctica habitual de empleo de esta tipología de datos:
            //Para hacer sacar y retirar de la cola a la primera persona vigente 
            //la función clave es Dequeue()
            //Para consultar la ficha de la primera persona vigente de la cola 
            //es Peek()
            Console.WriteLine("Sale el más viejo y lo quita de la cola {0} ", Personas.Dequeue());
            // Dequeue has just removed the first name, so Peek returns the second and leaves it at
            // the head. Both throw InvalidOperationException on an empty queue.
            Console.WriteLine("Muestra el más viejo y lo deja de la cola {0} ", Personas.Peek());

            //Listamos, y vemos como todos ellos permanecen menos el primero de 
            //ellos, mientras que el consultado con Peek() sigue en la cola
            Console.WriteLine("Listado de la cola");
            // Enumeration runs from head to tail without removing anything: Marta Elena Ruiz
            // Campos, Clara Soler ´Prieto, Jordi Mas Vidal.
            foreach(object item in Personas)
                Console.WriteLine("personas en la cola: {0}", item);

            Console.WriteLine("--Fin del ejemplo--");   

            #pragma warning restore 8604 //eliminamos el error del método Queue.Dequeue  
        }

        static void U1009()
        {
            #pragma warning disable 8604 //eliminamos errores del método Stack.Pop()  
            
            Console.WriteLine("Ejemplo U1009()");
            Console.WriteLine("---------------");
            Console.WriteLine("Colecciones");
            Console.WriteLine("-----------");

            //Instanciación de la clase Stack, una clase de tipo LIFO
            //de manera que sale el último que entra
            Console.WriteLine("Colección Stack");
            // Stack also stores object. Pop and Peek throw InvalidOperationException when the
            // stack is empty.
            System.Collections.Stack Paises = new Stack();
            //Utilización del método Stack.Push(), que inserta un nuevo elemento
            //cuyo valor siempre estará a la cabecera de la Pila
            Paises.Push("Italia"); 
              //[00] Italia
            Paises.Push("España");
              //[00] España
              //[01] Italia
            Paises.Push("Francia");
              //[00] Francia
              //[01] España
              //[02] Italia
            Paises.Push("México");
              //[00] México
              //[01] Francia
              //[02] España
              //[03] Italia

            Console.WriteLine("Elemento que saldría con Pop(): {0}", Paises.Peek());

            Console.WriteLine("Añado otro elemento (Irlanda)");
            Paises.Push("Irlanda"); 
              //[00] Irlanda
              //[01] México
              //[02] Francia
              //[03] España
              //[04] Italia

            //Al añadir un nuevo valor a la cabecera de la pila, el elemento que 
            //saldría ya es otro, todos los demás se descolocan hacia abajo
            Console.WriteLine("Elemento que saldría con Pop(): {0}", Paises.Peek());

            //Con el método Stack.Pop() extrae el último de la pila
            Console.WriteLine("Cola LIFO sale el último elemento añadido {0} ", Paises.Pop());
              //[00] México
              //[01] Francia
              //[02] España
              //[03] Italia

            //Ahora el siguiente a salir sería México, es decir, la pila se queda 
            //ya sin Irlanda
            Console.WriteLine("Ahora el siguiente a salir sería {0} ", Paises.Peek());

            //Listamos, y vemos como todos ellos permanecen menos el último 
            //añadido, que hemos extraído con Pop()
            Console.WriteLine("Listado de la pila");
            // Enumeration runs from top to bottom without popping: México, Francia, España,
            // Italia.
            foreach(object item in Paises)
                Console.WriteLine("Países en la pila: {0}", item);
    
            Console.WriteLine("--Fin del ejemplo--");   

            #pragma warning restore 8604 //eliminamos errores del método Stack.Pop()  
        }

        static void U1010()
        {
            #pragma warning disable 8604 //eliminamos error del método GetValue
            
            Console.WriteLine("Ejemplo U1010()");
            Console.WriteLine("---------------");
            Console.WriteLine("Colecciones");
            Console.WriteLine("-----------");

            //Instanciación de la clase Dictionary, una colección
            //de pares Clave-Valor
            Console.WriteLine("Colección Dictionary<TKey>, <TValue>");
            
            //Colección específica de parejas Dictionary <TKey, TValue>
            //De cualquier tipo de datos, en este caso <int> y <string>
            Console.WriteLine("Dictionary<TKey, TValue>: ejemplo diccionario multiidioma");
            Console.WriteLine("Creación del diccionario con cuatro idiomas");
            Dictionary<int, string> idiomas = new Dictionary<int, string>();
            // Add throws ArgumentException on a duplicate key, so every message number must be
            // unique across all languages.
            idiomas.Add(0, "Lo siento, mensaje no implementado");
            idiomas.Add(1, "Para copiar pulsar Ctrl+C");
            idiomas.Add(2, "Para cortar pulsar Crtl+X");
            idiomas.Add(3, "Para pegar pulsar Crtl+V");

            //Básicamente la idea es que tenemos la clave en un entero, para que
            //el tratamiento sea efectivo y rápido, y el valor en un string sea
            //un mensaje, es decir, un campo de datos de tipo string.
            idiomas.Add(1000, "Siamo spiacenti, messaggio non implementato");
            idiomas.Add(1001, "Per copiare premere Ctrl+C");
            idiomas.Add(1002, "Per tagliare premere Crtl+X");
            idiomas.Add(1003, "Per incollare prémer Crtl+V");
            idiomas.Add(2000, "Ho sento, missatge no implementat");
            idiomas.Add(2001, "Per copiar prémer Ctrl+C");
            idiomas.Add(2002, "Per tallar prémer Crtl+X");
            idiomas.Add(2003, "Per enganxar prémer Crtl+V");
            idiomas.Add(3000, "Sorry, message not implemented");
            idiomas.Add(3001, "To copy press Ctrl+C");
            idiomas.Add(3002, "To cut press Crtl+X");
            idiomas.Add(3003, "To paste press Crtl+V");

            //Se trata de extraer la cadena del idioma y comparar con un switch
            string sIdioma = "Italiano";
            int nIdiomaClave = 0;
              
            switch (sIdioma)
            {
                case "Castellano": nIdiomaClave =    0; break;
                case "Italiano"  : nIdiomaClave = 1000; break;
                case "Catalán"   : nIdiomaClave = 2000; break;
                case "Inglés"    : nIdiomaClave = 3000; break;
                // An unknown language name falls back to base 0, so the fallback lookups always
                // have a key to use.
                default :          nIdiomaClave =    0; break;
            }

            //Acceso al diccionario completo
            Console.WriteLine("Listado completo del diccionario");
            // Dictionary enumeration order is not defined, so this listing need not follow
            // insertion order.
            foreach(KeyValuePair<int, string> item in idiomas)
                Console.WriteLine("Clave: {0}, Valor: {1}", item.Key, item.Value);

            //Ahora mostraremos en pantalla los mensajes en el idioma elegido
            Console.WriteLine("Listado del diccionario " + sIdioma);

            //Lo primero, se trata de buscar en parejas clave-valor de la colección 
            //idiomas de tipo Dictionary las que correspondan con el idioma elegido
            //En nuestro caso idioma italiano, por lo tanto, sólo sacaremos en
            //pantalla las parejas cuya clave esté en el rango del idioma seleccionado
            foreach(KeyValuePair<int, string> item in idiomas)
            {
                // Keys are base plus offset. Each language owns a block of 1000 starting at a
                // multiple of 1000, and offset 0 holds its fallback message. For Italiano this
                // selects keys 1000 to 1003.
                if (item.Key >= nIdiomaClave & item.Key <= nIdiomaClave + 999)
                    Console.WriteLine("Clave: {0}, Valor: {1}", item.Key, item.Value);
            }

            Console.WriteLine("Producción del mensaje nro.2 en el idioma elegido: {0}", sIdioma);
            // TryGetValue does one lookup and finds 1002 for Italiano. The fallback indexer
            // assumes the language's base key exists and throws KeyNotFoundException otherwise.
            if (idiomas.TryGetValue(nIdiomaClave + 2, out string mensaje))
                Console.WriteLine(mensaje);
            else Console.WriteLine(idiomas[nIdiomaClave]); //Mensaje de error 

            //Y no olvidar que también se puede aplicar de manera directamente 
            //el mecanismo suministrado por ContainsKey(clave)
            Console.WriteLine("Otra alternativa de codificación de lo mismo...");
            // ContainsKey followed by the indexer looks the key up twice to give the same result
            // as TryGetValue above.
            if (idiomas.ContainsKey(nIdiomaClave + 2))
                Console.WriteLine(idiomas[nIdiomaClave + 2]);
            else Console.WriteLine(idiomas[nIdiomaClave]); //Mensaje de error            
    
            Console.WriteLine("--Fin del ejemplo--");   

            #pragma warning restore 8604 //eliminamos error del método GetValue
        }

    }
}
