/*
 * Exposes a base parameter's stored value as type T.
 */
namespace ObslugaKOLEx2
{
    public abstract class ParametrTypCom<T> : ParametrBazowyCom
    {
        public ParametrTypCom(T wartosc, bool zwrotny) : base(wartosc, zwrotny)
        {

        }

        /// <summary>
        /// Hides the base property, casting the stored object back to T on each read.
        /// </summary>
        public new T Wartosc { get { return (T)_Wartosc; } set { _Wartosc = value; } }
    }
}
