using SQLite;

namespace ralvetor.Models
{
    /// <summary>
    /// Saved place, one row of the Location table; row 1 is the current (GPS) location.
    /// </summary>
    public class Location
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string City { get; set; }
        public string Area { get; set; }
        public string Country { get; set; }
        public string Name { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public bool Default { get; set; }
    }
}
