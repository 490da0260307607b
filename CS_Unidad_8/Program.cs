//Unidad 8 Arrays
//Dedicaremos la unidad al tratamiento de datos agrupados. 
//Como ya estudiamos previamente en las unidades 4 y 5, esa agrupación se produce con los "ARRAY" 
//y con las variables de tipo "COLECCION" (que se verán en la unidad 12)
//En la unidad 8 trataremos los arrays propiamente dichos.

using System;

namespace CS_Unidad_8
{
    class Program
    {
        static void Main(string[] args)
        {
/*
 * Arrays unidimensionales (vector)
 */
            string[] Ciudades = new string[5];

            Ciudades = new string[] { "París", "Londres", "Lima", "Quito", "Roma" };

            int[] Ciudades1 = { 2, 1, 5, 3, 6, 4, 9 };

/* Arrays es POO:
 * En realidad, los arrays son instancias de una clase, que está en System.Array.
 * Array es la clase base para los tipos que luego implementan los array vistos, 
 * y los métodos y propiedades de esa clase de sistema pueden llamarse a través de los 
 * arrays creados.
 * Array es muy completo y trae muchos métodos para todo. Aquí hay que hacer una selección.
 */

/* Arrays bidimensionales (matriz)
 */
            short[,] Ciudades2D;

            // This makes 3 rows of 2: Length is 6, GetLength(0) is 3 and GetLength(1) is 2.
            Ciudades2D = new short[,] { { 1, 5 }, { 0, 4 }, { 8, 4 } };

/* Arrays multidimensionales 
 * Los arrays multidimensionales tienen más de dos dimensiones. 
 * Para declarar un array de dos dimensiones se utiliza el modificador ,. 
 * El número de índices necesitados variará en función de la dimensionalidad del array. 
 * Por ejemplo, el llamado mapa de bits, un array de tres dimensiones, utiliza dos 
 * modificadores, ,,.
 * Multidimensionales pueden ser SIMÉTRICOS o ASIMÉTRICOS, rectangulares o dentados.
 * 
 * https://docs.microsoft.com/es-es/dotnet/csharp/programming-guide/arrays/multidimensional-arrays
 * 
 * Arrays dentados(array de matrices), array de array(C, C++)
 * Es un ARRAY de ARRAY, vectores de vectores.
 * Un array dentado es un array de matrices. Los elementos de un array dentado son matrices 
 * y sus tamaños pueden ser diferentes. En C# la primera dimensión siempre se declara 
 * dinámica, pero no el resto de dimensiones.
 */

            float[][] Precio = new float[3][];
            // Each row of a jagged array is a separate array with its own length: 4, 3 and 5 here.
            Precio[0] = new float[4] { 1.5f, 3.4f, 5.2f, 0.0f };
            Precio[1] = new float[3] { 5.78f, 45.7f, 66.50f };
            Precio[2] = new float[5] { 6.5f, 9.9f, 8.9f, 10.5f, 91f };

            
            int[][] YbicSectores;
            YbicSectores = new int[][] {
                     new int[]{ 6,5,3,2,7,5,1 },
                     new int[]{ 9 },
                     new int[]{ 8, 6, 4 },
                     new int[]{ 13, 14, 43 }
            };

            int[][,] YbicButacas;
            // Each element is its own 2D array with its own shape: 3×2, 2×2 and 2×4.
            YbicButacas = new int[][,] {
                new int[,] { { 6,5 },{ 3,2 },{ 7,5 } },
                new int[,] { { 1, 9 },{ 5, 7 } },
                new int[,] { { 1, 3, 14, 43 },{ 3, 7, 11, 40 } }
            };

/************* A801   **************
   Array, repasamos propiedades más conocidas
   Length          Obtiene el número total de elementos de todas las dimensiones 
                   de un vector o matriz
   LongLength      (nuevo en .NET Framework 4) Obtiene un entero de 64 bits, 
                   que representa el número total de elementos en todas 
                   las dimensiones del Array. Es el resultado de declarar un int
   Rank            Obtiene la cantidad de dimensiones de un vector o una matriz
   IsFixedSize     Obtiene un valor que indica si el tamaño del Array es fijo  
   IsReadOnly      Obtiene un valor que indica si el Array es de sólo lectura 
 */

            U801();

/************* A802   **************
   Array, repasamos algunos métodos
 */
            U802();

/************* A803   **************
   Array métodos de búsqueda, ordenar
 */
            U803();

            U804();

            U805();

            U806();

            U807();
            
            U808();

            U809();

/* P086   ARRAYS: Rotar 90º a la derecha una matriz
    Esta vez, usamos matriz perfecta. A continuación, efectuaremos la misma operación 
    con una matriz de dimensiones diferentes // !!!
    Un concepto que se usa muy a menudo es el de inferir, o valor asumido, es decir, 
    el que se infiere del recorrido del algoritmo sobre el que se asume un valor, pero 
    que no es definitivo mientras no se cierre el "ciclo", por ejemplo una variable 
    intermedia, en un intercambio de variables.
 */
            Practica86();
           

/* P089   ARRAYS: Comprobar dos matrices bidimensionales iguales
    !!! Tenemos una variable que guarda el valor booleando, para devolver el 
    valor final de la función.
*/
            Practica89();

        }   // LOS ARRAYS EN C SON SIEMPRE ESTÁTICOS (colecciones solos dinámicos), el compilador calcula el tamaño (nunca ha de rebasarse)
            // Duro TEMA, practicar podrá coger fluidez
            // En las colecciones que veremos después (dinámicas) se añade o borra automáticamente

/************* A801   **************
 *   Array, repasamos propiedades más conocidas
 */
        private static void U801() 
        {
            Console.WriteLine("****U801****");

            /*Creamos los arrays que vamos a utilizar:*/
            string[] strs = { "París", "Londres", "Lima", "Quito", "Roma" };

            short[,] shorts = {
                   { 1, 5 },
                   { 0, 4 },
                   { 8, 4 }
            };


            /*Vamos recorriendo los array con sus propiedades
             * http://msdn.microsoft.com/es-es/library/1dbf35ca.aspx
             */ 
            Console.WriteLine("Propiedad Length"); //->Length Obtiene el número total de elementos de todas las dimensiones de un vector o matriz
            // Length counts elements across all dimensions: 5 for strs and 3·2 = 6 for shorts.
            Console.WriteLine("Longitud del array strs " + strs.Length);
            Console.WriteLine("Longitud del array shorts " + shorts.Length);

            Console.WriteLine("Propiedad LongLength"); //->LongLength Obtiene un entero de 64 bits, que representa el número total de elementos en todas las dimensiones del Array. Resultante de declarar un int
            // LongLength gives the same counts as Length, typed as long.
            Console.WriteLine("Total de elementos en array strs " + strs.LongLength);
            Console.WriteLine("Total de elementos en array shorts " + shorts.LongLength);

            Console.WriteLine("Propiedad Rank"); //->Rank Obtiene la cantidad de dimensiones de un vector o una matriz
            // Rank is 1 for strs and 2 for shorts.
            Console.WriteLine("Cantidad de dimensiones del array strs " + strs.Rank);
            Console.WriteLine("Cantidad de dimensiones del array shorts " + shorts.Rank);

            Console.WriteLine("Propiedad IsFixedSize"); //->IsFixedSize Obtiene un valor que indica si el tamaño del Array es fijo
            // Arrays always report IsFixedSize true and IsReadOnly false, so each pair prints True
            // and then False.
            Console.WriteLine("¿Array strs es de longitud fija? " + strs.IsFixedSize);
            Console.WriteLine("¿Array shorts de longitud fija? " + shorts.IsFixedSize);

            Console.WriteLine("Propiedad IsReadOnly"); //->IsReadOnly Obtiene un valor que indica si el Array es de sólo lectura
            Console.WriteLine("¿Array strs es de sólo lectura? " + strs.IsReadOnly);
            Console.WriteLine("¿Array shorts es de sólo lectura? " + shorts.IsReadOnly);

            Console.WriteLine("----fin U801----");
        }

/************* A802   **************
 *   Array, repasamos algunos métodos
 */

