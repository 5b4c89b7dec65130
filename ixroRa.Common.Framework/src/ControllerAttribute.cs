using System;

namespace ixroRa.Common.Framework
{

    /// <summary>
    /// Atrybut widoków zawierający typ controllera.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class ControllerAttribute : Attribute
    {

        #region Stałe prywatne

        /// <summary>
        /// The type must have a public parameterless constructor, because the builder creates it
        /// with an empty argument list.
        /// </summary>
        private Type _ControllerType;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Konstruktor inicjalizujący
        /// </summary>
        /// <param name="controllerType"></param>
        public ControllerAttribute(Type controllerType)
        {
            _ControllerType = controllerType;
        }

        #endregion

        #region Właściwości

        /// <summary>
        /// Zwraca typ obiektu controllera.
        /// </summary>
        internal Type ControllerType { get { return _ControllerType; } }

        #endregion

    }

    /// <summary>
    /// Atrybut właściwości controllera zawierWający typ interfejsu wymaganego controllera.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControllerDependencyAttribute : Attribute
    {

        #region Stałe prywatne

        /// <summary>
        /// Null when the parameterless constructor was used. The builder then does not create a
        /// nested controller and expects the object to already be in the dictionary.
        /// </summary>
        private Type _TypController;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Konstruktor inicjalizujący
        /// </summary>
        public ControllerDependencyAttribute()
        {
        }

        /// <summary>
        /// Konstruktor inicjalizujący
        /// </summary>
        public ControllerDependencyAttribute(Type typController)
            : this()
        {
            // A concrete class is required, because the builder creates an instance of this type.
            // An interface is rejected as soon as the attribute is read.
            if (typController.IsInterface) throw new ArgumentException(
                string.Format("Wymagany jest typ obiektu controllera. Podano typ interfejsu {0}.", typController.Name));
            _TypController = typController;
        }

        #endregion

        #region Właściwości

        /// <summary>
        /// Zwraca typ interfejsu controllera.
        /// </summary>
        internal Type TypController { get { return _TypController; } }
        
        #endregion
    }

}
