// Hosts the MVC game and routes bare requests to GameController.Index.
var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllersWithViews();

var app = builder.Build();
app.MapControllerRoute("default", "{controller=Game}/{action=Index}/{id?}");
app.Run("http://localhost:1387");
