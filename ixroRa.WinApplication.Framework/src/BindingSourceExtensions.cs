using System.Linq;

namespace ixroRa.WinApplication.Framework {
    public static class BindingSourceExtensions {
        /// <summary>
        /// Przesuwa kursor w <see cref="System.Windows.Forms.BindingSource"/> na wpis <paramref name="value"/>.
        /// </summary>
        public static bool Locate(this System.Windows.Forms.BindingSource bindingSource, object value) {
            // A BindingSource without a list cannot locate anything; the result is false rather
            // than an exception.
            if (bindingSource.List != null) {
                int index = bindingSource.IndexOf(value);
                if (index >= 0) {
                    bindingSource.Position = index;
                    // Position may be adjusted by the list, so success is confirmed by reference
                    // identity of Current, not by the index alone.
                    return bindingSource.Current == value;
                }
            }
            return false;
        }
        /// <summary>
        /// Odszukuje wskazany <typeparamref name="T"/> w powiązanym w <see cref="System.Windows.Forms.BindingSource"/> i przesuwa na niego kursor.
        /// </summary>
        public static bool Locate<T>(this System.Windows.Forms.BindingSource bindingSource, System.Func<T, bool> predicate) {
            if (bindingSource.List != null) {
                // Cast throws if any list item is not a T; a null or default match (including
                // default of a value type) counts as not found.
                var entity = System.Linq.Enumerable.Cast<T>(bindingSource.List).FirstOrDefault(predicate);
                if (entity != null) {
                    return Locate(bindingSource, entity);
                }
            }
            return false;
        }
    }
}
