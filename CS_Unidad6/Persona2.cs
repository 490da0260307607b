namespace CS_Unidad6
{
    public class Persona2
    {
        public string nombre;
       /// <summary>
       /// Null or non-Persona2 arguments give false; two null nombre values compare equal.
       /// </summary>
       public override bool Equals(object obj) //cambiar el método heredado 
        {
            Persona2 p = obj as Persona2; //realizamos un cast
            if (p == null) return false;
            return (this.nombre == p.nombre);//operador relacional ==
        }
    }
}
