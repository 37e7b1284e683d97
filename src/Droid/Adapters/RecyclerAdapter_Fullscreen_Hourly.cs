/*
 * Shows the hours of one day as full-screen cards in a RecyclerView. The constructor attaches a
 * RecyclerViewOnScrollListener tied to this adapter. Each bind reads the hour at the holder's
 * position from the hourly response's Day list for the day selected in ViewModel.Card(). The item
 * count comes from _cards, while the data comes from the response.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using ralvetor.Droid.Classes;
using ralvetor.Models;
using ralvetor.Views;
using static ralvetor.Droid.Classes.Helper_RecyclerAdapter;

namespace ralvetor.Droid.Adapters
{
    public class RecyclerAdapter_Fullscreen_Hourly : RecyclerAdapterListener
    {
        Feed<View_Base> _cards;
        /// <summary>
        /// Grows by one for each holder created in OnCreateViewHolder; nothing in this class
        /// removes holders from it.
        /// </summary>
        List<RecyclerView.ViewHolder> _views = new List<RecyclerView.ViewHolder>();

        public RecyclerAdapter_Fullscreen_Hourly(Feed<View_Base> cards, RecyclerView recyclerView, Android.Content.Context context)
        {
            _cards = cards;
            _recyclerView = recyclerView;
            _recyclerView.SetOnScrollListener(_listener = new RecyclerViewOnScrollListener(this));
            _context = context;
        }

        public override int GetItemViewType(int position)
        {
            return Resource.Layout.list_card_hour_fullscreen;
        }
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            Card_Hour_Fullscreen c = new Card_Hour_Fullscreen(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.list_card_hour_fullscreen, parent, false));
            _views.Add(c);
            return c;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            try
            {
                // A holder is filled on every bind, so a recycled holder shows its new hour.
                var card = holder as Card_Hour_Fullscreen;
                card._loaded = true;
                // With no selected day, _day is null and day 0 is used. The hour is taken from
                // holder.AdapterPosition, not from the position argument.
                card._data = ralvetor.ViewModels.ViewModel.Http().Response.Hourly.Day[ralvetor.ViewModels.ViewModel.Card()._day?._index ?? 0][holder.AdapterPosition];
                card._title.Text = card._data.Time;
                card._subtitle.Text = card._data.Day;
                card._summary.Text = card._data.Summary_RefTemp;
                card._details.Text = card._data.Details;
                card._temp.Text = card._data.Temperature;
                card._icon.SetImageResource(Convertor_Icon_Droid.parseL(card._data.IconDuo));
                card._linearLayout.SetBackgroundColor(Convertor_Colour_Droid.parse(card._data.IconDuo));

                // Roboto gets a 72sp temperature; other fonts keep whatever size the holder
                // already has.
                if (Settings.font() == "roboto")
                    card._temp.SetTextSize(Android.Util.ComplexUnitType.Sp, 72f);
            }

            catch(Exception e) { }
        }

        public override void Post()
        {

        }

        public override int ItemCount => _cards.Count;
    }
}
