/*
 * Edits one JpkST record: the editors built by InitializeComponent bind to fields of
 * bindingSource, and InitializeBindings links that source to the view model's _Entity.
 */
using Dravodor.Wspolne.Uzytki;
using ixroRa.WinApplication.Framework;
using ixroRa.Common.Models;
using ixroRa.WinApplication.ViewModels;
using System.Linq.Expressions;
using DevExpress.XtraBars;
using ixroRa.Common.Utils;
using ObslugaKOLEx2.JPK;

namespace ixroRa.WinApplication
{
    public partial class Form_JednolityPlikKontrolnySTSzczegoly : ixroRa.WinApplication.Framework.DXDetailForm
    {
        public Form_JednolityPlikKontrolnySTSzczegoly()
        {
            InitializeComponent();
        }

        protected override void InitializeBindings()
        {
            // The designer gives bindingSource only the JpkST type, so this call supplies the
            // object the editors actually read and write.
            base.InitializeBindings<JednolityPlikKontrolnySTSzczegolyViewModel>()
                .SetObjectDataSourceBinding<JpkST>(this.bindingSource,
                                                       vm => vm._Entity);
        }
    }
}