        private static void U802() 
        {
            /*http://technet.microsoft.com/es-es/library/bb802746.aspx*/
            Console.WriteLine("****U802****");

            //Declaramos e inicializamos los arrays que vamos a utilizar
            //Matriz de 1 dimensión con 13 enteros y asignación de valores
            Console.WriteLine("Matriz de 1 dimensión");


            int[] intss1D = new int[] {0,1,2,3,4,5,6,7,8,9,10,11,12};
            Console.WriteLine("Cantidad de dimensiones. Rank: " + intss1D.Rank);

            Console.WriteLine("Matriz 1D original");
            for (int cont = 0; cont < intss1D.Length; cont++)
                Console.WriteLine("Elem.[{0}] = valor {1} ", cont, intss1D[cont]);

            Console.WriteLine();
            Console.WriteLine("Array.Clear(intss1D, 7, 3)");

            // Array.Clear(Array, Int32, Int32) 
            // Asigna a un valor predeterminado un intervalo de elementos del Array;
            // false para valores lógicos, cero para elementos numéricos 
            // y nulo para las referencias de objeto
            Array.Clear(intss1D, 7, 3);  // Se asignará cero a los elementos desde intss1D[7] a intss1D[9].

            Console.WriteLine("Matriz 1D después del borrado");

            for (int cont = 0; cont < intss1D.Length; cont++)
                Console.WriteLine("Elem.[{0}] = valor {1} ", cont, intss1D[cont]);
                
	        Console.WriteLine("---------------");
            

            // Matriz de 2 dimensión con 12 enteros y asignación de valores
            Console.WriteLine("Matriz de 2 dimensiones");

            int[,] ints2D = { { 0, 1, 2 }, 
                              { 3, 4, 5 }, 
                              { 6, 7, 8 }, 
                              { 9,10,11 } };

            Console.WriteLine("Cantidad de dimensiones. Rank: " + ints2D.Rank);

            Console.WriteLine("Matriz 2D original");
            for (int fila = 0; fila < ints2D.GetLength(0); fila++)
            {
                for (int col = 0; col < ints2D.GetLength(1); col++)
                   Console.WriteLine("Elem.[{0}] [{1}] = valor {2} ",
                      fila, col, ints2D[fila, col]);
                Console.WriteLine();
            }

            Console.WriteLine();
            Console.WriteLine("Array.Clear(ints2D, 7, 3)");

            // Array.Clear(Array, Int32, Int32) 
            // Asigna a un valor predeterminado un intervalo de elementos del Array;
            // false para valores lógicos, cero para elementos numéricos 
            // y nulo para las referencias de objeto
            Array.Clear(ints2D, 7, 3);

            Console.WriteLine("Matriz 2D después del borrado");
            for (int fila = 0; fila < ints2D.GetLength(0); fila++)
            {
                for (int col = 0; col < ints2D.GetLength(1); col++)
                    Console.WriteLine("Elem.[{0}] [{1}] = valor {2} ",
                       fila, col, ints2D[fila, col]);
                Console.WriteLine();
            }


	        Console.WriteLine("---------------");

            // Matriz de 3 dimensión con 12 enteros y asignación de valores
            Console.WriteLine("Matriz de 3 dimensiones");

            Console.WriteLine("Distintas maneras de declarar la matriz 3D");

            int[,,] ints3D;

            // This makes 3·2·2 = 12 elements. Each one is given its own row-major flat position as
            // its value.
            ints3D = new int[3, 2, 2];
            ints3D[0, 0, 0] = 0;
            ints3D[0, 0, 1] = 1;
            ints3D[0, 1, 0] = 2;
            ints3D[0, 1, 1] = 3;
            ints3D[1, 0, 0] = 4;
            ints3D[1, 0, 1] = 5;
            ints3D[1, 1, 0] = 6;
            ints3D[1, 1, 1] = 7;
            ints3D[2, 0, 0] = 8;
            ints3D[2, 0, 1] = 9;
            ints3D[2, 1, 0] = 10;
            ints3D[2, 1, 1] = 11;

            Console.WriteLine("Cantidad de dimensiones. Rank: " + ints3D.Rank);


            Console.WriteLine("Matriz 3D original");

            Console.WriteLine("Listar con foreach matriz 3D");
            // foreach goes through the elements in row-major order, last index fastest, printing 0
            // to 11. Only the Write belongs to the loop; the WriteLine on the same line runs once
            // afterwards.
            foreach (int element in ints3D)
                Console.Write("  " + element); Console.WriteLine(" ");

            Console.WriteLine("Listar con bucles for anidados");
            for (int capa = 0; capa < ints3D.GetLength(0); capa++)
            {
                for (int fila = 0; fila < ints3D.GetLength(1); fila++)
                {
                    for (int col = 0; col < ints3D.GetLength(2); col++)
                        Console.WriteLine("Elem.[{0}] [{1}] [{2}] = valor {3} ",
                                         capa, fila, col, ints3D[capa, fila, col]);
                }
            }
         

            Console.WriteLine("---------");
            Console.WriteLine("Matriz 3D borrado parcial");

            Console.WriteLine("Array.Clear(ints3D, 7, 3)");
            // Array.Clear(Array, Int32, Int32)
            // Asigna a un valor predeterminado un intervalo de elementos del Array;
            // false para valores lógicos, cero para elementos numéricos 
            // y nulo para las referencias de objeto
            Array.Clear(ints3D, 7, 3);

            Console.WriteLine("Matriz 3D después del borrado");
            for (int capa = 0; capa < ints3D.GetLength(0); capa++)
            {
                for (int fila = 0; fila < ints3D.GetLength(1); fila++)
                {
                    for (int col = 0; col < ints3D.GetLength(2); col++)
                        Console.WriteLine("Elem.[{0}] [{1}] [{2}] = valor {3} ",
                                         capa, fila, col, ints3D[capa, fila, col]);
                }
            }


            /*Matriz dentada*/
            //Declaración mediante asignación de valores:
            Console.WriteLine("Matriz de matrices (matriz dentada)");

            int[][] dentada1;
            dentada1 = new int[][] { new int[] { 0, 1, 2, 3, 4, 5 },
                                     new int[] { 6, 7 },
                                     new int[] { 8, 9, 10, 11 } };

            // Every row of a jagged array is a one-dimensional array, so each of these prints Rank
            // 1.
            Console.WriteLine("Cantidad de dimensiones. Rank: " + dentada1[0].Rank);
            Console.WriteLine("Cantidad de dimensiones. Rank: " + dentada1[1].Rank);
            Console.WriteLine("Cantidad de dimensiones. Rank: " + dentada1[2].Rank);

            Console.WriteLine("Listar con foreach matriz dentada");
            int numero = 0;
            // The while walks the outer array by index, and foreach walks each row to that row's
            // own length.
            while (numero < dentada1.Length)
            {
                foreach (int dato in dentada1[numero])
                    Console.WriteLine("Matriz [{0}], valor {1}  ", numero, dato);
                numero++;
            }
            Console.WriteLine(" ");

            Console.WriteLine("Matriz dentada original");
            for (int arrays = 0; arrays < dentada1.Length; arrays++)
            {
                for (int subIndice = 0; subIndice < dentada1[arrays].Length; subIndice++)
                    Console.WriteLine("Elem.[{0}] [{1}] = valor {2} ",
                                       arrays, subIndice,
                                       dentada1[arrays][subIndice]);
                Console.WriteLine();
            }

            Console.WriteLine();
            Console.WriteLine("Array.Clear(dentada1[0], 3, 3)");
            Console.WriteLine("Array.Clear(dentada1[1], 1, 1)");
            Console.WriteLine("Array.Clear(dentada1[2], 0, 2)");
            // Array.Clear(Array, Int32, Int32)
            // Asigna a un valor predeterminado un intervalo de elementos del Array;
            // false para valores lógicos, cero para elementos numéricos 
            // y nulo para las referencias de objeto
            Array.Clear(dentada1[0], 3, 3);
            Array.Clear(dentada1[1], 1, 1);
            Array.Clear(dentada1[2], 0, 2);

            Console.WriteLine("Matriz dentada después del borrado parcial");
            for (int arrays = 0; arrays < dentada1.Length; arrays++)
            {
                for (int subIndice = 0; subIndice < dentada1[arrays].Length; subIndice++)
                    Console.WriteLine("Elem.[{0}] [{1}] = valor {2} ",
                                       arrays, subIndice,
                                       dentada1[arrays][subIndice]);
                Console.WriteLine();
            }


            // Clearing each row from 0 to its own Length sets every element to 0 and keeps the row
            // lengths unchanged.
            for (int arrays = 0; arrays < dentada1.Length; arrays++)
                Array.Clear(dentada1[arrays], 0, dentada1[arrays].Length);

            Console.WriteLine("Matriz dentada después del borrado completo");
            for (int arrays = 0; arrays < dentada1.Length; arrays++)
            {
                for (int subIndice = 0; subIndice < dentada1[arrays].Length; subIndice++)
                    Console.WriteLine("Elem.[{0}] [{1}] = valor {2} ",
                                       arrays, subIndice, 
                                       dentada1[arrays][subIndice]);
                Console.WriteLine();
            }

            Console.WriteLine("--fin U802()--");

        }

/************* A803   **************
 *   Array métodos de búsqueda, ordenar
 */
        private static void U803()
        {   
            // msdn.microsoft.com/es-es/library/system.array.aspx
            // msdn.microsoft.com/es-es/library/system.array.indexof.aspx
            // msdn.microsoft.com/es-es/library/system.array.copy.aspx
            // msdn.microsoft.com/es-es/library/system.array.clone.aspx
            // msdn.microsoft.com/es-es/library/system.array.sort.aspx
            // msdn.microsoft.com/es-es/library/system.array.reverse.aspx

            Console.WriteLine("****U803****");

            /* Declaramos e inicializamos los arrays
             */
            int[] enteros = { 111, 102, 113, 104, 115, 106, 117, 108, 119, 110, 121, 112 };
            int[,] intsSim2D = { { 1, 2 }, { 3, 4 }, { 5, 6 } };
            string[] ciudades = { "París", "Londres", "New York"};

            int[][] dentada1;
            dentada1 = new int[][] { new int[] { 0, 1, 2, 3, 4, 5 },
                                     new int[] { 6, 7 },
                                     new int[] { 8, 9, 10, 11 }
                                     };

            // new Persona[2] starts with two null slots until they are assigned below.
            Persona[] personas = new Persona[2];
            personas[0] = new Persona("José");
            personas[1] = new Persona("Juana");

            // ----------------

            /* Mostramos como es nuestra matriz antes de realizar operac. con ella
        	    */
            Console.WriteLine("Matriz original con la que trabajaremos");
            foreach (int entero in enteros)
                Console.Write(entero + " "); 
            Console.WriteLine("----------");
            
            /* IndexOf (ArrayUnidsimenisnal, object value)
             */
            int posicion = 0; //posición que ocupa un valor

            //IndexOf obtiene la posición que ocupa un valor dado
            posicion = Array.IndexOf(enteros, 119);
            Console.WriteLine("IndexOf(): obtener el valor del índice");
            Console.WriteLine("El valor 119 está en el índice " + posicion);
            Console.WriteLine("-----------");

            /* Copy() enteros 2D a matriz 2D
             */
            Console.WriteLine("Copy(): Copia de matriz a matriz");
            object[,] matrizDestino = new object[2, 3];

            //Copy() copia datos de una matriz origen a una matriz destino
            Array.Copy(intsSim2D, 2, matrizDestino, 1, 4);
	
            // GetUpperBound gives the last valid index, not the count, so the loops below use <=.
            int ultimaFila = matrizDestino.GetUpperBound(0);
            int ultimaColumna = matrizDestino.GetUpperBound(1);
            for (int fila = matrizDestino.GetLowerBound(0); fila <= ultimaFila; fila++)
            {
                for (int col = matrizDestino.GetLowerBound(1); col <= ultimaColumna; col++)
                {
                    Console.WriteLine(matrizDestino[fila, col]);
                }
            }
            Console.WriteLine("---------");

            /* Copy() enteros 1D a matriz 1D  */
            Console.WriteLine("CopyTo(): Copia de matriz unidimensional");
            object[] matriz1D = new object[3];
            // This copies the first 3 elements, 111, 102 and 113, into the object slots, boxing
            // each one.
            Array.Copy(enteros, matriz1D, 3);
            foreach (object item in matriz1D)
                Console.WriteLine(item);
            Console.WriteLine("---------");
            
            /* Clone matrices de objetos: enteros, strings, dentada, customizados
            */            
            /*Copia de matrices*/
            Console.WriteLine("Clonado(): Copia superficial de matrices");
            // Clone makes a new array of the same length with the same element values. For
            // reference elements, both arrays point at the same objects.
            int[] clonEnteros = (int[])enteros.Clone();
            string[] clonCadenas = (string[])ciudades.Clone();
            int[][] clonDentada = (int[][])dentada1.Clone(); 

            // Personas, two reference vars but one object pointed
            Persona[] clonPersonas = (Persona[])personas.Clone();

            Console.WriteLine("ReferenceEquals matriz de enteros");
            // ReferenceEquals takes object parameters, so each int is boxed separately and the
            // result is always "diferentes". Changing enteros[0] to 1000 leaves clonEnteros[0] at
            // 111.
            string resultado = ReferenceEquals(enteros[0], clonEnteros[0]) ? "iguales" : "diferentes";
            Console.WriteLine("las  referencias son " + resultado);
            enteros[0] = 1000;
            Console.WriteLine("enteros [0] = {0}", enteros[0]);
            Console.WriteLine("clonEnteros [0] = {0}", clonEnteros[0]);
            Console.WriteLine("---------");

            Console.WriteLine("ReferenceEquals strings");
            // The clone holds the same string reference, so this prints "iguales". Assigning
            // "Boston" replaces only the slot in ciudades, so clonCadenas[0] still prints "París".
            resultado = ReferenceEquals(ciudades[0], clonCadenas[0]) ? "iguales" : "diferentes";
            Console.WriteLine("las  referencias son " + resultado);
            ciudades[0] = "Boston";
            Console.WriteLine("cadenas [0] = {0}", ciudades[0]);
            Console.WriteLine("clonCadenas [0] = {0}", clonCadenas[0]);
            Console.WriteLine("---------");

            Console.WriteLine("ReferenceEquals matriz de matrices");
            // == on arrays compares references, and the clone shares the inner rows. It prints
            // "iguales", and writing 999 through dentada1 also shows in clonDentada[0][0].
            resultado = dentada1[0] == clonDentada[0] ? "iguales" : "diferentes";
            Console.WriteLine("las  referencias son " + resultado);
            dentada1[0][0] = 999;
            Console.WriteLine("dentada1 [0][0] = {0}", dentada1[0][0]);
            Console.WriteLine("clonDentada [0][0]= {0}", clonDentada[0][0]);
            Console.WriteLine("---------");

            Console.WriteLine("ReferenceEquals objetos de una clase");
            // Both arrays point at the same Persona, so the name "Candela" shows through personas
            // and clonPersonas alike.
            resultado = ReferenceEquals(personas[0], clonPersonas[0]) ? "iguales" : "diferentes";
            Console.WriteLine("las  referencias son " + resultado);
            personas[0].name = "Candela";
            Console.WriteLine("personas[0] = {0}", personas[0].name);
            Console.WriteLine("clonPersonas[0]= {0}", clonPersonas[0].name);
            Console.WriteLine("---------");

            /* Sort (Int262Array, Int32, Int32): Ordenar índices (uni-2D-)
         */
            Array.Sort(enteros, 4, 5); //Ordena los 5 enteros iniciando a partir de posicion 4
            foreach (int item in enteros)
	           Console.Write(item + " "); 
            Console.WriteLine("---------");

            /* Reverse (Array, Int32, Int32) */
            Array.Reverse(enteros, 0, 3); //Invierte los elementos de las tres primeras posiciones
            foreach (int item in enteros)
	        Console.Write(item + " "); 
            Console.WriteLine("---------");

            Console.WriteLine("----fin U803----");
        }


