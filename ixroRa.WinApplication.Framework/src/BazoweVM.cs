/*
 * Base view models for DevExpress POCO views. BaseViewModel looks up services, holds the parameter
 * passed in on navigation, and runs setup through a tree of child view models. DetailViewModel
 * checks entities and shows any errors in a message box. DetailViewModel<TEntity> takes its mode,
 * context and entity from a DetailViewParameter and saves through the DbContext behind a wait
 * form. PickViewModel<TEntity> opens a list window in selection mode and keeps the entity the user
 * picks. DetailsViewModel reloads its list whenever its Master changes. The setup order is
 * InitViewModel, then KonfigurujUC, where derived overrides read the parameter before calling
 * base, which runs Konfiguruj and then the children.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using Dravodor.Wspolne.Uzytki.Services;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using CommandAttribute = DevExpress.Mvvm.DataAnnotations.CommandAttribute;
using ICreationInfo = ixroRa.Common.Utils.ICreationInfo;

namespace ixroRa.WinApplication.Framework
{
    [POCOViewModel()]
    public abstract class PickViewModel<TEntity> : PickViewModel
        where TEntity : class
    {
        BaseParameter _ListParameter;

        public TEntity Selected
        {
            get
            {
                // Parameter dla SupportParameter zawsze musi być tego samego typu. Stąd użycie typeof()
                if (this.SelectedObj is Type)
                    return default(TEntity);

                // Any value that is neither a Type nor a TEntity makes this cast throw
                // InvalidCastException.
                return (TEntity)this.SelectedObj;
            }

            set
            {
                // Null is stored as typeof(TEntity), and the getter maps that back to
                // default(TEntity).
                if (value == null)
                    this.SelectedObj = typeof(TEntity);
                else
                    this.SelectedObj = value;
            }
        }

        public PickViewModel()
        {
            // Goes through the setter, so SelectedObj starts out holding the typeof(TEntity)
            // placeholder rather than null.
            this.Selected = default(TEntity);
        }

        protected virtual String ListPageKey()
        {
            // Takes the name of the class one level above the runtime type. For example,
            // XWyborViewModel becomes Form_XWyborViewModel, then Form_X. A name such as XViewModel
            // becomes Form_X.
            String pageKey = this.GetType().BaseType.Name;
            String correctingValue = "Form_";
            String correctingValue2 = "WyborViewModel";

            pageKey = correctingValue + pageKey;

            if (pageKey.EndsWith(correctingValue2))
                return pageKey.Replace(correctingValue2, String.Empty);

            correctingValue2 = "ViewModel";

            if (pageKey.EndsWith(correctingValue2))
                return pageKey.Replace(correctingValue2, String.Empty);

            // A class name that ends in neither suffix has no window key, so opening the list
            // throws.
            throw new NotImplementedException();
        }

        protected virtual BaseParameter CreateListParameter()
        {
            // Opens the list in selection mode with the current entity preselected. When nothing
            // is chosen, that entity is null.
            return new ListViewParameter<TEntity>
            {
                EnableSelection = true,
                SelectedEntity = this.Selected
            };
        }

        protected virtual TEntity GetResult(BaseParameter parameter)
        {
            // Only a BaseParameter<TEntity> can carry the typed result; any other parameter type
            // throws.
            if (parameter is BaseParameter<TEntity>)
                return ((BaseParameter<TEntity>)parameter).Result;

            throw new NotImplementedException();
        }

        [Command()]
        public override void SelectEntity()
        {
            // The parameter is created once and then reused, so SelectedEntity reflects the
            // selection at the first opening only.
            if (this._ListParameter == null)
                this._ListParameter = this.CreateListParameter();

            // Clears the result before each opening, so a result left over from an earlier pick is
            // not taken as a new choice.
            this._ListParameter.SetResult(null);

            this.WindowService.Show(this.ListPageKey(), null, this._ListParameter, this);

            // A null result means the list gave no choice, and the current selection is kept.
            if (this._ListParameter.GetResult() != null)
                this.Selected = this.GetResult(this._ListParameter);
        }

        protected virtual bool CanSelectEntity()
        {
            // Under the POCO Can<Command> convention, this disables SelectEntity in Browse mode.
            return this.Mode != DetailViewMode.Browse;
        }

        [Command()]
        public override void DeleteEntity()
        {
            // Uses the setter, so the selection goes back to the typeof(TEntity) placeholder.
            this.Selected = null;
        }

        protected virtual bool CanDeleteEntity()
        {
            return this.Selected != null && this.Mode != DetailViewMode.Browse;
        }

        [Command(false)]
        internal override Type GetEntityType()
        {
            return typeof(TEntity);
        }
    }

    [POCOViewModel()]
    public abstract class BaseViewModel : ISupportParameter
    {
        /// <summary>
        /// Each service property resolves its service through GetService on every access; nothing
        /// is cached.
        /// </summary>
        protected IObslugaBleduBazowa ObslugaBledu
        {
            get { return this.GetService<IObslugaBleduBazowa>(); }
        }

        protected IWindowService WindowService
        {
            // Uses the DELPHI_COM_WINDOW_SERVICE window service when one is registered, and falls
            // back to the modal one otherwise.
            get { return this._WindowService ?? this.ModalWindowService; }
        }

        protected IWindowService _WindowService
        {
            get { return this.GetService<IWindowService>(ServiceKey.DELPHI_COM_WINDOW_SERVICE); }
        }

        protected IWindowService ModalWindowService
        {
            get { return this.GetService<IWindowService>(ServiceKey.MODAL_WINDOW_SERVICE); }
        }

        protected IWaitFormService WaitFormService
        {
            get { return this.GetService<IWaitFormService>(); }
        }

        /// <summary>
        /// The POCO runtime type overrides ServiceProperty getters to return the registered
        /// service; this base getter only throws.
        /// </summary>
        [ServiceProperty()]
        public virtual ICurrentWindowService _CurrentWindowService
        {
            get { throw new NotSupportedException(); }
        }

        [ServiceProperty()]
        public virtual IMessageBoxService _MessageBoxService
        {
            get { throw new NotSupportedException(); }
        }

        protected IParametryAplikacji ParametryST
        {
            get
            {
                // If no IParametryBazowe service exists, it falls back to ParametryApp. That is
                // null when no IParametryAplikacjiService is registered.
                IParametryAplikacji p = this.GetService<IParametryBazowe>();

                if (p == null)
                    p = this.ParametryApp;

                return p;
            }
        }

        protected ParametryAplikacji ParametryApp
        {
            get { return this.GetService<IParametryAplikacjiService>()?.GetParametry(); }
        }

        public virtual DetailViewMode Mode { get; set; }

        public virtual bool IsBusy { get; set; }

        object _ParameterObj;

        public virtual object Parameter
        {
            get { return this._ParameterObj; }
            set { this._ParameterObj = value; }
        }

        protected T GetParameter<T>()
        {
            // A direct cast: a parameter of the wrong type throws InvalidCastException.
            return (T)this._ParameterObj;
        }

        protected T GetParameter<T>(Func<ParameterCOM, T> parameterConverter)
        {
            // A ParameterCOM is converted by the caller's function; any other parameter is cast
            // directly.
            if (this._ParameterObj is ParameterCOM)
                return parameterConverter.Invoke((ParameterCOM)this._ParameterObj);
            else
                return this.GetParameter<T>();
        }

        [Command()]
        public virtual void InitViewModel()
        {
            // This is the entry command that starts the KonfigurujUC chain for this view model and
            // its children.
            this.KonfigurujUC();
        }

        protected void ObsluzBlad(Exception ex)
        {
            this.ObslugaBledu.ObsluzBlad(ex);
        }

        internal List<BaseViewModelInfo> ChildVMList;

        protected TViewModel CreateChildViewModel<TViewModel>(System.String vmName = null)
            where TViewModel : BaseViewModel, new()
        {
            // The child is built through ViewModelSource so that it gets POCO behaviour, and this
            // view model is set as its parent.
            var childVM = ViewModelSource.Create<TViewModel>().SetParentViewModel(this);

            // A null or whitespace name is stored as an empty string. Names are not checked for
            // duplicates.
            if (String.IsNullOrWhiteSpace(vmName))
                vmName = System.String.Empty;

            if (ChildVMList == null)
                ChildVMList = new List<BaseViewModelInfo>();

            ChildVMList.Add(new BaseViewModelInfo(childVM, typeof(TViewModel), vmName));

            return childVM;
        }

        [Command(false)]
        protected virtual void Konfiguruj() { }

        [Command(false)]
        protected virtual void KonfigurujUC()
        {
            // This view model's own Konfiguruj runs first. Each child then gets this Mode and
            // configures its own subtree recursively.
            this.Konfiguruj();

            if (this.ChildVMList != null)
            {
                for (int i = 0; i < this.ChildVMList.Count; i++)
                {
                    this.ChildVMList[i].ViewModel.Mode = this.Mode;
                    this.ChildVMList[i].ViewModel.KonfigurujUC();
                }
            }
        }
    }

    [POCOViewModel()]
    public abstract class DetailsViewModel<TMaster, TEntity> : ListViewModel<TEntity>, IDetailsViewModel<TMaster>
        where TEntity : class
    {
        public virtual TMaster Master { get; set; }

        protected virtual void OnMasterChanged()
        {
            // CanDodaj depends on Master, so the command's CanExecute state is refreshed. Under
            // the POCO On<Property>Changed convention, this runs when Master changes.
            this.RaiseCanExecuteChanged(vm => vm.Dodaj());
            // The list is always cleared first, so a null Master leaves it empty.
            this.EntityList.Clear();

            if (this.Master != null)
            {
                IEnumerable<TEntity> elem = this.GetEntities();
                this.EntityList.AddRange(elem);
            }
        }

        protected override bool CanDodaj()
        {
            return this.Master != null;
        }
    }
    [POCOViewModel()]
    public abstract class DetailViewModel : BaseViewModel
    {
        [Command()]
        public abstract void Zapisz();

        public virtual ICollection<ValidationResult> ValidationResults { get; set; }

        protected void OnValidationResultsChanged()
        {
            if (this.ValidationResults == null)
                return;

            if (this.ValidationResults.Count > 0)
            {
                // Error messages are joined with a blank line between them. An empty collection
                // shows nothing.
                String komunikat = String.Join("\n\n", this.ValidationResults.Select(error => error.ErrorMessage));
                this._MessageBoxService.ShowError(komunikat);
            }
        }

        protected bool TryValidate(Object entity)
        {
            var context = new ValidationContext(entity, null, null);
            var errors = new List<ValidationResult>();
            // Passing true checks all property attributes, not only Required ones.
            bool valid = Validator.TryValidateObject(entity, context, errors, true);

            // Setting ValidationResults triggers OnValidationResultsChanged, which shows any
            // errors.
            this.ValidationResults = errors;
            return valid;
        }
    }

    [POCOViewModel()]
    public abstract class DetailViewModel<TEntity> : DetailViewModel
        where TEntity : class
    {
        DbContext _Context;

        protected virtual Boolean ContextRequired
        {
            get { return this.Mode != DetailViewMode.Browse; }
        }

        public virtual TEntity _Entity { get; set; }

        protected override void KonfigurujUC()
        {
            // The mode, context and entity are read before base.KonfigurujUC, so Konfiguruj and
            // the child view models already see the mode from the parameter.
            var parameter = this.GetParameter<DetailViewParameter<TEntity>>();

            this.Mode = parameter.Mode;
            this._Context = parameter.Context;
            this._Entity = parameter.Entity;

            base.KonfigurujUC();
        }

        public Boolean Result
        {
            set
            {
                // The value is written into the parameter, so the code that opened the window can
                // read it.
                this.GetParameter<DetailViewParameter<TEntity>>().Result = value;
            }
        }

        private bool TryValidate()
        {
            // An entity that does not implement IValidatableObject is not validated at all and
            // counts as valid.
            return !(this._Entity is IValidatableObject) ||
                   this.TryValidate(this._Entity);
        }

        protected Boolean SaveChanges()
        {
            if (this.Mode == DetailViewMode.Insert)
            {
                var ic = this._Entity as ICreationInfo;

                if (ic != null)
                {
                    // The creator and time are stamped before validation. IdUzytkownika.Value
                    // throws InvalidOperationException when no user id is set.
                    ic.IdUtworzyl = this.ParametryST.IdUzytkownika.Value;
                    ic.DataUtworzenia = DateTime.Now;
                }
            }

            if (this.TryValidate())
            {
                try
                {
                    this.WaitFormService.ShowWaitForm();
                    // The inner finally closes the wait form before the outer catch passes the
                    // exception to ObsluzBlad and returns false.
                    try
                    {
                        this.ZapiszRekord();
                    }
                    finally
                    {
                        this.WaitFormService.CloseWaitForm();
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    this.ObsluzBlad(ex);
                    return false;
                }
            }
            else
                return false;
        }

        protected virtual void ZapiszRekord()
        {
            // By default this commits every pending change in the context received from the
            // parameter.
            this._Context.SaveChanges();
        }

        [Command()]
        public override void Zapisz()
        {
            // The result is set and the window closed only on success; a failed save or failed
            // validation leaves the window open.
            if (this.SaveChanges())
            {
                this.Result = true;
                this._CurrentWindowService.Close();
            }
        }
    }
}
