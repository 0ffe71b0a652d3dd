/*
 * Hosts the API controllers, giving each ITenantAppService resolution a new TenantAppService
 * instance.
 */
using Volo.Abp.TenantManagement;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllers();
builder.Services.AddTransient<ITenantAppService, TenantAppService>();
var app = builder.Build();
app.MapControllers();
app.Run();
