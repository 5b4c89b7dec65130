/*
 * Declares a report type that adds nothing to its base class and inherits all of its behavior
 * unchanged.
 */
namespace ixroRa.WinApplication.Reports
{
    public class RaportWykonanieAmortyzacji : RaportPlanAmortyzacji
    {
        public RaportWykonanieAmortyzacji()
        {
        }
    }
}
