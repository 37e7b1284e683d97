/*
 * Holds one set of weather readings and turns each raw number into a display string for data
 * binding. Newtonsoft.Json fills most raw setters from their JsonProperty keys. Each raw setter
 * skips its sentinel and, depending on the field, rescales for the data source or for cached data
 * and converts to the unit chosen in Settings. It then assigns the matching text property, whose
 * setter raises PropertyChanged. The integer and double copies kept along the way back the isXNull
 * checks and the weather tests, which hand raw values or icon names to Helper_Weather. post
 * reconciles snow and precipitation intensity once the icons are known.
 */
using System;
using Newtonsoft.Json;
using ralvetor.Classes;
using ralvetor.ViewModels;
using ralvetor.Strings;

namespace ralvetor.Models
{
    public class ResponseCityBaseData : ObservableObject
    {
        /// <summary>
        /// -1 means "not supplied" throughout. Every raw setter ignores -1, and the isXNull checks
        /// treat any negative value as missing. The dew point, which can be below zero, uses
        /// -9999 instead, as the temperatures do.
        /// </summary>
        protected double _cloudCoverRaw = -1;
        /// <summary>
        /// Whole percent derived in CloudCoverRaw; isCloudCoverNull and isOvercast read this, not
        /// the raw double.
        /// </summary>
        protected int    _cloudCoverInt = -1;
        protected string _cloudCover;
        protected double _dewPointRaw = -9999;
        protected int    _dewPointInt = -9999;
        protected string _dewPoint;
        private   string _details;
        protected double _humidityRaw = -1;
        protected int    _humidityInt = -1;
        protected string _humidity;


        protected string _icon;
        public    string _iconSecondary;
        /// <summary>
        /// Second icon; the Icon setter copies the primary icon here, and the precipitation, rain
        /// and snow checks test it after _icon.
        /// </summary>
        protected string _iconDuo;


        protected double _precipAccumulationRaw = -1;
        protected string _precipAccumulation;
        protected double _precipIntensityRaw = -1;
        protected string _precipIntensity;
        protected double _precipProbabilityRaw = -1;
        protected string _precipProbability;
        protected int    _precipProbabilityInt = -1;
        protected string _precipType;
        /// <summary>
        /// Filled from the incoming accumulation in PrecipAccumulationRaw; post either copies it
        /// into the precipitation intensity text or fills it from that text.
        /// </summary>
        private   string _snowIntensity;
        protected double _pressureRaw = -1;
        protected int    _pressureInt = -1;
        protected string _pressure;
        protected string _summary;
        protected double _thunderProbabilityRaw = -1;
        protected int    _thunderProbabilityInt = -1;
        protected string _thunderProbability;
        protected int    _uvIndexRaw = -1;
        protected string _uvIndex;
        protected double _visibilityRaw = -1;
        protected int    _visibilityInt = -1;
        protected string _visibility;
        public    int    _windBearingRaw = -1;
        public    string _windBearing;
        private   string _wind;
        private   string _windBearingIcon;
        protected double _windGustRaw = -1;
        protected string _windGust;
        /// <summary>
        /// Gust after source rescaling and Convertor_Format.windSpeed; this is the number printed
        /// in the gust text.
        /// </summary>
        protected double _windGustDouble = -1;
        protected string _windGustBearing;

        /// <summary>
        /// Holds the speed after the source rescale in WindSpeedRaw, so isBreezy, isWindy,
        /// isWindSpeedNull and the Wind text all see that value rather than the JSON number.
        /// </summary>
        public double _windSpeedRaw = -1;
        protected string _windSpeed;
        public double _windSpeedDouble = -1;
        protected string _windSpeedBearing;

