/*
 * A plain data class with no logic: two Guid ids, an int year and month, and five decimal amounts.
 * AmortyzacjaTypeConfiguration maps it to table dbo.PLAN_AMORTYZACJI.
 */
using System;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Rok and Miesiac are plain ints with no range check here. Together with IdSrodka and
    /// IdRodzajuAmort they form the composite key, so the mapped table holds only one row per
    /// asset, type, year and month.
    /// </summary>
    public class Amortyzacja
    {
        //ID_SRODKA          
        public Guid IdSrodka { get; set; }              

        //ID_RODZAJU_AMORT 
        public Guid IdRodzajuAmort { get; set; }       

        //ROK  INT          
        public int Rok { get; set; }                   
                                                         
        //MIESIAC INT       
        public int Miesiac { get; set; }                
                                                        
        //WARTOSC_POCZATKOWA      DECIMAL(18,2) 
        public decimal WartoscPoczatkowa { get; set; }  
                                                         
        //WARTOSC_BIEZACA    DECIMAL(18,2)       
        public decimal WartoscBiezaca { get; set; }     
                                                        
        //WARTOSC_AMORT      DECIMAL(18,2)        
        public decimal WartoscAmort { get; set; }       
                                                         
        //WARTOSC_UMORZ      DECIMAL(18,2)        
        public decimal WartoscUmorz { get; set; }        
                                                         
        //DOTYCHCZAS_UMORZ    DECIMAL(18,2)       
        public decimal DotychczasUmorz { get; set; }     
    }
}
