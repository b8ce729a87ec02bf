/*
 * Holds the single filter string the polls page binds to.
 */
namespace Volo.CmsKit.Pro.Admin.Web.Pages.CmsKit.Polls;

public class IndexModel : PageModel
{
    public string Filter { get; set; }
}
