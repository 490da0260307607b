/*
 * Keeps nine fixed products in an in-memory list: the constructor fills it and AccederCatálogo
 * returns it for LINQ queries. Each new instance builds its own list, so instances never share
 * products.
 */
using System.Collections.Generic;

namespace CS_Unidad_17
{
    public class Catálogo
    {
        private List<Producto>_catálogo = new List<Producto>();
        /// <summary>
        /// Returns the list instance itself, typed as IEnumerable rather than copied, so queries
        /// see the products in insertion order.
        /// </summary>
        public IEnumerable<Producto> AccederCatálogo()
        {
            return _catálogo;
        }
        #region métodos públicos

        public Catálogo()
        { // simulo una BD
            // Barcodes come in hundreds blocks: 1xx holds five products, 2xx two and 3xx two; the
            // queries filter on 199 and divide by 100 along these blocks.
            _catálogo.Add (new Producto () {BarCode=100, Descripción="Ordenador", Precio=400.99F});
            _catálogo.Add(new Producto() { BarCode = 101, Descripción = "Teclado", Precio = 32.99F });
            _catálogo.Add(new Producto() { BarCode = 102, Descripción = "Ratón", Precio = 9.00F });
            _catálogo.Add(new Producto() { BarCode = 103, Descripción = "Monitor 22", Precio = 120.50F });
            _catálogo.Add(new Producto() { BarCode = 104, Descripción = "Monitor 27", Precio = 190.50F });
            _catálogo.Add(new Producto() { BarCode = 200, Descripción = "Smart Phone", Precio = 210.50F });
            _catálogo.Add(new Producto() { BarCode = 201, Descripción = "Funda", Precio = 5.00F });
            _catálogo.Add(new Producto() { BarCode = 300, Descripción = "Libro C#", Precio = 24.99F });
            _catálogo.Add(new Producto() { BarCode = 301, Descripción = "Libro VB.NET", Precio = 19.99F });
        }

        #endregion
    }
}
