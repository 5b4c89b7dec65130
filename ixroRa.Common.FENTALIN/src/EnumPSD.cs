/*
 * Three-way PSD classification with implicit values 0, 1 and 2.
 */
namespace ixroRa.Common.FENTALIN
{
    public enum EnumPSD { ZawieraPSD, PunktPSD, NiePSD };
}