        #region Getters and Setters
        #region CloudCover
        [JsonProperty("cloudCover")]
        public double CloudCoverRaw
        {
            get { return _cloudCoverRaw; }
            set
            {
                if(value == -1) return;
                _cloudCoverRaw = value;
                // Sources "ds" and "aw" give a 0–1 fraction, so 0.42 becomes Convert.ToInt16(42.0)
                // = 42. Any other source, or no requestor at all, is read as a percent and
                // truncated by the cast, so 42.7 becomes 42 where Convert.ToInt16 would round it
                // to 43.
                if (ViewModel.Http() != null)
                {
                    if (ViewModel.Http().Source() == "ds" || ViewModel.Http().Source() == "aw")
                    {
                        _cloudCoverInt = Convert.ToInt16(value*100);
                    }
                    else
                    {
                        _cloudCoverInt = (int)value;
                    }
                }
                else
                {
                    _cloudCoverInt = (int)value;
                } CloudCover = _cloudCoverInt + "%";
            }
        }
        public string CloudCover
        {
            get { return _cloudCover; }
            set
            {
                _cloudCover = value;
                RaisePropertyChanged("CloudCover");
            }
        }
        public int CloudCoverInt
        {
            get { return _cloudCoverInt; }
        }
        #endregion

        #region DewPoint
        [JsonProperty("dewPoint")]
        public double DewPointRaw
        {
            get { return _dewPointRaw; }
            set
            {
                if(value == -9999) return;
                // A cached value was stored in Fahrenheit, so it is taken back to Celsius first.
                if (ViewModel.Http().UsedCachedData()) value = (value - 32d) * 5d / 9d;
                // A cached 68 becomes (68 - 32) * 5 / 9 = 20 above, so value is Celsius from here
                // whichever path it took; _dewPointRaw keeps the Convertor_Format.toFahrenheit
                // form of it, which is what isHumid receives.
                _dewPointRaw = Convertor_Format.toFahrenheit(value);
                // The display integer rounds the Celsius value and is converted again only when
                // the temperature setting is fahrenheit, so _dewPointRaw and DewPointInt can be in
                // different scales.
                _dewPointInt = Convert.ToInt16(value);
                if (Settings.temperature().Equals("fahrenheit"))
                    _dewPointInt = Convertor_Format.toFahrenheit(_dewPointInt);
                DewPoint = _dewPointInt + "° ";
            }
        }
        public string DewPoint
        {
            get { return _dewPoint; }
            set
            {
                _dewPoint = value;
                RaisePropertyChanged("DewPoint");
            }
        }
        public int DewPointInt { get { return _dewPointInt; } }
        #endregion

        #region Details
        public string Details
        {
            get { return _details; }
            set
            {
                _details = value;
                RaisePropertyChanged("Details");
            }
        }
        #endregion

        #region Humidity
        [JsonProperty("humidity")]
        public double HumidityRaw
        {
            get { return _humidityRaw; }
            set
            {
                if(value == -1) return;
                _humidityRaw = value;
                // Same scaling rule as cloud cover: for "ds" and "aw", 0.65 gives 65 and "65%",
                // while other sources are truncated as percents.
                if (ViewModel.Http() != null)
                {
                    if (ViewModel.Http().Source() == "ds" || ViewModel.Http().Source() == "aw")
                    {
                        _humidityInt = Convert.ToInt16(value * 100);
                    }
                    else
                    {
                        _humidityInt = (int)value;
                    }
                }
                else
                {
                    _humidityInt = (int)value;
                }
                Humidity = _humidityInt + "%";
            }
        }
        public string Humidity
        {
            get { return _humidity; }
            set
            {
                _humidity = value;
                RaisePropertyChanged("Humidity");
            }
        }
        public int HumidityInt { get { return _humidityInt; } }
        #endregion

        #region Icon
        [JsonProperty("icon")]
        public string Icon
        {
            get { return _icon; }
            set
            {
                _icon = value;
                RaisePropertyChanged("Icon");
                // Every Icon assignment overwrites IconDuo with the same value, so a distinct
                // second icon has to be assigned after Icon or it is lost.
                IconDuo = value;
            }
        }

        public string IconDuo
        {
            get
            {
                // The getter falls back to the primary icon while the field is null; the weather
                // checks read _iconDuo directly and get no such fallback.
                if (_iconDuo == null)
                    return _icon;
                return _iconDuo;
            }
            set
            {
                _iconDuo = value;
                RaisePropertyChanged("IconDuo");
            }
        }
        #endregion Icon

