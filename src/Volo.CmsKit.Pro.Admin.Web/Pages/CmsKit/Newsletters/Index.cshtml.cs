/*
 * Holds newsletter filter fields and offers preference choices from the injected list.
 */
namespace Volo.CmsKit.Pro.Admin.Web.Pages.CmsKit.Newsletters;

public class IndexModel(List<Newsletter> newsletters) : PageModel
{
    public string EmailAddress { get; set; }
    public string Preference { get; set; }
    public string Source { get; set; }
    /// <summary>
    /// Rebuilt on each read: distinct preferences after a blank first choice.
    /// </summary>
    public Microsoft.AspNetCore.Mvc.Rendering.SelectList PreferencesSelectList => new(newsletters.Select(n => n.Preference).Distinct().Prepend(""));
}
