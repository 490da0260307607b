using System;

namespace CS_Unidad_16
{
    internal class Program
    {
        //Declarar un tipo para manejar una cantidad indefinida de métodos
        public delegate void MyDelegate(string texto);
        //Ejemplo práctico con delegados
        public delegate void AjustesMonitorManager(Monitor monitor, int valor);
        private static void Main(string[] args)
        {
            Console.WriteLine("CS_Unidad 16");
            Console.WriteLine("------------");
            Console.WriteLine("Delegados y eventos");
            Console.WriteLine("-------------------");
            //Invocación de métodos con delegados
            U1600();
            //Ejemplo práctico sin delegados
            U1601();
            //Ejemplo práctico con delegados
            U1602();
            //Ejemplo de eventos
            U1603();
            // Sections run in this fixed order, each printing its own header.
            U1604();
        }
        private static void U1600()
        {
            //Invocación de métodos con delegados
            Console.WriteLine("U1600()");
            Console.WriteLine("-------");
            Console.WriteLine("Invocación de métodos con delegados");
            //Instanciar al delegado apuntando a un método en concreto
            MyDelegate myDelegate = Método1; //sin espacios entre el nombre del método y los paréntesis
            //Suscribir el método 3
            myDelegate += Método3;
            //Ejecutar el delegado
            myDelegate("Probando delegados"); //Ejecución del delegado
            //Listado de la lista de invocación
            Delegate[] lista = myDelegate.GetInvocationList();
            Console.WriteLine("Lista de invocación actual ");
            foreach (Delegate item in lista)
            {
                Console.WriteLine(item.Method.ToString());
            }
            //Delegados de propósito general Action<T>
            Console.WriteLine("Uso del delegado Action<>");
            Console.WriteLine("-------------------------");
            //Si ponemos Action<int> lo utilizamos para cualqier método void que tenga un parámetro de tipo entero
            //Action<int, int> si estamos hablando de dos parámetros enteros
            //Action<string? no tenemos tipo de parámetro asociado para el valor devuelto
            Action<string> myDelegato = Método1; //vamos a apuntar al método de nuestro interés
            myDelegato += Método3; //suscribimos otro método
            //Finalmente ejecutamos el delegado
            myDelegato("Probando delegado Action"); //ejecutamos el delegado
        }
        private static void U1601()
        {
            //Ejemplo práctico sin delegados
            Console.WriteLine("U1601()");
            Console.WriteLine("-------");
            Console.WriteLine("Ejemplo práctico sin delegados");
            // The model number reaches Monitor.Configurar inside the constructor.
            MonitorControl1 control = new MonitorControl1(23);
            control.Ajustes();
            control.Actualizar();
        }
        private static void U1602()
        {
            //Ejemplo práctico con delegados
            Console.WriteLine("U1602()");
            Console.WriteLine("-------");
            Console.WriteLine("Contraejemplo práctico con delegados");
            MonitorControl2 control = new MonitorControl2(25);
            //Vamos a instanciar el delegado apuntando a las funcionalidades que queremos incluir en el control
            AjustesMonitor ajustes = new AjustesMonitor();
            // A method group converts to the delegate because its signature matches
            // AjustesManager.
            MonitorControl2.AjustesManager ajustesManager = ajustes.AjustarBrillo;
            //Me suscribo a AjustarVertical
            ajustesManager += ajustes.AjustarVertical;
            //Finalmente me suscribo a un método especial que está aquí debajo
            ajustesManager += MiAjusteResolución;
            //Invocar el delegado que contiene la funcionalidad requerida
            control.Ajustes(ajustesManager);
            //Prueba de baja de delegado
            Console.WriteLine("Prueba de baja de suscriptor...");
            // After this removal the list is AjustarBrillo, AjustarVertical.
            ajustesManager -= MiAjusteResolución;
            control.Ajustes(ajustesManager);
            //Prueba de 2da baja de delegado
            Console.WriteLine("Prueba de 2 da baja de suscriptor...");
            // Removing a method no longer in the list leaves the delegate unchanged and does not
            // throw, so the next call prints the same as the previous one.
            ajustesManager -= MiAjusteResolución;
            control.Ajustes(ajustesManager);
            control.Actualizar();
        }
        private static void MiAjusteResolución(Monitor monitor)
        {
            Console.WriteLine("Un ajuste personalizado no previsto...");
        }
        /// <summary>
        /// Ejemplo de evento
        /// </summary>
        private static void U1603()
        {
            Console.WriteLine("U1603()");
            Console.WriteLine("-------");
            Console.WriteLine("Ejemplo de eventos");
            //Instanciar el termómetro
            Termómetro t = new Termómetro();
            Ventilador v = new Ventilador();
            Cortinas c = new Cortinas();
            // Handlers run in subscription order: the fan message comes before the curtains.
            t.TopeAlcanzado += v.OnTopeAlcanzado; //nombre del método más genérico debe hacer referencia
                                          //a que metemos método del suscriptor en el evento
            t.TopeAlcanzado += c.OnTopeAlcanzado; //nombre del método más genérico debe hacer referencia a
                                          //que metemos método del suscriptor en el evento
            //Ejecutar el método sensor para invocar el evento
            t.Sensor();
        }
        private static void U1604()
        {
            //Las expresiones Lambda (flecha) nos evitan definir métodos "one-liner", o sea que se puedan escribir en una sola línea de texto
            //sus casos de uso son siempre que no se necesite un método bien definido con su nombre, sino que sea anónimo.
            //Un método anónimo es aquel cuyo propósito está definido en un sólo lugar y que no se utiliza en otro punto del código; por ejemplo un evento 
            Console.WriteLine("U1604()");
            Console.WriteLine("-------");
            Console.WriteLine("Expresiones Lambda");
            float euros = 20.5f;
            // 20.5 * 0.87 gives about 17.835; float arithmetic may print extra digits.
            Console.WriteLine(euros + " euros = " + EuroLibras(euros) + " libras esterlinas");
            /*
             * Se declara el delegado con una expresión lambda y se llama de la forma convencional
             * haciendo uso del método .Invoke()
             */
            //Una sola línea de expresión
            Func<float, float> Conversión = Euro => Euro * 0.87f;
            //Ejecutar la conversión a través del delegado
            Console.WriteLine(Conversión.Invoke(euros));
            //Otro ejemplo Delegado
            Func<float, float, bool> Comparación = (float x, float y) => x > y;
            // The int 8 converts implicitly to float; 8 > 5 prints True.
            Console.WriteLine(Comparación.Invoke(8, 5f));
            //Múltiples líneas de expresión
            //Vamos a darle una vuelta de tuerca...
            Action<int, int> Múltiplos = (int x, int y) =>
              {
                  // x != 0 is tested first so && short-circuits before y % x, which would throw
                  // DivideByZeroException for x = 0.
                  if (x != 0 && y % x == 0)
                      Console.WriteLine("Múltiplos");
                  else
                      Console.WriteLine("No múltiplos");
              };
            // With x = 0 the guard fails and this prints "No múltiplos".
            Múltiplos.Invoke(0, 4);
        }
        private static float EuroLibras(float importe)
        {
            return importe * 0.87f; //1 euro son 0,87 libras esterlinas
        }
        //Tres métodos que apuntará el delegado
        public static void Método1(string texto)
        {
            Console.WriteLine("1:" + texto);
        }
        public static void Método2(string texto)
        {
            Console.WriteLine("2:" + texto);
        }
        public static void Método3(string texto)
        {
            Console.WriteLine("3:" + texto);
        }
    }
}
