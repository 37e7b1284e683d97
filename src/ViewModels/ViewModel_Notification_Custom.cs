/*
 * Decides whether a user-defined weather alert holds for the hourly forecast, and builds the
 * notification title and body from the result. init filters by day of week and picks the hours to
 * test: the start day, the next day, or the start day plus early hours of the next when the first
 * timeframe wraps past midnight. It then collects up to five property conditions and five
 * timeframes from the Notification. An hour is kept when it passes every property condition and at
 * least one timeframe, while the peak value and time of each conditioned property is recorded.
 * init must run before Push, which sends _title and _body, and before isNotificationPending, which
 * reads _success.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ralvetor.Classes;
using ralvetor.Droid;
using ralvetor.Droid.Services;
using ralvetor.Models;
using ralvetor.Strings;

namespace ralvetor.ViewModels
{
    public class ViewModel_Notification_Custom : ViewModel_Notification
    {
        /// <summary>
        /// Becomes true only when init finds at least one matching hour; isNotificationPending
        /// reads it.
        /// </summary>
        private bool _success = false;
        /// <summary>
        /// Set when Timeframe1 wraps past midnight; it switches the Between test to its two-day
        /// form and is passed to both body texts.
        /// </summary>
        private bool _spans2days = false;
        private bool _isNotificationRequestedForTomorrow = false;
        private Notification _notification;

        /// <summary>
        /// Both limits match the five Condition and Timeframe fields; raising them adds no
        /// conditions, because the switches in init only have cases 1 to 5.
        /// </summary>
        private readonly int _MAX_PROPERTY_CONDITIONS  = 5;
        private readonly int _MAX_TIMEFRAME_CONDITIONS = 5;

        /// <summary>
        /// The hours under test: one day's list, or a copy of the start day with the first entries
        /// of the next day appended.
        /// </summary>
        private ObservableCollection<ResponseCityHourlyData>  _response;
        /// <summary>
        /// Hours that passed all property conditions and at least one timeframe, in forecast order;
        /// the success text lists them.
        /// </summary>
        private List<ResponseCityHourlyData>                  _hoursConditionsMet = new List<ResponseCityHourlyData>();

        private List<string> _conditions_properties = new List<string>();
        private List<string> _conditions_timeframes = new List<string>();

        public ViewModel_Notification_Custom(Notification notification)
        {
            _notification = notification;
        }

        public void init()
        {
            // An empty first condition ends init before any text is built, so _title and _body
            // keep whatever they held. A null Condition1 passes this test and ends later, when no
            // property condition is collected.
            if ( _notification.Condition1 == "" ) return;

            _success = false;

            bool allConditionStatementsTrue = true;

            // when notification is supposed to be send

            switch( _notification.SendOn )
            {
                // weekdays only

                case (int) DayRange.Weekdays:
                    // Weekdays and Weekend check the day of week of the start day against the
                    // allowed set and leave init early when it is not in it; Everyday, or any
                    // other SendOn value, applies no day filter.
                    if ( !Helper_Math.ContainsDigit( (int) ViewModel.Http().Response.Daily.Data[ ViewModel.Http().Response.Daily._indexStartFrom ].DateDayOfWeek, Helper_Time.Weekdays() ) ) return;
                    break;
                
                // weekend only

                case (int) DayRange.Weekend:
                    if ( !Helper_Math.ContainsDigit( (int) ViewModel.Http().Response.Daily.Data[ ViewModel.Http().Response.Daily._indexStartFrom ].DateDayOfWeek, Settings.weekend() ) ) return;
                    break;
            }

            // use 1-day or 2-days array of hours

            if ( _notification.Timeframe1 != null && _notification.Timeframe1.Length > 0 )
            {
                // Timeframe1 is read as "type,start,end"; only a three-part value can wrap. For
                // 21,7 the end is smaller than the start, so the range crosses midnight.
                string[] values = _notification.Timeframe1.Split( ',' );

                if (values.Length == 3)
                {
                    // Convert.ToInt16 throws FormatException on a non-numeric part, and init has
                    // no catch, so a malformed timeframe ends init with an exception.
                    short timeStart  = Convert.ToInt16( values[ 1 ] );
                    short timeEnd    = Convert.ToInt16( values[ 2 ] );

                    if ( timeEnd < timeStart ) // that is between 21 - 7
                    {
                        // The whole start day is copied, then the next day's entries at positions
                        // 0 through timeEnd are appended; with an end of 7 that adds eight
                        // entries. Hours outside the range are filtered later by the timeframe
                        // tests, not here.
                        _response = new ObservableCollection<ResponseCityHourlyData>( ViewModel.Http().Response.Hourly.Day[ ViewModel.Http().Response.Daily._indexStartFrom ] );

                        for ( int i = 0; i <= timeEnd; i++ )
                        {
                            _response.Add( ViewModel.Http().Response.Hourly.Day[ ViewModel.Http().Response.Daily._indexStartFrom + 1 ][ i ] );
                        }
                        _spans2days = true;
                    }
                }
            }
            
            // otherwice use single day data array of hours

            if ( _response is null ) // if spanning of 2 days was not requested/is not needed
            {
                // Without a wrap, the first field of SendAt1 is taken as the send hour: 18 or
                // later tests the next day's hours and marks the text as being about tomorrow,
                // anything earlier tests the start day.
                if ( Convert.ToInt16(_notification.SendAt1.Split(',')[0]) >= 18 )
                {
                    _response = ViewModel.Http().Response.Hourly.Day[ ViewModel.Http().Response.Daily._indexStartFrom + 1 ];
                    _isNotificationRequestedForTomorrow = true;
                }
                else _response = ViewModel.Http().Response.Hourly.Day[ ViewModel.Http().Response.Daily._indexStartFrom ];
            }
            
            // get properties

            allConditionStatementsTrue = false;

            // allConditionStatementsTrue serves here as a stop flag: conditions are taken in order
            // until the first null or empty one. With Condition1 and Condition2 set, Condition3
            // empty and Condition4 set, only the first two are used.
            for ( int i = 1; i <= _MAX_PROPERTY_CONDITIONS; i++ ) 
            {
                switch( i ) 
                {
                    case 1:
                        if ( _notification.Condition1 != null && _notification.Condition1.Length > 0 ) _conditions_properties.Add( _notification.Condition1 );
                        else allConditionStatementsTrue = true;
                        break;

                    case 2:
                        if ( _notification.Condition2 != null && _notification.Condition2.Length > 0 ) _conditions_properties.Add( _notification.Condition2 );
                        else allConditionStatementsTrue = true;
                        break;

                    case 3:
                        if ( _notification.Condition3 != null && _notification.Condition3.Length > 0 ) _conditions_properties.Add( _notification.Condition3 );
                        else allConditionStatementsTrue = true;
                        break;

                    case 4:
                        if ( _notification.Condition4 != null && _notification.Condition4.Length > 0 ) _conditions_properties.Add( _notification.Condition4 );
                        else allConditionStatementsTrue = true;
                        break;

                    case 5:
                        if ( _notification.Condition5 != null && _notification.Condition5.Length > 0 ) _conditions_properties.Add( _notification.Condition5 );
                        else allConditionStatementsTrue = true;
                        break;
                }
                if (allConditionStatementsTrue) break;
            }

            // get timeframes

            if ( _conditions_properties.Count > 0 ) 
            {
                // Timeframes are gathered the same way, stopping at the first empty one; if no
                // property condition was collected, init returns without building any text.
                allConditionStatementsTrue = false;

                for ( int i = 1; i <= _MAX_TIMEFRAME_CONDITIONS; i++ ) 
                {
                    switch( i ) 
                    {
                        case 1:
                            if ( _notification.Timeframe1 != null && _notification.Timeframe1.Length > 0 ) _conditions_timeframes.Add( _notification.Timeframe1 );
                            else allConditionStatementsTrue = true;
                            break;

                        case 2:
                            if ( _notification.Timeframe2 != null && _notification.Timeframe2.Length > 0 ) _conditions_timeframes.Add( _notification.Timeframe2 );
                            else allConditionStatementsTrue = true;
                            break;

                        case 3:
                            if ( _notification.Timeframe3 != null && _notification.Timeframe3.Length > 0 ) _conditions_timeframes.Add( _notification.Timeframe3 );
                            else allConditionStatementsTrue = true;
                            break;

                        case 4:
                            if ( _notification.Timeframe4 != null && _notification.Timeframe4.Length > 0 ) _conditions_timeframes.Add( _notification.Timeframe4 );
                            else allConditionStatementsTrue = true;
                            break;

                        case 5:
                            if ( _notification.Timeframe5 != null && _notification.Timeframe5.Length > 0 ) _conditions_timeframes.Add( _notification.Timeframe5 );
                            else allConditionStatementsTrue = true;
                            break;
                    }
                    if (allConditionStatementsTrue) break;
                }
            }
            else return;

            // ==============================================
            // get Notification condition + values from props

            double condParam;
            double condOperator;
            double condValue;

            // Each property keeps the largest value seen so far and a text of that value with its
            // hour. Starting at -99 lets the first hour above -99 set the peak.
            int cloudCover = -99; string cloudCoverString = "";
            int dewPoint   = -99; string dewPointString   = "";
            int feelsLike  = -99; string feelsLikeString  = "";
            double gust    = -99.0; string gustString     = "";
            int humidity   = -99; string humidityString   = "";
            int precipProb = -99; string precipProbString = "";
            double precipIntensity   = -99.0; string precipIntensityString   = "";
            double pressure  = -99.0; string pressureString = "";
            int temperature= -99; string temperatureString= "";
            int uv         = -99; string uvString = "";
            int visibility = -99; string visibilityString = "";
            double wind    = -99.0; string windString = "";
            
            bool check;

            foreach ( ResponseCityHourlyData retHour in _response )
            {
                // check starts true and turns false at the first failed property condition, so an
                // hour must pass all of them.
                check  = true;

                foreach ( string conditionString in _conditions_properties ) // value: property, operator, value
                {
                    // A condition reads "property,operator,value" using the numeric codes of
                    // Properties and Operators; the value may have decimals.
                    string[] values = conditionString.Split( ',' );

                    condParam    = Convert.ToInt16( values[ 0 ] );
                    condOperator = Convert.ToInt16( values[ 1 ] );
                    condValue    = Convert.ToDouble( values[ 2 ] );

                    switch( (int) condParam )
                    {
                        // Cloud cover

                        case (int) Properties.Cloud_Cover: 
                            switch( (int) condOperator )
                            {
                                // Above and Below are strict; any other operator code, Exactly
                                // included, needs an equal value, compared as double. Cloud cover
                                // 60 fails Above 60 and passes Exactly 60.
                                case (int) Operators.Above: if ( !(retHour.CloudCoverInt >  condValue) ) check = false; break;
                                case (int) Operators.Below: if ( !(retHour.CloudCoverInt <  condValue) ) check = false; break;
                                default:                    if (   retHour.CloudCoverInt !=  condValue  ) check = false; break;
                            }
                            // The peak is updated whether or not this hour passed the condition;
                            // the same holds for every property below. Because the loop stops at
                            // the first failure, a later property's peak only counts hours where
                            // all earlier conditions passed. With one condition the peak text
                            // omits the property name, otherwise it is labelled.
                            if ( retHour.CloudCoverInt > cloudCover )
                            {
                                cloudCover       = retHour.CloudCoverInt;

                                if ( _conditions_properties.Count == 1 ) cloudCoverString = str_Notification_Custom.peakPropertyValueAndTime( retHour.CloudCover, retHour.Time );
                                else cloudCoverString = str_Notification_Custom.peakPropertyValueAndTime( str_ResponseCity.property( (int) Properties.Cloud_Cover, false ), retHour.CloudCover, retHour.Time );
                            }
                        break;

                        // Dew point

                        case (int) Properties.Dew_Point: 
                            switch( (int) condOperator )
                            {
                                case (int) Operators.Above: if ( !(retHour.DewPointInt >  condValue) ) check = false; break;
                                case (int) Operators.Below: if ( !(retHour.DewPointInt <  condValue) ) check = false; break;
                                default:                    if (   retHour.DewPointInt !=  condValue  ) check = false; break;
                            }
                            if ( retHour.DewPointInt > dewPoint )
                            {
                                dewPoint = retHour.DewPointInt;

                                if ( _conditions_properties.Count == 1 ) dewPointString = str_Notification_Custom.peakPropertyValueAndTime( retHour.DewPoint, retHour.Time );
                                else dewPointString = str_Notification_Custom.peakPropertyValueAndTime( str_ResponseCity.property( (int) Properties.Dew_Point, false ), retHour.DewPoint, retHour.Time );
                            }
                        break;

                        // Feels like

                        case (int) Properties.Feels_Like: 
                            switch( (int) condOperator )
                            {
                                case (int) Operators.Above: if ( !(retHour.ApparentTemperatureInt >  condValue) ) check = false; break;
                                case (int) Operators.Below: if ( !(retHour.ApparentTemperatureInt <  condValue) ) check = false; break;
                                default:                    if (   retHour.ApparentTemperatureInt !=  condValue  ) check = false; break;
                            }
                            if ( retHour.ApparentTemperatureInt > feelsLike )
                            {
                                feelsLike = retHour.ApparentTemperatureInt;
                                
                                if ( _conditions_properties.Count == 1 ) feelsLikeString = str_Notification_Custom.peakPropertyValueAndTime( retHour.ApparentTemperature, retHour.Time );
                                else feelsLikeString = str_Notification_Custom.peakPropertyValueAndTime( str_ResponseCity.property( (int) Properties.Feels_Like, false ), retHour.ApparentTemperature, retHour.Time );
                            }
                        break;

                        // Gust

                        case (int) Properties.Gust: 
                            switch( (int) condOperator )
                            {
                                case (int) Operators.Above: if ( !(retHour.WindGustDouble >  condValue) ) check = false; break;
                                case (int) Operators.Below: if ( !(retHour.WindGustDouble <  condValue) ) check = false; break;
                                default:                    if (   retHour.WindGustDouble !=  condValue  ) check = false; break;
                            }
                            if ( retHour.WindGustDouble > gust )
                            {
                                gust = retHour.WindGustDouble;
                                
                                if ( _conditions_properties.Count == 1 ) gustString = str_Notification_Custom.peakPropertyValueAndTime( retHour.WindGust, retHour.Time );
                                else gustString = str_Notification_Custom.peakPropertyValueAndTime( str_ResponseCity.property( (int) Properties.Gust, false ), retHour.WindGust, retHour.Time );
                            }
                        break;

                        // Humidity

                        case (int) Properties.Humidity: 
                            switch( (int) condOperator )
                            {
                                case (int) Operators.Above: if ( !(retHour.HumidityInt >  condValue) ) check = false; break;
                                case (int) Operators.Below: if ( !(retHour.HumidityInt <  condValue) ) check = false; break;
                                default:                    if (   retHour.HumidityInt !=  condValue  ) check = false; break;
                            }
                            if ( retHour.HumidityInt > humidity )
                            {
                                humidity = retHour.HumidityInt;
                                
                                if ( _conditions_properties.Count == 1 ) humidityString = str_Notification_Custom.peakPropertyValueAndTime( retHour.Humidity, retHour.Time );
                                else humidityString = str_Notification_Custom.peakPropertyValueAndTime( str_ResponseCity.property( (int) Properties.Humidity, false ), retHour.Humidity, retHour.Time );
                            }
                        break;

                        // Precipitation intensity

                        case (int) Properties.Precip_Intensity: 
                            switch( (int) condOperator )
                            {
                                case (int) Operators.Above: if ( !(retHour.PrecipIntensityRaw >  condValue) ) check = false; break;
                                case (int) Operators.Below: if ( !(retHour.PrecipIntensityRaw <  condValue) ) check = false; break;
                                default:                    if (   retHour.PrecipIntensityRaw !=  condValue  ) check = false; break;
                            }
                            if ( retHour.PrecipIntensityRaw > precipIntensity )
                            {
                                precipIntensity = retHour.PrecipIntensityRaw;
                                
                                if ( _conditions_properties.Count == 1 ) precipIntensityString = str_Notification_Custom.peakPropertyValueAndTime( retHour.PrecipIntensity, retHour.Time );
                                else precipIntensityString = str_Notification_Custom.peakPropertyValueAndTime( str_ResponseCity.property( (int) Properties.Precip_Intensity, false ), retHour.PrecipIntensity, retHour.Time );
                            }
                        break;

                        // Precipitation probability

                        case (int) Properties.Precip_Probability: 
                            switch( (int) condOperator )
                            {
                                case (int) Operators.Above: if ( !(retHour.PrecipProbabilityInt >  condValue) ) check = false; break;
                                case (int) Operators.Below: if ( !(retHour.PrecipProbabilityInt <  condValue) ) check = false; break;
                                default:                    if (   retHour.PrecipProbabilityInt !=  condValue  ) check = false; break;
                            }
                            if ( retHour.PrecipProbabilityInt > precipProb )
                            {
                                precipProb = retHour.PrecipProbabilityInt;
                                
                                if ( _conditions_properties.Count == 1 ) precipProbString = str_Notification_Custom.peakPropertyValueAndTime( retHour.PrecipProbability, retHour.Time );
                                else precipProbString = str_Notification_Custom.peakPropertyValueAndTime( str_ResponseCity.property( (int) Properties.Precip_Probability, false ), retHour.PrecipProbability, retHour.Time );
                            }
                        break;

                        // Pressure

                        case (int) Properties.Pressure: 
                            switch( (int) condOperator )
                            {
                                case (int) Operators.Above: if ( !(retHour.PressureInt >  condValue) ) check = false; break;
                                case (int) Operators.Below: if ( !(retHour.PressureInt <  condValue) ) check = false; break;
                                default:                    if (   retHour.PressureInt !=  condValue  ) check = false; break;
                            }
                            if ( retHour.PressureInt > pressure )
                            {
                                pressure = retHour.PressureInt;
                                
                                if ( _conditions_properties.Count == 1 ) pressureString = str_Notification_Custom.peakPropertyValueAndTime( retHour.Pressure, retHour.Time );
                                else pressureString = str_Notification_Custom.peakPropertyValueAndTime( str_ResponseCity.property( (int) Properties.Pressure, false ), retHour.Pressure, retHour.Time );
                            }
                        break;

                        // Temperature

                        case (int) Properties.Temperature: 
                            switch( (int) condOperator )
                            {
                                case (int) Operators.Above: if ( !(retHour.TemperatureInt >  condValue) ) check = false; break;
                                case (int) Operators.Below: if ( !(retHour.TemperatureInt <  condValue) ) check = false; break;
                                default:                    if (   retHour.TemperatureInt !=  condValue  ) check = false; break;
                            }
                            if ( retHour.TemperatureInt > temperature )
                            {
                                temperature = retHour.TemperatureInt;
                                
                                if ( _conditions_properties.Count == 1 ) temperatureString = str_Notification_Custom.peakPropertyValueAndTime( retHour.Temperature, retHour.Time );
                                else temperatureString = str_Notification_Custom.peakPropertyValueAndTime( str_ResponseCity.property( (int) Properties.Temperature, false ), retHour.Temperature, retHour.Time );
                            }
                        break;
                        
                        // UV

                        case (int) Properties.UV: 
                            switch( (int) condOperator )
                            {
                                case (int) Operators.Above: if ( !(retHour.UVIndexRaw >  condValue) ) check = false; break;
                                case (int) Operators.Below: if ( !(retHour.UVIndexRaw <  condValue) ) check = false; break;
                                default:                    if (   retHour.UVIndexRaw !=  condValue  ) check = false; break;
                            }
                            if ( retHour.UVIndexRaw > uv )
                            {
                                uv = retHour.UVIndexRaw;
                                
                                if ( _conditions_properties.Count == 1 ) uvString = str_Notification_Custom.peakPropertyValueAndTime( retHour.UVIndex, retHour.Time );
                                else uvString = str_Notification_Custom.peakPropertyValueAndTime( str_ResponseCity.property( (int) Properties.UV, false ), retHour.UVIndex, retHour.Time );
                            }
                        break;

                        // Visibility

                        case (int) Properties.Visibility: 
                            switch( (int) condOperator )
                            {
                                case (int) Operators.Above: if ( !(retHour.VisibilityInt >  condValue) ) check = false; break;
                                case (int) Operators.Below: if ( !(retHour.VisibilityInt <  condValue) ) check = false; break;
                                default:                    if (   retHour.VisibilityInt !=  condValue  ) check = false; break;
                            }
                            if ( retHour.VisibilityInt > visibility )
                            {
                                visibility = retHour.VisibilityInt;

                                if ( _conditions_properties.Count == 1 ) visibilityString = str_Notification_Custom.peakPropertyValueAndTime( retHour.Visibility, retHour.Time );
                                else visibilityString = str_Notification_Custom.peakPropertyValueAndTime( str_ResponseCity.property( (int) Properties.Visibility, false ), retHour.Visibility, retHour.Time );
                            }
                        break;

                        // Wind

                        case (int) Properties.Wind: 
                            switch( (int) condOperator )
                            {
                                case (int) Operators.Above: if ( !(retHour.WindSpeedDouble >  condValue) ) check = false; break;
                                case (int) Operators.Below: if ( !(retHour.WindSpeedDouble <  condValue) ) check = false; break;
                                default:                    if (   retHour.WindSpeedDouble !=  condValue  ) check = false; break;
                            }
                            if ( retHour.WindSpeedDouble > wind )
                            {
                                wind = retHour.WindSpeedDouble;

                                if ( _conditions_properties.Count == 1 ) windString = str_Notification_Custom.peakPropertyValueAndTime( retHour.Wind, retHour.Time );
                                else windString = str_Notification_Custom.peakPropertyValueAndTime( str_ResponseCity.property( (int) Properties.Wind, false ), retHour.Wind, retHour.Time );
                            }
                        break;
                    }
                    // Stops at the first failure; later conditions are neither tested nor
                    // peak-tracked for this hour.
                    if (!check) break;
                }

                // now we can  add this 'retHour' to '_hoursConditionsMet' list
                // time conditions are next criteria, the hour is added only if one of them matches
                 
                if( check == true )
                {
                    // Test timeframes

                    if (_conditions_timeframes.Count > 0)
                    {
                        // With timeframes present the hour must match at least one of them; with
                        // none, check stays true and every hour that passed the properties is
                        // kept.
                        check = false;
                    }

                    // Declared outside the loop, so a two-part timeframe after a three-part one
                    // still sees the earlier end hour.
                    int condValue2 = 0;
                    foreach (string conditionTimeFrame in _conditions_timeframes) // value: before, at, after, between
                    {          
                        // A timeframe reads "type,hour" or "type,start,end" with Timeframes codes;
                        // After and Before are strict, At needs the same hour, Between includes
                        // both ends.
                        string[] values = conditionTimeFrame.Split(',');

                        condParam = Convert.ToInt16(values[0]);
                        condValue = Convert.ToInt16(values[1]);
                        if (values.Length == 3) condValue2 = Convert.ToInt16(values[2]); // start frame and end frame: 8:00 - 12:00

                        switch ((int)condParam)
                        {
                            // After hour

                            case (int)Timeframes.After:
                                if (retHour.TimeHour > condValue) check = true;
                                break;

                            // At hour

                            case (int)Timeframes.At:
                                if (retHour.TimeHour == condValue) check = true;
                                break;

                            // Before hour

                            case (int)Timeframes.Before:
                                if (retHour.TimeHour < condValue) check = true;
                                break;

                            // Between hours

                            case (int)Timeframes.Between:

                                // _spans2days comes from Timeframe1 only. In this form an hour
                                // passes when it is on the start day at or after the start, or on
                                // the next day at or before the end: for 21,7, 22:00 on the start
                                // day and 05:00 the next day pass, 10:00 on the start day fails.
                                if (_spans2days)
                                {
                                    if ( (retHour._dindex == ViewModel.Http().Response.Daily._indexStartFrom     && retHour.TimeHour >= condValue ) 
                                       ||(retHour._dindex == ViewModel.Http().Response.Daily._indexStartFrom + 1 && retHour.TimeHour <= condValue2 )
                                        ) 
                                    {
                                        check = true;
                                    }
                                }
                                else if (retHour.TimeHour >= condValue && retHour.TimeHour <= condValue2) check = true;
                                break;
                        }
                        if (check == true) break;
                    }
                    // Reaching here means the hour passed the properties and, when any exist, a
                    // timeframe.
                    if (check == true) _hoursConditionsMet.Add(retHour); 
                    check = false;
                }
            }

            // now build notification title + body

            string propsConditions = str_Notification_Custom.properties( _conditions_properties, false );

            // Conditions met

            if ( _hoursConditionsMet.Count > 0 )
            {
                // The success title prefixes the notification's title with a check mark; the body
                // lists the matching hours and uses the tomorrow and two-day flags.
                _success = true;
                _title = "✅ " + _notification.Title;
                _body = str_Notification_Custom.conditionsSuccess( propsConditions, str_Notification_Custom.hours( _hoursConditionsMet ), _isNotificationRequestedForTomorrow, _spans2days );
                string peak_daily = "";
                int cc = 0;
                
                // Peaks are joined in condition order: nothing before the first, ", " before
                // middle ones and the localized "and" before the last. Three conditions give "A, B
                // and C", two give "A and B".
                foreach ( string conditionString in _conditions_properties )
                {
                    // is more than 1 condition
                    if ( cc == 0 ) { }
                    else if ( cc != _conditions_properties.Count - 1 ) peak_daily += ", ";
                    else if ( cc == _conditions_properties.Count - 1 ) peak_daily += " " + str_Language.and() + " ";

                    // A repeated property code reuses one peak text, so that text appears once per
                    // occurrence; a code with no case adds only its separator.
                    condParam = Convert.ToInt16( conditionString.Split( ',' )[ 0 ] );
                    switch( (int) condParam )
                    {
                        case (int) Properties.Cloud_Cover:         peak_daily += cloudCoverString;     break;
                        case (int) Properties.Dew_Point:           peak_daily += dewPointString;       break;
                        case (int) Properties.Feels_Like:          peak_daily += feelsLikeString;      break;
                        case (int) Properties.Gust:                peak_daily += gustString;           break;
                        case (int) Properties.Humidity:            peak_daily += humidityString;       break;
                        case (int) Properties.Precip_Intensity:    peak_daily += precipIntensityString; break;
                        case (int) Properties.Precip_Probability:  peak_daily += precipProbString;     break;
                        case (int) Properties.Pressure:            peak_daily += pressureString;       break;
                        case (int) Properties.Temperature:         peak_daily += temperatureString;    break;
                        case (int) Properties.UV:                  peak_daily += uvString;             break;
                        case (int) Properties.Visibility:          peak_daily += visibilityString;     break;
                        case (int) Properties.Wind:                peak_daily += windString;           break;
                    }
                    cc++;
                }
                // Peak values go on a new line after the success text; returning here skips the
                // failure branch.
                _body += Environment.NewLine + str_Notification_Custom.peakProperties( peak_daily );
                return;
            }

            // Conditions failed

            else
            {
                // polish language case

                if ( Settings.language() == "pl" )
                {
                    // For Polish the condition text is rebuilt with the flag set to true; other
                    // languages keep the form built above.
                    propsConditions = str_Notification_Custom.properties( _conditions_properties, true );
                }

                _title = "❎ " + _notification.Title;
                // The failure title uses a crossed mark; the body is built from the timeframe and
                // property texts with the same two flags.
                _body = str_Notification_Custom.conditionsFailed( str_Notification_Custom.timeframes( _conditions_timeframes ), propsConditions, _isNotificationRequestedForTomorrow, _spans2days );
            }
        }

        public void Push()
        {
            try 
            {
                Android.OS.Bundle data = new Android.OS.Bundle();

                // Sends the _title and _body left by init. The notification id is 19780 plus the
                // Notification's Id, so alerts with distinct Ids get distinct ids. Any exception
                // from building or pushing is swallowed, so a failed push is silent.
                Helper_Notification.Push
                (
                    null,
                    typeof( Droid.Activity_Main ),
                    data,
                    19780 + _notification.Id,
                    Helper_Notification._CHANNEL_ID_CUSTOM,
                    _title,
                    _body,
                    Resource.Drawable.toiropa1,
                    false
                );
            } 
            catch ( Exception ) {}
        }

        public bool isNotificationPending()
        {
            // False only when the send-when-true setting is on and init found no matching hour,
            // which includes early returns from init; in every other case the alert counts as
            // pending.
            if ( Settings.notificationCustomSendWhenTrue() && !_success ) return false;
            return true;
        }

        protected void setSummaries()
        {

        }

        /// <summary>
        /// Compared with the notification's SendOn; Everyday has no case in init and so means no
        /// day filter.
        /// </summary>
        private enum DayRange : int
        {
            Everyday = 0,
            Weekdays = 1,
            Weekend  = 2,
        }

        /// <summary>
        /// Codes stored as the second field of a condition string; Exactly has no case of its own
        /// and falls to the equality test.
        /// </summary>
        public enum Operators : int
        {
            Above   = 0,
            Below   = 1,
            Exactly = 2,
        }

        /// <summary>
        /// Codes 0 to 11 select which hourly field init compares and which peak text it fills; a
        /// code outside this range matches no case, so it leaves check true and passes every hour.
        /// </summary>
        public enum Properties : int
        {
            Cloud_Cover        = 0,
            Dew_Point          = 1,
            Feels_Like         = 2,
            Gust               = 3,
            Humidity           = 4,
            Precip_Probability = 5,
            Precip_Intensity   = 6,
            Pressure           = 7,
            Temperature        = 8,
            UV                 = 9,
            Visibility         = 10,
            Wind               = 11,
        }

        /// <summary>
        /// Codes stored as the first field of a timeframe string; an unknown code matches no case,
        /// so it never accepts an hour.
        /// </summary>
        public enum Timeframes : int
        {
            After   = 0,
            At      = 1,
            Before  = 2,
            Between = 3,
        }
    }
}
