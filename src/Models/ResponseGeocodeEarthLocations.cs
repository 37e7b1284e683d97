/*
 * Mirrors a GeoJSON-shaped geocoding response for deserialization. The root carries query and
 * engine metadata, a type string, an array of features and a bounding box. Each feature carries a
 * geometry and a properties object describing the matched place. The classes hold data only;
 * nothing here validates or links the parts.
 */
using System;

namespace ralvetor.Models
{
    public class ResponseGeocodeEarthLocations
    {
        public Geocoding Geocoding { get; set; }
        public string Type { get; set; }
        public Feature[] Features { get; set; }
        /// <summary>
        /// In GeoJSON a bounding box is a flat array ordered west, south, east, north for two
        /// dimensions.
        /// </summary>
        public double[] Bbox { get; set; }
    }
    public class Feature
    {
        public string Type { get; set; }
        public Geometry Geometry { get; set; }
        public Properties Properties { get; set; }
        public double[] Bbox { get; set; }
    }

    public class Geometry
    {
        public string Type { get; set; }
        /// <summary>
        /// GeoJSON orders a position longitude first, then latitude, so Coordinates[0] is the
        /// longitude.
        /// </summary>
        public double[] Coordinates { get; set; }
    }

    public class Properties
    {
        /// <summary>
        /// Id and Gid are both plain strings; matching Gid members also appear for country, region,
        /// county, locality, localadmin and continent.
        /// </summary>
        public string Id { get; set; }
        public string Gid { get; set; }
        public string Layer { get; set; }
        public string Source { get; set; }
        public string SourceId { get; set; }
        public string Name { get; set; }
        public long Confidence { get; set; }
        public string MatchType { get; set; }
        public double Distance { get; set; }
        public string Accuracy { get; set; }
        public string Country { get; set; }
        public string CountryGid { get; set; }
        public string CountryA { get; set; }
        public string Region { get; set; }
        public string RegionGid { get; set; }
        public string RegionA { get; set; }
        public string County { get; set; }
        public string CountyGid { get; set; }
        public string CountyA { get; set; }
        public string Locality { get; set; }
        public string LocalityGid { get; set; }
        public string Continent { get; set; }
        public string ContinentGid { get; set; }
        public string Label { get; set; }
        /// <summary>
        /// Addendum groups extra place details under Osm: a website, phone, opening hours and a
        /// wheelchair string.
        /// </summary>
        public Addendum Addendum { get; set; }
        public string Housenumber { get; set; }
        public string Street { get; set; }
        public string Localadmin { get; set; }
        public string LocaladminGid { get; set; }
        public string Borough { get; set; }
        public string Neighbourhood { get; set; }
    }

    public class Addendum
    {
        public Osm Osm { get; set; }
    }

    public class Osm
    {
        /// <summary>
        /// Typed as Uri, so the deserializer has to parse the website text as a URI.
        /// </summary>
        public Uri Website { get; set; }
        public string Phone { get; set; }
        public string OpeningHours { get; set; }
        public string Wheelchair { get; set; }
    }

    public class Geocoding
    {
        public string Version { get; set; }
        public Uri Attribution { get; set; }
        public Query Query { get; set; }
        public string[] Warnings { get; set; }
        public Engine Engine { get; set; }
        public long Timestamp { get; set; }
    }

    public class Engine
    {
        public string Name { get; set; }
        public string Author { get; set; }
        public string Version { get; set; }
    }

    public class Query
    {
        public string Text { get; set; }
        public long Size { get; set; }
        public string[] Layers { get; set; }
        public bool Private { get; set; }
        /// <summary>
        /// The query's focus point, held as separate latitude and longitude values.
        /// </summary>
        public double FocusPointLat { get; set; }
        public double FocusPointLon { get; set; }
        public Lang Lang { get; set; }
        public long QuerySize { get; set; }
        public string Parser { get; set; }
        public ParsedText ParsedText { get; set; }
    }

    public class Lang
    {
        public string Name { get; set; }
        /// <summary>
        /// ISO 639-1 and ISO 639-3 language codes, of two and three letters respectively.
        /// </summary>
        public string Iso6391 { get; set; }
        public string Iso6393 { get; set; }
        public string Via { get; set; }
        public bool Defaulted { get; set; }
    }

    public class ParsedText
    {
        public string Subject { get; set; }
    }
}
