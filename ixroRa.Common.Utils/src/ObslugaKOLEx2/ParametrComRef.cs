/*
 * Argument passed in with a value and overwritten with the call's result.
 */
namespace ObslugaKOLEx2
{
    public class ParametrComRef<T> : ParametrTypCom<T>
    {
        public ParametrComRef(T wartosc)
            : base(wartosc, true)
        {
        }
    }
}
