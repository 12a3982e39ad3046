/*
 * Backs the create dialog for a production order. A GET builds a fresh view model dated today. A
 * POST takes the form-bound view model, maps it to a create DTO through the object mapper, hands
 * it to the order service, and replies with an empty response. The service instance arrives
 * through the constructor and is shared by both handlers.
 */
using System.Collections.Generic;
using Zalvotia.Ics.Production.Orders;
using Zalvotia.Ics.Production.Orders.Dtos;
using Zalvotia.Ics.Production.Web.Pages.Production.Orders.ProductionOrder.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System;
using Microsoft.AspNetCore.Mvc.Rendering;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Orders.ProductionOrder;

public class CreateModalModel : ProductionPageModel
{
    [BindProperty]
    public CreateProductionOrderViewModel ViewModel { get; set; }
    /// <summary>
    /// Starts as an empty list, and nothing in this class adds to it.
    /// </summary>
    public List<SelectListItem> EmptyItems { get; set; } = [];

    private readonly IProductionOrderAppService _service;


    public CreateModalModel(IProductionOrderAppService service)
    {
        _service = service;
    }



    public virtual async Task OnGetAsync()
    {
        // OrderTime defaults to midnight of the current server-local day; the other fields keep
        // their type defaults until the form posts.
        ViewModel = new CreateProductionOrderViewModel()
        {
            OrderTime = DateTime.Today,
        };
    }
    public virtual async Task<IActionResult> OnPostAsync()
    {
        var createDto = ObjectMapper.Map<CreateProductionOrderViewModel, CreateProductionOrderDto>(ViewModel);
        await _service.CreateAsync(createDto);
        // A 204 with no body is returned instead of a rendered page, so the caller receives no
        // content after the create.
        return NoContent();
    }
}
