/*
 * Kinds of dialog: error, warning and information.
 */
namespace ixroRa.Common.Framework
{
  public enum TypOknaDialogowego
  {
    Blad,
    Ostrzezenie,
    Informacja
  }
}