        #region PrecipAccumulation
        [JsonProperty("precipAccumulation")]
        public double PrecipAccumulationRaw
        {
            get { return _precipAccumulationRaw; }
            set 
            {
                if(value == -1) return;
                _precipAccumulationRaw = value;

                // Fresh values are rescaled per volume setting. Inches multiplies by 0.3937 and
                // rounds to three places, so 10 gives 3.937. Mms multiplies by 10 unless the
                // source is "fr", so 1.2 gives 12. The last branch divides by 10 only for "fr".
                // Cached values skip the rescale. This setter and PrecipIntensityRaw call
                // UsedCachedData on ViewModel.Http() unguarded, so a requestor must exist before
                // they run.
                if (Settings.volume().Equals("inches"))
                {
                    if (!ViewModel.Http().UsedCachedData())
                    {
                        _precipAccumulationRaw = Math.Round(value * 0.3937, 3);
                    }
                    PrecipAccumulation = _precipAccumulationRaw + " " + ralvetor.Strings.str_Unit.inch();
                }else if (Settings.volume().Equals("mms"))
                {
                    if (!ViewModel.Http().UsedCachedData() && ViewModel_HttpRequestor.Instance().Source() != "fr")
                    {
                        _precipAccumulationRaw = Math.Round(value * 10, 2);
                    }
                    PrecipAccumulation = _precipAccumulationRaw + " " + ralvetor.Strings.str_Unit.mm();
                }
                else
                {
                    if (!ViewModel.Http().UsedCachedData() && ViewModel_HttpRequestor.Instance().Source() == "fr")
                    {
                        _precipAccumulationRaw = Math.Round(value / 10, 2);
                    }
                    // This rounding runs for cached values too, so a stored 2.345 is shown as 2.3
                    // cm.
                    _precipAccumulationRaw = Math.Round(_precipAccumulationRaw,1);
                    PrecipAccumulation = _precipAccumulationRaw + " " + ralvetor.Strings.str_Unit.cm();
                }
                // SnowIntensity is built from the incoming value, not the rescaled one, so it does
                // not change with the volume setting.
                SnowIntensity = str_ResponseCity.snowIntensity(value);
                RaisePropertyChanged("PrecipAccumulation");
            }
        }
        public string PrecipAccumulation
        {
            get { return _precipAccumulation; }
            set
            {
                _precipAccumulation = value;
                RaisePropertyChanged("PrecipAccumulation");
            }
        }
        #endregion

        #region PrecipIntensity
        [JsonProperty("precipIntensity")]
        public double PrecipIntensityRaw
        {
            get { return _precipIntensityRaw; }
            set
            {
                if(value == -1) return;
                _precipIntensityRaw = value;
                if (Settings.volume().Equals("inches"))
                {
                    // Millimetres to inches, e.g. 5 * 0.03937 = 0.197. Cached values were
                    // converted when first stored.
                    if (!ViewModel.Http().UsedCachedData()) _precipIntensityRaw *= 0.03937;
                    _precipIntensityRaw = Math.Round(_precipIntensityRaw, 3);
                }
                else if (Settings.volume().Equals("cms"))
                {
                    // The cms branch divides fresh values by 10, so 5 becomes 0.5.
                    if (!ViewModel.Http().UsedCachedData()) _precipIntensityRaw *= 0.1;
                    _precipIntensityRaw = Math.Round(_precipIntensityRaw, 2);
                }
                else
                {
                    // Any other setting keeps the value unscaled, rounded to one place.
                    _precipIntensityRaw = Math.Round(_precipIntensityRaw, 1);
                }
                // The text also uses _precipProbabilityInt, which is still -1 unless
                // precipProbability was set earlier. Newtonsoft.Json sets properties in the order
                // the keys appear in the JSON, so that order decides what this text reflects.
                PrecipIntensity = str_ResponseCity.precipIntensity(_precipIntensityRaw, _precipProbabilityInt);
            }
        }
        public string PrecipIntensity
        {
            get { return _precipIntensity; }
            set
            {
                _precipIntensity = value;
                RaisePropertyChanged("PrecipIntensity");
            }
        }
        #endregion

