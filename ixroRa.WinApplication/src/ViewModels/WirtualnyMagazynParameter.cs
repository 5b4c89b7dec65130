/*
 * List-view parameter for Protokol items that adds an optional Guid; serializers that honour the
 * ShouldSerialize convention, such as XmlSerializer, leave it out when it is null.
 */
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using System;

namespace ixroRa.WinApplication.ViewModels
{
    [Serializable]
    public class WirtualnyMagazynParameter : ListViewParameter<Protokol>
    { 
        public Guid? IdDokumentuInwent { get; set; }

        public bool ShouldSerializeIdDokumentuInwent()
        {
            return IdDokumentuInwent != null;
        }
    }
}
