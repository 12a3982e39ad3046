/*
 * Backs the edit dialog for a production line plan, keyed by an Id that binds on both GET and
 * POST. GET fetches the plan through the service and maps it into the edit view model. POST maps
 * the posted view model to an update DTO and sends it to the service with the same Id, then
 * returns an empty 204.
 */
using Zalvotia.Ics.Production.Plans;
using Zalvotia.Ics.Production.Plans.Dtos;
using Zalvotia.Ics.Production.Web.Pages.Production.Plans.ProductionLinePlan.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Plans.ProductionLinePlan;

public class EditModalModel : ProductionPageModel
{
    /// <summary>
    /// SupportsGet lets the Id bind from the GET request, and HiddenInput writes it into the form
    /// so the POST carries it back.
    /// </summary>
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    [BindProperty]
    public EditProductionLinePlanViewModel ViewModel { get; set; }

    private readonly IProductionLinePlanAppService _service;

    public EditModalModel(IProductionLinePlanAppService service)
    {
        _service = service;
    }
    public virtual async Task OnGetAsync()
    {
        var dto = await _service.GetAsync(Id);
        ViewModel = ObjectMapper.Map<ProductionLinePlanDto, EditProductionLinePlanViewModel>(dto);
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var updateDto = ObjectMapper.Map<EditProductionLinePlanViewModel, UpdateProductionLinePlanDto>(ViewModel);
        // The Id passed here is the bound page property, not a field of the view model.
        await _service.UpdateAsync(Id, updateDto);
        return NoContent();
    }
}
