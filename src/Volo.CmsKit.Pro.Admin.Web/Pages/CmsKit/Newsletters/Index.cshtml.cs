namespace Volo.CmsKit.Pro.Admin.Web.Pages.CmsKit.Newsletters;

public class IndexModel : PageModel
{
    public string EmailAddress { get; set; }
    public string Preference { get; set; }
    public string Source { get; set; }
    public Microsoft.AspNetCore.Mvc.Rendering.SelectList PreferencesSelectList => new(new[] { "" });
}
