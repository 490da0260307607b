/*
 * Main runs twelve demo methods in a fixed order, and each one prints its own name first so its
 * output can be told apart. The demos cover if/else chains, switch with stacked case labels, the
 * conditional operator, for, while and do-while loops with early exits, and foreach over a string
 * and over arrays. They share no state and each works on hard-coded locals. The one exception is
 * U709, which reads answers from the console.
 */
using System;

namespace CS_Unidad_7
{
    class Program
    {
        static void Main(string[] args)
        {
            // The calls run one after another. U709 keeps asking until it gets a wrong answer or
            // input ends, so U710 onward only run after that.
            U701();
            U702();
            U703();
            U704();
            U705();
            U706();
            U707();
            U708();
            U709();
            U710();
            U711();
            U712();
        }
        static void U701()
        {
            Console.WriteLine("U701()");

            string lenguaje = "VB";

            // String == compares by value and is case-sensitive. With "VB" the second branch
            // matches and prints "Entorno COM".
            if (lenguaje == "C# .NET")
                Console.WriteLine("Entorno .NET");
            else if (lenguaje == "VB")
                Console.WriteLine("Entorno COM");
            else if (lenguaje == "COBOL ")
                Console.WriteLine("Entorno HOST");
            else
                Console.WriteLine("Lenguaje no previsto");
        }
        static void U702()
        {
            Console.WriteLine("U702()");

            string lenguaje = "VB";

            // A string switch matches the way == does. C# does not let a non-empty case fall into
            // the next one, so every section ends in break.
            switch (lenguaje)
            {
                case "VB":
                    Console.WriteLine("Entorno COM");
                    break;
                case "C# .NET":
                    Console.WriteLine("Entorno .NET");
                    break;
                case "COBOL":
                    Console.WriteLine("Entorno HOST");
                    break;
                default:
                    Console.WriteLine("Lenguaje no previsto");
                    break;
            }
        }
        static void U703()
        {
            Console.WriteLine("U703()");

            string pais = "Francia";

            // Stacked empty labels share the block that follows them, so "Francia" prints
            // "Delegación Mediterráneo".
            switch (pais)
            {
                case "Francia":
                case "España":
                case "Italia":
                case "Grecia":
                    Console.WriteLine("Delegación Mediterráneo");
                    break;
                case "Suecia":
                case "Noruega":
                    Console.WriteLine("Delegación Nórdica");
                    break;
                case "Argentina":
                case "Uruguay":
                    Console.WriteLine("Delegación Sudamericana");
                    break;
                default:
                    Console.WriteLine("País sin delegaciones");
                    break;
            }
        }
        static void U704()
        {
            Console.WriteLine("U704()");
            bool ganado = true;
            string mensaje;

            // The if/else and the conditional expression below give the same value. The second one
            // overwrites the first, so either form alone prints "1 vida extra!".
            if (ganado == true)
                mensaje = "1 vida extra!";
            else
                mensaje = "Ha perdido";

            mensaje = ganado == true ? "1 vida extra!" : "Ha perdido";

            Console.WriteLine(mensaje);
        }
        static void U705()
        {
            Console.WriteLine("U705()");
            DateTime hoy = new DateTime(2020, 3, 22);
            // It starts as "" so it is definitely assigned before printing. Month is always 1 to
            // 12, so some case always overwrites it.
            string estacion = "";

            // In months 3, 6, 9 and 12, days before the 21st still belong to the previous season.
            // For 22 March the month is 3 and day 22 is not below 21, so the result is
            // "Primavera".
            switch (hoy.Month)
            {
                case 1:
                case 2:
                    estacion = "Invierno";
                    break;
                case 3:
                    estacion = hoy.Day < 21 ? "Invierno" : "Primavera";
                    break;
                case 4:
                case 5:
                    estacion = "Primavera";
                    break;
                case 6:
                    estacion = hoy.Day < 21 ? "Primavera" : "Verano";
                    break;
                case 7:
                case 8:
                    estacion = "Verano";
                    break;
                case 9:
                    estacion = hoy.Day < 21 ? "Verano" : "Otoño";
                    break;
                case 10:
                case 11:
                    estacion = "Otoño";
                    break;
                case 12:
                    estacion = hoy.Day < 21 ? "Otoño" : "Invierno";
                    break;
            }
            Console.WriteLine(estacion);
        }
        static void U706()
        {
            Console.WriteLine("U706()");

            // i takes the values 1, 4, 7 and so on. The only multiples of 17 reached before 163
            // are 34, 85 and 136, so those three are printed before the loop exits at 163.
            for (int i = 1; i < 300; i += 3)
            {
                if (i % 17 == 0)
                {
                    Console.WriteLine("Valor de i: {0} es divisible por 17:", i);
                }

                if (i == 163)
                {
                    Console.WriteLine("i igual a 163, salgo del bucle");
                    break;
                }
            }
        }
        static void U707()
        {
            Console.WriteLine("U707()");

            for (int i = 1; i < 300; i += 3)
            {
                if (i % 17 == 0)
                {
                    Console.WriteLine("Valor de i: {0} es divisible por 17:", i);
                }

                if (i == 163)
                {
                    Console.WriteLine("i igual a 163, salgo del bucle");
                    // Setting i to 1000 ends the loop at the next condition check instead of
                    // leaving at once. The increment then makes i 1003, which fails i < 300.
                    i = 1000;
                }
            }


        }
        static void U708()
        {
            Console.WriteLine("U708()");

            int i = 1;

            while (i < 300)
            {
                if (i % 17 == 0)
                {
                    Console.WriteLine("Valor de i: {0} es divisible por 17:", i);
                }

                if (i == 163)
                {
                    Console.WriteLine("i igual a 163, salgo del bucle");
                    break;
                }
                // The step comes after both checks. When break fires at 163, i is left at 163.
                i += 3;
            }
        }
        static void U709()
        {
            Console.WriteLine("U709()");

            Random r = new Random();
            int n1, n2;
            string sol;
            int contador = 0; // contador respuestas correctas

            while (true)
            {
                // The upper bound of Next is exclusive, so n1 is 1 to 99 and n2 is 1 to 9. That
                // means n2 is never zero. For example, 12 and 4 give remainder 0, so "S" is the
                // right answer.
                n1 = r.Next(1, 100);
                n2 = r.Next(1, 10);
                Console.Write("¿{0} dividido por {1} ¿da resto cero? S N:...", n1, n2);
                string respuesta = Console.ReadLine();
                sol = (n1 % n2 == 0) ? "S" : "N";

                // If ReadLine returns null at end of input, ?. makes the comparison false, so the
                // game ends instead of throwing. ToUpper accepts a lowercase "s" or "n", and any
                // other text counts as wrong.
                if (sol == respuesta?.ToUpper())
                    contador++;
                else
                {
                    Console.WriteLine("Lo siento ha perdido...");
                    Console.WriteLine("pero había respondido bien {0} veces", contador);
                    break;
                }
            }
        }
        static void U710()
        {
            Console.WriteLine("U710()");

            int i = 0;

            // The body runs before the condition is tested. It prints once with i = 0, i becomes
            // 1, and since 1 > 5 is false the loop stops.
            do
            {
                Console.WriteLine("La variable i es {0} pero se ejecuta el bucle", i);
                i++;
            } while (i > 5);
        }
        static void U711()
        {
            Console.WriteLine("U711()");

            string texto = "Curso de C#";
            // foreach over a string yields each char in turn, so every character, spaces included,
            // goes on its own line.
            foreach (char c in texto)
            {
                Console.WriteLine(c);
            }

            float[] nums = new float[] { 1.3f, 12.55f, 200.57f };
            foreach (float n in nums)
            {
                Console.WriteLine(n);
            }
        }
        static void U712()
        {
            Console.WriteLine("U712()");

            int[] a = { 8, 4, 5, 3, 3, 7, 6, 2, 0 };

            Console.WriteLine("con for");
            // The test i <= a.Length - 1 is the same as i < a.Length, so indexes 0 to 8 cover all
            // nine elements. The foreach below prints the same order without needing an index.
            for (int i = 0; i <= a.Length - 1; i++)
            {
                Console.WriteLine(a[i]);
            }

            Console.WriteLine("con foreach");
            foreach (int i in a)
            {
                Console.WriteLine(i);
            }
        }
    }
}
