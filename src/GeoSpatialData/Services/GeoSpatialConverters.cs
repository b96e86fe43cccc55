/*
 * Three System.Text.Json converters carry NetTopologySuite geometries as WKT strings instead of
 * JSON objects. Each Read accepts a JSON null or a string, parses the string with a new WKTReader
 * and casts the result to its own geometry type. Each Write reverses this with a WKTWriter.
 * AddGeoSpatialServices adds all three to the ASP.NET Core JSON options, which is how the Geom
 * properties of the models are serialized.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO;

namespace GeoSpatialData.Services
{
    namespace GeoSpatialConverters

    {
        /// <summary>
        /// Handles Point, the Geom type of BitMap and CamMap; for example, a point at x 1 and y 2
        /// becomes the string "POINT (1 2)".
        /// </summary>
        public class PointConverter: JsonConverter<Point> 
        {
            public override Point Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            {
                var wktReader = new WKTReader();
                if (reader.TokenType == JsonTokenType.Null)
                {
                    return null;
                }

                // Any other token, such as a GeoJSON object or a number, is rejected with a
                // JsonException rather than read.
                if (reader.TokenType == JsonTokenType.String)
                {
                    string wktString = reader.GetString();
                    // An invalid WKT string makes WKTReader throw. A valid string of another type,
                    // such as a LINESTRING, yields null through the as cast instead of an
                    // exception.
                    return wktReader.Read(wktString) as Point;
                }
                else
                {
                    throw new JsonException("Invalid token type for Point");
                }
            }

            public override void Write(Utf8JsonWriter writer, Point value, JsonSerializerOptions options)
            {
                if (value == null)
                {
                    writer.WriteNullValue();
                    return;
                }
                // Plain WKT carries no SRID, so the geometry's SRID does not appear in the output
                // string.
                WKTWriter wktWriter = new WKTWriter();
                string wktString = wktWriter.Write(value);
                writer.WriteStringValue(wktString);
            }
        }

        /// <summary>
        /// Same pattern for MultiPolygon, the Geom type of AprMap, BayMap, BkMap, BldMap and
        /// GatMap; a single POLYGON string reads as null here.
        /// </summary>
        public class MultiPolygonConverter: JsonConverter<MultiPolygon> 
        {
            public override MultiPolygon Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            {
                WKTReader wktReader = new WKTReader();
                if (reader.TokenType == JsonTokenType.Null)
                {
                    return null;
                }

                if (reader.TokenType == JsonTokenType.String)
                {
                    string wktString = reader.GetString();
                    return wktReader.Read(wktString) as MultiPolygon;
                }
                else
                {
                    throw new JsonException("Invalid token type for MultiPolygon");
                }
            }

            public override void Write(Utf8JsonWriter writer, MultiPolygon value, JsonSerializerOptions options)
            {
                if (value == null)
                {
                    writer.WriteNullValue();
                    return;
                }
                WKTWriter wktWriter = new WKTWriter();
                string wktString = wktWriter.Write(value);
                writer.WriteStringValue(wktString);
            }
        }

        /// <summary>
        /// Same pattern for MultiLineString, used by BetMap and FenMap; a plain LINESTRING string
        /// reads as null.
        /// </summary>
        public class MultiLineStringConverter : JsonConverter<MultiLineString> 
        {
            public override MultiLineString Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            {
                WKTReader wktReader = new WKTReader();
                if (reader.TokenType == JsonTokenType.Null)
                {
                    return null;
                }

                if (reader.TokenType == JsonTokenType.String)
                {
                    string wktString = reader.GetString();
                    return wktReader.Read(wktString) as MultiLineString;
                }
                else
                {
                    throw new JsonException("Invalid token type for MultiLineString");
                }
            }

            public override void Write(Utf8JsonWriter writer, MultiLineString value, JsonSerializerOptions options)
            {
                if (value == null)
                {
                    writer.WriteNullValue();
                    return;
                }
                WKTWriter wktWriter = new WKTWriter();
                string wktString = wktWriter.Write(value);
                writer.WriteStringValue(wktString);
            }
        }
    }

}
