/*
 * Pairs a barcode with a manufacturer, joined to Producto on BarCode.
 */
namespace CS_Unidad_17
{
    public class ExtraDescripcion
    {
        public int BarCode { get; set; }
        public string Fabricante { get; set; }
    }
}