        private static void U804() 
        {
        }

        private static void U805() 
        {
        }

        private static void U806() 
        {
        }

        private static void U807() 
        {
        }

        private static void U808() 
        {
        }

        private static void U809() 
        {
        }

/* P086   ARRAYS: Rotar 90º a la derecha una matriz
    Esta vez, usamos matriz perfecta. A continuación, efectuaremos la misma operación 
    con una matriz de dimensiones diferentes // !!!
    Un concepto que se usa muy a menudo es el de inferir, o valor asumido, es decir, 
    el que se infiere del recorrido del algoritmo sobre el que se asume un valor, pero 
    que no es definitivo mientras no se cierre el "ciclo", por ejemplo una variable 
    intermedia, en un intercambio de variables.
 */
        private static void Practica86()
        {
            int[,] mTamaño = {
                                {11, 51, 12, 38, 55},
                                {30, 16, 73, 21, 31},
                                {75, 15, 22, 78, 90},
                                {49, 64, 72, 21, 12},
                                {94, 85, 54, 39, 22}
                            };
            Console.WriteLine("Matriz original");
            int ultimaFila = mTamaño.GetUpperBound(0);
            int ultimaColumna = mTamaño.GetUpperBound(1);
            for (int fila = mTamaño.GetLowerBound(0); fila <= ultimaFila; fila++)
            {
                for (int col = mTamaño.GetLowerBound(1); col <= ultimaColumna; col++)
                {
                    Console.WriteLine(mTamaño[fila, col]);
                }
            }
            // cambio holds the value about to be overwritten, so each swap keeps both values.
            int cambio = 0;
            // col starts at fila so each off-diagonal pair is swapped only once. Starting at 0
            // would swap every pair twice and restore the original. Indexing [col, fila] needs a
            // square matrix.
            for (int fila = 0; fila < mTamaño.GetLength(0); fila++)
                for (int col = fila; col < mTamaño.GetLength(1); col++)
                {
                    cambio = mTamaño[fila, col];                        //!!!
                    mTamaño[fila, col] = mTamaño[col, fila];
                    mTamaño[col, fila] = cambio;
                }
            // tras trasponer, se invierte el orden de las columnas: queda girada 90º a la derecha
            for (int fila = 0; fila < mTamaño.GetLength(0); fila++)
                for (int col = 0; col < mTamaño.GetLength(1) / 2; col++)
                {
                    cambio = mTamaño[fila, col];
                    mTamaño[fila, col] = mTamaño[fila, mTamaño.GetLength(1) - 1 - col];
                    mTamaño[fila, mTamaño.GetLength(1) - 1 - col] = cambio;
                }
            Console.WriteLine("Matriz invertida");
            int ultimaFila2 = mTamaño.GetUpperBound(0);
            int ultimaColumna2 = mTamaño.GetUpperBound(1);
            for (int fila = mTamaño.GetLowerBound(0); fila <= ultimaFila2; fila++)
            {
                for (int col = mTamaño.GetLowerBound(1); col <= ultimaColumna2; col++)
                {
                    Console.WriteLine(mTamaño[fila, col]);
                }
            }
        }

/* P089   ARRAYS: Comprobar dos matrices bidimensionales iguales
    !!! Tenemos una variable que guarda el valor booleando, para devolver el 
    valor final de la función.
*/
        private static void Practica89()
        {
            int[,] ulti = {
                            {49, 64, 72, 21, 12},
                            {94, 85, 54, 39, 22}
                          }; //última fila de la matriz del anterior ejemplo

            int[,] ult = {
                        {49, 64, 72, 21, 12},
                        {94, 85, 54, 39, 22}
                         };

            //comparamos contenido
            bool igual = ulti.GetLength(0) == ult.GetLength(0) && ulti.GetLength(1) == ult.GetLength(1);
            // Starting igual from the size check means the loops never run when the shapes differ,
            // so ult is never indexed out of range. Testing igual in both conditions stops at the
            // first mismatch. Here the contents match, so it prints True.
            for (int fila = 0; igual && fila < ulti.GetLength(0); fila++)
                for (int col = 0; igual && col < ulti.GetLength(1); col++)
                    igual = ulti[fila, col] == ult[fila, col];
            Console.WriteLine(igual);
        }

        /// <summary>
        /// Persona is a reference type, so arrays of Persona hold references. That is why the clone
        /// above shares the same objects.
        /// </summary>
        public class Persona
        {   //añadimos con ""
            public string name;
            public Persona (string name)    // constructor, devolverá una instancia nueva
            {
                this.name = name;            // igual que self, aquí asignamos el parámetro (en este ej. va a ser igual que el identif.)
            }

        }
    }
}
