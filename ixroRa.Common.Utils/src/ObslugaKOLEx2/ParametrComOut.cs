/*
 * Output argument that starts at default(T), or at an empty string when T is string.
 */
namespace ObslugaKOLEx2
{
    public class ParametrComOut<T> : ParametrTypCom<T>
    {
        public ParametrComOut()
            : base(default(T), true)
        {
            if (typeof(T) == typeof(string))
                _Wartosc = string.Empty;
        }
    }
}
