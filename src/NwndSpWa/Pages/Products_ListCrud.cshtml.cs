/*
 * Defines a Razor Pages model that takes all its behaviour from Products_ListCrudModelBase and
 * overrides only the page-loading hook, which passes straight through to the base.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using NwndSpWa;
using NwndSpWa.Models;
using NwndSpWaAPI.Models;

#region NwndSpWa.Pages

namespace NwndSpWa.Pages
{
    #region Products_ListCrudModel

    public class Products_ListCrudModel : Products_ListCrudModelBase
    {

        public Products_ListCrudModel() : base()
        {
        }

    #region Optional

        /// <summary>
        /// Extra loading steps can go here; keep the base call, or the base class's own loading
        /// work is skipped.
        /// </summary>
        protected override void OnPageLoading()
        {
            base.OnPageLoading();
        }

    #endregion

    }

    #endregion

}

#endregion
