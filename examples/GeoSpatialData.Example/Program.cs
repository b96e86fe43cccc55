// Example host: wires the library into a minimal web API and exposes each IGeoSpatialService method.
using GeoSpatialData.Models;
using GeoSpatialData.Services;

var builder = WebApplication.CreateBuilder(args);
// Registration has to happen before Build, because the service collection cannot be changed once
// the app is built.
builder.Services.AddGeoSpatialServices(builder.Configuration, "GeoSpatial");

var app = builder.Build();

// The context is resolved inside a scope so that it is disposed before requests are served;
// EnsureCreated only builds the schema when the database is missing.
using (var scope = app.Services.CreateScope())
{
    scope.ServiceProvider.GetRequiredService<GeoSpatialContext>().Database.EnsureCreated();
}

app.MapGet("/tables", (IGeoSpatialService service) => service.GetAvailableTableNames());
app.MapGet("/maps/{tableName}", (string tableName, IGeoSpatialService service, CancellationToken cancellationToken) =>
    service.GetMapsAsync(tableName, cancellationToken));
app.MapGet("/within/point", (string point, string multipolygon, IGeoSpatialService service) =>
    service.IsPointWithinMultiPolygon(point, multipolygon));
// The partial query parameter is optional, and leaving it out means false.
app.MapGet("/within/multipolygon", (string smaller, string larger, bool? partial, IGeoSpatialService service) =>
    service.IsSmallerMultiPolygonWithinLargerMultiPolygon(smaller, larger, partial ?? false));

app.Run();
