/*
 * Combines many weather data points into one summary card. addToLists tallies each point's icon,
 * one-word summary bucket, full summary, paired icon and precipitation intensity. analyseLists
 * then picks the dominant value in each tally, giving precipitation priority. The tallies are
 * sorted dictionaries, so ties are settled by key order. initialiseLists must seed the fixed keys
 * before any tallying, because addToLists increments them directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ralvetor.Classes;
using ralvetor.Models;
using ralvetor.Strings;
using ralvetor.ViewModels;
using Newtonsoft.Json;

namespace ralvetor.Views
{
    public class View_Card_Range : View_Card
    {
        /// <summary>
        /// Of these flags, analyseLists sets _weatherSplit and _weatherConst; the other flags are
        /// not set in this class.
        /// </summary>
        protected bool _precipContinuing_fromPreviousDataPoint;
        protected bool _precipContinuing_intoNextDataPoint;
        protected bool _precipIntermittent;
        protected bool _precipEnding_inLastDataPoint;
        protected bool _weatherSplit;
        protected bool _weatherConst;
        protected bool _weatherConstButLessThanHalf;

        /// <summary>
        /// Inclusive end position paired with the base _index as the start. The humid, breezy and
        /// windy checks take _eindex - _index + 1 as the number of points.
        /// </summary>
        public int _eindex;
        /// <summary>
        /// _numElements_primary is the count behind the chosen one-word summary and is set by
        /// analyseLists. The humid, breezy and windy counts feed the half-range checks.
        /// </summary>
        protected int _numElements_primary;
        protected int _numElements_breezy;
        protected int _numElements_humid;
        protected int _numElements_windy;

        protected string _temp;
        protected string _summary_single;
        protected string _summary_multi;
        /// <summary>
        /// _iconOG keeps Icon as chosen by vote, before the precipitation override in analyseLists
        /// replaces it.
        /// </summary>
        protected string _iconOG;
        protected string _precipIntensity;

        /// <summary>
        /// _icons, _summaries_single and _precipIntensities need their fixed keys seeded by
        /// initialiseLists. _iconsDuo and _summaries_multi gain keys as new values arrive.
        /// </summary>
        protected SortedDictionary<string, int> _icons = new SortedDictionary<string, int>();
        protected SortedDictionary<string, int> _iconsDuo = new SortedDictionary<string, int>();
        protected SortedDictionary<string, int> _summaries_single = new SortedDictionary<string, int>();
        protected SortedDictionary<string, int> _summaries_multi = new SortedDictionary<string, int>();
        protected SortedDictionary<string, int> _precipIntensities = new SortedDictionary<string, int>();

        protected int _vvalue2int = 9999;
        private string _vvalue2;

        public string VValue2
        {
            get { return _vvalue2; }
            set
            {
                this._vvalue2 = value;
                RaisePropertyChanged("VValue2");
            }
        }

        public string _cloudCover;
        public string _dewPoint;
        public string _feelsLike;
        public string _gust;
        public string _humidity;
        public string _precipitation;
        public int _precipitation_int;
        public string _precipitation_intensity;
        public string _precipitation_intensity_desc;
        public string _precipitation_intensity_shortened;
        public string _pressure;
        public string _uv;
        public string _visibility;
        public string _wind;

        /// <summary>
        /// The minimum fields start high and the maximum fields start low.
        /// </summary>
        public int _chartAlt_min = 9999;
        public double _chartAlt_dmin = 9999;
        public int _chartAlt_max = -9999;
        public double _chartAlt_dmax = -9999;

        public int _index_tempHigh = -1;
        public int _index_tempLow = -1;

        public View_Card_Range(int indexStart, int indexEnd)
            : base(indexStart)
        {
            this._eindex = indexEnd;
            initialiseLists();
        }

        //avoids the call to initialiseLists
        public View_Card_Range(int indexStart, int indexEnd, bool dont_do_anything_fancy)
            : base(indexStart)
        {
            // Without seeding, the fixed-key tallies are empty. On such an instance, addToLists
            // for a recognised icon, isRaining, isSnowing and analyseLists throw
            // KeyNotFoundException unless initialiseLists runs first.
            this._eindex = indexEnd;
        }

        /// <summary>
        /// Leaves _eindex at 0 unless it is assigned later, which affects the half-range
        /// thresholds.
        /// </summary>
        public View_Card_Range(int indexStart)
            : base(indexStart)
        {
            initialiseLists();
        }

        /// <summary>
        /// Both fillLists and setData have empty bodies here.
        /// </summary>
        protected void fillLists() { }

        protected void setData() { }

        /// <summary>
        /// Each recognised icon adds one to its one-word summary bucket and one to its icon tally.
        /// Several icons share a bucket: drizzle, hail, sleet, rain-thunder and drizzle-thunder all
        /// count under the rain bucket, and rain_heavy counts under both rain tallies. Unrecognised
        /// icons add to neither. iconDuo is used as a dictionary key, so a null value throws
        /// ArgumentNullException.
        /// </summary>
        protected void addToLists(string summary, string icon, string iconDuo, string precipIntensity = null)
        {
            switch (icon)
            {
                case "breeze-day":
                    _summaries_single["breeze"]++;
                    _icons["breeze-day"]++;
                    break;
                case "breeze-night":
                    _summaries_single["breeze"]++;
                    _icons["breeze-night"]++;
                    break;
                case "clear-day":
                    _summaries_single["clear"]++;
                    _icons["clear-day"]++;
                    break;
                case "clear-night":
                    _summaries_single["clear"]++;
                    _icons["clear-night"]++;
                    break;
                case "cloudy":
                    _summaries_single["cloudy"]++;
                    _icons["cloudy"]++;
                    break;
                case "drizzle":
                    _summaries_single["rain"]++;
                    _icons["drizzle"]++;
                    break;
                case "drizzle-thunder":
                    _summaries_single["rain"]++;
                    _icons["drizzle-thunder"]++;
                    break;
                case "fog":
                    _summaries_single["foggy"]++;
                    _icons["fog"]++;
                    break;
                case "gale":
                    _summaries_single["gale"]++;
                    _icons["gale"]++;
                    break;
                case "hail":
                    _summaries_single["rain"]++;
                    _icons["hail"]++;
                    break;
                case "mostly-clear-day":
                    _summaries_single["mostly clear"]++;
                    _icons["mostly-clear-day"]++;
                    break;
                case "mostly-clear-night":
                    _summaries_single["mostly clear"]++;
                    _icons["mostly-clear-night"]++;
                    break;
                case "partly-cloudy-day":
                    _summaries_single["partly cloudy"]++;
                    _icons["partly-cloudy-day"]++;
                    break;
                case "partly-cloudy-night":
                    _summaries_single["partly cloudy"]++;
                    _icons["partly-cloudy-night"]++;
                    break;
                case "overcast":
                    _summaries_single["overcast"]++;
                    _icons["overcast"]++;
                    break;
                case "rain":
                    _summaries_single["rain"]++;
                    _icons["rain"]++;
                    break;
                case "rain_heavy":
                    _summaries_single["rain"]++;
                    _icons["rain"]++;
                    break;
                case "rain-thunder":
                    _summaries_single["rain"]++;
                    _icons["rain-thunder"]++;
                    break;
                case "sleet":
                    _summaries_single["rain"]++;
                    _icons["sleet"]++;
                    break;
                case "snow":
                    _summaries_single["snow"]++;
                    _icons["snow"]++;
                    break;
                case "storm":
                    _summaries_single["stormy"]++;
                    _icons["storm"]++;
                    break;
                case "thunder":
                    _summaries_single["thunder"]++;
                    _icons["thunder"]++;
                    break;
                case "wind-day":
                    _summaries_single["wind"]++;
                    _icons["wind-day"]++;
                    break;
                case "wind-night":
                    _summaries_single["wind"]++;
                    _icons["wind-night"]++;
                    break;
            }

            // Any non-null intensity that is neither the heavy nor the moderate string counts as
            // light.
            if (precipIntensity != null)
            {
                if (precipIntensity == str_ResponseCity.intensityHeavy())
                {
                    _precipIntensities["heavy"]++;
                }
                else if (precipIntensity == str_ResponseCity.intensityModerate())
                {
                    _precipIntensities["moderate"]++;
                }
                else
                {
                    _precipIntensities["light"]++;
                }
            }

            // Full summary texts are counted as they arrive, and null summaries are skipped.
            if (summary != null)
            {
                if (!_summaries_multi.ContainsKey(summary))
                {
                    _summaries_multi.Add(summary, 0);
                }
                _summaries_multi[summary]++;
            }

            // A paired icon seen for the first time gets a zero entry and is then incremented, so
            // every key present has a count of at least one.
            if (!_iconsDuo.ContainsKey(iconDuo))
            {
                _iconsDuo.Add(iconDuo, 0);
            }
            _iconsDuo[iconDuo]++;
        }

        /// <summary>
        /// Runs separate votes over each tally and then applies the precipitation overrides, so it
        /// must follow all addToLists calls for the range. Each vote keeps a running highest count
        /// starting at 0 and accepts ties with &gt;=. Zero-count keys therefore compete while
        /// nothing larger has been seen, and without a blocking rule the last tied key in sorted
        /// order wins.
        /// </summary>
        protected void analyseLists()
        {
            // Counts the keys tied at the running maximum; it is reset to 1 whenever a strictly
            // higher count appears.
            int counter_optionFound_sameElementCount = 0;
            // Counts the buckets with at least one point; exactly one means all points fall in the
            // same bucket.
            int counter_optionFound_nonZero = 0;

            int counter_optionFound_highestElementCount = 0;

            /* summary (full text) wiht icon set using this loop - Start */

            //find the summary with the highest _numElement count
            foreach (KeyValuePair<string, int> pair in _summaries_single)
            {
                if (pair.Value > 0)
                {
                    counter_optionFound_nonZero++;
                }
                if (pair.Value >= counter_optionFound_highestElementCount)
                {
                    if (pair.Value == counter_optionFound_highestElementCount)
                    {
                        counter_optionFound_sameElementCount++;
                    }
                    else
                    {
                        counter_optionFound_sameElementCount = 1;
                    }

                    // On a tie, the later key replaces the pick unless isPrecip accepts the
                    // current pick, or both keys pass isWindy and isNewIconStrongerWinds rejects
                    // the new one. Example: breeze 0, clear 3 and cloudy 3 move the pick to clear
                    // and then to cloudy when isPrecip and isWindy reject clear, leaving the tie
                    // count at 2.
                    if (pair.Value != counter_optionFound_highestElementCount || _summary_single == null || (Helper_Weather.isPrecip(_summary_single) == false
                        && (Helper_Weather.isWindy(_summary_single) == false || Helper_Weather.isWindy(pair.Key) == false || Helper_Weather.isNewIconStrongerWinds(_summary_single, pair.Key) == true)))
                    {
                        _summary_single = pair.Key;
                        _numElements_primary = pair.Value;
                        counter_optionFound_highestElementCount = pair.Value;
                    }
                }
            }

            //this ensures if there are any elements that arent cloudy but a cloudy element is the most dominant summary/icon then snow/sleet/rain will take priority if thet are not 0 (tested with Mammoth Lakes)
            if (Helper_Weather.isPrecip(_summary_single) == false)
            {
                // Example: cloudy 10 and rain 2 give rain with _numElements_primary 2 when
                // isPrecip rejects cloudy. Snow outranks sleet, which outranks rain, even when its
                // count is small.
                if (_summaries_single["snow"] > 0)
                {
                    _summary_single = "snow";
                    _numElements_primary = _summaries_single["snow"];
                }
                else if (_summaries_single["sleet"] > 0)
                {
                    _summary_single = "sleet";
                    _numElements_primary = _summaries_single["sleet"];
                }
                else if (_summaries_single["rain"] > 0)
                {
                    _summary_single = "rain";
                    _numElements_primary = _summaries_single["rain"];
                }
            }

            //if theres more than 1 weather condition with max count & current weather element (_summary_single) not likely to have precip (tested with Cha-Am which is all cloudy)
            if (counter_optionFound_sameElementCount > 1 && Helper_Weather.isPrecip(_summary_single) == false)
            {
                _weatherSplit = true;
            }
            //if there is only one type of weather condition then make this constant
            else if (counter_optionFound_nonZero == 1)
            {
                _weatherConst = true;
            }

            /* summary (full text) wiht icon set using this loop - End */



            /* summary (multi) - Start */
            counter_optionFound_highestElementCount = 0;
            // Plain >= vote: among the full summaries with the top count, the last one in sorted
            // order wins. An empty tally leaves _summary_multi unchanged.
            foreach (KeyValuePair<string, int> pair in _summaries_multi)
            {
                if (pair.Value >= counter_optionFound_highestElementCount)
                {
                    _summary_multi = pair.Key;
                    counter_optionFound_highestElementCount = pair.Value;
                }
            }
            /* summary (multi) - End */



            /* icon - Start */
            counter_optionFound_highestElementCount = 0;
            foreach (KeyValuePair<string, int> pair in _icons)
            {
                if (pair.Value >= counter_optionFound_highestElementCount)
                {
                    // A tie replaces Icon only when isPrecip rejects the current Icon. On the
                    // first comparison, Icon may still hold a value set before this call.
                    if (pair.Value != counter_optionFound_highestElementCount || Helper_Weather.isPrecip(this.Icon) == false)
                    {
                        Icon = pair.Key;
                        counter_optionFound_highestElementCount = pair.Value;
                    }
                }
            }

            /* check if last hour of day and icon is night but sunset hasnt occured yet, change icon to its corresponding day icon */
            if ((this is View_Card_Range_Hour) == true && (Icon.Contains("day") || Icon.Contains("night")))
            {
                // Only hourly range cards whose _isDay is false take this path. A swap also needs
                // the target day or night variant to have been counted at least once.
                if (((View_Card_Range_Hour)this)._isDay == false)
                {
                    if (!Helper_Time.hasSunsetOccured())
                    {
                        if (Icon.Equals("clear-night"))
                        {
                            if (_icons["clear-day"] > 0)
                            {
                                Icon = "clear-day";
                            }
                        }
                        else if (Icon.Equals("partly-cloudy-night") && _icons["partly-cloudy-day"] > 0)
                        {
                            Icon = "partly-cloudy-day";
                        }
                    }
                    /* check if last hour of day and icon is day but sunset has occured, change icon to its corresponding night icon */
                    else if (Icon.Equals("clear-day") && _icons["clear-night"] > 0)
                    {
                        Icon = "clear-night";
                    }
                    else if (Icon.Equals("partly-cloudy-day") && _icons["partly-cloudy-night"] > 0)
                    {
                        Icon = "partly-cloudy-night";
                    }
                }
            }
            /* check if last hour of day and icon is night but sunset hasnt occured yet, change icon to its corresponding day icon - End */

            /* icon - End */



            /* icon duo - Start */
            counter_optionFound_highestElementCount = 0;
            // Same vote for the paired icon, except that a tie also replaces it while IconDuo is
            // still null.
            foreach (KeyValuePair<string, int> pair in _iconsDuo)
            {
                if (pair.Value >= counter_optionFound_highestElementCount)
                {
                    if (pair.Value != counter_optionFound_highestElementCount || IconDuo == null || Helper_Weather.isPrecip(IconDuo) == false)
                    {
                        IconDuo = pair.Key;
                        counter_optionFound_highestElementCount = pair.Value;
                    }
                }
            }
            /* icon duo - End */

            _iconOG = Icon;

            //this if ensures if theres no precip by the icon but icon
            if (isPrecip() && !Helper_Weather.isPrecip(IconDuo))
            {
                if (isSnowing())
                {
                    Icon = "snow";
                    // Paired variants prefer the -wind key, then the -breeze key, if that key was
                    // ever added to _iconsDuo, and otherwise use the plain name.
                    if (_iconsDuo.ContainsKey("snow-wind"))
                    {
                        IconDuo = "snow-wind";
                    }
                    else if (_iconsDuo.ContainsKey("snow-breeze"))
                    {
                        IconDuo = "snow-breeze";
                    }
                    else
                    {
                        IconDuo = "snow";
                    }
                }
                else if (_icons["sleet"] >= _icons["hail"] + _icons["rain"] + _icons["rain-thunder"] + _icons["drizzle"] + _icons["drizzle-thunder"])
                {
                    Icon = "sleet";
                    if (_iconsDuo.ContainsKey("sleet-wind"))
                    {
                        IconDuo = "sleet-wind";
                    }
                    else if (_iconsDuo.ContainsKey("sleet-breeze"))
                    {
                        IconDuo = "sleet-breeze";
                    }
                    else
                    {
                        IconDuo = "sleet";
                    }
                }
                else if (_icons["hail"] >= _icons["rain"] + _icons["rain-thunder"] + _icons["drizzle"] + _icons["drizzle-thunder"])
                {
                    Icon = "hail";
                    if (_iconsDuo.ContainsKey("hail-wind"))
                    {
                        IconDuo = "hail-wind";
                    }
                    else if (_iconsDuo.ContainsKey("hail-breeze"))
                    {
                        IconDuo = "hail-breeze";
                    }
                    else
                    {
                        IconDuo = "hail";
                    }
                }
                else if (_icons["rain-thunder"] > 0)
                {
                    // Any rain-thunder point pairs a plain rain icon with the thunder paired icon,
                    // whatever the rain and drizzle counts.
                    Icon = "rain";
                    IconDuo = "rain-thunder";
                }
                else if (_icons["drizzle-thunder"] > 0)
                {
                    Icon = "drizzle";
                    IconDuo = "drizzle-thunder";
                }
                else if (_icons["rain"] >= _icons["drizzle"])
                {
                    Icon = "rain";
                    if (_iconsDuo.ContainsKey("rain-wind"))
                    {
                        IconDuo = "rain-wind";
                    }
                    else if (_iconsDuo.ContainsKey("rain-breeze"))
                    {
                        IconDuo = "rain-breeze";
                    }
                    else
                    {
                        IconDuo = "rain";
                    }
                }
                else
                {
                    Icon = "drizzle";
                    if (_iconsDuo.ContainsKey("drizzle-wind"))
                    {
                        IconDuo = "drizzle-wind";
                    }
                    else if (_iconsDuo.ContainsKey("drizzle-breeze"))
                    {
                        IconDuo = "drizzle-breeze";
                    }
                    else
                    {
                        IconDuo = "drizzle";
                    }
                }
            }






            /* precip intensity - Start */

            if (_precipIntensities.Count > 0)
            {
                counter_optionFound_highestElementCount = 0;
                foreach (KeyValuePair<string, int> pair in _precipIntensities)
                {
                    if (pair.Value >= counter_optionFound_highestElementCount)
                    {
                        switch (pair.Key)
                        {
                            case "heavy":
                                _precipIntensity = str_ResponseCity.intensityHeavy();
                                break;
                            case "moderate":
                                _precipIntensity = str_ResponseCity.intensityModerate();
                                break;
                            default:
                                _precipIntensity = str_ResponseCity.intensityLight();
                                break;
                        }
                        counter_optionFound_highestElementCount = pair.Value;
                    }
                }
            }

            /* precip intensity - End */


            if (Helper_Weather.isPrecip(IconDuo) && IconDuo.Contains("thunder") && _precipIntensity == str_ResponseCity.intensityHeavy())
            {
                if (IconDuo.Contains("wind"))
                {
                    IconDuo = "rain_heavy-wind";
                }
                else if (IconDuo.Contains("breeze"))
                {
                    IconDuo = "rain_heavy-breeze";
                }
                else
                {
                    IconDuo = "rain_heavy";
                }
            }
        }

        /// <summary>
        /// Clears and reseeds the fixed-key tallies with zero counts and empties the full-summary
        /// tally. _iconsDuo, the breezy count and the flags set by analyseLists keep their values
        /// across calls.
        /// </summary>
        protected void initialiseLists()
        {
            _icons.Clear();
            _icons.Add("breeze-day", 0);
            _icons.Add("breeze-night", 0);
            _icons.Add("clear-day", 0);
            _icons.Add("clear-night", 0);
            _icons.Add("cloudy", 0);
            _icons.Add("drizzle", 0);
            _icons.Add("drizzle-thunder", 0);
            _icons.Add("fog", 0);
            _icons.Add("gale", 0);
            _icons.Add("hail", 0);
            _icons.Add("mostly-clear-day", 0);
            _icons.Add("mostly-clear-night", 0);
            _icons.Add("partly-cloudy-day", 0);
            _icons.Add("partly-cloudy-night", 0);
            _icons.Add("overcast", 0);
            _icons.Add("rain", 0);
            _icons.Add("rain-thunder", 0);
            _icons.Add("sleet", 0);
            _icons.Add("snow", 0);
            _icons.Add("storm", 0);
            _icons.Add("thunder", 0);
            _icons.Add("wind-day", 0);
            _icons.Add("wind-night", 0);

            _summaries_single.Clear();
            _summaries_single.Add("breeze", 0);
            _summaries_single.Add("clear", 0);
            _summaries_single.Add("cloudy", 0);
            _summaries_single.Add("dry", 0);
            _summaries_single.Add("foggy", 0);
            _summaries_single.Add("gale", 0);
            _summaries_single.Add("hail", 0);
            _summaries_single.Add("mostly clear", 0);
            _summaries_single.Add("partly cloudy", 0);
            _summaries_single.Add("overcast", 0);
            _summaries_single.Add("rain", 0);
            _summaries_single.Add("sleet", 0);
            _summaries_single.Add("snow", 0);
            _summaries_single.Add("stormy", 0);
            _summaries_single.Add("thunder", 0);
            _summaries_single.Add("wind", 0);

            _summaries_multi.Clear();

            _precipIntensities.Clear();
            _precipIntensities.Add("heavy", 0);
            _precipIntensities.Add("moderate", 0);
            _precipIntensities.Add("light", 0);

            _numElements_humid = 0;
            _numElements_windy = 0;
        }

        public bool isHumid()
        {
            // The threshold uses integer division. For _index 0 and _eindex 23 there are 24
            // points, so 12 humid points suffice; for 5 points the threshold is 2.
            if (_numElements_humid >= (_eindex - _index + 1) / 2)
            {
                return true;
            }
            return false;
        }

        public bool isMixed()
        {
            return _weatherSplit;
        }

        public bool isRaining()
        {
            // Reads the tallies directly, so initialiseLists must have run. Snow is not included
            // here and is covered by isSnowing.
            if (_icons["hail"] > 0 || _icons["sleet"] > 0 || _icons["rain"] > 0 || _icons["drizzle"] > 0 || _icons["rain-thunder"] > 0 || _icons["drizzle-thunder"] > 0)
            {
                return true;
            }
            return false;
        }

        public bool isSnowing()
        {
            if (_icons["snow"] > 0)
            {
                return true;
            }
            return false;
        }

        public bool isPrecip()
        {
            // True when any precipitation icon, snow included, was counted even once, however few
            // points it covers.
            if (isSnowing() || isRaining())
            {
                return true;
            }

            return false;
        }

        public bool isBreezy()
        {
            // Same half-range rule as isHumid.
            if (_numElements_breezy >= (_eindex - _index + 1) / 2)
            {
                return true;
            }
            return false;
        }

        public bool isWindy()
        {
            // Same half-range rule as isHumid.
            if (_numElements_windy >= (_eindex - _index + 1) / 2)
            {
                return true;
            }
            return false;
        }

        public string summaryMulti(bool isWidget = false)
        {
            try
            {
                //fix the most common recurring summaries to either when they are raining or when they are not raining (if these elsements are confined to the same date then they are grouped into each other but if this list is added to a card with icon of precip then change summray to suit the precip icon)
                if (isWidget == true && Helper_Weather.isPrecip(this.IconDuo) == true && Helper_Weather.containsPrecip(_summary_multi) == false) //true only when a list like time_clear is added to a card with say icon time_rain_wind (i.e. it gets added to widget on the next 8 days card when it is on its own and added to hourly card when grouped with others days)
                {
                    return str_Weather.getDuo(IconDuo, "");
                }
            }
            catch (Exception) { }

            // Outside widget mode, or when the condition above fails or throws, the voted full
            // summary is returned.
            return _summary_multi;
        }

        public string temp()
        {
            return _temp;
        }

        /* if attributes humid or windy hasnt been added to the summary as part of a multi summary & if the humidity & wind speed are typically at or over 60% & 40kmph then add the attribute*/
        protected void setSummary()
        {
            // Summary must be non-null, because ToLower is called on it. Each attribute is added
            // only when the text lacks it, and when both apply a single combined phrase is
            // appended instead of two.
            bool addHumid = false;
            if (!Summary.ToLower().Contains(str_Weather.humid(false)))
            {
                addHumid = isHumid();
            }

            bool addWindy = false;
            if (!Helper_String.ContainsReferencesToWind(Summary))
            {
                addWindy = isWindy();
            }

            if (addHumid && addWindy)
            {
                Summary = Summary + " " + str_View_Card_Range.humid_and_windy();
            }
            else if (addHumid)
            {
                Summary = Summary + " " + str_View_Card_Range.humid();
            }
            else if (addWindy)
            {
                Summary = Summary + " " + str_View_Card_Range.windy();
            }
        }

    }
}