        #region PrecipProbability
        [JsonProperty("precipProbability")]
        public double PrecipProbabilityRaw
        {
            get { return _precipProbabilityRaw; }
            set
            {
                if(value == -1) return;
                _precipProbabilityRaw = value;
                if (ViewModel.Http() != null)
                {
                    // Unlike the other percentages, source "op" also sends a fraction here; 0.3
                    // gives Convert.ToInt16(30.0) = 30 and "30%".
                    if (ViewModel.Http().Source() == "ds" || ViewModel.Http().Source() == "op" || ViewModel.Http().Source() == "aw")
                    {
                        _precipProbabilityInt = Convert.ToInt16(value * 100);
                    }
                    else
                    {
                        _precipProbabilityInt = (int)value;
                    } 
                }
                else
                {
                    _precipProbabilityInt = (int)value;
                } PrecipProbability = _precipProbabilityInt + "%";
            }
        }
        public string PrecipProbability
        {
            get { return _precipProbability; }
            set
            {
                _precipProbability = value;
                RaisePropertyChanged("PrecipProbability");
            }
        }
        public int PrecipProbabilityInt { get { return _precipProbabilityInt; } }
        #endregion

        #region PrecipType
        [JsonProperty("precipType")]
        public string PrecipType
        {
            get { return _precipType; }
            set
            {
                _precipType = value;
                RaisePropertyChanged("PrecipType");
            }
        }
        public string SnowIntensity
        {
            get { return _snowIntensity; }
            set
            {
                _snowIntensity = value;
                RaisePropertyChanged("SnowIntensity");
            }
        }
        #endregion

        #region Pressure
        [JsonProperty("pressure")]
        public double PressureRaw
        {
            get { return _pressureRaw; }
            set
            {
                if(value == -1) return;
                _pressureRaw = value;

                #region cmHg
                // Fresh values are multiplied per setting, and cached ones are used as stored.
                // cmHg uses 0.075, so 1013 gives 75.975, shown as 76. mmHg uses 0.75, so 1013
                // gives 759.75, shown as 760. inHg uses 0.02953, so 1013 gives about 29.91, shown
                // as "29.9" with no space before the unit, and PressureInt is 30.
                if (Settings.pressure().Equals("cmHg"))
                {
                    if (!ViewModel.Http().UsedCachedData())
                    {
                        _pressureRaw = value * 0.075;
                    }
                    _pressureInt = Convert.ToInt16(_pressureRaw);
                    Pressure = _pressureInt + " " + ralvetor.Strings.str_Unit.pressure();
                }
                #endregion
                #region mmHg
                else if (Settings.pressure().Equals("mmHg"))
                {
                    if (!ViewModel.Http().UsedCachedData())
                    {
                        _pressureRaw = value * 0.75;
                    }
                    _pressureInt = Convert.ToInt16(_pressureRaw);
                    Pressure = _pressureInt + " " + ralvetor.Strings.str_Unit.pressure();
                }
                #endregion
                #region inHg
                else if (Settings.pressure().Equals("inHg"))
                {
                    if (!ViewModel.Http().UsedCachedData())
                    {
                        _pressureRaw = value * 0.02953;
                    }
                    _pressureInt = Convert.ToInt16(_pressureRaw);
                    Pressure = string.Format("{0:0.0}",_pressureRaw) + ralvetor.Strings.str_Unit.pressure();
                }
                #endregion
                #region hPa
                else
                {
                    // The final branch has no cached check and keeps _pressureRaw equal to value,
                    // rounding it only for the integer and the text.
                    _pressureInt = Convert.ToInt16(value);
                    Pressure = _pressureInt + " " + ralvetor.Strings.str_Unit.pressure();
                }
                #endregion
            }
        }
        public string Pressure
        {
            get { return _pressure; }
            set
            {
                _pressure = value;
                RaisePropertyChanged("Pressure");
            }
        }
        public int PressureInt
        {
            get { return _pressureInt; }
        }
        #endregion

        #region Summary
        [JsonProperty("summary")]
        public string Summary
        {
            get { return _summary; }
            set 
            {
                // Expects a non-null string and upper-cases only the first character, so "light
                // rain" becomes "Light rain" and an empty string stays empty.
                if(value.Length > 0)
                    _summary = char.ToUpper(value[0])+ value.Substring(1);
                else
                    _summary = "";
                RaisePropertyChanged("Summary");
            }
        }
        #endregion

