/*
 * A view parameter made of a name and a string value, both null until set.
 */
namespace ixroRa.Common.Framework
{
  public  class ParametrWidoku
    {
        public ParametrWidoku()
        {
        }

        #region Pola
        public string Nazwa { get; set; }
        public string Wartosc { get; set; }
        #endregion
    }
}
