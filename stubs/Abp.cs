// Stand-in for the UI framework and theme.
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling.TagHelpers;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bundling.TagHelpers
{
    public record BundleContributor(string Path);
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Packages.Uppy
{
    public record UppyScriptContributor() : BundleContributor("/libs/uppy/dist/uppy.min.js");
    public record UppyStyleContributor() : BundleContributor("/libs/uppy/dist/uppy.min.css");
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Packages.Slugify
{
    public record SlugifyScriptContributor() : BundleContributor("/libs/slugify/slugify.js");
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Layout
{
    public interface IPageLayout { ContentLayout Content { get; } }
    public class PageLayout : IPageLayout { public ContentLayout Content { get; } = new(); }
    public class ContentLayout { public string Title, MenuItemName; public List<string> BreadCrumb = []; }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared.Pages.Shared.Components.AbpPageToolbar
{
    public class AbpPageToolbarViewComponent : ViewComponent
    {
        /// <summary>
        /// Renders the view named pageName, whereas ABP's component gathers that page's toolbar
        /// items for its own view.
        /// </summary>
        public IViewComponentResult Invoke(string pageName) => View(pageName);
    }
}
