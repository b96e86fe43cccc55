/*
 * Serves whole map tables by short name and answers geometry tests on WKT input. GetMapsAsync
 * looks the name up in a case-insensitive table map, builds the matching DbSet through
 * DbContext.Set by reflection and reads every row from the no-tracking context that
 * AddGeoSpatialServices registers. GetAvailableTableNames exposes the same keys. The two geometry
 * methods parse WKT with NetTopologySuite and never touch the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GeoSpatialData.Models;
using Npgsql;
using System.Data;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System.Threading;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO;

namespace GeoSpatialData.Services
{
    public class GeoSpatialService : IGeoSpatialService
    {
        private readonly GeoSpatialContext context;
        private readonly ILogger<GeoSpatialService> logger;

        // Dictionary to map table names to entity types
        private readonly Dictionary<string, Type> tableTypeMapping = new(StringComparer.OrdinalIgnoreCase)
        {
            { "apr", typeof(AprMap) },
            { "bay", typeof(BayMap) },
            { "bet", typeof(BetMap) },
            { "bit", typeof(BitMap) },
            { "bk", typeof(BkMap) },
            { "bld", typeof(BldMap) },
            { "cam", typeof(CamMap) },
            { "fen", typeof(FenMap) },
            { "gat", typeof(GatMap) },
            { "gfc", typeof(GfcMap) },
            { "gfcc", typeof(GfcCalibrationMap) },
            { "htl", typeof(HtlMap) },
            { "leg", typeof(LegMap) },
            { "lev", typeof(LegMapVerticesPgr) },
            { "ltp", typeof(LtpMap) },
            { "pa", typeof(PaMap) },
            { "prk", typeof(PrkMap) },
            { "ral", typeof(RalMap) },
            { "rcl", typeof(RclMap) },
            { "rcv", typeof(RclMapVerticesPgr) },
            { "rfi", typeof(RfiMap) },
            { "rpg", typeof(RpgMap) },
            { "stm", typeof(StMap) },
            { "tml", typeof(TmlMap) },
            { "yrd", typeof(YrdMap) }
        };

        public GeoSpatialService(GeoSpatialContext context, ILogger<GeoSpatialService> logger)
        {
            this.context = context;
            this.logger = logger;
        }

        /// <summary>
        /// Returns an empty sequence for an unknown name such as "xyz" and null when anything
        /// throws, so a caller can tell a failed read from a missing table. The lookup ignores
        /// case, so "APR" reaches AprMap.
        /// </summary>
        public async Task<IEnumerable<object>?> GetMapsAsync(string tableName, CancellationToken cancellationToken)
        {
            try
            {
                // Look up the entity type based on table name
                if (!tableTypeMapping.TryGetValue(tableName, out var entityType) || entityType == null)
                {
                    return Enumerable.Empty<object>();
                }

                // Get DbSet using reflection
                var dbSetMethod = typeof(DbContext).GetMethods()
                    .FirstOrDefault(m => m.Name == "Set" && m.IsGenericMethod && m.GetParameters().Length == 0);

                if (dbSetMethod == null)
                {
                    return Enumerable.Empty<object>();
                }

                // For the key "apr" this yields Set<AprMap>(); filtering on zero parameters picks
                // this overload over the one taking a string name.
                var genericDbSetMethod = dbSetMethod.MakeGenericMethod(entityType);
                var dbSet = genericDbSetMethod.Invoke(context, null) as IQueryable;

                if (dbSet == null)
                {
                    return Enumerable.Empty<object>();
                }

                // Get results and convert to list
                return await dbSet.Cast<object>().ToListAsync(cancellationToken);
            }
            catch (Exception ex)
            {
                // Only the message is logged. A cancelled token also lands here, as an
                // OperationCanceledException, and gives null.
                logger.LogError(ex.Message);
                return null;
            }
        }

        public async Task<IEnumerable<string>> GetAvailableTableNames()
        {
            // Wraps a fresh list of the 25 keys, such as "apr" and "gfcc", in an already completed
            // task, with no database call.
            return await Task.FromResult(tableTypeMapping.Keys.ToList());
        }

        public async Task<bool> IsPointWithinMultiPolygon(string point, string multipolygon)
        {
            WKTReader reader = new WKTReader();
            // A WKT string of another geometry type parses, but this direct cast then throws
            // InvalidCastException, and nothing in this method catches it.
            Point p = (Point)reader.Read(point);
            MultiPolygon multiPolygon = (MultiPolygon)reader.Read(multipolygon);
            // Covers counts the boundary as inside: for the square with corners (0 0) and (1 1),
            // POINT (0 0) gives true.
            return await Task.FromResult(multiPolygon.Covers(p));
        }

        public async Task<bool> IsSmallerMultiPolygonWithinLargerMultiPolygon(string smaller, string larger, bool isPartialIntersectAllowed = false)
        {
            WKTReader reader = new WKTReader();
            MultiPolygon smallerMultipolygon = (MultiPolygon)reader.Read(smaller);
            MultiPolygon largerMultipolygon = (MultiPolygon)reader.Read(larger);
            // Intersects is true for any shared point, so two squares that only touch along an
            // edge pass. Covers needs every point of smaller to lie inside or on larger, so the
            // same pair fails.
            if (isPartialIntersectAllowed)
                return await Task.FromResult(largerMultipolygon.Intersects(smallerMultipolygon));
            else
                return await Task.FromResult(largerMultipolygon.Covers(smallerMultipolygon));
        }
    }
}
