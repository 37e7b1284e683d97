/*
 * Wraps a place-search reply, gathering either its geonames list or its postalcodes list into one
 * Geonames collection. If both appear, whichever the deserializer reads last wins.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ralvetor.Models
{
    public class ResponseListOfCities : ObservableObject
    {
        [JsonProperty("geonames")]
        List<ResponseListOfCitiesSuggestion> _geonames;
        public List<ResponseListOfCitiesSuggestion> Geonames
        {
            get { return _geonames; }
            set { _geonames = value; RaisePropertyChanged("Geonames"); }
        }

        [JsonProperty("postalcodes")]
        public List<ResponseListOfCitiesSuggestion> PostalCodes
        {
            set { Geonames = value; }
        }
    }
}
