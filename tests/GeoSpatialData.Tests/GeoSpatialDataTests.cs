/*
 * Builds a fresh PostgreSQL test database seeded with one terminal and its child rows, all sharing
 * one 10 by 10 square, then tests the geo-spatial service, the EF Core model and the JSON geometry
 * converters against it. xUnit creates one DatabaseFixture for the GeoSpatialDataTests class, and
 * its constructor drops and rebuilds the schema before any test runs. Every test reads the seeded
 * rows, so each one relies on there being exactly one terminal, yard, block and bay. Each test
 * resolves its services through Get, which opens a new scope per call.
 */
using System.Text.Json;
using GeoSpatialData.Models;
using GeoSpatialData.Services;
using Microsoft.AspNetCore.Http.Json;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO;
using Xunit;

namespace GeoSpatialData.Tests;

/// <summary>A fresh test database with the schema from EnsureCreated() and one terminal's rows.</summary>
public class DatabaseFixture
{
    /// <summary>
    /// The environment variable takes precedence; the literal string is used only when it is unset.
    /// </summary>
    public static readonly string ConnectionString = Environment.GetEnvironmentVariable("GEOSPATIAL_TEST_CONNECTION")
        ?? "Host=127.0.0.1;Port=5432;Database=geospatial_test;Username=geospatial;Password=geospatial";

    /// <summary>
    /// This text is compared with the output of AsText, so its spacing and format must match that
    /// output exactly for the equality assertions to pass.
    /// </summary>
    public const string Square = "MULTIPOLYGON (((0 0, 10 0, 10 10, 0 10, 0 0)))";

    /// <summary>
    /// The property initializer runs before the constructor body, so the provider is already built
    /// when the constructor seeds the database.
    /// </summary>
    public ServiceProvider Services { get; } = BuildServices(ConnectionString);

    public DatabaseFixture()
    {
        using var scope = Services.CreateScope();
        var context = scope.ServiceProvider.GetRequiredService<GeoSpatialContext>();
        // Dropping and then recreating the database gives every run the same state, with the
        // schema generated from the EF model rather than from migrations.
        context.Database.EnsureDeleted();
        context.Database.EnsureCreated();
        // the terminal as the database's own snake_case columns hold it, the rest through EF Core
        context.Database.ExecuteSqlRaw($"""
            INSERT INTO tml_map (tml_tml_id, geom, tml_tml_nm, tml_tml_op, tml_tml_ty, tml_cre_ui, tml_cre_da, tml_upd_ui, tml_upd_da, tml_tml_ar)
            VALUES ('T1', ST_GeomFromText('{Square}'), 'x', 'x', 'x', 'x', now(), 'x', now(), 0)
            """);
        // One parsed geometry instance is shared by all four child rows.
        var square = (MultiPolygon)new WKTReader().Read(Square);
        // Each child row points at terminal T1, which is inserted by SQL above before this save.
        // The bay points at block B1 in yard 1, which is the chain the Include test walks.
        context.AddRange(
            Row(new AprMap { AprTmlId = "T1", AprAprId = "A1", Geom = square }),
            Row(new YrdMap { YrdTmlId = "T1", YrdYrdId = 1, Geom = square }),
            Row(new BkMap { BkTmlId = "T1", BkYrdId = 1, BkBkId = "B1", Geom = square }),
            Row(new BayMap { BayTmlId = "T1", BayYrdId = 1, BayBkId = "B1", BayBayId = "01", Geom = square }));
        context.SaveChanges();
    }

    /// <summary>
    /// Registers the same services as AddGeoSpatialServices, with the connection string under the
    /// "GeoSpatial" name. The unreachable-database test passes its own string here.
    /// </summary>
    public static ServiceProvider BuildServices(string connectionString)
    {
        var configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string?> { ["ConnectionStrings:GeoSpatial"] = connectionString })
            .Build();
        var services = new ServiceCollection().AddLogging();
        services.AddGeoSpatialServices(configuration, "GeoSpatial");
        return services.BuildServiceProvider();
    }

    /// <summary>Fills the row's required columns that the test leaves unset.</summary>
    public static T Row<T>(T row)
    {
        // Null string properties get "x", while char and DateTime properties are overwritten even
        // if set. DateTime? and other nullable types do not match these checks and are left alone,
        // as are ints and geometries.
        foreach (var property in typeof(T).GetProperties())
        {
            if (property.PropertyType == typeof(string) && property.GetValue(row) == null)
                property.SetValue(row, "x");
            else if (property.PropertyType == typeof(char))
                property.SetValue(row, 'x');
            else if (property.PropertyType == typeof(DateTime))
                property.SetValue(row, DateTime.UtcNow);
        }
        return row;
    }
}