        #region ThunderProbability
        /// <summary>
        /// No JsonProperty is attached, so Newtonsoft.Json fills it only from a key matching the
        /// property name by its default name matching. The scaling follows cloud cover, with "ds"
        /// and "aw" sending fractions.
        /// </summary>
        public double ThunderProbabilityRaw
        {
            get { return _thunderProbabilityRaw; }
            set
            {
                if(value == -1 ) return;
                _thunderProbabilityRaw = value;
                if (ViewModel.Http() != null)
                {
                    if (ViewModel.Http().Source() == "ds" || ViewModel.Http().Source() == "aw")
                    {
                        _thunderProbabilityInt = Convert.ToInt16(value * 100);
                    }
                    else
                    {
                        _thunderProbabilityInt = (int)value;
                    }
                }
                else
                {
                    _thunderProbabilityInt = (int)value;
                } ThunderProbability = _thunderProbabilityInt + "%";
            }
        }
        public string ThunderProbability
        {
            get {return _thunderProbability;
            }
            set
            {
                _thunderProbability = value;RaisePropertyChanged("ThunderProbability");
            }
        }
        public int ThunderProbabilityInt { get { return _thunderProbabilityInt; } }
        #endregion

        #region UVIndex
        [JsonProperty("uvIndex")]
        public int UVIndexRaw
        {
            get { return _uvIndexRaw; }
            set
            {
                if(value == -1) return;
                _uvIndexRaw = value;
                UVIndex = _uvIndexRaw.ToString();
            }
        }
        public string UVIndex
        {
            get { return _uvIndex; }
            set
            {
                _uvIndex = value;
                RaisePropertyChanged("UVIndex");
            }
        }
        #endregion

        #region Visibility
        [JsonProperty("visibility")]
        public double VisibilityRaw
        {
            get { return _visibilityRaw; }
            set
            {
                if (value == -1) return;
                // For sources "op" and "aw", fresh values are multiplied by 0.001 (10000 gives 10)
                // before Convertor_Format.distance makes the integer; cached values skip this. The
                // unit word follows the distance setting, but the number shown is whatever
                // distance returns.
                if ((ViewModel.Http() != null 
                    && (ViewModel.Http().Source() == "op" || ViewModel.Http().Source() == "aw")))
                {
                    if (!ViewModel.Http().UsedCachedData())
                    {
                        value *= 0.001;
                    }
                }

                _visibilityRaw = value;

                _visibilityInt = Convertor_Format.distance(_visibilityRaw);

                if (Settings.distance().Equals("miles"))
                {
                    Visibility = _visibilityInt + " " + ralvetor.Strings.str_Unit.miles();
                }
                else
                {
                    Visibility = _visibilityInt + " " + ralvetor.Strings.str_Unit.km();
                }
            }
        }
        public string Visibility
        {
            get { return _visibility; }
            set
            {
                _visibility = value;
                RaisePropertyChanged("Visibility");
            }
        }
        public int VisibilityInt { get { return _visibilityInt; } }
        #endregion

        #region WindBearing
        /// <summary>
        /// Set only as a side effect of the WindSpeed setter, from the truncated raw speed.
        /// </summary>
        public string Wind
        {
            get { return _wind; }
            set
            {
                _wind = value;
                RaisePropertyChanged("Wind");
            }
        }

        [JsonProperty("windBearing")]
        public int WindBearingRaw
        {
            get { return _windBearingRaw; }
            set
            {
                if(value == -1) return;
                _windBearingRaw = value;
                WindBearing = str_ResponseCity.bearing(_windBearingRaw);
            }
        }
        public string WindBearing
        {
            get { return _windBearing; }
            set
            {
                _windBearing = value;
                RaisePropertyChanged("WindBearing");
                // Each bearing text also feeds WindBearingIcon, so the icon stays in step with the
                // text whether it comes from WindBearingRaw or from a direct assignment.
                WindBearingIcon = _windBearing;
            }
        }

        public string WindBearingIcon
        {
            get { return _windBearingIcon; }
            set
            {
                // Stores the result of Convertor_Icon.parse, not the assigned text, so reading it
                // back gives the parsed form.
                _windBearingIcon = Convertor_Icon.parse(value);
                RaisePropertyChanged("WindBearingIcon");
            }
        }
        #endregion

