/*
 * Shows one single-line card per daily forecast entry in a RecyclerView. OnCreateViewHolder
 * inflates either the Chinese or the default card layout, depending on Settings.language().
 * OnBindViewHolder fills the card from the View_Card_Day at the holder's position.
 * SetViewPickerValueBindings then chooses which measurement appears, based on the _view key fixed
 * at construction. Tapping a card stores the chosen day on the shared card view model and starts
 * Activity_Days with _context. Exceptions during creation, binding and clicks are caught and
 * ignored.
 */
using AndroidX.RecyclerView.Widget;
using System;
using System.Collections.Generic;
using Android.Views;
using Android.Graphics;
using Android.Content;

using ralvetor.Views;
using static ralvetor.Droid.Classes.Helper_RecyclerAdapter;
using ralvetor.Droid.Classes;
using ralvetor.ViewModels;
using ralvetor.Models;

namespace ralvetor.Droid.Adapters
{
#pragma warning disable CS0618
    public class RecyclerAdapter_Daily : RecyclerView.Adapter
#pragma warning restore CS0618
    {
        readonly Context _context;
        /// <summary>
        /// Indexed by adapter position, and its Count is ItemCount. Every bound entry is cast to
        /// View_Card_Day, so an entry of another type throws and that bind is skipped without
        /// filling the card.
        /// </summary>
        readonly Feed<View_Base> _cards;
        readonly RecyclerView _recyclerView;
        /// <summary>
        /// Collects each holder that OnCreateViewHolder creates.
        /// </summary>
        readonly List<RecyclerView.ViewHolder> _views = new List<RecyclerView.ViewHolder>();

        /// <summary>
        /// "temperature" matches no case in SetViewPickerValueBindings, so the default branch shows
        /// the high and low temperatures.
        /// </summary>
        readonly string _view = "temperature";

        public RecyclerAdapter_Daily(Feed<View_Base> cards, RecyclerView recyclerView, Context context)
        {
            _cards = cards;
            _recyclerView = recyclerView;
            _context = context;
        }
        /// <summary>
        /// A key that matches no switch case, including null, also falls to the temperature branch.
        /// </summary>
        public RecyclerAdapter_Daily(string view, Feed<View_Base> cards, RecyclerView recyclerView, Context context)
        {
            _view = view;
            _cards = cards;
            _recyclerView = recyclerView;
            _context = context;
        }

        /// <summary>
        /// The result depends only on the language, so every position shares one view type and any
        /// holder can be reused for any day.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            if (Settings.language() == "zh")
            {
                return Resource.Layout.CardView_Day_SingleLine_cn;
            }
            else
            {
                return Resource.Layout.CardView_Day_SingleLine;
            }
        }

