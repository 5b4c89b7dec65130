/*
 * A list parameter for UzytkownikST that adds two nullable flags, Aktywny and Obiegowka; null
 * leaves a flag unset.
 */
namespace ixroRa.WinApplication.ViewModels {
    using System;
    using ixroRa.Common.FENTALIN;
    using ixroRa.WinApplication.Framework;

    [Serializable]
    public class UzytkownicySTParameter : ListViewParameter<UzytkownikST>
    {
        public bool? Aktywny { get; set; }

        public bool? Obiegowka { get; set; }
    }
}
