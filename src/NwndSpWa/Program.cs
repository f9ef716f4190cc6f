using Microsoft.Data.Sqlite;
using Microsoft.Extensions.FileProviders;
using NwndSpWaAPI;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddRazorPages();
builder.Services.AddControllersWithViews();

var app = builder.Build();

// The database file lies beside the app unless the connection string gives a full path; a new
// file gets its tables and first rows from the schema script shipped in App_Data.
var connection = new SqliteConnectionStringBuilder(app.Configuration.GetConnectionString("Northwind"));
connection.DataSource = Path.Combine(app.Environment.ContentRootPath, connection.DataSource);
Unbound.ConnectionString = connection.ToString();
if (!File.Exists(connection.DataSource))
{
    new Unbound().ExecSql(File.ReadAllText(Path.Combine(app.Environment.ContentRootPath, "App_Data", "Northwind.sql")), null);
}

app.UseStaticFiles();
// jQuery, jQuery UI and jqGrid, installed from npm by the build.
app.UseStaticFiles(new StaticFileOptions
{
    FileProvider = new PhysicalFileProvider(Path.Combine(app.Environment.ContentRootPath, "node_modules")),
    RequestPath = "/lib"
});

app.MapRazorPages();
app.MapControllerRoute(
    name: "default",
    pattern: "{controller=Home}/{action=Index}/{id?}");

app.Run();
