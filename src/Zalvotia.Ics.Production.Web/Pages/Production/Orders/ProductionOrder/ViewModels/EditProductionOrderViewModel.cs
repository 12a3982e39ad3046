/*
 * Form model for editing an order, with the same labels as the create form. AutoMapper fills it
 * from ProductionOrderDto and maps it by name into UpdateProductionOrderDto.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.Production.Enums;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Orders.ProductionOrder.ViewModels
{
    public class EditProductionOrderViewModel
    {
        [Display(Name = "ProductionOrderCode")]
        public string Code { get; set; }
        [Display(Name = "ProductionOrderOrderTime")]
        public DateTime OrderTime { get; set; }
        [Display(Name = "ProductionOrderState")]
        public ProductionOrderState State { get; set; }
    }
}
