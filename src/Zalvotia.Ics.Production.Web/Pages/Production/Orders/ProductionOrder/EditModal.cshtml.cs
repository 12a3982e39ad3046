/*
 * Backs the edit dialog for an existing production order, keyed by an Id that binds on both GET
 * and POST. GET loads the order through the service and maps the returned DTO into the view model
 * for the form. POST maps the posted view model to an update DTO and sends it to the service
 * together with that same Id.
 */
using Zalvotia.Ics.Production.Orders;
using Zalvotia.Ics.Production.Orders.Dtos;
using Zalvotia.Ics.Production.Web.Pages.Production.Orders.ProductionOrder.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc.Rendering;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Orders.ProductionOrder;

public class EditModalModel : ProductionPageModel
{
    /// <summary>
    /// SupportsGet lets the Id come in on the GET request, and HiddenInput renders it as a hidden
    /// field so it posts back with the form.
    /// </summary>
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    [BindProperty]
    public EditProductionOrderViewModel ViewModel { get; set; }
    public List<SelectListItem> EmptyItems { get; set; } = [];

    private readonly IProductionOrderAppService _service;

    public EditModalModel(IProductionOrderAppService service)
    {
        _service = service;
    }
    public virtual async Task OnGetAsync()
    {
        var dto = await _service.GetAsync(Id);
        ViewModel = ObjectMapper.Map<ProductionOrderDto, EditProductionOrderViewModel>(dto);
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var updateDto = ObjectMapper.Map<EditProductionOrderViewModel, UpdateProductionOrderDto>(ViewModel);
        // The Id comes from the bound property, not from the view model, so the posted form has to
        // carry it back.
        await _service.UpdateAsync(Id, updateDto);
        return NoContent();
    }
}