        #region WindGust
        [JsonProperty("windGust")]
        public double WindGustRaw
        {
            get { return _windGustRaw; }
            set
            {
                if(value == -1) return;
                _windGustRaw = value;
                // Fresh values are rescaled by Settings.source(). "aw" divides by 1.609, so 16.09
                // gives 10. "ae" is left as is. Any other source multiplies by 2.23694, so 10
                // gives 22.3694. The rescaled number stays in _windGustRaw, which isWindGustNull
                // then tests.
                if (!ViewModel.Http().UsedCachedData())
                {
                    if (Settings.source() == "aw")
                    {
                        _windGustRaw/=1.609;
                    }else if (Settings.source() != "ae")
                    {
                        _windGustRaw *= 2.23694;
                    }
                } _windGustDouble = Convertor_Format.windSpeed(_windGustRaw);

                // The Beaufort text receives the converted gust truncated to an int, so 5.8 passes
                // 5; the other settings print the double with a unit.
                if (Settings.windSpeed().Equals("beaufort"))
                {
                    WindGust = str_ResponseCity.wind_beaufort((int)_windGustDouble);
                }
                else if (Settings.windSpeed().Equals("mph"))
                {
                    WindGust = _windGustDouble + " " + ralvetor.Strings.str_Unit.milesPerHour();
                }
                else if (Settings.windSpeed().Equals("km/hr"))
                {
                    WindGust = _windGustDouble + " " + ralvetor.Strings.str_Unit.kmsPerHour();
                }
                else
                {
                    WindGust = _windGustDouble + " " + ralvetor.Strings.str_Unit.metresPerSecond();
                }
            }
        }
        public string WindGust
        {
            get { return _windGust; }
            set
            {
                _windGust = value;
                RaisePropertyChanged("WindGust");
            }
        }
        public double WindGustDouble
        {
            get { return _windGustDouble; }
        }

        public string WindGustBearing
        {
            get { return _windGustBearing; }
            set
            {
                _windGustBearing = value;
                RaisePropertyChanged("WindGustBearing");
            }
        }
        #endregion

        #region WindSpeed
        [JsonProperty("windSpeed")]
        public double WindSpeedRaw
        {
            get { return _windSpeedRaw; }
            set
            {
                if(value == -1) return;
                _windSpeedRaw = value;
                // Same source rescale as WindGustRaw. Because _windSpeedRaw keeps the rescaled
                // number, isBreezy, isWindy, isWindSpeedNull and the Wind text all see it rather
                // than the JSON value.
                if (!ViewModel.Http().UsedCachedData())
                {
                    if (Settings.source() == "aw")
                    {
                        _windSpeedRaw/=1.609;
                    }else if (Settings.source() != "ae")
                    {
                        _windSpeedRaw *= 2.23694;
                    }
                } _windSpeedDouble = Convertor_Format.windSpeed(_windSpeedRaw);

                if (Settings.windSpeed().Equals("beaufort"))
                {
                    WindSpeed = str_ResponseCity.wind_beaufort((int)_windSpeedDouble);
                }
                else if (Settings.windSpeed().Equals("mph"))
                {
                    WindSpeed = _windSpeedDouble + " " + ralvetor.Strings.str_Unit.milesPerHour();
                }
                else if (Settings.windSpeed().Equals("km/hr"))
                {
                    WindSpeed = _windSpeedDouble + " " + ralvetor.Strings.str_Unit.kmsPerHour();
                }
                else
                {
                    WindSpeed = _windSpeedDouble + " " + ralvetor.Strings.str_Unit.metresPerSecond();
                }
            }
        }
        public string WindSpeed
        {
            get { return _windSpeed; }
            set
            {
                _windSpeed = value;
                RaisePropertyChanged("WindSpeed");
                // Wind is rebuilt on every WindSpeed assignment from the truncated raw speed, so
                // 12.9 passes 12. Assigning WindSpeed directly refreshes Wind too, from whatever
                // _windSpeedRaw holds at that moment.
                Wind = str_ResponseCity.wind((int)_windSpeedRaw);
            }
        }
        public double WindSpeedDouble
        {
            get { return _windSpeedDouble; }
        }

        public string WindSpeedBearing
        {
            get { return _windSpeedBearing; }
            set
            {
                _windSpeedBearing = value;
                RaisePropertyChanged("WindSpeedBearing");
            }
        }

