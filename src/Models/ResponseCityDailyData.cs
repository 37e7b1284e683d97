/*
 * Holds one day of a city forecast. Newtonsoft.Json fills the properties marked with JsonProperty,
 * and each raw setter at once derives integers, local DateTimes and display strings from the
 * temperature, volume and time settings, then raises change notifications for binding. Absent
 * values are marked with sentinels (-9999, 9999, -1, or a year of 1970 or earlier) that the
 * is...Null methods test, and the apparent-temperature getters fall back to the plain temperatures
 * when the apparent high is absent. After deserialization, post finishes the icon, short summary
 * and details and picks the midnight and midday hours from the shared hourly response.
 * generateSummary builds a longer summary from hourly icon counts, post_alignWithHourly copies
 * values from an hourly range card, and post_fixTime re-runs the time setters so derived times
 * follow the current offset.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using ralvetor.Classes;
using ralvetor.Strings;
using ralvetor.ViewModels;
using ralvetor.Views;
using Newtonsoft.Json;

namespace ralvetor.Models
{
  /// <summary>
  /// Fields and members used here but not declared, such as _precipIntensityRaw, _cloudCoverInt,
  /// _icon, Icon, Summary and RaisePropertyChanged, come from ResponseCityBaseData.
  /// </summary>
  public class ResponseCityDailyData : ResponseCityBaseData
  {
    // Constructor
    public ResponseCityDailyData()
    {
    }

    /// <summary>
    /// post fills these with the hourly entries at hour 12 and hour 0 on this day's day of month.
    /// They stay null until post runs, or when no hourly entry matches.
    /// </summary>
    public ResponseCityHourlyData _midday;
    public ResponseCityHourlyData _midnight;
    /// <summary>
    /// This is the day's position in the hourly response's Day collection, which generateSummary
    /// reads. The -99 default must be replaced before that method is called.
    /// </summary>
    public int _index = -99;

    #region Properties
    /// <summary>
    /// The getter falls back to the plain daily high while no apparent high is stored. The setter
    /// ignores the -9999 sentinel, so the absent marker survives a missing value.
    /// </summary>
    [JsonProperty("apparentTemperatureMax")]
    public double ApparentTemperatureHighRaw
    {
      get
      {
        if (isApparentTemperatureNull())
          return _temperatureHighRaw;

        return _apparentTemperatureHighRaw;
      }
      set
      {
        // CInt keeps the source value truncated toward zero, while Int is rounded by
        // Convert.ToInt16 and then converted for display. For example, 21.6 stores CInt 21 but Int
        // 22 before any Fahrenheit step by Convertor_Format.toFahrenheit.
        if (value == -9999d)
          return;

        // Raw
        _apparentTemperatureHighRaw = value;

        // Raw integer
        _apparentTemperatureHighCInt = (int) value;

        // ApparentTemperatureHigh integer
        int temperature = Convert.ToInt16(value);

        // Convert temperature for prettiness
        if (Settings.temperature().Equals("fahrenheit"))
          temperature = Convertor_Format.toFahrenheit(temperature);

        _apparentTemperatureHighInt = temperature;

        // ApparentTemperatureHigh
        ApparentTemperatureHigh = String.Format("{0}° ",
          temperature); // Add space for italic fonts' last character
      } // End of [set]
    }
    /// <summary>
    /// -9999 marks an absent apparent high. Only the setter above replaces it.
    /// </summary>
    protected double _apparentTemperatureHighRaw = -9999d;

    /// <summary>
    /// The display string ends with a trailing space after the degree sign. While apparent data is
    /// absent it falls back to TemperatureHigh.
    /// </summary>
    public string ApparentTemperatureHigh
    {
      get
      {
        if (isApparentTemperatureNull())
          return _temperatureHigh;

        return _apparentTemperatureHigh;
      }
      set
      {
        _apparentTemperatureHigh = value;
        RaisePropertyChanged("ApparentTemperatureHigh");
      }
    }
    protected string _apparentTemperatureHigh;

    public int ApparentTemperatureHighInt
    {
      get
      {
        if (isApparentTemperatureNull())
          return _temperatureHighInt;

        return _apparentTemperatureHighInt;
      }
    }
    /// <summary>
    /// isApparentTemperatureNull reports apparent data as absent while this stays at or below
    /// -9999. Only the ApparentTemperatureHighRaw setter changes it.
    /// </summary>
    protected int _apparentTemperatureHighInt = -9999;

    public int ApparentTemperatureHighCInt
    {
      get
      {
        if (isApparentTemperatureNull())
          return _temperatureHighCInt;

        return _apparentTemperatureHighCInt;
      }
    }
    protected int _apparentTemperatureHighCInt;

    /// <summary>
    /// Adds the raw seconds plus ResponseCity.Offset hours (Offset * 3600 seconds) to
    /// Helper_Time.RootUnixTime and keeps only the hour for display. With an Offset of -5, 18000
    /// seconds are taken off, so a raw time that would read as hour 3 reads as hour 22.
    /// </summary>
    [JsonProperty("apparentTemperatureMaxTime")]
    public int ApparentTemperatureHighTimeRaw
    {
      get { return _apparentTemperatureHighTimeRaw; }
      set
      {
        _apparentTemperatureHighTimeRaw = value;
        _apparentTemperatureHighTimeActual = Helper_Time.RootUnixTime().AddSeconds(
          _apparentTemperatureHighTimeRaw + ResponseCity.Offset * 3600d);
        ApparentTemperatureHighTime =
          Convertor_Time.toString(_apparentTemperatureHighTimeActual.Hour);
      }
    }
    protected int _apparentTemperatureHighTimeRaw;
    /// <summary>
    /// isApparentTemperatureTimeNull treats a year of 1970 or earlier here as absent, and that
    /// includes the default DateTime.
    /// </summary>
    protected DateTime _apparentTemperatureHighTimeActual;

    public string ApparentTemperatureHighTime
    {
      get { return _apparentTemperatureHighTime; }
      set
      {
        _apparentTemperatureHighTime = value;
        RaisePropertyChanged("ApparentTemperatureHighTime");
      }
    }
    protected string _apparentTemperatureHighTime;

    /// <summary>
    /// Mirrors the high, but its sentinel is +9999. Absence is still judged from the high field
    /// only. So when a high is stored and no low arrives, these getters return the defaults: 9999
    /// for Raw and Int, 0 for CInt and null for the string.
    /// </summary>
    [JsonProperty("apparentTemperatureMin")]
    public double ApparentTemperatureLowRaw
    {
      get
      {
        if (isApparentTemperatureNull())
          return _temperatureLowRaw;

        return _apparentTemperatureLowRaw;
      }
      set
      {
        if (value == 9999d)
          return;

        // Raw
        _apparentTemperatureLowRaw = value;

        // Raw integer
        _apparentTemperatureLowCInt = (int) value;

        // ApparentTemperatureLow integer
        int temperature = Convert.ToInt16(value);

        // Convert temperature for prettiness
        if (Settings.temperature().Equals("fahrenheit"))
          temperature = Convertor_Format.toFahrenheit(temperature);

        _apparentTemperatureLowInt = temperature;

        // ApparentTemperatureLow
        ApparentTemperatureLow = String.Format("{0}° ",
          temperature); // Add space for italic fonts' last character
      } // End of [set]
    }
    /// <summary>
    /// +9999 marks an absent apparent low. No method in this class tests it directly.
    /// </summary>
    protected double _apparentTemperatureLowRaw = 9999d;

    public string ApparentTemperatureLow
    {
      get
      {
        if (isApparentTemperatureNull())
          return _temperatureLow;

        return _apparentTemperatureLow;
      }
      set
      {
        _apparentTemperatureLow = value;
        RaisePropertyChanged("ApparentTemperatureLow");
      }
    }
    protected string _apparentTemperatureLow;

    public int ApparentTemperatureLowInt
    {
      get
      {
        if (isApparentTemperatureNull())
          return _temperatureLowInt;

        return _apparentTemperatureLowInt;
      }
    }
    protected int _apparentTemperatureLowInt = 9999;

    public int ApparentTemperatureLowCInt
    {
      get
      {
        if (isApparentTemperatureNull())
          return _temperatureLowCInt;

        return _apparentTemperatureLowCInt;
      }
    }
    protected int _apparentTemperatureLowCInt;

    /// <summary>
    /// Uses the same offset conversion as the apparent high time, applied to the low's raw seconds.
    /// </summary>
    [JsonProperty("apparentTemperatureMinTime")]
    public int ApparentTemperatureLowTimeRaw
    {
      get { return _apparentTemperatureLowTimeRaw; }
      set
      {
        _apparentTemperatureLowTimeRaw = value;
        _apparentTemperatureLowTimeActual = Helper_Time.RootUnixTime().AddSeconds(
          _apparentTemperatureLowTimeRaw + ResponseCity.Offset * 3600d);
        ApparentTemperatureLowTime =
          Convertor_Time.toString(_apparentTemperatureLowTimeActual.Hour);
      }
    }
    protected int _apparentTemperatureLowTimeRaw;
    protected DateTime _apparentTemperatureLowTimeActual;

    public string ApparentTemperatureLowTime
    {
      get { return _apparentTemperatureLowTime; }
      set
      {
        _apparentTemperatureLowTime = value;
        RaisePropertyChanged("ApparentTemperatureLowTime");
      }
    }
    protected string _apparentTemperatureLowTime;

    /// <summary>
    /// For source "ae" the incoming value is read as DateTime ticks. AddTicks(value -
    /// UnixEpoch.Ticks) on UnixEpoch yields a DateTime whose Ticks equal value, and
    /// ResponseCity.UnixTimestampFromDateTime turns that into the stored value. Other sources are
    /// stored unchanged.
    /// </summary>
    [JsonProperty("time")]
    public long DateRaw
    {
      get { return _dateRaw; }
      set
      {
        if (ViewModel_HttpRequestor.Instance().Source() == "ae")
          _dateRaw = ResponseCity.UnixTimestampFromDateTime(
            DateTime.UnixEpoch.AddTicks(value - DateTime.UnixEpoch.Ticks));
        else
          _dateRaw = value;

        // The offset is applied before .Date, so month, day and weekday describe the local date.
        // Truncating to midnight also makes DateActual comparable by day.
        _dateActual = Helper_Time.RootUnixTime().AddSeconds(_dateRaw + ResponseCity.Offset * 3600d);
        _dateActual = _dateActual.Date;
        _dateMonth = _dateActual.Month;
        _dateDayInMonth = _dateActual.Day;
        _dateDayOfWeek = _dateActual.DayOfWeek;

        // Day joins the short weekday name and the day number, for example the short name plus "
        // 14" on the 14th.
        Day = Strings.str_Time.dayOfWeekShort(
                Strings.str_Time.dayOfWeek(_dateDayOfWeek.ToString())) + " " +
              _dateDayInMonth;

        // Day in week
        DayInWeek = Strings.str_Time.dayOfWeek(_dateDayOfWeek.ToString());

        // Day in month
        try
        {
          // If formatting a month name or building either string throws, the catch retries the
          // full name with en-GB formatting. The short name is retried with the current culture
          // again, so a second throw there propagates out of this setter.
          DayInMonth = Strings.str_Time.dateInMonth(
            Convertor_String.upperCaseFirstLetter(_dateActual.ToString("MMMM")),
            _dateDayInMonth);

          DayInMonthShort =
            Strings.str_Time.dateInMonth(
              Convertor_String.upperCaseFirstLetter(_dateActual.ToString("MMM")),
              _dateDayInMonth);
        }
        catch (Exception)
        {
          DayInMonth = Strings.str_Time.dateInMonth(
            Convertor_String.upperCaseFirstLetter(
              _dateActual.ToString("MMMM", CultureInfo.CreateSpecificCulture("en-GB"))),
            _dateDayInMonth);
          DayInMonthShort =
            Strings.str_Time.dateInMonth(
              Convertor_String.upperCaseFirstLetter(
                _dateActual.ToString("MMM")), _dateDayInMonth);
        }

        // Day in week shortened
        DayShort = Strings.str_Time.dayOfWeekShort(
          Strings.str_Time.dayOfWeek(_dateDayOfWeek.ToString()));

        // DateInMonth repeats DateDayInMonth as a notifying property.
        DateInMonth = _dateDayInMonth;
        RaisePropertyChanged("Day");
      } // End of [set]
    }
    protected long _dateRaw;

    public string Day
    {
      get { return _day; }
      set
      {
        _day = value;
        RaisePropertyChanged("Day");
      }
    }
    protected string _day;

    public DateTime DateActual
    {
      get { return _dateActual; }
    }

    public int DateMonth
    {
      get { return _dateMonth; }
    }

    public DayOfWeek DateDayOfWeek
    {
      get { return _dateDayOfWeek; }
    }

    public int DateDayInMonth
    {
      get { return _dateDayInMonth; }
    }

    public string DayInMonth
    {
      get { return _dayInMonth; }
      set
      {
        _dayInMonth = value;
        RaisePropertyChanged("DayInMonth");
      }
    }
    protected string _dayInMonth;

    public string DayInMonthShort
    {
      get { return _dayInMonthShort; }
      set
      {
        _dayInMonthShort = value;
        RaisePropertyChanged("DayInDayInMonthShortMonth");
      }
    }
    protected string _dayInMonthShort;

    public string DayInWeek
    {
      get { return _dayInWeek; }
      set
      {
        _dayInWeek = value;
        RaisePropertyChanged("DayInWeek");
      }
    }
    protected string _dayInWeek;

    public int DateInMonth
    {
      get { return _dateInMonth; }
      set
      {
        _dateInMonth = value;
        RaisePropertyChanged("DateInMonth");
      }
    }
    protected int _dateInMonth;

    public string DayShort
    {
      get { return _dayShort; }
      set
      {
        _dayShort = value;
        RaisePropertyChanged("DayShort");
      }
    }
    protected string _dayShort;

    protected DateTime _dateActual;
    protected DayOfWeek _dateDayOfWeek;
    protected int _dateMonth;
    protected int _dateDayInMonth;

    /// <summary>
    /// The D-prefixed getters return apparent values unless the temperatureDisplay setting is
    /// exactly "actual". Because the apparent getters fall back to plain temperatures, missing
    /// apparent data still yields a value.
    /// </summary>
    public string DTemperatureLow
    {
      get
      {
        if (!Settings.temperatureDisplay().Equals("actual"))
          return ApparentTemperatureLow;

        return TemperatureLow;
      }
    }

    public int DTemperatureLowInt
    {
      get
      {
        if (!Settings.temperatureDisplay().Equals("actual"))
          return ApparentTemperatureLowInt;

        return TemperatureLowInt;
      }
    }

    public string DTemperatureHigh
    {
      get
      {
        if (!Settings.temperatureDisplay().Equals("actual"))
          return ApparentTemperatureHigh;

        return TemperatureHigh;
      }
    }

    public int DTemperatureHighInt
    {
      get
      {
        if (!Settings.temperatureDisplay().Equals("actual"))
          return ApparentTemperatureHighInt;

        return TemperatureHighInt;
      }
    }

    /// <summary>
    /// The -1 sentinel is ignored. For source "ds" the raw value is multiplied by 100 and rounded,
    /// so 0.25 gives 25. Otherwise it is truncated to an int as it stands. MoonPhase text and
    /// MoonPhaseIcon are derived from the raw value, not from the percentage.
    /// </summary>
    [
      JsonProperty("moonPhase")
    ]
    public double MoonPhaseRaw
    {
      get { return _moonPhaseRaw; }
      set
      {
        if (value == -1d)
          return;

        _moonPhaseRaw = value;

        // If the weather source is Dark Sky, then convert the value.
        if (ViewModel.Http() != null && ViewModel.Http().Source() == "ds")
          _moonPhasePercentage = Convert.ToInt16(_moonPhaseRaw * 100.0);
        else
          _moonPhasePercentage = (int) value;

        // Translate actual moon phase with value: "First Quater", etc...
        MoonPhase = Strings.str_ResponseCityDailyData.moonPhase(_moonPhaseRaw);

        // Get icon from moon phase value.
        MoonPhaseIcon = Convertor_Icon.parse(_moonPhaseRaw);
      }
    } // End of MoonPhaseRaw

    public string MoonPhase
    {
      get { return _moonPhase; }
      set
      {
        _moonPhase = value;
        RaisePropertyChanged("MoonPhaseIcon");
      }
    }
    protected string _moonPhase;

    public string MoonPhaseIcon
    {
      get { return _moonPhaseIcon; }
      set
      {
        _moonPhaseIcon = value;
        RaisePropertyChanged("MoonPhaseIcon");
      }
    }
    protected string _moonPhaseIcon;

    /// <summary>
    /// The -1 sentinel is ignored. Then the stored value is converted by the volume setting:
    /// "inches" multiplies by 0.03937 and rounds to three decimals, "cms" multiplies by 0.1 and
    /// rounds to two, and any other setting rounds to one. So 5.0 becomes 0.197, 0.5 or 5.0. The
    /// getter returns the converted value, so assigning it back would convert it again.
    /// </summary>
    [
      JsonProperty("precipIntensityMax")
    ]
    public double PrecipIntensityMaxRaw
    {
      get { return _precipIntensityMaxRaw; }
      set
      {
        if (value == -1d)
          return;

        _precipIntensityMaxRaw = value;
        switch (Settings.volume())
        {
          case "inches":
            _precipIntensityMaxRaw = _precipIntensityMaxRaw * 0.03937;

            _precipIntensityMaxRaw = Math.Round(_precipIntensityMaxRaw, 3);
            break;
          case "cms":
            _precipIntensityMaxRaw = _precipIntensityMaxRaw * 0.1;

            _precipIntensityMaxRaw = Math.Round(_precipIntensityMaxRaw, 2);
            break;
          default:
            _precipIntensityMaxRaw = Math.Round(_precipIntensityMaxRaw, 1);
            break;
        }

        // Uses whatever _precipProbabilityInt holds when this setter runs. The probability has to
        // be set first for the text to reflect it.
        _precipIntensityMax = Strings.str_ResponseCity.precipIntensity(
          _precipIntensityMaxRaw, _precipProbabilityInt);

        // Measurement Numeric only
        PrecipIntensityMaxNumeric = _precipIntensityMaxRaw.ToString();
      }
    } // End of PrecipIntensityMaxRaw

    public string PrecipIntensityMax
    {
      get { return _precipIntensityMax; }
      set
      {
        _precipIntensityMax = value;
        RaisePropertyChanged("PrecipIntensityMax");
      }
    }
    protected string _precipIntensityMax;

    /// <summary>
    /// Same offset conversion as the other time setters. It also keeps the hour as an int in
    /// _precipIntensityMaxTimeHour next to the display string.
    /// </summary>
    [
      JsonProperty("precipIntensityMaxTime")
    ]
    public long PrecipIntensityMaxTimeRaw
    {
      get { return _precipIntensityMaxTimeRaw; }
      set
      {
        _precipIntensityMaxTimeRaw = value;
        _precipIntensityMaxTime =
          Helper_Time.RootUnixTime().AddSeconds(_precipIntensityMaxTimeRaw + ResponseCity.Offset * 3600d);

        _precipIntensityMaxTimeHour = _precipIntensityMaxTime.Hour;
        PrecipIntensityMaxHour = Convertor_Time.toString(_precipIntensityMaxTime.Hour);
      }
    } // End of PrecipIntensityMaxTimeRaw
    protected long _precipIntensityMaxTimeRaw;
    protected DateTime _precipIntensityMaxTime;
    protected int _precipIntensityMaxTimeHour;

    public string PrecipIntensityMaxHour
    {
      get { return _precipIntensityMaxHour; }
      set
      {
        _precipIntensityMaxHour = value;
        RaisePropertyChanged("PrecipIntensityMaxHour");
      }
    }
    protected string _precipIntensityMaxHour;

    /// <summary>
    /// The assigned value only gates the update: null or text starting with "-1" is skipped. The
    /// string is rebuilt from _precipIntensityRaw, with the leading zero removed and anything after
    /// the first space dropped. Snow gets a plain length unit and other precipitation a per-hour
    /// unit, and volume settings other than "inches" and "mms" get centimetres. Any exception is
    /// swallowed, which leaves the old text and sends no notification.
    /// </summary>
    public string PrecipIntensityPerHour
    {
      get { return _precipIntensityPerHour; }
      set
      {
        try
        {
          if (value == null || value.StartsWith("-1"))
            return;

          _precipIntensityPerHourShortened =
            Convertor_String.removeOpeningZero(_precipIntensityRaw.ToString());

          if (_precipIntensityPerHourShortened.Contains(" "))
          {
            string[] parts = _precipIntensityPerHourShortened.Split(" ");
            _precipIntensityPerHourShortened = parts[0];
          }

          if (isSnowing())
          {
            if (Settings.volume().Equals("inches"))
              _precipIntensityPerHour = _precipIntensityPerHourShortened + " " +
                                        Strings.str_Unit.inch();
            else if (Settings.volume().Equals("mms"))
              _precipIntensityPerHour = _precipIntensityPerHourShortened + " " +
                                        Strings.str_Unit.mm();
            else
              _precipIntensityPerHour = _precipIntensityPerHourShortened + " " +
                                        Strings.str_Unit.cm();
          }
          else
          {
            if (Settings.volume().Equals("inches"))
              _precipIntensityPerHour = _precipIntensityPerHourShortened + " " +
                                        Strings.str_Unit.inchPerHour();
            else if (Settings.volume().Equals("mms"))
              _precipIntensityPerHour = _precipIntensityPerHourShortened + " " +
                                        Strings.str_Unit.mmPerHour();
            else
              _precipIntensityPerHour = _precipIntensityPerHourShortened + " " +
                                        Strings.str_Unit.cmPerHour();
          }
          RaisePropertyChanged("PrecipIntensityPerHour");
        }
        catch (Exception)
        {
        }
      } // End of [set]
    }
    private string _precipIntensityPerHour;

    /// <summary>
    /// This number-only form is set as a side effect of the PrecipIntensityPerHour setter.
    /// </summary>
    public string PrecipIntensityPerHourShortened
    {
      get { return _precipIntensityPerHourShortened; }
    }
    private string _precipIntensityPerHourShortened;

    /// <summary>
    /// Works like PrecipIntensityPerHour but rebuilds from the already converted
    /// PrecipIntensityMaxRaw, always with a plain length unit. The PrecipIntensityMaxRaw setter
    /// assigns it that same number as text, so a converted value starting with "-1" is skipped.
    /// </summary>
    public string PrecipIntensityMaxNumeric
    {
      get { return _precipIntensityMaxNumeric; }
      set
      {
        try
        {
          if (value == null || value.StartsWith("-1"))
            return;

          _precipIntensityMaxNumericShortened =
            Convertor_String.removeOpeningZero(PrecipIntensityMaxRaw.ToString());

          if (_precipIntensityMaxNumericShortened.Contains(" "))
          {
            string[] parts = _precipIntensityMaxNumericShortened.Split(" ");
            _precipIntensityMaxNumericShortened = parts[0];
          }

          if (Settings.volume().Equals("inches"))
            _precipIntensityMaxNumeric = _precipIntensityMaxNumericShortened + " " +
                                         Strings.str_Unit.inch();
          else if (Settings.volume().Equals("mms"))
            _precipIntensityMaxNumeric =
              _precipIntensityMaxNumericShortened + " " + Strings.str_Unit.mm();
          else
            _precipIntensityMaxNumeric =
              _precipIntensityMaxNumericShortened + " " + Strings.str_Unit.cm();

          RaisePropertyChanged("PrecipIntensityMaxNumeric");
        }
        catch (Exception)
        {
        }
      } // End of [set]
    }
    private string _precipIntensityMaxNumeric;

    public string PrecipIntensityMaxNumericShortened
    {
      get { return _precipIntensityMaxNumericShortened; }
    }
    private string _precipIntensityMaxNumericShortened;

    public string Summary_Short
    {
      get { return _summaryShort; }
      set
      {
        _summaryShort = value;
        RaisePropertyChanged("Summary_Short");
      }
    }
    private string _summaryShort;

    /// <summary>
    /// Uses the same "ae" tick handling and offset as DateRaw. With the "12" time setting, Sunrise
    /// and SunriseFormatted share the am/pm text. Otherwise Sunrise is built from hour and minute
    /// by time24, while SunriseFormatted comes from the full DateTime via time.
    /// </summary>
    [JsonProperty("sunriseTime")]
    public long SunriseRaw
    {
      get { return _sunriseRaw; }
      set
      {
        if (ViewModel_HttpRequestor.Instance().Source() == "ae")
          _sunriseRaw = ResponseCity.UnixTimestampFromDateTime(
            DateTime.UnixEpoch.AddTicks(value - DateTime.UnixEpoch.Ticks));
        else
          _sunriseRaw = value;

        _sunriseTime = Helper_Time.RootUnixTime().AddSeconds(_sunriseRaw + ResponseCity.Offset * 3600d);
        _sunriseHour = _sunriseTime.Hour;
        _sunriseMinute = _sunriseTime.Minute;

        // Tell the user the title time string preferences of 12h or 24h.
        if (Settings.time() == "12")
        {
          Sunrise = Strings.str_Time.timeAmPm(_sunriseHour, _sunriseMinute);
          // Reads the field the Sunrise setter just wrote, so this line must stay after that
          // assignment.
          SunriseFormatted = _sunrise;
        }
        else
        {
          Sunrise = Strings.str_Time.time24(_sunriseHour, _sunriseMinute);
          SunriseFormatted = Strings.str_Time.time(_sunriseTime);
        }
        RaisePropertyChanged("SunriseTime");
      }
    }
    protected long _sunriseRaw;

    public string Sunrise
    {
      get { return _sunrise; }
      set
      {
        _sunrise = value;
        RaisePropertyChanged("Sunrise");
      }
    }
    protected string _sunrise;

    public int SunriseMinute
    {
      get { return _sunriseMinute; }
    }

    public int SunriseHour
    {
      get { return _sunriseHour; }
    }

    /// <summary>
    /// Takes a ready local DateTime and skips the raw value and the offset. _sunriseRaw is left
    /// unchanged, so a later post_fixTime recomputes this time from the old raw value.
    /// </summary>
    public DateTime SunriseTime
    {
      get { return _sunriseTime; }
      set
      {
        _sunriseTime = value;
        _sunriseHour = _sunriseTime.Hour;
        _sunriseMinute = _sunriseTime.Minute;

        if (Settings.time() == "12")
        {
          Sunrise = Strings.str_Time.timeAmPm(_sunriseTime.Hour, _sunriseTime.Minute);
          SunriseFormatted = _sunrise;
        }
        else
        {
          Sunrise = Strings.str_Time.time24(_sunriseTime.Hour, _sunriseTime.Minute);
          SunriseFormatted = Strings.str_Time.time(_sunriseTime);
        }
        RaisePropertyChanged("SunriseTime");
      }
    }

    public string SunriseFormatted
    {
      get { return _sunriseFormatted; }
      set
      {
        _sunriseFormatted = value;
        RaisePropertyChanged("SunriseFormatted");
      }
    }
    private string _sunriseFormatted;

    protected DateTime _sunriseTime;
    protected int _sunriseHour;
    protected int _sunriseMinute;

    /// <summary>
    /// Follows the same steps as SunriseRaw, for sunset.
    /// </summary>
    [JsonProperty("sunsetTime")]
    public long SunsetRaw
    {
      get { return _sunsetRaw; }
      set
      {
        if (ViewModel_HttpRequestor.Instance().Source() == "ae")
          _sunsetRaw = ResponseCity.UnixTimestampFromDateTime(
            DateTime.UnixEpoch.AddTicks(value - DateTime.UnixEpoch.Ticks));
        else
          _sunsetRaw = value;
        _sunsetTime = Helper_Time.RootUnixTime().AddSeconds(_sunsetRaw + ResponseCity.Offset * 3600d);
        _sunsetHour = _sunsetTime.Hour;
        _sunsetMinute = _sunsetTime.Minute;

        // Tell the user the title time string preferences of 12h or 24h.
        if (Settings.time() == "12")
        {
          Sunset = Strings.str_Time.timeAmPm(_sunsetHour, _sunsetMinute);
          // Reads _sunset just written by the Sunset setter, so the order matters here too.
          SunsetFormatted = _sunset;
        }
        else
        {
          Sunset = Strings.str_Time.time24(_sunsetHour, _sunsetMinute);
          SunsetFormatted = Strings.str_Time.time(_sunsetTime);
        }
        RaisePropertyChanged("SunsetTime");
      }
    }
    protected long _sunsetRaw;

    public string Sunset
    {
      get { return _sunset; }
      set
      {
        _sunset = value;
        RaisePropertyChanged("Sunset");
      }
    }
    protected string _sunset;

    public int SunsetMinute
    {
      get { return _sunsetMinute; }
    }

    public int SunsetHour
    {
      get { return _sunsetHour; }
    }

    /// <summary>
    /// Like SunriseTime, this bypasses the raw value and the offset, and post_fixTime can overwrite
    /// it from _sunsetRaw.
    /// </summary>
    public DateTime SunsetTime
    {
      get { return _sunsetTime; }
      set
      {
        _sunsetTime = value;
        _sunsetHour = _sunsetTime.Hour;
        _sunsetMinute = _sunsetTime.Minute;

        // Tell the user the title time string preferences of 12h or 24h.
        if (Settings.time() == "12")
        {
          Sunset = Strings.str_Time.timeAmPm(_sunsetTime.Hour, _sunsetTime.Minute);
          SunsetFormatted = _sunset;
        }
        else
        {
          Sunset = Strings.str_Time.time24(_sunsetTime.Hour, _sunsetTime.Minute);
          SunsetFormatted = Strings.str_Time.time(_sunsetTime);
        }
        RaisePropertyChanged("SunsetTime");
      }
    }

    public string SunsetFormatted
    {
      get { return _sunsetFormatted; }
      set
      {
        _sunsetFormatted = value;
        RaisePropertyChanged("SunsetFormatted");
      }
    }
    private string _sunsetFormatted;

    protected DateTime _sunsetTime;
    protected int _sunsetHour;
    protected int _sunsetMinute;

    /// <summary>
    /// Ignores the -9999 sentinel. Convert.ToInt16 rounds to the nearest whole degree, with ties to
    /// even, and throws on values outside the short range. That Celsius value becomes CInt before
    /// the Fahrenheit step, which rounds again: 21.6 gives CInt 22, and in Fahrenheit 22 * 9 / 5 +
    /// 32 = 71.6 is shown as 72.
    /// </summary>
    [
      JsonProperty("temperatureMax")
    ]
    public double TemperatureHighRaw
    {
      get { return _temperatureHighRaw; }
      set
      {
        // Don't enter redundant data.
        if (value == -9999d)
          return;

        // Raw
        _temperatureHighRaw = value;

        // Integer
        _temperatureHighInt = Convert.ToInt16(value);
        _temperatureHighCInt = _temperatureHighInt;

        // Convert raw to Fahrenheit if set in Settings.
        if (Settings.temperature().Equals("fahrenheit"))
          _temperatureHighInt =
            (int) Math.Round(_temperatureHighInt * 9.0 / 5 + 32.0);

        // String
        TemperatureHigh =
          String.Format("{0}° ",
            _temperatureHighInt); // Add space for italic fonts' last character
      } // End of [set]
    } // End of property TemperatureHighRaw.
    /// <summary>
    /// -9999 marks an absent high. isTemperatureNull tests _temperatureHighInt for it.
    /// </summary>
    protected double _temperatureHighRaw = -9999d;

    public string TemperatureHigh
    {
      get { return _temperatureHigh; }
      set
      {
        _temperatureHigh = value;
        RaisePropertyChanged("TemperatureHigh");
      }
    }
    protected string _temperatureHigh;

    public int TemperatureHighCInt
    {
      get { return _temperatureHighCInt; }
    }
    protected int _temperatureHighCInt;

    public int TemperatureHighInt
    {
      get { return _temperatureHighInt; }
    }

    /// <summary>
    /// Same offset conversion as the other time setters.
    /// </summary>
    [JsonProperty("temperatureMaxTime")]
    public int temperatureHighTimeRaw
    {
      get { return _temperatureHighTimeRaw; }
      set
      {
        _temperatureHighTimeRaw = value;
        _temperatureHighTimeActual = Helper_Time.RootUnixTime().AddSeconds(
          _temperatureHighTimeRaw + ResponseCity.Offset * 3600d);
        temperatureHighTime =
          Convertor_Time.toString(_temperatureHighTimeActual.Hour);
      }
    }
    protected int _temperatureHighTimeRaw;
    protected DateTime _temperatureHighTimeActual;

    public string temperatureHighTime
    {
      get { return _temperatureHighTime; }
      set
      {
        _temperatureHighTime = value;
        RaisePropertyChanged("TemperatureHighTime");
      }
    }
    protected string _temperatureHighTime;

    /// <summary>
    /// Unlike the high, this setter has no sentinel check, so every assigned number is converted.
    /// _temperatureLowRaw starts at 0, so a missing low reads as 0, and so does the apparent low
    /// fallback.
    /// </summary>
    [
      JsonProperty("temperatureMin")
    ]
    public double TemperatureLowRaw
    {
      get { return _temperatureLowRaw; }
      set
      {
        // Raw
        _temperatureLowRaw = value;

        // Integer
        _temperatureLowInt = Convert.ToInt16(value);
        _temperatureLowCInt = _temperatureLowInt;

        // Convert raw to Fahrenheit if set in Settings.
        if (Settings.temperature().Equals("fahrenheit"))
          _temperatureLowInt = (int) Math.Round(_temperatureLowInt * 9.0 / 5 + 32.0);

        // Assign to output.
        TemperatureLow =
          String.Format("{0}° ",
            _temperatureLowInt); // Add space for italic fonts' last character
      } // End of [set]
    } // End of property TemperatureLowRaw.
    protected double _temperatureLowRaw;

    public string TemperatureLow
    {
      get { return _temperatureLow; }
      set
      {
        _temperatureLow = value;
        RaisePropertyChanged("TemperatureLow");
      }
    }
    protected string _temperatureLow;

    public int TemperatureLowCInt
    {
      get { return _temperatureLowCInt; }
    }
    protected int _temperatureLowCInt;

    public int TemperatureLowInt
    {
      get { return _temperatureLowInt; }
    }

    [JsonProperty("temperatureMinTime")]
    public int temperatureLowTimeRaw
    {
      get { return _temperatureLowTimeRaw; }
      set
      {
        _temperatureLowTimeRaw = value;
        _temperatureLowTimeActual = Helper_Time.RootUnixTime().AddSeconds(
          _temperatureLowTimeRaw + ResponseCity.Offset * 3600d);
        temperatureLowTime = Convertor_Time.toString(_temperatureLowTimeActual.Hour);
      }
    }
    protected int _temperatureLowTimeRaw;
    protected DateTime _temperatureLowTimeActual;

    public string temperatureLowTime
    {
      get { return _temperatureLowTime; }
      set
      {
        _temperatureLowTime = value;
        RaisePropertyChanged("TemperatureLowTime");
      }
    }
    protected string _temperatureLowTime;

    #endregion

    #region Methods

    /// <summary>
    /// Builds Summary from this day's hourly icon counts. It picks a main icon (epitome) and
    /// possibly a secondary one (essence) with its hour count. It then passes them, with the hours
    /// of the highest and lowest temperature, a secondary weather word and precipitation details,
    /// to one of three str_View_Header formatters. Any exception is swallowed, and Summary keeps
    /// its previous value.
    /// </summary>
    public void generateSummary()
    {
      try
      {
        IList<object> table = View_Card_Range_Hour.GetIconOccurrences(
          ViewModel_HttpRequestor.Instance().Response.Hourly.Day[_index]);

        // Positional table: [0] main icon, [1] counts per icon, [2] hour total, [4] last or real
        // icon, [8] precip start hour, [9] precip end hour, [10] precip intensity. The indexer
        // throws if a counted key is missing.
        string epitome = table[0].ToString();
        string real = table[4].ToString();
        SortedDictionary<string, int> occurences = (SortedDictionary<string, int>) table[1];
        int total = (int) table[2];
        int dayEssence = (int) table[3];
        int hourPrecipStarts = (int) table[8];
        int hourPrecipEnds = (int) table[9];
        string precipIntensity = (string) table[10];

        // epoch keeps the original main icon, because epitome may be replaced below.
        string epoch = epitome;
        string essence = "";
        int essenceAmount = 0;
        int essencePercent = 0;
        bool eventBased = false;

        // Only a non-precipitation main icon is refined here. A precipitation main icon goes
        // straight to the cloud and clear check.
        if (!Helper_Weather.isPrecip(epitome))
        {
          // Precipitation is weighed only when a precip start hour was found (zero or above).
          if (hourPrecipStarts >= 0)
          {
            // Sums the rain-like hours, leaving out snow, to decide whether rain-like or snow
            // hours lead.
            int epopPower = occurences["drizzle"] + occurences["drizzle-thunder"] +
                            occurences["rain"] + occurences["rain_heavy"] + occurences["rain-thunder"] +
                            occurences["sleet"] + occurences["hail"];

            int snowPower = occurences["snow"];

            if (epopPower > snowPower)
            {
              // Find which of the "Rains" is the leading inclination.
              string epop = "";
              // Sleet wins when its count is at least all other rain-like counts together, and
              // hail likewise against the rain and drizzle counts. After that come any rain
              // thunder, drizzle thunder, heavy rain, and finally rain over drizzle, with ties
              // going to rain.
              if (occurences["sleet"] >=
                  occurences["hail"] + occurences["rain"] + occurences["rain_heavy"] + occurences["rain-thunder"] +
                  occurences["drizzle"] + occurences["drizzle-thunder"])
              {
                epop = "sleet";
              }
              else if (occurences["hail"] >=
                       occurences["rain"] + occurences["rain_heavy"] + occurences["rain-thunder"] +
                       occurences["drizzle"] + occurences["drizzle-thunder"])
              {
                epop = "hail";
              }
              else if (occurences["rain-thunder"] > 0)
              {
                epop = "rain-thunder";
              }
              else if (occurences["drizzle-thunder"] > 0)
              {
                epop = "drizzle-thunder";
              }
              else if (occurences["rain_heavy"] > 0)
              {
                epop = "rain_heavy";
              }
              else if (occurences["rain"] >= occurences["drizzle"])
              {
                epop = "rain";
              }
              else
              {
                epop = "drizzle";
              }


              // Modify real equation.
              // Condition is true then main icon will be modified.
              // E.g. "Mostly cloudy" to "sleet" to indicate there will be sleet within day.
              // E.g. Main is "cloudy", occurences are 12 hours, 8 are sleet, 4 are cloudy.
              // Epitome will be "sleet".
              // Real will be: "Sleet, with cloudy periods overnight" or "Sleet tomorrow".
              essencePercent = total / epopPower;
              // Integer division gives 2 or less only when total < 3 * epopPower, that is when
              // rain-like hours are more than a third of the day. With 12 hours, 5 such hours give
              // 12 / 5 = 2 and replace the main icon. 4 give 3 and only set the secondary icon.
              if ((epopPower > 1) && (essencePercent <= 2))
              {
                epitome = epop;
              }
              else
              {
                // Main will not be modified.
                essence = epop;
                // essenceAmount counts the chosen icon alone, not all rain-like hours.
                occurences.TryGetValue(epop, out essenceAmount);
              }
            }
            else if (snowPower > 0)
            {
              // Modify real equation.
              // Condition is true then main icon will be modified.
              // E.g. "Mostly cloudy" to "sleet" to indicate there will be sleet within day.
              // E.g. Main is "cloudy", occurences are 12 hours, 8 are sleet, 4 are cloudy.
              // Epitome will be "sleet".
              // Real will be: "Sleet, with cloudy periods overnight" or "Sleet tomorrow".
              essencePercent = total / snowPower;
              // Same rule for snow: more than one snow hour, and more than a third of all hours.
              if ((snowPower > 1) && (essencePercent <= 2))
              {
                epitome = "snow";
              }
              else
              {
                // Main will not be modified.
                essence = "snow";
                occurences.TryGetValue("snow", out essenceAmount);
              }
            }

            // When the real icon is precipitation and Helper_Time.isAfterSunset holds for the end
            // hour, the day is summarised as a change of weather.
            if (Helper_Weather.isPrecip(real))
            {
              // Precip Icon may be different to first icon.

              // Closer to sunset?
              if (Helper_Time.isAfterSunset(hourPrecipEnds))
              {
                // Considder it as hours' largest.
                eventBased = true;
              }
            }
          }
          else if ((epitome != real) && !Helper_Weather.isPartlyCloudyDayNight(real, epitome) &&
                   !Helper_Weather.isClearDayNight(real, epitome) && !Helper_Weather.isBreezyDayNight(real, epitome) &&
                   !Helper_Weather.isWindyDayNight(real, epitome))
          {
            // Reached when no precipitation start hour was found and the real icon differs from
            // the main one by more than a day/night variant of partly cloudy, clear, breezy or
            // windy. The icons then swap roles, with real becoming the main icon.
            eventBased = true;

            // Essence holding the secondary icon.
            epitome = real;
            essence = epoch;
          }
        }


        // Runs only if no secondary icon was chosen above. Cloud needs at least 3 hours and total
        // / count <= 3, meaning total < 4 * count: 24 hours with 7 cloudy give 3 and set cloudy
        // with amount 7, while 6 give 4 and set nothing.
        if (essence == "")
        {
          int cloudEssence = occurences["cloudy"] + occurences["overcast"];
          int clearEssence = occurences["clear-day"] + occurences["clear-night"];

          // Check if most common is cloudy.
          if (!Helper_Weather.isCloudy(epitome) && (cloudEssence > 0))
          {
            essencePercent = total / cloudEssence;
            if ((cloudEssence >= 3) &&
                (essencePercent <= 3))
            {
              // Ties between overcast and cloudy go to overcast.
              if (occurences["overcast"] >= occurences["cloudy"])
              {
                essence = "overcast";
                essenceAmount = occurences["overcast"];
              }
              else
              {
                essence = "cloudy";
                essenceAmount = occurences["cloudy"];
              }
            }
          }
          // Check if clear holds at least three occurences.
          else if (!Helper_Weather.isClear(epitome) && (clearEssence > 0))
          {
            essencePercent = total / clearEssence;
            if ((clearEssence >= 3) &&
                (essencePercent <= 3))
            {
              // The secondary icon is always clear-day, counted from clear-day hours only. A day
              // of clear-night hours therefore gets amount 0 and falls through to the plain
              // summary.
              essence = "clear-day";
              essenceAmount = occurences["clear-day"];
            }
          }
        }

        // Uses this day's dew point, humidity and wind.
        string secondary = Helper_Weather.FindSecondaryWeather(epitome,
          DewPointRaw, HumidityInt,
          WindSpeedRaw);

        // A change of weather passes both icons to summaryWeatherChanges. With a precipitation
        // real icon the secondary goes first; otherwise the main icon goes first.
        if (eventBased)
        {
          if (Helper_Weather.isPrecip(real))
          {
            Summary = Strings.str_View_Header.summaryWeatherChanges(essence, epitome,
              View_Card_Range_Hour.GetHourWithTempHigh(0), View_Card_Range_Hour.GetHourWithTempLow(0),
              secondary, precipIntensity);
          }
          else
          {
            Summary = Strings.str_View_Header.summaryWeatherChanges(epitome, essence,
              View_Card_Range_Hour.GetHourWithTempHigh(0), View_Card_Range_Hour.GetHourWithTempLow(0),
              secondary, precipIntensity);
          }
        }
        else if ((essenceAmount > 0) && (epitome != essence))
        {
          // The extended form needs a counted secondary icon that differs from the main one.
          Summary = Strings.str_View_Header.summaryExtended(epitome, essence, essenceAmount,
            View_Card_Range_Hour.GetHourWithTempHigh(0), View_Card_Range_Hour.GetHourWithTempLow(0),
            secondary, hourPrecipStarts, hourPrecipEnds, precipIntensity);
        }
        else
        {
          // Format string
          Summary = Strings.str_View_Header.summary(epitome,
            View_Card_Range_Hour.GetHourWithTempHigh(0), View_Card_Range_Hour.GetHourWithTempLow(0),
            hourPrecipStarts, secondary, precipIntensity);
        }
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Declared with new, so it hides the base post: a call through a ResponseCityBaseData
    /// reference runs only base.post.
    /// </summary>
    public new void post()
    {
      base.post();

      // Change raw format to supplemental variables.
      PrecipIntensityPerHour = _precipIntensityRaw.ToString();


      // Add "rain" to icon if [_precipIntensity] is not 0.0.
      if (isPrecip())
        Icon = Convertor_Icon.factorPrecipIntensity(Icon, PrecipIntensity);

      // Cloud cover refines clear and partly cloudy icons: 30 or more gives partly cloudy, 10 to
      // 29 gives mostly clear, and below 10 keeps the icon. So partly-cloudy-day at 5 stays
      // partly-cloudy-day. The day or night form is kept by checking for "day".
      if (Icon == "clear-day" || Icon == "clear-night"
                              || Icon == "partly-cloudy-day" || Icon == "partly-cloudy-night")
      {
        if (_cloudCoverInt >= 30)
        {
          if (Icon.Contains("day"))
            Icon = "partly-cloudy-day";
          else
            Icon = "partly-cloudy-night";
        }
        else if (_cloudCoverInt >= 10)
        {
          if (Icon.Contains("day"))
            Icon = "mostly-clear-day";
          else
            Icon = "mostly-clear-night";
        }
      }
      else if (Icon == "cloudy" || Icon == "overcast")
      {
        // For cloudy and overcast icons, 90 or more gives overcast, 50 to 89 gives cloudy, and
        // below 50 leaves the icon unchanged.
        if (_cloudCoverInt >= 90)
        {
          Icon = "overcast";
        }
        else if (_cloudCoverInt >= 50)
        {
          Icon = "cloudy";
        }
      }

      // Gives the bare wind icon a day suffix before the integrity check.
      if (Icon == "wind")
        Icon += "-day";

      // The returned array is read by position: [0] as the checked main icon, [1] as the short
      // summary text and [2] as the secondary icon.
      string[] formattedIcons = Helper_Weather.IntegrityCheck(Icon, "", _precipIntensity, _cloudCoverInt, _dewPointRaw,
        _humidityInt, _windSpeedRaw);

      if (formattedIcons[0] != Icon)
        Icon = formattedIcons[0];
      _iconSecondary = formattedIcons[2];

      IconDuo = Convertor_Icon.toDuo(_icon, _iconSecondary);


      Summary_Short = Convertor_String.upperCaseFirstLetter(formattedIcons[1]);
      // For source "op" the long Summary is replaced by the short one plus a full stop.
      if (Settings.source() == "op")
        Summary = Summary_Short + ".";

      // Assign details responses.
      Details = Strings.str_ResponseCityDailyData.details(this);
      WindSpeedBearing = WindSpeed + " " + WindBearing;
      WindGustBearing = WindGust + " " + WindBearing;

      // Acquire midnight and midday points for graphing.
      foreach (var hour in ViewModel.Http().Response.Hourly.Data)
      {
        // Entries are matched by day of month only. If several entries at hour 0 or 12 match, the
        // last one in the hourly list wins.
        if (hour.TimeActual.Day != DateActual.Day)
          continue;

        if (hour.TimeHour == 0)
          _midnight = hour;
        else if (hour.TimeHour == 12)
          _midday = hour;
      }

      // This cleanup changes only Summary_Short. The copy made into Summary for source "op" was
      // taken before it.
      if (Summary_Short.Contains(Strings.str_Language.@and() + " ."))
        Summary_Short = Summary_Short.Replace(Strings.str_Language.@and() + " .", ".");
    }

    /// <summary>
    /// Overwrites icon, summary and temperatures from an hourly range card. The temperatures go
    /// through the raw setters, so Int, CInt and display strings are rebuilt in the current unit. A
    /// -9999 high is ignored, while any low is accepted.
    /// </summary>
    public void post_alignWithHourly(View_Card_Range_Hour range)
    {
      Icon = range.Icon;
      IconDuo = range.IconDuo;

      // String
      Summary = range.Summary;
      // Here the short summary comes from the range's icon pair and precipitation description, not
      // from IntegrityCheck as in post.
      Summary_Short = Strings.str_Weather.getDuo(range.IconDuo, range._precipitation_intensity_desc);
      TemperatureHighRaw = range.Data[range._index_tempHigh].TemperatureRaw;
      TemperatureLowRaw = range.Data[range._index_tempLow].TemperatureRaw;
    }


    // Unix format the dates for localisation.
    public void post_fixTime()
    {
      // ApparentTemperatures
      if (!isApparentTemperatureNull())
      {
        // Assigning each stored raw value back to its own setter recomputes derived times and
        // strings with the current ResponseCity.Offset and settings. The apparent times are
        // skipped while the apparent high is absent.
        ApparentTemperatureHighTimeRaw = _apparentTemperatureHighTimeRaw;
        ApparentTemperatureLowTimeRaw = _apparentTemperatureLowTimeRaw;
      }

      // Temperatures
      temperatureHighTimeRaw = _temperatureHighTimeRaw;
      temperatureLowTimeRaw = _temperatureLowTimeRaw;

      // Daily
      DateRaw = toSourceTime(_dateRaw);

      // Precipitation
      if (!isPrecipIntensityMaxTimeNull())
        PrecipIntensityMaxTimeRaw = _precipIntensityMaxTimeRaw;

      // Check for invalid sun set/rise data.
      if (SunriseRaw > 0)
      {
        // Sunrise and sunset are refreshed only when the sunrise raw value is positive; SunsetRaw
        // is not checked on its own. Both go through toSourceTime because their setters read "ae"
        // input as ticks again.
        SunriseRaw = toSourceTime(_sunriseRaw);
        SunsetRaw = toSourceTime(_sunsetRaw);
      }
    }

    // Turns stored Unix seconds back into the form the time setters expect for the current source.
    private long toSourceTime(long seconds)
    {
      // This is the inverse of the tick handling in the DateRaw, SunriseRaw and SunsetRaw setters.
      // For "ae", 86400 seconds becomes UnixEpoch.Ticks + 864000000000 = 621356832000000000 ticks,
      // which the setter maps back to the same DateTime.
      if (ViewModel_HttpRequestor.Instance().Source() == "ae")
        return DateTime.UnixEpoch.AddSeconds(seconds).Ticks;

      return seconds;
    }

    public bool isApparentTemperatureNull()
    {
      // Only the high's integer is judged; the low fields are not checked.
      if (_apparentTemperatureHighInt <= -9999)
        return true;
      return false;
    }

    public bool isApparentTemperatureTimeNull()
    {
      // A year of 1970 or earlier counts as absent. That covers the default DateTime (year 1) and
      // also any time inside 1970 itself; the same rule holds in the other time checks below.
      if (_apparentTemperatureHighTimeActual.Year <= 1970)
        return true;

      return false;
    }

    public bool isMoonPhaseNull()
    {
      // The -1 default stays until MoonPhaseRaw accepts a value. Any accepted value that yields a
      // negative percentage also reads as absent.
      if (_moonPhasePercentage < 0)
      {
        return true;
      }
      return false;
    }

    public bool isPrecipIntensityMaxNull()
    {
      // Any negative value counts as absent. The unit conversion keeps the sign, so the test holds
      // after conversion too.
      if (_precipIntensityMaxRaw < 0.0)
      {
        return true;
      }
      return false;
    }

    public bool isPrecipIntensityMaxTimeNull()
    {
      if (_precipIntensityMaxTime.Year <= 1970)
        return true;

      return false;
    }

    public bool isSunriseNull()
    {
      // Year is before the Unix epoch?
      if (_sunriseTime.Year <= 1970)
        return true;

      // Sunrise is active?
      return false;
    }

    public bool isSunsetNull()
    {
      if (_sunsetTime.Year <= 1970)
        return true;

      return false;
    }

    public bool isTemperatureNull()
    {
      // Tests the integer high, which stays at -9999 until TemperatureHighRaw accepts a value.
      if (_temperatureHighInt <= -9999)
        return true;
      return false;
    }

    public bool isTemperatureTimeNull()
    {
      if (_temperatureHighTimeActual.Year <= 1970)
        return true;

      return false;
    }
    #endregion

    #region Temporary Variables

    /// <summary>
    /// These defaults double as absence markers for the setter guards and the is...Null checks.
    /// </summary>
    protected double _moonPhaseRaw = -1d;
    protected int _moonPhasePercentage = -1;
    protected double _precipIntensityMaxRaw = -1d;
    protected int _temperatureHighInt = -9999;
    protected int _temperatureLowInt = -9999;

    #endregion
  }
}
