/*
 * Adds nothing to Dok; it is a separate type marked Serializable.
 */
using System;
using ixroRa.Common.FENTALIN;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ixroRa.WinApplication.Models
{
    [Serializable()]
    public class DokDodany : Dok
    {
    }
}
