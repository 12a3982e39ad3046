/*
 * Adds no members; it gives component pages a separate abstract base over ProductionPageModel.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.Production.Web.Pages;

public abstract class ProductionComponentPageModel : ProductionPageModel
{
}
