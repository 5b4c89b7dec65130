/*
 * View state store whose objects are read and written by name, with an existence check.
 */
namespace ixroRa.Common.Framework
{
  public  interface IStanWidokuBazowy
  {
    object this[string nazwaObiektu] { get; set;  }
    bool Istnieje(string nazwaObiektu);
  }
}
