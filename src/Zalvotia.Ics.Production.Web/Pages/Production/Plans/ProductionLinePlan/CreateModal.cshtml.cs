/*
 * Backs the create dialog for a production line plan. A POST maps the form-bound view model to a
 * create DTO, passes it to the line plan service, and answers with an empty 204.
 */
using Zalvotia.Ics.Production.Plans;
using Zalvotia.Ics.Production.Plans.Dtos;
using Zalvotia.Ics.Production.Web.Pages.Production.Plans.ProductionLinePlan.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Plans.ProductionLinePlan;

public class CreateModalModel : ProductionPageModel
{
    /// <summary>
    /// Bound only on POST, because BindProperty without SupportsGet does not bind on GET requests.
    /// </summary>
    [BindProperty]
    public CreateProductionLinePlanViewModel ViewModel { get; set; }

    private readonly IProductionLinePlanAppService _service;


    public CreateModalModel(IProductionLinePlanAppService service)
    {
        _service = service;
    }



    public virtual async Task<IActionResult> OnPostAsync()
    {
        var createDto = ObjectMapper.Map<CreateProductionLinePlanViewModel, CreateProductionLinePlanDto>(ViewModel);
        await _service.CreateAsync(createDto);
        return NoContent();
    }
}
