/*
 * Wires up the spatial data layer in one call: a scoped PostgreSQL GeoSpatialContext, WKT
 * converters for the ASP.NET Core JSON options, and a scoped GeoSpatialService that depends on the
 * context.
 */
using GeoSpatialData.Models;
using Microsoft.AspNetCore.Http.Json;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Configuration;
using Npgsql.EntityFrameworkCore.PostgreSQL;
using System.Text.Json.Serialization;

namespace GeoSpatialData.Services
{
    public static class GeoSpatialServiceExtensions
    {
        public static void AddGeoSpatialServices(this IServiceCollection services,
            IConfiguration configuration, string connectionStringName)
        {
            services.AddDbContext<GeoSpatialContext>(options =>
            {
                // UseNetTopologySuite lets Npgsql map the Point, MultiPolygon and MultiLineString
                // properties to PostGIS geometry columns.
                options.UseNpgsql(configuration.GetConnectionString(connectionStringName), 
                    npgsqlOptions => npgsqlOptions.UseNetTopologySuite());
                // Every query from this context is no-tracking by default, including the reads in
                // GetMapsAsync.
                options.UseQueryTrackingBehavior(QueryTrackingBehavior.NoTracking);
                // Maps PascalCase property names to snake_case columns, for example AprTmlId to
                // apr_tml_id.
                options.UseSnakeCaseNamingConvention();
            }, ServiceLifetime.Scoped, ServiceLifetime.Scoped);
            
            // Configure JSON serialization for spatial types
            services.Configure<Microsoft.AspNetCore.Http.Json.JsonOptions>(options =>
            {
                // These are the Microsoft.AspNetCore.Http.Json options used by minimal APIs, not
                // the MVC JsonOptions that controllers use.
                options.SerializerOptions.Converters.Add(new GeoSpatialConverters.MultiLineStringConverter());
                options.SerializerOptions.Converters.Add(new GeoSpatialConverters.MultiPolygonConverter());
                options.SerializerOptions.Converters.Add(new GeoSpatialConverters.PointConverter());
            });

            services.AddScoped<IGeoSpatialService, GeoSpatialService>();
        }
    }
}
