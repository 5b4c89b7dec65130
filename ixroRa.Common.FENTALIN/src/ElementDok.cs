/*
 * A plain data class for one row of dbo.ELEMENTY_DOK, linking a document to an item through four
 * Guid ids and two strings.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// NumerInwentarzowy is stored in column NUMER_EWIDENCYJNY and Charakterystyka in column OPIS.
    /// </summary>
    public class ElementDok
    {
        //ID_DOKUMENTU  
        public Guid IdDokumentu { get; set; }

        //ID_SRODKA   
        public Guid IdSrodka { get; set; }

        //ID_ELEMENTU_DOK_ALT  
        public Guid IdElementuDokAlt { get; set; }

        //ID_GRUPY_SR   
        public Guid IdGrupySr { get; set; } 

        //ID_TYPU_WLASNOSCI 
        public Guid IdTypuWlasnosci { get; set; }

        //NUMER_EWIDENCYJNY VARCHAR(21)      
        public string NumerInwentarzowy { get; set; }       

        //OPIS VARCHAR(200)     
        public string Charakterystyka { get; set; }
    }
}
