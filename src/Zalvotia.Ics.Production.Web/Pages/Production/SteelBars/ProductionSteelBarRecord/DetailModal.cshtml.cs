/*
 * Razor page model for the record detail modal. It binds Id from the request on GET and loads the
 * record through the steel-bar app service. It then splits the record's details into X and Y lists
 * for the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.Production.SteelBars;
using Zalvotia.Ics.Production.SteelBars.Dtos;

namespace Zalvotia.Ics.Production.Web.Pages.Production.SteelBars.ProductionSteelBarRecord;

/// <summary>
/// Shows one steel-bar record with its component, and its details split by direction.
/// </summary>
public class DetailModalModel : ProductionPageModel
{
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    public ProductionSteelBarRecordDto ViewModel { get; set; }
    public List<ProductionSteelBarRecordDetailDto> XDetails { get; set; }
    public List<ProductionSteelBarRecordDetailDto> YDetails { get; set; }

    private readonly IProductionSteelBarRecordAppService _service;

    public DetailModalModel(IProductionSteelBarRecordAppService service)
    {
        _service = service;
    }

    public virtual async Task OnGetAsync()
    {
        ViewModel = await _service.GetAsync(Id);
        // Both lists keep the service's order by No. A record with no details gives two empty
        // lists, and an unknown Id throws before either list is set.
        XDetails = ViewModel.Details.Where(x => x.Direction == ProductionSteelBarRecordDetailDirection.X).ToList();
        YDetails = ViewModel.Details.Where(x => x.Direction == ProductionSteelBarRecordDetailDirection.Y).ToList();
    }
}
