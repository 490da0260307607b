using System;

namespace CS_Unidad6
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("----------------------------");
            Console.WriteLine("------  CS_Unidad 6  -------");
            Console.WriteLine("----------------------------");

           //Métodos de la clase Object-> Equals , ReferenceEquals
            U601();//Equals
            U602();//crea método en la clase
            U603();//ReferenceEquals
            U604();//para el tipo de dato string
            U605();//para el tipo de dato string
            //hashcode
            U606();//Métodos de la clase Object

        }
        private static void U601()
        {
            //U601 Equals un tipo por valor no son categoría un param object
            Console.WriteLine("----------------------------");
            Console.WriteLine("U601");
            Console.WriteLine("----------------------------");
            // Persona keeps Object.Equals, so two separate instances differ even when nombre
            // matches.
            Persona p = new Persona();
            Persona q = new Persona();
            q.nombre = "Juan";
            p.nombre = "Juan";
            Console.WriteLine("q.nombre {0}, p.nombre {1}", q.nombre, p.nombre);
            //método equals comportamiento diferente
            Console.WriteLine("¿Son iguales? {0}", q.Equals(p));//false
            Console.WriteLine("Los objetos p y q tienen igual referencia? " + (ReferenceEquals(p, q) ? "sí" : "no")); //false
        }
        private static void U602()
        {
            //Clase Persona2
            Console.WriteLine("----------------------------");
            Console.WriteLine("U602");
            Console.WriteLine("----------------------------");
            // Persona2.Equals compares nombre, so this prints true while ReferenceEquals still
            // prints no.
            Persona2 p = new Persona2();
            Persona2 q = new Persona2();
            q.nombre = "Juan";
            p.nombre = "Juan";
            Console.WriteLine("q.nombre {0}, p.nombre {1}", q.nombre, p.nombre);
            //método equals comportamiento diferente
            Console.WriteLine("¿Son iguales? {0}", q.Equals(p));//true
            Console.WriteLine("Los objetos p y q tienen igual referencia? " + (ReferenceEquals(p, q) ? "sí" : "no"));
        }
        private static void U603()
        {
            //metodo ReferenceEquals tipo de un diferente al Obejeto Objeto
            Console.WriteLine("----------------------------");
            Console.WriteLine("U603");
            Console.WriteLine("----------------------------");
            Persona p = new Persona();
            Persona r = new Persona();
            // After this both variables alias one object; the Persona created for r is no longer
            // reachable.
            r = p;//asigno r  a la misma referencia de memoria que p, ahora apuntan igualmente
            r.nombre = "Raquel";
            Console.WriteLine("r.nombre {0}, p.nombre {1} los son iguales!!!", r.nombre, p.nombre);

            Console.WriteLine("¿Son equals? {0}", r.Equals(p));//true
            Console.WriteLine("Los objetos p y r tienen igual referencia? " + (ReferenceEquals(p, r) ? "sí" : "no"));//true
            // Written through p but visible through r, because only one object exists.
            p.nombre = "Carlos";
            Console.WriteLine("r.nombre {0}, p.nombre {1} los dos son iguales!!!", r.nombre, p.nombre);

            Console.WriteLine("¿Son equals? {0}", r.Equals(p));//true
            Console.WriteLine("Los objetos p y r tienen igual referencia? " + (ReferenceEquals(p, r) ? "sí" : "no"));//true
        }
        private static void U604()
        {
            //tipo primitivo esde tipo objeto no podemos crear un objeto nuevo, string...
            Console.WriteLine("----------------------------");
            Console.WriteLine("U604");
            Console.WriteLine("----------------------------");
            Console.WriteLine("Cadenas creadas con new");
            // new string builds a separate instance, so ReferenceEquals is false while ==, Equals
            // and CompareTo see equal text.
            string str1 = new string("Susana");
            string str2 = new string("Susana");
            Console.WriteLine("¿Son iguales con ==?: " + ((str1 == str2).ToString() ));//true
            // CompareTo returns an int: 0 for equal text, nonzero otherwise, not a bool.
            Console.WriteLine("¿Son iguales con CompareTo? {0} ", str1.CompareTo(str2));//true
            Console.WriteLine("¿Son iguales con Equals? {0}", str1.Equals(str2));//true
            Console.WriteLine("¿Tienen la misma referencia? :" + (ReferenceEquals(str1, str2)).ToString());//false
            // Copies the reference, so both names point to the same string object.
            str1 = str2;//ahora tienen la misma referencia he igualado a referencia de memoria
            Console.WriteLine("str1  {0}, str2 {1}  son iguales?", str1, str2);
            Console.WriteLine("¿Son equals? {0}", str1.Equals(str2));//tipo por valor true útil
            Console.WriteLine("Los objetos str1 y str2 tienen igual referencia? " + (ReferenceEquals(str1, str2) ? "sí" : "no"));//true
            // Rebinds only str2; str1 still refers to "Susana", since strings are immutable.
            str2 = "Raquel";
            Console.WriteLine("str1  {0}, str2 {1}  son iguales?", str1, str2);
            Console.WriteLine("¿Son iguales con ==?: " + ((str1 == str2).ToString()));//false
            // Prints a nonzero number here because "Susana" and "Raquel" differ.
            Console.WriteLine("¿Son iguales con CompareTo? {0} ", str1.CompareTo(str2));//false
            Console.WriteLine("¿Son iguales con Equals? {0}", str1.Equals(str2));//false
            Console.WriteLine("¿Tienen la misma referencia? :" + (ReferenceEquals(str1, str2)).ToString());//false
        }
        private static void U605()
        {
            //un tipo string especial en el lenguaje esta prohibido -+
            Console.WriteLine("----------------------------");
            Console.WriteLine("U605");
            Console.WriteLine("----------------------------");
            Console.WriteLine("Cadenas creadas sin new");
            // Identical literals are interned, so both variables get the same instance and
            // ReferenceEquals is true.
            string str1 = "Susana";
            string str2 = "Susana";
            Console.WriteLine("¿Son iguales con == ?: " + ((str1 == str2).ToString()));//true
            Console.WriteLine("¿Son iguales con CompareTo? {0}", str1.CompareTo(str2));//true
            Console.WriteLine("¿Son iguales con Equals? {0}", str1.Equals(str2));//true
            Console.WriteLine("¿Tienen la misma referencia? :" + (ReferenceEquals(str1, str2)).ToString());//true la información no se duplica CLR
            Console.WriteLine("Modificamos ambas cadenas*");
            Console.WriteLine("**** añadir un prefijo X ***********");
            //añadimos un prefijo a ambas cadenas vamos a ver que no es posible modificar cadenas son prohibidas operador de concatenación
            str1 = "X" + str1;
            // Concatenation with a non-constant operand makes a new string at run time, so each
            // variable now refers to its own copy.
            str2 = "X" + str2;
            Console.WriteLine("¿Son iguales con == ?: " + ((str1 == str2).ToString()));//true
            Console.WriteLine("¿Son iguales con CompareTo? {0}", str1.CompareTo(str2));//true
            Console.WriteLine("¿Son iguales con Equals? {0}", str1.Equals(str2));//true
            // Contents stay equal ("XSusana"), but the two results are distinct objects, so this
            // is False.
            Console.WriteLine("¿Tienen la misma referencia? :" + (ReferenceEquals(str1, str2)).ToString());//false
            Console.WriteLine("***************");
        }
        private static void U606()
        {
            //Métodos de la clase Object -> Hashcode
            //Hashcode: es un identificador entero diferente para cada objeto creado
            Console.WriteLine("----------------------------");
            Console.WriteLine("U606");
            Console.WriteLine("----------------------------");
            Console.WriteLine("Creamos varios objetos y obtenemos su hashcode");
            string str5 = "¿Qué hashcode tengo? ";
            Persona p3 = new Persona();
            // p3bis aliases p3, so both lines print the same hash code; p4 is a separate object.
            Persona p3bis= p3;
            Persona p4 = new Persona();
            int int1 = 8;
            float f1 = 3.55f;
            char ch1 = 'b';
            Console.WriteLine("str5   : hashcode valor:"+str5.GetHashCode());
            // Persona does not override GetHashCode, so the value comes from object identity, not
            // from nombre.
            Console.WriteLine("p3     : hashcode valor:" + p3.GetHashCode());
            Console.WriteLine("p3bis  : hashcode valor:" + p3bis.GetHashCode());
            Console.WriteLine("p4     : hashcode valor:" + p4.GetHashCode());
            // For int the hash code is the value itself, so this prints 8.
            Console.WriteLine("int1   : hashcode valor:" + int1.GetHashCode());
            Console.WriteLine("f1     : hashcode valor:" + f1.GetHashCode());
            Console.WriteLine("ch1    : hashcode valor:" + ch1.GetHashCode());

            Console.WriteLine("***************");
        }
    }
}
