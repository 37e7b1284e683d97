/*
 * Holds one place suggestion filled by the JSON deserializer. Several setters keep only the first
 * non-empty value they receive, so the order of JSON properties decides which admin name, country
 * and city survive. Fields tagged for JSON are written directly, bypassing those checks and their
 * change notifications.
 */
using Newtonsoft.Json;

namespace ralvetor.Models
{
    public class ResponseListOfCitiesSuggestion : ObservableObject
    {
        string _adminName;
        [JsonProperty("countryName")]
        string _country;
        [JsonProperty("name")]
        string _city;
        string _cityFull;
        string _fcl;
        [JsonProperty("fcode")]
        string _fcode;
        [JsonProperty("lat")]
        string _latitude;
        [JsonProperty("lng")]
        string _longitude;

        [JsonProperty("adminName1")]
        public string AdminName
        {
            get { return _adminName; }
            set
            {
                // Only the first non-empty admin name is kept, and it builds CityFull from
                // whatever City holds at that moment. City "Bristol" with "England" gives
                // "Bristol, England", while an admin name equal to City gives just the city.
                if((_adminName == null || _adminName == "") == true)
                {
                    _adminName = value;
                    if((City != value) == true)
                    {
                        CityFull = City + ", " + value;
                    }
                    else
                    {
                        CityFull = City;
                    }
                    RaisePropertyChanged("AdminName");
                }
            }
        }
        [JsonProperty("adminName2")]
        public string AdminName2
        {
            // adminName2 and adminName3 reach AdminName and Country only while those are still
            // empty, so the first level present wins.
            set
            { 
                AdminName = value;
                Country = value;
            }
        }
        [JsonProperty("adminName3")]
        public string AdminName3
        {
            set
            {
                AdminName = value;
                Country = value;
            }
        }

        public string Country
        {
            get { return _country; }
            set 
            {
                if ((_country == null || _country == "") == true)
                {
                    _country = value; RaisePropertyChanged("Country");
                }
            }
        }
        public string City
        {
            get { return _city; }
            set
            {
                if ((_city == null || _city == "") == true)
                {
                    _city = value;
                    RaisePropertyChanged("City");
                }
            }
        }
        public string CityFull
        {
            get { return _cityFull; }
            set { _cityFull = value; RaisePropertyChanged("CityFull"); }
        }

        [JsonProperty("fcl")]
        public string FCL
        {
            get { return _fcl; }
            set
            {
                _fcl = value; RaisePropertyChanged("FCL");
            }
        }
        public string FCode
        {
            get { return _fcode; }
            set
            {
                _fcode = value; RaisePropertyChanged("FCode");
            }
        }
        [JsonProperty("postalcode")]
        public string Postalcode
        {
            // A postal code becomes the City only when no name has been stored yet.
            set { City = value; }
        }
        public string Latitude
        {
            get { return _latitude;  }
            set { _latitude = value; RaisePropertyChanged("Latitude"); }
        }
        public string Longitude
        {
            get { return _longitude; }
            set { _longitude = value; RaisePropertyChanged("Longitude"); }
        }
    }
}
