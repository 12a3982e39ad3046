/*
 * Sets up the process query page with a filter derived from the shared production component filter
 * view model. GET creates a fresh filter instance. The nested type overrides CurrentState only to
 * add DynamicFormIgnore, so ABP's generated form leaves that field out.
 */
using Zalvotia.Ics.Production.Enums;
using Zalvotia.Ics.Production.Web.Pages.Production.Components;
using System;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Reports.ProcessQuery
{
    public class IndexModel : ProductionPageModel
    {
        public MyFilterViewModel Filter { get; set; }

        public virtual async Task OnGetAsync()
        {
            // Created here so the page always renders with a non-null filter.
            Filter = new MyFilterViewModel();

            await Task.CompletedTask;
        }

        public class MyFilterViewModel: BaseProductionComponentFilterInputViewModel
        {
            [DynamicFormIgnore]
            public override ProductionComponentCurrentState? CurrentState { get; set; }
        }
    }
}
