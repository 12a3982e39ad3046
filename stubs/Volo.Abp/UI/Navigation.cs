// Stand-in for ABP's menu system (Volo.Abp.UI.Navigation, not served): the options that hold the
// menu contributors, the menu types and a manager that builds a menu by running the contributors.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;

namespace Volo.Abp.UI.Navigation
{
    public static class StandardMenus
    {
        public const string Main = "Main";
    }

    public class AbpNavigationOptions
    {
        public List<IMenuContributor> MenuContributors { get; } = new();
    }

    public interface IMenuContributor
    {
        Task ConfigureMenuAsync(MenuConfigurationContext context);
    }

    public class MenuConfigurationContext
    {
        public MenuConfigurationContext(ApplicationMenu menu, IServiceProvider serviceProvider)
        {
            Menu = menu;
            ServiceProvider = serviceProvider;
        }

        public ApplicationMenu Menu { get; }
        public IServiceProvider ServiceProvider { get; }

        public IStringLocalizer GetLocalizer<T>() => ServiceProvider.GetRequiredService<IStringLocalizer<T>>();
    }

    public class ApplicationMenu
    {
        public ApplicationMenu(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public List<ApplicationMenuItem> Items { get; } = new();

        public ApplicationMenu AddItem(ApplicationMenuItem item)
        {
            Items.Add(item);
            return this;
        }
    }

    public class ApplicationMenuItem
    {
        public ApplicationMenuItem(string name, string displayName, string url = null)
        {
            Name = name;
            DisplayName = displayName;
            Url = url;
        }

        public string Name { get; }
        public string DisplayName { get; }
        public string Url { get; }
        public List<ApplicationMenuItem> Items { get; } = new();

        public ApplicationMenuItem AddItem(ApplicationMenuItem item)
        {
            Items.Add(item);
            return this;
        }
    }

    public interface IMenuManager
    {
        Task<ApplicationMenu> GetAsync(string name);
    }

    public class MenuManager : IMenuManager
    {
        private readonly AbpNavigationOptions _options;
        private readonly IServiceProvider _serviceProvider;

        public MenuManager(IOptions<AbpNavigationOptions> options, IServiceProvider serviceProvider)
        {
            _options = options.Value;
            _serviceProvider = serviceProvider;
        }

        /// <summary>
        /// Items stay in the order the contributors add them; ABP's manager also sorts items by
        /// their order and removes those the user lacks permission for.
        /// </summary>
        public async Task<ApplicationMenu> GetAsync(string name)
        {
            var menu = new ApplicationMenu(name);
            var context = new MenuConfigurationContext(menu, _serviceProvider);
            foreach (var contributor in _options.MenuContributors)
            {
                await contributor.ConfigureMenuAsync(context);
            }
            return menu;
        }
    }
}
