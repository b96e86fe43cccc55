/*
 * Declares an asynchronous contract for reading rows by table name, listing table names, and
 * testing containment of a point or multipolygon given as strings.
 */
namespace GeoSpatialData.Services;
public interface IGeoSpatialService {
    Task<IEnumerable<dynamic>> GetMapsAsync(string tableName, CancellationToken cancellationToken);
    Task<IEnumerable<string>> GetAvailableTableNames();
    Task<bool> IsPointWithinMultiPolygon(string point, string multipolygon);
    Task<bool> IsSmallerMultiPolygonWithinLargerMultiPolygon(string smaller, string larger, bool isPartialIntersectAllowed = false);

}
