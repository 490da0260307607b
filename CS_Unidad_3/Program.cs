using System;

namespace CS_Unidad_3
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Prácticas de la Unidad 3: CS_Unidad 3");
            U301();
            U302();
            U303();
            U304();
            U305();
            U306();
            U307();
            U308();
            U309();

        }
        static void U301()
        {
            Console.WriteLine("método U301");
            Console.WriteLine("-----------");
            // declara
            // una ecuación cuadrática es de la forma -> ax2+bx+c;
            // las raíces de la misma se calculan con la fórmula:
            // x1 = (-b +√(b2- 4ac) )/2a, x2 = (-b -√(b2- 4ac) )/2a
            int a = 0;
            int b = 5;
            int c = 4;
            double x1, x2;
            // With a fixed at 0 only the else branch runs. For a != 0, a negative discriminant
            // makes Math.Sqrt return NaN.
            if (a != 0)
            {
                x1 = (-b + Math.Sqrt(Math.Pow(b, 2) - (4 * a * c))) / (2 * a);
                Console.WriteLine("Primera raíz: " + x1.ToString());
                x2 = (-b - Math.Sqrt(Math.Pow(b, 2) - (4 * a * c))) / (2 * a);
                Console.WriteLine("Segunda raíz: " + x2.ToString());
            }
            else
            {
                // The cast forces floating division. 4 / -5 in int would be 0, but here it gives
                // -0.8. With b = 0 this would give Infinity, the case U302 separates.
                x1 = (double)(c) / (-b);
                Console.WriteLine("Única raíz: " + x1.ToString());
            }

        }

        static void U302()
        {
            Console.WriteLine("método U302");
            Console.WriteLine("-----------");
            // declara
            // una ecuación cuadrática es de la forma -> ax2+bx+c;
            // las raíces de la misma se calculan con la fórmula:
            // x1 = (-b +√(b2- 4ac) )/2a, x2 = (-b -√(b2- 4ac) )/2a
            int a = 0;
            int b = 0;
            int c = 4;
            double x1, x2;
            if (a != 0)  //es de la forma ax2+bx+c;
            {
                x1 = (-b + Math.Sqrt(Math.Pow(b, 2) - (4 * a * c))) / (2 * a);
                Console.WriteLine("Primera raíz: " + x1.ToString());
                x2 = (-b - Math.Sqrt(Math.Pow(b, 2) - (4 * a * c))) / (2 * a);
                Console.WriteLine("Segunda raíz: " + x2.ToString());
            }
            else if (b == 0) // es de la forma c=0;
            {
                // With a and b both 0 the equation reduces to c = 0. It holds for every x when c
                // is 0 and for none otherwise.
                Console.WriteLine(c == 0 ? "Cualquier número es raíz" : "No tiene raíz");

            }
            else // es de la forma bx+c=0;
            {
                x1 = (double)(c) / (-b);
                Console.WriteLine("Única raíz: " + x1.ToString());
            }
        }

        static void U303()
        {
            Console.WriteLine("método U303");
            Console.WriteLine("-----------");
            // declara
            int intSum = 0;
            // en el ciclo for incrementa de 1 hasta 100 acumulando la suma
            for (int x = 1; x <= 100; x++)
            {
                // 1 + 2 + ... + 100 = 5050.
                intSum = intSum + x;
            }
            // este es un comentario para visualizar el resultado
            Console.WriteLine("la suma es... {0}", intSum);
        }


        static void U304()
        {
            Console.WriteLine("método U304");
            Console.WriteLine("-----------");
            int intSum = 0;
            double factorial;
            for (int x = 1; x <= 100; x++)
            {
                intSum = intSum + x;
                // The product is reset for each x, so every factorial is rebuilt from 1. double
                // keeps 100! (about 9.33e157) finite, but values from 23! on are rounded.
                factorial = 1;
                for (int n = 1; n <= x; n++)
                {
                    factorial = factorial * n;
                }
                Console.WriteLine("El factorial de {0} es: {1}", x, factorial);
            }
            Console.WriteLine("la suma es... {0}", intSum);
        }


        static void U305()
        {
            Console.WriteLine("método U305");
            Console.WriteLine("-----------");
            
            int ancho = 30;
            int altura = 50;
            Console.WriteLine("El área del rectángulo 1 es {0} ", Rectángulo(ancho, altura));

            Console.WriteLine("El área del rectángulo 2 es {0} ", Rectángulo(12, 80));

            ancho = 20;
            altura = 40;
            // RectánguloPorRef overwrites ancho with 30 through ref. This prints 30 * 40 = 1200,
            // and the next line shows ancho as 30.
            Console.WriteLine("El área del rectángulo 2 es {0} ", RectánguloPorRef(ref ancho, ref altura));
            Console.WriteLine("OK, ahora el ancho es ..." + ancho.ToString());
        }
        static int Rectángulo(int ancho, int altura)
        {
            return ancho * altura;
        }
        /// <summary>
        /// This writes to the caller's variable. altura is passed by ref but never changed.
        /// </summary>
        static int RectánguloPorRef(ref int ancho, ref int altura)
        {
            ancho = 30;
            return ancho * altura;
        }
        static void U306()
        {
            Console.WriteLine("método U306");
            Console.WriteLine("-----------");
            // 21! is about 5.1e19, beyond the range of long, which is why double is used.
            double factorial = Factorial(21);
            Console.WriteLine("El factorial es... {0}", factorial);
        }
        /// <summary>
        /// Recursion stops at 1 or below and returns número itself. A non-integer keeps stepping by
        /// 1, e.g. 2.5 gives 2.5 * 1.5 * 0.5 = 1.875.
        /// </summary>
        static double Factorial(double número)
        {
            if (número > 1)
                return (número * Factorial(número - 1));
            else
                return (número);
        }
        static void U307()
        {
            Console.WriteLine("método U307");
            Console.WriteLine("-----------");
            //método para calcular el máximo común denominador entre dos números
            //el MCD es el mayor número, por el que se pueden dividir 2 números.
            Console.WriteLine("Informe el número menor...");
            // Convert.ToInt32 throws FormatException on non-numeric text. End of input (null)
            // becomes 0.
            int A = Convert.ToInt32(Console.ReadLine());
            Console.WriteLine("Informe el número mayor...");
            int B = Convert.ToInt32(Console.ReadLine());
            Console.WriteLine("Cálculo del MCD");
            // Counting down from A, the first common divisor found is the greatest. For A = 12 and
            // B = 18 it tries 12 down to 7 and stops at 6. If A is 0 or negative the loop never
            // runs and nothing is printed.
            for (int i = A; i >= 1; i--)
            {
                if (A % i == 0 && B % i == 0)
                {
                    Console.WriteLine("El MCD es " + i.ToString());
                    return;
                }
            }
        }
        static void U308()
        {
            Console.WriteLine("método U308");
            Console.WriteLine("-----------");
            //método para calcular el máximo común denominador entre dos números
            //el MCD es el mayor número, por el que se pueden dividir 2 números.
            for (string Seguir=""; Seguir != "FIN";Seguir = Console.ReadLine() ?? "FIN")
            {
                // Seguir starts empty, so this body runs at least once. Only the exact text FIN,
                // or end of input, stops the loop.
                Console.WriteLine("Informe el número menor...");
                int A = Convert.ToInt32(Console.ReadLine());
                Console.WriteLine("Informe el número mayor...");
                int B = Convert.ToInt32(Console.ReadLine());
                Console.WriteLine("Cálculo del MCD");
                for (int i = A; i >= 1; i--)
                {
                    if (A % i == 0 && B % i == 0)
                    {
                        Console.WriteLine("El MCD es " + i.ToString());
                        // break leaves only the divisor loop. The outer loop then waits for FIN or
                        // Intro.
                        break;
                    }
                }
                Console.WriteLine("Para finalizar escribir FIN, para seguir Intro");

            }
        }
        static void U309()
        {
            Console.WriteLine("método U309");
            Console.WriteLine("-----------");
            //método para calcular el mínimo común múltiplo entre dos números
            //el MCM es el menor número que es múltiplo de los 2 números.
            for (string Seguir = ""; Seguir != "FIN"; Seguir = Console.ReadLine() ?? "FIN")
            {
                Console.WriteLine("Informe el número menor...");
                int A = Convert.ToInt32(Console.ReadLine());
                Console.WriteLine("Informe el número mayor...");
                int B = Convert.ToInt32(Console.ReadLine());
                // MCM stays 0 if the loop below never runs.
                int MCM = 0;
                Console.WriteLine("Cálculo del MCM");
                // i counts down and each match overwrites MCM, so the smallest common multiple
                // between B and A * B remains. For 4 and 6, matches at 24 and 12 give 12. The i >
                // 0 test also keeps i % A from dividing by zero when an input is 0, since A * B is
                // then 0.
                for (int i = A * B; i >= B && i > 0; i--)
                {
                    if (i % A == 0 && i % B == 0)
                    {
                        MCM=i;
                    }
                }
                Console.WriteLine("El MCM es " + MCM.ToString());
                Console.WriteLine("Para finalizar escribir FIN, para seguir Intro");

            }
        }

    }

}
