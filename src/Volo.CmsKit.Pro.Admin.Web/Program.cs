/*
 * Runs an admin site whose data lives only in two in-memory lists while the process runs. The
 * newsletter list is a registered singleton, so page models and API endpoints share one instance;
 * polls are reached only through the API.
 */
using Microsoft.Extensions.FileProviders;
using Volo.Abp.AspNetCore.Mvc.UI.Layout;

List<Newsletter> newsletters = [];
List<Poll> polls = [];
var builder = WebApplication.CreateBuilder(args);
builder.Services.AddScoped<IPageLayout, PageLayout>().AddSingleton(newsletters).AddRazorPages().AddViewLocalization();
var app = builder.Build();
app.UseStaticFiles().UseStaticFiles(new StaticFileOptions { FileProvider = new PhysicalFileProvider(Path.GetFullPath("node_modules")), RequestPath = "/libs" });
app.MapRazorPages();
// Binding an uploaded form file would otherwise make the import endpoint demand an antiforgery
// token.
var api = app.MapGroup("/api/cms-kit-admin").DisableAntiforgery();
api.MapGet("newsletter", (string emailAddress = "", string preference = "", string source = "") =>
    newsletters.Where(n => n.EmailAddress.Contains(emailAddress) && n.Source.Contains(source) && (preference == "" || n.Preference == preference)));
api.MapPost("newsletter/import-csv", (IFormFile file) =>
{
    // Blank lines vanish, the first line is taken as a header and skipped, and each row's first
    // three comma fields become email, preference and source.
    var imported = new StreamReader(file.OpenReadStream()).ReadToEnd().Split(['\r', '\n'], StringSplitOptions.RemoveEmptyEntries)
        .Skip(1).Select(line => line.Split(',')).Select(f => new Newsletter(f[0], f[1], f[2])).ToList();
    newsletters.AddRange(imported);
    return imported;
});
api.MapGet("polls", (string filter = "") => polls.Where(p => p.Question.Contains(filter, StringComparison.OrdinalIgnoreCase)));
api.MapPost("polls", (Poll poll) => polls.Add(poll with { Id = Guid.NewGuid() }));
api.MapPut("polls/{id}", (Guid id, Poll poll) => polls[polls.FindIndex(p => p.Id == id)] = poll with { Id = id });
app.Run();

public record Newsletter(string EmailAddress, string Preference, string Source);
public record Poll(Guid Id, string Question, string Code, List<string> Options);