        /// <summary>
        /// Ignores viewType and checks the language again, so it picks the same layout that
        /// GetItemViewType reported.
        /// </summary>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            try
            {
                View itemView;
                if (Settings.language() == "zh")
                {
                    // attachToRoot is false because the RecyclerView attaches the item view
                    // itself.
                    itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.CardView_Day_SingleLine_cn, parent, false);
                }
                else
                {
                    itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.CardView_Day_SingleLine, parent, false);
                }

                var card = new Card_Day_SingleLine(itemView, null);
                _views.Add(card);
                return card;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            try
            {
                // A holder is filled on every bind; _loaded only records that its Click handler
                // is already attached.
                var item = (Card_Day_SingleLine)holder;

                if (!item._loaded) { item._view.Click += CardView_Click; }
                item._loaded = true;

                // The item is looked up by holder.AdapterPosition rather than by the position
                // argument.
                item._data = ((View_Card_Day)_cards[holder.AdapterPosition]).Data;

                // _details is optional on the holder; when it is null, the details text is not
                // set.
                if (item._details != null)
                {
                    item._details.Text = item._data.Details;
                }
                item._title.Text = item._data.DayShort;
                item._subtitle.Text = item._data.DateInMonth.ToString();
                // The icon and the background colour below are both derived from the same IconDuo
                // value.
                item._icon.SetImageResource(Convertor_Icon_Droid.parseS(item._data.IconDuo));
                SetViewPickerValueBindings(item, item._dataPoint, item._dataPoint_secondary, item._summary, item._data);
                item._linearLayout.SetBackgroundColor(Convertor_Colour_Droid.parse(item._data.IconDuo));
            }
            catch (Exception)
            {
            }
        }

        private void CardView_Click(object sender, EventArgs e)
        {
            try
            {
                Intent myIntent = new Intent(_context, typeof(Activity_Days));
                // The clicked view's position picks the feed entry, but that entry's own _index
                // picks the day. For example, a card at position 2 whose _index is 5 opens day 5.
                int index = _recyclerView.GetChildPosition((View)sender);
                index = ((View_Card_Day)_cards[index])._index;
                // The day is stored on the shared card view model before the activity is started.
                ViewModel.Card().setDay(ViewModel_Daily.Day(index));
                _context.StartActivity(myIntent);
            }
            catch (Exception)
            {
            }
        }

        public override int ItemCount => _cards.Count;

        /// <summary>
        /// The caller passes the holder's own _dataPoint, _dataPoint_secondary and _summary as d1,
        /// d2 and t. The fade-out and fade-in pair replays on the data point and the summary each
        /// time a card is bound.
        /// </summary>
        void SetViewPickerValueBindings(Card_SingleLine c, Android.Widget.TextView d1, Android.Widget.TextView d2, Android.Widget.TextView t, ResponseCityDailyData d)
        {
            Helper_Animation.fadeOut_alt(_context, c._dataPoint);
            Helper_Animation.fadeOut_alt(_context, c._summary);
            Helper_Animation.fadeIn_alt(_context, c._dataPoint);
            Helper_Animation.fadeIn_alt(_context, c._summary);

            // The secondary value and the alternate summary are cleared first, so cases that do
            // not set them leave them empty and they get hidden below.
            c._summary_alt.Text = ("");
            d2.Text = ("");

            switch (_view)
            {
                case "cloud_cover":
                    d1.Text = (d.CloudCover);
                    t.Text = (d.Summary_Short);
                    break;
                case "dew_point":
                    d1.Text = (d.DewPoint);
                    t.Text = (d.Summary_Short);
                    break;
                case "feels_like":
                    d1.Text = (d.ApparentTemperatureHigh);
                    d2.Text = (d.ApparentTemperatureLow);
                    t.Text = (d.Summary_Short);
                    break;
                case "humidity":
                    d1.Text = (d.Humidity);
                    t.Text = (d.Summary_Short);
                    break;
                // This case and "precipitation_intensity" produce the same output. They show the
                // probability, plus the accumulation when it is snowing and an accumulation is
                // present, and otherwise the intensity per hour.
                case "precipitation":
                    d1.Text = (d.PrecipProbability);
                    t.Text = (d.Summary_Short);
                    if (d.isSnowing() && !d.isPrecipAccumulationNull())
                    {
                        c._summary_alt.Text = (d.PrecipAccumulation);
                    }
                    else
                    {
                        c._summary_alt.Text = (d.PrecipIntensityPerHour);
                    }
                    break;
                case "precipitation_intensity":
                    d1.Text = (d.PrecipProbability);
                    t.Text = (d.Summary_Short);
                    if (d.isSnowing() && !d.isPrecipAccumulationNull())
                    {
                        c._summary_alt.Text = (d.PrecipAccumulation);
                    }
                    else
                    {
                        c._summary_alt.Text = (d.PrecipIntensityPerHour);
                    }
                    break;
                case "pressure":
                    d1.Text = (d.Pressure);
                    t.Text = (d.Summary_Short);
                    break;
                case "uv":
                    d1.Text = (d.UVIndex);
                    t.Text = (d.Summary_Short);
                    break;
                case "visibility":
                    d1.Text = (d.Visibility);
                    t.Text = (d.Summary_Short);
                    break;
                case "wind":
                    d1.Text = (d.WindSpeed);
                    d2.Text = (d.WindBearing);
                    t.Text = (d.Summary_Short);
                    break;
                case "gust":
                    d1.Text = (d.WindGust);
                    d2.Text = (d.WindBearing);
                    t.Text = (d.Summary_Short);
                    break;
                // Reached for "temperature" and for any unknown key.
                default:
                    d1.Text = (d.TemperatureHigh);
                    d2.Text = (d.TemperatureLow);
                    t.Text = (d.Summary_Short);
                    break;
            }

            // Hidden when empty and shown again otherwise, as a holder is bound again for another day.
            if (d2.Text == "")
            {
                d2.Visibility = ViewStates.Gone;
            }
            else { d2.Visibility = ViewStates.Visible; }

            // Text longer than 6 characters is drawn at 12sp and 5 to 6 characters at 14sp. Text
            // of 4 characters or fewer keeps its current size. For example, "1013.2" has length 6
            // and gets 14sp.
            if (d1.Text.Length > 6)
            {
                d1.SetTextSize(Android.Util.ComplexUnitType.Sp, 12);
            }
            else if (d1.Text.Length > 4)
            {
                d1.SetTextSize(Android.Util.ComplexUnitType.Sp, 14);
            }

            // The alternate summary and the short summary are mutually exclusive. When
            // precipitation fills _summary_alt, it replaces the short summary on the card.
            if (c._summary_alt.Text == "")
            {
                c._summary_alt.Visibility = ViewStates.Gone;
                c._summary.Visibility = ViewStates.Visible;
            }
            else
            {
                c._summary_alt.Visibility = ViewStates.Visible;
                c._summary.Visibility = ViewStates.Gone;

            }

        }

    }
}
