/*
 * Defines six named constants, valued 0 through 5 by default.
 */
using Xml2CSharp;

namespace MagodelVirtuale
{
    public enum TIPO_MAGO
    {
        QRSHIRT1,
        QRSHIRT2,
        QRNOME,
        QRGOOGLE,
        FUTURO,
        DICONOME
    }
}
