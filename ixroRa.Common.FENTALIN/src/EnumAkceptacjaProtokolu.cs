/*
 * Lists the acceptance states of a protocol, including rejection, numbered 0 to 3.
 */
namespace ixroRa.Common.FENTALIN
{
    public enum EnumAkceptacjaProtokolu { Akceptacja, BrakAkceptacji, NiePodlegaAkceptacji, Odrzucony };
}
