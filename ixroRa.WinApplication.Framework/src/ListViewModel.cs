/*
 * Provides a generic list screen over entities of one type: it loads them through an abstract
 * loader into a bindable list and opens detail windows to browse, insert and edit them. It also
 * deletes the selected entity after confirmation, and can act as a single- or multi-select picker
 * that returns its choice to the caller. The Parameter setter decides which of these modes is
 * active, and selection changes re-evaluate the command availability checks. Database contexts are
 * created per operation through a factory service looked up by the entity's type name.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.Common.Utils.DB;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;

namespace ixroRa.WinApplication.Framework
{
    [POCOViewModel]
    public abstract class ListViewModel<TEntity> : BaseViewModel
          where TEntity : class
    {
        /// <summary>
        /// Subclasses supply the rows; Refresh calls this and copies the result into EntityList.
        /// </summary>
        protected abstract IEnumerable<TEntity> GetEntities();


        private IDatabaseContextFactory DatabaseContextFactory
        {
            get
            {
                // The key is derived from the entity type's short name, so a type named Order
                // resolves "DbContextFactory:Order". The lookup runs on every access, and a null
                // result makes the context-using operations below behave differently.
                string serviceKey = "DbContextFactory:" + typeof(TEntity).Name;
                return this.GetService<IDatabaseContextFactory>(serviceKey);
            }
        }


        public virtual Boolean EnableSelection { get; set; }

        public virtual Boolean MultiSelect { get; set; }

        public virtual Boolean EnableBrowse { get; set; } = true;

        public virtual Boolean EnableInserts { get; set; } = true;

        public virtual Boolean EnableEdits { get; set; } = true;

        public virtual Boolean EnableDeletes { get; set; } = true;

        public virtual TEntity SelectedEntity { get; set; }

        public virtual List<TEntity> SelectedEntities { get; set; }

        protected virtual void OnSelectedEntityChanged()
        {
            // The Can methods for browse, edit and delete read only SelectedEntity, so they are
            // re-evaluated on every selection change.
            this.RaiseCanExecuteChanged(vm => vm.Przegladaj());
            this.RaiseCanExecuteChanged(vm => vm.Edytuj());
            this.RaiseCanExecuteChanged(vm => vm.Usun());
            // In multi-select mode Wybierz depends on SelectedEntities instead, which is handled
            // by OnSelectedEntitiesChanged.
            if (!this.MultiSelect)
                this.RaiseCanExecuteChanged(vm => vm.Wybierz());
        }

        protected virtual void OnSelectedEntitiesChanged()
        {
            if (this.MultiSelect)
                this.RaiseCanExecuteChanged(vm => vm.Wybierz());
        }


        /// <summary>
        /// The collection instance never changes; it is refilled in place so that bound controls
        /// keep the same source.
        /// </summary>
        public BindingList<TEntity> EntityList { get; }


        public ListViewModel()
        {
            this.EntityList = new BindingList<TEntity>();
            this.SelectedEntities = new List<TEntity>();
        }

        public override Object Parameter
        {
            get { return base.Parameter; }
            set
            {
                base.Parameter = value;

                // Without a parameter the screen is a plain editor: every CRUD action is on and
                // picking is off.
                if (value == null)
                {
                    this.EnableBrowse = true;
                    this.EnableInserts = true;
                    this.EnableEdits = true;
                    this.EnableDeletes = true;
                    this.EnableSelection = false;
                    this.MultiSelect = false;
                }
                else
                {
                    // A ListViewParameter copies its flags but always forces single selection.
                    if (value is ListViewParameter<TEntity>)
                    {
                        var parameter = this.GetParameter<ListViewParameter<TEntity>>();

                        this.EnableBrowse = parameter.EnableBrowse;
                        this.EnableInserts = parameter.EnableInserts;
                        this.EnableEdits = parameter.EnableEdits;
                        this.EnableDeletes = parameter.EnableDeletes;
                        this.EnableSelection = parameter.EnableSelection;
                        this.MultiSelect = false;
                    }
                    else
                    {
                        // Any other non-null value is read as a CheckedListParameter: browse only,
                        // and multi-select follows EnableSelection.
                        var parameter = this.GetParameter<CheckedListParameter<TEntity>>();

                        this.EnableBrowse = true;
                        this.EnableInserts = false;
                        this.EnableEdits = false;
                        this.EnableDeletes = false;
                        this.EnableSelection = parameter.EnableSelection;
                        this.MultiSelect = parameter.EnableSelection;
                    }
                }

                // CanWybierz depends on Parameter, EnableSelection and MultiSelect, all of which
                // may have just changed.
                this.RaiseCanExecuteChanged(vm => vm.Wybierz());
            }
        }

        protected void SetEntities(IEnumerable<TEntity> entities)
        {
            // Clearing first makes a refresh replace the rows rather than append to them.
            this.EntityList.Clear();
            this.EntityList.AddRange(entities);
        }

        [Command(false)]
        protected TEntity Locate(Func<TEntity, Boolean> predicate)
        {
            // The first match wins; when nothing matches, the current selection is left untouched
            // and null is returned.
            TEntity entity = this.EntityList.FirstOrDefault(predicate);
            if (entity != null)
                this.SelectedEntity = entity;
            return entity;
        }

        [Command(false)]
        public virtual TEntity Locate(TEntity entity)
        {
            return null;
        }

        [Command]
        public void Refresh()
        {
            this.WaitFormService.ShowWaitForm();
            try
            {
                // The finally block closes the wait form even when loading throws, and the
                // exception still propagates to the caller.
                IEnumerable<TEntity> entities = this.GetEntities();
                this.SetEntities(entities);
                // After a reload the previous checked items are reapplied from the parameter
                // through SetSelection, which does nothing unless a subclass overrides it.
                if (MultiSelect)
                {
                    var parameter = this.GetParameter<CheckedListParameter<TEntity>>();
                    if (parameter != null)
                        SetSelection(parameter.SelectedEntities);
                }
            }
            finally
            {
                this.WaitFormService.CloseWaitForm();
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
                // Any failure of Refresh is handed to ObsluzBlad instead of escaping the command.
                ObsluzBlad(e);
            }
        }

        [Command(false)]
        public void Refresh(Func<TEntity, Boolean> predicate)
        {
            this.Refresh();
            if (predicate != null)
                this.Locate(predicate);
        }

        [Command(false)]
        public void Refresh(TEntity selectedEntity)
        {
            this.Refresh();
            if (selectedEntity != null)
            {
                this.Locate(selectedEntity);
            }
        }

        virtual protected String DetailPageKey()
        {
            // The name comes from the runtime type's direct base class. For example, a base named
            // XListaViewModel gives Form_XSzczegoly, and XViewModel gives Form_XSzczegoly as well.
            // Any other suffix throws.
            String className = "Form_" + this.GetType().BaseType.Name;
            var src = "ListaViewModel";
            var dest = "Szczegoly";
            if (className.EndsWith(src))
            {
                return className.Replace(src, dest);
            }
            src = "ViewModel";
            if (className.EndsWith(src))
            {
                return className.Replace(src, dest);
            }
            throw new NotImplementedException();
        }

        virtual protected Boolean ShowDetail(TEntity entity, DetailViewMode mode)
        {
            var param = new DetailViewParameter<TEntity>()
            {
                Result = false,
                Mode = mode,
                Entity = entity,
            };
            // When no factory service is registered, context is null and the null-conditional
            // calls skip every database step, so the detail window gets a null Context.
            using (var context = DatabaseContextFactory?.CreateDbContext())
            {
                switch (mode)
                {
                    case DetailViewMode.Insert:
                        // Insert adds and Edit attaches the entity, so the detail view edits it
                        // under this context's change tracking; Browse does neither.
                        context?.Set<TEntity>().Add(entity);
                        break;
                    case DetailViewMode.Edit:
                        context?.Set<TEntity>().Attach(entity);
                        break;
                }

                param.Context = context;

                this.WindowService.Show(DetailPageKey(), parameter: param, pOCOViewModelOwner: this);

                // The context is detached from the parameter before the using block disposes it.
                param.Context = null;

                switch (mode)
                {
                    case DetailViewMode.Insert:
                    case DetailViewMode.Edit:
                        // When the detail view did not report success, changes to the entity are
                        // rolled back through the context so the list row stays unmodified.
                        if (!param.Result)
                            context?.RejectChanges(entity);
                        break;
                }
            }

            return param.Result;
        }

        [Command]
        public virtual void Przegladaj()
        {
            this.ShowDetail(this.SelectedEntity, DetailViewMode.Browse);
        }

        protected virtual Boolean CanPrzegladaj()
        {
            return this.SelectedEntity != null;
        }

        [Command]
        public virtual void Edytuj()
        {
            if (this.ShowDetail(this.SelectedEntity, DetailViewMode.Edit))
            {
                // ResetItem makes the BindingList raise a change notification, so bound controls
                // redraw the edited row.
                int index = this.EntityList.IndexOf(this.SelectedEntity);
                this.EntityList.ResetItem(index);
            }
        }

        protected virtual Boolean CanEdytuj()
        {
            return this.SelectedEntity != null;
        }

        virtual protected TEntity CreateEntity()
        {
            // Dodaj cannot work until a subclass overrides this to build a new entity.
            throw new NotImplementedException();
        }

        [Command]
        public virtual void Dodaj()
        {
            TEntity entity = this.CreateEntity();
            // The new entity is added to the list and selected only after the detail view reports
            // success; otherwise it is discarded.
            if (this.ShowDetail(entity, DetailViewMode.Insert))
            {
                this.EntityList.Add(entity);
                this.SelectedEntity = entity;

            }
        }

        protected virtual Boolean CanDodaj()
        {
            return true;
        }

        virtual protected Boolean DeleteEntity()
        {
            using (var context = DatabaseContextFactory?.CreateDbContext())
            {
                // Unlike ShowDetail, deletion requires a registered context factory and throws
                // without one.
                if (context == null)
                    throw new NotImplementedException();

                try
                {
                    TEntity entity = this.SelectedEntity;

                    // The entity is attached before it is removed, so the Remove step finds it
                    // tracked by this new context.
                    context.Set<TEntity>().Attach(entity);
                    context.Set<TEntity>().Remove(entity);

                    context.SaveChanges();
                    return true;
                }
                catch (Exception e)
                {
                    // Save errors are reported through ObsluzBlad, and false keeps the row in
                    // EntityList.
                    ObsluzBlad(e);
                    return false;
                }
            }
        }

        [Command]
        public virtual void Usun()
        {
            if (this._MessageBoxService.ShowQuestion("Czy chcesz usunąć pozycję ?", MessageButton.OKCancel) == MessageResult.OK)
            {
                WaitFormService.ShowWaitForm();
                try
                {
                    // The row leaves the list only when the database delete succeeded.
                    if (this.DeleteEntity())
                    {
                        this.EntityList.Remove(this.SelectedEntity);
                    }
                }
                finally
                {
                    WaitFormService.CloseWaitForm();
                }
            }
        }

        protected virtual Boolean CanUsun()
        {
            return this.SelectedEntity != null;
        }


        [Command]
        public virtual void Wybierz()
        {
            if (MultiSelect)
            {
                var parameter = this.GetParameter<CheckedListParameter<TEntity>>();
                // The caller's list is cleared and refilled, so the parameter object itself
                // carries the chosen items back.
                parameter.SelectedEntities.Clear();
                parameter.SelectedEntities.AddRange(this.SelectedEntities);
                parameter.Result = true;
            }
            else
            {
                var parameter = this.GetParameter<ListViewParameter<TEntity>>();
                // In single-select mode the selection is written to both Result and
                // SelectedEntity.
                parameter.Result = this.SelectedEntity;
                parameter.SelectedEntity = this.SelectedEntity;
            }

            (((ISupportParentViewModel)this).ParentViewModel as ISupportParameterDelphiCOM)?.SetResult();

            // The window closes only after the results are stored and the parent, if it implements
            // the interface, has been notified.
            this._CurrentWindowService.Close();
        }

        protected Boolean CanWybierz()
        {
            // Picking is disabled when the screen was opened without a parameter.
            if (this.Parameter == null)
                return false;
            Boolean result;
            if (this.MultiSelect)
                result = this.SelectedEntities.Count > 0;
            else
                result = this.SelectedEntity != null;

            // Non-short-circuit And on two booleans gives the same result as &&.
            return this.EnableSelection & result;
        }

        [Command]
        virtual public void OnClosing(System.ComponentModel.CancelEventArgs cancelEventArgs)
        {
        }

        virtual protected void SetSelection(IEnumerable<TEntity> selectedEntities)
        {
        }

    }
}
