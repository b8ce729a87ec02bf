using Microsoft.Extensions.FileProviders;
using Volo.Abp.AspNetCore.Mvc.UI.Layout;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddScoped<IPageLayout, PageLayout>().AddRazorPages().AddViewLocalization();
var app = builder.Build();
app.UseStaticFiles().UseStaticFiles(new StaticFileOptions { FileProvider = new PhysicalFileProvider(Path.GetFullPath("node_modules")), RequestPath = "/libs" });
app.MapRazorPages();
app.Run();
