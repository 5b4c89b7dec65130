/*
 * Edits one PotwierdzenieStanuPsdKonfig: bindingSource feeds the date editor's Pspk_Stan_Na_Dzien
 * field, and the view model's _Entity is the object behind bindingSource.
 */
using System.Windows.Forms;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Properties;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
    public partial class Form_PotwierdzeniaStanuPSDSzczegoly : DXDetailForm
    {
        public Form_PotwierdzeniaStanuPSDSzczegoly()
        {
            InitializeComponent();
        }

        protected override void InitializeBindings()
        {
            // Points bindingSource at vm._Entity, so the panel's controls show and edit that
            // entity.
            this.InitializeBindings<PotwierdzeniaStanuPSDSzczegolyViewModel>()
                .SetObjectDataSourceBinding<PotwierdzenieStanuPsdKonfig>(bindingSource, vm => vm._Entity);
        }
    }

    /// <summary>
    /// Its body is empty, so all behaviour comes from DetailViewModel for this entity type.
    /// </summary>
    [POCOViewModel]
    public class PotwierdzeniaStanuPSDSzczegolyViewModel : DetailViewModel<PotwierdzenieStanuPsdKonfig>
    {
        public PotwierdzeniaStanuPSDSzczegolyViewModel()
            : base()
        {
        }
    }
}