public class GeoSpatialDataTests(DatabaseFixture fixture) : IClassFixture<DatabaseFixture>
{
    private static readonly string[] TableNames =
    [
        "apr", "bay", "bet", "bit", "bk", "bld", "cam", "fen", "gat", "gfc", "gfcc", "htl", "leg",
        "lev", "ltp", "pa", "prk", "ral", "rcl", "rcv", "rfi", "rpg", "stm", "tml", "yrd"
    ];

    /// <summary>
    /// Each call opens its own scope, so two calls in one test get different DbContext instances.
    /// </summary>
    private T Get<T>() where T : notnull => fixture.Services.CreateScope().ServiceProvider.GetRequiredService<T>();

    [Fact]
    public async Task GetMapsAsync_ReturnsTheRowsOfTerminalAndChildMapsWithTheirGeometry()
    {
        var service = Get<IGeoSpatialService>();

        // "TML" and "bk" both match, so the lookup ignores case. Single holds because the fixture
        // seeds one row per table.
        var terminal = Assert.IsType<TmlMap>(Assert.Single(await service.GetMapsAsync("TML", CancellationToken.None)));
        var block = Assert.IsType<BkMap>(Assert.Single(await service.GetMapsAsync("bk", CancellationToken.None)));

        Assert.Equal("T1", terminal.TmlTmlId);
        Assert.Equal(DatabaseFixture.Square, terminal.Geom!.AsText());
        Assert.Equal(("T1", 1, "B1"), (block.BkTmlId, block.BkYrdId, block.BkBkId));
        Assert.Equal(DatabaseFixture.Square, block.Geom.AsText());
    }

    [Fact]
    public async Task GetMapsAsync_GivesAnEmptyListForAnUnknownNameAndNullWhenTheDatabaseIsUnreachable()
    {
        // An unknown name yields an empty list, but a failed connection yields null, so callers
        // can tell the two apart.
        Assert.Empty(await Get<IGeoSpatialService>().GetMapsAsync("nosuch", CancellationToken.None));

        // Nothing listens on port 1, and Timeout=5 limits the connection attempt to five seconds.
        using var unreachable = DatabaseFixture.BuildServices(
            "Host=127.0.0.1;Port=1;Database=geospatial_test;Username=geospatial;Password=geospatial;Timeout=5");
        var service = unreachable.CreateScope().ServiceProvider.GetRequiredService<IGeoSpatialService>();
        Assert.Null(await service.GetMapsAsync("tml", CancellationToken.None));
    }

