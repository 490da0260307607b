/*
 * Product record with barcode, description and float price for queries.
 */
namespace CS_Unidad_17
{
    public class Producto
    {
        public int BarCode { get; set; }
        public string Descripción { get; set; }
        public float Precio { get; set; }
    }
}
