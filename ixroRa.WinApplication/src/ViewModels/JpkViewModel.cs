/*
 * Three list-source view models that show parts of one JPK record. Each reads a JpkST parameter
 * and asks IJednolityPlikKontrolnyDAL for a different XML part by IdJpkST: the header, the
 * subject, or the record itself.
 */
using System;
using System.ComponentModel;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using OKR = ObslugaKOLEx2NET;
using ixroRa.Common.Models;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Framework;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Framework.ViewModels;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel()]
    public class JpkNaglowekViewModel : ListSourceViewModel
    {
        /// <summary>
        /// A DevExpress POCO view model overrides this virtual getter to resolve the service, so
        /// the throwing body runs only on an instance not built through the POCO source.
        /// </summary>
        [ServiceProperty()]
        public virtual IJednolityPlikKontrolnyDAL JpkDAL
        {
            get { throw new NotSupportedException(); }
        }

        protected override IListSource GetListSource()
        {
            var jpkST = GetParameter<JpkST>();

            // The DAL result must implement IListSource, or the cast throws InvalidCastException.
            return (IListSource)JpkDAL.OdczytajXmlNaglowek(jpkST.IdJpkST);
        }
    }

    [POCOViewModel()]
    public class JpkPodmiotViewModel : ListSourceViewModel
    {
        [ServiceProperty()]
        public virtual IJednolityPlikKontrolnyDAL JpkDAL
        {
            get { throw new NotSupportedException(); }
        }

        protected override IListSource GetListSource()
        {
            var jpkST = GetParameter<JpkST>();

            return (IListSource)JpkDAL.OdczytajXmlPodmiot(jpkST.IdJpkST);
        }
    }

    [POCOViewModel()]
    public class JpkEwidencjaViewModel : ListSourceViewModel
    {
        [ServiceProperty()]
        public virtual IJednolityPlikKontrolnyDAL JpkDAL
        {
            get { throw new NotSupportedException(); }
        }

        protected override IListSource GetListSource()
        {
            var jpkST = GetParameter<JpkST>();

            return (IListSource)JpkDAL.OdczytajXmlJpkST(jpkST.IdJpkST);
        }
    }
}
