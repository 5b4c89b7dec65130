using System;

namespace ixroRa.Common.Framework
{
    /// <summary>
    /// Names the presenter class for a view; PresenterBuilder uses it only when exactly one
    /// instance is found, including inherited ones.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class PresenterAttribute : Attribute
    {
        private Type _PresenterType;

        public PresenterAttribute(Type presenterType)
        {
            _PresenterType = presenterType;
        }


        internal Type PresenterType
        {
            get { return _PresenterType; }
        }

    }
}
