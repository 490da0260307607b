/*
 * Asserts that the stored value is zero; Debug.Assert is conditional on DEBUG, so release builds
 * skip the check.
 */
using System.Diagnostics; //Necesario para Debug

namespace CS_Unidad_18
{
    class TestAssert
    {
        private int valor = 0;
        public TestAssert(int i)
        {
            valor = i;
        }

        public void ComprobarAlgo()
        {
            Debug.Assert(valor == 0, "Error: Valor no es cero");
        }
    }
}
