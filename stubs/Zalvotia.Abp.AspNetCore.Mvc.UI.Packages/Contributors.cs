// Stand-in for the maker's front-end packages module (Zalvotia.Abp.AspNetCore.Mvc.UI.Packages, not
// served): the module and the bundle contributors that [Widget] attributes name, as types only.
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages
{
    public class ZalvotiaAbpAspNetCoreMvcUiPackagesModule : AbpModule
    {
    }
}

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Echarts
{
    public class EchartsHelperScriptContributor : BundleContributor
    {
    }
}

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.zTree
{
    public class zTreeScriptContributor : BundleContributor
    {
    }

    public class zTreeStyleContributor : BundleContributor
    {
    }
}
