/*
 * Shared base for the create and edit forms; deriving from ExtensibleObject lets both carry extra
 * properties.
 */
using Volo.Abp.ObjectExtending;
namespace Zalvotia.Ics.Production.Web.Pages.Production.Components.ProductionComponentTypeInfo.ViewModels
{
    public class ProductionComponentTypeInfoExtensibleObjectViewModel : ExtensibleObject
    {
    }
}
