/*
 * Base for view models whose data is an IListSource that the subclass produces. Refresh reloads
 * the data behind a wait form. TryRefresh does the same but sends any exception to ObsluzBlad
 * instead of throwing it.
 */
using System;
using DevExpress.Mvvm.DataAnnotations;

namespace ixroRa.WinApplication.Framework.ViewModels
{
    [POCOViewModel]
    public abstract class ListSourceViewModel : BaseViewModel
    {
        protected abstract System.ComponentModel.IListSource GetListSource();

        public virtual System.ComponentModel.IListSource ListSource { get; set; }

        [Command]
        public void Refresh()
        {
            WaitFormService.ShowWaitForm();
            // The finally block closes the wait form even when GetListSource throws, so the form
            // does not stay open after a failure.
            try
            {
                ListSource = GetListSource();
            }
            finally
            {
                WaitFormService.CloseWaitForm();
            }
        }

        [Command]
        public void TryRefresh()
        {
            try
            {
                Refresh();
            }
            catch (Exception e)
            {
                ObsluzBlad(e);
            }
        }
    }
}
