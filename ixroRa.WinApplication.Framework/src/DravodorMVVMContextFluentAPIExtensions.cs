/*
 * Fluent MVVMContext extensions that wire DevExpress grids and editors to a view model. They bind
 * a grid's data source, bind the focused grid row two-way to a view-model property, and route key
 * or editor-button events to commands. The binding methods return the same fluent API for
 * chaining. The command methods return the IDisposable from EventToCommand instead.
 */
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace ixroRa.WinApplication.Framework
{
    public static class DravodorMVVMContextFluentAPIExtensions
    {
        /// <summary>
        /// Binds the grid's DataSource to the selected view-model property; returns the fluent API
        /// for further bindings.
        /// </summary>
        public static MVVMContextFluentAPI<TViewModel> DbgBinding<TViewModel>(this MVVMContextFluentAPI<TViewModel> fluentAPI, GridControl dest, Expression<Func<TViewModel, object>> sourceSelectorExpression) where TViewModel : class
        {
            fluentAPI.SetBinding(dest, gc => gc.DataSource, sourceSelectorExpression);
            return fluentAPI;
        }

        public static MVVMContextFluentAPI<TViewModel> DbgBinding<TViewModel, TValue>(this MVVMContextFluentAPI<TViewModel> fluentAPI, ColumnView source, Expression<Func<TViewModel, TValue>> selectorExpression) where TViewModel : class where TValue : class
        {
            // View to model: the focused row object is cast with "as" to TValue, giving null for
            // other types. Model to view: FindRow looks up the entity's row handle and that handle
            // becomes focused.
            fluentAPI.WithEvent<ColumnView, FocusedRowObjectChangedEventArgs>(source, nameof(ColumnView.FocusedRowObjectChanged))
                .SetBinding(selectorExpression,
                            args => args.Row as TValue,
                            (gv, entity) => gv.FocusedRowHandle = gv.FindRow(entity));
            return fluentAPI;
        }

        public static IDisposable EnterKeyToCommand<TViewModel>(this MVVMContextFluentAPI<TViewModel> fluentAPI, object source, Expression<Action<TViewModel>> commandSelector)
            where TViewModel : class
        {
            // Only the Return key (Keys.Return, the same value as Keys.Enter) fires the command.
            // Other keys pass through.
            return fluentAPI.WithEvent<KeyEventArgs>(source, nameof(Control.KeyDown))
                            .EventToCommand(commandSelector, e => e.KeyCode == Keys.Return || e.KeyCode == Keys.Return);
        }

        public static IDisposable BtnClickToCommand<TViewModel>(this MVVMContextFluentAPI<TViewModel> fluentAPI, ButtonEdit edb, Expression<Action<TViewModel>> commandSelector, ButtonPredefines kind = ButtonPredefines.Ellipsis)
            where TViewModel : class
        {
            // Only the button whose Kind equals kind (Ellipsis by default) fires the command.
            // Other buttons on the same editor are ignored.
            return fluentAPI.WithEvent<ButtonPressedEventArgs>(edb, nameof(ButtonEdit.ButtonClick))
                            .EventToCommand(commandSelector, e => e.Button.Kind == kind);
        }
    }
}