    [Fact]
    public async Task Model_AnswersForEveryTableNameAndEveryDbSet()
    {
        var service = Get<IGeoSpatialService>();
        // A non-null result for every listed name shows that each name maps to a table that can be
        // queried.
        foreach (var name in await service.GetAvailableTableNames())
            Assert.True(await service.GetMapsAsync(name, CancellationToken.None) != null, name);

        var context = Get<GeoSpatialContext>();
        var dbSets = typeof(GeoSpatialContext).GetProperties()
            .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>));
        // Adding or removing a DbSet means updating this count. Each set is then fully read to
        // check that its mapping matches the created schema.
        Assert.Equal(48, dbSets.Count());
        foreach (var dbSet in dbSets)
            await ((IQueryable)dbSet.GetValue(context)!).Cast<object>().ToListAsync();
    }

    [Fact]
    public async Task Model_LoadsACompositeForeignKeyChainWithInclude()
    {
        // SingleAsync depends on the fixture seeding exactly one bay. Each ThenInclude follows one
        // more composite-key link up to the terminal.
        var bay = await Get<GeoSpatialContext>().BayMaps
            .Include(b => b.BkMap).ThenInclude(b => b.YrdMap).ThenInclude(y => y.YrdTml)
            .SingleAsync();

        Assert.Equal("B1", bay.BkMap.BkBkId);
        Assert.Equal(1, bay.BkMap.YrdMap.YrdYrdId);
        Assert.Equal("T1", bay.BkMap.YrdMap.YrdTml.TmlTmlId);
    }

    [Fact]
    public async Task GetAvailableTableNames_ListsTheTwentyFiveShortNames()
    {
        // The result is sorted before comparing, so the service may return names in any order, but
        // the set must match all 25 exactly.
        Assert.Equal(TableNames, (await Get<IGeoSpatialService>().GetAvailableTableNames()).Order());
    }

    /// <summary>
    /// (10 5) lies on the square's right edge and expects true, so boundary points count as inside.
    /// </summary>
    [Theory]
    [InlineData("POINT (5 5)", true)]
    [InlineData("POINT (15 5)", false)]
    [InlineData("POINT (10 5)", true)]
    public async Task IsPointWithinMultiPolygon_CoversInsideAndBoundary(string point, bool expected)
    {
        Assert.Equal(expected, await Get<IGeoSpatialService>().IsPointWithinMultiPolygon(point, DatabaseFixture.Square));
    }

    /// <summary>
    /// A square inside the big one passes either way. A square overlapping from (5,5) to (15,15)
    /// passes only when partial is true. A disjoint square fails even when partial is true.
    /// </summary>
    [Theory]
    [InlineData("MULTIPOLYGON (((2 2, 4 2, 4 4, 2 4, 2 2)))", false, true)]
    [InlineData("MULTIPOLYGON (((5 5, 15 5, 15 15, 5 15, 5 5)))", false, false)]
    [InlineData("MULTIPOLYGON (((5 5, 15 5, 15 15, 5 15, 5 5)))", true, true)]
    [InlineData("MULTIPOLYGON (((20 20, 30 20, 30 30, 20 30, 20 20)))", true, false)]
    public async Task IsSmallerMultiPolygonWithinLargerMultiPolygon_CoversOrIntersects(string smaller, bool partial, bool expected)
    {
        Assert.Equal(expected, await Get<IGeoSpatialService>()
            .IsSmallerMultiPolygonWithinLargerMultiPolygon(smaller, DatabaseFixture.Square, partial));
    }

    [Fact]
    public void JsonConverters_WriteAndReadGeometriesAsWkt()
    {
        // These are the serializer options registered in DI for HTTP JSON, so the converters
        // tested here are the ones the app uses.
        var options = Get<IOptions<JsonOptions>>().Value.SerializerOptions;
        var reader = new WKTReader();
        string[] wkts = [DatabaseFixture.Square, "POINT (1 2)", "MULTILINESTRING ((0 0, 1 1))"];
        var rows = new object[]
        {
            new TmlMap { Geom = (MultiPolygon)reader.Read(wkts[0]) },
            new LtpMap { Geom = (Point)reader.Read(wkts[1]) },
            new LegMap { Geom = (MultiLineString)reader.Read(wkts[2]) },
        };

        using var json = JsonDocument.Parse(JsonSerializer.Serialize(rows, options));
        var items = json.RootElement.EnumerateArray().ToArray();

        // Each geometry is written under the lower-case "geom" key as a WKT string, one test each
        // for multipolygon, point and multilinestring.
        Assert.Equal(wkts, items.Select(row => row.GetProperty("geom").GetString()!));
        Assert.Equal(wkts[0], items[0].Deserialize<TmlMap>(options)!.Geom!.AsText());
        Assert.Equal(wkts[1], items[1].Deserialize<LtpMap>(options)!.Geom!.AsText());
        Assert.Equal(wkts[2], items[2].Deserialize<LegMap>(options)!.Geom!.AsText());
    }

    [Fact]
    public void JsonConverters_PassNullAndRejectNonStringTokens()
    {
        var options = Get<IOptions<JsonOptions>>().Value.SerializerOptions;

        // A null geometry is written as JSON null rather than being left out, and reads back as
        // null.
        Assert.Contains("\"geom\":null", JsonSerializer.Serialize(new TmlMap(), options));
        Assert.Null(JsonSerializer.Deserialize<TmlMap>("{\"geom\":null}", options)!.Geom);
        // A number token fails for all three geometry types instead of being coerced.
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<LtpMap>("{\"geom\":5}", options));
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<TmlMap>("{\"geom\":5}", options));
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<LegMap>("{\"geom\":5}", options));
    }
}
