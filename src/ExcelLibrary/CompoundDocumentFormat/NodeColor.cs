/*
 * Two byte constants, Red as 0 and Black as 1, hidden from COM by ComVisible(false).
 */
namespace ExcelLibrary.CompoundDocumentFormat
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class NodeColor
    {
        public const byte Red = 0;
        public const byte Black = 1;
    }
}
