/*
 * Base wrapper for an argument to WywolajMetode, holding the value as object and a fixed flag
 * saying whether the call's result is written back.
 */
namespace ObslugaKOLEx2
{
    public abstract class ParametrBazowyCom
    {
        protected object _Wartosc;
        bool _Zwrotny;

        public ParametrBazowyCom(object wartosc, bool zwrotny)
        {
            _Wartosc = wartosc;
            _Zwrotny = zwrotny;
        }

        public object WartoscObj
        {
            get { return _Wartosc; }
            set { _Wartosc = value; }
        }

        public bool Zwrotny
        {
            get { return _Zwrotny; }
        }
    }
}