        #endregion
        #endregion
        #region isNull
        /// <summary>
        /// Each isXNull check reads the field its setter derives. A reading counts as present only
        /// after passing its setter, and a derived value that comes out negative is also reported
        /// as missing.
        /// </summary>
        public bool isCloudCoverNull()
        {
            if(_cloudCoverInt < 0) return true;
            else return false;
        }
        public bool isDewPointNull()
        {
            if(_dewPointInt <= -9999) return true;
            else return false;
        }
        public bool isHumidityNull()
        {
            if(_humidityInt < 0) return true;
            else return false;
        }
        public bool isPrecipAccumulationNull()
        {
            // Accumulation and intensity have no integer copy, so their checks read the raw
            // doubles, which hold the unit-converted values.
            if(_precipAccumulationRaw < 0) return true;
            else return false;
        }
        public bool isPrecipIntensityNull()
        {
            if(_precipIntensityRaw < 0) return true;
            else return false;
        }
        public bool isPrecipProbabilityNull()
        {
            if(_precipProbabilityInt < 0) return true;
            else return false;
        }
        public bool isPressureNull()
        {
            if(_pressureInt < 0) return true;
            else return false;
        }
        public bool isThunderProbabilityNull()
        {
            if(_thunderProbabilityInt < 0) return true;
            else return false;
        }
        public bool isUvIndexNull()
        {
            if(_uvIndexRaw < 0) return true;
            else return false;
        }
        public bool isVisibilityNull()
        {
            if(_visibilityInt < 0) return true;
            else return false;
        }
        public bool isWindBearingNull()
        {
            if(_windBearingRaw < 0) return true;
            else return false;
        }
        public bool isWindGustNull()
        {
            // Tests the source-rescaled raw gust rather than the displayed double.
            if(_windGustRaw < 0) return true;
            else return false;
        }
        public bool isWindSpeedNull()
        {
            if(_windSpeedRaw <0) return true;
            else return false;
        }
        #endregion

        #region is*****
        public bool isMostlyCloudy()
        {
            return Helper_Weather.isMostlyCloudy(_icon);
        }

        public bool isHumid()
        {
            // Passes _dewPointRaw, the toFahrenheit form kept by DewPointRaw, not the display
            // integer, which may be Celsius.
            return Helper_Weather.isHumid(_dewPointRaw);
        }

        public bool isOvercast()
        {
            // Guards the -1 default so Helper_Weather.isOvercast only sees a value that came
            // through the setter.
            if(isCloudCoverNull())
            {
                return false;
            }
            return Helper_Weather.isOvercast(_cloudCoverInt);
        }

        public bool isPrecip()
        {
            // Tests the primary icon, then the _iconDuo field. Because the field is read rather
            // than IconDuo, it is null when Icon was never assigned. isRaining and isSnowing
            // follow the same two-step pattern.
            if(Helper_Weather.isPrecip(_icon)) return true;
            return Helper_Weather.isPrecip(_iconDuo);
        }

        public bool isRaining()
        {
            if(Helper_Weather.isRaining(_icon)) return true;
            return Helper_Weather.isRaining(_iconDuo);
        }

        public bool isSnowing()
        {
            if(Helper_Weather.isSnowing(_icon)) return true;
            return Helper_Weather.isSnowing(_iconDuo);
        }

        public bool isBreezy()
        {
            // Uses the source-rescaled raw speed, taken before Convertor_Format.windSpeed.
            return Helper_Weather.isBreezy(_windSpeedRaw);
        }

        public bool isWindy()
        {
            return Helper_Weather.isWindy(_windSpeedRaw);
        }
        #endregion

        /// <summary>
        /// Acts only when either icon shows snow. If there is precipitation intensity text but no
        /// snow text, that text is copied into SnowIntensity. If snow text exists, it replaces the
        /// precipitation intensity text, and the accumulation value replaces its raw number.
        /// </summary>
        protected void post()
        {
            if(isSnowing())
            {
                if(SnowIntensity == null && PrecipIntensity != null)
                {
                    SnowIntensity = _precipIntensity;
                    RaisePropertyChanged("SnowIntensity");
                }else if(SnowIntensity != null)
                {
                    // The fields are written directly, so the unit conversion and rounding in
                    // PrecipIntensityRaw do not run, and isPrecipIntensityNull now reflects the
                    // accumulation value.
                    _precipIntensityRaw = _precipAccumulationRaw;
                    _precipIntensity = SnowIntensity;
                    RaisePropertyChanged("PrecipIntensity");
                }
            }
        }
    }
}
