/*
 * Marker attribute for properties, allowed at most once per property, carrying no data of its own.
 */
namespace ixroRa.Common.Framework
{
    using System;

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ServiceDependencyAttribute : Attribute
    {
    }
}
