/*
 * Input-only argument: Zwrotny is false, so its value is never overwritten.
 */
namespace ObslugaKOLEx2
{
    public class ParametrCom<T> : ParametrTypCom<T>
    {
        public ParametrCom(T wartosc)
            : base(wartosc, false)
        {
        }
    }
}
